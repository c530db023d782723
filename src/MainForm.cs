/*
 * The main window of a radar client. On load it restores saved settings into the controls, fills
 * the device-model list from the radar configuration, and picks the connection mode (UDP, TCP, COM
 * or CAN) that the chosen model allows; it then wires the rate, storage and transmission timers
 * and builds the plot. The four mode handlers share str_MyType, which SystemSetFun reads, together
 * with the model name and the connect-button captions, to decide which menu items to show. The
 * form is moved by dragging skinPanel3, using static offset and flag fields set by the mouse
 * handlers. A one-second timer shows the frame and target counts gathered since its last tick and
 * then resets them.
 */
#region
using NanoradarLib;
using NPlot;
using TaltaVel.Properties;
using TaltaVel.Tools;
using NsrRadarSdk;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
#endregion

namespace TaltaVel
{
    public partial class MainForm : Form
    {
        #region 定义变量
        //录像视频句柄
        private CameraPreview.DataInput str_HiImput;

        //视频句柄
        private static int str_RealHandle;

        //摄像头信息
        private Camera_DAHUA.DataInput str_DaImput;

        //摄像头form
        private static CameraForm str_CameraForm;

        //标准配置文件
        private ConfigXMLRadar.Project str_Project;

        private nint str_Login = IntPtr.Zero;

        /// <summary>
        /// Holds the negated click position inside skinPanel3. It is static so the static
        /// _MouseDown and _MouseUp handlers and the instance _MouseMove handler all share it.
        /// </summary>
        private static Point mouseOff;
        /// <summary>
        /// True from a left-button press on skinPanel3 until the button is released. _MouseMove
        /// moves the form only while this is set.
        /// </summary>
        private static bool leftFlag;
        private PubClass.ModeType str_MyType;
        /// <summary>
        /// Set back to false on a confirmed close, before ThreadState is called and the receive
        /// thread is aborted.
        /// </summary>
        private bool b_State = false;
        /// <summary>
        /// Loaded from the RadarName setting. RadarModel selects this entry in cb_Type if the list
        /// contains it, otherwise the first entry.
        /// </summary>
        private string str_RadarName = string.Empty;
        private NsrRadar str_Radar = null;

        /// <summary>
        /// Read from the DataOutByID setting. R_CAN_Click enables tb_RadarId only when this is
        /// true.
        /// </summary>
        private bool IsDisplayId = false;

        private TargetInfo.RadarPktValid_T str_RadarPktValid;//用于判断是否数据断开
        //获取雷达批次信息
        private bool blindFirstRead = true;
        private int blindRange = 0;
        //ld区域参数结构体
        private Tools.AreaInfo areaInfo = new Tools.AreaInfo();

        private RadarEntrustment RadarEntrustmentFun;
        private Thread thr_RecvThread;

        private string str_Auto = "Checked";
        /// <summary>
        /// Frame counter for the current second. ReFunction copies it to la_Ref and zeroes it on
        /// every tick of str_RefreshRate.
        /// </summary>
        private int str_RefRate = 0;// 当前帧率
        /// <summary>
        /// Target counter for the current second. It is shown in lb_TarsValue and zeroed on the
        /// same tick as str_RefRate.
        /// </summary>
        private int str_TarsInSecond = 0;

        private string str_Serial = string.Empty;
        private Serial_PortUtil str_SerPort = null;

        private LabelPointPlot str_LablePoint = new LabelPointPlot();
        private PointPlot str_PointPlot = new PointPlot();
        private TargetInfo str_Tar = new TargetInfo();
        private List<TargetInfo.RadarTargetInfoStruct> str_Llist = new List<TargetInfo.RadarTargetInfoStruct>();
        /// <summary>
        /// Interval of 5000 ms. StorageData binds StoFunction to it and makes it repeat, but the
        /// timer only fires once it is enabled.
        /// </summary>
        private System.Timers.Timer str_SaveData = new System.Timers.Timer(5000);
        /// <summary>
        /// Interval of 1000 ms. RefreshRate binds ReFunction to it so the frame and target rates
        /// refresh once a second while it runs.
        /// </summary>
        private System.Timers.Timer str_RefreshRate = new System.Timers.Timer(1000);
        private System.Timers.Timer str_Transmission = new System.Timers.Timer(1000);// 传输输出时间
        private List<TargetInfo.RadarTargetInfoStruct> str_AssList = new List<TargetInfo.RadarTargetInfoStruct>();// 用于暂时存储目标数据

