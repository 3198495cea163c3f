/*
 * Registration reply returning the client's id and its name; the name has no default.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOРезультатРегистрацииКлиента
{
    [JsonPropertyName("clientId")]
    public Guid ИдКлиента { get; set; }
    [JsonPropertyName("clientName")]
    public string ИмяКлиента { get; set; }
}
