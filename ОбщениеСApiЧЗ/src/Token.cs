/*
 * Wraps a single nullable token string with no behavior of its own.
 */
namespace ОбщениеСApiЧЗ;

public class Token
{
    public string? token { get; set; }
}
