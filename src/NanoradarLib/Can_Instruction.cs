using TaltaVel.Model;

namespace NanoradarLib
{
    /// <summary>
    /// CAN requests to a radar and the replies they wait for.
    /// Declared only so far: the CAN issue makes it talk to the radar.
    /// </summary>
    public static class Can_Instruction
    {
        public static byte[] Ins_Edition = new byte[8];
        public static byte[] Ins_UPMode = new byte[8];

        public static int ReadRadarType(uint timeoutMs, uint canId)
        {
            return -1;
        }

        public static bool ReadNO(uint timeoutMs, uint canId)
        {
            return false;
        }

        public static int ReadNOMR72(int timeoutMs, uint[] canIds)
        {
            return -1;
        }

        public static bool ReadRadarParams(int timeoutMs, uint canId, ref RadarParams param)
        {
            return false;
        }

        public static bool ReadRadaProtocol(int timeoutMs, uint canId, ref int protocol)
        {
            return false;
        }

        public static bool ReadRadarBlind(int timeoutMs, uint canId, ref double blind)
        {
            return false;
        }
    }
}
