// Stand-in for the network radar (a device that can't be had here). It answers the frames of the
// SDK and of the program (frame table at the top of stubs/NsrRadarSdk/NsrSdk.cs) on UDP 8100,
// TCP 50000 and UDP 7773 (address changes only; it never listens on TCP 7773), all bound to its
// own address (127.0.0.1 at start); it announces itself to the SDK's port (127.0.0.1:9000) every
// second, and sends heartbeats and the targets of a text file, a frame every 100 ms and from the
// top again, to each linked client. Its settings stay in memory while it runs, so a Read shows
// what an Apply wrote; corners beyond 50 m are refused; an address change moves it to the new
// address. It prints every command it receives.
// Options: --nsr-type 0 (0 NSR100/SP100 on UDP, 1 100W, 2 300W, 3 150 on TCP)
//          --nsr-targets nsr_targets.txt (format in that file)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NsrRadarSdk;

namespace RadarStandIn
{
    public class NetworkRadar
    {
        public IPAddress Ip = IPAddress.Loopback;
        public byte Type;
        public byte Address = 0x01;
        public byte Heart = 5;
        public bool Buzzer = true;
        /// <summary>Alarm area corners A to D as x, y pairs in metres.</summary>
        public float[] Corners = { -5, 0, -5, 20, 5, 20, 5, 0 };
        /// <summary>The radar's clock as last set, null until set.</summary>
        public DateTime? Clock;
        /// <summary>Capture mode: "off", "raw" or "percent".</summary>
        public string Capture = "off";
        public int Calibrations;
        /// <summary>How many clients are linked (get heartbeats and targets).</summary>
        public int Linked
        {
            get
            {
                lock (clients)
                    return clients.Count;
            }
        }

        private const int Period = 100;
        private const float Range = 50;
        private static readonly IPEndPoint AnnounceTo = new IPEndPoint(IPAddress.Loopback, 9000);
        private readonly string targetFile;
        private readonly Dictionary<string, Action<byte[]>> clients = new Dictionary<string, Action<byte[]>>();
        private readonly List<TcpClient> connections = new List<TcpClient>();
        private UdpClient data, change;
        private TcpListener listener;
        private IPAddress moving;
        private bool running = true;

