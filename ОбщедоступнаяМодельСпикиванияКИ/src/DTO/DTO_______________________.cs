/*
 * Update check reply with a Статус value and an update path; a missing status reads as 0,
 * НеУдалосьПроверить.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;
using System.Text.Json.Serialization;
public class DTOНеобходимостьОбновления
{
    [JsonPropertyName("updateStatus")]
    public Статус СтатусОбновления {get;set;}
    [JsonPropertyName("updatePath")]
    public string ПутьДляОбновления {get;set;}
}
