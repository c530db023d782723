/*
 * Reads and writes a radar's blind-zone distance through a small borderless dialog, over a CAN
 * channel (Can_Functionl / Can_Instruction) or a serial port (COMForUpgrade), chosen by typeStr.
 * Each button handler checks its input, opens the chosen link on the UI thread, disables the
 * inputs and hands the transfer to a background task. The task sends an 8-byte payload or waits
 * for a reply frame. Its finally block then closes both links, clears comObject and re-enables the
 * inputs through Invoke. comObject is created on the UI thread and released on the task, so the
 * disabled buttons are what stop a second transfer from starting while one is still running.
 */
using NanoradarLib;
using TaltaVel.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TaltaVel.Interface
{
    /// <summary>
    /// Holds its connection settings in public fields, and everything else in controls.
    /// </summary>
    public class RadarBlindForm : Form
    {
        /// <summary>
        /// The serial link for one transfer only: it is created when a button opens COM and set
        /// back to null when that transfer ends or its open fails.
        /// </summary>
        private COMForUpgrade comObject;
        /// <summary>
        /// When true, both Apply and Read stop with an error message before any link is opened.
        /// </summary>
        public bool con_Sign = false;
        /// <summary>
        /// For CAN this is copied as a string into Can_Functionl.str_BaudIndex just before each
        /// Connect call.
        /// </summary>
        public int baudIndexForm = 0;
        /// <summary>
        /// For COM these give the port name and a baud rate text; baud goes through Int32.Parse and
        /// the port always opens with no parity, 8 data bits and one stop bit.
        /// </summary>
        public string com = string.Empty;
        public string baud = string.Empty;
        /// <summary>
        /// Only the exact strings "CAN" and "COM" pick a transport. Any other value skips
        /// connecting and sending, but the controls are still locked and then unlocked by the task.
        /// </summary>
        public string typeStr = string.Empty;
        public RadarBlindForm()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base parameters and ORs one extra extended-style bit into them,
                // so the style flags the base class already set are kept.
                CreateParams parms = base.CreateParams;
                parms.ExStyle = parms.ExStyle | 0x2000000;
                return parms;
            }
        }

        private void RadarBlindForm_Load(object sender, EventArgs e)
        {
            // Colours and drag handling come first, then LoadLanguage replaces the designer's
            // fixed captions with localized text.
            CarriagEvent();
            LoadLanguage();
        }

        #region --窗体方法--

        /// <summary>
        /// 给窗体移动，关闭按钮事件
        /// </summary>
        private void CarriagEvent()
        {
            // Skins the form and wires its drag behaviour; it runs once from Load.
            PubClass.SetLogo(this);
           
            //主窗体皮肤控件颜色
            PubClass.SetPanelColor(Controls);
            //菜单颜色特殊化处理
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
           
            //主窗体移动事件附加
            PubClass.CarriagEvent(panel1);
            //保存当前位置信息
            PubClass.str_Coordinate = this.Location;
            // On every mouse move over the title panel, the form is moved to whatever point
            // PubClass.str_Coordinate holds; until something else updates it, that is the location
            // saved just above.
            panel1.MouseMove += new MouseEventHandler(_MouseMove);
            // The input box also has a character filter on key presses; the range check happens
            // later, in the Apply handler.
            tb_BlindR.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._DistanceFilter);
        }

        /// <summary>
        /// 记录当前鼠标坐标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }

        #endregion

        #region --控件方法--
        /// <summary>
        /// 关闭按钮退出界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_Close_Click(object sender, EventArgs e)
        {
            // Both links are released here because the close item stays enabled during a transfer,
            // unlike the buttons.
            Can_Functionl.Close();
            if (comObject != null) comObject.CloseDevice();
            comObject = null;
            this.Close();
        }

        /// <summary>
        /// 系统多语言默认加载
        /// </summary>
        private void LoadLanguage()
        {
            // Captions are looked up by section and key; the designer's Chinese and English texts
            // show only until this runs at load.
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("RadarModeSetForm", "ts_BlindMain");
            cb_BlindR.Text = MultiLanguage.LanguageText("RadarModeSetForm", "lb_BlindR");
            but_Application.Text = MultiLanguage.LanguageText("RadarModeSetForm", "but_Application");
            but_Read.Text = MultiLanguage.LanguageText("RadarModeSetForm", "but_Read");
        }

        /// <summary>
        /// 应用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_Application_Click(object sender, EventArgs e)
        {
            try
            {
                if (con_Sign)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error43"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//请先开启连接
                    return;
                }

                // Checks run in order: connection flag, empty text, numeric range. Non-numeric or
                // overflowing text makes Int32.Parse throw, and the catch below shows a generic
                // message.
                if (string.IsNullOrEmpty(tb_BlindR.Text))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//不能为空
                    return;
                }
                int blind = Int32.Parse(tb_BlindR.Text);
                // Example: 300 passes, while 0 and 501 are rejected. The text box limits input to
                // three characters, so at most 999 can reach this check.
                if (blind < 1 || blind > 500)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error68"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//范围
                    return;
                }

                // Payload layout: byte 0 is 128 when the checkbox is ticked and 0 otherwise, bytes
                // 1–2 hold the distance high byte first, and the rest are zero. Example: ticked
                // with 300 gives 80 01 2C 00 00 00 00 00.
                byte[] str_Array = new byte[8];
                str_Array[0] = (byte)(cb_BlindR.Checked ? 128 : 0);//判断打开还是关闭
                str_Array[1] = (byte)(blind >> 8);
                str_Array[2] = (byte)(blind & 0xFF);
                str_Array[3] = 0x0;
                str_Array[4] = 0x0;
                str_Array[5] = 0x0;
                str_Array[6] = 0x0;
                str_Array[7] = 0x0;

                #region 开启连接
                if ("CAN".Equals(typeStr))
                {
                    Can_Functionl.str_BaudIndex = baudIndexForm.ToString();
                    if (!Can_Functionl.Connect())
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//连接失败
                        return;
                    }
                }
                else if ("COM".Equals(typeStr))
                {
                    comObject = new COMForUpgrade();
                    bool result = comObject.OpenDevice(com, Int32.Parse(baud), "None", "8", "One");
                    if (!result)
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//连接失败

                        // A failed open drops its port object; the next attempt opens com anew.
                        comObject = null;
                        return;
                    }
                }
                #endregion

                #region 锁定控件
                // The inputs stay disabled until the finally block in SetRadarParam re-enables
                // them through Invoke. This keeps a second click from replacing comObject while
                // the task still uses it.
                tb_BlindR.Enabled = false;
                but_Application.Enabled = false;
                but_Read.Enabled = false;
                #endregion
                //设置参数
                Task.Factory.StartNew(() =>
                {
                    // Runs on a thread-pool task so the UI stays responsive during the CAN address
                    // read, which is called with 2000, and the pauses.
                    SetRadarParam(str_Array);
                });
            }
            catch (Exception)
            {
                // Only failures on the UI thread reach here; errors inside the task are logged by
                // SetRadarParam.
                MessageBox.Show("Set Radar Blind Exception");
            }
        }

        /// <summary>
        /// 下发雷达控制命令
        /// </summary>
        /// <param name="str_Array"></param>
        private void SetRadarParam(byte[] str_Array)
        {
            try
            {
                // For CAN, the target ID is built from the radar address: 1025 + (addr << 4).
                // Example: address 2 gives 1025 + 32 = 1057.
                if ("CAN".Equals(typeStr))
                {
                    //读取雷达地址
                    int addr = Can_Instruction.ReadNOMR72(2000, new uint[] {
                        1546, 1547,
                        1792,
                        513, 1536, 1793});
                    // If no address comes back (-1), the send is either abandoned when
                    // PubClass.noRadarIDExit is set or sent to address 0 (ID 1025). An abandoned
                    // send still passes through finally, which closes the links and unlocks the
                    // controls.
                    if (addr == -1)
                    {
                        if (PubClass.noRadarIDExit)
                            return;
                        else
                            addr = 0;
                    }
                    //发送数据
                    Can_Functionl.VCI_ClearBuffer(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex);
                    // The receive buffer is cleared before sending. A negative count from
                    // SendInstruction is treated as a failed send.
                    int count = Can_Functionl.SendInstruction(str_Array, (uint)(1025 + (addr << 4)));
                    Thread.Sleep(100);
                    if (count < 0)
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error63"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//发送数据失败
                    }
                }
                else if ("COM".Equals(typeStr))
                {
                    // Serial frame: AA AA, then 1, then telegram id 4, then the 8 payload bytes,
                    // then 55 55. That makes 14 bytes, the same length ReadParam expects for a
                    // reply.
                    List<byte> datalist = new List<byte>()
                    {
                        0xAA,0xAA,1,
                        4,//telegram Id
                        str_Array[0],str_Array[1],str_Array[2],str_Array[3],str_Array[4],str_Array[5],str_Array[6],str_Array[7],
                        0x55,0x55
                    };
                    bool result = comObject.Write(datalist, 0, datalist.Count);
                    if (!result)
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error63"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//发送数据失败
                    }
                    Thread.Sleep(100);
                }
            }
            catch (Exception err)
            {
                // Exceptions are logged, not shown, and the finally block still runs.
                LogHelper.Error("Set RadarParams Ex\r\n" + err.ToString(), null);
            }
            finally
            {
                // Both links are closed whichever transport was used, and comObject is cleared so
                // the next click opens the port again.
                Can_Functionl.Close();
                if (comObject != null) comObject.CloseDevice();
                comObject = null;
                // The task runs off the UI thread, so re-enabling the controls has to be
                // marshalled back through Invoke.
                this.Invoke(new MethodInvoker(() =>
                   {
                       //解锁控件
                       tb_BlindR.Enabled = true;
                       but_Application.Enabled = true;
                       but_Read.Enabled = true;
                   }));
            }
        }

        /// <summary>
        /// 读取雷达参数，显示到界面上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_Read_Click(object sender, EventArgs e)
        {
            // Same connection check, open and lock sequence as the Apply handler, but with no
            // input validation because nothing is sent from the text box.
            if (con_Sign)
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error43"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//请先开启连接
                return;
            }
            #region 开启连接
            if ("CAN".Equals(typeStr))
            {
                Can_Functionl.str_BaudIndex = baudIndexForm.ToString();
                if (!Can_Functionl.Connect())
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//连接失败
                    return;
                }
            }
            else if ("COM".Equals(typeStr))
            {
                comObject = new COMForUpgrade();
                bool result = comObject.OpenDevice(com, Int32.Parse(baud), "None", "8", "One");
                if (!result)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//连接失败
                    comObject = null;
                    return;
                }
            }
            #endregion

            #region 锁定控件
            tb_BlindR.Enabled = false;
            but_Application.Enabled = false;
            but_Read.Enabled = false;
            #endregion
            //读取参数
            Task.Factory.StartNew(() =>
            {
                // As in Apply, the read runs on a task, and ReadParam's finally block is what
                // unlocks the controls.
                ReadParam();
            });
        }

        /// <summary>
        /// 读取雷达参数
        /// </summary>
        private void ReadParam()
        {
            try
            {
                if ("CAN".Equals(typeStr))
                {
                    // The CAN path clears stale frames, then asks Can_Instruction to read with the
                    // values 2000 and 1026. When the read returns false the box is left unchanged;
                    // a NaN result clears it.
                    Can_Functionl.VCI_ClearBuffer(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex);

                    double blind = double.NaN;
                    bool result = Can_Instruction.ReadRadarBlind(2000, 1026, ref blind);
                    if (result)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            if (double.IsNaN(blind))
                                tb_BlindR.Text = string.Empty;
                            else
                                tb_BlindR.Text = blind.ToString();
                        }));
                    }
                    else
                    {
                        return;
                    }
                }
                else if ("COM".Equals(typeStr))
                {
                    List<byte> bufferList = new List<byte>();
                    //清理缓存
                    Int32 count = comObject.GetBufferCount();
                    if (count > 0)
                        comObject.Receiv(ref bufferList, 0, count);

                    bufferList.Clear();
                    bool dataOK = false;

                    DateTime dt = DateTime.Now;
                    List<byte> receive = new List<byte>();
                    double blind = double.NaN;
                    // Polls the port and adds new bytes to receive until a matching frame is found
                    // or more than 6000 ms have passed since the drain. On timeout it returns
                    // without touching the text box, and finally still unlocks.
                    while (true)
                    {
                        bufferList.Clear();
                        count = comObject.GetBufferCount();
                        if (count > 0)
                        {
                            Int32 leng = comObject.Receiv(ref bufferList, 0, count);
                            receive.AddRange(bufferList);
                            // Slides a 14-byte window over the collected bytes, dropping one
                            // leading byte each time the window does not match. Fewer than 14
                            // bytes wait for the next poll.
                            while (receive.Count >= 14)
                            {
                                // A match needs AA AA at the start, a low nibble of 2 in byte 2,
                                // telegram id 4 in byte 3 and 55 55 at bytes 12–13.
                                if (receive[0] == 0xAA && receive[1] == 0xAA && (receive[2] & 0x0F) == 0x02 && receive[3] == 0x04 && receive[12] == 0x55 && receive[13] == 0x55)
                                {
                                    // The distance is read high byte first from bytes 5–6, which
                                    // are payload bytes 1–2 in the same layout Apply sends.
                                    // Example: 01 2C gives 300.
                                    blind = (receive[5] << 8) + receive[6];
                                    dataOK = true;
                                    break;
                                }
                                else
                                {
                                    receive.RemoveAt(0);
                                    leng--;
                                }
                            }
                        }
                        
                        if (dataOK)
                        {
                            break;
                        }
                        TimeSpan timeSpan = DateTime.Now - dt;
                        if (timeSpan.TotalMilliseconds > 6000)
                        {
                            return;
                        }
                    };

                    // The value is written back on the UI thread; a NaN value would leave the box
                    // empty.
                    this.Invoke(new EventHandler(delegate
                    {
                        if (double.IsNaN(blind))
                            tb_BlindR.Text = string.Empty;
                        else
                            tb_BlindR.Text = blind.ToString();
                    }));
                }
            }
            catch (Exception err)
            {
                LogHelper.Error("Read RadarParams Ex\r\n" + err.ToString(), null);
            }
            finally
            {
                // This cleanup matches SetRadarParam's: close both links, drop comObject and
                // unlock the three inputs on the UI thread.
                Can_Functionl.Close();
                if (comObject != null) comObject.CloseDevice();
                comObject = null;
                this.Invoke(new MethodInvoker(() =>
                {
                    //解锁控件
                    tb_BlindR.Enabled = true;
                    but_Application.Enabled = true;
                    but_Read.Enabled = true;
                }));
            }
        }

        #endregion

        #region 自动生成代码

        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
        private CCWin.SkinControl.SkinButton but_Application;
        private CCWin.SkinControl.SkinButton but_Read;
        private CCWin.SkinControl.SkinTextBox tb_BlindR;
        private System.Windows.Forms.Label label1;
        private CCWin.SkinControl.SkinCheckBox cb_BlindR;

        /// <summary>
        /// Only the designer's component container is disposed here; comObject is closed by the
        /// handlers, not by Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dialog. The checkbox starts ticked, so an untouched Apply sends 128 in byte
        /// 0. The text box allows three characters. Both buttons, the × close item and the form's
        /// Load event are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadarBlindForm));
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.cb_BlindR = new CCWin.SkinControl.SkinCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_BlindR = new CCWin.SkinControl.SkinTextBox();
            this.but_Read = new CCWin.SkinControl.SkinButton();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.skinPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.skinPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel1.Controls.Add(this.cb_BlindR);
            this.skinPanel1.Controls.Add(this.label1);
            this.skinPanel1.Controls.Add(this.tb_BlindR);
            this.skinPanel1.Controls.Add(this.but_Read);
            this.skinPanel1.Controls.Add(this.but_Application);
            this.skinPanel1.Controls.Add(this.panel1);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 0);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(284, 145);
            this.skinPanel1.TabIndex = 0;
            // 
            // cb_BlindR
            // 
            this.cb_BlindR.AutoSize = true;
            this.cb_BlindR.BackColor = System.Drawing.Color.Transparent;
            this.cb_BlindR.Checked = true;
            this.cb_BlindR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_BlindR.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cb_BlindR.DownBack = null;
            this.cb_BlindR.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_BlindR.ForeColor = System.Drawing.Color.White;
            this.cb_BlindR.LightEffect = false;
            this.cb_BlindR.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.cb_BlindR.Location = new System.Drawing.Point(29, 55);
            this.cb_BlindR.MouseBack = null;
            this.cb_BlindR.Name = "cb_BlindR";
            this.cb_BlindR.NormlBack = null;
            this.cb_BlindR.SelectedDownBack = null;
            this.cb_BlindR.SelectedMouseBack = null;
            this.cb_BlindR.SelectedNormlBack = null;
            this.cb_BlindR.Size = new System.Drawing.Size(75, 21);
            this.cb_BlindR.TabIndex = 248;
            this.cb_BlindR.Text = "盲区距离";
            this.cb_BlindR.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(215, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 17);
            this.label1.TabIndex = 247;
            this.label1.Text = "cm";
            // 
            // tb_BlindR
            // 
            this.tb_BlindR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.tb_BlindR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_BlindR.DownBack = null;
            this.tb_BlindR.Icon = null;
            this.tb_BlindR.IconIsButton = false;
            this.tb_BlindR.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_BlindR.IsPasswordChat = '\0';
            this.tb_BlindR.IsSystemPasswordChar = false;
            this.tb_BlindR.Lines = new string[0];
            this.tb_BlindR.Location = new System.Drawing.Point(104, 50);
            this.tb_BlindR.Margin = new System.Windows.Forms.Padding(0);
            this.tb_BlindR.MaxLength = 3;
            this.tb_BlindR.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_BlindR.MouseBack = null;
            this.tb_BlindR.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_BlindR.Multiline = true;
            this.tb_BlindR.Name = "tb_BlindR";
            this.tb_BlindR.NormlBack = null;
            this.tb_BlindR.Padding = new System.Windows.Forms.Padding(5);
            this.tb_BlindR.ReadOnly = false;
            this.tb_BlindR.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_BlindR.Size = new System.Drawing.Size(111, 31);
            // 
            // 
            // 
            this.tb_BlindR.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_BlindR.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_BlindR.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_BlindR.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.tb_BlindR.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_BlindR.SkinTxt.MaxLength = 3;
            this.tb_BlindR.SkinTxt.Multiline = true;
            this.tb_BlindR.SkinTxt.Name = "BaseText";
            this.tb_BlindR.SkinTxt.Size = new System.Drawing.Size(99, 19);
            this.tb_BlindR.SkinTxt.TabIndex = 0;
            this.tb_BlindR.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_BlindR.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_BlindR.SkinTxt.WaterText = "[1,500]";
            this.tb_BlindR.TabIndex = 245;
            this.tb_BlindR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_BlindR.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_BlindR.WaterText = "[1,500]";
            this.tb_BlindR.WordWrap = true;
            // 
            // but_Read
            // 
            this.but_Read.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Read.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Read.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Read.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Read.DownBack = null;
            this.but_Read.DownBaseColor = System.Drawing.Color.Red;
            this.but_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Read.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Read.IsDrawBorder = false;
            this.but_Read.IsDrawGlass = false;
            this.but_Read.Location = new System.Drawing.Point(42, 94);
            this.but_Read.MouseBack = null;
            this.but_Read.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Read.Name = "but_Read";
            this.but_Read.NormlBack = null;
            this.but_Read.Size = new System.Drawing.Size(100, 30);
            this.but_Read.TabIndex = 244;
            this.but_Read.Text = "读   取";
            this.but_Read.UseVisualStyleBackColor = false;
            this.but_Read.Click += new System.EventHandler(this.but_Read_Click);
            // 
            // but_Application
            // 
            this.but_Application.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Application.DownBack = null;
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Application.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Application.IsDrawBorder = false;
            this.but_Application.IsDrawGlass = false;
            this.but_Application.Location = new System.Drawing.Point(148, 94);
            this.but_Application.MouseBack = null;
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Name = "but_Application";
            this.but_Application.NormlBack = null;
            this.but_Application.Size = new System.Drawing.Size(100, 30);
            this.but_Application.TabIndex = 241;
            this.but_Application.Text = "应   用";
            this.but_Application.UseVisualStyleBackColor = false;
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(282, 31);
            this.panel1.TabIndex = 70;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Size = new System.Drawing.Size(98, 17);
            this.ts_Main.TabIndex = 66;
            this.ts_Main.Text = "Radar Blind Set";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Arrow = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Back = System.Drawing.SystemColors.Control;
            this.skinMenuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BackRadius = 4;
            this.skinMenuStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseForeAnamorphosis = false;
            this.skinMenuStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinMenuStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseItemAnamorphosis = true;
            this.skinMenuStrip1.BaseItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.BaseItemBorderShow = true;
            this.skinMenuStrip1.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip1.BaseItemDown")));
            this.skinMenuStrip1.BaseItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.skinMenuStrip1.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip1.BaseItemMouse")));
            this.skinMenuStrip1.BaseItemPressed = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseItemRadius = 4;
            this.skinMenuStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Fore = System.Drawing.Color.White;
            this.skinMenuStrip1.GripMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.ItemAnamorphosis = true;
            this.skinMenuStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.skinMenuStrip1.ItemBorderShow = true;
            this.skinMenuStrip1.ItemHover = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemPressed = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemRadius = 4;
            this.skinMenuStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(246, 3);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip1.SkinAllColor = true;
            this.skinMenuStrip1.TabIndex = 64;
            this.skinMenuStrip1.Text = "skinMenuStrip1";
            this.skinMenuStrip1.TitleAnamorphosis = true;
            this.skinMenuStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinMenuStrip1.TitleRadius = 4;
            this.skinMenuStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // ts_Close
            // 
            this.ts_Close.ForeColor = System.Drawing.Color.White;
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Size = new System.Drawing.Size(32, 24);
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // RadarBlindForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 145);
            this.Controls.Add(this.skinPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RadarBlindForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Radar Mode Set";
            this.Load += new System.EventHandler(this.RadarBlindForm_Load);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
