/*
 * Exercises the NSR-Series network path end to end. Each test opens the main window with that
 * model and a UDP or TCP link, and may start a NetworkRadar in the same process through WithRadar.
 * It then clicks the link button, the perimeter and search dialogs or the capture menus, and
 * checks both the form and what the radar recorded: Linked, Clock, Heart, Corners, Capture and Ip.
 * Tests without a radar check error texts or call handlers directly through Ui.Call. Dispose runs
 * after every test; it cleans up the NsrSdk singleton and closes the settings scope opened in the
 * field.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CCWin.SkinControl;
using NanoradarLib;
using NsrRadarSdk;
using NsrRadarSdk.NsrTypes;
using RadarStandIn;
using TaltaVel.Tools;
using Xunit;

namespace TaltaVel.Tests
{
    /// <summary>Network radars (UDP/TCP): the main window's link, perimeter settings, search and data capture, with the radar stand-in in-process.</summary>
    public class NetworkTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this scope opens before each test and is
        /// closed in Dispose. It covers every key the tests here write.
        /// </summary>
        private readonly IDisposable settings = Ui.Keep("RadarName", "UDP_IP", "TCP_IP", "RadarType", "AzimuthAngle", "AreaPoint");

        /// <summary>Runs body with the network radar stand-in started with args, and stops it after.</summary>
        private static void WithRadar(string[] args, Action<NetworkRadar> body)
        {
            // Stop sits in finally, so a failing assertion in body still stops this radar before
            // the next test starts another.
            NetworkRadar radar = NetworkRadar.Start(args);
            try
            {
                body(radar);
            }
            finally
            {
                radar.Stop();
            }
        }

        public void Dispose()
        {
            // NsrSdk.Instance is shared by the whole process, so radars created during a test,
            // including those Announce creates directly, are cleaned up here.
            NsrSdk.Instance.CleanUp();
            settings.Dispose();
        }

        [Theory]
        [InlineData("UDP")]
        [InlineData("TCP")]
        public void Open_links_sets_the_clock_brings_labelled_targets_and_close_unlinks(string link)
        {
            WithRadar(new string[0], radar =>
            {
                using (MainForm form = OpenNsr(link))
                {
                    // but_TCP toggles the link for either type: the first click opens it, the
                    // second closes it.
                    Ui.Click(form, "but_TCP");
                    Assert.True(Ui.Get<NsrRadar>(form, "str_Radar").Online);
                    // Opening the link sets the radar's clock. The range of -1 to 60 seconds
                    // allows for the time between setting the clock and this check.
                    Assert.InRange((DateTime.Now - radar.Clock.Value).TotalSeconds, -1, 60);
                    string[] labels = Ui.Get<TargetInfo>(form, "str_Tar")._PlotText;
                    // labels is fetched once and polled until one entry shows a target of type
                    // vehicle, so the check relies on the form filling _PlotText in place.
                    Ui.Until(() => labels.Any(t => t != null && t.Contains("Type= " + Ui.Text("TxtForm", "vehicle") + " ")));
                    Ui.Click(form, "but_TCP");
                    // After closing, str_Radar is null, the radar counts no link, and the button
                    // shows the open caption again.
                    Assert.Null(Ui.Get<NsrRadar>(form, "str_Radar"));
                    Ui.Until(() => radar.Linked == 0);
                    Assert.Equal(Ui.Text("MainForm", "but_OPEN"), Ui.Get<SkinButton>(form, "but_TCP").Text);
                }
            });
        }

        [Fact]
        public void Open_without_a_radar_gives_Error18()
        {
            // With no radar running, opening a TCP link fails and shows Error18.
            using (MainForm form = OpenNsr("TCP"))
                Assert.Equal(Ui.Text("ErrorInfo", "Error18"), Ui.Message(() => Ui.Click(form, "but_TCP")));
        }

        [Fact]
        public void Target_saving_writes_the_network_line_layout()
        {
            WithRadar(new string[0], radar =>
            {
                using (MainForm form = OpenNsr("UDP"))
                {
                    Ui.Click(form, "but_TCP");
                    Assert.Contains(Ui.Saved(form), l => Regex.IsMatch(l, @"^\uFEFF?Time:\d\d:\d\d:\d\d\.\d{3};Type:NSR-Series;IP:127\.0\.0\.1;X:-?\d+\.\d\d;Y:-?\d+\.\d\d;V:0\.00 m/s;A:-?\d+\.\d\d °;R:\d+\.\d\d m;$"));
                    Ui.Click(form, "but_TCP");
                }
            });
        }

        [Fact]
        public void Target_list_labels_targets_inside_the_azimuth_blanks_others_and_stops_at_AreaPoint()
        {
            using (MainForm form = OpenNsr("UDP"))
            {
                // These settings are read by the handler. Traced: target 7 at 5.7° is inside 30°,
                // so it is labelled with its own values and gets X 1. Target 8 at 40° is outside,
                // so its label is blank and its X is -1. Target 9 is never reached because
                // AreaPoint 2 stops the loop after two entries, so its label stays null, its X
                // stays 0, and TargetNum drops from 3 to 2.
                ConfigXML.SetKeyValue("AzimuthAngle", "30");
                ConfigXML.SetKeyValue("AreaPoint", "2");
                RVS_Target_List list = new RVS_Target_List { TargetNum = 3 };
                typeof(RVS_Target_List).GetProperty("Targets").SetValue(list, new IRvs_Target[] { new Target(7, 2, 5.7f), new Target(8, 1, 40f), new Target(9, 3, 0f) });
                System.Collections.Generic.List<TargetInfo.RadarTargetInfoStruct> queued = Ui.Get<System.Collections.Generic.List<TargetInfo.RadarTargetInfoStruct>>(form, "str_Llist");
                // queued is the form's own list. Clearing it leaves only the entries added by this
                // call.
                queued.Clear();
                // The handler is called directly with a null sender, so no radar or link is
                // needed.
                Ui.Call(form, "UdpRadar_TargetDetect", null, list);
                // Only the target inside the azimuth is queued for saving, with its own values.
                Assert.Equal(new[] { 7 }, queued.Select(t => t.ID));
                TargetInfo tar = Ui.Get<TargetInfo>(form, "str_Tar");
                // The label starts with ID, the azimuth to two decimals, and the range padded as "
                // 10.00". Type 2 is shown with the human text, followed by the SNR.
                Assert.StartsWith("ID=7 A=5.70° R= 10.00m ", tar._PlotText[0]);
                Assert.Contains("Type= " + Ui.Text("TxtForm", "human") + " SNR= 12.00 ", tar._PlotText[0]);
                Assert.Equal(new[] { 1.0, -1.0, 0.0 }, tar._X.Take(3));
                Assert.Equal("", tar._PlotText[1]);
                Assert.Null(tar._PlotText[2]);
                Assert.Equal(2, list.TargetNum);
            }
        }

        [Fact]
        public void Perimeter_over_its_own_link_reads_applies_and_relays_a_refusal()
        {
            WithRadar(new string[0], radar =>
            {
                using (MainForm main = OpenNsr("UDP"))
                    Perimeter(main, p =>
                    {
                        // Read fills the fourteen boxes, in Boxes order, with what the radar
                        // reports.
                        Ui.Click(p, "but_Read");
                        Assert.Equal(new[] { "V1.2.0", "A2.1.3", "F1.0.5", "0x01", "5", "True", "-5", "0", "-5", "20", "5", "20", "5", "0" }, Boxes(p).Select(b => b.Text));
                        // The heartbeat becomes 12 and the x of corners C and D becomes 8, which
                        // keeps the four corners a rectangle. Error15 is the success message.
                        Box(p, "txt_Heartbeat").Text = "12";
                        Box(p, "txt_CX").Text = Box(p, "txt_DX").Text = "8";
                        Assert.Equal(Ui.Text("ErrorInfo", "Error15"), Ui.Message(() => Ui.Click(p, "but_Application")));
                        // Two boxes are blanked before reading again, so matching values can only
                        // have come back from the radar.
                        Box(p, "txt_Heartbeat").Text = Box(p, "txt_CX").Text = "";
                        Ui.Click(p, "but_Read");
                        Assert.Equal(new[] { "12", "8" }, new[] { Box(p, "txt_Heartbeat").Text, Box(p, "txt_CX").Text });
                        // Setting the y of B and C to 80 is refused by the radar, and Error14
                        // relays that refusal. radar.Corners[3] still holds 20, as read, so
                        // nothing from the refused write was stored.
                        Box(p, "txt_BY").Text = Box(p, "txt_CY").Text = "80";
                        Assert.Equal(Ui.Text("ErrorInfo", "Error14"), Ui.Message(() => Ui.Click(p, "but_Application")));
                        Assert.Equal(20, radar.Corners[3]);
                    });
                // With no main-window link open, the dialog used a link of its own, and no link is
                // left open once it has closed.
                Assert.Equal(0, radar.Linked);
            });
        }

        [Fact]
        public void Perimeter_uses_the_main_windows_open_link_and_leaves_it_open()
        {
            WithRadar(new string[0], radar =>
            {
                using (MainForm main = OpenNsr("TCP"))
                {
                    // The main window's TCP link is opened before the dialog. The heartbeat still
                    // reaches the radar, and afterwards the main radar is online with exactly one
                    // link, so the dialog worked through the existing link.
                    Ui.Click(main, "but_TCP");
                    Perimeter(main, p =>
                    {
                        Ui.Click(p, "but_Read");
                        Assert.Equal("V1.2.0", Box(p, "txt_Version").Text);
                        Box(p, "txt_Heartbeat").Text = "7";
                        Assert.Equal(Ui.Text("ErrorInfo", "Error15"), Ui.Message(() => Ui.Click(p, "but_Application")));
                    });
                    Assert.Equal(7, radar.Heart);
                    Assert.True(Ui.Get<NsrRadar>(main, "str_Radar").Online);
                    Assert.Equal(1, radar.Linked);
                    Ui.Click(main, "but_TCP");
                }
            });
        }

        [Fact]
        public void Perimeter_apply_refuses_empty_boxes_a_heartbeat_outside_1_to_60_and_a_non_rectangle()
        {
            using (MainForm main = OpenNsr("UDP"))
                Perimeter(main, p =>
                {
                    // With every box empty, apply gives Error7.
                    Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Ui.Message(() => Ui.Click(p, "but_Application")));
                    // filled follows Boxes order. Heartbeat 0 lies outside 1 to 60, which gives
                    // Error20.
                    string[] filled = { "V", "A", "F", "0x01", "0", "True", "-5", "0", "-5", "20", "5", "20", "5", "0" };
                    SkinTextBox[] boxes = Boxes(p);
                    for (int i = 0; i < boxes.Length; i++)
                        boxes[i].Text = filled[i];
                    Assert.Equal(Ui.Text("ErrorInfo", "Error20"), Ui.Message(() => Ui.Click(p, "but_Application")));
                    // The heartbeat becomes 60, the upper bound, which is accepted. D's x becomes
                    // 6 while C's stays 5, so A(-5,0), B(-5,20), C(5,20), D(6,0) is no longer a
                    // rectangle, which gives Error21.
                    Box(p, "txt_Heartbeat").Text = "60";
                    Box(p, "txt_DX").Text = "6";
                    Assert.Equal(Ui.Text("ErrorInfo", "Error21"), Ui.Message(() => Ui.Click(p, "but_Application")));
                });
        }

        [Fact]
        public void Search_lists_radars_by_type_name_fills_the_boxes_and_hands_back_address_and_link()
        {
            // The radar announces NSR type 2, while the saved RadarType is 1 and TCP_IP holds
            // another address. The search must therefore list the radar by its announced type name
            // and hand back its real address.
            WithRadar(new[] { "--nsr-type", "2" }, radar =>
            {
                ConfigXML.SetKeyValue("RadarType", "1");
                ConfigXML.SetKeyValue("TCP_IP", "127.0.0.9");
                using (MainForm main = OpenNsr("UDP"))
                {
                    Search(main, s =>
                    {
                        // Double-clicking copies the current row into the edit boxes. Type 2 is
                        // listed as SP300W.
                        Ui.Call(s, "dvA_DoubleClick", s, EventArgs.Empty);
                        Assert.Equal("SP300W", Ui.Get<DataGridView>(s, "dvA").CurrentRow.Cells["RadaType"].Value);
                        Assert.Equal(new[] { "127.0.0.1", "255.255.255.0", "127.0.0.1" }, new[] { "txt_IP", "txt_Subnet", "txt_Gateway" }.Select(n => Ui.Get<SkinTextBox>(s, n).Text));
                        // Back hands the address and link to the main window, which then checks
                        // TCP and shows 127.0.0.1.
                        Ui.Click(s, "but_Back");
                    });
                    Assert.True(Ui.Get<RadioButton>(main, "rb_TCP").Checked);
                    Assert.Equal("127.0.0.1", Ui.Get<SkinTextBox>(main, "txt_RIP").Text);
                }
            });
        }

        [Theory]
        [InlineData("0", "127.0.0.2")]
        [InlineData("2", "127.0.0.3")]
        public void Search_update_moves_the_radar_and_the_search_finds_it_there(string type, string ip)
        {
            WithRadar(new[] { "--nsr-type", type }, radar =>
            {
                using (MainForm main = OpenNsr("UDP"))
                    Search(main, s =>
                    {
                        Ui.Call(s, "dvA_DoubleClick", s, EventArgs.Empty);
                        Ui.Get<SkinTextBox>(s, "txt_IP").Text = ip;
                        // Update sends the new address and shows Error15. The radar now answers at
                        // that address, and once the list refreshes the old loopback row is gone.
                        Assert.Equal(Ui.Text("ErrorInfo", "Error15"), Ui.Message(() => Ui.Click(s, "but_Update")));
                        Assert.Equal(ip, radar.Ip.ToString());
                        Ui.Until(() => Rows(s).Contains(ip));
                        Assert.DoesNotContain("127.0.0.1", Rows(s));
                        Ui.Click(s, "but_Back");
                    });
            });
        }

        [Fact]
        public void Search_refuses_a_bad_address_with_Error7_and_Clear_restarts_the_list()
        {
            WithRadar(new string[0], radar =>
            {
                using (MainForm main = OpenNsr("UDP"))
                    Search(main, s =>
                    {
                        Ui.Call(s, "dvA_DoubleClick", s, EventArgs.Empty);
                        // "300.1.1" has only three parts and a part above 255, so it gives Error7,
                        // and the radar keeps its loopback address.
                        Ui.Get<SkinTextBox>(s, "txt_IP").Text = "300.1.1";
                        Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Ui.Message(() => Ui.Click(s, "but_Update")));
                        // Clear empties the list at once, and the radar's next announcement fills
                        // it again.
                        Ui.Click(s, "but_Clear");
                        Assert.Empty(Rows(s));
                        Ui.Until(() => Rows(s).Contains("127.0.0.1"));
                        Ui.Click(s, "but_Back");
                    });
                Assert.Equal(IPAddress.Loopback, radar.Ip);
            });
        }

        [Fact]
        public void Search_keeps_the_first_announcement_of_an_address_and_drops_all_while_TCP_7773_is_busy()
        {
            using (SearchForm s = new SearchForm())
            {
                s.Show();
                ConfigXML.SetKeyValue("RadarType", "0");
                // The second announcement from the same address is ignored, so the entry keeps the
                // first type, NSR150.
                Announce(s, "127.0.0.5", RadarType.RT_nsr150);
                Announce(s, "127.0.0.5", RadarType.RT_nsr100);
                TcpListener busy = new TcpListener(IPAddress.Loopback, 7773);
                busy.Start();
                try
                {
                    Announce(s, "127.0.0.6", RadarType.RT_nsr100);
                }
                finally
                {
                    // The listener is stopped in finally so the port is free again for later
                    // tests.
                    busy.Stop();
                }
                // str_radars is keyed by address, which is why a repeat address adds no second
                // entry.
                ConcurrentDictionary<string, NsrRadarCls> radars = Ui.Get<ConcurrentDictionary<string, NsrRadarCls>>(s, "str_radars");
                Assert.Equal(new[] { "127.0.0.5" }, radars.Keys);
                Assert.Equal("NSR150", radars["127.0.0.5"].Type);
                Ui.Click(s, "la_Close");
            }
        }

        [Fact]
        public void Data_capture_commands_reach_the_radar_toggle_texts_and_lock_the_rest()
        {
            WithRadar(new string[0], radar =>
            {
                using (MainForm main = OpenNsr("UDP"))
                {
                    ToolStripMenuItem raw = Ui.Get<ToolStripMenuItem>(main, "ts_Collection_Or"), percent = Ui.Get<ToolStripMenuItem>(main, "ts_Collection_Per");
                    // Raw capture sends "raw" to the radar. The item then shows the off caption,
                    // and the percent, calibration and radar menus and the link button are
                    // disabled until raw capture is stopped.
                    Ui.Click(main, "ts_Collection_Or");
                    Ui.Until(() => radar.Capture == "raw");
                    Assert.Equal(Ui.Text("MainForm", "ts_Collection_Off"), raw.Text);
                    Assert.False(percent.Enabled || Ui.Get<ToolStripMenuItem>(main, "ts_Collection_Cali").Enabled || Ui.Get<ToolStripMenuItem>(main, "ts_Radar").Enabled || Ui.Get<SkinButton>(main, "but_TCP").Enabled);
                    Ui.Click(main, "ts_Collection_Or");
                    Ui.Until(() => radar.Capture == "off");
                    Assert.True(percent.Enabled && Ui.Get<SkinButton>(main, "but_TCP").Enabled);
                    // Percent capture locks the raw item in the same way, and a second click
                    // restores the percent caption.
                    Ui.Click(main, "ts_Collection_Per");
                    Ui.Until(() => radar.Capture == "percent");
                    Assert.False(raw.Enabled);
                    Ui.Click(main, "ts_Collection_Per");
                    Assert.Equal(Ui.Text("MainForm", "ts_Collection_Per"), percent.Text);
                    // Calibration is a single command: the radar counts one calibration and ends
                    // with capture off.
                    Ui.Click(main, "ts_Collection_Cali");
                    Ui.Until(() => radar.Calibrations == 1 && radar.Capture == "off");
                }
            });
        }

        [Fact]
        public void Data_capture_while_linked_gives_Error24()
        {
            WithRadar(new string[0], radar =>
            {
                using (MainForm main = OpenNsr("UDP"))
                {
                    // With the link open, capture is refused with Error24, and the radar's capture
                    // stays off.
                    Ui.Click(main, "but_TCP");
                    Assert.Equal(Ui.Text("ErrorInfo", "Error24"), Ui.Message(() => Ui.Click(main, "ts_Collection_Or")));
                    Ui.Click(main, "but_TCP");
                }
                Assert.Equal("off", radar.Capture);
            });
        }

        /// <summary>The main window with model NSR-Series and the given link chosen, as a user chooses them.</summary>
        private static MainForm OpenNsr(string link)
        {
            // The caller owns the returned form and disposes it.
            MainForm form = new MainForm();
            form.Show();
            Ui.Get<ComboBox>(form, "cb_Type").SelectedItem = "NSR-Series";
            Ui.Click(form, link == "UDP" ? "rb_UDP" : "rb_TCP");
            return form;
        }

        /// <summary>Opens the perimeter dialog through the main window's menu handler and hands it to use, then closes it.</summary>
        private static void Perimeter(MainForm main, Action<PerimeterForm> use)
        {
            Ui.Dialog(main, "ts_Radar_Nsr_Click", use);
        }

        /// <summary>Opens the search dialog through the main window's menu handler and hands it to use once a radar is listed.</summary>
        private static void Search(MainForm main, Action<SearchForm> use)
        {
            Ui.Dialog<SearchForm>(main, "ts_Search_Click", s =>
            {
                // Waits until at least one row is listed, so use never starts on an empty list.
                Ui.Until(() => Rows(s).Length > 0);
                use(s);
            });
        }

        private static string[] Rows(SearchForm s)
        {
            // Reads the RadarIP cell of each row, skipping the grid's new-row placeholder.
            return Ui.Get<DataGridView>(s, "dvA").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells["RadarIP"].Value).ToArray();
        }

        private static void Announce(SearchForm s, string ip, RadarType type)
        {
            // Creates an NSR radar at ip on port 8100 with the given type. It is passed to the
            // dialog's broadcast handler with an empty parameter block, as if it had announced
            // itself.
            NsrRadar radar = NsrSdk.Instance.CreateRadar(ip, 8100);
            radar.Type = type;
            Ui.Call(s, "RadarBroadcast", radar, new RVS_PARAM_BROADCAST());
        }

        private static SkinTextBox Box(PerimeterForm p, string name)
        {
            return Ui.Get<SkinTextBox>(p, name);
        }

        /// <summary>Versions, address, heartbeat, buzzer, then the corners A to D as x, y.</summary>
        private static SkinTextBox[] Boxes(PerimeterForm p)
        {
            return new[] { "txt_Version", "txt_Algorithm", "txt_FPGA", "txt_Radar", "txt_Heartbeat", "txt_Buzzer", "txt_AX", "txt_AY", "txt_BX", "txt_BY", "txt_CX", "txt_CY", "txt_DX", "txt_DY" }.Select(n => Box(p, n)).ToArray();
        }

        /// <summary>
        /// Every target has X 1, Y 9.95, distance 10 and SNR 12, so only id, type and azimuth
        /// differ between cases.
        /// </summary>
        private class Target : IRvs_Target
        {
            public Target(uint id, uint type, float azimuth) { Id = id; Type = type; AzimuthAngle = azimuth; }
            public uint Id { get; }
            public uint Type { get; }
            public float X => 1;
            public float Y => 9.95f;
            public float Distance => 10;
            public float AzimuthAngle { get; }
            public float Snr => 12;
        }
    }
}
