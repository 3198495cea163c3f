using System.Text.RegularExpressions;

namespace MyExtensionMethods;

public static class ReplaceControlToControlPics
{
    /// <summary>
    /// Заменяет управляющие символы C0 на их Control Picture представления (Unicode U+2400..U+241F).
    /// Пример: ESC (U+001B) → ␛ (U+241B), LF (U+000A) → ␊ (U+240A)
    /// </summary>
    public static string ReplaceControlChars(this string чтоЗаменять)
    {
        // Диапазон C0: \x00–\x1F
        return Regex.Replace(чтоЗаменять, @"[\x00-\x1F]", match =>
         {
             // Each match is one C0 character, so adding 0x2400 keeps the result within
             // U+2400..U+241F; DEL (U+007F) is not matched.
             int codePoint = char.ConvertToUtf32(match.Value, 0);
             // Изображения управляющих символов C0 находятся в Unicode U+2400..U+241F
             return char.ConvertFromUtf32(codePoint + 0x2400);
         });
    }
}
