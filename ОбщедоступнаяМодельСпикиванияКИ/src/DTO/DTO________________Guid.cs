/*
 * Names a client and a group by name only, plus a flag marking a return; unlike
 * DTOКлиентИГруппаСGuid it carries no group id.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOКлиентИГруппаБезGuid
{
    [JsonPropertyName("clientId")]
    public Guid ИдКлиента {get;set;}
    [JsonPropertyName("groupName")]
    public string НазваниеГруппы {get;set;}
    [JsonPropertyName("isReturn")]
    public bool ЭтоВозврат { get; set; }
}
