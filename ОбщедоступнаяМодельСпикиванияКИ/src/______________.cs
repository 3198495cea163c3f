/*
 * Mapping outcome stored as a byte; 0, Назначен, is also what an unset value reads as.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

public enum СтатусМаппинга : byte
{
    Назначен = 0,
    ТребуетВыбор = 1,
    НеНайден = 2
}
