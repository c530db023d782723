// Stand-in for the radar's side of a firmware upgrade, on the far end of its own socat pty pair:
// takes the frames of the upgrade library's stand-in (layout at the top of
// stubs/native/DSP28335_Upgrade_Online.c), answers each with 06 (taken) or 15 (refused) and prints
// the size and checksum of each file it received. Option: --upgrade-serial <far end of the pair>
// (the part runs only with it).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace RadarStandIn
{
    public class Upgrader
    {
        private readonly string path;
        private volatile bool stopped;
        private List<byte> file = new List<byte>();

        /// <summary>Size and checksum of the last file received whole (-1 before).</summary>
        public long Size { get; private set; } = -1;
        public uint Checksum { get; private set; }

        public Upgrader(string path)
        {
            this.path = path;
        }

        /// <summary>Starts the upgrade part given by the options, or nothing without --upgrade-serial.</summary>
        public static Upgrader Start(string[] args)
        {
            string path = Program.Arg(args, "--upgrade-serial", null);
            if (path == null)
                return null;
            Upgrader upgrader = new Upgrader(path);
            new Thread(upgrader.Run) { IsBackground = true }.Start();
            Program.Log("upgrade on " + path);
            return upgrader;
        }

        /// <summary>Stops answering; a read in progress ends when the pty pair goes away.</summary>
        public void Stop()
        {
            stopped = true;
        }

        private void Run()
        {
            Program.OnPty(path, () => stopped, Read);
        }

        /// <summary>Reads frames until the pty goes away and answers each one.</summary>
        private void Read(FileStream input, FileStream output)
        {
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[4096];
            int count;
            while (!stopped && (count = input.Read(chunk, 0, chunk.Length)) > 0)
            {
                buffer.AddRange(chunk.Take(count));
                while (buffer.Count >= 6)
                {
                    if (buffer[0] != 0x55 || buffer[1] != 0xAA)
                    {
                        buffer.RemoveAt(0);
                        continue;
                    }
                    int length = buffer[3] | buffer[4] << 8;
                    if (buffer.Count < length + 6)
                        break;
                    byte[] payload = buffer.GetRange(5, length).ToArray();
                    bool sumOk = (byte)buffer.Skip(2).Take(length + 3).Sum(b => b) == buffer[length + 5];
                    byte type = buffer[2];
                    buffer.RemoveRange(0, length + 6);
                    if (!stopped)
                    {
                        output.WriteByte(sumOk && Take(type, payload) ? (byte)0x06 : (byte)0x15);
                        output.Flush();
                    }
                }
            }
        }

        /// <summary>Applies one frame whose sum is right; false refuses it.</summary>
        private bool Take(byte type, byte[] payload)
        {
            switch (type)
            {
                case 0x01:
                    file = new List<byte>();
                    Program.Log("upgrade start, " + BitConverter.ToUInt32(payload, 0) + " bytes announced");
                    return true;
                case 0x02:
                    file.AddRange(payload);
                    return true;
                case 0x03:
                    uint sum = (uint)file.Sum(b => (long)b);
                    Program.Log("upgrade received " + file.Count + " bytes, checksum 0x" + sum.ToString("X8"));
                    if (BitConverter.ToUInt32(payload, 0) != file.Count || BitConverter.ToUInt32(payload, 4) != sum)
                    {
                        Program.Log("upgrade refused: the end frame announces " + BitConverter.ToUInt32(payload, 0) + " bytes, checksum 0x" + BitConverter.ToUInt32(payload, 4).ToString("X8"));
                        return false;
                    }
                    Size = file.Count;
                    Checksum = sum;
                    return true;
                default:
                    return false;
            }
        }
    }
}
