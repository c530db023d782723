namespace NanoradarLib
{
    /// <summary>
    /// The USB-CAN adapter through the VCI_* functions of its driver.
    /// Declared only so far: the CAN issue makes it open the adapter.
    /// </summary>
    public static class Can_Functionl
    {
        /// <summary>Index of the CAN baud rate in the link's list, as text.</summary>
        public static string str_BaudIndex = "0";
        public static uint str_DevType = 4;
        public static uint str_DevIndex = 0;
        public static uint str_CanIndex = 0;

        public static bool Connect()
        {
            return false;
        }

        public static void Close()
        {
        }

        public static int SendInstruction(byte[] data, uint canId)
        {
            return -1;
        }

        public static uint VCI_GetReceiveNum(uint devType, uint devIndex, uint canIndex)
        {
            return 0;
        }

        public static uint VCI_ClearBuffer(uint devType, uint devIndex, uint canIndex)
        {
            return 0;
        }
    }
}
