/*
 * Uploads a client's offline scans: the client id, a group name and the scanned code strings, with
 * name and list both starting empty.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOОфлайнВыгрузка
{
    [JsonPropertyName("clientId")]
    public Guid ИдКлиента { get; set; }
    [JsonPropertyName("groupName")]
    public string НазваниеГруппы { get; set; } = string.Empty;
    [JsonPropertyName("scannedCis")]
    public List<string> ОтсканированныеКИ { get; set; } = new();
}
