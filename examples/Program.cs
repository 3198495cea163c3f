// Пример вызывающей программы: слушает сканер на COM-порту (первый аргумент) и печатает каждый
// напиканный КИ. 1 — переоткрыть порт, 0 — остановить слушатель и выйти.
using System.IO.Ports;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using MyExtensionMethods;
using ОбщедоступнаяМодельСпикиванияКИ;
using ОперацииСоСканеромВРежимеCom;

// With no argument the example listens on "/tmp/ttyScanner".
var имяПорта = args.Length > 0 ? args[0] : "/tmp/ttyScanner";
// The console loop below sets this flag and the listener's restart callback reads it, so it is
// shared between the main thread and the listener.
var нуженПерезапуск = false;
using var фабрикаЛоггеров = LoggerFactory.Create(с => с.AddConsole());

var слушатель = new СлушательCom
{
    Логгер = фабрикаЛоггеров.CreateLogger<СлушательCom>(),
    ТоЧтоВернетНастройкиСлушателя = () => new НастройкиСлушателя
    {
        ComPortName = имяПорта, BaudRate = 9600, Parity = (int)Parity.None, StopBits = (int)StopBits.One,
        DataBits = 8, Handshake = (int)Handshake.None, ReadTimeout = 500, WriteTimeout = 500
    },
    ТоЧтоДелатьПриПолученииДанныхСканером = (отправитель, _) =>
    {
        // ReadExisting takes everything buffered on the port at that moment. SplitToLines breaks
        // it at "\r\n" or "\n" and drops the empty piece after a final line break, so one event
        // can print several codes.
        foreach (var строка in ((SerialPort)отправитель).ReadExisting().SplitToLines())
        {
            // The raw line is echoed with control characters made visible; the tests show the
            // group separator printed as ␝.
            AU.WriteLine(строка.ReplaceControlChars());
            // Here the scanned text and the text to send are the same string, with no conversion
            // between them.
            var ки = new КИ { ТоЧтоНапикалСканер = строка, КИДляОтправкиВЧЗ = строка };
            AU.WriteLine($"{ВебМетоды.ДобавитьКИ}: {JsonSerializer.Serialize(ки)}");
        }
    },
    ТоЧтоСкажетНуженЛиПерезапускComPort = () => Interlocked.Exchange(ref нуженПерезапуск, false),
    НужнаАвтопроверкаНеобходимостиПерезапуска = true
};

слушатель.ЗапускСлушателяComPort();
AU.WriteLine("1 — переоткрыть порт, 0 — остановить и выйти");
int команда;
// Input that is not all digits is asked for again. A 0 ends the loop, a 1 requests a restart, and
// any other number is ignored.
while ((команда = AU.ВводитьТекстомПокаНеБудутВведеныТолькоЦифры()) != 0)
{
    // The restart callback clears this flag with Interlocked.Exchange when it reads it, so one
    // press of 1 causes at most one reopen.
    if (команда == 1) нуженПерезапуск = true;
}
слушатель.ОстановитьСлушательComPortВручную();
