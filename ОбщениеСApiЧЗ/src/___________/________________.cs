/*
 * Holds one event record: identity and owner fields, DateTime? timestamps, a document id and an
 * optional nested ИнфоЧастичногоВыбытия. Nothing computes or checks these values.
 */
namespace ОбщениеСApiЧЗ.СтруктураКИ;

public class СобытиеИсторииКИ
{
  public string? cis { get; set; }
  public string? gtin { get; set; }
  public string? productName { get; set; }
  public DateTime? producedDate { get; set; }
  public string? packageType { get; set; }
  public string? ownerInn{ get; set; }
  public string? ownerName { get; set; }
  public string? status { get; set; }
   public decimal? maxRetailPrice { get; set; }
     /// <summary>
     /// child here is a plain string list with no converter, unlike КИИнфо.child, so the two shapes
     /// are not interchangeable.
     /// </summary>
     public List<string>? child { get; set; }
  public string? parent { get; set; }
  public string? producerInn { get; set; }
  public string? producerName { get; set; }
  public string? manufacturerInn { get; set; }  
  public string? importerInn { get; set; }

  public DateTime? timestamp { get; set; }
  public DateTime? operationDate { get; set; }
  public DateTime? emissionDate { get; set; }
  public string? docId { get; set; }

  public ИнфоЧастичногоВыбытия? partialSaleInfo { get; set; }
  public string? turnoverType { get; set; }
  public string? productGroup { get; set; }

}
