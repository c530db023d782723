// Stand-in for the camera SDK layer (devices that can't be had here): the part both camera types
// share. A login is a TCP connection to the camera's port; a preview shows a placeholder frame
// naming the camera in the window whose handle it is given, until it is stopped.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TaltaVel
{
    internal static class CameraLink
    {
        private class Play
        {
            public int Login;
            public PictureBox Box;
            public string Text;
            public EventHandler Redraw;
            public Image Frame;
        }

        private static readonly Dictionary<int, TcpClient> logins = new Dictionary<int, TcpClient>();
        private static readonly Dictionary<int, Play> plays = new Dictionary<int, Play>();
        private static int lastId = 0;

        /// <summary>Connects to the camera; the login id, or -1 when it does not answer.</summary>
        public static int Login(string ip, int port)
        {
            TcpClient client = new TcpClient();
            try
            {
                if (client.ConnectAsync(ip, port).Wait(2000))
                {
                    logins[++lastId] = client;
                    return lastId;
                }
            }
            catch (Exception)
            {
            }
            client.Close();
            return -1;
        }

        /// <summary>Shows the placeholder frame in the picture box of hWnd; the play handle, or -1.</summary>
        public static int Preview(int login, IntPtr hWnd, string text)
        {
            PictureBox box = Control.FromHandle(hWnd) as PictureBox;
            if (!logins.ContainsKey(login) || box == null) return -1;
            Play play = new Play { Login = login, Box = box, Text = text };
            play.Redraw = (s, e) => Draw(play);
            box.SizeChanged += play.Redraw;
            Draw(play);
            plays[++lastId] = play;
            return lastId;
        }

        /// <summary>Clears the frame of the play handle.</summary>
        public static void StopPreview(int handle)
        {
            Play play;
            if (!plays.TryGetValue(handle, out play)) return;
            plays.Remove(handle);
            play.Box.SizeChanged -= play.Redraw;
            if (play.Box.Image == play.Frame) play.Box.Image = null;
            if (play.Frame != null) play.Frame.Dispose();
        }

        /// <summary>Stops the login's previews and closes its connection.</summary>
        public static void Logout(int login)
        {
            TcpClient client;
            if (!logins.TryGetValue(login, out client)) return;
            foreach (KeyValuePair<int, Play> play in new List<KeyValuePair<int, Play>>(plays))
                if (play.Value.Login == login) StopPreview(play.Key);
            logins.Remove(login);
            client.Close();
        }

        private static void Draw(Play play)
        {
            Size size = play.Box.ClientSize;
            if (size.Width < 1 || size.Height < 1) return;
            Bitmap frame = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(frame))
            using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(8, size.Height / 18)))
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.Clear(Color.FromArgb(40, 44, 52));
                g.DrawRectangle(Pens.Gray, 4, 4, size.Width - 9, size.Height - 9);
                g.DrawString(play.Text, font, Brushes.White, new RectangleF(0, 0, size.Width, size.Height), centre);
            }
            // Set before the box takes it: taking an image may resize the box and redraw at once.
            Image old = play.Frame;
            play.Frame = frame;
            play.Box.Image = frame;
            if (old != null) old.Dispose();
        }
    }
}
