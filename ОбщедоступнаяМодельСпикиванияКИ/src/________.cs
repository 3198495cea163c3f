/*
 * A named group of КИ with its linked subgroups, creation and last-use dates and a hidden flag.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
public class ГруппаКИ
{
    public Guid Id { get; set;}
    [JsonPropertyName("groupName")]
    public string НазваниеГруппы { get; set; } = null!;
    [JsonPropertyName("cises")]
    public List<КИ> КИs {get;set;} = null!;
    [JsonPropertyName("linkedSubgroups")]
    public List<СвязаннаяПодгруппа> СвязанныеПодгруппы {get;set;} = null!;
    [JsonPropertyName("dateCreation")]
    public DateTime? ДатаСоздания {get;set;}
    /// <summary>
    /// The JSON key is capitalized Hidden, unlike the camelCase keys around it, and peers must send
    /// it exactly so.
    /// </summary>
    [JsonPropertyName("Hidden")]
    public bool Скрыт {get;set;}
    /// <summary>
    /// Not stored, so it is 0 after loading until code sets it; a group holding 3 КИs still sends
    /// cisCount 0 unless filled.
    /// </summary>
    [JsonPropertyName("cisCount")]
    [NotMapped]
    //только для передачи по веб, вычисляется на лету
    public int КоличествоКИ {get;set;}
    [JsonPropertyName("lastUsed")]
    public DateTime? ДатаПоследнегоИспользования {get;set;}
}
