/*
 * Reports a bound PC client's state: online flag, COM port flag, page name, and heartbeat age in
 * seconds, nullable so that an absent age differs from 0.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOСтатусПривязанногоПК
{
    [JsonPropertyName("pcClientId")]
    public Guid PcClientId { get; set; }
    [JsonPropertyName("isOnline")]
    public bool IsOnline { get; set; }
    [JsonPropertyName("lastHeartbeatAgeSeconds")]
    public double? LastHeartbeatAgeSeconds { get; set; }
    [JsonPropertyName("comPortOpen")]
    public bool ComPortOpen { get; set; }
    [JsonPropertyName("page")]
    public string Page { get; set; } = "";
}
