/*
 * These classes carry one page of results: an isLastPage flag and a list of НайденныйКИ records.
 * Each НайденныйКИ may hold its own list of СрокХранения entries. Every date-like field here is a
 * string, unlike the DateTime? fields on КИИнфо, so the text is kept exactly as received and
 * comparisons or sorting must parse it first. Both the result list and its elements may be null.
 */
namespace ОбщениеСApiЧЗ.СтруктураКИ;

public class ОтветПоискаКИ
{
    /// <summary>
    /// isLastPage is a plain bool, so a missing value reads as false and looks the same as a real
    /// false.
    /// </summary>
    public bool isLastPage { get; set; }
    public List<НайденныйКИ?>? result { get; set; }
}

public class НайденныйКИ
{
    public string? sgtin { get; set; }
    public string? cis { get; set; }
    public string? gtin { get; set; }
    public string? producerInn { get; set; }
    public string? status { get; set; }
    public string? statusExt { get; set; }
    /// <summary>
    /// This and the other date fields are strings, so no date conversion or validation happens when
    /// they are set.
    /// </summary>
    public string? emissionDate { get; set; }
    public string? applicationDate { get; set; }
    public string? productionDate { get; set; }
    public string? generalPackageType { get; set; }
    public string? ownerInn { get; set; }
    public string? tnVed { get; set; }
    public string? tnVed10 { get; set; }
    public string? emissionType { get; set; }
    public string? productGroup { get; set; }
    public bool? haveChildren { get; set; }
    public string? parent { get; set; }
    public string? eliminationReason { get; set; }
    public string? expirationDate { get; set; }
    public string? prVetDocument { get; set; }
    /// <summary>
    /// mrp and productWeight use decimal? so amounts keep exact decimal digits and can be absent.
    /// </summary>
    public decimal? mrp { get; set; }
    public string? introducedDate { get; set; }
    public string? receiptDate { get; set; }
    public string? turnoverType { get; set; }
    public string? color { get; set; }
    public string? productSize { get; set; }
    public string? country { get; set; }
    public bool? inGrayZone { get; set; }
    public string? serviceProviderId { get; set; }
    public string? serviceProviderType { get; set; }
    public string? returnType { get; set; }
    public string? eliminationReasonOther { get; set; }
    public string? modId { get; set; }
    public decimal? productWeight { get; set; }
    public List<СрокХранения?>? expiration { get; set; }
    public int? emissionCountryCode { get; set; }
    public int? exportCountryCode { get; set; }
    public string? orderId { get; set; }
    public string? operationIntroducedDate { get; set; }
}

public class СрокХранения
{
    public string? expirationStorageDate { get; set; }
    public string? storageConditionId { get; set; }
}
