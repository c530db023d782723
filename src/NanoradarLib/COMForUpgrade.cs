using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace NanoradarLib
{
    /// <summary>
    /// A serial port for one request/reply exchange with a radar, read by polling: open, write,
    /// poll GetBufferCount and Receiv the bytes that wait, close.
    /// </summary>
    public class COMForUpgrade
    {
        private SerialPort port;

        public bool OpenDevice(string portName, int baudRate)
        {
            return OpenDevice(portName, baudRate, "None", "8", "One");
        }

        /// <summary>
        /// parity and stopBits are names of System.IO.Ports.Parity / StopBits, dataBits a number.
        /// False when the port cannot be opened.
        /// </summary>
        public bool OpenDevice(string portName, int baudRate, string parity, string dataBits, string stopBits)
        {
            try
            {
                port = new SerialPort(portName, baudRate, (Parity)Enum.Parse(typeof(Parity), parity), int.Parse(dataBits), (StopBits)Enum.Parse(typeof(StopBits), stopBits));
                port.Open();
                return true;
            }
            catch (Exception)
            {
                port = null;
                return false;
            }
        }

        public void CloseDevice()
        {
            SerialPort open = port;
            port = null;
            if (open != null)
            {
                open.Close();
            }
        }

        /// <summary>The number of received bytes waiting; 0 when the port is closed.</summary>
        public int GetBufferCount()
        {
            SerialPort open = port;
            return open != null && open.IsOpen ? open.BytesToRead : 0;
        }

        /// <summary>Reads up to count waiting bytes into data at offset; returns how many were read.</summary>
        public int Receiv(ref List<byte> data, int offset, int count)
        {
            byte[] buffer = new byte[count];
            int read = port.Read(buffer, 0, count);
            data.InsertRange(offset, new ArraySegment<byte>(buffer, 0, read));
            return read;
        }

        /// <summary>Writes count bytes of data from offset; false when the port cannot take them.</summary>
        public bool Write(List<byte> data, int offset, int count)
        {
            try
            {
                port.Write(data.ToArray(), offset, count);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
