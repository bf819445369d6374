/*
 * Declares a serial port with line configuration, byte writes and reads, and a combined
 * write-then-read, each read form with an optional timeout overload.
 */
using Calbevex.SmartCard.Chip;
using Calbevex.SmartCard.Serial;

namespace Calbevex.SmartCard.App.Serial {
    public interface ISerialPort : ICouplerStatusSource {
        bool Configure(BaudRate baudRate, Parity parity, DataBits dataBits, StopBits stopBits,
            FlowControl flowControl);
        bool Write(byte[] data);
        byte[] Read();
        byte[] Read(int timeout);
        byte[] WriteRead(byte[] data);
        byte[] WriteRead(byte[] data, int timeout);
    }
}
