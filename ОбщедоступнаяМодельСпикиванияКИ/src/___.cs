/*
 * Each constant is a fixed string that both ends pass to SignalR when invoking or handling a hub
 * method, so both must use identical text; the C# names are only labels and can differ from the
 * value, as with ВсплывающаяПодсказка sending Duplicate.
 */
namespace ОбщедоступнаяМодельСпикиванияКИ;

public static class Хаб
{
    //названия методов для связи с сервером через SignalR
    public const string ПодключениеКХабу = "ConnectToHub";
    public const string ТекстовоеСообщениеОтКлиента = "TxtMsgFromClient";
    public const string ТекстовоеСообщениеОтСервера = "TxtMsgFromServer";
    public const string ПроговоритьВслух = "SayItLoud";
    public const string ДанныеГруппаСоВсемиКИ = "AllCisesData";
    public const string УГруппыИзменилосьИмя = "GrpNameChanged";
    public const string УдалитьКИ = "HideCis";
    public const string ВосстановитьКИ = "RestoreCis";
    public const string УМногихКлиентовСменилисьГруппы = "GroupMassChanging";
    public const string ВсплывающаяПодсказка = "Duplicate";
    /// <summary>
    /// Its value hideGroup starts lowercase, while ВебМетоды.СкрытьГруппу is HideGroup; these are
    /// separate keys, and each must be copied exactly as written.
    /// </summary>
    public const string СкрытьГруппу = "hideGroup";
    public const string ПрисоединитьсяКГруппе = "JoinGroup";
    public const string ПокинутьГруппу = "LeaveGroup";
    public const string КлиентыВГруппеОбновились = "GroupClientsChanged";

    // --- ПК ↔ Android привязка ---
    public const string ПоказатьQrПодтвержденияПривязки = "ShowBindingConfirmQr";
    public const string ПривязкаСоздана = "BindingCreated";
    public const string ПривязкаУдалена = "BindingDeleted";
    public const string ИзменитьРегексПаттерн = "ToggleRegexPattern";
    public const string HeartbeatОтПК = "PcHeartbeat";
    /// <summary>
    /// Distinct from PcHeartbeat: a handler registered under one name never receives calls sent
    /// under the other.
    /// </summary>
    public const string HeartbeatДляAndroid = "PcHeartbeatForAndroid";
    public const string РезультатПоискаМаппинга = "ReturnMappingResult";
    public const string ВозвратОсуществлен = "ReturnExecuted";
    public const string ВашиПраваОбновились = "RolesUpdated";

    // --- JWT push для Android ---
    public const string ТокенДляAndroid = "JwtForAndroid";
}
