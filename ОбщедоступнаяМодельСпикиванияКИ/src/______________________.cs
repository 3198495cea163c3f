/*
 * Group search options: a single flag, false by default, to ignore all search parameters.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

using System.Text.Json.Serialization;

public class ПараметрыПоискаГруппКИ
{
    [JsonPropertyName("ignoreAllSearchParameters")]
    public bool ИгнорироватьВсеПараметры { get; set; } = false;
}
