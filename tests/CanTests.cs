using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CCWin.SkinControl;
using NanoradarLib;
using RadarStandIn;
using TaltaVel.Interface;
using Xunit;
using Message = RadarStandIn.Message;

namespace TaltaVel.Tests
{
    /// <summary>CAN radars: the adapter stand-in and the CAN radar stand-in in-process at 500 kbit/s.</summary>
    public class CanTests : IDisposable
    {
        /// <summary>
        /// Covers the config keys these tests write, such as DataOutByID in the receive-loop test
        /// and CANBATE saved by the baud-rate dialog; the handle is disposed in Dispose.
        /// </summary>
        private readonly IDisposable settings = Ui.Keep("RadarName", "CANBATE", "RadarID", "DataOutByID");

        public void Dispose()
        {
            // Closes the adapter even when a test failed with the link open, so the next test's
            // Connect can succeed.
            Can_Functionl.Close();
            // Both flags are static and set by single tests (noRadarIDExit in the address test,
            // byteIsType in the type test); left true, they would change every later test.
            PubClass.byteIsType = PubClass.noRadarIDExit = false;
            settings.Dispose();
        }

        private static void WithRadar(string model, Action<CanRadar> body, params string[] more)
        {
            CanRadar radar = CanRadar.Start(new[] { "--can", "500000", "--model", model }.Concat(more).ToArray());
            try
            {
                body(radar);
            }
            finally
            {
                radar.Stop();
            }
        }

        internal static MainForm Open(string model)
        {
            MainForm form = new MainForm();
            form.Show();
            // Model first, then the CAN radio button, then baud index 2, which is also what the
            // receive-loop test gives Connect through str_BaudIndex; the byteIsType test repeats
            // the model and rb_CAN steps to switch model on an open form.
            Ui.Get<ComboBox>(form, "cb_Type").SelectedItem = model;
            Ui.Click(form, "rb_CAN");
            Ui.Get<ComboBox>(form, "cmb_BaudRate").SelectedIndex = 2;
            return form;
        }

        [Theory]
        [InlineData("CAR28F")]
        [InlineData("MR72")]
        public void Link_shows_the_models_targets_state_and_rates_and_close_clears(string model)
        {
            string[] frames = model == "CAR28F" ? new[] { "--frames", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "car28f_targets.txt") } : new string[0];
            WithRadar(model, radar =>
            {
                using (MainForm form = Open(model))
                    Linked(form, () =>
                    {
                        string[] labels = Ui.Get<TargetInfo>(form, "str_Tar")._PlotText;
                        Tools.AreaInfo area = Ui.Get<Tools.AreaInfo>(form, "areaInfo");
                        // Waits until a fourth target label is filled, la_Ref has left "0", and
                        // the model's state has arrived: blindRange for MR72, the area's
                        // activation for CAR28F.
                        Ui.Until(() => labels[3] != null && Ui.Get<Label>(form, "la_Ref").Text != "0" && (model == "MR72" ? Ui.Get<int>(form, "blindRange") : area.b_Activation) > 0);
                        if (model == "MR72")
                        {
                            Assert.StartsWith("ID=2 A=0.00° R= 25.00m V= -10.00m/s ", labels[2]);
                            Assert.Matches("^3[56]℃$", Ui.Get<Label>(form, "lb_Tempare").Text);
                            Assert.Equal("Num : 3", Ui.Get<Label>(form, "lb_TargetNum").Text);
                            Assert.Matches(@"^Roll : [0-3]$", Ui.Get<Label>(form, "lb_RollCOunt").Text);
                            Assert.Matches(@"^FrameNo : [1-4]$", Ui.Get<Label>(form, "lb_FrameNo").Text);
                            Assert.Equal(100, Ui.Get<int>(form, "blindRange"));
                        }
                        else
                        {
                            Assert.StartsWith("ID=2 A=-10.00° R= 25.00m V= 10.00m/s ", labels[2]);
                            Assert.Equal(new[] { 5m, -3m, 40m, 3m }, new[] { area.p_LongOne, area.p_LatOne, area.p_LongTwo, area.p_LatTwo });
                        }
                        // Clicking but_CAN while linked closes the link; the asserts after it
                        // require that closing clears every label and the area activation, sets
                        // la_Ref back to "0" and empties the temperature.
                        Ui.Click(form, "but_CAN");
                        Assert.All(labels, l => Assert.Null(l));
                        Assert.Equal(0, Ui.Get<Tools.AreaInfo>(form, "areaInfo").b_Activation);
                        Assert.Equal(new[] { "0", "" }, new[] { Ui.Get<Label>(form, "la_Ref").Text, Ui.Get<Label>(form, "lb_Tempare").Text });
                        // Connect succeeding right after shows that the close released the
                        // adapter; Dispose closes this second connection.
                        Assert.True(Can_Functionl.Connect());
                    });
            }, frames);
        }

