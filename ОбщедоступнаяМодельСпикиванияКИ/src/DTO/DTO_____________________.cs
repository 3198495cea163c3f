/*
 * Identifies one КИ by id and the id of the target group it is to be restored into.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOВосстановитьКИВГруппу
{
    [JsonPropertyName("cisId")]
    public Guid КИId { get; set; }
    [JsonPropertyName("targetGroupId")]
    public Guid ЦелеваяГруппаId { get; set; }
}
