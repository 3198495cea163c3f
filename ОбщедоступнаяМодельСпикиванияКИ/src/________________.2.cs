/*
 * Payload with a sender id, the full scanner string and the formatted code; the JSON key must be
 * sent exactly as allLenghtCode.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;
using System.Text.Json.Serialization;

public class КИДляОтправкиВЧЗ
{
    [JsonPropertyName("senderId")]
    public Guid ИдОтправителя{ get; set; }
    [JsonPropertyName("allLenghtCode")]
    public string СпикалСканер{ get; set; } = null!;
    [JsonPropertyName("formattedCis")]
    public string ФорматированныйКИ{ get; set; } = null!;
}
