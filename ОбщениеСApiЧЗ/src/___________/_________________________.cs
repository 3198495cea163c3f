namespace ОбщениеСApiЧЗ.СтруктураКИ;

/// <summary>
/// Nothing here checks that only one side is set. Callers must null-check cisInfo and the
/// error fields separately.
/// </summary>
public class КорневойОбъектСКиИОшибкой
{
    public КИИнфо? cisInfo { get; set; }
    public string? errorMessage { get; set; }
    public string? errorCode { get; set; }
}