        [Fact]
        public void Target_saving_writes_the_CAN_line_layout()
        {
            WithRadar("CAR70", radar =>
            {
                using (MainForm form = Open("CAR70"))
                    Linked(form, () => Assert.Contains(Ui.Saved(form), l => Regex.IsMatch(l, @"^\uFEFF?Time:\d\d:\d\d:\d\d\.\d{3};Type:CAR70;RCS:40;X:-?\d+\.\d\d;Y:\d+\.\d\d;V:10\.00 m/s;A:-?\d+\.\d\d °;R:\d+\.\d\d m;$")));
            });
        }

        [Fact]
        public void Vehicle_speed_Y_sends_0x6E0_every_second_while_linked_and_N_sends_nothing()
        {
            WithRadar("CAR70", radar =>
            {
                using (MainForm form = Open("CAR70"))
                    Linked(form, () =>
                    {
                        // Speed text is set before choosing Y so the first 0x6E0 frame already
                        // carries 30.
                        Ui.Get<SkinTextBox>(form, "txt_Speed").Text = "30";
                        Ui.Get<ComboBox>(form, "cb_Speed").SelectedItem = "Y";
                        // Two frames show the send repeats, rather than happening once on
                        // selection.
                        Ui.Until(() => Heard(radar, 0x6E0).Length >= 2);
                        Assert.Equal(new byte[] { 30, 0, 0, 30, 1, 0, 0, 0 }, Heard(radar, 0x6E0)[0].Data);
                        Ui.Get<ComboBox>(form, "cb_Speed").SelectedItem = "N";
                        // The 300 ms wait lets a send that is already due go out before the count
                        // is taken; the 1500 ms after it is longer than one period, so any further
                        // 0x6E0 frame would show.
                        Pause(300);
                        int sent = Heard(radar, 0x6E0).Length;
                        Pause(1500);
                        Assert.Equal(sent, Heard(radar, 0x6E0).Length);
                    });
            });
        }

        [Fact]
        public void Baud_rate_dialog_finds_the_radars_slot_sends_the_new_rate_and_saves_CANBATE()
        {
            WithRadar("CAR28F", radar =>
            {
                using (MainForm main = Open("CAR28F"))
                    Ui.Dialog<BaudRateForm>(main, "ts_Radar_Boud_Click", d =>
                    {
                        Ui.Get<ComboBox>(d, "cmb_OldBaud").SelectedIndex = 2;
                        Ui.Get<ComboBox>(d, "cmb_BaudRate").SelectedIndex = 1;
                        // Success must raise no message box.
                        Assert.Empty(Ui.Messages(() => Ui.Click(d, "but_Application")));
                        // Compares only the ID and first two data bytes of each heard frame, in
                        // order; Heard's mask lets the 0x210 frames match the 0x200 query.
                        Assert.Equal(new[] { "200 84 00", "210 84 00", "210 8C 01", "210 FF 00", "210 85 00" }, Heard(radar, 0x200).Select(m => m.ToString().Substring(0, 9)));
                        Assert.Equal(250000, radar.Bitrate);
                        Assert.Equal("1", ConfigXML.GetKeyString("CANBATE", ""));
                    });
            }, "--can-id", "1");
        }

        [Fact]
        public void Baud_rate_dialog_gives_Error22_when_the_adapter_fails_and_Error53_when_no_radar_answers()
        {
            using (MainForm main = Open("CAR28F"))
                Ui.Dialog<BaudRateForm>(main, "ts_Radar_Boud_Click", d =>
                {
                    Ui.Get<ComboBox>(d, "cmb_BaudRate").SelectedIndex = 1;
                    // Holding loopback port 17200 makes the adapter fail to open, giving Error22;
                    // once the using block releases it, the same click reaches the bus but no
                    // radar answers, giving Error53.
                    using (new UdpClient(new IPEndPoint(IPAddress.Loopback, 17200)))
                        Assert.Equal(Error("Error22"), Ui.Message(() => Ui.Click(d, "but_Application")));
                    Assert.Equal(Error("Error53"), Ui.Message(() => Ui.Click(d, "but_Application")));
                });
        }

