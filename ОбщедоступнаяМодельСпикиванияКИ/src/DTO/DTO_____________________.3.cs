/*
 * Request pairing a client id with the id of the group to be turned into a return.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ.DTO;

using System.Text.Json.Serialization;

public class DTOПреобразоватьВВозврат
{
    [JsonPropertyName("clientId")]
    public Guid ИдКлиента { get; set; }
    [JsonPropertyName("groupId")]
    public Guid ИдГруппы { get; set; }
}
