/*
 * Rename request carrying the client id and the new name, which has no default.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOОбновитьИмяКлиента
{
    [JsonPropertyName("clientId")]
    public Guid ИдКлиента {get;set;}
    [JsonPropertyName("newName")]
    public string НовоеИмя {get;set;}
}
