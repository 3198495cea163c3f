/*
 * Result of a mapping lookup for one code value: a СтатусМаппинга, an optional single source group
 * id and name, an optional list of DTOГруппаИсточник candidates, and box details.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOРезультатПоискаМаппинга
{
    /// <summary>
    /// Status defaults to Назначен, value 0, so a body lacking the status key reads as assigned.
    /// </summary>
    [JsonPropertyName("status")]
    public СтатусМаппинга Статус { get; set; }
    [JsonPropertyName("sourceGroupId")]
    public Guid? ГруппаИсточникId { get; set; }
    [JsonPropertyName("sourceGroupName")]
    public string? НазваниеГруппыИсточника { get; set; }
    [JsonPropertyName("candidateGroups")]
    public List<DTOГруппаИсточник>? КандидатыГрупп { get; set; }
    [JsonPropertyName("viaBox")]
    public bool ЧерезКоробку { get; set; }
    [JsonPropertyName("boxCisValue")]
    public string? КИКоробки { get; set; }
    [JsonPropertyName("cisValue")]
    public string КИЗначение { get; set; } = "";
}
