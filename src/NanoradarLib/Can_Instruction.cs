using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using TaltaVel.Model;

namespace NanoradarLib
{
    /// <summary>
    /// CAN requests to a radar and the replies they wait for, over the adapter Can_Functionl
    /// opened. The radar's address sits in bits 4-7 of an id; masked with 0x0F0F an id names the
    /// message whatever the address. A command whose byte 0 has bit 2 set (0x84, 0x85, 0x8C, 0xFF)
    /// is a command to the radar, not a configuration write (whose flags are 0x02, 0x08, 0x80).
    /// </summary>
    public static class Can_Instruction
    {
        /// <summary>Asks for the radar's version; the radar at that address answers on 0x400 + address.</summary>
        public static byte[] Ins_Edition = { 0x84, 0, 0, 0, 0, 0, 0, 0 };
        /// <summary>Restarts the radar into its working mode with the settings it stored (0x8C then 0xFF: a new CAN baud rate).</summary>
        public static byte[] Ins_UPMode = { 0x85, 0, 0, 0, 0, 0, 0, 0 };

        /// <summary>The radar type in byte 7 of the status message canId (0x60A), or -1 when none came in time.</summary>
        public static int ReadRadarType(uint timeoutMs, uint canId)
        {
            Can_Functionl.VCI_CAN_OBJ? frame = Wait(timeoutMs, id => (id & 0x0F0F) == canId);
            return frame.HasValue ? frame.Value.Data[7] : -1;
        }

        /// <summary>Whether a frame with exactly the id canId (a reply from that address) came in time.</summary>
        public static bool ReadNO(uint timeoutMs, uint canId)
        {
            return Wait(timeoutMs, id => id == canId).HasValue;
        }

        /// <summary>The address (id bits 4-7) of the first of the radar's messages canIds heard in time, or -1.</summary>
        public static int ReadNOMR72(int timeoutMs, uint[] canIds)
        {
            Can_Functionl.VCI_CAN_OBJ? frame = Wait(timeoutMs, id => canIds.Contains(id & 0x0F0F));
            return frame.HasValue ? (int)(frame.Value.ID >> 4) & 0x0F : -1;
        }

        /// <summary>The radar's configuration from its state message canId (0x201), laid out as the serial reply.</summary>
        public static bool ReadRadarParams(int timeoutMs, uint canId, ref RadarParams param)
        {
            Can_Functionl.VCI_CAN_OBJ? frame = Wait(timeoutMs, id => (id & 0x0F0F) == canId);
            if (!frame.HasValue)
                return false;
            byte[] d = frame.Value.Data;
            param.ID = d[4] & 0x07;
            param.Mode = (d[5] & 0x0C) >> 2;
            param.RFOnOff = d[5] & 0x07;
            param.Baud = (d[6] & 0xE0) >> 5;
            param.Sensitivity = (d[7] >> 3) & 0x07;
            param.Interface = d[7] & 0x07;
            param.SPI = (d[7] >> 6) & 0x01;
            param.Protocol = (d[7] & 0x80) >> 7;
            return true;
        }

        /// <summary>The protocol number in byte 2 (without its 0x80 flag) of the state message canId (0x201).</summary>
        public static bool ReadRadaProtocol(int timeoutMs, uint canId, ref int protocol)
        {
            Can_Functionl.VCI_CAN_OBJ? frame = Wait(timeoutMs, id => (id & 0x0F0F) == canId);
            if (frame.HasValue)
                protocol = frame.Value.Data[2] & 0x7F;
            return frame.HasValue;
        }

        /// <summary>The blind zone in cm, bytes 1-2 (big-endian) of the state message canId (0x402).</summary>
        public static bool ReadRadarBlind(int timeoutMs, uint canId, ref double blind)
        {
            Can_Functionl.VCI_CAN_OBJ? frame = Wait(timeoutMs, id => (id & 0x0F0F) == canId);
            if (frame.HasValue)
                blind = (frame.Value.Data[1] << 8) + frame.Value.Data[2];
            return frame.HasValue;
        }

        /// <summary>Reads frames for up to timeoutMs; the first whose id match accepts, or null.</summary>
        private static Can_Functionl.VCI_CAN_OBJ? Wait(long timeoutMs, Func<uint, bool> match)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Can_Functionl.VCI_CAN_OBJ[] frames = Can_Functionl.Receive(10);
                foreach (Can_Functionl.VCI_CAN_OBJ frame in frames)
                {
                    if (match(frame.ID))
                        return frame;
                }
                if (frames.Length == 0)
                    Thread.Sleep(1);
            }
            while (watch.ElapsedMilliseconds < timeoutMs);
            return null;
        }
    }
}
