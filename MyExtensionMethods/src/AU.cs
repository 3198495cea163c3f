namespace MyExtensionMethods;

public static class AU
{
    public static void WriteLine(string str) {
        Console.WriteLine(str);
    }
    /// <summary>
    /// Вычисленная виртуальная версия сборки
    /// </summary>
    public static string ВычисленнаяВиртуальнаяВерсияСборки(string версия)
    {
        var части = версия.Split('.');
        // Expects at least three dot-separated parts, otherwise indexing throws; for example
        // "1.2.345" becomes "v1.0002.0345", and only the first three parts are used.
        return $"v{части[0]}.{части[1].PadLeft(4, '0')}.{части[2].PadLeft(4, '0')}";
    }
    public static int ВводитьТекстомПокаНеБудутВведеныТолькоЦифры()
    {
        int число;
        // Keeps reading lines until one parses as an int, so a non-numeric line is silently
        // ignored and the prompt is not repeated. At the end of input it throws.
        do
        {
        } while (!int.TryParse(Console.ReadLine() ?? throw new EndOfStreamException(), out число));
        return число;
    }
}
