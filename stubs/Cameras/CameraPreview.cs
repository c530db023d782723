// Stand-in for the camera SDK layer (a device that can't be had here), manufacturer 0.
// Declared only so far: the camera issue makes it preview.
using System;

namespace TaltaVel
{
    public class CameraPreview
    {
        public struct DataInput
        {
            public string UserName;
            public string UserPassword;
            public string UserIP;
            public int UserPort;
        }

        public int m_lUserID = -1;
        public int m_lRealHandle = -1;

        public bool Preview(DataInput input, IntPtr hWnd)
        {
            return false;
        }

        public void Stop(int userId, int realHandle)
        {
        }
    }
}
