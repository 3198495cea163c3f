/*
 * КИ state stored as a byte; 0, Активен, is the default for a new КИ.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

public enum СостояниеКИ : byte
{
    Активен = 0,
    Удален = 1,
}
