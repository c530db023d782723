/*
 * Runs the serial-port side of the main form: it opens and closes the radar link, decodes incoming
 * frames, sets which menu items show for the chosen model and link, and rescales controls when the
 * form resizes. but_COM_Click builds a Serial_PortUtil and subscribes SerialDataReceived, which
 * sorts frames by masked ID. Target frames go through RadarPktParse into str_AssList, and each
 * 0x060A frame moves that batch into str_Tar and redraws the plot. Menu setup always hides
 * everything with AllVisibleFalse before MenuVisible shows the configured items. GetAllInitInfo
 * must fill ControlsInfo before MainForm_SizeChanged can rescale anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using NanoradarLib;
using System.Linq;
using NPlot;
using NsrRadarSdk;
using TaltaVel.Tools;

namespace TaltaVel
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Toggles the link based on the button caption. The localized close caption means a port
        /// is open and gets torn down, and any other caption opens one. Any exception in either
        /// path ends in the empty outer catch, and no message is shown.
        /// </summary>
        private void but_COM_Click(object sender, EventArgs e)
        {
            try
            {
                // The drive check uses the first three characters of FileRoute, for example "C:\"
                // from the default. A route shorter than three characters makes Substring throw
                // into the outer catch.
                if (!PubClass.DriverExists(ConfigXML.GetKeyString("FileRoute", @"C:\SYRAVAN_Data\").Substring(0, 3)))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error26") + "【" + ConfigXML.GetKeyString("FileRoute", @"C:\SYRAVAN_Data\") + "】，" + MultiLanguage.LanguageText("ErrorInfo", "Error27"),
                       MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                    return;
                }
                // These counters reset before the branch, so both closing and opening start the
                // labels from zero.
                lb_TargetNum.Text = "Num : 0";
                lb_RollCOunt.Text = "Roll : 0";
                // The data folder is created on every click that passes the drive check, including
                // clicks that close the port.
                PubClass.CreateDirectory(ConfigXML.GetKeyString("FileRoute", @"C:\SYRAVAN_Data\"));
                if (but_COM.Text.Equals(MultiLanguage.LanguageText("MainForm", "but_CLOSE"))) //关闭
                {
                    // After this, str_SerPort stays null until the next open, so any later code
                    // that reads it must allow for null.
                    str_SerPort.ClosePort();
                    str_SerPort = null;
                    str_RefRate = 0;
                    // These three lists are emptied: the targets being drawn, the targets queued
                    // for saving, and the batch waiting for the next heartbeat.
                    str_Tar.Clear();
                    str_Llist.Clear();
                    str_AssList.Clear();
                    ConnectState(true);//允许选择设备型号等参数
                    areaInfo = new AreaInfo();
                    blindRange = 0;
                    NplotChart(myPlot);//复位点迹图
                    ThreadState(1, false);
                    but_COM.BaseColor = Color.FromArgb(33, 117, 235);
                    lb_Tempare.Text = string.Empty;
                    str_RefRate = 0;
                    la_Ref.Text = "0";
                    str_TarsInSecond = 0;
                    lb_TarsValue.Text = "0";
                    but_COM.Text = MultiLanguage.LanguageText("MainForm", "but_OPEN");

                    //菜单不可见
                    MainMenuVisible();
                }
                else //打开
                {
                    str_RefRate = 0;
                    lb_Tempare.Text = string.Empty;
                    la_Ref.Text = "0";
                    str_TarsInSecond = 0;
                    lb_TarsValue.Text = "0";
                    // A blank port name returns silently, after the counters above have already
                    // been reset.
                    if (string.IsNullOrEmpty(cb_SerialNum.Text))
                        return;
                    areaInfo = new AreaInfo();
                    blindRange = 0;
                    // With blindFirstRead set, the first 0x0402 reply after opening loads
                    // blindRange in SerialDataReceived.
                    blindFirstRead = true;
                    // Emptying the batch here keeps targets from an earlier session off the plot
                    // at the first heartbeat.
                    str_AssList.Clear();//已回波上位机绘制
                    // A true result means the model and link do not match, and message holds the
                    // text to show. A non-numeric baud makes int.Parse throw into the outer catch.
                    if (PubClass.RadarTypeIsConnect(cb_Type.SelectedIndex, out string message, cb_SerialNum.Text, int.Parse(cb_Bate.Text), "COM"))
                    {
                        MessageBox.Show(message,
                       MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                        return;
                    }
                    // This runs on the UI thread, so the form does not respond during each 100 ms
                    // pause.
                    Thread.Sleep(100);
                    // All five port settings pass in as the raw combo-box text, and
                    // Serial_PortUtil turns them into port settings.
                    str_SerPort = new Serial_PortUtil(cb_SerialNum.Text, cb_Bate.Text, cb_CHeckBit.Text, cb_DataNum.Text, cb_StopBit.Text);
                    try
                    {
                        // Only UnauthorizedAccessException gets its own message and return. Any
                        // other failure goes to the outer catch.
                        str_SerPort.OpenPort();
                    }
                    catch (UnauthorizedAccessException)
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error69"),
                                                             MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                                                             MessageBoxButtons.OK,
                                                             MessageBoxIcon.Error);
                        return;
                    }
                    // The handler is attached only after the port has opened. It is not detached
                    // in this file, and the close branch drops the whole Serial_PortUtil object.
                    str_SerPort.DataReceived += SerialDataReceived;
                    Thread.Sleep(100);
                    str_SerPort.DiscardBuffer();
                    // string.Compare with ignoreCase true returns 0 on a match. So the fixed
                    // 14-byte command goes out only for this one model name, in any letter case,
                    // followed by another 100 ms pause.
                    if (string.Compare(cb_Type.Text, "SP15", true) == 0)
                    {
                        byte[] IgnitionCtrl = { 0XAA, 0XAA, 0X00, 0X02, 0X12, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X55, 0X55 };
                        str_SerPort.WriteData(IgnitionCtrl);//点火
                        Thread.Sleep(100);
                    }
                    // Settings are saved only here. Every earlier failure returns or throws before
                    // this point, so a failed open saves nothing.
                    WriteXML("Radar");
                    WriteXML("COM");
                    ConnectState(false);//禁止选择设备型号等参数
                    ThreadState(3, false);

                    // The close caption routes the next click to the close branch.
                    but_COM.Text = MultiLanguage.LanguageText("MainForm", "but_CLOSE");
                    but_COM.BaseColor = Color.Red;

                    // With openDevice true, ts_Radar, ts_Upgrade and ts_Search stay hidden while
                    // the port is open.
                    MainMenuVisible(true);
                }
            }
            catch (Exception)
            {
            }
        }

        //接收回调函数
        private void SerialDataReceived(Serial_DataProces e)
        {
            // A new s_Target is made for every frame but filled only by 0x070C frames. Control
            // updates go through Invoke, which runs the delegate on the form's UI thread and
            // blocks this handler until it finishes.
            TargetInfo.RadarTargetInfoStruct s_Target = new TargetInfo.RadarTargetInfoStruct();
            // Masking keeps bits 8-11 and 0-3, so ID 0xF70C and ID 0x070C both reach the 0x070C
            // case.
            switch (e.DataReceived.ID & 0x0F0F)//0x0f0f对应0xf0f0通讯无校验
            {
                case 0x060A://心跳帧
                    // str_RefRate counts 0x060A frames. Both connect paths reset it to zero.
                    str_RefRate++;
                    // str_Tar is rebuilt from scratch, so the plot shows only the targets queued
                    // since the previous 0x060A frame.
                    str_Tar.Clear();
                    //已回波上位机绘制
                    for (int i = 0; i < str_AssList.Count; i++)
                    {
                        str_Tar.Set(str_AssList[i]);
                    }
                    str_AssList.Clear();

                    // The labels show these copies. The values come from the latest 0x070B frame,
                    // or whatever was there before any such frame arrived.
                    int p_targetNum = this.targetNum;
                    int p_rollCount = this.rollCount;
                    int p_showFrameNo = frameNo;

                    Invoke(new EventHandler(delegate
                    {
                        lb_RollCOunt.Text = string.Format("Roll : {0}", p_rollCount);
                        lb_TargetNum.Text = string.Format("Num : {0}", p_targetNum);
                        lb_FrameNo.Text = string.Format("FrameNo : {0}", p_showFrameNo);
                        // The refresh runs after str_Tar has been refilled, so the redraw uses the
                        // new batch.
                        this.myPlot.Refresh();
                    }));
                    break;
                case 0x070B:
                    // These fields are only displayed at the next 0x060A frame.
                    targetNum = e.DataReceived.Param[0];
                    // Only the low two bits are kept, so rollCount is always 0 to 3. For example,
                    // 0x07 gives 3.
                    rollCount = (e.DataReceived.Param[1] & 0x03);
                    // frameNo is Param[6] and Param[7] read high byte first. For example, 0x01 and
                    // 0x2C give 300.
                    frameNo = (e.DataReceived.Param[6] * 256) + e.DataReceived.Param[7];
                    break;
                case 0x070C://目标信息
                    // The count includes every target frame, even those later dropped by the
                    // azimuth check.
                    str_TarsInSecond++;
                    RadarPktParse(ref e.DataReceived, ref s_Target);
                    //已回波上位机绘制
                    if (PubClass.CheckPlotAzimuth((float)s_Target.Angle))
                        str_AssList.Add(s_Target);
                    break;
                case 0x0400://RBI 8024
                    AreaStatus(e.DataReceived);
                    break;
                case 0x0402://过滤器设定区域返回 8026
                    // This runs only for types found in tempareString, and only once per
                    // blindFirstRead. After the first reply, later ones are ignored until the flag
                    // is set again on connect or after ts_Blind_Click's dialog closes.
                    if (PubClass.tempareString.Contains(this.cb_Type.Text) && this.blindFirstRead)
                    {
                        // Param[1] is the high byte. For example, 0x01 and 0x90 give 400.
                        this.blindRange = (e.DataReceived.Param[1] << 8) + e.DataReceived.Param[2];
                        this.blindFirstRead = false;

                        // The chart is cleared and redrawn on the UI thread only after blindRange
                        // has been updated.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.str_Tar.Clear();
                            this.NplotChart(myPlot);
                        }));
                    }
                    break;
                case 0x0700:// 温度状态 8000
                    // The display value is Param[7] minus 64. For example, 0x59 (89) shows 25℃ and
                    // 0x30 (48) shows -16℃.
                    string temperature = string.Format("{0}℃", e.DataReceived.Param[7] - 0x40);
                    Invoke(new EventHandler(delegate
                    {
                        lb_Tempare.Text = temperature;
                    }));
                    break;
                default:
                    break;
            }
        }
        //目标信息解析
        public void RadarPktParse(ref TargetInfo.RadarPktValid_T RadarPktValid, ref TargetInfo.RadarTargetInfoStruct RadarTargetInfo)
        {
            // Decodes one target frame's Param bytes into RadarTargetInfo. The first three lines
            // work out range, velocity and angle using the default layout. Then one branch
            // recomputes them, chosen by whether the type text appears in PubClass.tempareString.
            // Coordinates, type text and a time stamp are filled in last. Any exception, such as
            // Param having fewer than eight bytes, is swallowed and leaves RadarTargetInfo only
            // partly filled.
            try
            {
                // The product is worked out in float because of 0.01f and then widened to double,
                // so results can carry float rounding. For example, 0x03 and 0xE8 give a raw value
                // of 1000, which is about 10.
                double range = (RadarPktValid.Param[2] * 256 + RadarPktValid.Param[3]) * 0.01f;
                // The raw value is 11 bits: the low three bits of Param[5] above Param[6]. For
                // example, 0x02 and 0xBC give 700, and 700 × 0.05 − 35 = 0. The full span is −35
                // to 67.35.
                double velocity = (((RadarPktValid.Param[5] & 0x07) << 8) + RadarPktValid.Param[6]) * 0.05f - 35;
                // The low seven bits are doubled and 90 is subtracted. So 45 gives 0, and the span
                // is −90 to 164.
                double angle = (RadarPktValid.Param[4] & 0x7F) * 2 - 90;
                // Contains is a substring test on the whole string, so a type text that is part of
                // a listed name also matches. An empty type text matches too.
                if (PubClass.tempareString.Contains(this.cb_Type.Text))
                {
                    // ID and Num both take only the low nibble of Param[0], so they range from 0
                    // to 15.
                    RadarTargetInfo.ID = RadarPktValid.Param[0] & 0x0F;
                    RadarTargetInfo.Num = RadarPktValid.Param[0] & 0x0F;
                    //新增给目标信息中回波强度赋值
                    range = ((((RadarPktValid.Param[0] >> 4) & 0x0F) << 16) + (RadarPktValid.Param[2] << 8) + RadarPktValid.Param[3]) * 0.01f;
                    // SNR here is half of Param[1]. For example, 40 gives 20.
                    RadarTargetInfo.SNR = RadarPktValid.Param[1] * 0.5;
                    RadarTargetInfo.Type = RadarPktValid.Param[4] & 0x0F;
                    // Param[4] splits into nibbles. For example, 0x53 gives Type 3 and FC 0.5.
                    RadarTargetInfo.FC = ((RadarPktValid.Param[4] >> 4) & 0x0F) * 0.1;
                    // Same 11-bit raw value as the default, but with a step of 0.1 and an offset
                    // of −100. So raw 1000 gives 0, and the span is −100 to 104.7.
                    velocity = (float)((RadarPktValid.Param[5] & 0x07) << 8 | RadarPktValid.Param[6]) * 0.1 - 100;
                    // With angle 0, XAxis comes out as 0 and YAxis equals the range.
                    angle = 0;//角度是0解决角度是90度
                }
                else
                {
                    // This layout uses the full Param[0] byte, so IDs range from 0 to 255.
                    RadarTargetInfo.ID = RadarPktValid.Param[0];//表头ID
                    RadarTargetInfo.Num = RadarPktValid.Param[0];//列表编号
                    range = (RadarPktValid.Param[2] * 256 + RadarPktValid.Param[3]) * 0.01f;
                    velocity = (float)((RadarPktValid.Param[5] & 0x07) << 8 | RadarPktValid.Param[6]) * 0.05 - 35;//速度值
                    //新增给目标信息中回波强度赋值
                    RadarTargetInfo.SNR = RadarPktValid.Param[7] - 127;
                    angle = (RadarPktValid.Param[4] & 0x7F) * 2 - 90;
                }
                // The angle is converted from degrees to radians, and 0° lies along the Y axis.
                // For example, range 10 at 30° gives X 5 and Y about 8.66.
                RadarTargetInfo.XAxis = range * Math.Sin(angle * Math.PI / 180);//转换为XY轴
                RadarTargetInfo.YAxis = range * Math.Cos(angle * Math.PI / 180);//转换为XY轴
                RadarTargetInfo.Range = range;
                RadarTargetInfo.Angle = angle;
                RadarTargetInfo.Velocity = velocity;
                RadarTargetInfo.RadarType = this.cb_Type.Text;
                // The stamp is the local time of day to the millisecond, with no date part.
                RadarTargetInfo.SaveTime = System.DateTime.Now.ToString("HH:mm:ss.fff");

                //目标数据标识位为true数据保存
                if (UserInfo.GetInstance().TarteData.Equals("Checked"))
                {
                    // This list keeps growing while saving is enabled; the save timer takes off each
                    // batch it has written, and closing the port clears it.
                    this.str_Llist.Add(RadarTargetInfo);
                }
            }
            catch (Exception)
            {
            }
        }

        //盲区设置
        private void ts_BlindSpotSet_Click(object sender, EventArgs e)
        {
            // Opens the blind-zone dialog for the serial link only, passing the port and baud
            // text. No model check runs first. The cursor is set back to Default only if an
            // exception is thrown.
            try
            {
                this.Cursor = Cursors.Arrow;
                Interface.RadarBlindForm blindSpotForm = new Interface.RadarBlindForm()
                {
                    typeStr = "COM",
                    com = this.cb_SerialNum.Text,
                    baud = this.cb_Bate.Text
                };
                // ShowDialog is modal, so this handler waits here until the dialog closes.
                blindSpotForm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        //窗口驱动
        private void ts_Blind_Click(object sender, EventArgs e)
        {
            // Checks the model against the chosen link before opening the dialog. If neither link
            // option is checked, the dialog opens without typeStr or link details being set.
            try
            {
                this.Cursor = Cursors.Arrow;//鼠标状态
                Interface.RadarBlindForm radarBlindForm = new Interface.RadarBlindForm();
                radarBlindForm.con_Sign = this.b_State;
                if (this.rb_CAN.Checked)
                {
                    // The CAN baud index is stored as text in the static
                    // Can_Functionl.str_BaudIndex before RadarTypeIsConnect runs. It also goes to
                    // the dialog as an int.
                    Can_Functionl.str_BaudIndex = cmb_BaudRate.SelectedIndex.ToString();
                    // The CAN path passes a fixed port name and zero baud, with "CAN" as the link
                    // argument.
                    if (PubClass.RadarTypeIsConnect(cb_Type.SelectedIndex, out string message, "COM1", 0, "CAN"))
                    {
                        MessageBox.Show(message,
                       MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                        return;
                    }
                    radarBlindForm.typeStr = "CAN";
                    radarBlindForm.baudIndexForm = cmb_BaudRate.SelectedIndex;
                }
                else if (this.rb_COM.Checked)
                {
                    // A baud text that is not numeric makes int.Parse throw into the catch, so no
                    // dialog opens.
                    if (PubClass.RadarTypeIsConnect(cb_Type.SelectedIndex, out string message, cb_SerialNum.Text, int.Parse(cb_Bate.Text), "COM"))
                    {
                        MessageBox.Show(message,
                       MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                        return;
                    }
                    radarBlindForm.typeStr = "COM";
                    radarBlindForm.com = this.cb_SerialNum.Text;
                    radarBlindForm.baud = this.cb_Bate.Text;
                }
                radarBlindForm.ShowDialog();
                // Once the dialog closes, setting the flag makes the next 0x0402 reply read
                // blindRange again.
                blindFirstRead = true;
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Follows the same pattern as ts_Blind_Click for the radar mode dialog, with a model check
        /// on each link. It does not reset blindFirstRead afterwards.
        /// </summary>
        private void ts_RadarParams_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                Interface.RadarModeSetForm radarModeSetForm = new Interface.RadarModeSetForm();
                radarModeSetForm.con_Sign = this.b_State;
                if (this.rb_CAN.Checked)
                {
                    Can_Functionl.str_BaudIndex = cmb_BaudRate.SelectedIndex.ToString();
                    if (PubClass.RadarTypeIsConnect(cb_Type.SelectedIndex, out string message, "COM1", 0, "CAN"))
                    {
                        MessageBox.Show(message,
                        MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                        return;
                    }
                    radarModeSetForm.typeStr = "CAN";
                    radarModeSetForm.baudIndexForm = cmb_BaudRate.SelectedIndex;
                }
                else if (this.rb_COM.Checked)
                {
                    if (PubClass.RadarTypeIsConnect(cb_Type.SelectedIndex, out string message, cb_SerialNum.Text, int.Parse(cb_Bate.Text), "COM"))
                    {
                        MessageBox.Show(message,
                       MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                        return;
                    }
                    radarModeSetForm.typeStr = "COM";
                    radarModeSetForm.com = this.cb_SerialNum.Text;
                    radarModeSetForm.baud = this.cb_Bate.Text;
                }
                radarModeSetForm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        //RF开关控制
        private void ts_RFOnOrOff_Click(object sender, EventArgs e)
        {
            // Passes link details to the RF dialog with no RadarTypeIsConnect check on either
            // link.
            try
            {
                this.Cursor = Cursors.Arrow;
                Interface.RFOnOrOffForm rfOnOrOffForm = new Interface.RFOnOrOffForm();
                rfOnOrOffForm.con_Sign = this.b_State;
                if (this.rb_CAN.Checked)
                {
                    Can_Functionl.str_BaudIndex = cmb_BaudRate.SelectedIndex.ToString();
                    rfOnOrOffForm.typeStr = "CAN";
                    rfOnOrOffForm.baudIndexForm = cmb_BaudRate.SelectedIndex;
                }
                else if (this.rb_COM.Checked)
                {
                    rfOnOrOffForm.typeStr = "COM";
                    rfOnOrOffForm.com = this.cb_SerialNum.Text;
                    rfOnOrOffForm.baud = this.cb_Bate.Text;
                }
                rfOnOrOffForm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        //协议设置
        private void ts_ProtocolSet_Click(object sender, EventArgs e)
        {
            // Passes link details to the protocol dialog with no RadarTypeIsConnect check on
            // either link.
            try
            {
                this.Cursor = Cursors.Arrow;
                Interface.ProtocolSetForm protocolSetForm = new Interface.ProtocolSetForm();
                protocolSetForm.con_Sign = this.b_State;
                if (this.rb_CAN.Checked)
                {
                    Can_Functionl.str_BaudIndex = cmb_BaudRate.SelectedIndex.ToString();
                    protocolSetForm.typeStr = "CAN";
                    protocolSetForm.baudIndexForm = cmb_BaudRate.SelectedIndex;
                }
                else if (this.rb_COM.Checked)
                {
                    protocolSetForm.typeStr = "COM";
                    protocolSetForm.com = this.cb_SerialNum.Text;
                    protocolSetForm.baud = this.cb_Bate.Text;
                }
                protocolSetForm.ShowDialog();
            }
            catch
            {
                this.Cursor = Cursors.Default;
            }
        }

        #region 菜单配置

        /// <summary>
        /// 菜单栏选项卡配置修改入口
        /// </summary>
        private void MainMenuVisible(bool openDevice = false)
        {
            // ControlHandle runs even when no model is selected. The menu is then left unchanged
            // in that case. Otherwise every item is hidden before the configured ones are shown,
            // and any exception from these steps is logged.
            try
            {
                //温度检测控件展示逻辑
                ControlHandle();
                if (string.IsNullOrEmpty(cb_Type.SelectedItem?.ToString()))
                    return;
                //屏蔽菜单选项卡
                AllVisibleFalse();
                // The key is the model text, a comma, then the link. For example, a selected model
                // X with COM checked gives "X,COM". UDP is used when none of CAN, COM or TCP is
                // checked.
                MenuVisible($"{cb_Type.SelectedItem?.ToString()}," + (rb_CAN.Checked ? "CAN" : rb_COM.Checked ? "COM" : rb_TCP.Checked ? "TCP" : "UDP"), openDevice);
            }
            catch (Exception ex)
            {
                LogHelper.Error("菜单展示异常\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 全部隐藏
        /// </summary>
        private void AllVisibleFalse()
        {

            if (skinMenuStrip1.Items != null && skinMenuStrip1.Items.Count > 0)
            {
                // The foreach casts every top-level item to ToolStripMenuItem. Any other item type
                // throws InvalidCastException, which MainMenuVisible logs.
                foreach (ToolStripMenuItem item in skinMenuStrip1.Items)
                {
                    ItemVisible(item);
                }
            }
        }

        /// <summary>
        /// 菜单拆分讲解
        /// </summary>
        /// <param name="menu"></param>
        private void ItemVisible(ToolStripMenuItem menu)
        {
            // Only one level of drop-down items is hidden. Items nested deeper keep their state.
            if (menu != null && menu.DropDownItems != null && menu.DropDownItems.Count > 0)
            {
                foreach (ToolStripMenuItem item in menu.DropDownItems)
                {
                    item.Visible = false;
                }
            }
            menu.Visible = false;
        }

        /// <summary>
        /// 菜单栏展示逻辑
        /// </summary>
        /// <param name="key"></param>
        private void MenuVisible(string key, bool openDevice = false)
        {
            // The config value is a comma-separated list of field names. Empty entries, such as
            // the gap in "ts_A,,ts_B", are skipped.
            string config = ConfigImpl.getConfigProperties(key);
            string[] names = config.Split(',');
            for (int i = 0; i < names.Length; i++)
            {
                if (string.IsNullOrEmpty(names[i]))
                    continue;
                // A name with no matching field makes GetValue fail on null, and MainMenuVisible
                // logs it. Sub-items stay hidden unless they are listed too.
                GetControl(names[i]).Visible = true;
            }
            // MenuVisibleItem runs after the list is applied, so its settings override the config
            // for the items it touches.
            MenuVisibleItem(key, names, openDevice);
        }

        /// <summary>
        /// 通过字符串获取控件名称【注意】全局控件匹配
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private ToolStripMenuItem GetControl(string name)
        {
            // This matches only non-public instance fields of this form, ignoring case, so config
            // names must match designer field names apart from case.
            return (ToolStripMenuItem)this.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase).GetValue(this);
        }

        private void MenuVisibleItem(string key, string[] names, bool openDevice = false)
        {
            if (names != null && names.Length > 0)
            {
                // bool.Parse accepts only "true" or "false" in any letter case. Any other IsHelp
                // text throws, and the exception is logged.
                ts_Help.Visible = bool.Parse(ConfigXML.GetKeyString("IsHelp", "true")) && names.Contains("ts_Help");
            }
            ts_Language.Visible = PubClass.displayLanguaChange;
            ts_Color.Visible = PubClass.displayLanguaChange;

            // When the language and colour items are hidden, l_Close is placed at the right edge
            // of skinPanel3.
            if (!PubClass.displayLanguaChange)
                l_Close.Location = new System.Drawing.Point(skinPanel3.Width - la_Close.Width, 0);

            // These three items show only when listed in the config and no device is open.
            if (names.Contains("ts_Radar"))
                ts_Radar.Visible = !openDevice;
            if (names.Contains("ts_Upgrade"))
                ts_Upgrade.Visible = !openDevice;
            if (names.Contains("ts_Search"))
                ts_Search.Visible = !openDevice;
        }

        /// <summary>
        /// 展示、隐藏内容控件
        /// </summary>
        private void ControlHandle()
        {
            // The temperature label needs an exact match against the comma-split list. The roll,
            // target and frame labels use a substring test on the whole string. For example, with
            // "AB,CD" and model "A", the temperature label is hidden but the other three are
            // shown.
            bool tempareVisible = false;
            if (!string.IsNullOrEmpty(PubClass.tempareString))
            {
                var models = PubClass.tempareString.Split(',');
                if (models.Contains(cb_Type.SelectedItem?.ToString() ?? ""))
                    tempareVisible = true;
            }
            lb_Tempare.Visible = tempareVisible;
            bool roundCountVisible = PubClass.tempareString.Contains(cb_Type.SelectedItem?.ToString() ?? "");
            lb_RollCOunt.Visible = roundCountVisible;
            lb_TargetNum.Visible = roundCountVisible;
            lb_FrameNo.Visible = roundCountVisible;
        }
        #endregion

        #region 重绘
        // 获取窗体中所有控件的TabIndex、Left、Top、Width、Height、size属性值
        protected void GetAllInitInfo(Control ctrlContainer)
        {
            // Screen and form sizes are recorded only when the container is a direct child of the
            // form. The recursion then records every nested control except those inside a
            // UserControl.
            if (ctrlContainer.Parent == this)
            {
                this.screenWidth = Screen.GetWorkingArea(this).Width;
                this.screenHeight = Screen.GetWorkingArea(this).Height;
                this.formWidth = Convert.ToDouble(ctrlContainer.Width);
                this.formHeight = Convert.ToDouble(ctrlContainer.Height);
            }
            foreach (Control cons in ctrlContainer.Controls)
            {
                if (!("".Equals(cons.TabIndex.ToString().Trim())))
                {
                    // Values are stored under the control as centre x, centre y, width, height
                    // and font size. For example, Left 10 and Width 100 give a centre of 60.
                    ControlsInfo.Add(cons, Convert.ToString(cons.Left + cons.Width / 2) + "," + Convert.ToString(cons.Top + cons.Height / 2) + "," + Convert.ToString(cons.Width) + "," + Convert.ToString(cons.Height) + "," + Convert.ToString(cons.Font.Size));
                }
                if (!(cons is UserControl))
                {
                    if (cons.Controls.Count > 0)
                    {
                        GetAllInitInfo(cons);
                    }
                }
            }
        }

        /// <summary>
        /// 控件调整初始化操作
        /// </summary>
        /// <param name="ctrlContainer"></param>
        private void ControlsChangeInit(Control ctrlContainer)
        {
            // Each scale is the current work area divided by the recorded one. For example, 1280
            // now against 1920 recorded gives about 0.667, so a recorded width of 1200 becomes
            // 800.
            screenX = Screen.GetWorkingArea(this).Width / screenWidth;// 当前分辨率/原分辨率 缩放比例
            screenY = Screen.GetWorkingArea(this).Height / screenHeight;
            ctrlContainer.Width = (int)(formWidth * screenX);//窗体自适应分辨率
            ctrlContainer.Height = (int)(formHeight * screenY);
            // scaleX compares the width actually set, after int truncation, with the recorded
            // width. It is this ratio that sizes the child controls.
            scaleX = Convert.ToDouble(ctrlContainer.Width) / formWidth;// 窗体自适应分辨率之后，和原始值相比较得到的比率
            scaleY = Convert.ToDouble(ctrlContainer.Height) / formHeight;
        }

        /// <summary>
        /// 控制刷新
        /// </summary>
        /// <param name="ctrlContainer"></param>
        private void ControlsChange(Control ctrlContainer)
        {
            double[] ControlValue = new double[5];//x,y,width,height,Font
            foreach (Control cons in ctrlContainer.Controls)
            {
                if (!("".Equals(cons.TabIndex.ToString().Trim())))
                {
                    // Children are resized before their parent. Both use the stored centres, so
                    // the order does not change the results.
                    if (!(cons is UserControl))
                    {
                        if (cons.Controls.Count > 0)
                        {
                            ControlsChange(cons);
                        }
                    }
                    //控件大小、位置计算
                    string[] VArray = ControlsInfo[cons].Split(',');
                    for (int i = 0; i < 5; i++)
                    {
                        ControlValue[i] = Convert.ToDouble(VArray[i]);
                    }
                    // Sizes scale directly, and each centre scales before half the new size is
                    // subtracted. For example, centre 60 and width 100 at scale 1.5 give width 150
                    // and Left 90 − 75 = 15.
                    double cWidth = ControlValue[2] * scaleX;//width=w*比率
                    double cHeight = ControlValue[3] * scaleY;//height=h*比率
                    cons.Left = Convert.ToInt32((ControlValue[0] * scaleX) - cWidth / 2);//获取控件x,y坐标
                    cons.Top = Convert.ToInt32((ControlValue[1] * scaleY) - cHeight / 2);
                    cons.Width = Convert.ToInt32(cWidth);
                    cons.Height = Convert.ToInt32(cHeight);
                }
            }
        }

        /// <summary>
        /// 窗体变化时，刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Nothing is rescaled until GetAllInitInfo has filled ControlsInfo, so resizes before
            // that point are ignored.
            if (ControlsInfo.Count > 0)
            {
                ControlsChangeInit(this.Controls[0]);
                ControlsChange(this.Controls[0]);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
