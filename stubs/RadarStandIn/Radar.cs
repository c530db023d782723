// Stand-in for a radar's own behaviour (SP15, NRA15, MR72 and the other models), whatever link
// carries it: a message is an 11-bit id and 8 payload bytes. The radar keeps its state, applies
// the writes the program's dialogs send (0x200 configuration, 0x401 blind zone or region), reports
// that state (0x201, 0x400 / 0x402) and repeats the target frames of a text file that the user
// writes, ending each frame with its status message 0x60A (radar type in payload byte 7). Every
// id it sends carries its radar ID (address) in bits 4-6. The links (SerialRadar, ...) frame
// and carry the messages.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace RadarStandIn
{
    /// <summary>One message: an 11-bit id and 8 payload bytes.</summary>
    public struct Message
    {
        public int Id;
        public byte[] Data;

        public Message(int id, byte[] data)
        {
            Id = id;
            Data = data;
        }

        public override string ToString()
        {
            return Id.ToString("X3") + " " + string.Join(" ", Data.Select(b => b.ToString("X2")));
        }
    }

    public class Radar
    {
        /// <summary>Type codes reported in 0x60A byte 7: the models' places in the program's radar list.</summary>
        private static readonly string[] Models = { "CAR70", "CAR28F", "SP15", "NRA15", "MR72" };

        public readonly string Model;
        public readonly int Type;
        private readonly bool canLink;
        private readonly List<List<Message>> frames;
        private int next;
        private DateTime stateSent = DateTime.MinValue;

        // Configuration, as 0x201 reports it.
        private int radarId, mode, rf, sensitivity, outputProtocol, baud, spi;
        // Protocol number (ProtocolSetForm), reported in 0x201 byte 2.
        private int protocol;
        // Last blind-zone or region write (0x401 payload).
        private byte[] area;

        /// <summary>
        /// canLink: the radar sits on CAN (else on a serial line): it then reports its region in
        /// 0x402 (else 0x400) and switches only to CAN protocols (numbers 16 and up; else 0-15).
        /// </summary>
        public Radar(string model, int type, string framesFile, bool canLink)
        {
            Model = model;
            Type = type;
            this.canLink = canLink;
            frames = ReadFrames(framesFile);
            // MR72 and NRA15 start with their blind zone on at 100 cm; the others with a region
            // 5..40 m ahead, 3 m to either side.
            area = IsBlindModel ? new byte[] { 0x80, 0x00, 0x64, 0, 0, 0, 0, 0 } : Region(5, -3, 40, 3);
        }

        /// <summary>Radar from the options --model (SP15), --type (the model's code) and --frames (targets.txt beside the exe).</summary>
        public static Radar FromArgs(string[] args, bool canLink)
        {
            string model = Program.Arg(args, "--model", "SP15");
            int type = int.Parse(Program.Arg(args, "--type", Math.Max(0, Array.IndexOf(Models, model)).ToString()));
            string frames = Program.Arg(args, "--frames", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "targets.txt"));
            return new Radar(model, type, frames, canLink);
        }

        /// <summary>MR72 and NRA15 keep a blind zone, which both links report in 0x402 (as the blind dialog and the main window read it).</summary>
        private bool IsBlindModel
        {
            get { return Model == "MR72" || Model == "NRA15"; }
        }

        /// <summary>
        /// Frames file: one message a line, "&lt;id hex&gt; &lt;8 payload bytes hex&gt;" (e.g.
        /// "70C 01 28 03 E8 2D 03 84 8F"); a line "--" ends a frame; "#" starts a comment.
        /// </summary>
        public static List<List<Message>> ReadFrames(string path)
        {
            List<List<Message>> result = new List<List<Message>>();
            List<Message> frame = new List<Message>();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                if (line == "--")
                {
                    result.Add(frame);
                    frame = new List<Message>();
                }
                else if (line.Length > 0)
                {
                    string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length != 9)
                        throw new FormatException(path + ": a message is an id and 8 bytes: " + raw);
                    frame.Add(new Message(int.Parse(parts[0], NumberStyles.HexNumber),
                        parts.Skip(1).Select(p => byte.Parse(p, NumberStyles.HexNumber)).ToArray()));
                }
            }
            if (frame.Count > 0)
                result.Add(frame);
            return result;
        }

        /// <summary>
        /// The next frame of the file, then (at most once a second) the state, then the status
        /// message 0x60A that ends the frame.
        /// </summary>
        public List<Message> NextFrame()
        {
            lock (this)
            {
                List<Message> list = frames.Count > 0 ? frames[next++ % frames.Count].Select(Own).ToList() : new List<Message>();
                if ((DateTime.Now - stateSent).TotalMilliseconds >= 1000)
                    list.AddRange(State());
                list.Add(Own(new Message(0x60A, new byte[] { 0, 0, 0, 0, 0, 0, 0, (byte)Type })));
                return list;
            }
        }

        /// <summary>0x201 configuration state and the blind zone or region state.</summary>
        public List<Message> State()
        {
            lock (this)
            {
                stateSent = DateTime.Now;
                byte[] config = new byte[8];
                config[2] = (byte)(0x80 | protocol);
                config[4] = (byte)(radarId & 7);
                config[5] = (byte)((mode & 3) << 2 | rf);
                config[6] = (byte)((baud & 7) << 5);
                config[7] = (byte)(outputProtocol << 7 | spi << 6 | (sensitivity & 7) << 3);
                int areaId = IsBlindModel || canLink ? 0x402 : 0x400;
                return new List<Message> { Own(new Message(0x201, config)), Own(new Message(areaId, (byte[])area.Clone())) };
            }
        }

        /// <summary>Applies a message from the program; returns what the radar answers at once (its new state after a write).</summary>
        public List<Message> Receive(Message m)
        {
            lock (this)
            {
                byte[] d = m.Data;
                switch (m.Id & 0x70F)
                {
                    case 0x200:
                        // Byte 0 flags: 0x02 ID and 0x08 mode, both in byte 4.
                        if ((d[0] & 0x02) != 0)
                            radarId = d[4] & 7;
                        if ((d[0] & 0x08) != 0)
                            mode = (d[4] >> 3) & 3;
                        // RF: bit 3 of byte 5 flags it with the value in bits 0-2 (RF dialog), or
                        // bit 1 with the value in bit 0 (parameter dialog).
                        if ((d[5] & 0x08) != 0)
                            rf = d[5] & 7;
                        else if ((d[5] & 0x02) != 0)
                            rf = d[5] & 1;
                        if ((d[6] & 0x01) != 0)
                            sensitivity = (d[6] >> 1) & 7;
                        if ((d[7] & 0x08) != 0)
                            outputProtocol = (d[7] >> 2) & 1;
                        if ((d[7] & 0x10) != 0)
                            baud = (d[7] >> 5) & 3;
                        if ((d[7] & 0x02) != 0)
                            spi = d[7] & 1;
                        // Byte 2 bit 7 flags a protocol number; one this link cannot carry is
                        // refused (the state keeps the old one).
                        if ((d[2] & 0x80) != 0 && (d[2] & 0x7F) >= 16 == canLink)
                            protocol = d[2] & 0x7F;
                        return State();
                    case 0x401:
                        area = (byte[])d.Clone();
                        return State();
                    default:
                        return new List<Message>();
                }
            }
        }

        /// <summary>The message with the radar's ID in bits 4-6 of its id.</summary>
        private Message Own(Message m)
        {
            return new Message((m.Id & 0x70F) | (radarId << 4), m.Data);
        }

        /// <summary>A 0x401 region payload (corners in m: longitudinal 0.2 steps from -500, lateral 0.2 steps from -204.6).</summary>
        private static byte[] Region(double long1, double lat1, double long2, double lat2)
        {
            int a = (int)Math.Round((long1 + 500) / 0.2), b = (int)Math.Round((lat1 + 204.6) / 0.2);
            int c = (int)Math.Round((long2 + 500) / 0.2), e = (int)Math.Round((lat2 + 204.6) / 0.2);
            return new byte[] { 0, (byte)(a >> 5), (byte)((a & 0x1F) << 3 | b >> 8), (byte)b,
                (byte)(c >> 5), (byte)((c & 0x1F) << 3 | e >> 8), (byte)e, 0 };
        }
    }
}
