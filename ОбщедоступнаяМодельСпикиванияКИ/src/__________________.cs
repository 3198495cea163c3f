/*
 * A linked subgroup under an optional group id, holding КИВПодгруппе entries; each entry
 * implements Iid and carries an IsDeleted flag that starts false.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

using MyExtensionMethods;
using System.Text.Json.Serialization;
public class СвязаннаяПодгруппа
{
    public Guid Id { get; set; }
    [JsonPropertyName("groupId")]
    public Guid? ГруппаId { get; set; }
    [JsonPropertyName("name")]
    public string Название { get; set; } = null!;
    [JsonPropertyName("cisList")]
    public List<КИВПодгруппе> КодыКИ { get; set; }
    [JsonPropertyName("createdAt")]
    public DateTime? ДатаСоздания { get; set; }


}

public class КИВПодгруппе : Iid
{
    [JsonPropertyName("id")]
    public Guid Id { get; set; }
    [JsonPropertyName("isDeleted")]
    public bool IsDeleted { get; set; } = false;
    [JsonPropertyName("value")]
    public string Value { get; set; } = string.Empty;
}
