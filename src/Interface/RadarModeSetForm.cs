/*
 * Reads and writes radar configuration fields over a CAN adapter or a serial port, chosen by
 * typeStr, which the caller must set together with com, baud and baudIndexForm before the form
 * loads. Apply packs each ticked field into an 8-byte command and hands it to SetRadarParam on a
 * background thread. Read opens the link on the UI thread, then ReadParam waits on a background
 * thread for a reply and fills the combo boxes. Both workers share comObject and thread with
 * CloseConn and finish by calling it, then re-enable the panel through Invoke unless isClosing is
 * set. While con_Sign is true, both buttons refuse to run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NanoradarLib;
using TaltaVel.Model;
using System.Reflection;
using System.Resources;
using CCWin.SkinControl;
using System.Linq;

namespace TaltaVel.Interface
{
    public partial class RadarModeSetForm : Form
    {
        #region 定义变量

        /// <summary>
        /// Serial link, created by but_Read_Click or SetRadarParam and closed and nulled by
        /// CloseConn; ReadParam's COM branch relies on the one opened by but_Read_Click.
        /// </summary>
        COMForUpgrade comObject;
        /// <summary>
        /// 连接标志位，true：表示已经连接，false：表示未连接
        /// </summary>
        public bool con_Sign = false;
        /// <summary>
        /// CAN baud index, written as text into Can_Functionl.str_BaudIndex before every CAN
        /// connect.
        /// </summary>
        public int baudIndexForm = 0;
        /// <summary>
        /// Serial port name passed to OpenDevice.
        /// </summary>
        public string com = string.Empty;
        /// <summary>
        /// Serial baud rate as text, parsed with int.Parse each time the port is opened, so a
        /// non-numeric value throws FormatException.
        /// </summary>
        public string baud = string.Empty;
        /// <summary>
        /// "CAN" or "COM" selects the transport; with any other value the workers do nothing and
        /// BaudEnable treats the form as serial.
        /// </summary>
        public string typeStr = string.Empty;
        /// <summary>
        /// Set only by the close button so that a worker's finally block skips the Invoke on a form
        /// that is closing.
        /// </summary>
        bool isClosing = false;
        /// <summary>
        /// The single tracked worker; the panel stays disabled while it runs, so the buttons cannot
        /// start a second one and overwrite this reference.
        /// </summary>
        Thread thread = null;

        #endregion

        #region 窗体初始
        public RadarModeSetForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds the Win32 WS_EX_COMPOSITED extended style, which double-buffers the painting of all
        /// child controls to cut flicker on this borderless, skinned form.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle = cp.ExStyle | 0x2000000;
                return cp;
            }
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadarModeSetForm_Load(object sender, EventArgs e)
        {
            // Must run after InitializeComponent has created the controls, and typeStr must
            // already be set because BaudEnable reads it here.
            CarriagEvent();

            LoadLanguage();
        }
        private void CarriagEvent()
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(panel1);
            // Seeded with the current location because _MouseMove assigns PubClass.str_Coordinate
            // to Location on every mouse move over panel1.
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(_MouseMove);
            // The designer leaves this list empty; clearing first keeps a repeated load from
            // duplicating items. Index 0 and 1 map directly to the protocol bit packed by Apply
            // and decoded by ReadParam.
            cmb_Protocol.Items.Clear();
            cmb_Protocol.Items.Add(MultiLanguage.LanguageText("RadarModeSetForm", "Protocol_Common"));
            cmb_Protocol.Items.Add(MultiLanguage.LanguageText("RadarModeSetForm", "Protocol_Open"));
            BaudEnable();
            // With the RF row hidden, its checkbox cannot be ticked, so Apply sends no RF bits
            // unless cb_RFOnOff is checked from code.
            cb_RFOnOff.Visible = cmb_RFOnOff.Visible = false;
            // 将读取与应用放下来覆盖射频开关的控件
            but_Read.Location = new Point(but_Read.Location.X, cb_RFOnOff.Location.Y);
            // Both buttons take the Y of the hidden RF row, so they fill its space.
            but_Application.Location = new Point(but_Application.Location.X, cmb_RFOnOff.Location.Y);
        }
        /// <summary>
        /// 按住任意位置拖动窗体事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void _MouseMove(object sender, MouseEventArgs e)
        {
            // Restores the stored coordinate on each move over the title panel.
            this.Location = PubClass.str_Coordinate;
        }

        /// <summary>
        /// 退出检测参数显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_Close_Click(object sender, EventArgs e)
        {
            // Must be set before CloseConn, because CloseConn aborts a running worker and that
            // worker's finally block checks this flag before calling Invoke.
            isClosing = true;
            CloseConn();
            this.Close();
        }

        #endregion

        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage()
        {
            // The window title uses the shared system name, not a key of this form.
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("RadarModeSetForm", "ts_Main");
            cb_Id.Text = MultiLanguage.LanguageText("RadarModeSetForm", "cb_Id");
            cb_Mode.Text = MultiLanguage.LanguageText("RadarModeSetForm", "cb_Mode");
            cb_Protocol.Text = MultiLanguage.LanguageText("RadarModeSetForm", "cb_Protocol");
            cb_Baud.Text = MultiLanguage.LanguageText("RadarModeSetForm", "cb_Baud");
            cb_SPI.Text = MultiLanguage.LanguageText("RadarModeSetForm", "cb_SPI");
            cb_RFOnOff.Text = MultiLanguage.LanguageText("RadarModeSetForm", "cb_RFOnOff");
            cb_Nvm.Text = MultiLanguage.LanguageText("RadarModeSetForm", "cb_Nvm");
            cb_RCS.Text = MultiLanguage.LanguageText("RadarModeSetForm", "cb_RCS");
            but_Application.Text = MultiLanguage.LanguageText("RadarModeSetForm", "but_Application");
            but_Read.Text = MultiLanguage.LanguageText("RadarModeSetForm", "but_Read");
        }

        /// <summary>
        /// 清空控价
        /// </summary>
        private void ClearControl()
        {
            //NVM保存
            cb_Nvm.Checked = false;
            // Index -1 clears the selection, so Apply's SelectedIndex checks skip this field even
            // if its box is later ticked.
            cbb_Nvm.SelectedIndex = -1;

            //输出方式
            cb_Mode.Checked = false;
            cbb_Mode.SelectedIndex = -1;

            //射频开关
            cb_RFOnOff.Checked = false;
            cmb_RFOnOff.SelectedIndex = -1;

            //雷达ID
            cb_Id.Checked = false;
            cmb_Id.SelectedIndex = -1;

            //SPI输出
            cb_SPI.Checked = false;
            cmb_SPI.SelectedIndex = -1;

            //协议类型
            cb_Protocol.Checked = false;
            cmb_Protocol.SelectedIndex = -1;

            //波特率
            cb_Baud.Checked = false;
            cbb_Baud.SelectedIndex = -1;

            //灵敏度
            cb_RCS.Checked = false;
            cbb_RCS.SelectedIndex = -1;
        }
        #region 雷达参数改变

        /// <summary>
        /// 应用改变设置的指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_Application_Click(object sender, EventArgs e)
        {
            try
            {
                // Per its field comment, true means already connected; the form then refuses with
                // Error43 instead of opening a second link.
                if (con_Sign)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error43"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Payload of the set command. A field is packed only when its checkbox is ticked
                // and an item is selected; byte 0 carries flags for fields in bytes 4 and 5, while
                // bytes 5 to 7 carry their own flag bits beside the values.
                byte[] Str_Array = new byte[8];
                Str_Array[0] = 0x0000;//测试访问
                Str_Array[1] = 0x0000;//诊断访问
                Str_Array[2] = 0x0000;//繁忙/就绪标志位
                Str_Array[3] = 0x0000;//繁忙/就绪标志位
                Str_Array[4] = 0x0000;//雷达ID
                Str_Array[5] = 0x0000;//雷达射频开关
                Str_Array[6] = 0x0000;//雷达灵敏度
                Str_Array[7] = 0x0000;//ARM端安装方向

                //雷达ID
                if (cb_Id.Checked)
                {
                    if (cmb_Id.SelectedIndex >= 0)
                    {
                        // Example: radar ID 5 with mode "Object" (index 1) gives byte 0 = 2 | 8 =
                        // 0x0A and byte 4 = 5 | (1 << 3) = 0x0D.
                        Str_Array[0] = (byte)((uint)Str_Array[0] | 2); // 3位
                        Str_Array[4] = (byte)((uint)Str_Array[4] | ((uint)cmb_Id.SelectedIndex & 7));
                    }
                }
                //工作模式
                if (cb_Mode.Checked)
                {
                    if (cbb_Mode.SelectedIndex >= 0)
                    {
                        Str_Array[0] = (byte)((uint)Str_Array[0] | 8);//8位
                        // The mode index is not masked; with the two shown items it only ever sets
                        // bit 3.
                        Str_Array[4] = (byte)((uint)Str_Array[4] | ((uint)cbb_Mode.SelectedIndex << 3));
                    }
                }
                //射频开关
                if (cb_RFOnOff.Checked)
                {
                    if (cmb_RFOnOff.SelectedIndex >= 0)
                    {
                        // Bit 1 marks the RF value as present and bit 0 carries it: "Open" gives
                        // 0x03.
                        Str_Array[5] = (byte)((uint)Str_Array[5] | 2 | ((uint)cmb_RFOnOff.SelectedIndex & 1));
                    }
                }
                // 灵敏度
                if (cb_RCS.Checked)
                {
                    if (cbb_RCS.SelectedIndex >= 0)
                    {
                        // Bit 0 marks sensitivity as present and bits 1 to 3 hold the index: "High
                        // Sensitivity" gives 1 | (1 << 1) = 0x03.
                        Str_Array[6] = (byte)((uint)Str_Array[6] | 1 | (((uint)cbb_RCS.SelectedIndex & 7) << 1));
                    }
                }
                //协议类型
                if (cb_Protocol.Checked)
                {
                    if (cmb_Protocol.SelectedIndex >= 0)
                    {
                        // Byte 7 collects three fields, so each OR keeps the others' bits:
                        // protocol index 1 adds 8 | 4 = 0x0C.
                        Str_Array[7] = (byte)((uint)Str_Array[7] | 8 | (((uint)cmb_Protocol.SelectedIndex & 1) << 2));
                    }
                }
                // 波特率
                if (cb_Baud.Checked)
                {
                    if (cbb_Baud.SelectedIndex >= 0)
                    {
                        // Bit 4 marks the baud as present and bits 5 and 6 hold the index: "1Mbps"
                        // (index 3) adds 16 | (3 << 5) = 0x70.
                        Str_Array[7] = (byte)((uint)Str_Array[7] | 16 | (((uint)cbb_Baud.SelectedIndex & 3) << 5));
                    }
                }
                // SPI输出
                if (cb_SPI.Checked)
                {
                    if (cmb_SPI.SelectedIndex >= 0)
                    {
                        Str_Array[7] = (byte)((uint)Str_Array[7] | 2);
                        // Bit 1 marks SPI as present and bit 0 carries the value, so "Open" adds
                        // 0x03.
                        Str_Array[7] = (byte)((uint)Str_Array[7] | ((uint)cmb_SPI.SelectedIndex & 1));
                    }
                }
                //是否保存
                if (cb_Nvm.Checked)
                {
                    if (cbb_Nvm.SelectedIndex != -1)
                    {
                        // NVM is flagged in byte 0 bit 7 while its value goes to bit 7 of byte 5,
                        // next to the RF bits.
                        Str_Array[0] = (byte)((uint)Str_Array[0] | 0x80); // 1位
                        Str_Array[5] = (byte)((uint)Str_Array[5] | (((uint)cbb_Nvm.SelectedIndex & 1) << 7));
                    }
                }

                // Disabled before the worker starts, so neither button works until the worker's
                // finally block re-enables the panel.
                skinPanel1.Enabled = false;
                thread = new Thread(() => SetRadarParam(Str_Array));
                thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Set Radar Mode Exception");
            }
        }

        /// <summary>
        /// 设置雷达参数
        /// </summary>
        /// <param name="Str_Array"></param>
        private void SetRadarParam(byte[] Str_Array)
        {
            try
            {
                if ("CAN".Equals(typeStr))
                {
                    // Unlike Read, Apply opens the link inside the worker, so a connection failure
                    // is reported from this thread.
                    Can_Functionl.str_BaudIndex = baudIndexForm.ToString();
                    if (!Can_Functionl.Connect())//打开连接 
                    {
                        MessageBox.Show(NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error22"), NanoradarLib.MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // -1 means failure and nothing is sent; any other result selects the CAN ID
                    // below.
                    Int32 index = Can_Instruction.ReadNOMR72(2000, new UInt32[] { 0x060A, 0x060B, 0x0700, 0x0201, 0x0600, 0x0701 });
                    if (index == -1)
                        return;

                    Can_Functionl.VCI_ClearBuffer(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex);

                    // The returned index is shifted into the CAN ID: index 2 gives 0x200 + (2 <<
                    // 4) = 0x220.
                    int re = Can_Functionl.SendInstruction(Str_Array, (uint)(0x200 + (index << 4)));   //发送设置参数指令
                    // Keeps the link open for 100 ms after the send before finally closes it.
                    System.Threading.Thread.Sleep(100);
                    if (re < 0)
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error63"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if ("COM".Equals(typeStr))
                {
                    comObject = new COMForUpgrade();
                    if (!comObject.OpenDevice(com, int.Parse(baud), "None", "8", "One"))
                    {
                        MessageBox.Show(NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error22"), NanoradarLib.MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        comObject = null;
                        return;
                    }

                    // The serial frame is 14 bytes: 0xAA 0xAA 0x00 0x02, the 8 payload bytes, then
                    // 0x55 0x55; it has the same length, header and trailer positions as the reply
                    // ReadParam scans for.
                    List<byte> OUT_Array = new List<byte> { 0xAA, 0xAA, 0x00, 0x02 };
                    OUT_Array.AddRange(Str_Array);
                    OUT_Array.Add(0x55); OUT_Array.Add(0x55);
                    if (!comObject.Write(OUT_Array, 0, OUT_Array.Count))
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error63"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    System.Threading.Thread.Sleep(100);
                }
            }
            catch (Exception ex)
            {
                NanoradarLib.LogHelper.Error("Set RadarParams Ex\r\n" + ex.ToString(), null);
            }
            finally
            {
                // The link is always closed, even after an early return; the panel is re-enabled
                // through Invoke because this runs on the worker thread.
                CloseConn();
                if (!isClosing)
                    this.Invoke(new MethodInvoker(() =>
                    {
                        skinPanel1.Enabled = true;
                    }));
            }
        }
        private void CloseConn()
        {
            try
            {
                // CloseConn is called from the close button and from each worker's finally. Every
                // handle is nulled, so a second call has nothing left to close. A worker does not
                // abort itself, so its finally goes on to re-enable the panel.
                Can_Functionl.Close();

                if (comObject != null)
                    comObject.CloseDevice();
                comObject = null;

                // From the close button this aborts a running worker, whose finally block then
                // finds isClosing already true.
                if (thread != null && thread != Thread.CurrentThread)
                    thread.Abort();
                thread = null;
            }
            catch (Exception ex)
            {
                NanoradarLib.LogHelper.Error(ex.ToString(), null);
            }
            // Reached on both paths, so the reference is dropped even when CloseDevice throws
            // before the earlier clears; comObject then stays set.
            thread = null;
        }

        /// <summary>
        /// 每次显示前都需要对串口波特率进行复位
        /// </summary>
        private void BaudEnable()
        {
            // Only "CAN" enables the baud controls; for serial or an unset type the box is also
            // unticked, so Apply never packs a baud value there.
            switch (typeStr)
            {
                case "COM":
                default:
                    {
                        cb_Baud.Checked = false;
                        cb_Baud.Enabled = false;
                        cbb_Baud.Enabled = false;
                        break;
                    }
                case "CAN":
                    {
                        // The CAN branch leaves the checkbox state unchanged.
                        cb_Baud.Enabled = true;
                        cbb_Baud.Enabled = true;
                        break;
                    }
            }
        }

        #endregion

        #region 查询当前雷达的状态参数
        private void but_Read_Click(object sender, EventArgs e)
        {
            if (con_Sign)
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error43"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if ("CAN".Equals(typeStr))
            {
                Can_Functionl.str_BaudIndex = baudIndexForm.ToString();
                if (!Can_Functionl.Connect())//打开连接 
                {
                    MessageBox.Show(NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error22"), NanoradarLib.MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if ("COM".Equals(typeStr))
            {
                // Read opens the link here on the UI thread and leaves ReadParam to use it; the
                // worker's CloseConn closes it afterwards.
                comObject = new COMForUpgrade();
                if (!comObject.OpenDevice(com, int.Parse(baud), "None", "8", "One"))
                {
                    MessageBox.Show(NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error22"), NanoradarLib.MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    comObject = null;
                    return;
                }
            }

            // Disabled until ReadParam's finally block re-enables it.
            skinPanel1.Enabled = false;
            thread = new Thread(() => ReadParam());
            thread.IsBackground = true;
            thread.Start();
        }
        private void ReadParam()
        {
            try
            {
                if ("CAN".Equals(typeStr))
                {
                    //接收数据前先清除can接收缓冲区数据
                    if (Can_Functionl.VCI_GetReceiveNum(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex) != 0)
                        Can_Functionl.VCI_ClearBuffer(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex);

                    // On a failed read the method returns early, but finally still closes the link
                    // and re-enables the panel.
                    RadarParams stateInfo = new RadarParams();
                    if (Can_Instruction.ReadRadarParams(2000, 0x0201, ref stateInfo))
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            cmb_Id.SelectedIndex = stateInfo.ID; //0-7
                            cbb_Mode.SelectedIndex = stateInfo.Mode; //0,1
                            // Only the RF value is checked against the item count, falling back to
                            // -1; an out-of-range value in another field throws inside Invoke, and
                            // that exception is caught and logged below.
                            cmb_RFOnOff.SelectedIndex = stateInfo.RFOnOff >= 0 && stateInfo.RFOnOff < cmb_RFOnOff.Items.Count ? stateInfo.RFOnOff : -1;   //0,1
                            cbb_RCS.SelectedIndex = stateInfo.Sensitivity;    //0,1
                            cmb_Protocol.SelectedIndex = stateInfo.Protocol;  //0,1
                            cbb_Baud.SelectedIndex = stateInfo.Baud;  //0,1,2,3
                            cmb_SPI.SelectedIndex = stateInfo.SPI;   //0,1
                            cbb_Nvm.SelectedIndex = stateInfo.NvmSave;    //0,1
                        }));
                    }
                    else
                        return;
                }
                else if ("COM".Equals(typeStr))
                {
                    List<byte> data = new List<byte>();
                    // Drains bytes that were already waiting so an old frame is not parsed as the
                    // reply.
                    var bufferCount = comObject.GetBufferCount();
                    if (bufferCount > 0)
                        comObject.Receiv(ref data, 0, bufferCount);    //清缓存数据
                    data.Clear();

                    bool isReceiv = false;
                    var before = DateTime.Now;
                    List<byte> dataList = new List<byte>();
                    RadarParams stateInfo = new RadarParams();
                    // Polls the port continuously, appending each chunk to dataList until a full
                    // frame is parsed or 6 seconds pass.
                    while (true)
                    {
                        data.Clear();
                        bufferCount = comObject.GetBufferCount();
                        if (bufferCount > 0)
                        {
                            //获取数据
                            int length = comObject.Receiv(ref data, 0, bufferCount);
                            dataList.AddRange(data);
                            //循环找到有效数据位
                            while (dataList.Count >= 14)
                            {
                                // A valid reply is 14 bytes with 0xAA 0xAA at the start, low
                                // nibble 1 in byte 2, 0x02 in byte 3 and 0x55 0x55 at positions 12
                                // and 13; otherwise the first byte is dropped and the scan moves
                                // on by one.
                                if (dataList[0] == 0xaa && dataList[1] == 0xaa && (dataList[2] & 0x0F) == 0x01 && dataList[3] == 0x02 && dataList[12] == 0x55 && dataList[13] == 0x55)
                                {
                                    stateInfo.Mode = (dataList[9] & 0x0C) >> 2; //工作模式1:目标模式(无聚类)  8:目标模式 测试模式
                                    stateInfo.ID = (dataList[8] & 0x07); //雷达ID
                                    stateInfo.RFOnOff = (dataList[9] & 0x01); //射频开关
                                    // Byte 11 packs four fields: 0xC9 gives sensitivity (0xC9 >>
                                    // 3) & 7 = 1, interface 0xC9 & 7 = 1, SPI 1 and protocol 1.
                                    stateInfo.Sensitivity = (dataList[11] >> 3) & 0x07; //灵敏度
                                    stateInfo.Interface = dataList[11] & 0x07; //接口能力
                                    // The baud takes three bits, bits 5 to 7, while Apply writes
                                    // only two, bits 5 and 6.
                                    stateInfo.Baud = (dataList[10] & 0XE0) >> 5; //波特率
                                    stateInfo.SPI = (dataList[11] >> 6) & 0X01; //spi输出
                                    stateInfo.Protocol = (dataList[11] & 0X80) >> 7; //输出协议类型
                                    isReceiv = true;
                                    break;
                                }
                                else
                                {
                                    dataList.RemoveAt(0);
                                    length--;
                                }
                            }
                        }
                        //成功解析到有效数据，跳出循环
                        if (isReceiv)
                            break;
                        //超时，跳出循环
                        var span = DateTime.Now - before;
                        // The timeout counts from before the loop, not from the last byte; on
                        // expiry the controls stay unchanged.
                        if (span.TotalMilliseconds > 6000)
                        {
                            return;
                        }
                    }
                    // Unlike the CAN branch, no value here is range-checked before it is assigned
                    // to SelectedIndex.
                    this.Invoke(new EventHandler((a, b) =>
                    {
                        cmb_Id.SelectedIndex = stateInfo.ID; //0-7
                        cbb_Mode.SelectedIndex = stateInfo.Mode; //0,1
                        cmb_RFOnOff.SelectedIndex = stateInfo.RFOnOff; //0,1
                        cbb_RCS.SelectedIndex = stateInfo.Sensitivity; //0,1
                        cmb_Protocol.SelectedIndex = stateInfo.Protocol; //0,1
                        cbb_Baud.SelectedIndex = stateInfo.Baud; //0,1,2,3
                        cmb_SPI.SelectedIndex = stateInfo.SPI; //0,1
                        cbb_Nvm.SelectedIndex = stateInfo.NvmSave; //0,1
                    }));
                }
            }
            catch (Exception ex)
            {
                NanoradarLib.LogHelper.Error("Read RadarParams Ex\r\n" + ex.ToString(), null);
            }
            finally
            {
                // Same cleanup as SetRadarParam: close the link and re-enable the panel unless the
                // form is closing.
                CloseConn();
                if (!isClosing)
                    this.Invoke(new MethodInvoker(() =>
                    {
                        skinPanel1.Enabled = true;
                    }));
            }
        }
        #endregion
    }
}
