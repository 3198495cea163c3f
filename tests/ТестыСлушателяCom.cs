/*
 * Drives СлушательCom against a pseudo-terminal opened through libc instead of a physical scanner.
 * Each test points the listener's settings callback at the slave side's name and writes scanned
 * codes into the master side. The callbacks run on the listener's threads and share fields with
 * the test thread: received text is guarded by a lock, and the restart flag and counter use
 * Interlocked and Volatile. The tests cover delivery and manual stop, reopening on a new port
 * after a restart request, and an unopenable port that is logged without throwing.
 */
using System.IO.Ports;
using System.Runtime.InteropServices;
using Microsoft.Extensions.Logging;
using Microsoft.Win32.SafeHandles;
using ОперацииСоСканеромВРежимеCom;

namespace Тесты;

// Сканер — устройство; здесь его заменяет псевдотерминал: СлушательCom открывает подчинённую
// сторону, а тест пишет коды в ведущую.
public class ТестыСлушателяCom
{
    [DllImport("libc")] static extern int posix_openpt(int флаги);
    [DllImport("libc")] static extern int grantpt(int fd);
    [DllImport("libc")] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);

    static (FileStream ведущая, string имяПорта) ОткрытьПсевдотерминал()
    {
        // The flags open the master side for reading and writing without making it the process's
        // controlling terminal.
        const int O_RDWR = 2, O_NOCTTY = 0x100;
        var fd = posix_openpt(O_RDWR | O_NOCTTY);
        // grantpt and unlockpt must both succeed before the slave named by ptsname can be opened.
        Assert.True(fd >= 0 && grantpt(fd) == 0 && unlockpt(fd) == 0);
        // The SafeFileHandle owns the descriptor, so disposing the stream closes the master. A
        // one-byte buffer passes writes straight through.
        return (new FileStream(new SafeFileHandle(fd, true), FileAccess.ReadWrite, 1), Marshal.PtrToStringAnsi(ptsname(fd))!);
    }

    class ЗаписывающийЛоггер : ILogger<СлушательCom>
    {
        /// <summary>
        /// Each entry keeps the level and the formatted message. The list is locked because the
        /// listener may log from another thread.
        /// </summary>
        public readonly List<(LogLevel Уровень, string Текст)> Записи = [];
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;
        public bool IsEnabled(LogLevel уровень) => true;
        public void Log<TState>(LogLevel уровень, EventId id, TState state, Exception? ex, Func<TState, Exception?, string> formatter)
        {
            lock (Записи) Записи.Add((уровень, formatter(state, ex)));
        }
    }

    /// <summary>
    /// This lock guards полученоСканером, which the DataReceived callback appends to and Получено
    /// reads from the test thread.
    /// </summary>
    readonly object замокПолученного = new();
    string полученоСканером = "";
    string имяПорта = "";
    bool нуженПерезапуск;
    int проверокПерезапуска;
    readonly ЗаписывающийЛоггер логгер = new();

    /// <summary>
    /// The settings callback reads имяПорта each time it is called. Changing the field before a
    /// restart therefore makes the listener open a different port.
    /// </summary>
    СлушательCom Слушатель(bool автопроверка) => new()
    {
        Логгер = логгер,
        ТоЧтоВернетНастройкиСлушателя = () => new НастройкиСлушателя
        {
            ComPortName = имяПорта, BaudRate = 9600, Parity = (int)Parity.None, StopBits = (int)StopBits.One,
            DataBits = 8, Handshake = (int)Handshake.None, ReadTimeout = 500, WriteTimeout = 500
        },
        ТоЧтоДелатьПриПолученииДанныхСканером = (отправитель, _) =>
        {
            var прочитано = ((SerialPort)отправитель).ReadExisting();
            lock (замокПолученного) полученоСканером += прочитано;
        },
        ТоЧтоСкажетНуженЛиПерезапускComPort = () =>
        {
            // Counts calls to the restart check, so the restart test can tell whether more than
            // one checking loop is running.
            Interlocked.Increment(ref проверокПерезапуска);
            // Exchange returns the flag and clears it in one step, so each request yields a single
            // restart.
            return Interlocked.Exchange(ref нуженПерезапуск, false);
        },
        НужнаАвтопроверкаНеобходимостиПерезапуска = автопроверка
    };

    static void Дождаться(Func<bool> условие)
    {
        // Polls every 50 ms for up to 8 seconds, then asserts once more so that a timeout fails
        // the test.
        var до = DateTime.UtcNow.AddSeconds(8);
        while (!условие() && DateTime.UtcNow < до) Thread.Sleep(50);
        Assert.True(условие());
    }

    void Напикать(FileStream ведущая, string код)
    {
        ведущая.Write(System.Text.Encoding.ASCII.GetBytes(код));
        ведущая.Flush();
    }

    bool Получено(string текст) { lock (замокПолученного) return полученоСканером.Contains(текст); }

    [Fact]
    public void КодыСоСканераДоходятДоОбработчика_РучнаяОстановкаЗакрываетПорт()
    {
        var (ведущая, порт) = ОткрытьПсевдотерминал();
        using var _ = ведущая;
        имяПорта = порт;
        var слушатель = Слушатель(автопроверка: false);

        слушатель.ЗапускСлушателяComPort();
        Assert.True(слушатель.SerialPort!.IsOpen);
        Напикать(ведущая, "0104600000000001215abc\u001d93dGVz\r\n");
        Напикать(ведущая, "0104600000000002215xyz\u001d93QUJD\r\n");
        // One code may arrive across several DataReceived events, so the check searches the
        // accumulated text for substrings.
        Дождаться(() => Получено("215abc\u001d93dGVz\r\n") && Получено("215xyz\u001d93QUJD\r\n"));

        слушатель.ОстановитьСлушательComPortВручную();
        Assert.False(слушатель.SerialPort.IsOpen);
    }

    [Fact]
    public void ПоПросьбеПерезапускаСлушательПереоткрываетсяНаНовомПорту()
    {
        var (перваяВедущая, первыйПорт) = ОткрытьПсевдотерминал();
        var (втораяВедущая, второйПорт) = ОткрытьПсевдотерминал();
        using var _ = перваяВедущая;
        using var __ = втораяВедущая;
        имяПорта = первыйПорт;
        var слушатель = Слушатель(автопроверка: true);
        слушатель.ЗапускСлушателяComPort();
        var первый = слушатель.SerialPort!;

        имяПорта = второйПорт;
        Volatile.Write(ref нуженПерезапуск, true);
        // The listener replaces its SerialPort object when restarting, so the wait compares the
        // instance reference, not just whether the port is open.
        Дождаться(() => слушатель.SerialPort != первый && слушатель.SerialPort!.IsOpen);
        Assert.Equal(второйПорт, слушатель.SerialPort!.PortName);
        Assert.False(первый.IsOpen);

        // Перезапуск не добавляет второй цикл проверки: следующая проверка через две секунды одна.
        Дождаться(() => Volatile.Read(ref проверокПерезапуска) >= 2);
        // The extra second gives any duplicate loop time to call the check again and push the
        // count past 2.
        Thread.Sleep(1000);
        Assert.Equal(2, Volatile.Read(ref проверокПерезапуска));

        Напикать(втораяВедущая, "0104600000000003215new\r\n");
        Дождаться(() => Получено("215new"));
        слушатель.ОстановитьСлушательComPortВручную();
    }

    [Fact]
    public void ПортКоторыйНеОткрытьПишетсяВЖурналБезИсключения()
    {
        // A path that does not exist, so opening the port fails.
        имяПорта = "/dev/нет-такого-порта";
        var слушатель = Слушатель(автопроверка: true);

        слушатель.ЗапускСлушателяComPort();

        // The SerialPort object is still created but stays closed.
        Assert.False(слушатель.SerialPort!.IsOpen);
        // The failure produces exactly one error-level entry that names the port.
        var запись = Assert.Single(логгер.Записи);
        Assert.Equal(LogLevel.Error, запись.Уровень);
        Assert.Contains(имяПорта, запись.Текст);
    }
}
