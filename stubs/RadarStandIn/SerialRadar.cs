// Stand-in for a serial radar (SP15, NRA15, MR72 over COM) on the far end of a socat pty pair:
// carries a Radar's messages in the serial framing AA AA <id lo> <id hi> <8 bytes> 55 55, a frame
// every 100 ms. Options: --serial <far end of the pair> (the part runs only with it), and the
// Radar's options. While the far end is missing (socat restarting after the program closed its
// port) it waits for it and goes on with the same radar state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace RadarStandIn
{
    public class SerialRadar
    {
        private readonly string path;
        private const int Interval = 100;
        private readonly Radar radar;
        private readonly object writeLock = new object();
        private volatile bool stopped;
        private FileStream writer;

        public SerialRadar(string path, Radar radar)
        {
            this.path = path;
            this.radar = radar;
        }

        /// <summary>Starts the serial radar given by the options, or nothing without --serial.</summary>
        public static SerialRadar Start(string[] args)
        {
            string path = Program.Arg(args, "--serial", null);
            if (path == null)
                return null;
            SerialRadar serial = new SerialRadar(path, Radar.FromArgs(args, false));
            serial.Start();
            Program.Log("serial " + serial.radar.Model + " (type " + serial.radar.Type + ") on " + path);
            return serial;
        }

        public void Start()
        {
            new Thread(Run) { IsBackground = true }.Start();
        }

        /// <summary>Stops sending; a read in progress ends when the pty pair goes away.</summary>
        public void Stop()
        {
            stopped = true;
        }

        private void Run()
        {
            Program.OnPty(path, () => stopped, (input, output) =>
            {
                writer = output;
                Thread reader = new Thread(() => Read(input)) { IsBackground = true };
                reader.Start();
                // The first frame waits an interval, so what the program wrote on opening
                // is answered first.
                while (!stopped && reader.IsAlive)
                {
                    Thread.Sleep(Interval);
                    Send(radar.NextFrame());
                }
            });
        }

        /// <summary>Reads frames until the pty goes away; logs and applies each message, sends the answers.</summary>
        private void Read(FileStream input)
        {
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[4096];
            try
            {
                int count;
                while ((count = input.Read(chunk, 0, chunk.Length)) > 0)
                {
                    buffer.AddRange(chunk.Take(count));
                    while (buffer.Count >= 14)
                    {
                        if (buffer[0] != 0xAA || buffer[1] != 0xAA || buffer[12] != 0x55 || buffer[13] != 0x55)
                        {
                            buffer.RemoveAt(0);
                            continue;
                        }
                        Message m = new Message(buffer[2] | buffer[3] << 8, buffer.GetRange(4, 8).ToArray());
                        buffer.RemoveRange(0, 14);
                        Program.Log("serial received " + m);
                        if (!stopped)
                            Send(radar.Receive(m));
                    }
                }
            }
            catch (Exception)
            {
                // The pty went away.
            }
        }

        private void Send(List<Message> messages)
        {
            List<byte> bytes = new List<byte>();
            foreach (Message m in messages)
            {
                bytes.AddRange(new byte[] { 0xAA, 0xAA, (byte)m.Id, (byte)(m.Id >> 8) });
                bytes.AddRange(m.Data);
                bytes.AddRange(new byte[] { 0x55, 0x55 });
            }
            lock (writeLock)
            {
                writer.Write(bytes.ToArray(), 0, bytes.Count);
                writer.Flush();
            }
        }
    }
}