        [Fact]
        public void MR72_parameters_apply_to_the_radars_address_and_read_back()
        {
            WithRadar("MR72", radar =>
            {
                using (MainForm main = Open("MR72"))
                    Ui.Dialog<RadarModeSetForm>(main, "ts_RadarParams_Click", d =>
                    {
                        // Both items are checked and given values so that one apply frame carries
                        // them.
                        Ui.Get<SkinCheckBox>(d, "cb_Id").Checked = Ui.Get<SkinCheckBox>(d, "cb_RCS").Checked = true;
                        Ui.Get<ComboBox>(d, "cmb_Id").SelectedIndex = 5;
                        Ui.Get<ComboBox>(d, "cbb_RCS").SelectedIndex = 1;
                        Ui.Click(d, "but_Application");
                        Idle(d, "skinPanel1");
                        Assert.Equal("220 02 00 00 00 05 00 03 00", Heard(radar, 0x200).Single().ToString());
                        // Clearing both combo boxes first means the read-back indexes can only
                        // come from the radar's reply.
                        Ui.Get<ComboBox>(d, "cmb_Id").SelectedIndex = Ui.Get<ComboBox>(d, "cbb_RCS").SelectedIndex = -1;
                        Ui.Click(d, "but_Read");
                        Idle(d, "skinPanel1");
                        Assert.Equal(new[] { 5, 1 }, new[] { Ui.Get<ComboBox>(d, "cmb_Id").SelectedIndex, Ui.Get<ComboBox>(d, "cbb_RCS").SelectedIndex });
                    });
            }, "--can-id", "2");
        }

        [Fact]
        public void MR72_RF_switch_applies_and_reads_back()
        {
            WithRadar("MR72", radar =>
            {
                using (MainForm main = Open("MR72"))
                    Ui.Dialog<RFOnOrOffForm>(main, "ts_RFOnOrOff_Click", d =>
                    {
                        ComboBox rf = Ui.Get<ComboBox>(d, "cmb_RFOnOff");
                        rf.SelectedIndex = 1;
                        Ui.Click(d, "but_Application");
                        Idle(d, "skinPanel1");
                        Assert.Equal("200 80 00 00 00 00 89 00 00", Heard(radar, 0x200).Single().ToString());
                        Ui.Click(d, "but_Read");
                        Idle(d, "skinPanel1");
                        Assert.Equal(1, rf.SelectedIndex);
                    });
            });
        }

        [Fact]
        public void MR72_protocol_gives_Error71_for_a_CAN_protocol_and_Error72_for_one_the_radar_refuses()
        {
            WithRadar("MR72", radar =>
            {
                using (MainForm main = Open("MR72"))
                    Ui.Dialog<ProtocolSetForm>(main, "ts_ProtocolSet_Click", d =>
                    {
                        ComboBox protocol = Ui.Get<ComboBox>(d, "cmb_Protocol");
                        protocol.SelectedItem = "Dronecan(CAN)";
                        // Idle runs inside the lambda so that a message raised before the button
                        // is enabled again is still captured.
                        Assert.Equal(Error("Error71"), Ui.Message(() => { Ui.Click(d, "but_Application"); Idle(d, "but_Application"); }));
                        // The radar must still have heard a frame for this attempt; its third data
                        // byte is checked.
                        Assert.Equal(0x80 + 18, Heard(radar, 0x200).Last().Data[2]);
                        protocol.SelectedItem = "USD V1(COM)";
                        Assert.Equal(Error("Error72"), Ui.Message(() => { Ui.Click(d, "but_Application"); Idle(d, "but_Application"); }));
                    });
            });
        }

        [Fact]
        public void MR72_blind_zone_gives_Error7_and_Error68_then_applies_and_reads_back()
        {
            WithRadar("MR72", radar =>
            {
                using (MainForm main = Open("MR72"))
                    Ui.Dialog<RadarBlindForm>(main, "ts_Blind_Click", d =>
                    {
                        SkinTextBox blind = Ui.Get<SkinTextBox>(d, "tb_BlindR");
                        // Empty text gives Error7 and 501 gives Error68 with no 0x401 frame sent,
                        // since Single later finds exactly one; 250 is then applied to the radar
                        // at --can-id 3.
                        blind.Text = "";
                        Assert.Equal(Error("Error7"), Ui.Message(() => Ui.Click(d, "but_Application")));
                        blind.Text = "501";
                        Assert.Equal(Error("Error68"), Ui.Message(() => Ui.Click(d, "but_Application")));
                        blind.Text = "250";
                        Ui.Click(d, "but_Application");
                        Idle(d, "but_Read");
                        // 0xFA in the third byte is 250; the frame ID 0x431 matches Heard's 0x401
                        // because the middle nibble is masked out.
                        Assert.Equal("431 80 00 FA 00 00 00 00 00", Heard(radar, 0x401).Single().ToString());
                        // Text is cleared so that the 250 after Read must come from the radar.
                        blind.Text = "";
                        Ui.Click(d, "but_Read");
                        Idle(d, "but_Read");
                        Assert.Equal("250", blind.Text);
                    });
            }, "--can-id", "3");
        }

