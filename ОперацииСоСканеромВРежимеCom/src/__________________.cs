/*
 * Holds the serial settings read on every port open; Parity, StopBits and Handshake are cast
 * directly to the System.IO.Ports enums, so use their numeric values.
 */
namespace ОперацииСоСканеромВРежимеCom
{
    public class НастройкиСлушателя
    {
        public required string ComPortName { get; set; }
        public required int BaudRate { get; set; }
        public required int Parity { get; set; }
        public required int StopBits { get; set; }
        public required int DataBits { get; set; }
        public required int Handshake { get; set; }
        public required int ReadTimeout { get; set; }
        public required int WriteTimeout { get; set; }
    }
}