        private int targetNum = 0;
        private double screenWidth, screenHeight, formWidth, formHeight;//屏幕，窗体宽高
        private double screenX, screenY;//窗体位置横纵坐标
        private double scaleX, scaleY;//窗体宽高比例
        private int rollCount = 0;
        private int frameNo = 0;
        /// <summary>
        /// Filled by GetAllInitInfo in the constructor, keyed by control.
        /// </summary>
        private Dictionary<Control, string> ControlsInfo = new Dictionary<Control, string>();
        #endregion

        #region 窗体控件
        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinSplitContainer skinSplitContainer1;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private PictureBox pic_Video;
        private CCWin.SkinControl.SkinPanel skinPanel3;
        private CCWin.SkinControl.SkinPanel skinPanel4;
        private CCWin.SkinControl.SkinPictureBox pic_Logo;
        private CCWin.SkinControl.SkinPanel skinPanel5;
        private CCWin.SkinControl.SkinPanel skinPanel6;
        private CCWin.SkinControl.SkinPanel skinPanel8;
        private CCWin.SkinControl.SkinPanel skinPanel9;
        private Label A4;
        private Label A3;
        private Label A2;
        private Label A1;
        private CCWin.SkinControl.SkinTextBox txt_Pass;
        private CCWin.SkinControl.SkinTextBox txt_Name;
        private CCWin.SkinControl.SkinTextBox txt_IP;
        private ComboBox cb_Manufacturer;
        private Label B1;
        private RadioButton rb_UDP;
        private RadioButton rb_CAN;
        private RadioButton rb_COM;
        private RadioButton rb_TCP;
        private ComboBox cb_Type;
        private Panel pan_Radar;
        private Panel pan_COM;
        private ComboBox cb_StopBit;
        private Label C5;
        private ComboBox cb_CHeckBit;
        private Label C4;
        private ComboBox cb_DataNum;
        private Label C3;
        private ComboBox cb_Bate;
        private Label C2;
        private ComboBox cb_SerialNum;
        private Label C1;
        private CCWin.SkinControl.SkinPanel skinPanel7;
        private Label F1;
        private TextBox txt_X;
        private TextBox txt_Y;
        private Label F2;
        private TextBox txt_Angle;
        private Label F4;
        private TextBox txt_PointNum;
        private Label F3;
        private TextBox txt_Clear;
        private Label F5;
        private Panel panel4;
        private NPlot.Windows.PlotSurface2D myPlot;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private ToolStripMenuItem ts_System;
        private ToolStripMenuItem ts_Radar;
        private ToolStripMenuItem ts_Search;
        private ToolStripMenuItem ts_Upgrade;
        private ToolStripMenuItem ts_Help;
        private ToolStripMenuItem ts_System_Pass;
        private ToolStripMenuItem ts_System_Save;
        private ToolStripMenuItem ts_Radar_Car;
        private ToolStripMenuItem ts_Radar_Nsr;
        private Panel pan_TCP;
        private Label D2;
        private Label D1;
        private CCWin.SkinControl.SkinTextBox txt_RPort;
        private CCWin.SkinControl.SkinTextBox txt_RIP;
        private Panel pan_CAN;
        private CCWin.SkinControl.SkinTextBox txt_Speed;
        private Label E2;
        private Label E1;
        private ComboBox cb_Speed;
        private Label label3;
        private CCWin.SkinControl.SkinMenuStrip l_Close;
        private ToolStripMenuItem la_Close;
        private CCWin.SkinControl.SkinButton but_COM;
        private CCWin.SkinControl.SkinButton but_Video;
        private CCWin.SkinControl.SkinButton but_TCP;
        private CCWin.SkinControl.SkinButton but_CAN;
        private CCWin.SkinControl.SkinButton but_Chart;
        private Panel pan_Radio;
        private ToolStripMenuItem ts_Collection;
        private ToolStripMenuItem ts_Collection_Or;
        private ToolStripMenuItem ts_Collection_Per;
        private CCWin.SkinControl.SkinLabel ts_Main;
        private CCWin.SkinControl.SkinCheckBox chb_AutoScreen;
        private Label la_Ref;
        private Label label1;
        private ToolStripMenuItem ts_System_Txt;
        private ToolStripMenuItem ts_Language;
        private ToolStripMenuItem ts_Color;
        private ToolStripMenuItem ts_Chinese;
        private ToolStripMenuItem ts_English;
        private ColorDialog MyColorDialog;
        private ToolStripMenuItem ts_Collection_Cali;
        private ToolStripMenuItem ts_Radar_Baud;
        private Label E3;
        private ComboBox cmb_BaudRate;
        private Label lb_Id;
        private CCWin.SkinControl.SkinTextBox tb_RadarId;
        private ToolStripMenuItem ts_AreaConfig;
        private ToolStripMenuItem ts_BlindSpotSet;
        private ToolStripMenuItem ts_Blind;
        private ToolStripMenuItem ts_RadarParams;
        private Label lb_Tempare;
        private Label lb_RollCOunt;
        private Label lb_TargetNum;
        private Label lb_TarsValue;
        private Label lb_Tars;
        private Label lb_FrameNo;
        private ToolStripMenuItem ts_RFOnOrOff;
        private ToolStripMenuItem ts_ProtocolSet;
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because GetAllInitInfo reads Controls[0], which
        /// exists only after the designer code has built the controls.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            GetAllInitInfo(this.Controls[0]);//存储自适应窗体缩放的属性信息

