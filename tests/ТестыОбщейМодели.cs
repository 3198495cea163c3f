/*
 * Checks that the shared model classes pass through System.Text.Json under the protocol's key
 * names. For example, Скрыт is written as "Hidden", КИs as "cises" and Состояние as a number under
 * "state". It also checks that navigation and secret members are left out. One test round-trips a
 * group containing two codes, nested API data and a subgroup. The other confirms that the password
 * hash is neither written nor read.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using ОбщедоступнаяМодельСпикиванияКИ;
using ОбщедоступнаяМодельСпикиванияКИ.DTO;
using ОбщениеСApiЧЗ.СтруктураКИ;

namespace Тесты;

public class ТестыОбщейМодели
{
    [Fact]
    public void ГруппаСКИИПодгруппойПроходитЧерезJsonПодКлючамиПротокола()
    {
        var группаId = Guid.NewGuid();
        var группа = new ГруппаКИ
        {
            Id = группаId,
            НазваниеГруппы = "Отгрузка",
            Скрыт = true,
            КИs =
            [
                new КИ
                {
                    // The scanned text holds a real group separator character, while the text to
                    // send spells it as "<GS>". The round trip must keep the raw character intact.
                    ТоЧтоНапикалСканер = "0104600000000001215abc\u001d93dGVz",
                    КИДляОтправкиВЧЗ = "0104600000000001215abc<GS>93dGVz",
                    Состояние = СостояниеКИ.Удален,
                    ГруппаКИId = группаId,
                    ВсяИнфоСЧЗ = new() { cisInfo = new() { cis = "0104600000000001215abc", child = [new() { Value = "вложенный" }] } }
                },
                new КИ { ТоЧтоНапикалСканер = "второй", КИДляОтправкиВЧЗ = "второй", ВсяИнфоСЧЗ = new() { errorCode = "404" } }
            ],
            СвязанныеПодгруппы = [new() { Название = "Коробка", КодыКИ = [new() { Value = "второй", IsDeleted = true }] }]
        };
        // Ссылка назад на группу не пишется, иначе сериализация зациклилась бы.
        группа.КИs[0].ГруппаКИ = группа;

        var json = JsonSerializer.Serialize(группа);
        var узел = JsonNode.Parse(json)!;
        Assert.True((bool)узел["Hidden"]!);
        // СостояниеКИ.Удален is written as the number 1, not as its name.
        Assert.Equal(1, (int)узел["cises"]![0]!["state"]!);
        Assert.Equal(группаId, (Guid)узел["cises"]![0]!["ГруппаКИId"]!);
        // The back-reference property is absent from the JSON, while ГруппаКИId keeps its own
        // property name.
        Assert.Null(узел["cises"]![0]!["ГруппаКИ"]);

        var обратно = JsonSerializer.Deserialize<ГруппаКИ>(json)!;
        Assert.Equal(["0104600000000001215abc\u001d93dGVz", "второй"], обратно.КИs.Select(к => к.ТоЧтоНапикалСканер));
        Assert.Equal(группаId, обратно.КИs[0].ГруппаКИId);
        Assert.Equal("вложенный", обратно.КИs[0].ВсяИнфоСЧЗ.cisInfo!.child![0]!.Value);
        Assert.Equal("404", обратно.КИs[1].ВсяИнфоСЧЗ.errorCode);
        Assert.True(обратно.СвязанныеПодгруппы[0].КодыКИ[0].IsDeleted);

        // Status 1 maps to ТребуетВыбор, and candidateGroups and groupName fill КандидатыГрупп and
        // НазваниеГруппы.
        var результат = JsonSerializer.Deserialize<DTOРезультатПоискаМаппинга>(
            """{"status":1,"candidateGroups":[{"groupName":"А"},{"groupName":"Б"}],"cisValue":"ки"}""")!;
        Assert.Equal(СтатусМаппинга.ТребуетВыбор, результат.Статус);
        Assert.Equal(["А", "Б"], результат.КандидатыГрупп!.Select(г => г.НазваниеГруппы));
    }

    [Fact]
    public void ХешПароляНеПишетсяИНеЧитается()
    {
        var клиент = new Клиент
        {
            ИмяКлиента = "ПК-1",
            Пользователь = new() { Логин = "оператор", ХешПароля = "секрет", Роли = РольПользователя.ОператорОтгрузки | РольПользователя.ОператорВозвратов }
        };
        var json = JsonSerializer.Serialize(клиент);
        Assert.DoesNotContain("секрет", json);
        // Roles is a flags enum, written as the numeric bitwise combination of the two roles,
        // which here is 10.
        Assert.Equal(10, (int)JsonNode.Parse(json)!["user"]!["roles"]!);

        // A hash present in the input is ignored as well, and accountState 2 maps to
        // Заблокирована.
        var пользователь = JsonSerializer.Deserialize<Пользователь>("""{"ХешПароля":"секрет","login":"оператор","accountState":2}""")!;
        Assert.Null(пользователь.ХешПароля);
        Assert.Equal(СостояниеУчетнойЗаписи.Заблокирована, пользователь.Состояние);
    }
}
