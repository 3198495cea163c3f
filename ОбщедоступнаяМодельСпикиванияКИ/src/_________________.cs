/*
 * Records one returned code value within a Возврат, found by ВозвратId, with an optional source
 * group, flags for automatic assignment and for going through a box, an optional box code, and a
 * creation date.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

using System.Text.Json.Serialization;

public class МаппингКИВозврата
{
    public Guid Id { get; set; }
    [JsonPropertyName("returnId")]
    public Guid ВозвратId { get; set; }
    [JsonPropertyName("sourceGroupId")]
    public Guid? ГруппаИсточникId { get; set; }
    [JsonPropertyName("autoAssigned")]
    public bool Автоназначен { get; set; }
    [JsonPropertyName("viaBox")]
    public bool ЧерезКоробку { get; set; }
    [JsonPropertyName("boxCisValue")]
    public string? КИКоробки { get; set; }
    [JsonPropertyName("dateCreated")]
    public DateTime? ДатаСоздания { get; set; }
    [JsonPropertyName("returnCisValue")]
    public string КИЗначение { get; set; } = "";
}
