// Stand-in for the camera SDK layer (a device that can't be had here), manufacturer 1.
// Declared only so far: the camera issue makes it preview.
using System;

namespace TaltaVel
{
    public class Camera_DAHUA
    {
        public struct DataInput
        {
            public string UserName;
            public string UserPassword;
            public string UserIP;
            public int UserPort;
        }

        public static IntPtr Login(DataInput input, IntPtr hWnd)
        {
            return IntPtr.Zero;
        }

        public static void Logout(IntPtr loginId)
        {
        }
    }
}
