namespace TaltaVel
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.skinSplitContainer1 = new CCWin.SkinControl.SkinSplitContainer();
            this.skinPanel6 = new CCWin.SkinControl.SkinPanel();
            this.skinPanel8 = new CCWin.SkinControl.SkinPanel();
            this.pan_TCP = new System.Windows.Forms.Panel();
            this.but_TCP = new CCWin.SkinControl.SkinButton();
            this.txt_RPort = new CCWin.SkinControl.SkinTextBox();
            this.txt_RIP = new CCWin.SkinControl.SkinTextBox();
            this.D2 = new System.Windows.Forms.Label();
            this.D1 = new System.Windows.Forms.Label();
            this.pan_COM = new System.Windows.Forms.Panel();
            this.but_COM = new CCWin.SkinControl.SkinButton();
            this.cb_StopBit = new System.Windows.Forms.ComboBox();
            this.C5 = new System.Windows.Forms.Label();
            this.cb_CHeckBit = new System.Windows.Forms.ComboBox();
            this.C4 = new System.Windows.Forms.Label();
            this.cb_DataNum = new System.Windows.Forms.ComboBox();
            this.C3 = new System.Windows.Forms.Label();
            this.cb_Bate = new System.Windows.Forms.ComboBox();
            this.C2 = new System.Windows.Forms.Label();
            this.cb_SerialNum = new System.Windows.Forms.ComboBox();
            this.C1 = new System.Windows.Forms.Label();
            this.pan_Radar = new System.Windows.Forms.Panel();
            this.pan_Radio = new System.Windows.Forms.Panel();
            this.rb_CAN = new System.Windows.Forms.RadioButton();
            this.rb_TCP = new System.Windows.Forms.RadioButton();
            this.rb_COM = new System.Windows.Forms.RadioButton();
            this.rb_UDP = new System.Windows.Forms.RadioButton();
            this.cb_Type = new System.Windows.Forms.ComboBox();
            this.B1 = new System.Windows.Forms.Label();
            this.pan_CAN = new System.Windows.Forms.Panel();
            this.lb_Id = new System.Windows.Forms.Label();
            this.tb_RadarId = new CCWin.SkinControl.SkinTextBox();
            this.E3 = new System.Windows.Forms.Label();
            this.cmb_BaudRate = new System.Windows.Forms.ComboBox();
            this.but_CAN = new CCWin.SkinControl.SkinButton();
            this.cb_Speed = new System.Windows.Forms.ComboBox();
            this.txt_Speed = new CCWin.SkinControl.SkinTextBox();
            this.E2 = new System.Windows.Forms.Label();
            this.E1 = new System.Windows.Forms.Label();
            this.skinPanel9 = new CCWin.SkinControl.SkinPanel();
            this.lb_FrameNo = new System.Windows.Forms.Label();
            this.lb_RollCOunt = new System.Windows.Forms.Label();
            this.lb_TargetNum = new System.Windows.Forms.Label();
            this.lb_Tempare = new System.Windows.Forms.Label();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.skinPanel5 = new CCWin.SkinControl.SkinPanel();
            this.but_Video = new CCWin.SkinControl.SkinButton();
            this.cb_Manufacturer = new System.Windows.Forms.ComboBox();
            this.txt_Pass = new CCWin.SkinControl.SkinTextBox();
            this.txt_Name = new CCWin.SkinControl.SkinTextBox();
            this.txt_IP = new CCWin.SkinControl.SkinTextBox();
            this.A4 = new System.Windows.Forms.Label();
            this.A3 = new System.Windows.Forms.Label();
            this.A2 = new System.Windows.Forms.Label();
            this.A1 = new System.Windows.Forms.Label();
            this.pic_Video = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.myPlot = new NPlot.Windows.PlotSurface2D();
            this.skinPanel7 = new CCWin.SkinControl.SkinPanel();
            this.lb_TarsValue = new System.Windows.Forms.Label();
            this.lb_Tars = new System.Windows.Forms.Label();
            this.la_Ref = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_X = new System.Windows.Forms.TextBox();
            this.F1 = new System.Windows.Forms.Label();
            this.but_Chart = new CCWin.SkinControl.SkinButton();
            this.txt_Clear = new System.Windows.Forms.TextBox();
            this.F5 = new System.Windows.Forms.Label();
            this.txt_Angle = new System.Windows.Forms.TextBox();
            this.F4 = new System.Windows.Forms.Label();
            this.txt_PointNum = new System.Windows.Forms.TextBox();
            this.F3 = new System.Windows.Forms.Label();
            this.txt_Y = new System.Windows.Forms.TextBox();
            this.F2 = new System.Windows.Forms.Label();
            this.chb_AutoScreen = new CCWin.SkinControl.SkinCheckBox();
            this.skinPanel3 = new CCWin.SkinControl.SkinPanel();
            this.ts_Main = new CCWin.SkinControl.SkinLabel();
            this.l_Close = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Chinese = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_English = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Color = new System.Windows.Forms.ToolStripMenuItem();
            this.la_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.pic_Logo = new CCWin.SkinControl.SkinPictureBox();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_System = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_System_Pass = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_System_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_System_Txt = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Radar = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Radar_Car = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Radar_Nsr = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Radar_Baud = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_AreaConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_BlindSpotSet = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Blind = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_RadarParams = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_RFOnOrOff = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_ProtocolSet = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Search = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Upgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Collection = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Collection_Cali = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Collection_Or = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Collection_Per = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.MyColorDialog = new System.Windows.Forms.ColorDialog();
            this.skinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinSplitContainer1)).BeginInit();
            this.skinSplitContainer1.Panel1.SuspendLayout();
            this.skinSplitContainer1.Panel2.SuspendLayout();
            this.skinSplitContainer1.SuspendLayout();
            this.skinPanel6.SuspendLayout();
            this.skinPanel8.SuspendLayout();
            this.pan_TCP.SuspendLayout();
            this.pan_COM.SuspendLayout();
            this.pan_Radar.SuspendLayout();
            this.pan_Radio.SuspendLayout();
            this.pan_CAN.SuspendLayout();
            this.skinPanel9.SuspendLayout();
            this.skinPanel2.SuspendLayout();
            this.skinPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Video)).BeginInit();
            this.panel4.SuspendLayout();
            this.skinPanel7.SuspendLayout();
            this.skinPanel3.SuspendLayout();
            this.l_Close.SuspendLayout();
            this.skinPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).BeginInit();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel1.Controls.Add(this.skinSplitContainer1);
            this.skinPanel1.Controls.Add(this.skinPanel3);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 0);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(1188, 686);
            this.skinPanel1.TabIndex = 0;
            // 
            // skinSplitContainer1
            // 
            this.skinSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.skinSplitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinSplitContainer1.IsSplitterFixed = true;
            this.skinSplitContainer1.LineBack = System.Drawing.Color.Transparent;
            this.skinSplitContainer1.LineBack2 = System.Drawing.Color.Transparent;
            this.skinSplitContainer1.Location = new System.Drawing.Point(0, 75);
            this.skinSplitContainer1.Name = "skinSplitContainer1";
            // 
            // skinSplitContainer1.Panel1
            // 
            this.skinSplitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinPanel6);
            this.skinSplitContainer1.Panel1.Controls.Add(this.skinPanel2);
            // 
            // skinSplitContainer1.Panel2
            // 
            this.skinSplitContainer1.Panel2.Controls.Add(this.panel4);
            this.skinSplitContainer1.Panel2.Controls.Add(this.skinPanel7);
            this.skinSplitContainer1.Size = new System.Drawing.Size(1186, 609);
            this.skinSplitContainer1.SplitterDistance = 339;
            this.skinSplitContainer1.SplitterWidth = 1;
            this.skinSplitContainer1.TabIndex = 100;
            // 
            // skinPanel6
            // 
            this.skinPanel6.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel6.Controls.Add(this.skinPanel8);
            this.skinPanel6.Controls.Add(this.skinPanel9);
            this.skinPanel6.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel6.DownBack = null;
            this.skinPanel6.Location = new System.Drawing.Point(0, 344);
            this.skinPanel6.MouseBack = null;
            this.skinPanel6.Name = "skinPanel6";
            this.skinPanel6.NormlBack = null;
            this.skinPanel6.Size = new System.Drawing.Size(337, 263);
            this.skinPanel6.TabIndex = 113;
            // 
            // skinPanel8
            // 
            this.skinPanel8.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.skinPanel8.Controls.Add(this.pan_TCP);
            this.skinPanel8.Controls.Add(this.pan_COM);
            this.skinPanel8.Controls.Add(this.pan_Radar);
            this.skinPanel8.Controls.Add(this.pan_CAN);
            this.skinPanel8.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel8.DownBack = null;
            this.skinPanel8.Location = new System.Drawing.Point(0, 0);
            this.skinPanel8.MouseBack = null;
            this.skinPanel8.Name = "skinPanel8";
            this.skinPanel8.NormlBack = null;
            this.skinPanel8.Size = new System.Drawing.Size(335, 231);
            this.skinPanel8.TabIndex = 145;
            // 
            // pan_TCP
            // 
            this.pan_TCP.BackColor = System.Drawing.Color.Transparent;
            this.pan_TCP.Controls.Add(this.but_TCP);
            this.pan_TCP.Controls.Add(this.txt_RPort);
            this.pan_TCP.Controls.Add(this.txt_RIP);
            this.pan_TCP.Controls.Add(this.D2);
            this.pan_TCP.Controls.Add(this.D1);
            this.pan_TCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_TCP.Location = new System.Drawing.Point(0, 70);
            this.pan_TCP.Name = "pan_TCP";
            this.pan_TCP.Size = new System.Drawing.Size(335, 161);
            this.pan_TCP.TabIndex = 17;
            // 
            // but_TCP
            // 
            this.but_TCP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_TCP.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_TCP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_TCP.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_TCP.DownBack = null;
            this.but_TCP.DownBaseColor = System.Drawing.Color.Red;
            this.but_TCP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_TCP.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_TCP.IsDrawBorder = false;
            this.but_TCP.IsDrawGlass = false;
            this.but_TCP.Location = new System.Drawing.Point(227, 60);
            this.but_TCP.MouseBack = null;
            this.but_TCP.MouseBaseColor = System.Drawing.Color.Red;
            this.but_TCP.Name = "but_TCP";
            this.but_TCP.NormlBack = null;
            this.but_TCP.Size = new System.Drawing.Size(84, 32);
            this.but_TCP.TabIndex = 138;
            this.but_TCP.Text = "连接设备";
            this.but_TCP.UseVisualStyleBackColor = false;
            this.but_TCP.Click += new System.EventHandler(this.but_TCP_Click);
            // 
            // txt_RPort
            // 
            this.txt_RPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.txt_RPort.DownBack = null;
            this.txt_RPort.Icon = null;
            this.txt_RPort.IconIsButton = false;
            this.txt_RPort.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_RPort.IsPasswordChat = '\0';
            this.txt_RPort.IsSystemPasswordChar = false;
            this.txt_RPort.Lines = new string[] {
        "8100"};
            this.txt_RPort.Location = new System.Drawing.Point(84, 102);
            this.txt_RPort.Margin = new System.Windows.Forms.Padding(0);
            this.txt_RPort.MaxLength = 32767;
            this.txt_RPort.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_RPort.MouseBack = null;
            this.txt_RPort.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_RPort.Multiline = false;
            this.txt_RPort.Name = "txt_RPort";
            this.txt_RPort.NormlBack = null;
            this.txt_RPort.Padding = new System.Windows.Forms.Padding(5);
            this.txt_RPort.ReadOnly = true;
            this.txt_RPort.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_RPort.Size = new System.Drawing.Size(121, 28);
            // 
            // txt_RPort.SkinTxt
            // 
            this.txt_RPort.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_RPort.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_RPort.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RPort.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_RPort.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_RPort.SkinTxt.Name = "BaseText";
            this.txt_RPort.SkinTxt.ReadOnly = true;
            this.txt_RPort.SkinTxt.Size = new System.Drawing.Size(111, 16);
            this.txt_RPort.SkinTxt.TabIndex = 101;
            this.txt_RPort.SkinTxt.Text = "8100";
            this.txt_RPort.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_RPort.SkinTxt.WaterText = "";
            this.txt_RPort.TabIndex = 140;
            this.txt_RPort.Text = "8100";
            this.txt_RPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_RPort.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_RPort.WaterText = "";
            this.txt_RPort.WordWrap = true;
            // 
            // txt_RIP
            // 
            this.txt_RIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.txt_RIP.DownBack = null;
            this.txt_RIP.Icon = null;
            this.txt_RIP.IconIsButton = false;
            this.txt_RIP.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_RIP.IsPasswordChat = '\0';
            this.txt_RIP.IsSystemPasswordChar = false;
            this.txt_RIP.Lines = new string[] {
        "192.168.1.1"};
            this.txt_RIP.Location = new System.Drawing.Point(84, 24);
            this.txt_RIP.Margin = new System.Windows.Forms.Padding(0);
            this.txt_RIP.MaxLength = 32767;
            this.txt_RIP.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_RIP.MouseBack = null;
            this.txt_RIP.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_RIP.Multiline = false;
            this.txt_RIP.Name = "txt_RIP";
            this.txt_RIP.NormlBack = null;
            this.txt_RIP.Padding = new System.Windows.Forms.Padding(5);
            this.txt_RIP.ReadOnly = false;
            this.txt_RIP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_RIP.Size = new System.Drawing.Size(121, 28);
            // 
            // txt_RIP.SkinTxt
            // 
            this.txt_RIP.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_RIP.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_RIP.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RIP.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_RIP.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_RIP.SkinTxt.Name = "BaseText";
            this.txt_RIP.SkinTxt.Size = new System.Drawing.Size(111, 16);
            this.txt_RIP.SkinTxt.TabIndex = 102;
            this.txt_RIP.SkinTxt.Text = "192.168.1.1";
            this.txt_RIP.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_RIP.SkinTxt.WaterText = "";
            this.txt_RIP.TabIndex = 22;
            this.txt_RIP.Text = "192.168.1.1";
            this.txt_RIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_RIP.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_RIP.WaterText = "";
            this.txt_RIP.WordWrap = true;
            // 
            // D2
            // 
            this.D2.AutoSize = true;
            this.D2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.D2.ForeColor = System.Drawing.Color.White;
            this.D2.Location = new System.Drawing.Point(14, 107);
            this.D2.Name = "D2";
            this.D2.Size = new System.Drawing.Size(68, 17);
            this.D2.TabIndex = 130;
            this.D2.Text = "雷达端口：";
            // 
            // D1
            // 
            this.D1.AutoSize = true;
            this.D1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.D1.ForeColor = System.Drawing.Color.White;
            this.D1.Location = new System.Drawing.Point(14, 29);
            this.D1.Name = "D1";
            this.D1.Size = new System.Drawing.Size(68, 17);
            this.D1.TabIndex = 127;
            this.D1.Text = "雷达地址：";
            // 
            // pan_COM
            // 
            this.pan_COM.BackColor = System.Drawing.Color.Transparent;
            this.pan_COM.Controls.Add(this.but_COM);
            this.pan_COM.Controls.Add(this.cb_StopBit);
            this.pan_COM.Controls.Add(this.C5);
            this.pan_COM.Controls.Add(this.cb_CHeckBit);
            this.pan_COM.Controls.Add(this.C4);
            this.pan_COM.Controls.Add(this.cb_DataNum);
            this.pan_COM.Controls.Add(this.C3);
            this.pan_COM.Controls.Add(this.cb_Bate);
            this.pan_COM.Controls.Add(this.C2);
            this.pan_COM.Controls.Add(this.cb_SerialNum);
            this.pan_COM.Controls.Add(this.C1);
            this.pan_COM.Location = new System.Drawing.Point(3, 76);
            this.pan_COM.Name = "pan_COM";
            this.pan_COM.Size = new System.Drawing.Size(110, 161);
            this.pan_COM.TabIndex = 16;
            // 
            // but_COM
            // 
            this.but_COM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_COM.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_COM.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_COM.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_COM.DownBack = null;
            this.but_COM.DownBaseColor = System.Drawing.Color.Red;
            this.but_COM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_COM.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_COM.IsDrawBorder = false;
            this.but_COM.IsDrawGlass = false;
            this.but_COM.Location = new System.Drawing.Point(227, 62);
            this.but_COM.MouseBack = null;
            this.but_COM.MouseBaseColor = System.Drawing.Color.Red;
            this.but_COM.Name = "but_COM";
            this.but_COM.NormlBack = null;
            this.but_COM.Size = new System.Drawing.Size(84, 32);
            this.but_COM.TabIndex = 55;
            this.but_COM.Text = "连接设备";
            this.but_COM.UseVisualStyleBackColor = false;
            this.but_COM.Click += new System.EventHandler(this.but_COM_Click);
            // 
            // cb_StopBit
            // 
            this.cb_StopBit.BackColor = System.Drawing.SystemColors.Control;
            this.cb_StopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_StopBit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_StopBit.ForeColor = System.Drawing.Color.Black;
            this.cb_StopBit.FormattingEnabled = true;
            this.cb_StopBit.Items.AddRange(new object[] {
            "HIKVISION",
            "DAHUATECH"});
            this.cb_StopBit.Location = new System.Drawing.Point(84, 130);
            this.cb_StopBit.Name = "cb_StopBit";
            this.cb_StopBit.Size = new System.Drawing.Size(120, 25);
            this.cb_StopBit.TabIndex = 20;
            // 
            // C5
            // 
            this.C5.AutoSize = true;
            this.C5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C5.ForeColor = System.Drawing.Color.White;
            this.C5.Location = new System.Drawing.Point(26, 134);
            this.C5.Name = "C5";
            this.C5.Size = new System.Drawing.Size(56, 17);
            this.C5.TabIndex = 19;
            this.C5.Text = "停止位：";
            // 
            // cb_CHeckBit
            // 
            this.cb_CHeckBit.BackColor = System.Drawing.SystemColors.Control;
            this.cb_CHeckBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CHeckBit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_CHeckBit.ForeColor = System.Drawing.Color.Black;
            this.cb_CHeckBit.FormattingEnabled = true;
            this.cb_CHeckBit.Items.AddRange(new object[] {
            "HIKVISION",
            "DAHUATECH"});
            this.cb_CHeckBit.Location = new System.Drawing.Point(84, 99);
            this.cb_CHeckBit.Name = "cb_CHeckBit";
            this.cb_CHeckBit.Size = new System.Drawing.Size(120, 25);
            this.cb_CHeckBit.TabIndex = 18;
            // 
            // C4
            // 
            this.C4.AutoSize = true;
            this.C4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C4.ForeColor = System.Drawing.Color.White;
            this.C4.Location = new System.Drawing.Point(26, 103);
            this.C4.Name = "C4";
            this.C4.Size = new System.Drawing.Size(56, 17);
            this.C4.TabIndex = 136;
            this.C4.Text = "校验位：";
            // 
            // cb_DataNum
            // 
            this.cb_DataNum.BackColor = System.Drawing.SystemColors.Control;
            this.cb_DataNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_DataNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_DataNum.ForeColor = System.Drawing.Color.Black;
            this.cb_DataNum.FormattingEnabled = true;
            this.cb_DataNum.Items.AddRange(new object[] {
            "HIKVISION",
            "DAHUATECH"});
            this.cb_DataNum.Location = new System.Drawing.Point(84, 67);
            this.cb_DataNum.Name = "cb_DataNum";
            this.cb_DataNum.Size = new System.Drawing.Size(120, 25);
            this.cb_DataNum.TabIndex = 135;
            // 
            // C3
            // 
            this.C3.AutoSize = true;
            this.C3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C3.ForeColor = System.Drawing.Color.White;
            this.C3.Location = new System.Drawing.Point(26, 71);
            this.C3.Name = "C3";
            this.C3.Size = new System.Drawing.Size(56, 17);
            this.C3.TabIndex = 134;
            this.C3.Text = "数据位：";
            // 
            // cb_Bate
            // 
            this.cb_Bate.BackColor = System.Drawing.SystemColors.Control;
            this.cb_Bate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Bate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Bate.ForeColor = System.Drawing.Color.Black;
            this.cb_Bate.FormattingEnabled = true;
            this.cb_Bate.Items.AddRange(new object[] {
            "HIKVISION",
            "DAHUATECH"});
            this.cb_Bate.Location = new System.Drawing.Point(84, 36);
            this.cb_Bate.Name = "cb_Bate";
            this.cb_Bate.Size = new System.Drawing.Size(120, 25);
            this.cb_Bate.TabIndex = 14;
            // 
            // C2
            // 
            this.C2.AutoSize = true;
            this.C2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C2.ForeColor = System.Drawing.Color.White;
            this.C2.Location = new System.Drawing.Point(26, 40);
            this.C2.Name = "C2";
            this.C2.Size = new System.Drawing.Size(56, 17);
            this.C2.TabIndex = 13;
            this.C2.Text = "波特率：";
            // 
            // cb_SerialNum
            // 
            this.cb_SerialNum.BackColor = System.Drawing.SystemColors.Control;
            this.cb_SerialNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_SerialNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_SerialNum.ForeColor = System.Drawing.Color.Black;
            this.cb_SerialNum.FormattingEnabled = true;
            this.cb_SerialNum.Location = new System.Drawing.Point(84, 5);
            this.cb_SerialNum.Name = "cb_SerialNum";
            this.cb_SerialNum.Size = new System.Drawing.Size(120, 25);
            this.cb_SerialNum.TabIndex = 129;
            this.cb_SerialNum.DropDown += new System.EventHandler(this.cb_SerialNum_DropDown);
            // 
            // C1
            // 
            this.C1.AutoSize = true;
            this.C1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C1.ForeColor = System.Drawing.Color.White;
            this.C1.Location = new System.Drawing.Point(26, 9);
            this.C1.Name = "C1";
            this.C1.Size = new System.Drawing.Size(56, 17);
            this.C1.TabIndex = 11;
            this.C1.Text = "串口号：";
            // 
            // pan_Radar
            // 
            this.pan_Radar.BackColor = System.Drawing.Color.Transparent;
            this.pan_Radar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan_Radar.Controls.Add(this.pan_Radio);
            this.pan_Radar.Controls.Add(this.cb_Type);
            this.pan_Radar.Controls.Add(this.B1);
            this.pan_Radar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_Radar.Location = new System.Drawing.Point(0, 0);
            this.pan_Radar.Name = "pan_Radar";
            this.pan_Radar.Size = new System.Drawing.Size(335, 70);
            this.pan_Radar.TabIndex = 15;
            // 
            // pan_Radio
            // 
            this.pan_Radio.Controls.Add(this.rb_CAN);
            this.pan_Radio.Controls.Add(this.rb_TCP);
            this.pan_Radio.Controls.Add(this.rb_COM);
            this.pan_Radio.Controls.Add(this.rb_UDP);
            this.pan_Radio.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_Radio.Location = new System.Drawing.Point(0, 38);
            this.pan_Radio.Name = "pan_Radio";
            this.pan_Radio.Size = new System.Drawing.Size(333, 30);
            this.pan_Radio.TabIndex = 128;
            // 
            // rb_CAN
            // 
            this.rb_CAN.AutoSize = true;
            this.rb_CAN.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_CAN.ForeColor = System.Drawing.Color.White;
            this.rb_CAN.Location = new System.Drawing.Point(258, 6);
            this.rb_CAN.Name = "rb_CAN";
            this.rb_CAN.Size = new System.Drawing.Size(52, 21);
            this.rb_CAN.TabIndex = 133;
            this.rb_CAN.Text = "CAN";
            this.rb_CAN.UseVisualStyleBackColor = true;
            // 
            // rb_TCP
            // 
            this.rb_TCP.AutoSize = true;
            this.rb_TCP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_TCP.ForeColor = System.Drawing.Color.White;
            this.rb_TCP.Location = new System.Drawing.Point(108, 6);
            this.rb_TCP.Name = "rb_TCP";
            this.rb_TCP.Size = new System.Drawing.Size(48, 21);
            this.rb_TCP.TabIndex = 12;
            this.rb_TCP.Text = "TCP";
            this.rb_TCP.UseVisualStyleBackColor = true;
            // 
            // rb_COM
            // 
            this.rb_COM.AutoSize = true;
            this.rb_COM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_COM.ForeColor = System.Drawing.Color.White;
            this.rb_COM.Location = new System.Drawing.Point(179, 6);
            this.rb_COM.Name = "rb_COM";
            this.rb_COM.Size = new System.Drawing.Size(56, 21);
            this.rb_COM.TabIndex = 132;
            this.rb_COM.Text = "COM";
            this.rb_COM.UseVisualStyleBackColor = true;
            // 
            // rb_UDP
            // 
            this.rb_UDP.AutoSize = true;
            this.rb_UDP.Checked = true;
            this.rb_UDP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_UDP.ForeColor = System.Drawing.Color.White;
            this.rb_UDP.Location = new System.Drawing.Point(34, 6);
            this.rb_UDP.Name = "rb_UDP";
            this.rb_UDP.Size = new System.Drawing.Size(51, 21);
            this.rb_UDP.TabIndex = 103;
            this.rb_UDP.TabStop = true;
            this.rb_UDP.Text = "UDP";
            this.rb_UDP.UseVisualStyleBackColor = true;
            // 
            // cb_Type
            // 
            this.cb_Type.BackColor = System.Drawing.SystemColors.Control;
            this.cb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Type.ForeColor = System.Drawing.Color.Black;
            this.cb_Type.FormattingEnabled = true;
            this.cb_Type.Items.AddRange(new object[] {
            "HIKVISION",
            "DAHUATECH"});
            this.cb_Type.Location = new System.Drawing.Point(84, 10);
            this.cb_Type.Name = "cb_Type";
            this.cb_Type.Size = new System.Drawing.Size(120, 25);
            this.cb_Type.TabIndex = 126;
            // 
            // B1
            // 
            this.B1.AutoSize = true;
            this.B1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B1.ForeColor = System.Drawing.Color.White;
            this.B1.Location = new System.Drawing.Point(14, 14);
            this.B1.Name = "B1";
            this.B1.Size = new System.Drawing.Size(68, 17);
            this.B1.TabIndex = 117;
            this.B1.Text = "雷达型号：";
            // 
            // pan_CAN
            // 
            this.pan_CAN.BackColor = System.Drawing.Color.Transparent;
            this.pan_CAN.Controls.Add(this.lb_Id);
            this.pan_CAN.Controls.Add(this.tb_RadarId);
            this.pan_CAN.Controls.Add(this.E3);
            this.pan_CAN.Controls.Add(this.cmb_BaudRate);
            this.pan_CAN.Controls.Add(this.but_CAN);
            this.pan_CAN.Controls.Add(this.cb_Speed);
            this.pan_CAN.Controls.Add(this.txt_Speed);
            this.pan_CAN.Controls.Add(this.E2);
            this.pan_CAN.Controls.Add(this.E1);
            this.pan_CAN.Location = new System.Drawing.Point(230, 69);
            this.pan_CAN.Name = "pan_CAN";
            this.pan_CAN.Size = new System.Drawing.Size(101, 161);
            this.pan_CAN.TabIndex = 137;
            // 
            // lb_Id
            // 
            this.lb_Id.AutoSize = true;
            this.lb_Id.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Id.ForeColor = System.Drawing.Color.White;
            this.lb_Id.Location = new System.Drawing.Point(17, 54);
            this.lb_Id.Name = "lb_Id";
            this.lb_Id.Size = new System.Drawing.Size(65, 17);
            this.lb_Id.TabIndex = 97;
            this.lb_Id.Text = "雷 达 ID：";
            // 
            // tb_RadarId
            // 
            this.tb_RadarId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.tb_RadarId.DownBack = null;
            this.tb_RadarId.Icon = null;
            this.tb_RadarId.IconIsButton = false;
            this.tb_RadarId.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_RadarId.IsPasswordChat = '\0';
            this.tb_RadarId.IsSystemPasswordChar = false;
            this.tb_RadarId.Lines = new string[] {
        "0"};
            this.tb_RadarId.Location = new System.Drawing.Point(84, 50);
            this.tb_RadarId.Margin = new System.Windows.Forms.Padding(0);
            this.tb_RadarId.MaxLength = 2;
            this.tb_RadarId.MinimumSize = new System.Drawing.Size(28, 28);
            this.tb_RadarId.MouseBack = null;
            this.tb_RadarId.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.tb_RadarId.Multiline = false;
            this.tb_RadarId.Name = "tb_RadarId";
            this.tb_RadarId.NormlBack = null;
            this.tb_RadarId.Padding = new System.Windows.Forms.Padding(5);
            this.tb_RadarId.ReadOnly = false;
            this.tb_RadarId.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_RadarId.Size = new System.Drawing.Size(122, 28);
            // 
            // tb_RadarId.SkinTxt
            // 
            this.tb_RadarId.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_RadarId.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_RadarId.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_RadarId.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.tb_RadarId.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.tb_RadarId.SkinTxt.MaxLength = 2;
            this.tb_RadarId.SkinTxt.Name = "BaseText";
            this.tb_RadarId.SkinTxt.Size = new System.Drawing.Size(112, 16);
            this.tb_RadarId.SkinTxt.TabIndex = 104;
            this.tb_RadarId.SkinTxt.Text = "0";
            this.tb_RadarId.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_RadarId.SkinTxt.WaterText = "";
            this.tb_RadarId.TabIndex = 96;
            this.tb_RadarId.Text = "0";
            this.tb_RadarId.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tb_RadarId.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tb_RadarId.WaterText = "";
            this.tb_RadarId.WordWrap = true;
            // 
            // E3
            // 
            this.E3.AutoSize = true;
            this.E3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.E3.ForeColor = System.Drawing.Color.White;
            this.E3.Location = new System.Drawing.Point(10, 20);
            this.E3.Name = "E3";
            this.E3.Size = new System.Drawing.Size(72, 17);
            this.E3.TabIndex = 142;
            this.E3.Text = "波  特  率：";
            // 
            // cmb_BaudRate
            // 
            this.cmb_BaudRate.BackColor = System.Drawing.SystemColors.Control;
            this.cmb_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BaudRate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_BaudRate.ForeColor = System.Drawing.Color.Black;
            this.cmb_BaudRate.FormattingEnabled = true;
            this.cmb_BaudRate.Items.AddRange(new object[] {
            "125Kbps",
            "250Kbps",
            "500Kbps",
            "1Mbps"});
            this.cmb_BaudRate.Location = new System.Drawing.Point(84, 16);
            this.cmb_BaudRate.Name = "cmb_BaudRate";
            this.cmb_BaudRate.Size = new System.Drawing.Size(122, 25);
            this.cmb_BaudRate.TabIndex = 95;
            // 
            // but_CAN
            // 
            this.but_CAN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_CAN.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_CAN.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_CAN.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_CAN.DownBack = null;
            this.but_CAN.DownBaseColor = System.Drawing.Color.Red;
            this.but_CAN.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_CAN.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_CAN.IsDrawBorder = false;
            this.but_CAN.IsDrawGlass = false;
            this.but_CAN.Location = new System.Drawing.Point(227, 54);
            this.but_CAN.MouseBack = null;
            this.but_CAN.MouseBaseColor = System.Drawing.Color.Red;
            this.but_CAN.Name = "but_CAN";
            this.but_CAN.NormlBack = null;
            this.but_CAN.Size = new System.Drawing.Size(84, 32);
            this.but_CAN.TabIndex = 139;
            this.but_CAN.Text = "连接设备";
            this.but_CAN.UseVisualStyleBackColor = false;
            this.but_CAN.Click += new System.EventHandler(this.but_CAN_Click);
            // 
            // cb_Speed
            // 
            this.cb_Speed.BackColor = System.Drawing.SystemColors.Control;
            this.cb_Speed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Speed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Speed.ForeColor = System.Drawing.Color.Black;
            this.cb_Speed.FormattingEnabled = true;
            this.cb_Speed.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cb_Speed.Location = new System.Drawing.Point(84, 85);
            this.cb_Speed.Name = "cb_Speed";
            this.cb_Speed.Size = new System.Drawing.Size(122, 25);
            this.cb_Speed.TabIndex = 24;
            // 
            // txt_Speed
            // 
            this.txt_Speed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.txt_Speed.DownBack = null;
            this.txt_Speed.Icon = null;
            this.txt_Speed.IconIsButton = false;
            this.txt_Speed.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Speed.IsPasswordChat = '\0';
            this.txt_Speed.IsSystemPasswordChar = false;
            this.txt_Speed.Lines = new string[] {
        "50"};
            this.txt_Speed.Location = new System.Drawing.Point(84, 118);
            this.txt_Speed.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Speed.MaxLength = 2;
            this.txt_Speed.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Speed.MouseBack = null;
            this.txt_Speed.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Speed.Multiline = false;
            this.txt_Speed.Name = "txt_Speed";
            this.txt_Speed.NormlBack = null;
            this.txt_Speed.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Speed.ReadOnly = false;
            this.txt_Speed.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Speed.Size = new System.Drawing.Size(122, 28);
            // 
            // txt_Speed.SkinTxt
            // 
            this.txt_Speed.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Speed.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Speed.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Speed.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_Speed.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Speed.SkinTxt.MaxLength = 2;
            this.txt_Speed.SkinTxt.Name = "BaseText";
            this.txt_Speed.SkinTxt.Size = new System.Drawing.Size(112, 16);
            this.txt_Speed.SkinTxt.TabIndex = 105;
            this.txt_Speed.SkinTxt.Text = "50";
            this.txt_Speed.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_Speed.SkinTxt.WaterText = "";
            this.txt_Speed.TabIndex = 23;
            this.txt_Speed.Text = "50";
            this.txt_Speed.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Speed.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_Speed.WaterText = "";
            this.txt_Speed.WordWrap = true;
            // 
            // E2
            // 
            this.E2.AutoSize = true;
            this.E2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.E2.ForeColor = System.Drawing.Color.White;
            this.E2.Location = new System.Drawing.Point(14, 123);
            this.E2.Name = "E2";
            this.E2.Size = new System.Drawing.Size(68, 17);
            this.E2.TabIndex = 131;
            this.E2.Text = "车辆速度：";
            // 
            // E1
            // 
            this.E1.AutoSize = true;
            this.E1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.E1.ForeColor = System.Drawing.Color.White;
            this.E1.Location = new System.Drawing.Point(13, 88);
            this.E1.Name = "E1";
            this.E1.Size = new System.Drawing.Size(68, 17);
            this.E1.TabIndex = 125;
            this.E1.Text = "发送车速：";
            // 
            // skinPanel9
            // 
            this.skinPanel9.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel9.Controls.Add(this.lb_FrameNo);
            this.skinPanel9.Controls.Add(this.lb_RollCOunt);
            this.skinPanel9.Controls.Add(this.lb_TargetNum);
            this.skinPanel9.Controls.Add(this.lb_Tempare);
            this.skinPanel9.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.skinPanel9.DownBack = null;
            this.skinPanel9.Location = new System.Drawing.Point(0, 231);
            this.skinPanel9.MouseBack = null;
            this.skinPanel9.Name = "skinPanel9";
            this.skinPanel9.NormlBack = null;
            this.skinPanel9.Size = new System.Drawing.Size(335, 30);
            this.skinPanel9.TabIndex = 60;
            // 
            // lb_FrameNo
            // 
            this.lb_FrameNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_FrameNo.AutoSize = true;
            this.lb_FrameNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_FrameNo.ForeColor = System.Drawing.Color.White;
            this.lb_FrameNo.Location = new System.Drawing.Point(14, 6);
            this.lb_FrameNo.Name = "lb_FrameNo";
            this.lb_FrameNo.Size = new System.Drawing.Size(80, 17);
            this.lb_FrameNo.TabIndex = 160;
            this.lb_FrameNo.Text = "FrameNo : 0";
            // 
            // lb_RollCOunt
            // 
            this.lb_RollCOunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_RollCOunt.AutoSize = true;
            this.lb_RollCOunt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_RollCOunt.ForeColor = System.Drawing.Color.White;
            this.lb_RollCOunt.Location = new System.Drawing.Point(267, 5);
            this.lb_RollCOunt.Name = "lb_RollCOunt";
            this.lb_RollCOunt.Size = new System.Drawing.Size(48, 17);
            this.lb_RollCOunt.TabIndex = 159;
            this.lb_RollCOunt.Text = "Roll : 0";
            // 
            // lb_TargetNum
            // 
            this.lb_TargetNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_TargetNum.AutoSize = true;
            this.lb_TargetNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_TargetNum.ForeColor = System.Drawing.Color.White;
            this.lb_TargetNum.Location = new System.Drawing.Point(174, 5);
            this.lb_TargetNum.Name = "lb_TargetNum";
            this.lb_TargetNum.Size = new System.Drawing.Size(54, 17);
            this.lb_TargetNum.TabIndex = 158;
            this.lb_TargetNum.Text = "Num : 0";
            // 
            // lb_Tempare
            // 
            this.lb_Tempare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Tempare.AutoSize = true;
            this.lb_Tempare.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Tempare.ForeColor = System.Drawing.Color.LawnGreen;
            this.lb_Tempare.Location = new System.Drawing.Point(120, 5);
            this.lb_Tempare.Name = "lb_Tempare";
            this.lb_Tempare.Size = new System.Drawing.Size(0, 17);
            this.lb_Tempare.TabIndex = 157;
            this.lb_Tempare.Visible = false;
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel2.Controls.Add(this.skinPanel5);
            this.skinPanel2.Controls.Add(this.pic_Video);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new System.Drawing.Point(0, 0);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(337, 344);
            this.skinPanel2.TabIndex = 107;
            // 
            // skinPanel5
            // 
            this.skinPanel5.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel5.Controls.Add(this.but_Video);
            this.skinPanel5.Controls.Add(this.cb_Manufacturer);
            this.skinPanel5.Controls.Add(this.txt_Pass);
            this.skinPanel5.Controls.Add(this.txt_Name);
            this.skinPanel5.Controls.Add(this.txt_IP);
            this.skinPanel5.Controls.Add(this.A4);
            this.skinPanel5.Controls.Add(this.A3);
            this.skinPanel5.Controls.Add(this.A2);
            this.skinPanel5.Controls.Add(this.A1);
            this.skinPanel5.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel5.DownBack = null;
            this.skinPanel5.Location = new System.Drawing.Point(0, 211);
            this.skinPanel5.MouseBack = null;
            this.skinPanel5.Name = "skinPanel5";
            this.skinPanel5.NormlBack = null;
            this.skinPanel5.Size = new System.Drawing.Size(337, 133);
            this.skinPanel5.TabIndex = 57;
            // 
            // but_Video
            // 
            this.but_Video.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Video.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Video.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Video.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Video.DownBack = null;
            this.but_Video.DownBaseColor = System.Drawing.Color.Red;
            this.but_Video.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Video.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Video.IsDrawBorder = false;
            this.but_Video.IsDrawGlass = false;
            this.but_Video.Location = new System.Drawing.Point(227, 50);
            this.but_Video.MouseBack = null;
            this.but_Video.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Video.Name = "but_Video";
            this.but_Video.NormlBack = null;
            this.but_Video.Size = new System.Drawing.Size(84, 32);
            this.but_Video.TabIndex = 141;
            this.but_Video.Text = "开启视频";
            this.but_Video.UseVisualStyleBackColor = false;
            this.but_Video.Click += new System.EventHandler(this.but_Video_Click);
            // 
            // cb_Manufacturer
            // 
            this.cb_Manufacturer.BackColor = System.Drawing.SystemColors.Control;
            this.cb_Manufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Manufacturer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Manufacturer.ForeColor = System.Drawing.Color.Black;
            this.cb_Manufacturer.FormattingEnabled = true;
            this.cb_Manufacturer.Items.AddRange(new object[] {
            "Hikvision",
            "Dahuatech"});
            this.cb_Manufacturer.Location = new System.Drawing.Point(85, 7);
            this.cb_Manufacturer.Name = "cb_Manufacturer";
            this.cb_Manufacturer.Size = new System.Drawing.Size(120, 25);
            this.cb_Manufacturer.TabIndex = 10;
            // 
            // txt_Pass
            // 
            this.txt_Pass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.txt_Pass.DownBack = null;
            this.txt_Pass.Icon = null;
            this.txt_Pass.IconIsButton = false;
            this.txt_Pass.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Pass.IsPasswordChat = '*';
            this.txt_Pass.IsSystemPasswordChar = false;
            this.txt_Pass.Lines = new string[] {
        "PASSWORD_PLACEHOLDER"};
            this.txt_Pass.Location = new System.Drawing.Point(84, 97);
            this.txt_Pass.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Pass.MaxLength = 32767;
            this.txt_Pass.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Pass.MouseBack = null;
            this.txt_Pass.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Pass.Multiline = false;
            this.txt_Pass.Name = "txt_Pass";
            this.txt_Pass.NormlBack = null;
            this.txt_Pass.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Pass.ReadOnly = false;
            this.txt_Pass.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Pass.Size = new System.Drawing.Size(120, 28);
            // 
            // txt_Pass.SkinTxt
            // 
            this.txt_Pass.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Pass.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Pass.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Pass.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_Pass.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Pass.SkinTxt.Name = "BaseText";
            this.txt_Pass.SkinTxt.PasswordChar = '*';
            this.txt_Pass.SkinTxt.Size = new System.Drawing.Size(110, 16);
            this.txt_Pass.SkinTxt.TabIndex = 108;
            this.txt_Pass.SkinTxt.Text = "PASSWORD_PLACEHOLDER";
            this.txt_Pass.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_Pass.SkinTxt.WaterText = "";
            this.txt_Pass.TabIndex = 9;
            this.txt_Pass.Text = "PASSWORD_PLACEHOLDER";
            this.txt_Pass.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Pass.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_Pass.WaterText = "";
            this.txt_Pass.WordWrap = true;
            // 
            // txt_Name
            // 
            this.txt_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.txt_Name.DownBack = null;
            this.txt_Name.Icon = null;
            this.txt_Name.IconIsButton = false;
            this.txt_Name.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Name.IsPasswordChat = '\0';
            this.txt_Name.IsSystemPasswordChar = false;
            this.txt_Name.Lines = new string[] {
        "admin"};
            this.txt_Name.Location = new System.Drawing.Point(84, 66);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Name.MaxLength = 32767;
            this.txt_Name.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Name.MouseBack = null;
            this.txt_Name.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Name.Multiline = false;
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.NormlBack = null;
            this.txt_Name.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Name.ReadOnly = false;
            this.txt_Name.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Name.Size = new System.Drawing.Size(120, 28);
            // 
            // txt_Name.SkinTxt
            // 
            this.txt_Name.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Name.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Name.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_Name.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Name.SkinTxt.Name = "BaseText";
            this.txt_Name.SkinTxt.Size = new System.Drawing.Size(110, 16);
            this.txt_Name.SkinTxt.TabIndex = 109;
            this.txt_Name.SkinTxt.Text = "admin";
            this.txt_Name.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_Name.SkinTxt.WaterText = "";
            this.txt_Name.TabIndex = 8;
            this.txt_Name.Text = "admin";
            this.txt_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Name.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_Name.WaterText = "";
            this.txt_Name.WordWrap = true;
            // 
            // txt_IP
            // 
            this.txt_IP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.txt_IP.DownBack = null;
            this.txt_IP.Icon = null;
            this.txt_IP.IconIsButton = false;
            this.txt_IP.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_IP.IsPasswordChat = '\0';
            this.txt_IP.IsSystemPasswordChar = false;
            this.txt_IP.Lines = new string[] {
        "192.168.13.113"};
            this.txt_IP.Location = new System.Drawing.Point(85, 35);
            this.txt_IP.Margin = new System.Windows.Forms.Padding(0);
            this.txt_IP.MaxLength = 32767;
            this.txt_IP.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_IP.MouseBack = null;
            this.txt_IP.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_IP.Multiline = false;
            this.txt_IP.Name = "txt_IP";
            this.txt_IP.NormlBack = null;
            this.txt_IP.Padding = new System.Windows.Forms.Padding(5);
            this.txt_IP.ReadOnly = false;
            this.txt_IP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_IP.Size = new System.Drawing.Size(120, 28);
            // 
            // txt_IP.SkinTxt
            // 
            this.txt_IP.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_IP.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_IP.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_IP.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_IP.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_IP.SkinTxt.Name = "BaseText";
            this.txt_IP.SkinTxt.Size = new System.Drawing.Size(110, 16);
            this.txt_IP.SkinTxt.TabIndex = 110;
            this.txt_IP.SkinTxt.Text = "192.168.13.113";
            this.txt_IP.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_IP.SkinTxt.WaterText = "";
            this.txt_IP.TabIndex = 7;
            this.txt_IP.Text = "192.168.13.113";
            this.txt_IP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_IP.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_IP.WaterText = "";
            this.txt_IP.WordWrap = true;
            // 
            // A4
            // 
            this.A4.AutoSize = true;
            this.A4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A4.ForeColor = System.Drawing.Color.White;
            this.A4.Location = new System.Drawing.Point(26, 101);
            this.A4.Name = "A4";
            this.A4.Size = new System.Drawing.Size(56, 17);
            this.A4.TabIndex = 5;
            this.A4.Text = "密   码：";
            // 
            // A3
            // 
            this.A3.AutoSize = true;
            this.A3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A3.ForeColor = System.Drawing.Color.White;
            this.A3.Location = new System.Drawing.Point(26, 71);
            this.A3.Name = "A3";
            this.A3.Size = new System.Drawing.Size(56, 17);
            this.A3.TabIndex = 4;
            this.A3.Text = "用户名：";
            // 
            // A2
            // 
            this.A2.AutoSize = true;
            this.A2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A2.ForeColor = System.Drawing.Color.White;
            this.A2.Location = new System.Drawing.Point(27, 41);
            this.A2.Name = "A2";
            this.A2.Size = new System.Drawing.Size(55, 17);
            this.A2.TabIndex = 118;
            this.A2.Text = "IP地址：";
            // 
            // A1
            // 
            this.A1.AutoSize = true;
            this.A1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A1.ForeColor = System.Drawing.Color.White;
            this.A1.Location = new System.Drawing.Point(26, 11);
            this.A1.Name = "A1";
            this.A1.Size = new System.Drawing.Size(56, 17);
            this.A1.TabIndex = 114;
            this.A1.Text = "设备商：";
            // 
            // pic_Video
            // 
            this.pic_Video.BackColor = System.Drawing.Color.Black;
            this.pic_Video.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Video.Dock = System.Windows.Forms.DockStyle.Top;
            this.pic_Video.Location = new System.Drawing.Point(0, 0);
            this.pic_Video.Name = "pic_Video";
            this.pic_Video.Size = new System.Drawing.Size(337, 211);
            this.pic_Video.TabIndex = 56;
            this.pic_Video.TabStop = false;
            this.pic_Video.DoubleClick += new System.EventHandler(this.pic_Video_DoubleClick);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.myPlot);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(844, 576);
            this.panel4.TabIndex = 62;
            // 
            // myPlot
            // 
            this.myPlot.AutoScaleAutoGeneratedAxes = false;
            this.myPlot.AutoScaleTitle = false;
            this.myPlot.BackColor = System.Drawing.SystemColors.Control;
            this.myPlot.DateTimeToolTip = false;
            this.myPlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPlot.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myPlot.ForeColor = System.Drawing.Color.White;
            this.myPlot.Legend = null;
            this.myPlot.LegendZOrder = -1;
            this.myPlot.Location = new System.Drawing.Point(0, 0);
            this.myPlot.Name = "myPlot";
            this.myPlot.RightMenu = null;
            this.myPlot.ShowCoordinates = true;
            this.myPlot.Size = new System.Drawing.Size(842, 574);
            this.myPlot.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            this.myPlot.TabIndex = 115;
            this.myPlot.Title = "";
            this.myPlot.TitleFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myPlot.XAxis1 = null;
            this.myPlot.XAxis2 = null;
            this.myPlot.YAxis1 = null;
            this.myPlot.YAxis2 = null;
            // 
            // skinPanel7
            // 
            this.skinPanel7.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel7.Controls.Add(this.lb_TarsValue);
            this.skinPanel7.Controls.Add(this.lb_Tars);
            this.skinPanel7.Controls.Add(this.la_Ref);
            this.skinPanel7.Controls.Add(this.label1);
            this.skinPanel7.Controls.Add(this.txt_X);
            this.skinPanel7.Controls.Add(this.F1);
            this.skinPanel7.Controls.Add(this.but_Chart);
            this.skinPanel7.Controls.Add(this.txt_Clear);
            this.skinPanel7.Controls.Add(this.F5);
            this.skinPanel7.Controls.Add(this.txt_Angle);
            this.skinPanel7.Controls.Add(this.F4);
            this.skinPanel7.Controls.Add(this.txt_PointNum);
            this.skinPanel7.Controls.Add(this.F3);
            this.skinPanel7.Controls.Add(this.txt_Y);
            this.skinPanel7.Controls.Add(this.F2);
            this.skinPanel7.Controls.Add(this.chb_AutoScreen);
            this.skinPanel7.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.skinPanel7.DownBack = null;
            this.skinPanel7.Location = new System.Drawing.Point(0, 576);
            this.skinPanel7.MouseBack = null;
            this.skinPanel7.Name = "skinPanel7";
            this.skinPanel7.NormlBack = null;
            this.skinPanel7.Size = new System.Drawing.Size(844, 31);
            this.skinPanel7.TabIndex = 61;
            // 
            // lb_TarsValue
            // 
            this.lb_TarsValue.AutoSize = true;
            this.lb_TarsValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_TarsValue.ForeColor = System.Drawing.Color.LawnGreen;
            this.lb_TarsValue.Location = new System.Drawing.Point(127, 5);
            this.lb_TarsValue.Name = "lb_TarsValue";
            this.lb_TarsValue.Size = new System.Drawing.Size(15, 17);
            this.lb_TarsValue.TabIndex = 245;
            this.lb_TarsValue.Text = "0";
            // 
            // lb_Tars
            // 
            this.lb_Tars.AutoSize = true;
            this.lb_Tars.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Tars.ForeColor = System.Drawing.Color.White;
            this.lb_Tars.Location = new System.Drawing.Point(88, 6);
            this.lb_Tars.Name = "lb_Tars";
            this.lb_Tars.Size = new System.Drawing.Size(33, 17);
            this.lb_Tars.TabIndex = 244;
            this.lb_Tars.Text = "Tars";
            // 
            // la_Ref
            // 
            this.la_Ref.AutoSize = true;
            this.la_Ref.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.la_Ref.ForeColor = System.Drawing.Color.LawnGreen;
            this.la_Ref.Location = new System.Drawing.Point(53, 6);
            this.la_Ref.Name = "la_Ref";
            this.la_Ref.Size = new System.Drawing.Size(15, 17);
            this.la_Ref.TabIndex = 74;
            this.la_Ref.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 17);
            this.label1.TabIndex = 73;
            this.label1.Text = "Refresh";
            // 
            // txt_X
            // 
            this.txt_X.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_X.Location = new System.Drawing.Point(211, 3);
            this.txt_X.MaxLength = 3;
            this.txt_X.Name = "txt_X";
            this.txt_X.Size = new System.Drawing.Size(60, 23);
            this.txt_X.TabIndex = 116;
            this.txt_X.Text = "100";
            // 
            // F1
            // 
            this.F1.AutoSize = true;
            this.F1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.F1.ForeColor = System.Drawing.Color.White;
            this.F1.Location = new System.Drawing.Point(157, 6);
            this.F1.Name = "F1";
            this.F1.Size = new System.Drawing.Size(52, 17);
            this.F1.TabIndex = 112;
            this.F1.Text = "X轴范围";
            // 
            // but_Chart
            // 
            this.but_Chart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Chart.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Chart.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Chart.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Chart.Dock = System.Windows.Forms.DockStyle.Right;
            this.but_Chart.DownBack = null;
            this.but_Chart.DownBaseColor = System.Drawing.Color.Red;
            this.but_Chart.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Chart.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.but_Chart.IsDrawBorder = false;
            this.but_Chart.IsDrawGlass = false;
            this.but_Chart.Location = new System.Drawing.Point(758, 0);
            this.but_Chart.MouseBack = null;
            this.but_Chart.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Chart.Name = "but_Chart";
            this.but_Chart.NormlBack = null;
            this.but_Chart.Size = new System.Drawing.Size(84, 29);
            this.but_Chart.TabIndex = 143;
            this.but_Chart.Text = "应用设置";
            this.but_Chart.UseVisualStyleBackColor = false;
            this.but_Chart.Click += new System.EventHandler(this.but_Chart_Click);
            // 
            // txt_Clear
            // 
            this.txt_Clear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Clear.Location = new System.Drawing.Point(698, 3);
            this.txt_Clear.MaxLength = 3;
            this.txt_Clear.Name = "txt_Clear";
            this.txt_Clear.Size = new System.Drawing.Size(35, 23);
            this.txt_Clear.TabIndex = 124;
            this.txt_Clear.Text = "50";
            // 
            // F5
            // 
            this.F5.AutoSize = true;
            this.F5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.F5.ForeColor = System.Drawing.Color.White;
            this.F5.Location = new System.Drawing.Point(640, 6);
            this.F5.Name = "F5";
            this.F5.Size = new System.Drawing.Size(56, 17);
            this.F5.TabIndex = 123;
            this.F5.Text = "清除点数";
            // 
            // txt_Angle
            // 
            this.txt_Angle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Angle.Location = new System.Drawing.Point(584, 3);
            this.txt_Angle.MaxLength = 3;
            this.txt_Angle.Name = "txt_Angle";
            this.txt_Angle.Size = new System.Drawing.Size(55, 23);
            this.txt_Angle.TabIndex = 122;
            this.txt_Angle.Text = "90";
            // 
            // F4
            // 
            this.F4.AutoSize = true;
            this.F4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.F4.ForeColor = System.Drawing.Color.White;
            this.F4.Location = new System.Drawing.Point(526, 6);
            this.F4.Name = "F4";
            this.F4.Size = new System.Drawing.Size(56, 17);
            this.F4.TabIndex = 121;
            this.F4.Text = "角度范围";
            // 
            // txt_PointNum
            // 
            this.txt_PointNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_PointNum.Location = new System.Drawing.Point(463, 3);
            this.txt_PointNum.MaxLength = 3;
            this.txt_PointNum.Name = "txt_PointNum";
            this.txt_PointNum.Size = new System.Drawing.Size(60, 23);
            this.txt_PointNum.TabIndex = 6;
            this.txt_PointNum.Text = "100";
            // 
            // F3
            // 
            this.F3.AutoSize = true;
            this.F3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.F3.ForeColor = System.Drawing.Color.White;
            this.F3.Location = new System.Drawing.Point(392, 6);
            this.F3.Name = "F3";
            this.F3.Size = new System.Drawing.Size(68, 17);
            this.F3.TabIndex = 120;
            this.F3.Text = "显示目标数";
            // 
            // txt_Y
            // 
            this.txt_Y.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Y.Location = new System.Drawing.Point(328, 3);
            this.txt_Y.Name = "txt_Y";
            this.txt_Y.Size = new System.Drawing.Size(60, 23);
            this.txt_Y.TabIndex = 119;
            this.txt_Y.Text = "100";
            // 
            // F2
            // 
            this.F2.AutoSize = true;
            this.F2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.F2.ForeColor = System.Drawing.Color.White;
            this.F2.Location = new System.Drawing.Point(274, 6);
            this.F2.Name = "F2";
            this.F2.Size = new System.Drawing.Size(51, 17);
            this.F2.TabIndex = 3;
            this.F2.Text = "Y轴范围";
            // 
            // chb_AutoScreen
            // 
            this.chb_AutoScreen.AutoSize = true;
            this.chb_AutoScreen.BackColor = System.Drawing.Color.Transparent;
            this.chb_AutoScreen.Checked = true;
            this.chb_AutoScreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_AutoScreen.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chb_AutoScreen.DownBack = null;
            this.chb_AutoScreen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_AutoScreen.ForeColor = System.Drawing.Color.White;
            this.chb_AutoScreen.LightEffect = false;
            this.chb_AutoScreen.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chb_AutoScreen.Location = new System.Drawing.Point(660, 5);
            this.chb_AutoScreen.MouseBack = null;
            this.chb_AutoScreen.Name = "chb_AutoScreen";
            this.chb_AutoScreen.NormlBack = null;
            this.chb_AutoScreen.SelectedDownBack = null;
            this.chb_AutoScreen.SelectedMouseBack = null;
            this.chb_AutoScreen.SelectedNormlBack = null;
            this.chb_AutoScreen.Size = new System.Drawing.Size(97, 21);
            this.chb_AutoScreen.TabIndex = 72;
            this.chb_AutoScreen.Text = "Auto Screen";
            this.chb_AutoScreen.UseVisualStyleBackColor = false;
            this.chb_AutoScreen.Visible = false;
            this.chb_AutoScreen.CheckedChanged += new System.EventHandler(this.chb_AutoScreen_CheckedChanged);
            // 
            // skinPanel3
            // 
            this.skinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel3.Controls.Add(this.ts_Main);
            this.skinPanel3.Controls.Add(this.l_Close);
            this.skinPanel3.Controls.Add(this.skinPanel4);
            this.skinPanel3.Controls.Add(this.skinMenuStrip1);
            this.skinPanel3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinPanel3.DownBack = null;
            this.skinPanel3.Location = new System.Drawing.Point(0, 0);
            this.skinPanel3.MouseBack = null;
            this.skinPanel3.Name = "skinPanel3";
            this.skinPanel3.NormlBack = null;
            this.skinPanel3.Size = new System.Drawing.Size(1186, 75);
            this.skinPanel3.TabIndex = 144;
            // 
            // ts_Main
            // 
            this.ts_Main.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.Anamorphosis;
            this.ts_Main.AutoSize = true;
            this.ts_Main.BackColor = System.Drawing.Color.Transparent;
            this.ts_Main.BorderColor = System.Drawing.Color.White;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_Main.ForeColor = System.Drawing.Color.Red;
            this.ts_Main.Location = new System.Drawing.Point(691, 58);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Size = new System.Drawing.Size(102, 17);
            this.ts_Main.TabIndex = 67;
            this.ts_Main.Text = "Data Acquisition";
            this.ts_Main.Visible = false;
            // 
            // l_Close
            // 
            this.l_Close.Arrow = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.l_Close.Back = System.Drawing.SystemColors.Control;
            this.l_Close.BackRadius = 4;
            this.l_Close.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.l_Close.Base = System.Drawing.Color.Transparent;
            this.l_Close.BaseFore = System.Drawing.Color.White;
            this.l_Close.BaseForeAnamorphosis = false;
            this.l_Close.BaseForeAnamorphosisBorder = 4;
            this.l_Close.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.l_Close.BaseHoverFore = System.Drawing.Color.White;
            this.l_Close.BaseItemAnamorphosis = true;
            this.l_Close.BaseItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.l_Close.BaseItemBorderShow = true;
            this.l_Close.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("l_Close.BaseItemDown")));
            this.l_Close.BaseItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.l_Close.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("l_Close.BaseItemMouse")));
            this.l_Close.BaseItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.l_Close.BaseItemRadius = 4;
            this.l_Close.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.l_Close.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.l_Close.Dock = System.Windows.Forms.DockStyle.None;
            this.l_Close.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.l_Close.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_Close.Fore = System.Drawing.Color.Black;
            this.l_Close.GripMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.l_Close.HoverFore = System.Drawing.Color.White;
            this.l_Close.ItemAnamorphosis = true;
            this.l_Close.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.l_Close.ItemBorderShow = true;
            this.l_Close.ItemHover = System.Drawing.Color.Transparent;
            this.l_Close.ItemPressed = System.Drawing.Color.Transparent;
            this.l_Close.ItemRadius = 4;
            this.l_Close.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.l_Close.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Language,
            this.ts_Color,
            this.la_Close});
            this.l_Close.Location = new System.Drawing.Point(1079, 1);
            this.l_Close.Name = "l_Close";
            this.l_Close.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.l_Close.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.l_Close.Size = new System.Drawing.Size(107, 26);
            this.l_Close.SkinAllColor = true;
            this.l_Close.TabIndex = 66;
            this.l_Close.Text = "skinMenuStrip2";
            this.l_Close.TitleAnamorphosis = true;
            this.l_Close.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.l_Close.TitleRadius = 4;
            this.l_Close.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // ts_Language
            // 
            this.ts_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Chinese,
            this.ts_English});
            this.ts_Language.Name = "ts_Language";
            this.ts_Language.Size = new System.Drawing.Size(30, 24);
            this.ts_Language.Text = "▽";
            // 
            // ts_Chinese
            // 
            this.ts_Chinese.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Chinese.Name = "ts_Chinese";
            this.ts_Chinese.Size = new System.Drawing.Size(157, 22);
            this.ts_Chinese.Text = "简体中文(默认)";
            this.ts_Chinese.Click += new System.EventHandler(this.ts_Chinese_Click);
            // 
            // ts_English
            // 
            this.ts_English.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_English.Name = "ts_English";
            this.ts_English.Size = new System.Drawing.Size(157, 22);
            this.ts_English.Text = "English";
            this.ts_English.Click += new System.EventHandler(this.ts_English_Click);
            // 
            // ts_Color
            // 
            this.ts_Color.Name = "ts_Color";
            this.ts_Color.Size = new System.Drawing.Size(42, 24);
            this.ts_Color.Text = "❤";
            this.ts_Color.Click += new System.EventHandler(this.ts_Color_Click);
            // 
            // la_Close
            // 
            this.la_Close.Name = "la_Close";
            this.la_Close.Size = new System.Drawing.Size(32, 24);
            this.la_Close.Text = "×";
            this.la_Close.Click += new System.EventHandler(this.la_Close_Click);
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.label3);
            this.skinPanel4.Controls.Add(this.pic_Logo);
            this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.skinPanel4.DownBack = null;
            this.skinPanel4.Location = new System.Drawing.Point(0, 0);
            this.skinPanel4.MouseBack = null;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.NormlBack = null;
            this.skinPanel4.Size = new System.Drawing.Size(338, 75);
            this.skinPanel4.TabIndex = 58;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(151, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(171, 25);
            this.label3.TabIndex = 2;
            this.label3.Text = "SYRAVAN Tools v2.0.0";
            // 
            // pic_Logo
            // 
            this.pic_Logo.BackColor = System.Drawing.Color.Transparent;
            this.pic_Logo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Logo.Image = global::TaltaVel.Properties.Resources.C;
            this.pic_Logo.Location = new System.Drawing.Point(0, 0);
            this.pic_Logo.Name = "pic_Logo";
            this.pic_Logo.Size = new System.Drawing.Size(148, 73);
            this.pic_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Logo.TabIndex = 111;
            this.pic_Logo.TabStop = false;
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Arrow = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Back = System.Drawing.SystemColors.Control;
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
            this.skinMenuStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinMenuStrip1.BaseItemRadius = 4;
            this.skinMenuStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Fore = System.Drawing.Color.Black;
            this.skinMenuStrip1.GripMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.ItemAnamorphosis = true;
            this.skinMenuStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(18)))), ((int)(((byte)(18)))));
            this.skinMenuStrip1.ItemBorderShow = true;
            this.skinMenuStrip1.ItemHover = System.Drawing.Color.Black;
            this.skinMenuStrip1.ItemPressed = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemRadius = 4;
            this.skinMenuStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_System,
            this.ts_Radar,
            this.ts_Search,
            this.ts_Upgrade,
            this.ts_Collection,
            this.ts_Help});
            this.skinMenuStrip1.Location = new System.Drawing.Point(341, 25);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Size = new System.Drawing.Size(690, 33);
            this.skinMenuStrip1.SkinAllColor = true;
            this.skinMenuStrip1.TabIndex = 59;
            this.skinMenuStrip1.Text = "skinMenuStrip1";
            this.skinMenuStrip1.TitleAnamorphosis = true;
            this.skinMenuStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinMenuStrip1.TitleRadius = 4;
            this.skinMenuStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // ts_System
            // 
            this.ts_System.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_System_Pass,
            this.ts_System_Save,
            this.ts_System_Txt});
            this.ts_System.ForeColor = System.Drawing.Color.White;
            this.ts_System.Name = "ts_System";
            this.ts_System.Size = new System.Drawing.Size(100, 29);
            this.ts_System.Text = "系统设置";
            // 
            // ts_System_Pass
            // 
            this.ts_System_Pass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.ts_System_Pass.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_System_Pass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.ts_System_Pass.Name = "ts_System_Pass";
            this.ts_System_Pass.Size = new System.Drawing.Size(133, 24);
            this.ts_System_Pass.Text = "密码修改";
            this.ts_System_Pass.Click += new System.EventHandler(this.ts_System_Pass_Click);
            // 
            // ts_System_Save
            // 
            this.ts_System_Save.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_System_Save.Name = "ts_System_Save";
            this.ts_System_Save.Size = new System.Drawing.Size(133, 24);
            this.ts_System_Save.Text = "数据储存";
            this.ts_System_Save.Click += new System.EventHandler(this.ts_System_Save_Click);
            // 
            // ts_System_Txt
            // 
            this.ts_System_Txt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_System_Txt.Name = "ts_System_Txt";
            this.ts_System_Txt.Size = new System.Drawing.Size(133, 24);
            this.ts_System_Txt.Text = "文本配置";
            this.ts_System_Txt.Click += new System.EventHandler(this.ts_System_Txt_Click);
            // 
            // ts_Radar
            // 
            this.ts_Radar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Radar_Car,
            this.ts_Radar_Nsr,
            this.ts_Radar_Baud,
            this.ts_AreaConfig,
            this.ts_BlindSpotSet,
            this.ts_Blind,
            this.ts_RadarParams,
            this.ts_RFOnOrOff,
            this.ts_ProtocolSet});
            this.ts_Radar.ForeColor = System.Drawing.Color.White;
            this.ts_Radar.Name = "ts_Radar";
            this.ts_Radar.Size = new System.Drawing.Size(100, 29);
            this.ts_Radar.Text = "雷达设置";
            // 
            // ts_Radar_Car
            // 
            this.ts_Radar_Car.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_Radar_Car.Name = "ts_Radar_Car";
            this.ts_Radar_Car.Size = new System.Drawing.Size(223, 24);
            this.ts_Radar_Car.Text = "雷达ID设置";
            this.ts_Radar_Car.Click += new System.EventHandler(this.ts_Radar_Car_Click);
            // 
            // ts_Radar_Nsr
            // 
            this.ts_Radar_Nsr.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_Radar_Nsr.Name = "ts_Radar_Nsr";
            this.ts_Radar_Nsr.Size = new System.Drawing.Size(223, 24);
            this.ts_Radar_Nsr.Text = "安防雷达设置";
            this.ts_Radar_Nsr.Click += new System.EventHandler(this.ts_Radar_Nsr_Click);
            // 
            // ts_Radar_Baud
            // 
            this.ts_Radar_Baud.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_Radar_Baud.Name = "ts_Radar_Baud";
            this.ts_Radar_Baud.Size = new System.Drawing.Size(223, 24);
            this.ts_Radar_Baud.Text = "雷达波特率设置";
            this.ts_Radar_Baud.Click += new System.EventHandler(this.ts_Radar_Boud_Click);
            // 
            // ts_AreaConfig
            // 
            this.ts_AreaConfig.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_AreaConfig.Name = "ts_AreaConfig";
            this.ts_AreaConfig.Size = new System.Drawing.Size(223, 24);
            this.ts_AreaConfig.Text = "区域配置";
            this.ts_AreaConfig.Click += new System.EventHandler(this.ts_AreaConfig_Click);
            // 
            // ts_BlindSpotSet
            // 
            this.ts_BlindSpotSet.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_BlindSpotSet.Name = "ts_BlindSpotSet";
            this.ts_BlindSpotSet.Size = new System.Drawing.Size(223, 24);
            this.ts_BlindSpotSet.Text = "盲区距离设置";
            this.ts_BlindSpotSet.Click += new System.EventHandler(this.ts_BlindSpotSet_Click);
            // 
            // ts_Blind
            // 
            this.ts_Blind.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_Blind.Name = "ts_Blind";
            this.ts_Blind.Size = new System.Drawing.Size(223, 24);
            this.ts_Blind.Text = "盲区距离设置(UAM231)";
            this.ts_Blind.Click += new System.EventHandler(this.ts_Blind_Click);
            // 
            // ts_RadarParams
            // 
            this.ts_RadarParams.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_RadarParams.Name = "ts_RadarParams";
            this.ts_RadarParams.Size = new System.Drawing.Size(223, 24);
            this.ts_RadarParams.Text = "雷达参数配置(UAM231)";
            this.ts_RadarParams.Click += new System.EventHandler(this.ts_RadarParams_Click);
            // 
            // ts_RFOnOrOff
            // 
            this.ts_RFOnOrOff.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_RFOnOrOff.Name = "ts_RFOnOrOff";
            this.ts_RFOnOrOff.Size = new System.Drawing.Size(223, 24);
            this.ts_RFOnOrOff.Text = "射频开关配置";
            this.ts_RFOnOrOff.Click += new System.EventHandler(this.ts_RFOnOrOff_Click);
            // 
            // ts_ProtocolSet
            // 
            this.ts_ProtocolSet.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_ProtocolSet.Name = "ts_ProtocolSet";
            this.ts_ProtocolSet.Size = new System.Drawing.Size(223, 24);
            this.ts_ProtocolSet.Text = "雷达协议设置";
            this.ts_ProtocolSet.Click += new System.EventHandler(this.ts_ProtocolSet_Click);
            // 
            // ts_Search
            // 
            this.ts_Search.ForeColor = System.Drawing.Color.White;
            this.ts_Search.Name = "ts_Search";
            this.ts_Search.Size = new System.Drawing.Size(100, 29);
            this.ts_Search.Text = "雷达搜索";
            this.ts_Search.Click += new System.EventHandler(this.ts_Search_Click);
            // 
            // ts_Upgrade
            // 
            this.ts_Upgrade.ForeColor = System.Drawing.Color.White;
            this.ts_Upgrade.Name = "ts_Upgrade";
            this.ts_Upgrade.Size = new System.Drawing.Size(100, 29);
            this.ts_Upgrade.Text = "雷达升级";
            this.ts_Upgrade.Click += new System.EventHandler(this.ts_Upgrade_Click);
            // 
            // ts_Collection
            // 
            this.ts_Collection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Collection_Cali,
            this.ts_Collection_Or,
            this.ts_Collection_Per});
            this.ts_Collection.ForeColor = System.Drawing.Color.White;
            this.ts_Collection.Name = "ts_Collection";
            this.ts_Collection.Size = new System.Drawing.Size(100, 29);
            this.ts_Collection.Text = "数据采集";
            // 
            // ts_Collection_Cali
            // 
            this.ts_Collection_Cali.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_Collection_Cali.Name = "ts_Collection_Cali";
            this.ts_Collection_Cali.Size = new System.Drawing.Size(172, 24);
            this.ts_Collection_Cali.Text = "雷达校准";
            this.ts_Collection_Cali.Click += new System.EventHandler(this.ts_Collection_Cali_Click);
            // 
            // ts_Collection_Or
            // 
            this.ts_Collection_Or.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_Collection_Or.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.ts_Collection_Or.Name = "ts_Collection_Or";
            this.ts_Collection_Or.Size = new System.Drawing.Size(172, 24);
            this.ts_Collection_Or.Text = "原始数据采集";
            this.ts_Collection_Or.Click += new System.EventHandler(this.ts_Collection_Or_Click);
            // 
            // ts_Collection_Per
            // 
            this.ts_Collection_Per.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.ts_Collection_Per.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.ts_Collection_Per.Name = "ts_Collection_Per";
            this.ts_Collection_Per.Size = new System.Drawing.Size(172, 24);
            this.ts_Collection_Per.Text = "预处理数据采集";
            this.ts_Collection_Per.Click += new System.EventHandler(this.ts_Collection_Per_Click);
            // 
            // ts_Help
            // 
            this.ts_Help.ForeColor = System.Drawing.Color.White;
            this.ts_Help.Name = "ts_Help";
            this.ts_Help.Size = new System.Drawing.Size(62, 29);
            this.ts_Help.Text = "帮助";
            this.ts_Help.Click += new System.EventHandler(this.ts_Help_Click);
            // 
            // MyColorDialog
            // 
            this.MyColorDialog.AnyColor = true;
            this.MyColorDialog.Color = System.Drawing.Color.CadetBlue;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.ClientSize = new System.Drawing.Size(1188, 686);
            this.Controls.Add(this.skinPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " SYRAVAN Tools 管理平台";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.skinPanel1.ResumeLayout(false);
            this.skinSplitContainer1.Panel1.ResumeLayout(false);
            this.skinSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinSplitContainer1)).EndInit();
            this.skinSplitContainer1.ResumeLayout(false);
            this.skinPanel6.ResumeLayout(false);
            this.skinPanel8.ResumeLayout(false);
            this.pan_TCP.ResumeLayout(false);
            this.pan_TCP.PerformLayout();
            this.pan_COM.ResumeLayout(false);
            this.pan_COM.PerformLayout();
            this.pan_Radar.ResumeLayout(false);
            this.pan_Radar.PerformLayout();
            this.pan_Radio.ResumeLayout(false);
            this.pan_Radio.PerformLayout();
            this.pan_CAN.ResumeLayout(false);
            this.pan_CAN.PerformLayout();
            this.skinPanel9.ResumeLayout(false);
            this.skinPanel9.PerformLayout();
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel5.ResumeLayout(false);
            this.skinPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Video)).EndInit();
            this.panel4.ResumeLayout(false);
            this.skinPanel7.ResumeLayout(false);
            this.skinPanel7.PerformLayout();
            this.skinPanel3.ResumeLayout(false);
            this.skinPanel3.PerformLayout();
            this.l_Close.ResumeLayout(false);
            this.l_Close.PerformLayout();
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).EndInit();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
