// Stand-in for the network radar SDK (outside code that can't be had here): its data types.
using System;
using System.Drawing;

namespace NsrRadarSdk.NsrTypes
{
    public enum RVS_DeviceAddress
    {
    }

    public enum RadarType { RT_nsr100, RT_nsr100w, RT_nsr300w, RT_nsr150 }

    public interface IRvs_Target
    {
        uint Id { get; }
        uint Type { get; }
        float X { get; }
        float Y { get; }
        float Distance { get; }
        float AzimuthAngle { get; }
        float Snr { get; }
    }

    /// <summary>One target of a 09 frame: id u16, type u8, then x, y, distance, azimuth, snr as float32.</summary>
    internal class RvsTarget : IRvs_Target
    {
        public uint Id { get; }
        public uint Type { get; }
        public float X { get; }
        public float Y { get; }
        public float Distance { get; }
        public float AzimuthAngle { get; }
        public float Snr { get; }

        public RvsTarget(byte[] data, int at)
        {
            Id = BitConverter.ToUInt16(data, at);
            Type = data[at + 2];
            X = BitConverter.ToSingle(data, at + 3);
            Y = BitConverter.ToSingle(data, at + 7);
            Distance = BitConverter.ToSingle(data, at + 11);
            AzimuthAngle = BitConverter.ToSingle(data, at + 15);
            Snr = BitConverter.ToSingle(data, at + 19);
        }
    }

    public class RVS_Target_List
    {
        public int TargetNum { get; set; }
        public IRvs_Target[] Targets { get; internal set; } = new IRvs_Target[0];
    }

    public struct RVS_PARAM_BROADCAST
    {
    }

    public struct RVS_PARAM_HEART
    {
        public byte time;
    }

    public struct RVS_PARAM_BUZZERSET
    {
        public bool IsOpen { get; set; }
    }

    public struct RVS_RadarVersion
    {
        public string FirmwareVersion { get; set; }
        public string AlgorithmVersion { get; set; }
        public string FpgaVersion { get; set; }
    }

    public struct rvs_PARAM_STATUS
    {
        public byte addr;
        public RVS_PARAM_HEART heart;
        public RVS_PARAM_BUZZERSET bee;
        public RVS_RadarVersion radarVerInfo;
    }
}
