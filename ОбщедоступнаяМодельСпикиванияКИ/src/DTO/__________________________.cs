/*
 * Authentication reply holding one token string, empty by default.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOРезультатАутентификации
{
    [JsonPropertyName("token")]
    public string Токен { get; set; } = string.Empty;
}
