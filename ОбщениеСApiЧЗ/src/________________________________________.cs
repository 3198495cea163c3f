/*
 * Holds client and user identifiers plus a non-nullable auth_type that starts as "SIGNED_CODE"
 * unless overwritten.
 */
namespace ОбщениеСApiЧЗ;

public class ИнформацияДляПолученияКодаПодписанияМДЛП
{
    public string? client_secret { get; set; }
    public string? client_id { get; set; }
    public string?  user_id { get; set; }
    public string auth_type { get; set; } = "SIGNED_CODE";
}   
