namespace TaltaVel
{
    partial class SearchForm
    {
        private CCWin.SkinControl.SkinPanel skinPanel4;
        private CCWin.SkinControl.SkinButton but_Clear;
        private CCWin.SkinControl.SkinButton but_Back;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem la_Close;
        private CCWin.SkinControl.SkinButton but_Update;
        private CCWin.SkinControl.SkinTextBox txt_Subnet;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private CCWin.SkinControl.SkinTextBox txt_Gateway;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dvA;
        private CCWin.SkinControl.SkinTextBox txt_IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn RadarID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RadarIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn RadarPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn RadaType;
        private System.Windows.Forms.DataGridViewTextBoxColumn MacAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirmwareVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Online;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeartTime;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.dvA = new System.Windows.Forms.DataGridView();
            this.RadarID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RadarIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RadarPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RadaType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MacAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirmwareVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Online = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt_IP = new CCWin.SkinControl.SkinTextBox();
            this.but_Update = new CCWin.SkinControl.SkinButton();
            this.but_Clear = new CCWin.SkinControl.SkinButton();
            this.but_Back = new CCWin.SkinControl.SkinButton();
            this.txt_Gateway = new CCWin.SkinControl.SkinTextBox();
            this.txt_Subnet = new CCWin.SkinControl.SkinTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.la_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.skinPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvA)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.dvA);
            this.skinPanel4.Controls.Add(this.panel2);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.DownBack = null;
            this.skinPanel4.Location = new System.Drawing.Point(0, 0);
            this.skinPanel4.MouseBack = null;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.NormlBack = null;
            this.skinPanel4.Size = new System.Drawing.Size(673, 397);
            this.skinPanel4.TabIndex = 61;
            // 
            // dvA
            // 
            this.dvA.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dvA.BackgroundColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.dvA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvA.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RadarID,
            this.RadarIP,
            this.RadarPort,
            this.RadaType,
            this.MacAddress,
            this.FirmwareVersion,
            this.Online,
            this.HeartTime});
            this.dvA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvA.EnableHeadersVisualStyles = false;
            this.dvA.GridColor = System.Drawing.Color.White;
            this.dvA.Location = new System.Drawing.Point(0, 67);
            this.dvA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dvA.Name = "dvA";
            this.dvA.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvA.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.dvA.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dvA.RowTemplate.Height = 23;
            this.dvA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvA.Size = new System.Drawing.Size(671, 328);
            this.dvA.TabIndex = 73;
            this.dvA.DoubleClick += new System.EventHandler(this.dvA_DoubleClick);
            // 
            // RadarID
            // 
            this.RadarID.DataPropertyName = "ID";
            this.RadarID.HeaderText = "RadarID";
            this.RadarID.Name = "RadarID";
            this.RadarID.ReadOnly = true;
            this.RadarID.Visible = false;
            // 
            // RadarIP
            // 
            this.RadarIP.DataPropertyName = "IP";
            this.RadarIP.HeaderText = "RadarIP";
            this.RadarIP.Name = "RadarIP";
            this.RadarIP.ReadOnly = true;
            // 
            // RadarPort
            // 
            this.RadarPort.DataPropertyName = "Port";
            this.RadarPort.HeaderText = "RadarPort";
            this.RadarPort.Name = "RadarPort";
            this.RadarPort.ReadOnly = true;
            this.RadarPort.Visible = false;
            // 
            // RadaType
            // 
            this.RadaType.DataPropertyName = "Type";
            this.RadaType.HeaderText = "RadaType";
            this.RadaType.Name = "RadaType";
            this.RadaType.ReadOnly = true;
            // 
            // MacAddress
            // 
            this.MacAddress.DataPropertyName = "MacAddress";
            this.MacAddress.HeaderText = "MacAddress";
            this.MacAddress.Name = "MacAddress";
            this.MacAddress.ReadOnly = true;
            // 
            // FirmwareVersion
            // 
            this.FirmwareVersion.DataPropertyName = "FirmwareVersion";
            this.FirmwareVersion.HeaderText = "FirmwareVersion";
            this.FirmwareVersion.Name = "FirmwareVersion";
            this.FirmwareVersion.ReadOnly = true;
            // 
            // Online
            // 
            this.Online.DataPropertyName = "Online";
            this.Online.HeaderText = "Online";
            this.Online.Name = "Online";
            this.Online.ReadOnly = true;
            this.Online.Visible = false;
            // 
            // HeartTime
            // 
            this.HeartTime.DataPropertyName = "HeartTime";
            this.HeartTime.HeaderText = "HeartTime";
            this.HeartTime.Name = "HeartTime";
            this.HeartTime.ReadOnly = true;
            this.HeartTime.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txt_IP);
            this.panel2.Controls.Add(this.but_Update);
            this.panel2.Controls.Add(this.but_Clear);
            this.panel2.Controls.Add(this.but_Back);
            this.panel2.Controls.Add(this.txt_Gateway);
            this.panel2.Controls.Add(this.txt_Subnet);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(671, 36);
            this.panel2.TabIndex = 72;
            // 
            // txt_IP
            // 
            this.txt_IP.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_IP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_IP.DownBack = null;
            this.txt_IP.Icon = null;
            this.txt_IP.IconIsButton = false;
            this.txt_IP.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_IP.IsPasswordChat = '\0';
            this.txt_IP.IsSystemPasswordChar = false;
            this.txt_IP.Lines = new string[0];
            this.txt_IP.Location = new System.Drawing.Point(15, 1);
            this.txt_IP.Margin = new System.Windows.Forms.Padding(0);
            this.txt_IP.MaxLength = 32767;
            this.txt_IP.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_IP.MouseBack = null;
            this.txt_IP.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_IP.Multiline = true;
            this.txt_IP.Name = "txt_IP";
            this.txt_IP.NormlBack = null;
            this.txt_IP.Padding = new System.Windows.Forms.Padding(5);
            this.txt_IP.ReadOnly = false;
            this.txt_IP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_IP.Size = new System.Drawing.Size(112, 31);
            // 
            // txt_IP.BaseText
            // 
            this.txt_IP.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_IP.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_IP.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_IP.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_IP.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_IP.SkinTxt.Multiline = true;
            this.txt_IP.SkinTxt.Name = "BaseText";
            this.txt_IP.SkinTxt.Size = new System.Drawing.Size(100, 19);
            this.txt_IP.SkinTxt.TabIndex = 0;
            this.txt_IP.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_IP.SkinTxt.WaterText = "IP地址";
            this.txt_IP.TabIndex = 71;
            this.txt_IP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_IP.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_IP.WaterText = "IP地址";
            this.txt_IP.WordWrap = true;
            // 
            // but_Update
            // 
            this.but_Update.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Update.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Update.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Update.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Update.DownBack = null;
            this.but_Update.DownBaseColor = System.Drawing.Color.Red;
            this.but_Update.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Update.InnerBorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Update.IsDrawBorder = false;
            this.but_Update.IsDrawGlass = false;
            this.but_Update.Location = new System.Drawing.Point(494, 2);
            this.but_Update.MouseBack = null;
            this.but_Update.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Update.Name = "but_Update";
            this.but_Update.NormlBack = null;
            this.but_Update.Size = new System.Drawing.Size(82, 28);
            this.but_Update.TabIndex = 54;
            this.but_Update.Text = "修   改";
            this.but_Update.UseVisualStyleBackColor = false;
            this.but_Update.Click += new System.EventHandler(this.but_Update_Click);
            // 
            // but_Clear
            // 
            this.but_Clear.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Clear.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Clear.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Clear.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Clear.DownBack = null;
            this.but_Clear.DownBaseColor = System.Drawing.Color.Red;
            this.but_Clear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Clear.InnerBorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Clear.IsDrawBorder = false;
            this.but_Clear.IsDrawGlass = false;
            this.but_Clear.Location = new System.Drawing.Point(409, 2);
            this.but_Clear.MouseBack = null;
            this.but_Clear.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Clear.Name = "but_Clear";
            this.but_Clear.NormlBack = null;
            this.but_Clear.Size = new System.Drawing.Size(82, 28);
            this.but_Clear.TabIndex = 67;
            this.but_Clear.Text = "清   除";
            this.but_Clear.UseVisualStyleBackColor = false;
            this.but_Clear.Click += new System.EventHandler(this.but_Clear_Click);
            // 
            // but_Back
            // 
            this.but_Back.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Back.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Back.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Back.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Back.DownBack = null;
            this.but_Back.DownBaseColor = System.Drawing.Color.Red;
            this.but_Back.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Back.InnerBorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Back.IsDrawBorder = false;
            this.but_Back.IsDrawGlass = false;
            this.but_Back.Location = new System.Drawing.Point(579, 2);
            this.but_Back.MouseBack = null;
            this.but_Back.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Back.Name = "but_Back";
            this.but_Back.NormlBack = null;
            this.but_Back.Size = new System.Drawing.Size(82, 28);
            this.but_Back.TabIndex = 66;
            this.but_Back.Text = "返   回";
            this.but_Back.UseVisualStyleBackColor = false;
            this.but_Back.Click += new System.EventHandler(this.but_Back_Click);
            // 
            // txt_Gateway
            // 
            this.txt_Gateway.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_Gateway.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Gateway.DownBack = null;
            this.txt_Gateway.Icon = null;
            this.txt_Gateway.IconIsButton = false;
            this.txt_Gateway.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Gateway.IsPasswordChat = '\0';
            this.txt_Gateway.IsSystemPasswordChar = false;
            this.txt_Gateway.Lines = new string[0];
            this.txt_Gateway.Location = new System.Drawing.Point(259, 1);
            this.txt_Gateway.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Gateway.MaxLength = 32767;
            this.txt_Gateway.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Gateway.MouseBack = null;
            this.txt_Gateway.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Gateway.Multiline = true;
            this.txt_Gateway.Name = "txt_Gateway";
            this.txt_Gateway.NormlBack = null;
            this.txt_Gateway.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Gateway.ReadOnly = false;
            this.txt_Gateway.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Gateway.Size = new System.Drawing.Size(112, 31);
            // 
            // txt_Gateway.BaseText
            // 
            this.txt_Gateway.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Gateway.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Gateway.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Gateway.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_Gateway.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Gateway.SkinTxt.Multiline = true;
            this.txt_Gateway.SkinTxt.Name = "BaseText";
            this.txt_Gateway.SkinTxt.Size = new System.Drawing.Size(100, 19);
            this.txt_Gateway.SkinTxt.TabIndex = 0;
            this.txt_Gateway.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Gateway.SkinTxt.WaterText = "默认网关";
            this.txt_Gateway.TabIndex = 70;
            this.txt_Gateway.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Gateway.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Gateway.WaterText = "默认网关";
            this.txt_Gateway.WordWrap = true;
            // 
            // txt_Subnet
            // 
            this.txt_Subnet.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_Subnet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Subnet.DownBack = null;
            this.txt_Subnet.Icon = null;
            this.txt_Subnet.IconIsButton = false;
            this.txt_Subnet.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Subnet.IsPasswordChat = '\0';
            this.txt_Subnet.IsSystemPasswordChar = false;
            this.txt_Subnet.Lines = new string[0];
            this.txt_Subnet.Location = new System.Drawing.Point(137, 1);
            this.txt_Subnet.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Subnet.MaxLength = 32767;
            this.txt_Subnet.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Subnet.MouseBack = null;
            this.txt_Subnet.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Subnet.Multiline = true;
            this.txt_Subnet.Name = "txt_Subnet";
            this.txt_Subnet.NormlBack = null;
            this.txt_Subnet.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Subnet.ReadOnly = false;
            this.txt_Subnet.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Subnet.Size = new System.Drawing.Size(112, 31);
            // 
            // txt_Subnet.BaseText
            // 
            this.txt_Subnet.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Subnet.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Subnet.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Subnet.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_Subnet.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Subnet.SkinTxt.Multiline = true;
            this.txt_Subnet.SkinTxt.Name = "BaseText";
            this.txt_Subnet.SkinTxt.Size = new System.Drawing.Size(100, 19);
            this.txt_Subnet.SkinTxt.TabIndex = 0;
            this.txt_Subnet.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Subnet.SkinTxt.WaterText = "子网掩码";
            this.txt_Subnet.TabIndex = 13;
            this.txt_Subnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Subnet.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Subnet.WaterText = "子网掩码";
            this.txt_Subnet.WordWrap = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(671, 31);
            this.panel1.TabIndex = 68;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 66;
            this.label1.Text = "雷达搜索";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Arrow = System.Drawing.Color.FromArgb(29, 29, 29);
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
            this.skinMenuStrip1.BaseItemBorder = System.Drawing.Color.FromArgb(29, 29, 29);
            this.skinMenuStrip1.BaseItemBorderShow = true;
            this.skinMenuStrip1.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip1.BaseItemDown")));
            this.skinMenuStrip1.BaseItemHover = System.Drawing.Color.FromArgb(18, 18, 18);
            this.skinMenuStrip1.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip1.BaseItemMouse")));
            this.skinMenuStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(153, 153, 153);
            this.skinMenuStrip1.BaseItemRadius = 4;
            this.skinMenuStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(29, 29, 29);
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(29, 29, 29);
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Fore = System.Drawing.Color.Black;
            this.skinMenuStrip1.GripMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.ItemAnamorphosis = true;
            this.skinMenuStrip1.ItemBorder = System.Drawing.Color.FromArgb(18, 18, 18);
            this.skinMenuStrip1.ItemBorderShow = true;
            this.skinMenuStrip1.ItemHover = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemPressed = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemRadius = 4;
            this.skinMenuStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.la_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(637, 1);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip1.SkinAllColor = true;
            this.skinMenuStrip1.TabIndex = 64;
            this.skinMenuStrip1.Text = "skinMenuStrip1";
            this.skinMenuStrip1.TitleAnamorphosis = true;
            this.skinMenuStrip1.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.skinMenuStrip1.TitleRadius = 4;
            this.skinMenuStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // la_Close
            // 
            this.la_Close.Name = "la_Close";
            this.la_Close.Size = new System.Drawing.Size(32, 24);
            this.la_Close.Text = "×";
            this.la_Close.Click += new System.EventHandler(this.la_Close_Click);
            // 
            // SearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 397);
            this.Controls.Add(this.skinPanel4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SearchForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SYRAVAN Tools";
            this.Load += new System.EventHandler(this.SearchForm_Load);
            this.skinPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvA)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
