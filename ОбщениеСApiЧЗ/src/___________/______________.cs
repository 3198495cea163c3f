/*
 * Pairs a ФильтрПоискаКИ with a ПагинацияПоиска; either may be left null.
 */
namespace ОбщениеСApiЧЗ.СтруктураКИ;

public class ЗапросПоискаКИ
{
    public ФильтрПоискаКИ? filter { get; set; }
    public ПагинацияПоиска? pagination { get; set; }
}
