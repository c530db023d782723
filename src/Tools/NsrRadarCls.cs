/*
 * Copies the state of an SDK NsrRadar into a plain object with settable properties, turning the
 * radar's type enum into a display name. The naming depends on the RadarType configuration key,
 * which is read again on every conversion.
 */
using NanoradarLib;
using System;
using System.Drawing;
using System.Net;
using NsrRadarSdk;
using NsrRadarSdk.NsrTypes;

namespace TaltaVel.Tools
{
    public class NsrRadarCls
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
        public string Type { get; set; }

        /// <summary>
        /// Each property is read from radar once here, so values such as Online or MissHeartCount
        /// do not follow later changes on the radar object. Type is the only value converted.
        /// </summary>
        public NsrRadarCls(NsrRadar radar)
        {
            this.DevAddress = radar.DevAddress;
            this.FirmwareVersion = radar.FirmwareVersion;
            this.HeartTime = radar.HeartTime;
            this.Ip = radar.Ip;
            this.MacAddress = radar.MacAddress;
            this.MissHeartCount = radar.MissHeartCount;
            this.Online = radar.Online;
            this.Port = radar.Port;
            this.PtsAlarmAreaVertices = radar.PtsAlarmAreaVertices;
            this.RadarEndPoint = radar.RadarEndPoint;
            this.Type = GetRadarTypeName(radar.Type);
        }

        /// <summary>
        /// Maps the four known models to a name prefixed SP when the setting is 1 and NSR for any
        /// other value; for example RT_nsr300w gives SP300W under 1 and NSR300W under 0.
        /// </summary>
        private string GetRadarTypeName(RadarType type)
        {
            // The key defaults to "0"; int.Parse throws FormatException if the stored value is not
            // an integer, and the constructor then fails with it.
            int show_radar_type = int.Parse(ConfigXML.GetKeyString("RadarType", "0"));
            switch (type)
            {
                case RadarType.RT_nsr100: /*100*/
                    if (show_radar_type == 1)
                        return "SP100";
                    else
                        return "NSR100";
                    
                case RadarType.RT_nsr100w: /*100w*/
                    if (show_radar_type == 1)
                        return "SP100W";
                    else
                        return "NSR100W";
                    
                case RadarType.RT_nsr300w: /*300w*/
                    if (show_radar_type == 1)
                        return "SP300W";
                    else
                        return "NSR300W";
                    
                case RadarType.RT_nsr150: /*150*/
                    if (show_radar_type == 1)
                        return "SP150";
                    else
                        return "NSR150";
                   
                // Any other model falls back to its enum member name, unaffected by the setting.
                default:
                    return type.ToString();
                    
            }
        }
    }
}
