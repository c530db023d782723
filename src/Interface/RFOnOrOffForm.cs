/*
 * Lets the user read and set a radar's RF on/off state over either a CAN adapter or a serial port,
 * chosen by typeStr and configured through the public fields the caller fills in. Apply builds an
 * 8-byte parameter frame and sends it on a background thread in SetRadarParam; Read opens the link
 * on the UI thread, then ReadParam waits for a reply and selects the matching combo entry.
 * skinPanel1 is disabled while a worker runs, and each worker's finally calls CloseConn and
 * re-enables it through Invoke unless the form is closing. The thread and comObject fields are
 * shared by the UI thread and the worker, and CloseConn resets both.
 */
using NanoradarLib;
using TaltaVel.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace TaltaVel.Interface {
    public partial class RFOnOrOffForm: Form {

        #region 全局变量

        /// <summary>
        /// Serial port wrapper used only in COM mode; created by but_Read_Click or SetRadarParam
        /// and released and nulled by CloseConn.
        /// </summary>
        private COMForUpgrade comObject;
        /// <summary>
        /// While true, both buttons refuse to act and show Error43; nothing in this form sets it.
        /// </summary>
        public bool con_Sign = false;
        /// <summary>
        /// CAN baud index, copied as a string into Can_Functionl.str_BaudIndex before each CAN
        /// connect.
        /// </summary>
        public int baudIndexForm = 0;
        public string com = string.Empty;
        /// <summary>
        /// Parsed with int.Parse when the port is opened, so it must hold a decimal number.
        /// </summary>
        public string baud = string.Empty;
        /// <summary>
        /// Only the exact strings "CAN" and "COM" select a transport; any other value skips both
        /// branches, and the worker just closes connections and re-enables the panel.
        /// </summary>
        public string typeStr = string.Empty;
        /// <summary>
        /// 窗体关闭时为true，子线程结束后不再更新界面
        /// </summary>
        private bool isClosing = false;
        /// <summary>
        /// Current worker thread; CloseConn aborts it when called from another thread.
        /// </summary>
        private Thread thread = null;

        #endregion
        #region 初始化数据
        public RFOnOrOffForm() {
            InitializeComponent();
        }//end fn

        /// <summary>
        /// 重绘窗体样式
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                //增加窗口的WS_EX_COMPOSITED样式，所有子控件双缓冲重绘，重绘时不闪烁
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void RFOnOrOffForm_Load(object sender, EventArgs e) {
            // Runs before LoadLanguage, which then replaces the designer's combo items with
            // translated ones.
            CarriagEvent();//载入拖动及各种事件

            LoadLanguage();//加载多语言
        }//end fn

        /// <summary>
        /// 通用拖动事件
        /// </summary>
        private void CarriagEvent() {
            PubClass.SetLogo(this);//设置图标
            PubClass.SetPanelColor(this.Controls);//统一设置PanelBackColor
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;//统一设置Menu的Back和Hover
            PubClass.CarriagEvent(panel1);//拖动窗体
            // _MouseMove copies this shared coordinate back into Location on every mouse move over
            // panel1, so whatever PubClass keeps there positions the form.
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += _MouseMove;
        }//end fn

        public void _MouseMove(Object sender, MouseEventArgs e) {
            this.Location = PubClass.str_Coordinate;
        }//end fn

        private void ts_Close_Click(object sender, EventArgs e) {
            // Set before CloseConn so a worker's finally does not Invoke onto a form that is being
            // closed.
            isClosing = true;
            CloseConn();
            this.Close();
        }//end fn

        private void LoadLanguage() {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("MainForm", "RFOnOffSet");
            lb_RFOnOff.Text = MultiLanguage.LanguageText("RadarModeSetForm", "cb_RFOnOff");
            but_Application.Text = MultiLanguage.LanguageText("RadarModeSetForm", "but_Application");
            but_Read.Text = MultiLanguage.LanguageText("RadarModeSetForm", "but_Read");
            // Item order matters because Apply sends SelectedIndex as the state: Close is 0, Open
            // is 1, and Normal is index 2, present only when PubClass.showRFOnOffNormal is set.
            this.cmb_RFOnOff.Items.Clear();
            this.cmb_RFOnOff.Items.AddRange(new object[] { MultiLanguage.LanguageText("RadarModeSetForm", "Close"),
                    MultiLanguage.LanguageText("RadarModeSetForm", "Open")});
            if(PubClass.showRFOnOffNormal)
                this.cmb_RFOnOff.Items.Add(MultiLanguage.LanguageText("RadarModeSetForm", "Normal"));
        }

        private void but_Application_Click(object sender, EventArgs e) {
            try {
                if(this.con_Sign) {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error43"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }                

                #region 检查设置值
                int rfOnOff = -1;
                // Normal is matched by its translated text and mapped to 7; otherwise Close gives
                // 0, Open gives 1, and no selection gives -1, which is rejected with Error7.
                if(string.Compare(this.cmb_RFOnOff.Text, MultiLanguage.LanguageText("RadarModeSetForm", "Normal"), false) == 0) {
                    rfOnOff = 7;//射频常开
                } else
                    rfOnOff = this.cmb_RFOnOff.SelectedIndex;
                if(rfOnOff < 0) {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion

                byte[] stateInfo = new byte[8];
                // Byte 5 gets bit 3 plus the state in bits 0-2, then bit 7 below; for example Open
                // gives 0x08 | 1 | 0x80 = 0x89, Normal gives 0x8F and Close 0x88. Byte 0 gets 0x80
                // and the other bytes stay zero.
                stateInfo[5] = (byte)(stateInfo[5] | (0X1 << 3) | rfOnOff); //参数使能
                stateInfo[0] |= 0x80;
                stateInfo[5] |= 0x80;
                // Stays disabled until the worker's finally re-enables it, so a second click
                // cannot start another worker.
                skinPanel1.Enabled = false;
                this.thread = new Thread(() => SetRadarParam(stateInfo));
                this.thread.IsBackground = true;
                this.thread.Start();
            } catch(Exception) {
                MessageBox.Show("Set Radar Mode Exception");
            }
        }

        private void SetRadarParam(byte[] stateInfo) {
            try {
                #region 设置雷达参数
                if("CAN".Equals(typeStr)) {
                    Can_Functionl.str_BaudIndex = baudIndexForm.ToString(); //初始化 can部分
                    if(!Can_Functionl.Connect()) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Waits up to 2000 with the listed IDs and returns a radar ID, -1 meaning none
                    // was found; then PubClass.noRadarIDExit decides between giving up and falling
                    // back to ID 0.
                    int nomr_ID = Can_Instruction.ReadNOMR72(2000,
                        new uint[] { 0x60A, 0X60B,
                        0X700, 0X201, 0X600, 0X701 });
                    if(nomr_ID == -1) {
                        if(PubClass.noRadarIDExit)
                            return;
                        nomr_ID = 0;
                    }

                    Can_Functionl.VCI_ClearBuffer(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex);
                    // The target ID is 0x200 plus the radar ID shifted left 4 bits, for example ID
                    // 0 gives 0x200 and ID 3 gives 0x230.
                    int retValue = Can_Functionl.SendInstruction(stateInfo, 0x200 + (uint)(nomr_ID << 4));
                    // Pauses before finally runs CloseConn and closes the device.
                    Thread.Sleep(100);
                    if(retValue < 0) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error63"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                } //end Can
                else if("COM".Equals(typeStr)) {
                    comObject = new COMForUpgrade();
                    if(!comObject.OpenDevice(this.com, int.Parse(this.baud), "None", "8", "One")) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        comObject = null;
                        return;
                    }
                    // Wraps the 8 data bytes as AA AA 00 02, data, 55 55, a 14-byte frame with the
                    // same layout ReadParam parses.
                    List<Byte> sendList = new List<Byte> { 0xAA, 0xAA, 0x00, 0x02 };
                    sendList.AddRange(stateInfo);
                    sendList.Add(0x55);
                    sendList.Add(0x55);
                    if(!comObject.Write(sendList, 0, sendList.Count)) {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error63"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Thread.Sleep(100);
                } //end Com
                #endregion
            } catch(Exception ex) {
                // Failures here, including a bad baud string, are only logged; the user sees just
                // the panel becoming enabled again.
                LogHelper.Error("Set RadarParams Ex\r\n" + ex.ToString());
            } finally {
                // Runs even after the early returns above; here CloseConn is on the worker thread,
                // so it clears the thread field without aborting.
                CloseConn();
                //子线程内转到主线程中执行UI
                if(!isClosing)
                    this.Invoke(new MethodInvoker(() => {
                        skinPanel1.Enabled = true;
                    }));
            }
        }

        private void CloseConn() {
            try {
                // Closes the CAN device whatever typeStr is, then the serial port only if one was
                // opened.
                Can_Functionl.Close();
                if(comObject != null)
                    comObject.CloseDevice();
                comObject = null;
                // A worker does not abort itself, so its finally goes on to re-enable the panel.
                if(this.thread != null && this.thread != Thread.CurrentThread)
                    this.thread.Abort();
                this.thread = null;
            } catch(Exception ex) {
                LogHelper.Error(ex.ToString());
            }
            // Repeated outside the try so the field is cleared even if closing a device threw
            // first.
            thread = null;
        }

        #endregion
        #region 界面控件按钮事件

        /// <summary>
        /// Unlike Apply, the link is opened here on the UI thread, and ReadParam expects it already
        /// open.
        /// </summary>
        private void but_Read_Click(object sender, EventArgs e) {
            //判断是否已有设备数据在连接
            if(this.con_Sign) {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error43"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #region 打开串口
            if("CAN".Equals(typeStr)) {
                Can_Functionl.str_BaudIndex = baudIndexForm.ToString(); //初始化 can部分
                if(!Can_Functionl.Connect()) {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            } //end Can
            else if("COM".Equals(typeStr)) {
                comObject = new COMForUpgrade();
                if(!comObject.OpenDevice(this.com, int.Parse(this.baud), "None", "8", "One")) {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    comObject = null;
                    return;
                }
            } //end Com
            #endregion

            // Cleared first so a failed or timed-out read leaves the combo blank instead of
            // showing a stale value.
            this.cmb_RFOnOff.SelectedIndex = -1; //读取时清除状态
            skinPanel1.Enabled = false;
            this.thread = new Thread(() => ReadParam());
            this.thread.IsBackground = true;
            this.thread.Start();
        }//end fn

        private void ReadParam() {
            try {
                #region 读取参数
                if("CAN".Equals(typeStr)) {
                    // Drops frames already queued so only a fresh reply is read.
                    if(Can_Functionl.VCI_GetReceiveNum(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex) != 0)
                        Can_Functionl.VCI_ClearBuffer(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex);
                    RadarParams stateInfo = new RadarParams();
                    // On false the method returns, and finally still closes the link and
                    // re-enables the panel.
                    if(Can_Instruction.ReadRadarParams(2000, 0x201, ref stateInfo)) {
                        this.Invoke(new MethodInvoker(() => {
                            // 7 maps to index 2 only when the Normal item exists; 0 and 1 map
                            // directly; anything else, including 7 without Normal, clears the
                            // selection.
                            if(stateInfo.RFOnOff == 7 && cmb_RFOnOff.Items.Count > 2)
                                cmb_RFOnOff.SelectedIndex = 2;
                            else if(stateInfo.RFOnOff >= 0 && stateInfo.RFOnOff < this.cmb_RFOnOff.Items.Count)
                                this.cmb_RFOnOff.SelectedIndex = stateInfo.RFOnOff;
                            else
                                this.cmb_RFOnOff.SelectedIndex = -1;
                        }));
                    } else {
                        return;
                    }
                } //end Can
                else if("COM".Equals(typeStr)) {
                    List<byte> readDataRange = new List<byte>();
                    // Discards bytes already waiting so old traffic is not parsed as the reply; no
                    // request is sent on this path, it only listens.
                    int bufferCount = comObject.GetBufferCount();
                    if(bufferCount > 0)
                        comObject.Receiv(ref readDataRange, 0, bufferCount);
                    readDataRange.Clear();
                    //将串口内的剩余数据都读取
                    bool isReceived = false;
                    DateTime timeRead = DateTime.Now;
                    List<byte> receiveBuf = new List<byte>();
                    RadarParams stateInfo = new RadarParams();
                    // Polls the port until one valid frame is parsed or 6000 ms have passed since
                    // timeRead; on timeout it returns and the combo stays blank.
                    while(true) {
                        readDataRange.Clear();
                        bufferCount = comObject.GetBufferCount();
                        if(bufferCount > 0) {
                            int readLen = comObject.Receiv(ref readDataRange, 0, bufferCount);
                            receiveBuf.AddRange(readDataRange);
                            // A reply is 14 bytes: AA AA, a byte whose low nibble is 1, then 02,
                            // eight data bytes, and 55 55. So receiveBuf[9] is data byte 5, the
                            // same byte that Apply writes, with the state (0, 1 or 7) in bits 0-2.
                            while(receiveBuf.Count >= 14) {
                                // Checks header and trailer at the front of the buffer; on a
                                // mismatch one byte is dropped and the test repeats, so a frame
                                // preceded by stray bytes is still found once they are shifted
                                // out.
                                if(receiveBuf[0] == 0xAA && receiveBuf[1] == 0xAA && (receiveBuf[2] & 0X0F) == 0X01 && receiveBuf[3] == 0x02 &&
                                    receiveBuf[12] == 0x55 && receiveBuf[13] == 0x55) {
                                    // Bits come from data bytes 4-7 at offsets 8-11; for example
                                    // byte 9 = 0x89 gives RFOnOff 1 and Mode 2.
                                    stateInfo.Mode = (receiveBuf[9] & 0X0C) >> 2;
                                    stateInfo.ID = receiveBuf[8] & 0x07;
                                    stateInfo.RFOnOff = receiveBuf[9] & 0X07;
                                    stateInfo.Sensitivity = (receiveBuf[11] & 0X38) >> 3;
                                    stateInfo.Interface = (receiveBuf[11] & 0X07) >> 0;
                                    stateInfo.Baud = (receiveBuf[10] & 0XE0) >> 5;
                                    stateInfo.SPI = (receiveBuf[11] & 0X40) >> 6;
                                    stateInfo.Protocol = (receiveBuf[11] & 0X80) >> 7;
                                    isReceived = true;
                                    break;
                                } else {
                                    receiveBuf.RemoveAt(0);
                                    readLen = readLen - 1;
                                }
                            }
                        }
                        // Set only by a complete valid frame, which also breaks the inner scan.
                        if(isReceived) {
                            break;
                        }
                        TimeSpan tp = DateTime.Now - timeRead;
                        if(tp.TotalMilliseconds > 6000) {
                            return;
                        }
                    }//end while
                    // Applies the same index mapping as the CAN path on the UI thread.
                    this.Invoke(new EventHandler(delegate (object a, EventArgs b) {
                        if(stateInfo.RFOnOff == 7 && cmb_RFOnOff.Items.Count > 2)
                            cmb_RFOnOff.SelectedIndex = 2;
                        else if(stateInfo.RFOnOff >= 0 && stateInfo.RFOnOff < this.cmb_RFOnOff.Items.Count)
                            this.cmb_RFOnOff.SelectedIndex = stateInfo.RFOnOff;
                        else
                            this.cmb_RFOnOff.SelectedIndex = -1;
                    }));
                } //end Com
                  #endregion
            } catch(Exception ex) {
                LogHelper.Error("Read RadarParams Ex\r\n" + ex.ToString());
            } finally {
                // Same cleanup as SetRadarParam: closes the link on every exit path and re-enables
                // the panel unless the form is closing.
                CloseConn();
                //子线程内转到主线程中执行UI
                if(!isClosing)
                    this.Invoke(new MethodInvoker(() => {
                        skinPanel1.Enabled = true;
                    }));
            }
        }//end fn
        #endregion
    }
}
