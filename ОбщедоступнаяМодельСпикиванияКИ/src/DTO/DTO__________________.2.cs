/*
 * Client registration request in which every field is nullable, so any key may be left out and
 * then stays null rather than Guid.Empty.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOРегистрацияКлиента
{
    [JsonPropertyName("clientId")]
    public Guid? ИдКлиента { get; set; }
    [JsonPropertyName("deviceName")]
    public string? ИмяУстройства { get; set; }
    [JsonPropertyName("deviceId")]
    public string? ИдУстройства { get; set; }
}
