/*
 * Two-value enum: Тестовый is 0 and therefore the default, and Боевой is 1.
 */
namespace ОбщениеСApiЧЗ;

public enum КонтурСтенда
{
    Тестовый,
    Боевой
}
