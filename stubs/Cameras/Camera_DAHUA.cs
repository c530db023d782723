// Stand-in for the camera SDK layer (a device that can't be had here), manufacturer 1: login
// succeeds only when the camera's TCP port answers, then its window shows a placeholder frame
// naming the camera (CameraLink); Logout clears the frame and closes the connection.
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

        /// <summary>Logs in and shows the camera's picture in hWnd; the login handle, or IntPtr.Zero.</summary>
        public static IntPtr Login(DataInput input, IntPtr hWnd)
        {
            int login = CameraLink.Login(input.UserIP, input.UserPort);
            if (login < 0) return IntPtr.Zero;
            if (CameraLink.Preview(login, hWnd, "Dahuatech camera\n" + input.UserName + "@" + input.UserIP + ":" + input.UserPort + "\n(placeholder frame)") >= 0) return new IntPtr(login);
            CameraLink.Logout(login);
            return IntPtr.Zero;
        }

        public static void Logout(IntPtr loginId)
        {
            CameraLink.Logout(loginId.ToInt32());
        }
    }
}
