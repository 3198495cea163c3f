/*
 * Carries a client's heartbeat: its id, whether its COM port is open, and a page name that starts
 * empty rather than null.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOHeartbeatПК
{
    [JsonPropertyName("clientId")]
    public Guid ClientId { get; set; }
    [JsonPropertyName("comPortOpen")]
    public bool ComPortOpen { get; set; }
    [JsonPropertyName("page")]
    public string Page { get; set; } = "";
}
