using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using CCWin.SkinControl;
using NanoradarLib;
using Xunit;

namespace TaltaVel.Tests
{
    public class CameraTests
    {
        /// <summary>
        /// Config keys that are read back after a successful open, in the same order as the
        /// expected values in the first test.
        /// </summary>
        private static readonly string[] Settings = { "CameraManufacturer", "CameraUser", "CameraPassWord", "CameraIP" };

        [Theory]
        [InlineData(0, 8000)]
        [InlineData(1, 37777)]
        public void Open_video_shows_the_camera_locks_its_boxes_and_saves_them(int manufacturer, int port)
        {
            using (Ui.Keep(Settings))
            using (Camera camera = new Camera(port))
            using (MainForm main = Open(manufacturer))
            {
                Ui.Get<SkinTextBox>(main, "txt_Name").Text = "viewer";
                Ui.Get<SkinTextBox>(main, "txt_Pass").Text = "secret";
                Ui.Click(main, "but_Video");
                SkinButton button = Ui.Get<SkinButton>(main, "but_Video");
                Assert.NotNull(Ui.Get<PictureBox>(main, "pic_Video").Image);
                Assert.Equal(1, camera.Connections());
                Assert.Equal(Ui.Text("MainForm", "but_Video_Close"), button.Text);
                // ToArgb compares only the colour value, because Color equality also compares
                // whether a colour is a named one, so Color.Red need not equal a BackColor with
                // the same ARGB.
                Assert.Equal(Color.Red.ToArgb(), button.BaseColor.ToArgb());
                Assert.False(Ui.Get<ComboBox>(main, "cb_Manufacturer").Enabled);
                Assert.False(Ui.Get<SkinTextBox>(main, "txt_IP").Enabled);
                // Expects the manufacturer index as text, the typed user and password and the
                // address that Open typed, read in the order of Settings.
                Assert.Equal(new[] { manufacturer.ToString(), "viewer", "secret", "127.0.0.1" }, Settings.Select(k => ConfigXML.GetKeyString(k, null)));
                Ui.Click(main, "but_Video");
            }
        }

