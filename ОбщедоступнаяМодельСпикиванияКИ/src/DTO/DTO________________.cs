/*
 * Login credentials, email and password; both default to empty strings when their key is absent
 * from the JSON.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOВходПользователя
{
    [JsonPropertyName("email")]
    public string Email { get; set; } = string.Empty;
    [JsonPropertyName("password")]
    public string Пароль { get; set; } = string.Empty;
}
