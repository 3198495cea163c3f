/*
 * Wraps a scanner's serial port. ЗапускСлушателяComPort builds and opens a port from the settings
 * delegate, attaches the data handler, and can start a background loop once. That loop polls every
 * 2 seconds: it reopens the port when the restart delegate asks, and closes it when it has died.
 * Both paths share the SerialPort field, which each reopen replaces, and errors are logged rather
 * than thrown.
 */
using System;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using System.IO.Ports;
using System.Threading.Tasks;

namespace ОперацииСоСканеромВРежимеCom
{
    public class СлушательCom
    {
        //-------ПОЛЯ
        public SerialPort? SerialPort;
        /// <summary>
        /// Guards against starting the check loop twice, since every reopen goes back through
        /// ЗапускСлушателяComPort.
        /// </summary>
        private bool проверкаПерезапускаЗапущена;
        public ILogger<СлушательCom> Логгер { get; set; } = NullLogger<СлушательCom>.Instance;
        //-------СВОЙСТВА
        public required Func<НастройкиСлушателя> ТоЧтоВернетНастройкиСлушателя;
        public required Action<object, SerialDataReceivedEventArgs> ТоЧтоДелатьПриПолученииДанныхСканером;
        /// <summary>
        /// Polled by the check loop every 2 seconds; returning true closes and reopens the port.
        /// </summary>
        public required Func<bool> ТоЧтоСкажетНуженЛиПерезапускComPort;
        public required bool НужнаАвтопроверкаНеобходимостиПерезапуска { get; set; }
        //-------Методы
        public void ОстановитьСлушательComPortВручную()
        {
            try
            {
                // A null port throws here too, and that exception is logged like a close failure.
                SerialPort!.Close();
            }
            catch (Exception ex)
            {
                Логгер.LogError(exception: ex, message: "Исключение при закрытии ComPort");
            }
        }
        public async Task ЗапускБесконечнойПроверкиНеобходимостиПерезапускаComPort()
        {
            while (true)
            {
                try
                {
                    await Task.Delay(2000);
                    // The restart delegate takes priority; a dead port is only closed here and is
                    // reopened only after the delegate returns true.
                    if (ТоЧтоСкажетНуженЛиПерезапускComPort())
                    {
                        // Close errors are ignored so that a broken port cannot block the reopen.
                        try { SerialPort?.Close(); } catch { }
                        ЗапускСлушателяComPort();
                    }
                    else if (!ПортЖив())
                    {
                        try { SerialPort?.Close(); } catch { }
                    }
                }
                catch (Exception ex)
                {
                    // Logging and continuing keeps the loop alive, so one failed check does not
                    // stop later ones.
                    Логгер.LogError(exception: ex, message: "Исключение во время проверки необходимости остановки ComPort");
                }
            }
        }
        private bool ПортЖив()
        {
            try
            {
                // A missing or closed port counts as not alive without logging a warning.
                if (SerialPort == null || !SerialPort.IsOpen)
                    return false;
                // Лёгкая проверка: если порт отвалился, обращение к свойству упадёт
                // и мы обработаем это как "мёртвый" порт.
                _ = SerialPort.BytesToRead;
                return true;
            }
            catch
            {
                Логгер.LogWarning("COM-порт {PortName} недоступен (вероятно, перехвачен другим приложением)", SerialPort?.PortName);
                return false;
            }
        }
        public void ЗапускСлушателяComPort()
        {
            // This is read outside the try, so an exception from the settings delegate reaches the
            // caller, or the check loop's catch during a restart.
            НастройкиСлушателя настройки = ТоЧтоВернетНастройкиСлушателя();
            //-------
            try
            {
                // A new port object replaces the field on every start; if Open below throws, the
                // field keeps this unopened port.
                SerialPort = new(portName: настройки.ComPortName)
                {
                    BaudRate = настройки.BaudRate,
                    Parity = (Parity)настройки.Parity,
                    StopBits = (StopBits)настройки.StopBits,
                    DataBits = настройки.DataBits,
                    Handshake = (Handshake)настройки.Handshake,
                    ReadTimeout = настройки.ReadTimeout,
                    WriteTimeout = настройки.WriteTimeout
                };
                //-------
                SerialPort.DataReceived += new SerialDataReceivedEventHandler(ТоЧтоДелатьПриПолученииДанныхСканером);
                //-------
                SerialPort.Open();
                Логгер.LogInformation("ComPort {PortName} открыт", настройки.ComPortName);
                //-------
                if (НужнаАвтопроверкаНеобходимостиПерезапуска && !проверкаПерезапускаЗапущена)
                {
                    // This is not awaited, so the check loop runs in the background while this
                    // method returns. It is started once; later restarts are checked by the same loop.
                    проверкаПерезапускаЗапущена = true;
                    _ = ЗапускБесконечнойПроверкиНеобходимостиПерезапускаComPort();
                }
            }
            catch (Exception ex)
            {
                Логгер.LogError(exception: ex, message: "Исключение при создании и открытии ComPort {PortName}", настройки.ComPortName);
            }
        }
    }
}
