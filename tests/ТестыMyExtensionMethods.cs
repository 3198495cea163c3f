/*
 * Tests the shared helper methods. File readers return the first line, a flag or all lines, and
 * return "", false or null when the file is missing. Other tests cover rejecting a bracketed
 * placeholder value, formatting an assembly version, reading numbers from console input, showing
 * control characters as symbols and splitting text into lines. The console test swaps Console.In
 * and Console.Out and restores them in finally, so later tests see the real console.
 */
using MyExtensionMethods;

namespace Тесты;

public class ТестыMyExtensionMethods
{
    [Fact]
    public void ФайлНастроекЧитаетсяПервойСтрокойФлагомИВсемиСтроками()
    {
        var файл = Path.GetTempFileName();
        try
        {
            File.WriteAllLines(файл, [" Да ", "вторая", "третья"]);
            // The first line comes back untouched, spaces included, yet the flag reader still
            // treats " Да " as true.
            Assert.Equal(" Да ", ЧтениеФайлов.ПолучитьСтроку(файл));
            Assert.True(ЧтениеФайлов.ПолучитьБулево(файл));
            Assert.Equal([" Да ", "вторая", "третья"], ЧтениеФайлов.ПолучитьВсеСтроки(файл));

            File.WriteAllText(файл, "");
            // An empty file gives "" rather than null.
            Assert.Equal("", ЧтениеФайлов.ПолучитьСтроку(файл));
        }
        finally { File.Delete(файл); }
    }

    [Fact]
    public void ОтсутствующийФайлДаётПустоеИNull_ПлейсхолдерОтвергается()
    {
        var нет = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Assert.Equal("", ЧтениеФайлов.ПолучитьСтроку(нет));
        Assert.False(ЧтениеФайлов.ПолучитьБулево(нет));
        Assert.Null(ЧтениеФайлов.ПолучитьВсеСтроки(нет));

        // A value wrapped in angle brackets is rejected with a message naming the file. "<токен",
        // which lacks the closing bracket, is returned unchanged.
        var ошибка = Assert.Throws<InvalidOperationException>(() => ЧтениеФайлов.ПроверитьНеПлейсхолдер("<токен>", "token.txt"));
        Assert.Contains("token.txt", ошибка.Message);
        Assert.Equal("<токен", ЧтениеФайлов.ПроверитьНеПлейсхолдер("<токен", "token.txt"));
    }

    [Fact]
    public void ВерсияСборкиДополняетсяНулями()
    {
        Assert.Equal("v1.0002.0345", AU.ВычисленнаяВиртуальнаяВерсияСборки("1.2.345"));
        Assert.Equal("v3.0010.0000", AU.ВычисленнаяВиртуальнаяВерсияСборки("3.10.0.7"));
    }

    [Fact]
    public void ВводЧитаетСтрокиПокаНеВведеноЧисло()
    {
        var былВвод = Console.In;
        var былВывод = Console.Out;
        var вывод = new StringWriter();
        try
        {
            // "abc", the empty line and "12x" are all refused, so the first call returns 42. The
            // second call continues from the same reader and returns 7.
            Console.SetIn(new StringReader("abc\n\n12x\n42\n7\n"));
            Console.SetOut(вывод);
            AU.WriteLine("Введите номер");
            Assert.Equal(42, AU.ВводитьТекстомПокаНеБудутВведеныТолькоЦифры());
            Assert.Equal(7, AU.ВводитьТекстомПокаНеБудутВведеныТолькоЦифры());
        }
        finally
        {
            Console.SetIn(былВвод);
            Console.SetOut(былВывод);
        }
        Assert.Contains("Введите номер" + Environment.NewLine, вывод.ToString());
    }

    [Fact]
    public void УправляющиеСимволыПоказываютсяКартинками_ТекстДелитсяНаСтроки()
    {
        // NUL, CR, LF and the group separator map to ␀, ␍, ␊ and ␝, while DEL (U+007F) is left as
        // it is.
        Assert.Equal("01\u241d93\u2400\u240d\u240a", "01\u001d93\0\r\n".ReplaceControlChars());
        Assert.Equal("без управляющих\u007f", "без управляющих\u007f".ReplaceControlChars());
        Assert.Equal(["первая", "", "третья"], "первая\r\n\nтретья\n".SplitToLines());
        // A null string yields an empty sequence instead of throwing.
        Assert.Empty(((string)null!).SplitToLines());
    }
}
