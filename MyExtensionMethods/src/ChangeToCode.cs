namespace MyExtensionMethods;

public class ЧтениеФайлов
{
    /// <summary>
    /// Если значение является плейсхолдером (<...>), выбрасывает исключение.
    /// </summary>
    public static string ПроверитьНеПлейсхолдер(string значение, string имяФайла)
    {
        // A value counts as a placeholder only when it both starts with '<' and ends with '>', so
        // "<x" passes through unchanged.
        if (значение.StartsWith('<') && значение.EndsWith('>'))
            throw new InvalidOperationException(
                $"Конфигурация не заполнена: файл '{имяФайла}' содержит плейсхолдер {значение}. " +
                $"Замените его на реальное значение.");
        return значение;
    }
    /// <summary>
    /// Читает первую строку файла или возвращает пустую строку если файл не найден.
    /// </summary>
    public static string ПолучитьСтроку(string filePath)
    {
        try
        {
            if (File.Exists(filePath))
            {
                using var reader = new StreamReader(filePath);
                // An empty file gives null from ReadLine, which is turned into an empty string,
                // the same result as a missing file.
                return reader.ReadLine() ?? string.Empty;
            }

            // When the file is missing, the parent of the working directory and the files in the
            // working directory are printed to help locate it.
            Console.WriteLine($"curent dir: {Directory.GetParent(Directory.GetCurrentDirectory())}");
            foreach (var item in Directory.GetFiles(Directory.GetCurrentDirectory()))
            {
                Console.WriteLine($"file: {item}");
            }

            return string.Empty;
        }
        catch (Exception e)
        {
            Console.WriteLine($"[ЧтениеФайлов] Ошибка чтения файла '{filePath}': {e.GetType().Name}: {e.Message}");
            return string.Empty;
        }
    }
    /// <summary>
    /// Проверяет, является ли значение утверждающим ("да" без учёта регистра).
    /// </summary>
    public static bool ЭтоДа(string значение)
    {
        // Null and surrounding whitespace are tolerated, so " ДА " counts as yes.
        return string.Equals(значение?.Trim(), "да", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Читает первую строку файла и определяет, является ли она утверждающим значением.
    /// </summary>
    public static bool ПолучитьБулево(string filePath)
    {
        return ЭтоДа(ПолучитьСтроку(filePath));
    }

    /// <summary>
    /// Читает все строки файла. Возвращает null если файл не найден.
    /// </summary>
    public static string[]? ПолучитьВсеСтроки(string filePath)
    {
        if (!File.Exists(filePath)) return null;
        // ToArray reads the whole file right away, so the reader is closed before this method
        // returns.
        return Строки(filePath).ToArray();
    }
    static IEnumerable<string> Строки(string filePath)
    {
        using var reader = new StreamReader(filePath);
        string? line;
        while ((line = reader.ReadLine()) != null)
            yield return line;
    }
}
