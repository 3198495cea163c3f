/*
 * One scanned code record: raw scanner text, a GS-separated form, the full lookup result, state,
 * duplicate counter and timestamps, tied to a ГруппаКИ through a nullable id.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

using ОбщениеСApiЧЗ.СтруктураКИ;
using System.Text.Json.Serialization;
public class КИ
{
    public Guid Id { get; set; }
    [JsonPropertyName("duplicateCounter")]
    public int СчетчикДубликатов {get;set;}
    [JsonPropertyName("state")]
    public СостояниеКИ Состояние { get; set; }
    [JsonPropertyName("creationTime")]
    public DateTime ВремяСоздания {get;set;}
    [JsonPropertyName("rawString")]
    public string ТоЧтоНапикалСканер {get;set;} = null!;
    [JsonPropertyName("forCrptCis")]
    //КИ с <GS> сис разделителями, для отправки в ЧЗ
    public string  КИДляОтправкиВЧЗ {get; set;} = null!;
    [JsonPropertyName("rootCisAndError")]
    public КорневойОбъектСКиИОшибкой ВсяИнфоСЧЗ {get;set;} = null!;
    /// <summary>
    /// Has no JsonPropertyName, so its JSON key follows the serializer's naming policy; null means
    /// the КИ belongs to no group.
    /// </summary>
    public Guid? ГруппаКИId { get; set; }
    /// <summary>
    /// Ignored in JSON because ГруппаКИ lists its КИs, and serializing this back-reference would
    /// loop from group to КИ to group.
    /// </summary>
    [JsonIgnore]
    public ГруппаКИ ГруппаКИ {get;set;} = null!;
    [JsonPropertyName("backupGroupId")]
    //защита от замены группы при диагностике проблем с группами
    public Guid? ГруппаКИIdБэкап { get; set; }
    [JsonPropertyName("chzFetchDate")]
    public DateTime? ДатаПолученияИзЧЗ { get; set; }
}
