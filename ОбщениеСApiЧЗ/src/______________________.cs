/*
 * Wraps a single nullable code string with no behavior.
 */
namespace ОбщениеСApiЧЗ;

public class КодДляПодписанияИзМДЛП
{
    public string? code { get; set; }
}