        [Fact]
        public void Empty_user_or_password_or_a_bad_IP_is_refused_with_Error7()
        {
            using (MainForm main = Open(0))
            {
                foreach (string box in new[] { "txt_Name", "txt_Pass", "txt_IP" })
                {
                    SkinTextBox text = Ui.Get<SkinTextBox>(main, box);
                    string kept = text.Text;
                    text.Text = box == "txt_IP" ? "127.0.0.300" : " ";
                    Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Ui.Message(() => Ui.Click(main, "but_Video")));
                    text.Text = kept;
                }
                // The button still offers to open, so none of the refused clicks opened the video.
                Assert.Equal(Ui.Text("MainForm", "but_Video"), Ui.Get<SkinButton>(main, "but_Video").Text);
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void A_camera_not_answering_gives_Error16(int manufacturer)
        {
            using (MainForm main = Open(manufacturer))
            {
                // No Camera listens on the manufacturer's port here, so nothing answers the
                // connection and the form must stay as it was.
                Assert.Equal(Ui.Text("ErrorInfo", "Error16"), Ui.Message(() => Ui.Click(main, "but_Video")));
                Assert.Null(Ui.Get<PictureBox>(main, "pic_Video").Image);
                Assert.True(Ui.Get<ComboBox>(main, "cb_Manufacturer").Enabled);
                Assert.Equal(Ui.Text("MainForm", "but_Video"), Ui.Get<SkinButton>(main, "but_Video").Text);
            }
        }

        [Theory]
        [InlineData(0, 8000)]
        [InlineData(1, 37777)]
        public void Close_video_clears_the_picture_unlocks_the_boxes_and_hangs_up(int manufacturer, int port)
        {
            using (Ui.Keep(Settings))
            using (Camera camera = new Camera(port))
            using (MainForm main = Open(manufacturer))
            {
                Ui.Click(main, "but_Video");
                // The second click on the same button closes what the first one opened.
                Ui.Click(main, "but_Video");
                Assert.Null(Ui.Get<PictureBox>(main, "pic_Video").Image);
                Assert.True(Ui.Get<ComboBox>(main, "cb_Manufacturer").Enabled);
                Assert.True(Ui.Get<SkinTextBox>(main, "txt_Name").Enabled);
                Assert.Equal(Ui.Text("MainForm", "but_Video"), Ui.Get<SkinButton>(main, "but_Video").Text);
                // Zero shows that the program closed its connection as well as the picture.
                Assert.Equal(0, camera.Connections());
            }
        }

        [Theory]
        [InlineData(0, 8000)]
        [InlineData(1, 37777)]
        public void Double_click_on_the_picture_opens_the_camera_window_with_its_own_preview(int manufacturer, int port)
        {
            using (Ui.Keep(Settings))
            using (Camera camera = new Camera(port))
            using (MainForm main = Open(manufacturer))
            using (CameraForm window = Preview(main))
            {
                Assert.NotNull(Ui.Get<PictureBox>(window, "PIC_Video").Image);
                // Two connections: the main window's preview still holds one, and the camera
                // window opened its own.
                Assert.Equal(2, camera.Connections());
                Ui.Click(window, "l_Close");
                Assert.True(window.IsDisposed);
                // Closing the window by l_Close drops only the window's connection, and the main
                // preview keeps its picture.
                Assert.Equal(1, camera.Connections());
                Assert.NotNull(Ui.Get<PictureBox>(main, "pic_Video").Image);
                Ui.Click(main, "but_Video");
            }
        }

        // Under Mono without a window manager WindowState reads back what X reports (Normal), so
        // the window's own flag, which button shows, tells its state.
        [Fact]
        public void The_camera_window_maximises_and_restores_by_button_and_double_click()
        {
            using (Ui.Keep(Settings))
            using (Camera camera = new Camera(8000))
            using (MainForm main = Open(0))
            using (CameraForm window = Preview(main))
            {
                SkinLabel max = Ui.Get<SkinLabel>(window, "l_Max");
                SkinLabel nor = Ui.Get<SkinLabel>(window, "l_Nor");
                Ui.Click(window, "l_Max");
                Assert.True(nor.Visible && !max.Visible);
                Ui.Click(window, "l_Nor");
                Assert.True(max.Visible && !nor.Visible);
                // The same double-click handler both maximises and restores, and each call is
                // checked by which of the two labels is visible afterwards.
                Ui.Call(window, "PIC_Video_DoubleClick", null, EventArgs.Empty);
                Assert.True(nor.Visible && !max.Visible);
                Ui.Call(window, "PIC_Video_DoubleClick", null, EventArgs.Empty);
                Assert.True(max.Visible && !nor.Visible);
                Ui.Click(window, "l_Close");
                Ui.Click(main, "but_Video");
            }
        }

        [Fact]
        public void A_second_double_click_brings_the_same_window_back()
        {
            using (Ui.Keep(Settings))
            using (Camera camera = new Camera(8000))
            using (MainForm main = Open(0))
            using (CameraForm window = Preview(main))
            {
                // The video is already open here, so Preview skips the click and only
                // double-clicks again. Single() would throw had a second CameraForm opened, and
                // the count staying at 2 shows that no new connection was made.
                Assert.Same(window, Preview(main));
                Assert.True(window.Visible);
                Assert.Equal(2, camera.Connections());
                Ui.Click(window, "l_Close");
                Ui.Click(main, "but_Video");
            }
        }

        /// <summary>The main window, shown, with the camera of the given manufacturer at 127.0.0.1.</summary>
        private static MainForm Open(int manufacturer)
        {
            MainForm main = new MainForm();
            main.Show();
            // Index 0 or 1 is the manufacturer that the tests pair with ports 8000 and 37777.
            Ui.Get<ComboBox>(main, "cb_Manufacturer").SelectedIndex = manufacturer;
            // The address where every Camera listens.
            Ui.Get<SkinTextBox>(main, "txt_IP").Text = "127.0.0.1";
            return main;
        }

        /// <summary>Opens the video (once) and double-clicks the picture; the camera window then open.</summary>
        private static CameraForm Preview(MainForm main)
        {
            // Clicks only while the button shows its open text, so a call with the video already
            // open does not close it.
            if (Ui.Get<SkinButton>(main, "but_Video").Text == Ui.Text("MainForm", "but_Video")) Ui.Click(main, "but_Video");
            Ui.Call(main, "pic_Video_DoubleClick", null, EventArgs.Empty);
            // Single throws unless exactly one CameraForm is open.
            return Application.OpenForms.OfType<CameraForm>().Single();
        }

        /// <summary>A camera's TCP port on 127.0.0.1 for one test.</summary>
        private sealed class Camera : IDisposable
        {
            private readonly TcpListener listener;
            private readonly List<Socket> accepted = new List<Socket>();

            public Camera(int port)
            {
                listener = new TcpListener(IPAddress.Loopback, port);
                // ReuseAddress lets the next test listen on the same port while the closed
                // connections of the last test may still hold it.
                listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Start();
            }

            /// <summary>How many connections the program holds open to the camera now.</summary>
            public int Connections()
            {
                while (listener.Pending()) accepted.Add(listener.AcceptSocket());
                // Accepts whatever is waiting first. A socket then counts as open unless Poll,
                // which waits up to 100000 µs (0.1 s), finds it readable with no bytes, which is
                // how a socket reads once the program has closed its end. For example, two
                // accepted sockets of which the camera window closed one give 1.
                return accepted.Count(s => !(s.Poll(100000, SelectMode.SelectRead) && s.Available == 0));
            }

            public void Dispose()
            {
                // Closes every socket this Camera accepted before it stops the listener.
                foreach (Socket socket in accepted) socket.Close();
                listener.Stop();
            }
        }
    }
}
