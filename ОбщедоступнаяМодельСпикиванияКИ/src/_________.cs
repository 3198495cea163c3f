/*
 * Key strings for the web exchange, grouped by feature: КИ and groups, linked subgroups, client
 * names, updates, PC and Android binding, recent groups and search, returns, and sign-in. The
 * values are all distinct, and a new key must not reuse one. Many values equal their Cyrillic
 * constant name, while others are English camelCase or PascalCase, so both ends must match on the
 * value, not the name.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

public static class ВебМетоды
{
    //ключи методов в протоколах обмена
    public const string ДобавитьКИ = "ДобавитьКИ";
    public const string ЗапроситьГруппыКИ = "ЗапроситьГруппыКИ";
    public const string СменитьГруппуКИ = "СменитьГруппуКИ";
    public const string СменитьГруппуКИУВсех = "СменитьГруппуКИУВсех";
    public const string СоздатьГруппуКИ = "СоздатьГруппуКИ";
    /// <summary>
    /// From here some values switch to English camelCase while the names stay Cyrillic; for
    /// example, СоздатьСвязаннуюПодгруппу sends createLinkedSubgroup.
    /// </summary>
    public const string СоздатьСвязаннуюПодгруппу = "createLinkedSubgroup";
    public const string ЗапроситьСвязанныеПодгруппы = "getLinkedSubgroups";
    public const string УдалитьСвязаннуюПодгруппу = "deleteLinkedSubgroup";
    public const string УдалитьКИИзПодгруппы = "deleteKiFromSubgroup";
    public const string СоздатьИмяКлиента = "СоздатьИмяКлиента";
    public const string ПринудительноОбновитьИмяКлиента = "ПринудительноОбновитьИмяКлиента";
    public const string ЗапроситьГруппу = "ЗапроситьГруппу";
    public const string ЗапроситьКИДляГруппы = "ЗапроситьКИДляГруппы";
    public const string ИзменитьИмяГруппы = "ИзменитьИмяГруппы";
    public const string УдалитьКИ = "УдалитьКИ";
    public const string ВосстановитьКИ = "ВосстановитьКИ";
    public const string ВосстановитьКИВГруппу = "ВосстановитьКИВГруппу";
    public const string ЗапроситьУдаленныеКИ = "ЗапроситьУдаленныеКИ";
    public const string ПроверкаВерсииКлиента = "CheckClientVersion";
    public const string ОтдатьФайлОбновленийAndroid = "UpdateFileAndroid";
    public const string ОтдатьФайлОбновленийWindows = "UpdateFileWindows";
    public const string ПоменятьСамостоятельностьКлиентаОтносительноСменыГрупп = "ChangeIndependency";
    public const string СкрытьГруппу = "HideGroup";
    public const string ЗапроситьСкрытыеГруппыКИ = "getHiddenCisGroups";
    /// <summary>
    /// The value findManyCisesInCRPT shares no wording with the constant name, so trace the peer by
    /// searching for the value.
    /// </summary>
    public const string ПроверитьМножествоКИПоЧз = "findManyCisesInCRPT";
    //--------------запросы без элементов в пути запроса---------------------
    public const string AndroidDeepLinkVerify = ".well-known/assetlinks.json";//по этому пути на сервере должен ле-жать файл с настройкой AndroidDeepLink
    public const string QrСкачатьАпк = "QrDownloadApk";
    public const string КлиентыВГруппе = "КлиентыВГруппе";
    public const string QrПривязкиPC = "QrПривязкиPC";

    // --- ПК ↔ Android привязка ---
    public const string ОтправитьQrПривязки = "ОтправитьQrПривязки";
    public const string ПодтвердитьПривязку = "ПодтвердитьПривязку";
    public const string ПолучитьПривязки = "ПолучитьПривязки";
    public const string УдалитьПривязку = "УдалитьПривязку";
    public const string ToggleBoundPcRegex = "ToggleBoundPcRegex";
    public const string ОбновитьСтатусПаттернаНаPC = "updatePcPatternStatus";
    public const string ПолучитьСтатусПаттернаПривязанногоPC = "getBoundPcPatternStatus";
    public const string ПолучитьСтатусыHeartbeatПривязанногоPC = "getBoundPcHeartbeatStatus";
    public const string СменитьГруппуСПривязкой = "СменитьГруппуСПривязкой";

    public const string ЗапроситьПоследниеГруппы = "getRecentGroups";
    public const string ПоискГруппПоКИ = "searchGroupByCis";

    // --- Возвраты ---
    public const string ЗапроситьВозвраты = "getReturns";
    public const string ОсуществитьВозврат = "executeReturn";
    public const string УдалитьВозврат = "deleteReturn";
    public const string ПреобразоватьВВозврат = "convertToReturn";
    public const string НазначитьМаппингКИ = "assignReturnMapping";
    public const string ЗапроситьМаппингиВозврата = "getReturnMappings";
    public const string СгенерироватьТестовыйQr = "generateTestQr";
    public const string ВыгрузитьОфлайнГруппу = "ВыгрузитьОфлайнГруппу";

    public const string Регистрация = "Регистрация";    
    public const string Войти = "Войти";
    public const string ВойтиNegotiate = "ВойтиNegotiate";
    public const string ОбновитьТокен = "ОбновитьТокен";
}
