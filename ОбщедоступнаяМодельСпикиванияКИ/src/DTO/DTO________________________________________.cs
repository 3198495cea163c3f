/*
 * Sets, for a client by id, whether it is independent of mass group changes.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;
public class DTOНезависимостьКлиентаОтМассовойСменыГрупп
{
    [JsonPropertyName("clientId")]
    public Guid ИдКлиента {get;set;}
    [JsonPropertyName("independent")]
    public bool Независимый {get;set;}
}