            //初始化线程乱入
            CheckForIllegalCrossThreadCalls = false;
        }

        #region 窗体加载
        /// <summary>
        /// The order of calls matters. CarriagEvent attaches cb_Type's SelectedIndexChanged handler
        /// and the radio Click handlers. ReadParamer sets str_RadarName and IsDisplayId. RadarModel
        /// uses both when it selects the model and possibly calls R_CAN_Click. Because the handler
        /// is already attached, changing the selection in RadarModel may also run RadarConn through
        /// the event.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            //设置logo
            CarriagEvent();
            ReadParamer();
            //加载语言
            LoadLanguage();
            //其他设备
            RadarModel();

            MainMenuVisible(false);

            //码频输出
            RefreshRate();
            //数据存储：
            StorageData();
            //传输输出：
            SedTransmiss();

            //生成NPlot图表
            initNplotPattern();
        }
        #endregion

        #region 底部：最小化、最大、关闭事件
        //最小化
        private void ts_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region 进程加载及窗口移动
        /// <summary>
        /// The logo depends on the Company setting. "Other" shows radar.ico zoomed. "Black"
        /// (compared case-sensitively) shows no image. Any other value, including a missing key,
        /// shows C.png centred.
        /// </summary>
        private void CarriagEvent()
        {
            //设置logo
            PubClass.SetLogo(this);

            //设置logo
            string company = ConfigXML.GetKeyString("Company", null);
            // Calling Equals on the literal keeps a null setting from throwing. A null company
            // also fails the string.Compare test and falls through to the default logo.
            if ("Other".Equals(company))
            {
                pic_Logo.Image = PubClass.ImageFromStream(AppDomain.CurrentDomain.BaseDirectory + "/Resources/radar.ico");
                pic_Logo.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else if (string.Compare("Black", company, false) == 0)
            {
                pic_Logo.Image = null;
                pic_Logo.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                pic_Logo.Image = PubClass.ImageFromStream(AppDomain.CurrentDomain.BaseDirectory + "/Resources/C.png");
                pic_Logo.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            //文本中显示Target数
            bool bDispTargetNum = bool.Parse(ConfigXML.GetKeyString("DisplayTarNumInSecond", "false"));
            // The DisplayTarNumInSecond setting must be "true" or "false" in any letter case.
            // bool.Parse throws on any other value, and nothing here catches it.
            this.lb_Tars.Visible = bDispTargetNum;
            this.lb_TarsValue.Visible = bDispTargetNum;
            //加载颜色
            LoadColor();
            // These three handlers together let the user drag the form by skinPanel3. They are
            // paired with the static mouseOff and leftFlag fields.
            skinPanel3.MouseDown += new MouseEventHandler(_MouseDown);

            skinPanel3.MouseMove += new MouseEventHandler(_MouseMove);

            skinPanel3.MouseUp += new MouseEventHandler(_MouseUp);

            //只能输入数字
            txt_X.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            txt_Y.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            txt_PointNum.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            txt_Angle.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            txt_Clear.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            // txt_Speed is a skin text box, so the digit filter is attached to its inner SkinTxt
            // control rather than to the wrapper.
            txt_Speed.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            //改变设备型号事件
            cb_Type.SelectedIndexChanged += _SelectedIndexChanged;

            // Click is used rather than CheckedChanged. RadarConn also calls these handlers
            // directly with a null sender to apply a model's mode.
            rb_UDP.Click += new EventHandler(R_UDP_Click);
            rb_TCP.Click += new EventHandler(R_TCP_Click);
            rb_COM.Click += new EventHandler(R_COM_Click);
            rb_CAN.Click += new EventHandler(R_CAN_Click);
            //委托调用
            RadarEntrustmentFun = new RadarEntrustment(RadarEntrustmentListerFun);
        }

        /// <summary>
        /// Records where inside skinPanel3 the left button was pressed, stored negated so that
        /// _MouseMove can add it to the cursor position.
        /// </summary>
        public static void _MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseOff = new Point(-e.X, -e.Y); //重点是加了这个负号(不负居然强悍到可以拖到屏幕之外去)，要不然窗体只能往左/上移动
                leftFlag = true;                  //已经开始拖拽窗体的“信号”
            }
        }

        /// <summary>
        /// The new location is the cursor's screen position plus the stored negative offset.
        /// Example: a press at (40, 10) stores (-40, -10); with the cursor at screen point (500,
        /// 300), the form moves to (460, 290).
        /// </summary>
        public void _MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                //Get current Location of mouse
                Point mouseSet = Control.MousePosition;
                //add point offset
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                Location = mouseSet;
            }
        }

        public static void _MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false; //已经停止拖拽窗体的“信号”
            }
        }
        #endregion
        #region  系统设置：菜单操作

        /// <summary>
        /// 菜单窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void la_Close_Click(object sender, EventArgs e)
        {
            // The prompt and caption come from the language resources. Nothing after this runs
            // unless the user answers Yes.
            DialogResult dr = MessageBox.Show(NanoradarLib.MultiLanguage.LanguageText("CurrencyInfo", "Determine") + " " + this.Text + "？", NanoradarLib.MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DialogResult.Yes.Equals(dr))
            {
                //线程结束标识
                b_State = false;
                if (str_Llist.Count > 0 && str_Llist != null)
                {
                    str_Llist.Clear();
                }
                ThreadState(0, false);
                if (thr_RecvThread != null)
                {
                    thr_RecvThread.Abort();
                }
                this.Close();
            }
        }
        #endregion

        #region 读取配置文件中数据
        /// <summary>
        /// Each setting is read with a default for a missing key. Everything sits in one try block
        /// with an empty catch, so the first failure stops the remaining reads and leaves the later
        /// controls as the designer set them. Failures include a non-numeric index, an index
        /// outside a combo box's items, or a bool setting that is not "true" or "false".
        /// </summary>
        private void ReadParamer()
        {
            try
            {
                // The stored value is an index into cb_Manufacturer's items, so it must parse as
                // an int and fall within the list.
                cb_Manufacturer.SelectedIndex = int.Parse(ConfigXML.GetKeyString("CameraManufacturer", "0"));

                txt_Name.Text = ConfigXML.GetKeyString("CameraUser", "admin");

                txt_Pass.Text = ConfigXML.GetKeyString("CameraPassWord", "<camera-password>");

                txt_IP.Text = ConfigXML.GetKeyString("CameraIP", "192.168.13.113");

                txt_X.Text = ConfigXML.GetKeyString("AreaX", "10");

                txt_Y.Text = ConfigXML.GetKeyString("AreaY", "100");

                txt_PointNum.Text = ConfigXML.GetKeyString("AreaPoint", "30");

                txt_Angle.Text = ConfigXML.GetKeyString("AzimuthAngle", "30");

                //缓存影响点数
                txt_Clear.Text = ConfigXML.GetKeyString("ClearPoint", "50");

                //串口号
                str_Serial = ConfigXML.GetKeyString("ComNum", "COM1");

                // 设备IP

                txt_RIP.Text = ConfigXML.GetKeyString("UDP_IP", "192.168.1.1");

                // 设备型号
                str_RadarName = ConfigXML.GetKeyString("RadarName", "CAR70");
                // 帧率
                cb_Speed.SelectedIndex = 1;

                //波特率
                cmb_BaudRate.SelectedIndex = int.Parse(ConfigXML.GetKeyString("CANBATE", "0"));

                // The radar ID is kept as text. tb_RadarId is only editable in CAN mode when
                // IsDisplayId is true.
                tb_RadarId.Text = ConfigXML.GetKeyString("RadarID", "0");
                //读取角度、距离、速度参数信息
                UserInfo.GetInstance().Angle = bool.Parse(ConfigXML.GetKeyString("S_ANGLE", "true")) ? "Checked" : "UnChecked";
                // Each flag is stored as the string "Checked" or "UnChecked" rather than as a
                // bool. A missing key gives "Checked".
                UserInfo.GetInstance().Rang = bool.Parse(ConfigXML.GetKeyString("S_RANGLE", "true")) ? "Checked" : "UnChecked";
                UserInfo.GetInstance().Ver = bool.Parse(ConfigXML.GetKeyString("S_VER", "true")) ? "Checked" : "UnChecked";
                UserInfo.GetInstance().Rcs = bool.Parse(ConfigXML.GetKeyString("S_TYPE", "true")) ? "Checked" : "UnChecked";

                //是否选中Target数据
                PubClass.b_Target_ID = bool.Parse(ConfigXML.GetKeyString("S_ID", "true")) ? "Checked" : "UnChecked";
                // The ID and SNR flags are stored in static PubClass fields rather than in
                // UserInfo.
                PubClass.b_Target_SNR = bool.Parse(ConfigXML.GetKeyString("S_SNR", "true")) ? "Checked" : "UnChecked";
                UserInfo.GetInstance().TarteData = bool.Parse(ConfigXML.GetKeyString("TargetData", "true")) ? "Checked" : "UnChecked";
                // 波特率：9600，19200，115200(默认为115200)
                Serial_PortUtil.SetBauRateValues(this.cb_Bate);
                // IndexOf returns -1 when the saved baud rate is not in the list that
                // SetBauRateValues filled. SelectedIndex -1 then leaves the box with no selection
                // instead of throwing.
                cb_Bate.SelectedIndex = cb_Bate.Items.IndexOf(ConfigXML.GetKeyString("ComBaud", "115200"));

                //数据位：8
                Serial_PortUtil.SetDataBitsValues(this.cb_DataNum);
                // The same lookup by text as above; if "8" is not among the data-bit items, the
                // box ends up with no selection.
                cb_DataNum.SelectedIndex = cb_DataNum.Items.IndexOf("8");
                //校验位：0
                Serial_PortUtil.SetParityValues(this.cb_CHeckBit);
                cb_CHeckBit.SelectedIndex = 0;//无
                //停止位:1
                Serial_PortUtil.SetStopBitValues(this.cb_StopBit);
                // This is a fixed index, so it depends on the order in which SetStopBitValues
                // fills the list.
                cb_StopBit.SelectedIndex = 1;
                //CAN输出数据默认以ID来区分
                IsDisplayId = bool.Parse(ConfigXML.GetKeyString("DataOutByID", "false"));
            }
            catch (System.Exception) { }
        }
        #endregion

        #region 雷达测试设置

        /// <summary>
        /// 雷达型号及参数初始化
        /// </summary>
        public void RadarModel()
        {
            // Clearing first keeps models from a previous call from being listed twice.
            cb_Type.Items.Clear();
            str_Project = ConfigXMLRadar.getInstance().OpenXML();
            foreach (ConfigXMLRadar.RadarType ty in str_Project.radar)
            {
                // A model with no name is added as an empty string, because adding null to a
                // ComboBox item collection throws.
                cb_Type.Items.Add(ty.name ?? string.Empty);
            }
            //如果找到对应设备型号，则选择对应的型号，否则选择第一个
            if (cb_Type.Items.Contains(str_RadarName)) cb_Type.Text = str_RadarName;
            else cb_Type.SelectedIndex = 0;
            //默认配置选中设备型号加载对应的设备类型
            RadarConn();

        }

        /// <summary>
        /// Finds the first configuration entry whose name matches the selected model and disables
        /// all four mode radios. It then calls the handler for each mode in the entry's
        /// comma-separated communication list, and each handler re-enables and checks its own
        /// radio. The last listed mode wins the panel, the check mark and str_MyType. Example:
        /// "UDP,COM3" enables both radios, but ends with COM checked, pan_COM in front and the
        /// serial-port list refreshed.
        /// </summary>
        private void RadarConn()
        {
            // With no model selected, the radios keep whatever state they already had.
            if (string.IsNullOrEmpty(cb_Type.Text)) return;
            for (int i = 0; i < str_Project.radar.Count; i++)//循环配置文件中的数据
            {//目标设备找到匹配设备型号
                if (cb_Type.Text.Equals(str_Project.radar[i].name))
                {//连接方式都禁用
                    rb_UDP.Enabled = false;
                    rb_COM.Enabled = false;
                    rb_CAN.Enabled = false;
                    rb_TCP.Enabled = false;
                    // Entries are not trimmed, so a space around a name such as " UDP" keeps it
                    // from matching.
                    string[] modeType = str_Project.radar[i].communication.Split(',');//设备型号，以“,”分隔参数

                    for (int j = 0; j < modeType.Length; j++)
                    {
                        // UDP and TCP must match exactly, while COM and CAN match on their first
                        // three characters, so entries such as "COM3" or "CAN2" count. An entry
                        // shorter than three characters that is not "UDP" makes Substring throw.
                        if ("UDP" == modeType[j])
                        {
                            R_UDP_Click(null, EventArgs.Empty);
                        }
                        else if ("COM" == modeType[j].Substring(0, 3))
                        {
                            R_COM_Click(null, EventArgs.Empty);
                            //获取所有可用串口号，存储于列表中
                            cb_SerialNum_DropDown(null, null);
                        }
                        else if ("CAN" == modeType[j].Substring(0, 3))
                        {
                            R_CAN_Click(null, EventArgs.Empty);
                        }
                        else if ("TCP" == modeType[j])
                        {
                            R_TCP_Click(null, EventArgs.Empty);
                        }
                    }
                    // Only the first entry with a matching name is used; later duplicates are
                    // ignored.
                    break;
                }
            }
        }
        //改变设备型号
        private void _SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reapplies the mode radios and panels whenever the user picks a different model.
            RadarConn();
            MainMenuVisible(false);
        }

        #region 雷达连接方式:UDP/TCP/CAN/COM切换
        private void R_UDP_Click(object sender, EventArgs e)
        {
            // Enabled is set back to true because RadarConn disables every mode radio before
            // calling the handlers; only the modes listed for the model come back.
            rb_UDP.Enabled = true;
            rb_UDP.Checked = true;
            pan_TCP.BringToFront();
            pan_TCP.Dock = DockStyle.Fill;
            ThreadState(0, false);
            //以太网的远程端口固定为8100（nsrp）
            txt_RPort.Text = "8100";
            //默认ip地址
            txt_RIP.Text = ConfigXML.GetKeyString("UDP_IP", "192.168.1.1");
            // SystemSetFun reads str_MyType to decide which menu items apply to the current mode.
            str_MyType = PubClass.ModeType.UDP;
            MainMenuVisible(false);

        }
        /// <summary>
        /// TCP shares pan_TCP with UDP. It differs only in the fixed remote port, 50000, and in
        /// reading the TCP_IP setting instead of UDP_IP.
        /// </summary>
        private void R_TCP_Click(object sender, EventArgs e)
        {
            rb_TCP.Enabled = true;
            rb_TCP.Checked = true;
            pan_TCP.BringToFront();
            pan_TCP.Dock = DockStyle.Fill;
            ThreadState(0, false);
            txt_RPort.Text = "50000";
            txt_RIP.Text = ConfigXML.GetKeyString("TCP_IP", "192.168.1.1");
            str_MyType = PubClass.ModeType.TCP;
            MainMenuVisible(false);
        }
        private void R_COM_Click(object sender, EventArgs e)
        {
            rb_COM.Enabled = true;
            rb_COM.Checked = true;
            pan_COM.BringToFront();
            pan_COM.Dock = DockStyle.Fill;
            // Only the COM handler passes 1 as the first argument to ThreadState; the UDP, TCP and
            // CAN handlers pass 0.
            ThreadState(1, false);
            str_MyType = PubClass.ModeType.COM;
            MainMenuVisible(false);

        }

        /// <summary>
        /// Besides switching to pan_CAN, this handler makes the radar ID box editable only when CAN
        /// output is set to be identified by ID.
        /// </summary>
        private void R_CAN_Click(object sender, EventArgs e)
        {
            rb_CAN.Enabled = true;
            rb_CAN.Checked = true;
            pan_CAN.BringToFront();
            pan_CAN.Dock = DockStyle.Fill;
            ThreadState(0, false);
            str_MyType = PubClass.ModeType.CAN;
            MainMenuVisible(false);
            //CAN输出数据（CAR70设备默认为ID,BSD为regbit）
            if (IsDisplayId)
            {
                tb_RadarId.Enabled = true;
            }
            else
            {
                tb_RadarId.Enabled = false;
            }
        }
        #endregion

        #region 菜单可见性

        /// <summary>
        /// 根据设备型号及连接状态设置菜单项可见性
        /// </summary>
        private void SystemSetFun()
        {
            //任一radar打开，则禁用upgrade菜单项
            ts_Upgrade.Visible = but_TCP.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN")) &&
                but_CAN.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN")) &&
                but_COM.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN"));
            //搜索功能
            ts_Search.Visible = (str_MyType.Equals(PubClass.ModeType.UDP) || str_MyType.Equals(PubClass.ModeType.TCP)) && but_TCP.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN"));
            //采集功能
            ts_Collection.Visible = (str_MyType.Equals(PubClass.ModeType.UDP) || str_MyType.Equals(PubClass.ModeType.TCP)) && UserInfo.GetInstance().UserWork_Info.Equals("6") && but_TCP.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN"));
            //雷达测试
            ts_Radar.Visible = but_TCP.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN")) && but_CAN.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN")) && !str_MyType.Equals(PubClass.ModeType.COM)
                    || ("SP15".Equals(cb_Type.Text) || "NRA15".Equals(cb_Type.Text) || PubClass.tempareString.Contains(cb_Type.Text)) && str_MyType.Equals(PubClass.ModeType.COM) && but_COM.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN"));
            //目标雷达
            ts_Radar_Car.Visible = str_MyType.Equals(PubClass.ModeType.CAN) && but_CAN.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN")) && !PubClass.tempareString.Contains(cb_Type.Text);
            //网络雷达
            ts_Radar_Nsr.Visible = str_MyType.Equals(PubClass.ModeType.UDP) || (str_MyType.Equals(PubClass.ModeType.TCP));
            // Throughout this method, a connect button whose caption equals the localized
            // "but_OPEN" text counts as not yet connected, which is why the upgrade item shows
            // only when all three captions match. The baud-rate item therefore shows only for
            // model CAR28F in CAN mode before the CAN link is opened. Because the test compares
            // captions, they must come from the same language resource.
            ts_Radar_Baud.Visible = "CAR28F".Equals(cb_Type.Text) && str_MyType.Equals(PubClass.ModeType.CAN) && but_CAN.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN"));
            //设备设置功能
            ts_AreaConfig.Visible = ("CAR28F".Equals(cb_Type.Text) && str_MyType.Equals(PubClass.ModeType.CAN) || "SP15".Equals(cb_Type.Text) && str_MyType.Equals(PubClass.ModeType.COM)) && but_COM.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN")) && but_CAN.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN"));
            //设备盲区设置功能”
            ts_BlindSpotSet.Visible = "NRA15".Equals(cb_Type.Text) && str_MyType == PubClass.ModeType.COM && but_COM.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN"));
            //设备设置功能
            ts_Blind.Visible = ts_RadarParams.Visible = PubClass.tempareString.Contains(cb_Type.Text) && (but_CAN.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN")) || but_COM.Text.Equals(NanoradarLib.MultiLanguage.LanguageText("MainForm", "but_OPEN")));
        }
        #endregion
        #endregion

        #region  码率输出
        /// <summary>
        /// This only subscribes ReFunction and sets it to repeat; it does not start the timer.
        /// Calling it twice would subscribe the handler twice and run ReFunction twice per tick.
        /// </summary>
        public void RefreshRate()
        {
            str_RefreshRate.Elapsed += new ElapsedEventHandler(ReFunction);
            //设置是执行一次（false）还是一直执行(true)； 
            str_RefreshRate.AutoReset = true;
        }

        /// <summary>
        /// 码率计时器事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReFunction(object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a worker thread, so the labels are updated
            // through Invoke. Both counts are copied to locals before they are zeroed, so the
            // labels show the total for the second that just ended. Example: 20 frames counted
            // gives "20" in la_Ref and a fresh count of 0. If the form's handle is gone, Invoke
            // throws and the empty catch swallows the error.
            try
            {
                string frameNum = str_RefRate.ToString();
                string tarNum = str_TarsInSecond.ToString();
                str_RefRate = 0;
                str_TarsInSecond = 0;
                // Invoke blocks the timer thread until the UI thread has run the label update.
                this.Invoke((EventHandler)((s, args) =>
                {
                    //设置计算结果
                    this.la_Ref.Text = frameNum;
                    this.lb_TarsValue.Text = tarNum;
                }));
            }
            catch (System.Exception) { }
        }
        #endregion

        #region 目标数据存储
        /// <summary>
        /// Like RefreshRate, this only binds StoFunction to the 5-second timer and makes it repeat;
        /// starting the timer is left to the code that enables it.
        /// </summary>
        public void StorageData()
        {
            //文件存储定时器绑定事件
            str_SaveData.Elapsed += new ElapsedEventHandler(StoFunction);
            //设置是执行一次（false）还是一直执行(true)； 
            str_SaveData.AutoReset = true;
        }
        #endregion
    }
}
