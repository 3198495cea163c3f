namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

//объект для запрос/загрузки данных об уже имеющихся в группе КИ, чтобы сервер не отдавал бк, а то будут осечки в кол-ве ки в группе
public class DTOЗапросКИДляГруппы
{
    [JsonPropertyName("clientId")]
    public Guid ИдКлиента { get; set; }
    [JsonPropertyName("maxCises")]
    public int? МаксимумКИ { get; set; } // если задано, то сервер будет отдавать не больше этого числа КИ в группе
} 
