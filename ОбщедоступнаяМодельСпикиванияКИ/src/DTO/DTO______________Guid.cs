namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;
// должен быть представлен как string чтоб гуид не портился при отправке с линукса
public class DTOКлиентИГруппаСGuid
{
    [JsonPropertyName("guid")]
    public string GuidГруппы {get;set;}
    [JsonPropertyName("clientId")]
    public Guid ИдКлиента {get;set;}
    [JsonPropertyName("groupName")]
    public string НазваниеГруппы {get;set;}    
}
