/*
 * Implements Iid with a Guid Id alongside a nullable string Value.
 */
using MyExtensionMethods;

namespace ОбщениеСApiЧЗ.СтруктураКИ;

public class ВложенныеВКоробкуКИ : Iid
{
   public Guid Id { get; set; }   
            public string? Value { get; set; }
}
