// Stand-in for the network radar SDK (outside code that can't be had here): NsrSdk and NsrRadar
// talk to the radar over UDP and TCP. Only the members the program calls, written from its calls.
//
// Frames, as PubClass.Send and SearchForm.UpdateRadarIp build them:
//   A5 5A 10 <addr> <cmd> <len lo> <len hi> <payload> <sum>   (sum = low byte of bytes 2.. added)
// The program sends addr FF; the radar answers a command with the same cmd and its own addr.
//   0A link      [1 = send me heartbeats and targets, 0 = stop]      answer [heartbeat seconds]
//   02 status    []        answer [addr, heartbeat, buzzer, then firmware, algorithm and FPGA
//                           versions, each one length byte and ASCII]
//   03 corners   []        answer [4 x (x, y) float32 little endian, metres]
//   04 address   [ip 4, mask 4, gateway 4]       answer [0 done, 1 refused]
//   05 heartbeat [seconds]                       answer [0 done, 1 refused]
//   06 corners   [4 x (x, y) float32]            answer [0 done, 1 refused]
//   07 clock     [year lo, year hi, month, day, hour, minute, second]   answer [0]
// Sent by the radar on its own:
//   01 announcement, to the SDK's local port: [type, addr, mac 6, ip 4, port lo, port hi,
//      heartbeat, firmware ASCII]
//   08 heartbeat [] every heartbeat period, 09 targets [count lo, count hi, count x (id u16,
//      type u8, x, y, distance, azimuth, snr float32)], both to a linked client.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NsrRadarSdk.NsrTypes;

namespace NsrRadarSdk
{
    public class NsrSdk
    {
        public delegate void RadarConnectionStateDelegate(NsrRadar radar, bool online);
        public delegate void TargetDetectDelegate(NsrRadar radar, RVS_Target_List targetList);
        public delegate void RadarBroadcastDelegate(NsrRadar radar, ref RVS_PARAM_BROADCAST info);

        public static NsrSdk Instance { get; } = new NsrSdk();

        public event RadarConnectionStateDelegate RadarOnlineStateChanged;
        public event TargetDetectDelegate TargetDetect;

        /// <summary>Milliseconds to wait for an answer; also how long an announced radar stays online.</summary>
        public int Timeout { get; set; } = 1000;

        internal UdpClient Udp;
        internal bool UseTcp;
        private RadarBroadcastDelegate broadcast;
        private readonly List<NsrRadar> radars = new List<NsrRadar>();
        private readonly Dictionary<string, NsrRadar> announced = new Dictionary<string, NsrRadar>();

