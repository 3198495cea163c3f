/*
 * Update check outcome; 0 is НеУдалосьПроверить, so an unset value reads as a failed check.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

public enum Статус
{
    НеУдалосьПроверить = 0,
    ДоступныОбновления = 1,
    ПоследняяВерсия = 2
}
