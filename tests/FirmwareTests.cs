using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using RadarStandIn;
using Xunit;
using Link = TaltaVel.Tests.SerialTests.Link;

namespace TaltaVel.Tests
{
    public class FirmwareTests
    {
        /// <summary>The message that the Upgrade button ends with, at once or when its upgrade thread is done.</summary>
        private static string Upgrade(Form form)
        {
            // Fetched before the click so the wait watches the button itself.
            Control button = Ui.Get<Control>(form, "but_Upgrade");
            return Ui.Message(() =>
            {
                Ui.Click(form, "but_Upgrade");
                Ui.Until(() => button.Enabled);
            });
        }

        [Fact]
        public void Upgrade_sends_the_file_to_the_radar()
        {
            byte[] firmware = new byte[5000];
            // Seeded so the 5000 bytes are the same on every run.
            new Random(10).NextBytes(firmware);
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, firmware);
            using (new Link(null, 0))
            using (MainForm main = new MainForm())
            {
                Upgrader device = Upgrader.Start(new[] { "--upgrade-serial", Link.Far });
                try
                {
                    main.Show();
                    Ui.Dialog<FirmwareForm>(main, "ts_Upgrade_Click", form =>
                    {
                        // The dialog's title must end with the model chosen on the main form.
                        Assert.EndsWith(Ui.Get<ComboBox>(main, "cb_Type").Text, Ui.Get<Label>(form, "ts_Main").Text);
                        Ui.Get<ComboBox>(form, "cb_SerialNum").SelectedItem = Link.Port;
                        Ui.Get<SkinTextBox>(form, "txt_File").Text = file;
                        Assert.Equal(Ui.Text("ErrorInfo", "Error34"), Upgrade(form));
                    });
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
                using (new Link(null, 0))
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    Ui.Dialog<FirmwareForm>(main, "ts_Upgrade_Click", form =>
                    {
                        ComboBox port = Ui.Get<ComboBox>(form, "cb_SerialNum");
                        SkinTextBox text = Ui.Get<SkinTextBox>(form, "txt_File");
                        // Without a port the dialog gives Error7; with the port but nobody on the
                        // far end it gives Error35.
                        port.SelectedIndex = -1;
                        text.Text = file;
                        Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Upgrade(form));
                        port.SelectedItem = Link.Port;
                        Assert.Equal(Ui.Text("ErrorInfo", "Error35"), Upgrade(form));
                    });
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
