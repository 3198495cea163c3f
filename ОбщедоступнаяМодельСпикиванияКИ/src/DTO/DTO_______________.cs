/*
 * Two lists of ГруппаКИ under the byCreation and byUsage keys; both start empty, so a missing key
 * leaves an empty list.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOПоследниеГруппы
{
    [JsonPropertyName("byCreation")]
    public List<ГруппаКИ> ПоСозданию { get; set; } = new();
    [JsonPropertyName("byUsage")]
    public List<ГруппаКИ> ПоИспользованию { get; set; } = new();
}
