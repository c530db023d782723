// Stand-in for a CAN radar (CAR70, CAR28F, MR72 over CAN) on the CAN bus stand-in: UDP on
// 127.0.0.1, one frame a datagram (layout at the top of stubs/native/ControlCAN.c), the adapter
// on port 17200, the radar on 17201. It carries a Radar's messages, a frame every 100 ms, at its
// own bit rate and hears only frames sent at that rate. Besides the Radar's own messages it
// answers the commands (byte 0 with bit 2 set) sent to 0x200 + its address: 0x84 version
// (answered on 0x400 + address), 0x8C new CAN baud rate (byte 1: 0 125K, 1 250K, 2 500K, 3 1M),
// 0xFF store it, 0x85 restart (at the stored rate). Writes to another address are not for it. It
// prints every frame it hears.
// Options: --can <bit rate> (the part runs only with it, e.g. 500000), --can-id <address 0-7> (0),
// and the Radar's options (--model, --type, --frames).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace RadarStandIn
{
    public class CanRadar
    {
        private static readonly int[] Rates = { 125000, 250000, 500000, 1000000 };
        private const int Port = 17200, Interval = 100;

        /// <summary>The bit rate the radar runs at.</summary>
        public int Bitrate;
        /// <summary>Every frame heard, in order.</summary>
        public readonly List<Message> Received = new List<Message>();

        private readonly Radar radar;
        private readonly UdpClient udp;
        private readonly IPEndPoint adapter;
        private volatile bool stopped;
        private int address, pendingRate = -1, storedRate = -1;

        public CanRadar(Radar radar, int bitrate, int id)
        {
            this.radar = radar;
            Bitrate = bitrate;
            adapter = new IPEndPoint(IPAddress.Loopback, Port);
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, Port + 1));
            // The radar's ID, set as a configuration write sets it.
            address = (radar.Receive(new Message(0x200, new byte[] { 0x02, 0, 0, 0, (byte)id, 0, 0, 0 }))[0].Id >> 4) & 0x0F;
        }

        /// <summary>Starts the CAN radar given by the options, or nothing without --can.</summary>
        public static CanRadar Start(string[] args)
        {
            string rate = Program.Arg(args, "--can", null);
            if (rate == null)
                return null;
            CanRadar can = new CanRadar(Radar.FromArgs(args, true), int.Parse(rate), int.Parse(Program.Arg(args, "--can-id", "0")));
            new Thread(can.Listen) { IsBackground = true }.Start();
            new Thread(can.Talk) { IsBackground = true }.Start();
            Program.Log("CAN " + can.radar.Model + " (type " + can.radar.Type + ", address " + can.address + ") at " + rate + " bit/s on UDP " + (Port + 1) + ", adapter on " + Port);
            return can;
        }

        public void Stop()
        {
            stopped = true;
            udp.Close();
        }

        private void Talk()
        {
            while (!stopped)
            {
                Thread.Sleep(Interval);
                Send(radar.NextFrame());
            }
        }

        private void Listen()
        {
            IPEndPoint from = null;
            while (!stopped)
            {
                byte[] d;
                try
                {
                    d = udp.Receive(ref from);
                }
                catch (Exception)
                {
                    continue;
                }
                if (d.Length != 19)
                    continue;
                int rate = BitConverter.ToInt32(d, 0);
                if (rate != Bitrate)
                {
                    Program.Log("CAN bus error: a frame sent at " + rate + " bit/s (the radar runs at " + Bitrate + ")");
                    continue;
                }
                Message m = new Message(BitConverter.ToInt32(d, 4), d.Skip(11).Take(8).ToArray());
                lock (Received)
                    Received.Add(m);
                Program.Log("CAN received " + m + ((m.Id & 0x7FF) == 0x6E0 ? " (vehicle speed " + m.Data[0] + ")" : ""));
                Send(Answer(m));
            }
        }

        /// <summary>What the radar does with a frame heard; returns its answer.</summary>
        private List<Message> Answer(Message m)
        {
            int kind = m.Id & 0x70F;
            if ((kind == 0x200 || kind == 0x401) && ((m.Id >> 4) & 0x0F) != address)
                return new List<Message>();
            if (kind != 0x200 || (m.Data[0] & 0x04) == 0)
                return radar.Receive(m);
            switch (m.Data[0])
            {
                case 0x84:
                    return new List<Message> { new Message(0x400 | address << 4, new byte[] { 0x84, 1, 0, 0, 0, 0, 0, 0 }) };
                case 0x8C:
                    pendingRate = m.Data[1] < Rates.Length ? m.Data[1] : -1;
                    break;
                case 0xFF:
                    storedRate = pendingRate;
                    break;
                case 0x85:
                    if (storedRate >= 0)
                        Bitrate = Rates[storedRate];
                    Program.Log("CAN radar restarted at " + Bitrate + " bit/s");
                    break;
            }
            return new List<Message>();
        }

        private void Send(List<Message> messages)
        {
            foreach (Message m in messages)
            {
                address = (m.Id >> 4) & 0x0F;
                byte[] d = new byte[19];
                BitConverter.GetBytes(Bitrate).CopyTo(d, 0);
                BitConverter.GetBytes(m.Id).CopyTo(d, 4);
                d[10] = 8;
                m.Data.CopyTo(d, 11);
                try
                {
                    udp.Send(d, d.Length, adapter);
                }
                catch (Exception)
                {
                    // Stopped, or nothing listening.
                }
            }
        }
    }
}
