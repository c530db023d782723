using System.Runtime.InteropServices;

namespace NanoradarLib
{
    /// <summary>
    /// The USB-CAN adapter through the VCI_* functions of its driver: one adapter, one channel.
    /// </summary>
    public static class Can_Functionl
    {
        /// <summary>
        /// Index of the CAN baud rate, as text: the main window's list, 0 = 125K, 1 = 250K,
        /// 2 = 500K, 3 = 1M. The baud rate dialog's lists (250K/500K/1M) pass their own index.
        /// </summary>
        public static string str_BaudIndex = "0";
        public static uint str_DevType = 4;
        public static uint str_DevIndex = 0;
        public static uint str_CanIndex = 0;

        /// <summary>Bus timing registers (SJA1000, 16 MHz) for 125K, 250K, 500K and 1M.</summary>
        private static readonly byte[,] Timing = { { 0x03, 0x1C }, { 0x01, 0x1C }, { 0x00, 0x1C }, { 0x00, 0x14 } };

        [StructLayout(LayoutKind.Sequential)]
        private struct VCI_INIT_CONFIG
        {
            public uint AccCode;
            public uint AccMask;
            public uint Reserved;
            public byte Filter;
            public byte Timing0;
            public byte Timing1;
            public byte Mode;
        }

        /// <summary>One CAN frame.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct VCI_CAN_OBJ
        {
            public uint ID;
            public uint TimeStamp;
            public byte TimeFlag;
            public byte SendType;
            public byte RemoteFlag;
            public byte ExternFlag;
            public byte DataLen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Data;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserved;
        }

        [DllImport("ControlCAN.dll")]
        private static extern uint VCI_OpenDevice(uint DeviceType, uint DeviceInd, uint Reserved);

        [DllImport("ControlCAN.dll")]
        private static extern uint VCI_CloseDevice(uint DeviceType, uint DeviceInd);

        [DllImport("ControlCAN.dll")]
        private static extern uint VCI_InitCAN(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_INIT_CONFIG pInitConfig);

        [DllImport("ControlCAN.dll")]
        private static extern uint VCI_StartCAN(uint DeviceType, uint DeviceInd, uint CANInd);

        [DllImport("ControlCAN.dll")]
        private static extern uint VCI_Transmit(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_CAN_OBJ pSend, uint Len);

        [DllImport("ControlCAN.dll")]
        private static extern uint VCI_Receive(uint DeviceType, uint DeviceInd, uint CANInd, [Out] VCI_CAN_OBJ[] pReceive, uint Len, int WaitTime);

        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_GetReceiveNum(uint DeviceType, uint DeviceInd, uint CANInd);

        [DllImport("ControlCAN.dll")]
        public static extern uint VCI_ClearBuffer(uint DeviceType, uint DeviceInd, uint CANInd);

        /// <summary>Opens the adapter and starts its channel at the baud rate str_BaudIndex names.</summary>
        public static bool Connect()
        {
            int index;
            if (!int.TryParse(str_BaudIndex, out index) || index < 0 || index >= Timing.GetLength(0))
                return false;
            if (VCI_OpenDevice(str_DevType, str_DevIndex, 0) != 1)
                return false;
            VCI_INIT_CONFIG config = new VCI_INIT_CONFIG { AccCode = 0, AccMask = 0xFFFFFFFF, Filter = 1, Timing0 = Timing[index, 0], Timing1 = Timing[index, 1], Mode = 0 };
            if (VCI_InitCAN(str_DevType, str_DevIndex, str_CanIndex, ref config) != 1 || VCI_StartCAN(str_DevType, str_DevIndex, str_CanIndex) != 1)
            {
                Close();
                return false;
            }
            return true;
        }

        /// <summary>Releases the adapter (nothing happens when it is not open).</summary>
        public static void Close()
        {
            VCI_CloseDevice(str_DevType, str_DevIndex);
        }

        /// <summary>Sends one standard data frame of up to 8 bytes; returns the frames sent, or -1.</summary>
        public static int SendInstruction(byte[] data, uint canId)
        {
            VCI_CAN_OBJ frame = new VCI_CAN_OBJ { ID = canId, DataLen = (byte)System.Math.Min(data.Length, 8), Data = new byte[8], Reserved = new byte[3] };
            System.Array.Copy(data, frame.Data, frame.DataLen);
            return VCI_Transmit(str_DevType, str_DevIndex, str_CanIndex, ref frame, 1) == 1 ? 1 : -1;
        }

        /// <summary>Takes the frames waiting in the adapter, waiting up to waitMs for one when none waits.</summary>
        public static VCI_CAN_OBJ[] Receive(int waitMs)
        {
            VCI_CAN_OBJ[] frames = new VCI_CAN_OBJ[System.Math.Max(1u, VCI_GetReceiveNum(str_DevType, str_DevIndex, str_CanIndex))];
            uint count = VCI_Receive(str_DevType, str_DevIndex, str_CanIndex, frames, (uint)frames.Length, waitMs);
            System.Array.Resize(ref frames, (int)System.Math.Min(count, (uint)frames.Length));
            return frames;
        }
    }
}
