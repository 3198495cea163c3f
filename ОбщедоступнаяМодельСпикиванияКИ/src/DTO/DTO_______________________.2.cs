/*
 * User registration body: phone is optional and stays null if absent, while email and password
 * default to empty strings.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOРегистрацияПользователя
{
    [JsonPropertyName("phone")]
    public string? Телефон { get; set; }
    [JsonPropertyName("email")]
    public string Email { get; set; } = string.Empty;
    [JsonPropertyName("password")]
    public string Пароль { get; set; } = string.Empty;
}
