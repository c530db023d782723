// Stand-in for the network radar SDK (outside code that can't be had here).
// Declared only so far: the network issue makes it talk UDP and TCP to the radar.
using System;
using System.Drawing;
using System.Net;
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

        public int Timeout { get; set; }

        public void Init(int localPort, bool useTcp)
        {
        }

        public void CleanUp()
        {
        }

        public void StartReceiveBroadcast(RadarBroadcastDelegate callback)
        {
        }

        public NsrRadar CreateRadar(string ip, int port)
        {
            return new NsrRadar { Ip = ip, Port = port };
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

        public void Connect()
        {
        }

        public void DisConnect()
        {
        }

        public void SetTime(DateTime time)
        {
        }

        public bool SetIpAddress(IPAddress ip, IPAddress netmask, IPAddress gateway)
        {
            return false;
        }

        public bool GetStatus(ref rvs_PARAM_STATUS status)
        {
            return false;
        }

        public bool SetHeartTime(byte seconds)
        {
            return false;
        }

        public bool SetCoordinate(PointF[] pts)
        {
            return false;
        }
    }
}