        /// <summary>Opens the local UDP port (replies and announcements arrive there); a second call keeps it.</summary>
        public void Init(int localPort, bool useTcp)
        {
            UseTcp = useTcp;
            if (Udp != null)
                return;
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Any, localPort));
            udp.Client.ReceiveTimeout = 250;
            Udp = udp;
            new Thread(() => Receive(udp)) { IsBackground = true }.Start();
        }

        /// <summary>Stops listening, closes every link and forgets every radar.</summary>
        public void CleanUp()
        {
            broadcast = null;
            NsrRadar[] created;
            lock (radars)
            {
                created = radars.ToArray();
                radars.Clear();
                announced.Clear();
            }
            foreach (NsrRadar radar in created)
                radar.DisConnect();
            if (Udp != null)
                Udp.Close();
            Udp = null;
        }

        public void StartReceiveBroadcast(RadarBroadcastDelegate callback)
        {
            broadcast = callback;
        }

        public NsrRadar CreateRadar(string ip, int port)
        {
            NsrRadar radar = new NsrRadar { Ip = ip, Port = port };
            lock (radars)
                radars.Add(radar);
            return radar;
        }

        private NsrRadar[] Created()
        {
            lock (radars)
                return radars.ToArray();
        }

        private void Receive(UdpClient udp)
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            while (Udp == udp)
            {
                Watch();
                byte[] data;
                try
                {
                    data = udp.Receive(ref from);
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (byte[] frame in NsrFrame.Take(new List<byte>(data)))
                {
                    try
                    {
                        if (frame[4] == 0x01)
                            Announced(frame);
                        else
                            foreach (NsrRadar radar in Created())
                                if (radar.OverUdp && from.Equals(radar.RadarEndPoint))
                                    radar.Handle(frame);
                    }
                    catch (Exception)
                    {
                        // A frame too short for its command is dropped.
                    }
                }
            }
        }

        /// <summary>An announced radar goes offline after Timeout ms of silence.</summary>
        private void Watch()
        {
            NsrRadar[] heard;
            lock (radars)
                heard = announced.Values.ToArray();
            foreach (NsrRadar radar in heard)
                if ((DateTime.Now - radar.LastHeard).TotalMilliseconds > Timeout)
                    radar.SetOnline(false);
        }

        private void Announced(byte[] frame)
        {
            RadarBroadcastDelegate callback = broadcast;
            if (callback == null)
                return;
            byte[] p = NsrFrame.Payload(frame);
            string ip = new IPAddress(p.Skip(8).Take(4).ToArray()).ToString();
            NsrRadar radar;
            lock (radars)
                if (!announced.TryGetValue(ip, out radar))
                    announced[ip] = radar = new NsrRadar { Ip = ip };
            radar.Type = (RadarType)p[0];
            radar.DevAddress = (RVS_DeviceAddress)p[1];
            radar.MacAddress = string.Join(":", p.Take(8).Skip(2).Select(b => b.ToString("X2")));
            radar.Port = p[12] | p[13] << 8;
            radar.RadarEndPoint = new IPEndPoint(IPAddress.Parse(ip), radar.Port);
            radar.HeartTime = p[14];
            radar.FirmwareVersion = Encoding.ASCII.GetString(p, 15, p.Length - 15);
            radar.Heard();
            RVS_PARAM_BROADCAST info = new RVS_PARAM_BROADCAST();
            callback(radar, ref info);
        }

        internal void OnlineChanged(NsrRadar radar)
        {
            RadarOnlineStateChanged?.Invoke(radar, radar.Online);
        }

        internal TargetDetectDelegate TargetHandlers()
        {
            return TargetDetect;
        }
    }

    public class NsrRadar
    {
        public RVS_DeviceAddress DevAddress { get; set; }
        public string FirmwareVersion { get; set; }
        public int HeartTime { get; set; }
        public string Ip { get; set; }
        public string MacAddress { get; set; }
        public long MissHeartCount { get; set; }
        public bool Online { get; set; }
        public int Port { get; set; }
        public PointF[] PtsAlarmAreaVertices { get; set; }
        public IPEndPoint RadarEndPoint { get; set; }
        public RadarType Type { get; set; }

        internal bool OverUdp;
        internal DateTime LastHeard;
        private TcpClient tcp;
        private bool linked;
        private int delivering;
        private readonly byte[][] answers = new byte[256][];

        private static NsrSdk Sdk
        {
            get { return NsrSdk.Instance; }
        }

        /// <summary>Links to the radar (over a TCP connection when the SDK was set up for TCP); Online only once it answers.</summary>
        public void Connect()
        {
            RadarEndPoint = new IPEndPoint(IPAddress.Parse(Ip), Port);
            OverUdp = !Sdk.UseTcp;
            if (Sdk.UseTcp)
            {
                TcpClient client = new TcpClient();
                try
                {
                    if (!client.ConnectAsync(RadarEndPoint.Address, Port).Wait(Sdk.Timeout))
                        throw new TimeoutException();
                }
                catch (Exception)
                {
                    client.Close();
                    return;
                }
                tcp = client;
                new Thread(() => Read(client)) { IsBackground = true }.Start();
            }
            byte[] answer = Ask(0x0A, new byte[] { 1 });
            if (answer == null)
                return;
            linked = true;
            HeartTime = answer[0];
            Heard();
        }

        public void DisConnect()
        {
            if (linked)
                Ask(0x0A, new byte[] { 0 }, false);
            linked = false;
            OverUdp = false;
            TcpClient client = tcp;
            tcp = null;
            if (client != null)
                client.Close();
            SetOnline(false);
        }

        public void SetTime(DateTime time)
        {
            Ask(0x07, new byte[] { (byte)time.Year, (byte)(time.Year >> 8), (byte)time.Month, (byte)time.Day, (byte)time.Hour, (byte)time.Minute, (byte)time.Second });
        }

        public bool SetIpAddress(IPAddress ip, IPAddress netmask, IPAddress gateway)
        {
            return Done(Ask(0x04, ip.GetAddressBytes().Concat(netmask.GetAddressBytes()).Concat(gateway.GetAddressBytes()).ToArray()));
        }

        public bool GetStatus(ref rvs_PARAM_STATUS status)
        {
            byte[] s = Ask(0x02, new byte[0]);
            byte[] c = s == null ? null : Ask(0x03, new byte[0]);
            if (c == null)
                return false;
            string[] versions = new string[3];
            for (int i = 0, at = 3; i < 3; at += 1 + s[at], i++)
                versions[i] = Encoding.ASCII.GetString(s, at + 1, s[at]);
            status.addr = s[0];
            status.heart.time = s[1];
            status.bee.IsOpen = s[2] != 0;
            status.radarVerInfo = new RVS_RadarVersion { FirmwareVersion = versions[0], AlgorithmVersion = versions[1], FpgaVersion = versions[2] };
            DevAddress = (RVS_DeviceAddress)s[0];
            HeartTime = s[1];
            FirmwareVersion = versions[0];
            PtsAlarmAreaVertices = Enumerable.Range(0, 4).Select(i => new PointF(BitConverter.ToSingle(c, i * 8), BitConverter.ToSingle(c, i * 8 + 4))).ToArray();
            return true;
        }

        public bool SetHeartTime(byte seconds)
        {
            if (!Done(Ask(0x05, new byte[] { seconds })))
                return false;
            HeartTime = seconds;
            return true;
        }

        public bool SetCoordinate(PointF[] pts)
        {
            if (!Done(Ask(0x06, pts.SelectMany(p => BitConverter.GetBytes(p.X).Concat(BitConverter.GetBytes(p.Y))).ToArray())))
                return false;
            PtsAlarmAreaVertices = pts;
            return true;
        }

        private static bool Done(byte[] answer)
        {
            return answer != null && answer.Length > 0 && answer[0] == 0;
        }

        /// <summary>Sends a command and waits (Timeout) for the radar's answer to it; null when none came or sending failed.</summary>
        private byte[] Ask(byte cmd, byte[] payload, bool wait = true)
        {
            byte[] frame = NsrFrame.Build(0xFF, cmd, payload);
            lock (answers)
            {
                answers[cmd] = null;
                try
                {
                    if (tcp != null)
                        tcp.GetStream().Write(frame, 0, frame.Length);
                    else if (OverUdp)
                        Sdk.Udp.Send(frame, frame.Length, RadarEndPoint);
                    else
                        return null;
                }
                catch (Exception)
                {
                    return null;
                }
                DateTime end = DateTime.Now.AddMilliseconds(Sdk.Timeout);
                while (wait && answers[cmd] == null && DateTime.Now < end)
                    Monitor.Wait(answers, 50);
                return answers[cmd];
            }
        }

        private void Read(TcpClient client)
        {
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[4096];
            client.ReceiveTimeout = 250;
            while (tcp == client)
            {
                int n;
                try
                {
                    n = client.GetStream().Read(chunk, 0, chunk.Length);
                }
                catch (Exception)
                {
                    if (client.Connected)
                        continue;
                    n = 0;
                }
                if (n == 0)
                {
                    // The radar closed the connection.
                    linked = false;
                    SetOnline(false);
                    return;
                }
                buffer.AddRange(chunk.Take(n));
                foreach (byte[] frame in NsrFrame.Take(buffer))
                {
                    try
                    {
                        Handle(frame);
                    }
                    catch (Exception)
                    {
                        // A frame too short for its command is dropped.
                    }
                }
            }
        }

        internal void Handle(byte[] frame)
        {
            Heard();
            byte[] payload = NsrFrame.Payload(frame);
            if (frame[4] == 0x09)
            {
                RvsTarget[] targets = new RvsTarget[payload[0] | payload[1] << 8];
                for (int i = 0; i < targets.Length; i++)
                    targets[i] = new RvsTarget(payload, 2 + i * 23);
                Deliver(new RVS_Target_List { TargetNum = targets.Length, Targets = targets });
            }
            else if (frame[4] != 0x08)
                lock (answers)
                {
                    answers[frame[4]] = payload;
                    Monitor.PulseAll(answers);
                }
        }

        /// <summary>
        /// Hands a target list to TargetDetect off the receiving thread, so answers keep coming
        /// while a handler waits for the UI; lists that come while one is handled are dropped.
        /// </summary>
        private void Deliver(RVS_Target_List list)
        {
            NsrSdk.TargetDetectDelegate handler = Sdk.TargetHandlers();
            if (handler == null || Interlocked.Exchange(ref delivering, 1) == 1)
                return;
            ThreadPool.QueueUserWorkItem(s =>
            {
                try
                {
                    handler(this, list);
                }
                catch (Exception)
                {
                }
                delivering = 0;
            });
        }

        internal void Heard()
        {
            LastHeard = DateTime.Now;
            SetOnline(true);
        }

        internal void SetOnline(bool online)
        {
            if (Online == online)
                return;
            Online = online;
            Sdk.OnlineChanged(this);
        }
    }
}
