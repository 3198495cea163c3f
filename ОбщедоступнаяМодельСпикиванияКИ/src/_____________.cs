/*
 * Client version report: client id, numeric version as long, architecture, installer MD5 and
 * update file path; the strings have no defaults.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;
using System.Text.Json.Serialization;
public class ВерсияКлиента
{
    [JsonPropertyName("clientId")]
    public Guid ИдКлиента {get;set;}
    [JsonPropertyName("version")]
    public long Версия {get;set;}
    [JsonPropertyName("arch")]
    public string Архитектура {get;set;}
    [JsonPropertyName("installerMd5")]
    public string Md5ФайлаУстановки {get;set;}
    [JsonPropertyName("pathForUpdate")]
    public string ПутьДоФайлаОбновления {get;set;}
}
