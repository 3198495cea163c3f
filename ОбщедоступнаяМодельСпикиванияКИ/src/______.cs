/*
 * Client device record: display name, selected group as id and object, independence and regex
 * pattern flags, device id, and an optional owning Пользователь.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

using System.Text.Json.Serialization;
public class Клиент
{
    public Guid Id { get; set; }
    [JsonPropertyName("clientName")]
    public string ИмяКлиента {get;set;} = null!; 
    /// <summary>
    /// This property has no JsonPropertyName.
    /// </summary>
    public Guid? ВыбраннаяГруппаId { get; set; }
    /// <summary>
    /// Declared non-null yet set to null!, so it stays null until assigned; ВыбраннаяГруппаId can
    /// hold a value while this object is still unset.
    /// </summary>
    [JsonPropertyName("selectedGroup")]
    public ГруппаКИ ВыбраннаяГруппа { get; set; } = null!;
    [JsonPropertyName("independent")]
    public bool Самостоятельный { get; set; }
    [JsonPropertyName("useRegexPattern")]
    public bool ИспользоватьПаттернСпикивания { get; set; }
    [JsonPropertyName("deviceId")]
    public string? ИдУстройства { get; set; } // Android_ID on Android, pcId on Windows
    [JsonPropertyName("userId")]
    public Guid? ПользовательId { get; set; }
    [JsonPropertyName("user")]
    public Пользователь? Пользователь { get; set; }
}