        [Fact]
        public void MR72_dialogs_give_Error43_while_the_link_is_open()
        {
            WithRadar("MR72", radar =>
            {
                using (MainForm main = Open("MR72"))
                    Linked(main, () =>
                    {
                        // Each dialog is opened by its menu handler while the link is open and
                        // must answer Apply with Error43.
                        foreach (string handler in new[] { "ts_RadarParams_Click", "ts_RFOnOrOff_Click", "ts_ProtocolSet_Click", "ts_Blind_Click" })
                            Ui.Dialog<Form>(main, handler, d => Assert.Equal(Error("Error43"), Ui.Message(() => Ui.Click(d, "but_Application"))));
                    });
                // Checked after the link has closed: none of the refused applies reached the 0x200
                // IDs.
                Assert.Empty(Heard(radar, 0x200));
            });
        }

        [Fact]
        public void Without_an_address_RF_sends_to_0_unless_NoRadarIDExit_and_parameters_send_nothing()
        {
            using (UdpClient bus = new UdpClient(new IPEndPoint(IPAddress.Loopback, 17201)))
            using (MainForm main = Open("MR72"))
            {
                // Runs the RF apply once with noRadarIDExit false and once with it true, on one
                // window whose radar address is never set.
                foreach (bool exit in new[] { false, true })
                {
                    PubClass.noRadarIDExit = exit;
                    Ui.Dialog<RFOnOrOffForm>(main, "ts_RFOnOrOff_Click", d =>
                    {
                        Ui.Get<ComboBox>(d, "cmb_RFOnOff").SelectedIndex = 0;
                        Ui.Click(d, "but_Application");
                        Idle(d, "skinPanel1");
                    });
                    // Each adapter datagram is 19 bytes, like the one the receive-loop test builds
                    // (4-byte bitrate, 4-byte ID, 11 more), so Available / 19 counts frames.
                    Assert.Equal(exit ? 0 : 1, bus.Available / 19);
                    if (!exit)
                    {
                        IPEndPoint from = null;
                        // The frame ID follows the 4-byte bitrate; without an address, RF goes to
                        // 0x200, and the Receive also drains the datagram so the next count starts
                        // at zero.
                        Assert.Equal(0x200, BitConverter.ToInt32(bus.Receive(ref from), 4));
                    }
                }
                // Parameters are applied with no address as well, and no datagram may arrive.
                Ui.Dialog<RadarModeSetForm>(main, "ts_RadarParams_Click", d =>
                {
                    Ui.Click(d, "but_Application");
                    Idle(d, "skinPanel1");
                });
                Assert.Equal(0, bus.Available);
            }
        }

        [Fact]
        public void With_ByteIsType_opening_compares_the_type_in_0x60A_with_the_model()
        {
            WithRadar("CAR28F", radar =>
            {
                PubClass.byteIsType = true;
                using (MainForm main = Open("CAR70"))
                {
                    Assert.Equal(Error("Error70"), Ui.Message(() => Ui.Click(main, "but_CAN")));
                    // Model and rb_CAN are chosen again, as Open does, before linking succeeds
                    // with b_State true.
                    Ui.Get<ComboBox>(main, "cb_Type").SelectedItem = "CAR28F";
                    Ui.Click(main, "rb_CAN");
                    Linked(main, () => Assert.True(Ui.Get<bool>(main, "b_State")));
                }
            });
        }

        [Fact]
        public void Receive_loop_takes_only_the_ID_boxs_address_with_DataOutByID()
        {
            // Set before the window is made; DataOutByID is among the keys covered by the settings
            // field.
            ConfigXML.SetKeyValue("DataOutByID", "true");
            using (UdpClient radar = new UdpClient(new IPEndPoint(IPAddress.Loopback, 17201)))
            using (MainForm main = Open("CAR70"))
            {
                Can_Functionl.str_BaudIndex = "2";
                Assert.True(Can_Functionl.Connect());
                Ui.Get<SkinTextBox>(main, "tb_RadarId").Text = "3";
                // Sends one 19-byte adapter datagram (bitrate, frame ID, then eleven bytes with
                // count as the fourth), then after 50 ms runs the form's receive routine once by
                // hand.
                Action<int, byte> header = (id, count) =>
                {
                    byte[] d = BitConverter.GetBytes(500000).Concat(BitConverter.GetBytes(id)).Concat(new byte[] { 0, 0, 8, count, 0, 0, 0, 0, 0, 0, 0 }).ToArray();
                    radar.Send(d, d.Length, new IPEndPoint(IPAddress.Loopback, 17200));
                    Pause(50);
                    Ui.Call(main, "RadarEntrustmentListerFun");
                };
                // With the ID box at 3, only 0x73B carries that address, so targetNum must stay 7
                // rather than take the later 5 from 0x72B.
                header(0x73B, 7);
                header(0x72B, 5);
                Assert.Equal(7, Ui.Get<int>(main, "targetNum"));
            }
        }

