/*
 * Holds two nullable strings, uuid and data, with no behavior or validation.
 */
namespace ОбщениеСApiЧЗ;

public class JsonAuth
{
    public string? uuid { get; set; }
    public string? data { get; set; }
}
