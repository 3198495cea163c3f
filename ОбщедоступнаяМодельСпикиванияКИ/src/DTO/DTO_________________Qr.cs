/*
 * Binding QR result: a Base64-encoded image, a countdown length in seconds and a token string,
 * none of them given a default.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOРезультатПривязкиQr
{
    [JsonPropertyName("qrImageBase64")]
    public string QrИзображениеBase64 { get; set; }
    [JsonPropertyName("countdownSeconds")]
    public int СекундОбратногоОтсчета { get; set; }
    [JsonPropertyName("token")]
    public string Токен { get; set; }
}