        private NetworkRadar(string[] args)
        {
            Type = byte.Parse(Program.Arg(args, "--nsr-type", "0"));
            targetFile = Program.Arg(args, "--nsr-targets", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nsr_targets.txt"));
        }

        public static NetworkRadar Start(string[] args)
        {
            NetworkRadar radar = new NetworkRadar(args);
            radar.Bind();
            new Thread(radar.Talk) { IsBackground = true }.Start();
            Program.Log("network radar type " + radar.Type + " at " + radar.Ip + " (UDP 8100, TCP 50000, UDP 7773), announcing to " + AnnounceTo + ", targets from " + radar.targetFile);
            return radar;
        }

        public void Stop()
        {
            running = false;
            Unbind();
        }

        private void Bind()
        {
            UdpClient d = new UdpClient(new IPEndPoint(Ip, 8100));
            UdpClient c = new UdpClient(new IPEndPoint(Ip, 7773));
            TcpListener l = new TcpListener(Ip, 50000);
            l.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            l.Start();
            data = d;
            change = c;
            listener = l;
            new Thread(() => Listen(d)) { IsBackground = true }.Start();
            new Thread(() => Listen(c)) { IsBackground = true }.Start();
            new Thread(() => Accept(l)) { IsBackground = true }.Start();
        }

        private void Unbind()
        {
            data?.Close();
            change?.Close();
            listener?.Stop();
            data = change = null;
            lock (clients)
            {
                clients.Clear();
                connections.ForEach(c => c.Close());
                connections.Clear();
            }
        }

        private void Listen(UdpClient udp)
        {
            udp.Client.ReceiveTimeout = 250;
            int port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            while (udp == data || udp == change)
            {
                byte[] bytes;
                try
                {
                    bytes = udp.Receive(ref from);
                }
                catch (Exception)
                {
                    continue;
                }
                IPEndPoint sender = from;
                Received(new List<byte>(bytes), "UDP " + port + " from " + sender, f => udp.Send(f, f.Length, sender));
            }
        }

        private void Accept(TcpListener l)
        {
            while (l == listener)
            {
                TcpClient client;
                try
                {
                    client = l.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                lock (clients)
                    connections.Add(client);
                string who = "TCP 50000 from " + client.Client.RemoteEndPoint;
                Program.Log("network radar: " + who + " connected");
                new Thread(() =>
                {
                    List<byte> buffer = new List<byte>();
                    byte[] chunk = new byte[4096];
                    NetworkStream stream = client.GetStream();
                    int n;
                    try
                    {
                        while ((n = stream.Read(chunk, 0, chunk.Length)) > 0)
                        {
                            buffer.AddRange(chunk.Take(n));
                            Received(buffer, who, f => stream.Write(f, 0, f.Length));
                        }
                    }
                    catch (Exception)
                    {
                    }
                    lock (clients)
                        clients.Remove(who);
                    client.Close();
                    Program.Log("network radar: " + who + " closed");
                }) { IsBackground = true }.Start();
            }
        }

        /// <summary>Takes the whole frames off the front of buffer and carries them out; bytes that start no frame with a right sum are dropped.</summary>
        private void Received(List<byte> buffer, string who, Action<byte[]> reply)
        {
            foreach (byte[] frame in NsrFrame.Take(buffer))
            {
                try
                {
                    Command(frame[4], NsrFrame.Payload(frame), who, reply);
                }
                catch (Exception ex)
                {
                    Program.Log("network radar: " + who + " command " + frame[4].ToString("X2") + " failed: " + ex.Message);
                }
            }
        }

        private void Command(byte cmd, byte[] p, string who, Action<byte[]> reply)
        {
            string said = "network radar: " + who + " ";
            switch (cmd)
            {
                case 0x0A:
                    lock (clients)
                        if (p[0] == 1)
                            clients[who] = reply;
                        else
                            clients.Remove(who);
                    Program.Log(said + (p[0] == 1 ? "link open" : "link closed"));
                    if (p[0] == 1)
                        reply(Frame(0x0A, Heart));
                    break;
                case 0x02:
                    Program.Log(said + "status read");
                    byte[] versions = new[] { "V1.2.0", "A2.1.3", "F1.0.5" }.SelectMany(v => new[] { (byte)v.Length }.Concat(Encoding.ASCII.GetBytes(v))).ToArray();
                    reply(Frame(0x02, new byte[] { Address, Heart, (byte)(Buzzer ? 1 : 0) }.Concat(versions).ToArray()));
                    break;
                case 0x03:
                    Program.Log(said + "corners read");
                    reply(Frame(0x03, Corners.SelectMany(BitConverter.GetBytes).ToArray()));
                    break;
                case 0x04:
                    Move(p, said, reply);
                    break;
                case 0x05:
                    bool heartOk = p[0] >= 1 && p[0] <= 60;
                    Program.Log(said + "heartbeat " + p[0] + " s " + (heartOk ? "set" : "refused (1..60 s)"));
                    if (heartOk)
                        Heart = p[0];
                    reply(Frame(0x05, (byte)(heartOk ? 0 : 1)));
                    break;
                case 0x06:
                    float[] corners = Enumerable.Range(0, 8).Select(i => BitConverter.ToSingle(p, i * 4)).ToArray();
                    bool inside = Enumerable.Range(0, 4).All(i => Math.Abs(corners[i * 2]) <= Range && corners[i * 2 + 1] >= 0 && corners[i * 2 + 1] <= Range);
                    Program.Log(said + "corners " + string.Join(" ", corners) + " " + (inside ? "set" : "refused (beyond " + Range + " m)"));
                    if (inside)
                        Corners = corners;
                    reply(Frame(0x06, (byte)(inside ? 0 : 1)));
                    break;
                case 0x07:
                    Clock = new DateTime(p[0] | p[1] << 8, p[2], p[3], p[4], p[5], p[6]);
                    Program.Log(said + "clock set to " + Clock.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    reply(Frame(0x07, 0));
                    break;
                case 0x23:
                    Capture = p[0] == 1 ? "raw" : p[1] == 1 ? "percent" : "off";
                    Program.Log(said + "capture " + Capture);
                    break;
                case 0xD9:
                    Calibrations++;
                    Program.Log(said + "calibration capture");
                    break;
                default:
                    Program.Log(said + "unknown command " + cmd.ToString("X2") + " [" + BitConverter.ToString(p) + "]");
                    break;
            }
        }

        /// <summary>Takes a new address (refused when the gateway lies outside the subnet) and moves there half a second after answering.</summary>
        private void Move(byte[] p, string said, Action<byte[]> reply)
        {
            IPAddress ip = new IPAddress(p.Take(4).ToArray()), mask = new IPAddress(p.Skip(4).Take(4).ToArray()), gateway = new IPAddress(p.Skip(8).Take(4).ToArray());
            byte[] m = mask.GetAddressBytes();
            bool ok = Enumerable.Range(0, 4).All(i => (ip.GetAddressBytes()[i] & m[i]) == (gateway.GetAddressBytes()[i] & m[i]));
            Program.Log(said + "address " + ip + " mask " + mask + " gateway " + gateway + (ok ? " taken" : " refused (gateway outside the subnet)"));
            reply(Frame(0x04, (byte)(ok ? 0 : 1)));
            if (!ok || ip.Equals(Ip) || ip.Equals(moving))
                return;
            moving = ip;
            new Thread(() =>
            {
                Thread.Sleep(500);
                if (!running)
                    return;
                IPAddress old = Ip;
                Unbind();
                try
                {
                    Ip = ip;
                    Bind();
                }
                catch (Exception ex)
                {
                    Program.Log("network radar: cannot take " + ip + " here (" + ex.Message + "); stays at " + old);
                    Ip = old;
                    Bind();
                }
                moving = null;
                Program.Log("network radar now at " + Ip);
            }) { IsBackground = true }.Start();
        }

        /// <summary>Announces itself every second, sends heartbeats every Heart seconds and the next target frame every period ms.</summary>
        private void Talk()
        {
            List<byte[]> frames = new List<byte[]>();
            string text = null;
            int next = 0;
            DateTime announced = DateTime.MinValue, beat = DateTime.Now;
            while (running)
            {
                if ((DateTime.Now - announced).TotalSeconds >= 1)
                {
                    announced = DateTime.Now;
                    byte[] mac = { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, (byte)(0x50 + Type) };
                    int port = Type == 0 ? 8100 : 50000;
                    // The announced firmware version is a fixed string as well, the same as the
                    // first version in a status answer, where a real radar announces the version
                    // it runs.
                    byte[] payload = new byte[] { Type, Address }.Concat(mac).Concat(Ip.GetAddressBytes()).Concat(new[] { (byte)port, (byte)(port >> 8), Heart }).Concat(Encoding.ASCII.GetBytes("V1.2.0")).ToArray();
                    byte[] frame = Frame(0x01, payload);
                    try
                    {
                        change?.Send(frame, frame.Length, AnnounceTo);
                    }
                    catch (Exception)
                    {
                    }
                }
                if ((DateTime.Now - beat).TotalSeconds >= Heart)
                {
                    beat = DateTime.Now;
                    ToClients(Frame(0x08));
                }
                if (next == 0)
                    frames = Load(ref text) ?? frames;
                if (frames.Count > 0)
                {
                    ToClients(frames[next]);
                    next = (next + 1) % frames.Count;
                }
                Thread.Sleep(Period);
            }
        }

        /// <summary>The target frames of the file, or null when it is unchanged since the last load.</summary>
        private List<byte[]> Load(ref string last)
        {
            string text = File.Exists(targetFile) ? File.ReadAllText(targetFile) : "";
            if (text == last)
                return null;
            last = text;
            List<byte[]> frames = new List<byte[]>();
            List<byte> targets = new List<byte>();
            int count = 0;
            foreach (string raw in text.Split('\n').Concat(new[] { "" }))
            {
                string line = raw.Trim();
                if (line.StartsWith("#"))
                    continue;
                if (line.Length == 0)
                {
                    if (count > 0)
                        frames.Add(Frame(0x09, new[] { (byte)count, (byte)(count >> 8) }.Concat(targets).ToArray()));
                    targets.Clear();
                    count = 0;
                    continue;
                }
                try
                {
                    string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    float x = float.Parse(f[2], CultureInfo.InvariantCulture), y = float.Parse(f[3], CultureInfo.InvariantCulture);
                    float distance = (float)Math.Sqrt(x * x + y * y), azimuth = (float)(Math.Atan2(x, y) * 180 / Math.PI);
                    byte[] target = BitConverter.GetBytes(ushort.Parse(f[0])).Concat(new[] { byte.Parse(f[1]) })
                        .Concat(new[] { x, y, distance, azimuth, float.Parse(f[4], CultureInfo.InvariantCulture) }.SelectMany(BitConverter.GetBytes)).ToArray();
                    targets.AddRange(target);
                    count++;
                }
                catch (Exception)
                {
                    Program.Log("network radar: target line skipped (want: id type x y snr): " + line);
                }
            }
            Program.Log("network radar: " + frames.Count + " target frames from " + targetFile);
            return frames;
        }

        private void ToClients(byte[] frame)
        {
            KeyValuePair<string, Action<byte[]>>[] all;
            lock (clients)
                all = clients.ToArray();
            foreach (KeyValuePair<string, Action<byte[]>> client in all)
            {
                try
                {
                    client.Value(frame);
                }
                catch (Exception)
                {
                    lock (clients)
                        clients.Remove(client.Key);
                }
            }
        }

        private byte[] Frame(byte cmd, params byte[] payload)
        {
            return NsrFrame.Build(Address, cmd, payload);
        }
    }
}
