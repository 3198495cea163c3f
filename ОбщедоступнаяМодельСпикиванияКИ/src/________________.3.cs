/*
 * Links one PC Клиент to one Android Клиент, each held as id and object, with a creation date;
 * Активна starts true, so a new link is active until set false.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

using System.Text.Json.Serialization;

public class ПривязкаКлиентов
{
    public Guid Id { get; set; }
    public Guid PCКлиентId { get; set; }
    [JsonPropertyName("pcClient")]
    public Клиент PCКлиент { get; set; } = null!;
    public Guid AndroidКлиентId { get; set; }
    [JsonPropertyName("androidClient")]
    public Клиент AndroidКлиент { get; set; } = null!;
    [JsonPropertyName("dateCreated")]
    public DateTime ДатаСоздания { get; set; }
    [JsonPropertyName("isActive")]
    public bool Активна { get; set; } = true;
}
