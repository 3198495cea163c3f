/*
 * Account states, role flags and the user record; a user starts as Просмотрщик, and JSON never
 * reads or writes the password hash.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

using System.Text.Json.Serialization;

public enum СостояниеУчетнойЗаписи : byte
{
    Активна = 0,
    ОжидаетОдобрения = 1,
    Заблокирована = 2
}

/// <summary>
/// Roles combine by bitwise OR, so ОператорПриемки | ОператорВозвратов is 12 and all four together
/// make 15, well within a byte; no member has the value 0.
/// </summary>
[Flags]
public enum РольПользователя : byte
{
    Просмотрщик = 1,
    ОператорОтгрузки = 2,
    ОператорПриемки = 4,
    ОператорВозвратов = 8
}

public class Пользователь
{
    public Guid Id { get; set; }
    [JsonIgnore]
    public string? ХешПароля { get; set; }
    [JsonPropertyName("login")]
    public string Логин { get; set; } = string.Empty;
    [JsonPropertyName("domainLogin")]
    public string? ДоменныйЛогин { get; set; }
    [JsonPropertyName("email")]
    public string? Email { get; set; }
    [JsonPropertyName("phone")]    
    public string? Телефон { get; set; }
    [JsonPropertyName("roles")]
    public РольПользователя Роли { get; set; } = РольПользователя.Просмотрщик;
    [JsonPropertyName("accountState")]
    public СостояниеУчетнойЗаписи Состояние { get; set; }
    [JsonPropertyName("createdAt")]
    public DateTime ДатаСоздания { get; set; }
}
