/*
 * Pairs a nullable code string with a nullable signature string.
 */
namespace ОбщениеСApiЧЗ;

public class ПодписанныйКодДляМДЛП
{
    public string? code { get; set; }
    public string? signature { get; set; }
}
