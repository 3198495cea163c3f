/*
 * Binding request from an Android client: the scanned data string and that client's id; scanned
 * data has no default.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOЗапросПривязкиОтAndroid
{
    [JsonPropertyName("scannedData")]
    public string ОтсканированныеДанные { get; set; }
    [JsonPropertyName("androidClientId")]
    public Guid ИдAndroidКлиента { get; set; }
}
