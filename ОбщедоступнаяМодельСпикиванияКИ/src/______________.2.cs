/*
 * Return status stored as a byte; a new Возврат defaults to 0, Создан.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

public enum СтатусВозврата : byte
{
    Создан = 0,
    Осуществлен = 1
}
