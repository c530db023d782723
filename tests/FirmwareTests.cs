using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CCWin.SkinControl;
using RadarStandIn;
using Xunit;

namespace TaltaVel.Tests
{
    public class FirmwareTests
    {
        /// <summary>A socat pty pair: Port is the program's end, a serial port the system lists; Device the far end.</summary>
        private sealed class PtyPair : IDisposable
        {
            public readonly string Port = "/dev/ttyUSBfw" + Process.GetCurrentProcess().Id;
            public readonly string Device = Path.Combine(Path.GetTempPath(), "fwdevice" + Process.GetCurrentProcess().Id);
            private readonly Process socat;

            public PtyPair()
            {
                socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Device) { UseShellExecute = false });
                for (int i = 0; i < 250 && !(File.Exists(Port) && File.Exists(Device)); i++)
                    Thread.Sleep(20);
            }

            public void Dispose()
            {
                socat.Kill();
                socat.WaitForExit();
                File.Delete(Port);
                File.Delete(Device);
            }
        }

        /// <summary>Opens Radar Upgrade as the menu does; fill works on the dialog while it is up.</summary>
        private static void Firmware(MainForm main, Action<Form> fill)
        {
            Ui.Run(() => Ui.Call(main, "ts_Upgrade_Click", null, EventArgs.Empty), form =>
            {
                if (form is FirmwareForm) fill(form);
            });
        }

        /// <summary>The message that the Upgrade button ends with, at once or when its upgrade thread is done.</summary>
        private static string Upgrade(Form form)
        {
            Control button = Ui.Get<Control>(form, "but_Upgrade");
            return Ui.Message(() =>
            {
                Ui.Click(form, "but_Upgrade");
                for (int i = 0; i < 500 && !button.Enabled; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            });
        }

        [Fact]
        public void Upgrade_sends_the_file_to_the_radar()
        {
            byte[] firmware = new byte[5000];
            new Random(10).NextBytes(firmware);
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, firmware);
            using (PtyPair pty = new PtyPair())
            using (MainForm main = new MainForm())
            {
                Upgrader device = Upgrader.Start(new[] { "--upgrade-serial", pty.Device });
                try
                {
                    main.Show();
                    string title = null, message = null;
                    Firmware(main, form =>
                    {
                        title = Ui.Get<Label>(form, "ts_Main").Text;
                        Ui.Get<ComboBox>(form, "cb_SerialNum").SelectedItem = pty.Port;
                        Ui.Get<SkinTextBox>(form, "txt_File").Text = file;
                        message = Upgrade(form);
                        form.Close();
                    });
                    Assert.EndsWith(Ui.Get<ComboBox>(main, "cb_Type").Text, title);
                    Assert.Equal(Ui.Text("ErrorInfo", "Error34"), message);
                    Assert.Equal(firmware.Length, device.Size);
                    Assert.Equal((uint)firmware.Sum(b => (long)b), device.Checksum);
                }
                finally
                {
                    device.Stop();
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void Upgrade_needs_port_and_file_and_fails_when_the_radar_does_not_answer()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[300]);
            try
            {
                // Nothing listens on the pair's far end.
                using (PtyPair pty = new PtyPair())
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    string noPort = null, noFile = null, noAnswer = null;
                    Firmware(main, form =>
                    {
                        ComboBox port = Ui.Get<ComboBox>(form, "cb_SerialNum");
                        SkinTextBox text = Ui.Get<SkinTextBox>(form, "txt_File");
                        port.SelectedIndex = -1;
                        text.Text = file;
                        noPort = Upgrade(form);
                        port.SelectedItem = pty.Port;
                        text.Text = "";
                        noFile = Upgrade(form);
                        text.Text = file;
                        noAnswer = Upgrade(form);
                        form.Close();
                    });
                    Assert.Equal(Ui.Text("ErrorInfo", "Error7"), noPort);
                    Assert.Equal(Ui.Text("ErrorInfo", "Error7"), noFile);
                    Assert.Equal(Ui.Text("ErrorInfo", "Error35"), noAnswer);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
