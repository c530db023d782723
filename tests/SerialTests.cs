/*
 * Drives the main window and the settings dialogs against a serial radar over a socat
 * pseudo-terminal pair. Link runs socat in a restart loop, and SerialRadar sits on the far end,
 * replaying Frames and printing each message it receives. OpenCom shows a MainForm with the model
 * and the program's end of the pair selected. Tests then click through Ui and wait with Ui.Until
 * for labels, plots or the printed log. Link.Cycle wraps each dialog action that opens and closes
 * the port, since that close ends socat and the next action needs it restarted.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CCWin.SkinControl;
using NanoradarLib;
using RadarStandIn;
using TaltaVel.Interface;
using TaltaVel.Tools;
using Xunit;

namespace TaltaVel.Tests
{
    /// <summary>Serial (COM) radars: the main window's link, target saving and the settings dialogs over a socat pty pair with the serial radar stand-in.</summary>
    public class SerialTests : IDisposable
    {
        // One frame: temperature 26 degrees, header (2 targets, roll 5 & 3 = 1, frame 300), two targets.
        private const string Frames = "700 00 00 00 00 00 00 00 5A\n70B 02 05 00 00 00 00 01 2C\n70C 01 28 03 E8 2D 03 84 8F\n70C 02 28 09 C4 28 03 84 8F\n--\n";

        /// <summary>
        /// These are the keys this class's tests change. xUnit creates a new instance per test and
        /// calls Dispose after it, so this handle is disposed at the end of every test.
        /// </summary>
        private readonly IDisposable settings = Ui.Keep("RadarName", "ComNum", "FileRoute", "FileSize");

        public void Dispose()
        {
            settings.Dispose();
        }

        [Fact]
        public void SP15_link_ignites_the_radar_counts_charts_its_targets_and_region_and_close_clears()
        {
            // Link comes first so the pty exists before OpenCom refreshes the port list; the
            // stacked usings dispose the form before the link.
            using (Link link = new Link("SP15", 2))
            using (MainForm form = OpenCom("SP15"))
            {
                // Clicking but_COM opens the link, and the list of messages shown during the click
                // must be empty.
                Assert.Empty(Ui.Messages(() => Ui.Click(form, "but_COM")));
                TargetInfo tar = Ui.Get<TargetInfo>(form, "str_Tar");
                AreaInfo area = Ui.Get<AreaInfo>(form, "areaInfo");
                // Reading is asynchronous, so the test polls until the reference label, the target
                // count, target 2's plot text and the area activation have all been filled from
                // the replayed frame.
                Ui.Until(() => Ui.Get<Label>(form, "la_Ref").Text != "0" && Ui.Get<Label>(form, "lb_TarsValue").Text != "0" && tar._PlotText[2] != null && area.b_Activation == 1);
                // Printed is the SerialRadar's log, so this checks the exact bytes the program
                // wrote to the radar after opening the port.
                Assert.Contains("serial received 200 12 00 00 00 00 00 00 00", link.Printed);
                Assert.StartsWith("ID=2 A=-10.00° R= 25.00m V= 10.00m/s ", tar._PlotText[2]);
                // For target 2 at 25 m and -10°, 25 × sin(-10°) ≈ -4.34, so _X holds the lateral
                // coordinate, compared here to two decimal places.
                Assert.Equal(-4.34, tar._X[2], 2);
                // The region corners are decimals, so the expected values are decimal literals to
                // compare exactly.
                Assert.Equal(new[] { 5m, -3m, 40m, 3m }, new[] { area.p_LongOne, area.p_LatOne, area.p_LongTwo, area.p_LatTwo });
                // A second click closes the link: the button returns to the Open text, and every
                // plot slot and the area activation are reset.
                Ui.Click(form, "but_COM");
                Assert.Equal(Ui.Text("MainForm", "but_OPEN"), Ui.Get<SkinButton>(form, "but_COM").Text);
                Assert.All(tar._PlotText, t => Assert.Null(t));
                Assert.Equal(0, Ui.Get<AreaInfo>(form, "areaInfo").b_Activation);
            }
        }

        [Fact]
        public void MR72_link_shows_temperature_roll_count_target_number_frame_number_and_blind_line()
        {
            using (new Link("MR72", 4))
            using (MainForm form = OpenCom("MR72"))
            {
                Assert.Empty(Ui.Messages(() => Ui.Click(form, "but_COM")));
                // The wait ends only once both the frame header (FrameNo) and the blind line have
                // been applied.
                Ui.Until(() => Ui.Get<Label>(form, "lb_FrameNo").Text == "FrameNo : 300" && Ui.Get<int>(form, "blindRange") > 0);
                Assert.Equal(new[] { "26℃", "Roll : 1", "Num : 2" }, new[] { "lb_Tempare", "lb_RollCOunt", "lb_TargetNum" }.Select(l => Ui.Get<Label>(form, l).Text));
                // blindRange is a private field read by name; for MR72 it settles at 100.
                Assert.Equal(100, Ui.Get<int>(form, "blindRange"));
                Assert.StartsWith("ID=1 A=0.00° R= 10.00m V= -10.00m/s Type= 13 SNR= 20.00 FC=0.2", Ui.Get<TargetInfo>(form, "str_Tar")._PlotText[1]);
                Ui.Click(form, "but_COM");
                // Closing clears the temperature label and sets blindRange back to zero, so no
                // value from the closed link stays on screen.
                Assert.Equal("", Ui.Get<Label>(form, "lb_Tempare").Text);
                Assert.Equal(0, Ui.Get<int>(form, "blindRange"));
            }
        }

        [Fact]
        public void No_port_chosen_opens_nothing()
        {
            using (MainForm form = OpenCom("SP15"))
            {
                // SelectedIndex -1 leaves no port chosen even though OpenCom picked one, so the
                // click must show no message and create no str_SerPort.
                Ui.Get<ComboBox>(form, "cb_SerialNum").SelectedIndex = -1;
                Assert.Empty(Ui.Messages(() => Ui.Click(form, "but_COM")));
                Assert.Null(Ui.Get<Serial_PortUtil>(form, "str_SerPort"));
                Assert.Equal(Ui.Text("MainForm", "but_OPEN"), Ui.Get<SkinButton>(form, "but_COM").Text);
            }
        }

        [Fact]
        public void FileRoute_on_a_missing_drive_gives_Error26()
        {
            // The route points at a drive letter that does not exist here. The message shown on
            // opening starts with the Error26 text followed by the route in 【】 brackets.
            ConfigXML.SetKeyValue("FileRoute", @"Z:\SYRAVAN_Data\");
            using (MainForm form = OpenCom("SP15"))
                Assert.StartsWith(Ui.Text("ErrorInfo", "Error26") + "【Z:\\SYRAVAN_Data\\】", Ui.Message(() => Ui.Click(form, "but_COM")));
        }

        [Fact]
        public void NRA15_targets_are_saved_under_FileRoute_with_the_COM_line_layout()
        {
            // The folder name carries the process id so runs in separate processes do not share
            // it; it is deleted in finally.
            string dir = Path.Combine(Path.GetTempPath(), "serial-saving-" + Process.GetCurrentProcess().Id);
            ConfigXML.SetKeyValue("FileRoute", dir + "/");
            // FileSize 4 caps a file at four records, which the four-line check below relies on.
            ConfigXML.SetKeyValue("FileSize", "4");
            try
            {
                using (Link link = new Link("NRA15", 3))
                using (MainForm form = OpenCom("NRA15"))
                {
                    Assert.Empty(Ui.Messages(() => Ui.Click(form, "but_COM")));
                    IList queued = Ui.Get<IList>(form, "str_Llist");
                    // str_Llist is the queue StoFunction drains, and waiting for four records
                    // guarantees a full file once it runs.
                    Ui.Until(() => queued.Count >= 4);
                    // The storage timer's handler is called directly so the test does not wait for
                    // the timer; sender and event args are passed as null.
                    Ui.Call(form, "StoFunction", null, null);
                    Ui.Click(form, "but_COM");
                    // Files are named by a timestamp, so sorting by name gives the first one
                    // written.
                    FileInfo file = new DirectoryInfo(dir).GetFiles().OrderBy(f => f.Name).First();
                    Assert.Matches(@"^\\?\d{4}-\d\d-\d\d \d\d-\d\d-\d\d\.txt$", file.Name);
                    string[] lines = File.ReadAllLines(file.FullName);
                    // Each line is semicolon-separated Time, Type, X, Y, V, A and R fields. The
                    // first record is target 1 of Frames, at 10 m and 0°, so X is 0.00 and Y is
                    // 10.00.
                    Assert.Matches(@"^\uFEFF?Time:\d\d:\d\d:\d\d\.\d{3};Type:NRA15;X:0\.00;Y:10\.00;V:10\.00 m/s;A:0\.00 °;R:10\.00 m;$", lines[0]);
                    Assert.Equal(4, lines.Length);
                    // Unlike SP15, NRA15 gets nothing written to it while the link is open and
                    // saving.
                    Assert.DoesNotContain("serial received", link.Printed);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Radar_parameters_Apply_sends_the_flagged_fields_and_Read_shows_them()
        {
            // link is not in a using because the dialog replaces it with a new Link midway;
            // finally disposes whichever instance is current by then.
            Link link = new Link("MR72", 4);
            try
            {
                using (MainForm main = OpenCom("MR72"))
                    Ui.Dialog<RadarModeSetForm>(main, "ts_RadarParams_Click", f =>
                    {
                        // A port that fails to open is opened again at the next click.
                        link.Dispose();
                        // With socat stopped the pty is gone, so Read shows Error22.
                        Assert.Equal(Ui.Text("ErrorInfo", "Error22"), Ui.Message(() => Ui.Click(f, "but_Read")));
                        // A fresh Link recreates the pty pair and SerialRadar before the next
                        // click.
                        link = new Link("MR72", 4);
                        // Only the fields whose check box is ticked are to be sent by Apply.
                        Ui.Get<CheckBox>(f, "cb_Id").Checked = Ui.Get<CheckBox>(f, "cb_Mode").Checked = Ui.Get<CheckBox>(f, "cb_RCS").Checked = true;
                        Ui.Get<ComboBox>(f, "cmb_Id").SelectedIndex = 5;
                        Ui.Get<ComboBox>(f, "cbb_Mode").SelectedIndex = 1;
                        Ui.Get<ComboBox>(f, "cbb_RCS").SelectedIndex = 1;
                        // Cycle waits until skinPanel1 is enabled, which marks the end of the
                        // exchange, and then until socat has restarted after the port was closed.
                        Assert.Empty(link.Cycle(() => Ui.Click(f, "but_Application"), () => Ui.Get<Control>(f, "skinPanel1").Enabled));
                        Assert.Contains("serial received 200 0A 00 00 00 0D 00 03 00", link.Printed);
                        // The three boxes are reset to 0 first, so the Read below proves the
                        // values came back from the radar rather than staying from Apply.
                        Ui.Get<ComboBox>(f, "cmb_Id").SelectedIndex = Ui.Get<ComboBox>(f, "cbb_Mode").SelectedIndex = Ui.Get<ComboBox>(f, "cbb_RCS").SelectedIndex = 0;
                        Assert.Empty(link.Cycle(() => Ui.Click(f, "but_Read"), () => Ui.Get<Control>(f, "skinPanel1").Enabled));
                        Assert.Equal(new[] { 5, 1, 1 }, new[] { "cmb_Id", "cbb_Mode", "cbb_RCS" }.Select(c => Ui.Get<ComboBox>(f, c).SelectedIndex));
                    });
            }
            finally
            {
                link.Dispose();
            }
        }

        [Fact]
        public void RF_switch_Apply_sends_it_and_Read_shows_it()
        {
            // showRFOnOffNormal is shared static state, so it is set for this test only and
            // cleared in finally.
            PubClass.showRFOnOffNormal = true;
            try
            {
                using (Link link = new Link("MR72", 4))
                using (MainForm main = OpenCom("MR72"))
                    Ui.Dialog<RFOnOrOffForm>(main, "ts_RFOnOrOff_Click", f =>
                    {
                        ComboBox rf = Ui.Get<ComboBox>(f, "cmb_RFOnOff");
                        // With no state chosen, Apply shows Error7.
                        Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Ui.Message(() => Ui.Click(f, "but_Application")));
                        rf.SelectedIndex = 1;
                        Assert.Empty(link.Cycle(() => Ui.Click(f, "but_Application"), () => Ui.Get<Control>(f, "skinPanel1").Enabled));
                        Assert.Contains("serial received 200 80 00 00 00 00 89 00 00", link.Printed);
                        rf.SelectedIndex = 0;
                        // The index is set to 0 before Read so the check below sees the value read
                        // back, not the one left from Apply.
                        Assert.Empty(link.Cycle(() => Ui.Click(f, "but_Read"), () => Ui.Get<Control>(f, "skinPanel1").Enabled));
                        Assert.Equal(1, rf.SelectedIndex);
                        // Always on (state 7) reads back as itself.
                        rf.SelectedIndex = 2;
                        Assert.Empty(link.Cycle(() => Ui.Click(f, "but_Application"), () => Ui.Get<Control>(f, "skinPanel1").Enabled));
                        Assert.Contains("serial received 200 80 00 00 00 00 8F 00 00", link.Printed);
                        Assert.Empty(link.Cycle(() => Ui.Click(f, "but_Read"), () => Ui.Get<Control>(f, "skinPanel1").Enabled));
                        Assert.Equal(2, rf.SelectedIndex);
                    });
            }
            finally
            {
                PubClass.showRFOnOffNormal = false;
            }
        }

        [Fact]
        public void Protocol_Apply_gives_Error71_when_the_radar_confirms_and_Error72_when_it_refuses()
        {
            Link link = new Link("MR72", 4);
            try
            {
                using (MainForm main = OpenCom("MR72"))
                    Ui.Dialog<ProtocolSetForm>(main, "ts_ProtocolSet_Click", f =>
                    {
                        ComboBox protocol = Ui.Get<ComboBox>(f, "cmb_Protocol");
                        // In this dialog, but_Application becoming enabled again marks the end of
                        // an exchange.
                        Func<bool> done = () => Ui.Get<Control>(f, "but_Application").Enabled;
                        protocol.SelectedItem = "USD V1(COM)";
                        // A port that fails to open is opened again at the next Apply.
                        link.Dispose();
                        Assert.Equal(Ui.Text("ErrorInfo", "Error22"), Ui.Message(() => Ui.Click(f, "but_Application")));
                        link = new Link("MR72", 4);
                        // The confirmation arrives as a single message, Error71, which Cycle
                        // returns.
                        Assert.Equal(new[] { Ui.Text("ErrorInfo", "Error71") }, link.Cycle(() => Ui.Click(f, "but_Application"), done));
                        Assert.Contains("serial received 200 80 00 82 00 00 80 00 00", link.Printed);
                        protocol.SelectedItem = "Dronecan(CAN)";
                        // A CAN protocol is refused by the radar here, and the dialog shows
                        // Error72 instead.
                        Assert.Equal(new[] { Ui.Text("ErrorInfo", "Error72") }, link.Cycle(() => Ui.Click(f, "but_Application"), done));
                        Assert.Contains("serial received 200 80 00 92 00 00 80 00 00", link.Printed);
                    });
            }
            finally
            {
                link.Dispose();
            }
        }

        [Fact]
        public void NRA15_blind_zone_Apply_checks_the_distance_sends_it_and_Read_shows_it()
        {
            using (Link link = new Link("NRA15", 3))
            using (MainForm main = OpenCom("NRA15"))
                Ui.Dialog<RadarBlindForm>(main, "ts_BlindSpotSet_Click", f =>
                {
                    SkinTextBox blind = Ui.Get<SkinTextBox>(f, "tb_BlindR");
                    // In this dialog, but_Read becoming enabled again marks the end of an
                    // exchange.
                    Func<bool> done = () => Ui.Get<Control>(f, "but_Read").Enabled;
                    blind.Text = "";
                    // An empty distance gives Error7, and 501 is out of range and gives Error68.
                    Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Ui.Message(() => Ui.Click(f, "but_Application")));
                    blind.Text = "501";
                    Assert.Equal(Ui.Text("ErrorInfo", "Error68"), Ui.Message(() => Ui.Click(f, "but_Application")));
                    blind.Text = "300";
                    KeyPressEventArgs back = new KeyPressEventArgs('\b');
                    // A backspace must pass through the text box's key filter, so Handled stays
                    // false.
                    Ui.Call(blind.SkinTxt, "OnKeyPress", back);
                    Assert.False(back.Handled);
                    Assert.Empty(link.Cycle(() => Ui.Click(f, "but_Application"), done));
                    // The 300 entered goes out as 01 2C, its two-byte big-endian value (0x012C =
                    // 300).
                    Assert.Contains("serial received 401 80 01 2C 00 00 00 00 00", link.Printed);
                    blind.Text = "";
                    Assert.Empty(link.Cycle(() => Ui.Click(f, "but_Read"), done));
                    // The box is cleared before Read, so seeing 300 here shows the value was read
                    // back from the radar.
                    Assert.Equal("300", blind.Text);
                });
        }

        [Fact]
        public void Each_dialog_refuses_with_Error43_while_a_link_is_open()
        {
            using (MainForm main = OpenCom("MR72"))
            {
                // b_State is a private flag set through reflection to mark a link as open without
                // opening one.
                typeof(MainForm).GetField("b_State", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(main, true);
                // Opens the dialog through the given main-window handler and clicks each listed
                // button, expecting the Error43 text every time.
                void Refuses<T>(string handler, params string[] buttons) where T : Form
                {
                    Ui.Dialog<T>(main, handler, f => Assert.All(buttons, b => Assert.Equal(Ui.Text("ErrorInfo", "Error43"), Ui.Message(() => Ui.Click(f, b)))));
                }
                Refuses<RadarModeSetForm>("ts_RadarParams_Click", "but_Application", "but_Read");
                Refuses<RFOnOrOffForm>("ts_RFOnOrOff_Click", "but_Application", "but_Read");
                Refuses<RadarBlindForm>("ts_Blind_Click", "but_Application", "but_Read");
                Refuses<ProtocolSetForm>("ts_ProtocolSet_Click", "but_Application");
            }
        }

        [Fact]
        public void With_ByteIsType_a_radar_of_another_type_gives_Error70_and_stays_closed()
        {
            using (new Link("NRA15", 3))
            using (MainForm form = OpenCom("SP15"))
            {
                // byteIsType is shared static state, so it is set only around the click and
                // cleared in finally. With it on, the NRA15 answering an SP15 window gives
                // Error70.
                PubClass.byteIsType = true;
                try
                {
                    Assert.Equal(Ui.Text("ErrorInfo", "Error70"), Ui.Message(() => Ui.Click(form, "but_COM")));
                }
                finally
                {
                    PubClass.byteIsType = false;
                }
                // After Error70 no serial port object is kept.
                Assert.Null(Ui.Get<Serial_PortUtil>(form, "str_SerPort"));
            }
        }

        [Fact]
        public void Serial_PortUtil_resynchronises_past_broken_frames()
        {
            // A null model gives only the pty pair, so the test writes raw bytes to the far end
            // itself.
            using (new Link(null, 0))
            {
                // The port is opened at 115200 baud, no parity, 8 data bits and one stop bit.
                Serial_PortUtil port = new Serial_PortUtil(Link.Port, "115200", "None", "8", "One");
                ConcurrentQueue<TargetInfo.RadarPktValid_T> frames = new ConcurrentQueue<TargetInfo.RadarPktValid_T>();
                // Each raised frame's packet is queued for the check at the end.
                port.DataReceived += e => frames.Enqueue(e.DataReceived);
                port.OpenPort();
                try
                {
                    // Writing must wait until the far end's link file exists.
                    Ui.Until(() => File.Exists(Link.Far));
                    // The bytes form four chunks: 7 at offset 0, 14 at 7, 14 at 21 and 16 at 35.
                    // Only the third and fourth chunks come out as frames, so the first two must
                    // be skipped without losing the data after them.
                    byte[] bytes = Hex("01 AA AA 0C 07 01 02 " + "AA AA 0B 07 01 02 03 04 05 06 07 08 55 00 " +
                        "AA AA 0C 07 01 28 03 E8 2D 03 84 8F 55 55 " + "55 AA AA 0A 06 00 00 00 00 00 00 00 04 55 55 AA");
                    // A buffer size of 1 turns off FileStream buffering, so each Write reaches the
                    // pty at once; FileShare.ReadWrite lets it open while socat holds the file.
                    using (FileStream far = new FileStream(Link.Far, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
                    {
                        far.Write(bytes, 0, bytes.Length);
                        // The first write yields the two frames from the third and fourth chunks.
                        Ui.Until(() => frames.Count == 2);
                        // A lone frame, with nothing after it, is raised too.
                        far.Write(bytes, 21, 14);
                        Ui.Until(() => frames.Count == 3);
                    }
                    // Each frame kept keeps its own parameters.
                    Assert.Equal(new[] { "70C 01-28-03-E8-2D-03-84-8F", "60A 00-00-00-00-00-00-00-04", "70C 01-28-03-E8-2D-03-84-8F" },
                        frames.Select(f => f.ID.ToString("X3") + " " + BitConverter.ToString(f.Param)));
                }
                finally
                {
                    // ClosePort runs in finally so a failed wait does not leave the port open when
                    // Link's Dispose deletes the pty files.
                    port.ClosePort();
                }
            }
        }

        /// <summary>The main window with the model chosen (its COM link selected) and the stand-in's port picked from the refreshed list.</summary>
        internal static MainForm OpenCom(string model)
        {
            // The form is shown before choosing values, so its Load handler has already run.
            MainForm form = new MainForm();
            form.Show();
            Ui.Get<ComboBox>(form, "cb_Type").SelectedItem = model;
            // The drop-down handler refreshes the port list, which includes Port only because Link
            // created it first.
            Ui.Call(form, "cb_SerialNum_DropDown", null, null);
            Ui.Get<ComboBox>(form, "cb_SerialNum").SelectedItem = Link.Port;
            return form;
        }

        private static byte[] Hex(string text)
        {
            // Space-separated hex pairs become bytes, and repeated spaces are ignored.
            return text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(b => Convert.ToByte(b, 16)).ToArray();
        }

        /// <summary>A socat pty pair restarted after each close of the program's end (as in the README) and, unless model is null, the serial radar stand-in on its far end.</summary>
        internal sealed class Link : IDisposable
        {
            /// <summary>
            /// Both link paths carry the process id so separate processes use separate files.
            /// </summary>
            public static readonly string Port = "/dev/ttyUSBtest" + Process.GetCurrentProcess().Id;
            public static readonly string Far = Path.Combine(Path.GetTempPath(), "radar-test" + Process.GetCurrentProcess().Id);
            private readonly StringWriter printed = new StringWriter();
            /// <summary>
            /// Console.Out is kept so Dispose can restore it after printed replaces it.
            /// </summary>
            private readonly TextWriter console = Console.Out;
            private readonly SerialRadar radar;
            private readonly Thread loop;
            /// <summary>
            /// sync guards socat, starts and stop between the restart loop and Cycle or Dispose.
            /// </summary>
            private readonly object sync = new object();
            private Process socat;
            /// <summary>
            /// starts counts socat launches; Cycle compares it before and after an action to know
            /// socat came back.
            /// </summary>
            private int starts;
            private bool stop;

            public Link(string model, int type)
            {
                // The loop starts socat, waits for it to exit and starts it again until stop is
                // set. -t0 makes socat end as soon as the program closes its end.
                loop = new Thread(() =>
                {
                    while (true)
                    {
                        lock (sync)
                        {
                            if (stop)
                                return;
                            // Port is the pty the program opens, and Far is the one SerialRadar or
                            // the test writes to. wait-slave makes socat wait until Port is
                            // opened, checking every 0.01 s per pty-interval.
                            socat = Process.Start(new ProcessStartInfo("socat", "-t0 pty,raw,echo=0,link=" + Port + ",wait-slave,pty-interval=0.01 pty,raw,echo=0,link=" + Far) { UseShellExecute = false });
                            starts++;
                        }
                        // WaitForExit runs outside the lock, so Dispose can take the lock and kill
                        // the process meanwhile.
                        socat.WaitForExit();
                    }
                }) { IsBackground = true };
                loop.Start();
                // The constructor returns only once the Port link exists.
                Ui.Until(() => File.Exists(Port));
                if (model != null)
                {
                    // Radar is given its frames as a file path, so Frames is first written to a
                    // temporary file.
                    string frames = Path.GetTempFileName();
                    File.WriteAllText(frames, Frames);
                    // Output is redirected before SerialRadar starts, so everything it prints
                    // lands in printed.
                    Console.SetOut(printed);
                    radar = new SerialRadar(Far, new Radar(model, type, frames, false));
                    File.Delete(frames);
                    radar.Start();
                }
            }

            /// <summary>What the stand-in printed: each message it received.</summary>
            public string Printed
            {
                get
                {
                    lock (Console.Out)
                        return printed.ToString();
                }
            }

            /// <summary>Runs act (which opens and closes the port) until done, waits for socat to be back; returns the messages shown.</summary>
            public List<string> Cycle(Action act, Func<bool> done)
            {
                // starts is read before act, so the restart caused by act's close is counted.
                int before;
                lock (sync)
                    before = starts;
                List<string> shown = Ui.Messages(() =>
                {
                    act();
                    // done marks the end of the dialog's exchange, and the messages shown up to
                    // then are collected.
                    Ui.Until(done);
                });
                // Then wait for socat to have started again and its Port link to exist, so the
                // next action finds the port.
                Ui.Until(() =>
                {
                    lock (sync)
                        return starts > before && File.Exists(Port);
                });
                return shown;
            }

            public void Dispose()
            {
                // The SerialRadar is stopped first, before its pty goes away.
                if (radar != null)
                    radar.Stop();
                lock (sync)
                {
                    // stop is set under the lock, so the loop cannot start another socat after the
                    // kill.
                    stop = true;
                    try
                    {
                        socat.Kill();
                    }
                    catch (Exception)
                    {
                        // It ended on its own (the program closed its end).
                    }
                }
                // Join waits until the loop sees stop and returns.
                loop.Join();
                // The link files are deleted so a later Link does not find a leftover Port and
                // return too early.
                File.Delete(Port);
                File.Delete(Far);
                // Console output is restored only when it was redirected, that is, when a model
                // was given.
                if (radar != null)
                    Console.SetOut(console);
            }
        }
    }
}
