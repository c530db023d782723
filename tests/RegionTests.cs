/*
 * Covers the region dialog for CAN and serial radars and the car radar data window. Tests start a
 * CanRadar in the process or open a SerialTests.Link, open the main window through CanTests.Open
 * or SerialTests.OpenCom, and fill the dialog through its non-public fields. They then check the
 * bytes the radar received, the AreaInfo the main window builds from the radar's replies, and the
 * error texts. Dispose closes the shared Can_Functionl adapter before the settings scope ends, so
 * a failing test does not leave it open for the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using CCWin.SkinControl;
using NanoradarLib;
using RadarStandIn;
using TaltaVel.Interface;
using TaltaVel.Tools;
using Xunit;
using Link = TaltaVel.Tests.SerialTests.Link;

namespace TaltaVel.Tests
{
    /// <summary>The region dialog (CAN and COM) and the car radar data window, with the radar stand-ins in-process.</summary>
    public class RegionTests : IDisposable
    {
        private readonly IDisposable settings = Ui.Keep("RadarName", "CANBATE", "RadarID", "ComNum");

        public void Dispose()
        {
            Can_Functionl.Close();
            settings.Dispose();
        }

        [Fact]
        public void CAR28F_region_over_CAN_reaches_the_radar_and_the_chart_and_is_refused_while_linked()
        {
            // Region 3 is made active from (10, -4) to (60, 4) with at most 20 targets, sent over
            // CAN at 500000 to CAN ID 2.
            CanRadar radar = CanRadar.Start(new[] { "--can", "500000", "--model", "CAR28F", "--can-id", "2" });
            try
            {
                using (MainForm main = CanTests.Open("CAR28F"))
                {
                    Ui.Dialog<RadarAreaSetForm>(main, "ts_AreaConfig_Click", f =>
                    {
                        Fill(f, true, 3, "10", "-4", "60", "4", "20");
                        Ui.Click(f, "but_Application");
                        // The dialog is left only once skinPanel1 is enabled again after the
                        // write.
                        Ui.Until(() => Ui.Get<Control>(f, "skinPanel1").Enabled);
                    });
                    // Received is read under its lock because the running radar adds to it.
                    lock (radar.Received)
                        Assert.Contains("421 83 4F B3 EB 57 84 13 14", radar.Received.Select(m => m.ToString()));
                    // but_CAN_Click toggles the link. This call opens it without a message, and
                    // the call in finally closes it even if a check fails.
                    Assert.Empty(Ui.Messages(() => Ui.Call(main, "but_CAN_Click", null, EventArgs.Empty)));
                    try
                    {
                        // Once the radar reports the region, the main window's areaInfo becomes
                        // active with the same corners.
                        Ui.Until(() => Ui.Get<AreaInfo>(main, "areaInfo").b_Activation == 1);
                        AreaInfo area = Ui.Get<AreaInfo>(main, "areaInfo");
                        Assert.Equal(new[] { 10m, -4m, 60m, 4m }, new[] { area.p_LongOne, area.p_LatOne, area.p_LongTwo, area.p_LatTwo });
                        // While the link is open, applying a region is refused with Error43.
                        Ui.Dialog<RadarAreaSetForm>(main, "ts_AreaConfig_Click", f =>
                            Assert.Equal(Ui.Text("ErrorInfo", "Error43"), Ui.Message(() => Ui.Click(f, "but_Application"))));
                    }
                    finally
                    {
                        Ui.Call(main, "but_CAN_Click", null, EventArgs.Empty);
                    }
                }
            }
            finally
            {
                radar.Stop();
            }
        }

        [Fact]
        public void SP15_region_over_COM_reaches_the_radar_and_the_chart()
        {
            using (Link link = new Link("SP15", 2))
            using (MainForm main = SerialTests.OpenCom("SP15"))
            {
                Ui.Dialog<RadarAreaForSP15Form>(main, "ts_AreaConfig_Click", f =>
                {
                    Fill(f, false, 1, "2", "-6", "30", "2", "64");
                    // The click goes through the base class's field, since RadarAreaForSP15Form is
                    // passed wherever a RadarAreaSetForm is taken. The run must show no messages.
                    Assert.Empty(link.Cycle(() => Field<Button>(f, "but_Application").PerformClick(), () => Field<Control>(f, "skinPanel1").Enabled));
                });
                Assert.Contains("serial received 401 01 4E 73 E1 52 D4 09 40", link.Printed);
                Assert.Empty(Ui.Messages(() => Ui.Call(main, "but_COM_Click", null, EventArgs.Empty)));
                // The corners reach the main window only after the COM link is opened, so the test
                // waits for p_LongTwo to read 30.
                Ui.Until(() => Ui.Get<AreaInfo>(main, "areaInfo").p_LongTwo == 30m);
                AreaInfo area = Ui.Get<AreaInfo>(main, "areaInfo");
                Assert.Equal(new[] { 2m, -6m, 30m, 2m }, new[] { area.p_LongOne, area.p_LatOne, area.p_LongTwo, area.p_LatTwo });
                Ui.Call(main, "but_COM_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void Region_dialog_gives_Error7_for_a_bad_entry_and_Error22_when_the_adapter_fails()
        {
            using (MainForm main = CanTests.Open("CAR28F"))
                Ui.Dialog<RadarAreaSetForm>(main, "ts_AreaConfig_Click", f =>
                {
                    // A value of 1.3 is refused with Error7, while the same entry with 0 passes
                    // validation.
                    Fill(f, true, 1, "1.3", "0", "10", "0", "1");
                    Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Ui.Message(() => Ui.Click(f, "but_Application")));
                    Fill(f, true, 1, "0", "0", "10", "0", "1");
                    // While this client holds loopback UDP port 17200, applying fails with
                    // Error22.
                    using (new UdpClient(new IPEndPoint(IPAddress.Loopback, 17200)))
                        Assert.Equal(Ui.Text("ErrorInfo", "Error22"), Ui.Message(() => Ui.Click(f, "but_Application")));
                });
        }

        [Fact]
        public void Car_radar_window_lists_each_frames_targets_in_the_saved_models_layout_follows_the_radar_and_releases_the_adapter()
        {
            ConfigXML.SetKeyValue("RadarName", "CAR28F");
            ConfigXML.SetKeyValue("CANBATE", "2");
            // Each file holds lines of an identifier and data bytes, with "--" closing a frame.
            // The first file has two targets, the second one.
            string first = Frames("70C 07 28 07 D0 46 03 20 99\n70C 09 28 0F A0 6E 02 BC 7F\n--\n");
            string second = Frames("70C 03 28 01 F4 2D 03 84 8F\n--\n");
            CanRadar radar = CanRadar.Start(new[] { "--can", "500000", "--model", "CAR28F", "--frames", first });
            try
            {
                using (MainForm main = CanTests.Open("CAR28F"))
                {
                    Ui.Dialog<AutomobileForm>(main, "ts_Radar_Car_Click", f =>
                    {
                        DataGridView table = Ui.Get<DataGridView>(f, "dv_Target");
                        Func<string> rows = () => string.Join(" | ", table.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
                        Ui.Until(() => table.Rows.Count > 0);
                        // Each table row is one target, with its cells joined by spaces, and rows
                        // are joined by " | ".
                        Assert.Equal("7 20.00 -20.00 5.00 26 | 9 40.00 20.00 0.00 0", rows());
                        // The radar is restarted with the second file, and the table is replaced
                        // by its single target rather than added to.
                        radar.Stop();
                        radar = CanRadar.Start(new[] { "--can", "500000", "--model", "CAR28F", "--frames", second });
                        Ui.Until(() => table.Rows.Count == 1);
                        Assert.Equal("3 5.00 -45.00 10.00 16", rows());
                    });
                    // After the window closes, the adapter can be connected again, so the window
                    // has released it.
                    Assert.True(Can_Functionl.Connect());
                    Can_Functionl.Close();
                    using (new UdpClient(new IPEndPoint(IPAddress.Loopback, 17200)))
                        Assert.Equal(Ui.Text("ErrorInfo", "Error22"), Ui.Message(() => Ui.Call(main, "ts_Radar_Car_Click", null, EventArgs.Empty)));
                }
            }
            finally
            {
                // radar is reassigned inside the dialog, so finally stops whichever radar is
                // current and deletes both temporary files.
                radar.Stop();
                File.Delete(first);
                File.Delete(second);
            }
        }

        /// <summary>A control of the region dialog, also when it is SP15's (the fields are the base class's).</summary>
        private static T Field<T>(RadarAreaSetForm f, string name)
        {
            // The lookup is made on RadarAreaSetForm itself, because GetField on a derived type
            // does not return private fields declared in a base class.
            return (T)typeof(RadarAreaSetForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static void Fill(RadarAreaSetForm f, bool active, int id, string long1, string lat1, string long2, string lat2, string maxNum)
        {
            Field<SkinCheckBox>(f, "cb_Activation").Checked = active;
            // The area is chosen by index, so id must be below the combo's item count.
            Field<ComboBox>(f, "cmb_AreaId").SelectedIndex = id;
            string[] values = { long1, lat1, long2, lat2, maxNum };
            string[] boxes = { "tb_LongOne", "tb_LatOne", "tb_LongTwo", "tb_LatTwo", "tb_MaxNum" };
            for (int i = 0; i < boxes.Length; i++)
                Field<SkinTextBox>(f, boxes[i]).Text = values[i];
        }

        private static string Frames(string text)
        {
            // GetTempFileName creates the file, and the test deletes it in its finally block.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }
    }
}
