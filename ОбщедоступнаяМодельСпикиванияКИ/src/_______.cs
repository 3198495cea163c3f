/*
 * A return tied to one ГруппаКИ, with a СтатусВозврата starting at Создан, creation and completion
 * dates, and an optional result group.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

using System.Text.Json.Serialization;

public class Возврат
{
    /// <summary>
    /// Starts with a space so that, appended to a group name X, it reads "X результат возврата".
    /// </summary>
    public const string ПостфиксРезультирующейГруппы = " результат возврата";
    public Guid Id { get; set; }
    [JsonPropertyName("groupId")]
    public Guid ГруппаКИId { get; set; }
    [JsonPropertyName("group")]
    public ГруппаКИ ГруппаКИ { get; set; } = null!;
    [JsonPropertyName("status")]
    public СтатусВозврата Статус { get; set; }
    [JsonPropertyName("dateCreation")]
    public DateTime? ДатаСоздания { get; set; }
    [JsonPropertyName("dateCompleted")]
    public DateTime? ДатаОсуществления { get; set; }
    [JsonPropertyName("resultGroupId")]
    public Guid? ГруппаРезультатId { get; set; }
    [JsonPropertyName("resultGroup")]
    public ГруппаКИ? ГруппаРезультат { get; set; }
}
