/*
 * Pairs a group id with its name; DTOРезультатПоискаМаппинга uses it for its candidate group
 * entries.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOГруппаИсточник
{
    [JsonPropertyName("groupId")]
    public Guid ГруппаId { get; set; }
    [JsonPropertyName("groupName")]
    public string НазваниеГруппы { get; set; } = "";
}
