/*
 * Binding confirmation carrying the scanned data string and the PC client's id.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOПодтверждениеПривязки
{
    [JsonPropertyName("scannedData")]
    public string ОтсканированныеДанные { get; set; }
    [JsonPropertyName("pcClientId")]
    public Guid ИдPCКлиента { get; set; }
}
