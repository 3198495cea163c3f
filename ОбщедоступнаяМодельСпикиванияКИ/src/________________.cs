/*
 * One candidate group for a mapping, found through МаппингId, holding the group's id and a name
 * that defaults to empty.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

using System.Text.Json.Serialization;

public class КандидатМаппинга
{
    public Guid Id { get; set; }
    [JsonPropertyName("mappingId")]
    public Guid МаппингId { get; set; }
    [JsonPropertyName("groupId")]
    public Guid ГруппаКИId { get; set; }
    [JsonPropertyName("groupName")]
    public string НазваниеГруппы { get; set; } = "";
}
