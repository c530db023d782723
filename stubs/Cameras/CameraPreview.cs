// Stand-in for the camera SDK layer (a device that can't be had here), manufacturer 0: login and
// preview succeed only when the camera's TCP port answers, then its window shows a placeholder
// frame naming the camera (CameraLink); Stop clears the frame and closes the connection.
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

        /// <summary>Logs in and shows the camera's picture in hWnd; false when either fails.</summary>
        public bool Preview(DataInput input, IntPtr hWnd)
        {
            m_lUserID = CameraLink.Login(input.UserIP, input.UserPort);
            if (m_lUserID < 0) return false;
            m_lRealHandle = CameraLink.Preview(m_lUserID, hWnd, "Hikvision camera\n" + input.UserName + "@" + input.UserIP + ":" + input.UserPort + "\n(placeholder frame)");
            if (m_lRealHandle >= 0) return true;
            Stop(m_lUserID, m_lRealHandle);
            return false;
        }

        public void Stop(int userId, int realHandle)
        {
            CameraLink.StopPreview(realHandle);
            CameraLink.Logout(userId);
            m_lUserID = -1;
            m_lRealHandle = -1;
        }
    }
}
