/*
 * Holds a page size, an integer direction and two optional string position values,
 * lastEmissionDate and sgtin.
 */
namespace ОбщениеСApiЧЗ.СтруктураКИ;

public class ПагинацияПоиска
{
    public int? perPage { get; set; }
    public string? lastEmissionDate { get; set; } = null;
    public string? sgtin { get; set; } = null;
    public int? direction { get; set; }
}
