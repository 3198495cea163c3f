/*
 * These classes carry one code record as nullable properties: dates, identifiers, names, statuses
 * and several nested collections. Nothing here validates or fills in values, so callers must
 * null-check every field, including each list element. Certdoc and Лицензия entries hang off the
 * certDoc and licences lists. The MyExtensionMethods import supplies the ArrayValue converter used
 * on child.
 */
using System.Text.Json.Serialization;
using MyExtensionMethods;

namespace ОбщениеСApiЧЗ.СтруктураКИ;

public class КИИнфо
{
    public DateTime? applicationDate { get; set; }
    public DateTime? introducedDate { get; set; }
    public string? batchNumber { get; set; }
    public string? partyNumber { get; set; }
    public string? requestedCis { get; set; }
    public string? cis { get; set; }
    public string? cisWithoutBrackets { get; set; }
    public string? gtin { get; set; }
    public string? tnVedEaes { get; set; }
    public string? tnVedEaesGroup { get; set; }
    public string? productName { get; set; }
    public int? productGroupId { get; set; }
    public string? productGroup { get; set; }
    public string? brand { get; set; }
    public DateTime? producedDate { get; set; }
    public DateTime? emissionDate { get; set; }
    public string? emissionType { get; set; }
    public string? packageType { get; set; }
    public string? generalPackageType { get; set; }
    public string? ownerInn { get; set; }
    public string? ownerName { get; set; }
    public string? status { get; set; }
    public string? statusEx { get; set; }
    /// <summary>
    /// child goes through the ArrayValue&lt;ВложенныеВКоробкуКИ&gt; converter instead of default
    /// list handling. If the element type changes, the attribute's type argument has to change with
    /// it.
    /// </summary>
    [JsonConverter(typeof(ArrayValue<ВложенныеВКоробкуКИ>))]
    public List<ВложенныеВКоробкуКИ?>? child { get; set; }
    public string? parent { get; set; }
    public string? producerInn { get; set; }
    public string? producerName { get; set; }
    public bool? markWithdraw { get; set; }
    public DateTime? expirationDate { get; set; }
    public List<Certdoc>? certDoc { get; set; }
    public List<Лицензия>? licences { get; set; }
}

public class Certdoc
{
    public string? number { get; set; }
    /// <summary>
    /// date is a string rather than DateTime?, so no parsing or format check happens here.
    /// </summary>
    public string? date { get; set; }
    public int? indx { get; set; }
    public string? type { get; set; }
    public string? wellNumber { get; set; }
}

public class Лицензия
{
    public string? licenceNumber { get; set; }
    /// <summary>
    /// licenceDate is likewise kept as raw text, unlike the DateTime? fields on КИИнфо.
    /// </summary>
    public string? licenceDate { get; set; }
}
