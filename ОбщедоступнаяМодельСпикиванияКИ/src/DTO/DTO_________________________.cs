/*
 * Request to create a linked subgroup under a group id, with a name and a list of code strings,
 * both starting empty.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOСоздатьСвязаннуюПодгруппу
{
    [JsonPropertyName("groupId")]
    public Guid ГруппаId { get; set; }
    [JsonPropertyName("name")]
    public string Название { get; set; } = string.Empty;
    [JsonPropertyName("cisList")]
    public List<string> КодыКИ { get; set; } = new();
}
