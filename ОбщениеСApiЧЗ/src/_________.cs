/*
 * Holds a nullable token string and an integer life_time that stays 0 when unset.
 */
namespace ОбщениеСApiЧЗ;

public class ТокенМДЛП
{
    public string? token { get; set; }
    public int life_time { get; set; }
}
