using System.Collections.Generic;

namespace NanoradarLib
{
    /// <summary>
    /// A serial port for one request/reply exchange with a radar, read by polling.
    /// Declared only so far: the serial issue makes it open the port.
    /// </summary>
    public class COMForUpgrade
    {
        public bool OpenDevice(string portName, int baudRate)
        {
            return false;
        }

        public bool OpenDevice(string portName, int baudRate, string parity, string dataBits, string stopBits)
        {
            return false;
        }

        public void CloseDevice()
        {
        }

        public int GetBufferCount()
        {
            return 0;
        }

        public int Receiv(ref List<byte> data, int offset, int count)
        {
            return 0;
        }

        public bool Write(List<byte> data, int offset, int count)
        {
            return false;
        }
    }
}
