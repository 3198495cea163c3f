namespace ОбщениеСApiЧЗ.СтруктураКИ;

/// <summary>
/// The shown code does not check that only one side is set. Callers must null-check cisInfo and the
/// error fields separately.
/// </summary>
public class КорневойОбъектСКиИОшибкой
{
    public КИИнфо? cisInfo { get; set; }
    public string? errorMessage { get; set; }
    public string? errorCode { get; set; }
}
