/*
 * These classes hold filter criteria: lists of allowed values, four date ranges as ПериодДат,
 * status pairs as СтатусФильтр, and a few optional flags and codes. A null property means that
 * criterion is simply unset.
 */
namespace ОбщениеСApiЧЗ.СтруктураКИ;

public class ФильтрПоискаКИ
{
    public List<string?>? productGroups { get; set; }
    public ПериодДат? emissionDatePeriod { get; set; }
    public ПериодДат? applicationDatePeriod { get; set; }
    public ПериодДат? productionDatePeriod { get; set; }
    public ПериодДат? introducedDatePeriod { get; set; }
    public List<string?>? gtins { get; set; }
    public List<string?>? producerInns { get; set; }
    public List<string?>? generalPackageTypes { get; set; }
    public List<string?>? turnoverTypes { get; set; }
    public List<СтатусФильтр?>? states { get; set; }
    /// <summary>
    /// The explicit null initializers match the default value, so removing them changes nothing.
    /// </summary>
    public string? tnVed { get; set; } = null;
    public string? tnVed10 { get; set; } = null;
    public List<string?>? emissionTypes { get; set; }
    public bool? isAggregated { get; set; }
    public List<string?>? eliminationReasons { get; set; }
    public bool? haveChildren { get; set; }
}

public class ПериодДат
{
    /// <summary>
    /// from and to are free strings; no format or ordering between them is enforced.
    /// </summary>
    public string? from { get; set; }
    public string? to { get; set; }
}

public class СтатусФильтр
{
    public string? status { get; set; }
    public string? statusExt { get; set; }
    /// <summary>
    /// isStatusExtNull is a separate nullable flag, independent of whether statusExt itself is
    /// null.
    /// </summary>
    public bool? isStatusExtNull { get; set; }
}
