/*
 * Request body naming an Android client by id and the on or off value of its regex pattern
 * setting.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOToggleBoundPcRegex
{
    [JsonPropertyName("androidClientId")]
    public Guid ИдAndroidКлиента { get; set; }
    [JsonPropertyName("enabled")]
    public bool Включено { get; set; }
}
