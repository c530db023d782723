/*
 * Carries the main window's menu and connection handlers: it opens the tool dialogs, toggles data
 * collection, saves settings to the XML config, and connects a radar over TCP/UDP through the SDK
 * event or over a CAN adapter through a background receive thread. The connect buttons and the
 * collection menu items keep their open/closed state in their own localized text, so each click
 * checks the text to choose the connect or the disconnect path. The TCP/UDP path gets whole target
 * lists in UdpRadar_TargetDetect. The CAN path passes each frame to RadarPktParse. That method
 * collects target frames in str_AssList until an end-of-list frame copies them into str_Tar and
 * redraws the plot on the UI thread. Connecting and disconnecting switch the input controls
 * through ConnectState and the timers through ThreadState.
 */
using CCWin.SkinClass;
using CCWin.SkinControl;
using NanoradarLib;
using NPlot;
using NPlot.Windows;
using NsrRadarSdk;
using TaltaVel.Interface;
using TaltaVel.Tools;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Linq;

namespace TaltaVel
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Opens the baud-rate dialog modally and returns once the dialog has closed.
        /// </summary>
        private void ts_Radar_Boud_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                BaudRateForm baudRateForm = new BaudRateForm();
                baudRateForm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 防区功能
        /// </summary>
        private void ts_AreaConfig_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                // The radar type is compared with the literal ignoring case, and the result picks
                // which area dialog opens. Both dialogs get the same transport fields.
                if (string.Compare("SP15", cb_Type.Text, true) == 0)
                {
                    RadarAreaForSP15Form form = new RadarAreaForSP15Form();
                    // The dialog gets b_State, the flag that keeps the CAN receive loop running,
                    // so it can tell whether a CAN link is already open.
                    form.con_Sign = b_State;

                    // With the CAN radio checked, only the adapter baud index is passed. With the
                    // COM radio checked, the port name and baud text are passed. If neither is
                    // checked, typeStr is left as the dialog sets it.
                    if (rb_CAN.Checked)
                    {
                        form.typeStr = "CAN";
                        form.baudIndexForm = cmb_BaudRate.SelectedIndex;
                    }
                    else if (rb_COM.Checked)
                    {
                        form.typeStr = "COM";
                        form.com = cb_SerialNum.Text;
                        form.baud = cb_Bate.Text;
                    }

                    form.ShowDialog();
                }
                else
                {
                    RadarAreaSetForm form = new RadarAreaSetForm();
                    form.con_Sign = b_State;

                    if (rb_CAN.Checked)
                    {
                        form.typeStr = "CAN";
                        form.baudIndexForm = cmb_BaudRate.SelectedIndex;
                    }
                    else if (rb_COM.Checked)
                    {
                        form.typeStr = "COM";
                        form.com = cb_SerialNum.Text;
                        form.baud = cb_Bate.Text;
                    }
                    form.ShowDialog();
                }

                // After the dialog closes, the cached area is replaced with a fresh AreaInfo and
                // the targets are cleared before redrawing, so the plot shows no stale area or
                // points.
                areaInfo = new Tools.AreaInfo();
                str_Tar.Clear();
                NplotChart(myPlot);
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// 固件升级
        /// </summary>
        private void ts_Upgrade_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                FirmwareForm firmwareForm = new FirmwareForm();
                // The firmware dialog gets the radar type as the combo box text, not as its index.
                firmwareForm.radarTypeString = cb_Type.Text;
                firmwareForm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 搜索连接
        /// </summary>
        private void ts_Search_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                SearchForm searchForm = new SearchForm();
                searchForm.ShowDialog();
                // An empty type leaves the transport radio unchanged. Two type names switch to UDP
                // and every other type switches to TCP, through the same handlers the radio
                // buttons use.
                if (!string.IsNullOrEmpty(searchForm.str_RadarType))
                {
                    switch (searchForm.str_RadarType)
                    {
                        case "SP100":
                        case "NSR100":
                            R_UDP_Click(sender, e);
                            break;
                        default: 
                            R_TCP_Click(sender, e);
                            break;
                    }
                }

                // The found address goes into the radar IP box, which the ping and connect calls
                // read.
                if (!string.IsNullOrEmpty(searchForm.str_RadarIP))
                {
                    txt_RIP.Text = searchForm.str_RadarIP;
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 菜单采集相关事件
        /// </summary>
        private void _Click(object sender, EventArgs e)
        {
            try
            {
                // Collection commands are refused while a TCP/UDP radar connection is held in
                // str_Radar.
                if (str_Radar != null)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error24"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The radar address must answer a ping before any command string is sent to it.
                if (!PubClass.Ping(txt_RIP.Text))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error17"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The menu item's Name, not its text, selects the action. Names not listed fall to
                // the default case and do nothing.
                if (sender is ToolStripMenuItem)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)sender;
                    switch (item.Name)
                    {
                        case "ts_Collection_Cali": //雷达强制校准采集数据
                            PubClass.Send(txt_RIP.Text, "A55A10FFD9010001EA");
                            break;

                        case "ts_Collection_Or": //原始数据采集
                            // The item text doubles as the on/off state. If it still shows the
                            // start label, the start command is sent and the text changes to the
                            // stop label. Otherwise the stop command is sent and the label is
                            // restored.
                            if (ts_Collection_Or.Text.Equals(MultiLanguage.LanguageText("MainForm", "ts_Collection_Or")))
                            {
                                PubClass.Send(txt_RIP.Text, "A55A10FF23030001000036");
                                // SetCollection(false) locks the connection panels and the menus
                                // while raw collection runs, and the other two collection items
                                // are disabled so only one mode can be active.
                                SetCollection(false);
                                ts_Collection_Per.Enabled = false;
                                ts_Collection_Cali.Enabled = false;
                                ts_Collection_Or.Text = MultiLanguage.LanguageText("MainForm", "ts_Collection_Off");
                            }
                            else
                            {
                                // Both collection modes send this same command string to stop.
                                PubClass.Send(txt_RIP.Text, "A55A10FF23030000000035");
                                SetCollection(true);
                                ts_Collection_Per.Enabled = true;
                                ts_Collection_Cali.Enabled = true;
                                ts_Collection_Or.Text = MultiLanguage.LanguageText("MainForm", "ts_Collection_Or");
                            }
                            break;

                        case "ts_Collection_Per": //百分比数据采集
                            // Same toggle as raw collection, with its own start command. It
                            // disables the raw and calibration items instead.
                            if (ts_Collection_Per.Text.Equals(MultiLanguage.LanguageText("MainForm", "ts_Collection_Per")))
                            {
                                PubClass.Send(txt_RIP.Text, "A55A10FF23030000010036");
                                SetCollection(false);
                                ts_Collection_Or.Enabled = false;
                                ts_Collection_Cali.Enabled = false;
                                ts_Collection_Per.Text = MultiLanguage.LanguageText("MainForm", "ts_Collection_Off");
                            }
                            else
                            {
                                PubClass.Send(txt_RIP.Text, "A55A10FF23030000000035");
                                SetCollection(true);
                                ts_Collection_Or.Enabled = true;
                                ts_Collection_Cali.Enabled = true;
                                ts_Collection_Per.Text = MultiLanguage.LanguageText("MainForm", "ts_Collection_Per");
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void ts_Collection_Cali_Click(object sender, EventArgs e)
        {
            _Click(sender, e);
        }

        private void ts_Collection_Or_Click(object sender, EventArgs e)
        {
            _Click(sender, e);
        }

        private void ts_Collection_Per_Click(object sender, EventArgs e)
        {
            _Click(sender, e);
        }

        //帮助文档
        private void ts_Help_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the manual for the current UI language with its associated program.
                // Languages without a case open nothing.
                switch (MultiLanguage.GetDefaultLanguage())
                {
                    case "ChineseSimplified":
                        System.Diagnostics.Process.Start(Application.StartupPath + "\\SYRAVAN_Help\\SYRAVAN Tools管理系统使用手册V1.0.5.pdf");
                        break;
                    case "English":
                        System.Diagnostics.Process.Start(Application.StartupPath + "\\SYRAVAN_Help\\SYRAVAN Tools Management System User Manual V1.0.3.pdf");
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 写XML配置文件
        /// </summary>
        private void WriteXML(string type)
        {
            // The type string picks which group of settings is saved. An unknown type writes
            // nothing.
            switch (type)
            {
                case "Camera":
                    ConfigXML.SetKeyValue("CameraManufacturer", cb_Manufacturer.SelectedIndex.ToString());
                    ConfigXML.SetKeyValue("CameraUser", txt_Name.Text);
                    // Only the password is trimmed here. The user name and IP are stored as typed.
                    ConfigXML.SetKeyValue("CameraPassWord", txt_Pass.Text.Trim());
                    ConfigXML.SetKeyValue("CameraIP", txt_IP.Text);
                    break;
                case "Chart":
                    ConfigXML.SetKeyValue("AreaX", txt_X.Text.Trim());
                    ConfigXML.SetKeyValue("AreaY", txt_Y.Text.Trim());
                    ConfigXML.SetKeyValue("AreaPoint", txt_PointNum.Text.Trim());
                    ConfigXML.SetKeyValue("AzimuthAngle", txt_Angle.Text.Trim());
                    ConfigXML.SetKeyValue("ClearPoint", txt_Clear.Text.Trim());
                    break;
                case "COM":
                    ConfigXML.SetKeyValue("ComNum", cb_SerialNum.Text);
                    break;
                case "UDP":
                    ConfigXML.SetKeyValue("UDP_IP", txt_RIP.Text);
                    break;
                case "TCP":
                    ConfigXML.SetKeyValue("TCP_IP", txt_RIP.Text);
                    break;
                case "Radar":
                    ConfigXML.SetKeyValue("RadarName", cb_Type.Text);
                    break;
                case "CAN":
                    // The adapter baud rate is stored as the combo box index, not as a rate, so
                    // restoring it means setting SelectedIndex back to that number.
                    ConfigXML.SetKeyValue("CANBATE", cmb_BaudRate.SelectedIndex.ToString());
                    ConfigXML.SetKeyValue("RadarID", tb_RadarId.Text);
                    break;
            }
        }

        /// <summary>
        /// 线程状态
        /// </summary>
        private void ThreadState(int str_Type, bool str_State)
        {
            // The mode number picks how str_State maps onto the transmission, save and refresh
            // timers. Modes 1 and 4 set all three to str_State, and unknown modes change nothing.
            switch (str_Type)
            {
                case 0: //关闭线程
                    str_Transmission.Enabled = str_State;
                    str_SaveData.Enabled = str_State;
                    str_RefreshRate.Enabled = str_State;
                    // Stop is called as well as setting Enabled, so the refresh timer halts even
                    // when str_State is true.
                    str_RefreshRate.Stop();
                    break;
                case 1: //优化刷新线程
                    str_Transmission.Enabled = str_State;
                    str_SaveData.Enabled = str_State;
                    str_RefreshRate.Enabled = str_State;
                    break;
                case 2: //优化保存线程
                    str_Transmission.Enabled = str_State;
                    // In modes 2 and 3, the listed timers are driven opposite to str_State. So
                    // ThreadState(2, false) after a TCP connect turns the save timer on and the
                    // others off.
                    str_SaveData.Enabled = !str_State;
                    str_RefreshRate.Enabled = str_State;
                    break;
                case 3: //优化转发线程
                    str_Transmission.Enabled = str_State;
                    str_SaveData.Enabled = !str_State;
                    str_RefreshRate.Enabled = !str_State;
                    break;
                case 4: //优化CAN盒线程
                    str_Transmission.Enabled = str_State;
                    str_SaveData.Enabled = str_State;
                    str_RefreshRate.Enabled = str_State;
                    break;
            }
        }

        /// <summary>
        /// 连接状态
        /// </summary>
        private void ConnectState(bool str_State)
        {
           // Passing false after a connect locks every connection input, so the link settings
           // cannot change while open. The password menu item is shown only when disconnected.
           ts_Language.Enabled = str_State;
            ts_System_Pass.Visible = str_State;
            pan_Radar.Enabled = str_State;
            txt_RIP.Enabled = str_State;
            txt_RPort.Enabled = str_State;
            cb_SerialNum.Enabled = str_State;
            cb_Bate.Enabled = str_State;
            cb_DataNum.Enabled = str_State;
            cb_CHeckBit.Enabled = str_State;
            cb_StopBit.Enabled = str_State;
            cmb_BaudRate.Enabled = str_State;
        }

        /// <summary>
        /// 数据采集的设置
        /// </summary>
        private void SetCollection(bool str_State)
        {
            // ts_Main is driven opposite to the others: SetCollection(false) shows it while
            // collecting and disables the rest.
            pan_Radar.Enabled = str_State;
            pan_TCP.Enabled = str_State;
            ts_Language.Enabled = str_State;
            ts_Color.Enabled = str_State;
            ts_Main.Visible = !str_State;
            but_TCP.Enabled = str_State;
            ts_System.Enabled = str_State;
            ts_Radar.Enabled = str_State;
            ts_Search.Enabled = str_State;
            ts_Upgrade.Enabled = str_State;
            ts_Help.Enabled = str_State;
        }

        /// <summary>
        /// 摄像头设置
        /// </summary>
        private void SetCamer(bool str_State)
        {
            // Enables or disables the camera input fields together.
            txt_IP.Enabled = str_State;
            txt_Pass.Enabled = str_State;
            txt_Name.Enabled = str_State;
            cb_Manufacturer.Enabled = str_State;
        }
        /// <summary>
        /// TCP连接
        /// </summary>
        private void but_TCP_Click(object sender, EventArgs e)
        {
            try
            {
                // The first three characters of the data path, for example "C:\" from the default,
                // name the drive that must exist before any data can be saved.
                if (!PubClass.DriverExists(ConfigXML.GetKeyString("FileRoute", "C:\\SYRAVAN_Data\\").Substring(0, 3)))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error26") + "【" + ConfigXML.GetKeyString("FileRoute", "C:\\SYRAVAN_Data\\") + "】，" + MultiLanguage.LanguageText("ErrorInfo", "Error27"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The data folder is created before connecting so saved data has a place to go.
                PubClass.CreateDirectory(ConfigXML.GetKeyString("FileRoute", "C:\\SYRAVAN_Data\\"));
                // When the button shows the open label the radar is connected. Otherwise the held
                // connection is closed.
                if (but_TCP.Text.Equals(MultiLanguage.LanguageText("MainForm", "but_OPEN")))
                {
                    if (!PubClass.Ping(txt_RIP.Text))
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error17"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
           
                    // The connection type is taken from str_MyType, which the UDP/TCP radio
                    // handlers set, with the IP and port text boxes.
                    str_Radar = PubClass.ReturnConn(str_MyType, txt_RIP.Text,txt_RPort.Text);
                    if (str_Radar != null)
                    {
                        // A connection object that reports Online false is closed and dropped at
                        // once, leaving str_Radar null so the next click tries again.
                        if (!str_Radar.Online)
                        {
                            MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error18"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            str_Radar.DisConnect();
                            str_Radar = null;
                            return;
                        }

                        // Target lists come through the SDK's singleton event and are handled on
                        // whatever thread the SDK raises it from, which is why
                        // UdpRadar_TargetDetect marshals its redraw.
                        NsrSdk.Instance.TargetDetect += new NsrSdk.TargetDetectDelegate(UdpRadar_TargetDetect);
                        try
                        {
                            // A failure to set the radar clock is ignored, so the connection still
                            // goes ahead.
                            str_Radar.SetTime(DateTime.Now);
                        }
                        catch
                        {
                        }
                        // The address is saved under the key for the active mode, then the radar
                        // type is saved.
                        switch (str_MyType)
                        {
                            case PubClass.ModeType.UDP:
                                WriteXML("UDP");
                                break;
                            case PubClass.ModeType.TCP:
                                WriteXML("TCP");
                                break;
                        }
                        WriteXML("Radar");

                        // The connection inputs are locked and the timers switched for the TCP/UDP
                        // mode before the button turns red and shows the close label.
                        ConnectState(false);
                        ThreadState(2, false);
                        but_TCP.BaseColor = Color.Red;
                        but_TCP.Text = MultiLanguage.LanguageText("MainForm", "but_CLOSE");
                        MainMenuVisible(true);
                    }
                }
                else
                {
                    // The disconnect path closes the radar and clears both target stores before
                    // unlocking the inputs and stopping the timers with mode 0.
                    str_Radar.DisConnect();
                    str_Radar = null;
                    NsrSdk.Instance.CleanUp();
                    // Removing a new delegate instance works because delegate removal matches on
                    // target and method, so it detaches the handler added on connect.
                    NsrSdk.Instance.TargetDetect -= new NsrSdk.TargetDetectDelegate(UdpRadar_TargetDetect);
                    str_Tar.Clear();
                    str_Llist.Clear();
                    ConnectState(true);
                    NplotChart(myPlot);
                    ThreadState(0, false);
                    but_TCP.BaseColor = Color.FromArgb(33, 117, 235);
                    but_TCP.Text = MultiLanguage.LanguageText("MainForm", "but_OPEN");
                    MainMenuVisible(false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 雷达目标更新事件 (TCP OR UDP)
        /// </summary>
        private void UdpRadar_TargetDetect(NsrRadar radar, NsrRadarSdk.NsrTypes.RVS_Target_List List_Target)
        {
            try
            {
                // An empty list changes nothing on the plot.
                if (List_Target.TargetNum > 0)
                {
                    // TargetNum is capped at the AreaPoint setting (default 100). With 150 targets
                    // and AreaPoint 100, only indices 0-99 are read.
                    if (List_Target.TargetNum > int.Parse(ConfigXML.GetKeyString("AreaPoint", "100"))) List_Target.TargetNum = int.Parse(ConfigXML.GetKeyString("AreaPoint", "100"));

                    TargetInfo.RadarTargetInfoStruct parseTarget;
                    parseTarget = new TargetInfo.RadarTargetInfoStruct();

                    // The loop index is the target's slot in str_Tar, so slot i is either filled
                    // or cleared on each list.
                    for (int i = 0; i < List_Target.TargetNum; i++)
                    {
                        // A target outside the configured azimuth range does not appear. Its slot
                        // is cleared with SetNull instead, so a point from an earlier list is not
                        // left behind there.
                        if (PubClass.CheckPlotAzimuth(List_Target.Targets[i].AzimuthAngle))
                        {
                            // X, Y, angle, range and SNR are taken from the SDK target as they
                            // are. The radar type and address come from the current control text.
                            parseTarget.Num = i;
                            parseTarget.ID = Convert.ToInt32(List_Target.Targets[i].Id);
                            parseTarget.XAxis = Convert.ToDouble(List_Target.Targets[i].X);
                            parseTarget.YAxis = Convert.ToDouble(List_Target.Targets[i].Y);
                            parseTarget.Type = Convert.ToInt32(List_Target.Targets[i].Type);
                            parseTarget.Angle = Convert.ToDouble(List_Target.Targets[i].AzimuthAngle);
                            parseTarget.Range = Convert.ToDouble(List_Target.Targets[i].Distance);
                            parseTarget.SNR = Convert.ToDouble(List_Target.Targets[i].Snr);
                            parseTarget.RadarType = cb_Type.Text;
                            parseTarget.RadarAdd = txt_RIP.Text;
                            parseTarget.SaveTime = DateTime.Now.ToString("HH:mm:ss.fff");
                            str_Tar.Set(ref parseTarget);
                        }
                        else
                        {
                            parseTarget.Num = i;
                            str_Tar.SetNull(ref parseTarget);
                        }

                        // The same struct instance is reused on each pass, and only a target that
                        // passes the azimuth check fills it, so only such a target is logged.
                        if (NanoradarLib.UserInfo.GetInstance().TarteData.Equals("Checked") && PubClass.CheckPlotAzimuth(List_Target.Targets[i].AzimuthAngle))
                        {
                            str_Llist.Add(parseTarget);
                        }
                    }

                    // The plot is refreshed through Invoke on the UI thread, since this handler
                    // runs on the SDK's thread. Invoke waits until the refresh is done.
                    this.Invoke(new EventHandler(delegate
                    {
                        myPlot.Refresh();
                    }));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// CAN盒连接
        /// </summary>
        private void but_CAN_Click(object sender, EventArgs e)
        {
            try
            {
                // The same drive and folder checks as the TCP path run first, whether the click
                // opens or closes.
                if (!PubClass.DriverExists(ConfigXML.GetKeyString("FileRoute", "C:\\SYRAVAN_Data\\").Substring(0, 3)))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error26") + "【" + ConfigXML.GetKeyString("FileRoute", "C:\\SYRAVAN_Data\\") + "】，" + MultiLanguage.LanguageText("ErrorInfo", "Error27"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                PubClass.CreateDirectory(ConfigXML.GetKeyString("FileRoute", "C:\\SYRAVAN_Data\\"));
                // The frame counters shown on screen are reset on both opening and closing.
                lb_TargetNum.Text = "Num : 0"; lb_RollCOunt.Text = "Roll : 0"; lb_FrameNo.Text = "";

                // The button text shows the close label while the adapter is open, so this branch
                // tears the link down.
                if (but_CAN.Text.Equals(MultiLanguage.LanguageText("MainForm", "but_CLOSE")))
                {
                    if (thr_RecvThread != null)
                    {
                        // b_State is cleared before the adapter closes so the receive loop exits
                        // at its next check. The thread is aborted only if one was started.
                        b_State = false;
                        Can_Functionl.Close();
                        thr_RecvThread.Abort();
                    }
                    // The timers stop, and every target store, the area and the blind range are
                    // reset, so the next connection starts from an empty plot.
                    ThreadState(0, false);
                    str_Tar.Clear();
                    str_Llist.Clear();
                    str_AssList.Clear();
                    areaInfo = new Tools.AreaInfo();
                    blindRange = 0;
                    NplotChart(myPlot);
                    ConnectState(true);
                    but_CAN.BaseColor = Color.FromArgb(33, 117, 235);
                    lb_Tempare.Text = string.Empty;
                    but_CAN.Text = MultiLanguage.LanguageText("MainForm", "but_OPEN");
                    MainMenuVisible(false);

                    // The refresh and targets-per-second counters and their labels are reset to 0.
                    str_RefRate = 0; la_Ref.Text = "0";
                    str_TarsInSecond = 0; lb_TarsValue.Text = "0";
                }
                else
                {
                    // With no baud rate selected SelectedIndex is -1.
                    if (cmb_BaudRate.SelectedIndex < 0)
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error54"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The adapter takes the baud rate as the index in string form, and it is set
                    // before Connect is called.
                    Can_Functionl.str_BaudIndex = cmb_BaudRate.SelectedIndex.ToString();
            
                    string message;
                    // RadarTypeIsConnect returning true means the message must be shown and the
                    // connect abandoned.
                    if (PubClass.RadarTypeIsConnect(cb_Type.SelectedIndex, out message, "COM1", 0, "CAN"))
                    {
                        MessageBox.Show(message, MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // There is a 100 ms pause before the adapter is opened.
                    Thread.Sleep(100);
                    // If the adapter does not open, it is closed again so a later attempt starts
                    // from a closed device.
                    if (!Can_Functionl.Connect())
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Can_Functionl.Close();
                        return;
                    }

                    // The counters and the temperature label start from zero for the new session.
                    str_RefRate = 0; lb_Tempare.Text = string.Empty;
                    la_Ref.Text = "0"; str_TarsInSecond = 0; lb_TarsValue.Text = "0";
                    
                    str_AssList.Clear();
                    // isFirst lets the next area frame be parsed once. blindFirstRead lets the
                    // first blind-range frame be read for the types that report one.
                    areaInfo.isFirst = true;
                    blindRange = 0;
                    blindFirstRead = true;
                    // b_State must be true before the thread starts, because RadarDataReceived
                    // leaves its loop as soon as it sees false.
                    b_State = true;
                    thr_RecvThread = new Thread(new ThreadStart(RadarDataReceived));
                    // A background thread does not keep the process alive after the window closes.
                    thr_RecvThread.IsBackground = true;
                    thr_RecvThread.Start();
                    
                    // The radar type and the CAN settings are saved only after the adapter has
                    // opened.
                    WriteXML("Radar");
                    WriteXML("CAN");
                    ConnectState(false);
                    // Mode 4 with true enables all three timers for the CAN session.
                    ThreadState(4, true);
                    but_CAN.BaseColor = Color.Red;
                    but_CAN.Text = MultiLanguage.LanguageText("MainForm", "but_CLOSE");
                    MainMenuVisible(true);
                }
            }
            catch (Exception)
            {
            }
        }

        #region CAN盒读取雷达数据

        /// <summary>
        /// Runs on thr_RecvThread from the CAN connect until b_State is cleared.
        /// </summary>
        public void RadarDataReceived()
        {
            // b_State is the only stop signal; closing the connection clears it before the thread
            // is aborted. The 1 ms sleep keeps the loop from spinning a core.
            while (b_State)
            {
                Thread.Sleep(1);
                RadarEntrustmentListerFun();
            }
        }

        /// <summary>
        /// Takes the CAN frames waiting in the adapter and hands each to RadarPktParse. With
        /// DataOutByID only the frames of the radar whose address (id bits 4-7) is in the radar ID
        /// box are taken.
        /// </summary>
        private void RadarEntrustmentListerFun()
        {
            try
            {
                // Receive(0) reads the frames the adapter has waiting, and each frame is parsed
                // before the next one is read.
                foreach (Can_Functionl.VCI_CAN_OBJ frame in Can_Functionl.Receive(0))
                {
                    // Bits 4-7 of the frame id hold the radar address. For id 0x63A, (0x63A >> 4)
                    // & 0x0F is 3, so the frame is kept only when the box holds 3.
                    if (IsDisplayId && ((frame.ID >> 4) & 0x0F) != int.Parse(tb_RadarId.Text))
                        continue;
                    // The single str_RadarPktValid field is reused for every frame. The id is cut
                    // to 16 bits and the data array is assigned, not copied.
                    str_RadarPktValid.ID = (ushort)frame.ID;
                    str_RadarPktValid.Param = frame.Data;
                    RadarPktParse(ref str_RadarPktValid);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 雷达数据包解析
        /// </summary>
        public void RadarPktParse(ref TargetInfo.RadarPktValid_T RadarPktValid)
        {
            try
            {
                // A new target struct per frame keeps fields from an earlier target out of this
                // one.
                TargetInfo.RadarTargetInfoStruct RadarTargetInfo = new TargetInfo.RadarTargetInfoStruct();

                // The mask 0x0F0F drops the address nibble (bits 4-7), so 0x061A and 0x063A both
                // match 0x060A whatever the radar address. Frames with other ids are ignored.
                if ((RadarPktValid.ID & 0x0F0F) == 0x060A)
                {
                    // This frame ends a target list: str_Tar is rebuilt from the targets gathered
                    // in str_AssList since the last end frame, and str_AssList is emptied for the
                    // next list.
                    str_RefRate++;
                    str_Tar.Clear();
                    for (int i = 0; i < str_AssList.Count; i++)
                    {
                        str_Tar.Set(str_AssList[i]);
                    }
                    str_AssList.Clear();

                    // The header values are copied into locals before the delegate reads them on
                    // the UI thread. Invoke waits for the labels and the plot to update.
                    int showNum = targetNum;
                    int showRoll = rollCount;
                    int showFrameNo = frameNo;
                    this.Invoke(new EventHandler(delegate
                    {
                        lb_RollCOunt.Text = string.Format("Roll : {0}", showRoll);
                        lb_TargetNum.Text = string.Format("Num : {0}", showNum);
                        lb_FrameNo.Text = string.Format("FrameNo : {0}", showFrameNo);
                        myPlot.Refresh();
                    }));
                }
                else if ((RadarPktValid.ID & 0x0F0F) == 0x070B)//雷达模式设置模式7（0xD07B，雷达协议V4.02)
                {
                    // Header frame: byte 0 is the target count, the low two bits of byte 1 are the
                    // roll counter (0-3), and bytes 6-7 form the big-endian frame number. Bytes
                    // 0x01, 0x2C give frame 300.
                    targetNum = RadarPktValid.Param[0];
                    rollCount = RadarPktValid.Param[1] & 0x03;
                    frameNo = ((RadarPktValid.Param[6] * 256) + RadarPktValid.Param[7]);
                }
                else if ((RadarPktValid.ID & 0x0F0F) == 0x070C)//0XD07C “目标列表” 雷达模式7（雷达协议V4.02)
                {
                    // Each target frame counts toward the per-second total, whether or not its
                    // angle passes the check.
                    str_TarsInSecond++;
                    
                    RadarPktParseCan(ref RadarPktValid, ref RadarTargetInfo);
                    // Only targets inside the configured azimuth range are queued for the plot.
                    // The log list below gets every target when logging is checked.
                    if (PubClass.CheckPlotAzimuth((float)RadarTargetInfo.Angle)) str_AssList.Add(RadarTargetInfo);

                    if (NanoradarLib.UserInfo.GetInstance().TarteData.Equals("Checked"))
                    {
                        str_Llist.Add(RadarTargetInfo);
                    }
                }
                else if ((RadarPktValid.ID & 0x0F0F) == 0x0402)
                {
                    // For types listed in tempareString, the first such frame gives the blind
                    // range from bytes 1-2 (0x01, 0x2C gives 300, stored raw). Later frames, and
                    // frames for other types, are read as area data while isFirst is set.
                    if (PubClass.tempareString.Contains(cb_Type.Text) && blindFirstRead)
                    {
                        blindRange = (RadarPktValid.Param[1] << 8) + RadarPktValid.Param[2];
                        blindFirstRead = false;
                        this.Invoke(new MethodInvoker(() =>
                        {
                            str_Tar.Clear();
                            NplotChart(myPlot);
                        }));
                    }
                    else
                    {
                        // AreaStatus clears isFirst, so the area is parsed once per connection
                        // unless isFirst is set again.
                        if (areaInfo.isFirst)
                        {
                            AreaStatus(RadarPktValid);
                        }
                    }
                }
                else if ((RadarPktValid.ID & 0x0F0F) == 0x0700)//0XD070 “雷达状态1和 主机状态” 雷达模式7（雷达协议V4.02)
                {
                    // Byte 7 carries the temperature with an offset of 64, so 89 shows as 25℃.
                    string temp = string.Format("{0}℃", RadarPktValid.Param[7] - 64);
                       
                    this.Invoke(new EventHandler(delegate
                    {
                        lb_Tempare.Text = temp;
                    }));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 解析雷达目标数据
        /// </summary>
        public void RadarPktParseCan(ref TargetInfo.RadarPktValid_T RadarPktValid, ref TargetInfo.RadarTargetInfoStruct RadarTargetInfo)
        {
            try
            {
                // The 16-bit range in bytes 2-3 is in 0.01 units: 0x01, 0x2C gives 300, that is
                // 3.00.
                double Range = (((RadarPktValid.Param[2] << 8) + RadarPktValid.Param[3]) * 0.01f);
                double Angle = 0.0;

                // Types listed in tempareString use the other layout: the ID is the low nibble of
                // byte 0, and that type's angle stays 0, so each target lies on the Y axis at its
                // range.
                if (PubClass.tempareString.Contains(cb_Type.Text))
                {
                    RadarTargetInfo.ID = RadarPktValid.Param[0] & 0x0F;
                    RadarTargetInfo.Num = RadarPktValid.Param[0] & 0x0F;
                    // The high nibble of byte 0 adds bits 16-19 to the range. Byte 0 = 0x15 with
                    // bytes 2-3 = 300 gives ID 5 and (65536 + 300) * 0.01 = 658.36.
                    Range = ((((RadarPktValid.Param[0] >> 4) & 0x0F) << 16) + (RadarPktValid.Param[2] << 8) + RadarPktValid.Param[3]) * 0.01f;
                    RadarTargetInfo.SNR = RadarPktValid.Param[1] * 0.5;
                    RadarTargetInfo.Type = RadarPktValid.Param[4] & 0x0F;
                    RadarTargetInfo.FC = (((RadarPktValid.Param[4] >> 4) & 0x0F) * 0.1);
                    // The 11-bit velocity (low three bits of byte 5, then byte 6) is in 0.1 units,
                    // offset by 100: a raw 1000 gives 0, and values run from -100 to 104.7.
                    RadarTargetInfo.Velocity = ((((RadarPktValid.Param[5] & 0x07) << 8) | RadarPktValid.Param[6]) * 0.1) - 100.0;
                    Angle = 0.0;
                }
                else
                {
                    RadarTargetInfo.ID = RadarPktValid.Param[0];
                    RadarTargetInfo.Num = RadarPktValid.Param[0];
                    Range = (((RadarPktValid.Param[2] << 8) + RadarPktValid.Param[3]) * 0.01f);
                    // This layout uses 0.05 units with an offset of 35: a raw 700 gives 0, and
                    // values run from -35 to 67.35. The SNR is byte 7 minus 127.
                    RadarTargetInfo.Velocity = (((((RadarPktValid.Param[5] & 0x07) << 8) | RadarPktValid.Param[6]) * 0.05) - 35);
                    RadarTargetInfo.SNR = (RadarPktValid.Param[7] - 127);
                    Angle = 0.0;
                    // The angle comes from byte 4 in steps of 1 for the named type, and from its
                    // low seven bits in steps of 2 for all other types, both offset by 90: a byte
                    // of 45 gives 0 in the default case.
                    switch (cb_Type.Text)
                    {
                        case "CAR28F":
                            Angle = RadarPktValid.Param[4] - 90; break;
                        default:
                            Angle = ((RadarPktValid.Param[4] & 0x7F) * 2) - 90; break;
                    }
                }
                // The angle is measured from the Y axis, so X uses the sine and Y the cosine:
                // range 10 at 30 degrees gives X 5 and Y about 8.66.
                double AngleInRadians = Math.PI * Angle / 180.0;
                RadarTargetInfo.XAxis = (float)Range * (float)Math.Sin(AngleInRadians);
                RadarTargetInfo.YAxis = (float)Range * (float)Math.Cos(AngleInRadians);
                RadarTargetInfo.Range = (float)Range;
                RadarTargetInfo.Angle = (float)Angle;
                RadarTargetInfo.RadarType = cb_Type.Text;
                
                // RCS is the raw byte 1 in both layouts, which the first layout also reads as SNR.
                RadarTargetInfo.RCS = RadarPktValid.Param[1];
                RadarTargetInfo.SaveTime = DateTime.Now.ToString("HH:mm:ss.fff");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 解析区域数据
        /// </summary>
        private void AreaStatus(TargetInfo.RadarPktValid_T RadarPktValid)
        {
            try
            {
                // Activation, coordinate validity, area id and maximum output count are fixed
                // values. Only the two corner points come from the frame.
                areaInfo.b_Activation = 1;
                areaInfo.b_CoordinatesValid = 1;
                areaInfo.areaId = 1;
                areaInfo.maxOutNum = 2;
                // Each longitude is a 13-bit value (a whole byte, then the top five bits of the
                // next) in 0.2 units minus 500: a raw 2500 gives 0. Values run from -500 to
                // 1138.2.
                areaInfo.p_LongOne = ((((RadarPktValid.Param[1] << 5) + (RadarPktValid.Param[2] >> 3)) * 0.2M) - 500);
                // Each latitude is an 11-bit value (the low three bits of the shared byte, then
                // the next byte) in 0.2 units minus 204.6: a raw 1023 gives 0. The maths is in
                // decimal.
                areaInfo.p_LatOne = (((((RadarPktValid.Param[2] & 0x07) << 8) + RadarPktValid.Param[3]) * 0.2M) - 2046 * 0.1M);
                areaInfo.p_LongTwo = ((((RadarPktValid.Param[4] << 5) + (RadarPktValid.Param[5] >> 3)) * 0.2M) - 500);
                areaInfo.p_LatTwo = (((((RadarPktValid.Param[5] & 0x07) << 8) + RadarPktValid.Param[6]) * 0.2M) - 2046 * 0.1M);
                // Clearing isFirst stops RadarPktParse from reading area frames again.
                areaInfo.isFirst = false;

                // The plot is rebuilt on the UI thread so the new area outline is drawn. Invoke
                // waits until that is done.
                this.Invoke(new MethodInvoker(() =>
                {
                    str_Tar.Clear();
                    NplotChart(myPlot);
                }));
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