        [Fact]
        public void Target_layouts_CAR70_7_bit_angle_CAR28F_degrees_MR72_range_only_20_bit()
        {
            using (MainForm main = Open("CAR70"))
            {
                // Switches the model and parses a 0x70C frame through RadarPktParseCan, so the
                // three layouts differ only by model and bytes.
                Func<string, byte[], TargetInfo.RadarTargetInfoStruct> parse = (model, param) =>
                {
                    Ui.Get<ComboBox>(main, "cb_Type").SelectedItem = model;
                    TargetInfo.RadarPktValid_T pkt = new TargetInfo.RadarPktValid_T { ID = 0x70C, Param = param };
                    TargetInfo.RadarTargetInfoStruct t = new TargetInfo.RadarTargetInfoStruct();
                    main.RadarPktParseCan(ref pkt, ref t);
                    return t;
                };
                TargetInfo.RadarTargetInfoStruct car70 = parse("CAR70", new byte[] { 1, 0x28, 0x03, 0xE8, 0xB2, 0x03, 0x84, 0x8F });
                // The CAR70 frame must give angle 10°, range 10, velocity 10, SNR 16 and RCS 40,
                // and XAxis is range times the sine of the angle: 10 × sin(10°) ≈ 1.736.
                Assert.Equal(new[] { 10.0, 10, 10, 16, 40 }, new[] { car70.Angle, Math.Round(car70.Range, 2), Math.Round(car70.Velocity, 2), car70.SNR, car70.RCS });
                Assert.Equal(10 * Math.Sin(Math.PI / 18), car70.XAxis, 3);
                // With a different angle byte, CAR28F must also give 10°, so the two models read
                // that byte differently.
                Assert.Equal(10.0, parse("CAR28F", new byte[] { 1, 0x28, 0x03, 0xE8, 100, 0x03, 0x84, 0x8F }).Angle);
                // For MR72, ID and Type both come out as 2, while angle and XAxis stay 0.
                TargetInfo.RadarTargetInfoStruct mr72 = parse("MR72", new byte[] { 0x12, 0x28, 0x00, 0x64, 0x32, 0x03, 0x84, 0 });
                Assert.Equal(new[] { 2, 2 }, new[] { mr72.ID, mr72.Type });
                Assert.Equal(new[] { 0, 656.36, -10, 20, 0.3, 0 }, new[] { mr72.Angle, Math.Round(mr72.Range, 2), Math.Round(mr72.Velocity, 2), mr72.SNR, Math.Round(mr72.FC, 2), mr72.XAxis });
            }
        }

        private static string Error(string key)
        {
            // Looks up the expected dialog text under ErrorInfo, so the asserts compare against
            // the current text and not a copy.
            return Ui.Text("ErrorInfo", key);
        }

        private static Message[] Heard(CanRadar radar, int kind)
        {
            lock (radar.Received)
                return radar.Received.Where(m => (m.Id & 0x70F) == (kind & 0x70F)).ToArray();
        }

        /// <summary>Opens the CAN link, runs body, closes the link if still open.</summary>
        private static void Linked(MainForm form, Action body)
        {
            // Opening must raise no message box; body runs only after the link is up.
            Assert.Empty(Ui.Messages(() => Ui.Click(form, "but_CAN")));
            try
            {
                body();
            }
            finally
            {
                // By its handler: a dialog just closed may leave the window disabled a moment.
                if (Ui.Get<bool>(form, "b_State"))
                    Ui.Call(form, "but_CAN_Click", null, EventArgs.Empty);
            }
        }

        private static void Idle(Form d, string control)
        {
            // Polls until the control is enabled again, which these tests take as the sign that
            // the dialog's request is done.
            Ui.Until(() => Ui.Get<Control>(d, control).Enabled);
        }

        private static void Pause(int ms)
        {
            // Pumps the message loop during the wait so form timers and handlers keep running; the
            // 5 ms sleep keeps the loop from spinning.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            while (DateTime.Now < end);
        }
    }
}
