/*
 * Checks that the API model classes read and write the JSON shapes of the remote services. It
 * covers nested codes stored as plain string arrays, full and error responses, search pages,
 * history events, tokens and signing codes, and request bodies written under the API's own key
 * names. Each test builds JSON by hand or serializes a model, then inspects the result through
 * typed properties or JsonNode.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using ОбщениеСApiЧЗ;
using ОбщениеСApiЧЗ.СтруктураКИ;

namespace Тесты;

public class ТестыApiЧЗ
{
    [Fact]
    public void ВложенныеКИЧитаютсяИПишутсяМассивомСтрок()
    {
        // The child array mixes strings with the number 5, and only the string elements come back.
        // Every element reads in with Id left at Guid.Empty.
        var инфо = JsonSerializer.Deserialize<КИИнфо>("""{"cis":"короб","child":["первый",5,"второй"]}""")!;
        Assert.Equal(["первый", "второй"], инфо.child!.Select(к => к!.Value));
        Assert.All(инфо.child!, к => Assert.Equal(Guid.Empty, к!.Id));

        // Setting an Id on one element must not change the output: child is still written as a
        // bare array of strings, with no objects.
        инфо.child![0]!.Id = Guid.NewGuid();
        var записано = JsonNode.Parse(JsonSerializer.Serialize(инфо))!["child"]!.AsArray();
        Assert.Equal(["первый", "второй"], записано.Select(к => (string)к!));
    }

    [Fact]
    public void ОтветыЧЗиМДЛПЧитаютсяВМодели()
    {
        // One response holds a nested child array, a document list and a licence list, so a single
        // parse exercises several nested model types at once.
        var ответ = JsonSerializer.Deserialize<КорневойОбъектСКиИОшибкой>("""
            {"cisInfo":{"cis":"0104600000000001215abc","gtin":"04600000000001","productGroupId":8,
             "producedDate":"2025-03-01T10:00:00","child":["c1","c2"],
             "certDoc":[{"number":"РОСС RU.1","indx":1}],"licences":[{"licenceNumber":"Л-1"}]}}
            """)!;
        Assert.Equal("04600000000001", ответ.cisInfo!.gtin);
        // producedDate has no time-zone suffix and reads into a DateTime with the same wall-clock
        // value.
        Assert.Equal(new DateTime(2025, 3, 1, 10, 0, 0), ответ.cisInfo.producedDate);
        Assert.Equal(2, ответ.cisInfo.child!.Count);
        Assert.Equal("РОСС RU.1", ответ.cisInfo.certDoc![0].number);
        Assert.Equal("Л-1", ответ.cisInfo.licences![0].licenceNumber);

        // An error-only response leaves cisInfo null and fills only the error fields.
        var ошибка = JsonSerializer.Deserialize<КорневойОбъектСКиИОшибкой>("""{"errorCode":"404","errorMessage":"не найден"}""")!;
        Assert.Null(ошибка.cisInfo);
        Assert.Equal("404", ошибка.errorCode);

        var поиск = JsonSerializer.Deserialize<ОтветПоискаКИ>("""
            {"isLastPage":true,"result":[{"cis":"a","mrp":12.5,"expiration":[{"expirationStorageDate":"2026-01-01"}]},{"sgtin":"b"}]}
            """)!;
        Assert.True(поиск.isLastPage);
        // mrp reads as a decimal, so 12.5 compares exactly as 12.5m.
        Assert.Equal(12.5m, поиск.result![0]!.mrp);
        Assert.Equal("2026-01-01", поиск.result[0]!.expiration![0]!.expirationStorageDate);
        // The second result carries only sgtin, so a partly filled element still deserializes.
        Assert.Equal("b", поиск.result[1]!.sgtin);

        var событие = JsonSerializer.Deserialize<СобытиеИсторииКИ>("""
            {"cis":"a","child":["x","y"],"partialSaleInfo":{"rest":3},"operationDate":"2025-01-02T03:04:05"}
            """)!;
        Assert.Equal(["x", "y"], событие.child);
        Assert.Equal(3, событие.partialSaleInfo!.rest);
        Assert.Equal(new DateTime(2025, 1, 2, 3, 4, 5), событие.operationDate);

        // The unknown "ignored" property is skipped rather than causing a failure.
        Assert.Equal("т1", JsonSerializer.Deserialize<Token>("""{"token":"т1","ignored":1}""")!.token);
        var токен = JsonSerializer.Deserialize<ТокенМДЛП>("""{"token":"т2","life_time":30}""")!;
        Assert.Equal(("т2", 30), (токен.token, токен.life_time));
        Assert.Equal("код", JsonSerializer.Deserialize<КодДляПодписанияИзМДЛП>("""{"code":"код"}""")!.code);
    }

    [Fact]
    public void ЗапросыКЧЗиМДЛППишутсяПодКлючамиApi()
    {
        // pagination.direction is set to 0 explicitly, and the nested filter objects are written
        // under their API keys.
        var запрос = JsonNode.Parse(JsonSerializer.Serialize(new ЗапросПоискаКИ
        {
            filter = new()
            {
                productGroups = ["milk", "water"],
                emissionDatePeriod = new() { from = "2025-01-01", to = "2025-02-01" },
                states = [new() { status = "INTRODUCED" }]
            },
            pagination = new() { perPage = 100, direction = 0 }
        }))!;
        Assert.Equal("water", (string)запрос["filter"]!["productGroups"]![1]!);
        Assert.Equal("2025-02-01", (string)запрос["filter"]!["emissionDatePeriod"]!["to"]!);
        Assert.Equal("INTRODUCED", (string)запрос["filter"]!["states"]![0]!["status"]!);
        Assert.Equal(100, (int)запрос["pagination"]!["perPage"]!);

        var авторизация = JsonNode.Parse(JsonSerializer.Serialize(new JsonAuth { uuid = "u", data = "d" }))!;
        Assert.Equal(("u", "d"), ((string)авторизация["uuid"]!, (string)авторизация["data"]!));
        var заКодом = JsonNode.Parse(JsonSerializer.Serialize(new ИнформацияДляПолученияКодаПодписанияМДЛП { client_id = "id", client_secret = "s", user_id = "п" }))!;
        // auth_type is not set in the initializer yet is written as "SIGNED_CODE", so the model
        // supplies it on its own.
        Assert.Equal("SIGNED_CODE", (string)заКодом["auth_type"]!);
        Assert.Equal("id", (string)заКодом["client_id"]!);
        var подписанный = JsonNode.Parse(JsonSerializer.Serialize(new ПодписанныйКодДляМДЛП { code = "код", signature = "подпись" }))!;
        Assert.Equal("подпись", (string)подписанный["signature"]!);
    }
}
