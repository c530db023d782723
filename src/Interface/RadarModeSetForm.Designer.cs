namespace TaltaVel.Interface
{
    partial class RadarModeSetForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadarModeSetForm));
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.cmb_Id = new System.Windows.Forms.ComboBox();
            this.cmb_SPI = new System.Windows.Forms.ComboBox();
            this.cb_SPI = new CCWin.SkinControl.SkinCheckBox();
            this.cmb_Protocol = new System.Windows.Forms.ComboBox();
            this.cb_Protocol = new CCWin.SkinControl.SkinCheckBox();
            this.cb_Baud = new CCWin.SkinControl.SkinCheckBox();
            this.cbb_Baud = new System.Windows.Forms.ComboBox();
            this.but_Read = new CCWin.SkinControl.SkinButton();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.cbb_RCS = new System.Windows.Forms.ComboBox();
            this.cb_RCS = new CCWin.SkinControl.SkinCheckBox();
            this.cbb_Nvm = new System.Windows.Forms.ComboBox();
            this.cb_Nvm = new CCWin.SkinControl.SkinCheckBox();
            this.cb_Mode = new CCWin.SkinControl.SkinCheckBox();
            this.cbb_Mode = new System.Windows.Forms.ComboBox();
            this.cb_RFOnOff = new CCWin.SkinControl.SkinCheckBox();
            this.cmb_RFOnOff = new System.Windows.Forms.ComboBox();
            this.cb_Id = new CCWin.SkinControl.SkinCheckBox();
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
            this.skinPanel1.Controls.Add(this.cmb_Id);
            this.skinPanel1.Controls.Add(this.cmb_SPI);
            this.skinPanel1.Controls.Add(this.cb_SPI);
            this.skinPanel1.Controls.Add(this.cmb_Protocol);
            this.skinPanel1.Controls.Add(this.cb_Protocol);
            this.skinPanel1.Controls.Add(this.cb_Baud);
            this.skinPanel1.Controls.Add(this.cbb_Baud);
            this.skinPanel1.Controls.Add(this.but_Read);
            this.skinPanel1.Controls.Add(this.but_Application);
            this.skinPanel1.Controls.Add(this.cbb_RCS);
            this.skinPanel1.Controls.Add(this.cb_RCS);
            this.skinPanel1.Controls.Add(this.cbb_Nvm);
            this.skinPanel1.Controls.Add(this.cb_Nvm);
            this.skinPanel1.Controls.Add(this.cb_Mode);
            this.skinPanel1.Controls.Add(this.cbb_Mode);
            this.skinPanel1.Controls.Add(this.cb_RFOnOff);
            this.skinPanel1.Controls.Add(this.cmb_RFOnOff);
            this.skinPanel1.Controls.Add(this.cb_Id);
            this.skinPanel1.Controls.Add(this.panel1);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 0);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(572, 250);
            this.skinPanel1.TabIndex = 0;
            // 
            // cmb_Id
            // 
            this.cmb_Id.BackColor = System.Drawing.SystemColors.Control;
            this.cmb_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Id.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_Id.ForeColor = System.Drawing.Color.Black;
            this.cmb_Id.FormattingEnabled = true;
            this.cmb_Id.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmb_Id.Location = new System.Drawing.Point(142, 47);
            this.cmb_Id.Name = "cmb_Id";
            this.cmb_Id.Size = new System.Drawing.Size(118, 25);
            this.cmb_Id.TabIndex = 251;
            // 
            // cmb_SPI
            // 
            this.cmb_SPI.BackColor = System.Drawing.SystemColors.Control;
            this.cmb_SPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SPI.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_SPI.ForeColor = System.Drawing.Color.Black;
            this.cmb_SPI.FormattingEnabled = true;
            this.cmb_SPI.Items.AddRange(new object[] {
            "Close",
            "Open"});
            this.cmb_SPI.Location = new System.Drawing.Point(142, 129);
            this.cmb_SPI.Name = "cmb_SPI";
            this.cmb_SPI.Size = new System.Drawing.Size(118, 25);
            this.cmb_SPI.TabIndex = 250;
            // 
            // cb_SPI
            // 
            this.cb_SPI.AutoSize = true;
            this.cb_SPI.BackColor = System.Drawing.Color.Transparent;
            this.cb_SPI.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cb_SPI.DownBack = null;
            this.cb_SPI.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_SPI.ForeColor = System.Drawing.Color.White;
            this.cb_SPI.LightEffect = false;
            this.cb_SPI.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.cb_SPI.Location = new System.Drawing.Point(39, 131);
            this.cb_SPI.MouseBack = null;
            this.cb_SPI.Name = "cb_SPI";
            this.cb_SPI.NormlBack = null;
            this.cb_SPI.SelectedDownBack = null;
            this.cb_SPI.SelectedMouseBack = null;
            this.cb_SPI.SelectedNormlBack = null;
            this.cb_SPI.Size = new System.Drawing.Size(69, 21);
            this.cb_SPI.TabIndex = 249;
            this.cb_SPI.Text = "SPI输出";
            this.cb_SPI.UseVisualStyleBackColor = false;
            // 
            // cmb_Protocol
            // 
            this.cmb_Protocol.BackColor = System.Drawing.SystemColors.Control;
            this.cmb_Protocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Protocol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_Protocol.ForeColor = System.Drawing.Color.Black;
            this.cmb_Protocol.FormattingEnabled = true;
            this.cmb_Protocol.Location = new System.Drawing.Point(142, 88);
            this.cmb_Protocol.Name = "cmb_Protocol";
            this.cmb_Protocol.Size = new System.Drawing.Size(118, 25);
            this.cmb_Protocol.TabIndex = 248;
            // 
            // cb_Protocol
            // 
            this.cb_Protocol.AutoSize = true;
            this.cb_Protocol.BackColor = System.Drawing.Color.Transparent;
            this.cb_Protocol.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cb_Protocol.DownBack = null;
            this.cb_Protocol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Protocol.ForeColor = System.Drawing.Color.White;
            this.cb_Protocol.LightEffect = false;
            this.cb_Protocol.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.cb_Protocol.Location = new System.Drawing.Point(39, 90);
            this.cb_Protocol.MouseBack = null;
            this.cb_Protocol.Name = "cb_Protocol";
            this.cb_Protocol.NormlBack = null;
            this.cb_Protocol.SelectedDownBack = null;
            this.cb_Protocol.SelectedMouseBack = null;
            this.cb_Protocol.SelectedNormlBack = null;
            this.cb_Protocol.Size = new System.Drawing.Size(75, 21);
            this.cb_Protocol.TabIndex = 247;
            this.cb_Protocol.Text = "协议类型";
            this.cb_Protocol.UseVisualStyleBackColor = false;
            // 
            // cb_Baud
            // 
            this.cb_Baud.AutoSize = true;
            this.cb_Baud.BackColor = System.Drawing.Color.Transparent;
            this.cb_Baud.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cb_Baud.DownBack = null;
            this.cb_Baud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Baud.ForeColor = System.Drawing.Color.White;
            this.cb_Baud.LightEffect = false;
            this.cb_Baud.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.cb_Baud.Location = new System.Drawing.Point(308, 131);
            this.cb_Baud.MouseBack = null;
            this.cb_Baud.Name = "cb_Baud";
            this.cb_Baud.NormlBack = null;
            this.cb_Baud.SelectedDownBack = null;
            this.cb_Baud.SelectedMouseBack = null;
            this.cb_Baud.SelectedNormlBack = null;
            this.cb_Baud.Size = new System.Drawing.Size(71, 21);
            this.cb_Baud.TabIndex = 246;
            this.cb_Baud.Text = "波 特 率";
            this.cb_Baud.UseVisualStyleBackColor = false;
            // 
            // cbb_Baud
            // 
            this.cbb_Baud.BackColor = System.Drawing.SystemColors.Control;
            this.cbb_Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Baud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbb_Baud.ForeColor = System.Drawing.Color.Black;
            this.cbb_Baud.FormattingEnabled = true;
            this.cbb_Baud.Items.AddRange(new object[] {
            "500Kbps",
            "125Kbps",
            "250Kbps",
            "1Mbps"});
            this.cbb_Baud.Location = new System.Drawing.Point(411, 129);
            this.cbb_Baud.Name = "cbb_Baud";
            this.cbb_Baud.Size = new System.Drawing.Size(118, 25);
            this.cbb_Baud.TabIndex = 245;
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
            this.but_Read.Location = new System.Drawing.Point(307, 208);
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
            this.but_Application.Location = new System.Drawing.Point(430, 208);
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
            // cbb_RCS
            // 
            this.cbb_RCS.BackColor = System.Drawing.SystemColors.Control;
            this.cbb_RCS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_RCS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbb_RCS.ForeColor = System.Drawing.Color.Black;
            this.cbb_RCS.FormattingEnabled = true;
            this.cbb_RCS.Items.AddRange(new object[] {
            "Standard",
            "High Sensitivity"});
            this.cbb_RCS.Location = new System.Drawing.Point(411, 88);
            this.cbb_RCS.Name = "cbb_RCS";
            this.cbb_RCS.Size = new System.Drawing.Size(118, 25);
            this.cbb_RCS.TabIndex = 238;
            // 
            // cb_RCS
            // 
            this.cb_RCS.AutoSize = true;
            this.cb_RCS.BackColor = System.Drawing.Color.Transparent;
            this.cb_RCS.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cb_RCS.DownBack = null;
            this.cb_RCS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_RCS.ForeColor = System.Drawing.Color.White;
            this.cb_RCS.LightEffect = false;
            this.cb_RCS.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.cb_RCS.Location = new System.Drawing.Point(308, 90);
            this.cb_RCS.MouseBack = null;
            this.cb_RCS.Name = "cb_RCS";
            this.cb_RCS.NormlBack = null;
            this.cb_RCS.SelectedDownBack = null;
            this.cb_RCS.SelectedMouseBack = null;
            this.cb_RCS.SelectedNormlBack = null;
            this.cb_RCS.Size = new System.Drawing.Size(63, 21);
            this.cb_RCS.TabIndex = 237;
            this.cb_RCS.Text = "灵敏度";
            this.cb_RCS.UseVisualStyleBackColor = false;
            // 
            // cbb_Nvm
            // 
            this.cbb_Nvm.BackColor = System.Drawing.SystemColors.Control;
            this.cbb_Nvm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Nvm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbb_Nvm.ForeColor = System.Drawing.Color.Black;
            this.cbb_Nvm.FormattingEnabled = true;
            this.cbb_Nvm.Items.AddRange(new object[] {
            "Inactive",
            "Active"});
            this.cbb_Nvm.Location = new System.Drawing.Point(142, 170);
            this.cbb_Nvm.Name = "cbb_Nvm";
            this.cbb_Nvm.Size = new System.Drawing.Size(118, 25);
            this.cbb_Nvm.TabIndex = 236;
            // 
            // cb_Nvm
            // 
            this.cb_Nvm.AutoSize = true;
            this.cb_Nvm.BackColor = System.Drawing.Color.Transparent;
            this.cb_Nvm.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cb_Nvm.DownBack = null;
            this.cb_Nvm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Nvm.ForeColor = System.Drawing.Color.White;
            this.cb_Nvm.LightEffect = false;
            this.cb_Nvm.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.cb_Nvm.Location = new System.Drawing.Point(39, 172);
            this.cb_Nvm.MouseBack = null;
            this.cb_Nvm.Name = "cb_Nvm";
            this.cb_Nvm.NormlBack = null;
            this.cb_Nvm.SelectedDownBack = null;
            this.cb_Nvm.SelectedMouseBack = null;
            this.cb_Nvm.SelectedNormlBack = null;
            this.cb_Nvm.Size = new System.Drawing.Size(81, 21);
            this.cb_Nvm.TabIndex = 235;
            this.cb_Nvm.Text = "NVM保存";
            this.cb_Nvm.UseVisualStyleBackColor = false;
            // 
            // cb_Mode
            // 
            this.cb_Mode.AutoSize = true;
            this.cb_Mode.BackColor = System.Drawing.Color.Transparent;
            this.cb_Mode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cb_Mode.DownBack = null;
            this.cb_Mode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Mode.ForeColor = System.Drawing.Color.White;
            this.cb_Mode.LightEffect = false;
            this.cb_Mode.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.cb_Mode.Location = new System.Drawing.Point(308, 49);
            this.cb_Mode.MouseBack = null;
            this.cb_Mode.Name = "cb_Mode";
            this.cb_Mode.NormlBack = null;
            this.cb_Mode.SelectedDownBack = null;
            this.cb_Mode.SelectedMouseBack = null;
            this.cb_Mode.SelectedNormlBack = null;
            this.cb_Mode.Size = new System.Drawing.Size(75, 21);
            this.cb_Mode.TabIndex = 228;
            this.cb_Mode.Text = "输出方式";
            this.cb_Mode.UseVisualStyleBackColor = false;
            // 
            // cbb_Mode
            // 
            this.cbb_Mode.BackColor = System.Drawing.SystemColors.Control;
            this.cbb_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Mode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbb_Mode.ForeColor = System.Drawing.Color.Black;
            this.cbb_Mode.FormattingEnabled = true;
            this.cbb_Mode.Items.AddRange(new object[] {
            "None",
            "Object"});
            this.cbb_Mode.Location = new System.Drawing.Point(411, 47);
            this.cbb_Mode.Name = "cbb_Mode";
            this.cbb_Mode.Size = new System.Drawing.Size(118, 25);
            this.cbb_Mode.TabIndex = 227;
            // 
            // cb_RFOnOff
            // 
            this.cb_RFOnOff.AutoSize = true;
            this.cb_RFOnOff.BackColor = System.Drawing.Color.Transparent;
            this.cb_RFOnOff.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cb_RFOnOff.DownBack = null;
            this.cb_RFOnOff.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_RFOnOff.ForeColor = System.Drawing.Color.White;
            this.cb_RFOnOff.LightEffect = false;
            this.cb_RFOnOff.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.cb_RFOnOff.Location = new System.Drawing.Point(308, 172);
            this.cb_RFOnOff.MouseBack = null;
            this.cb_RFOnOff.Name = "cb_RFOnOff";
            this.cb_RFOnOff.NormlBack = null;
            this.cb_RFOnOff.SelectedDownBack = null;
            this.cb_RFOnOff.SelectedMouseBack = null;
            this.cb_RFOnOff.SelectedNormlBack = null;
            this.cb_RFOnOff.Size = new System.Drawing.Size(75, 21);
            this.cb_RFOnOff.TabIndex = 226;
            this.cb_RFOnOff.Text = "射频开关";
            this.cb_RFOnOff.UseVisualStyleBackColor = false;
            // 
            // cmb_RFOnOff
            // 
            this.cmb_RFOnOff.BackColor = System.Drawing.SystemColors.Control;
            this.cmb_RFOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_RFOnOff.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_RFOnOff.ForeColor = System.Drawing.Color.Black;
            this.cmb_RFOnOff.FormattingEnabled = true;
            this.cmb_RFOnOff.Items.AddRange(new object[] {
            "Close",
            "Open"});
            this.cmb_RFOnOff.Location = new System.Drawing.Point(411, 170);
            this.cmb_RFOnOff.Name = "cmb_RFOnOff";
            this.cmb_RFOnOff.Size = new System.Drawing.Size(118, 25);
            this.cmb_RFOnOff.TabIndex = 225;
            // 
            // cb_Id
            // 
            this.cb_Id.AutoSize = true;
            this.cb_Id.BackColor = System.Drawing.Color.Transparent;
            this.cb_Id.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cb_Id.DownBack = null;
            this.cb_Id.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Id.ForeColor = System.Drawing.Color.White;
            this.cb_Id.LightEffect = false;
            this.cb_Id.LightEffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.cb_Id.Location = new System.Drawing.Point(39, 49);
            this.cb_Id.MouseBack = null;
            this.cb_Id.Name = "cb_Id";
            this.cb_Id.NormlBack = null;
            this.cb_Id.SelectedDownBack = null;
            this.cb_Id.SelectedMouseBack = null;
            this.cb_Id.SelectedNormlBack = null;
            this.cb_Id.Size = new System.Drawing.Size(72, 21);
            this.cb_Id.TabIndex = 224;
            this.cb_Id.Text = "雷 达 ID";
            this.cb_Id.UseVisualStyleBackColor = false;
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
            this.panel1.Size = new System.Drawing.Size(570, 31);
            this.panel1.TabIndex = 70;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Size = new System.Drawing.Size(104, 17);
            this.ts_Main.TabIndex = 66;
            this.ts_Main.Text = "Radar Mode Set";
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
            this.skinMenuStrip1.Location = new System.Drawing.Point(536, 0);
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
            // RadarModeSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 250);
            this.Controls.Add(this.skinPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RadarModeSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Radar Mode Set";
            this.Load += new System.EventHandler(this.RadarModeSetForm_Load);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinPanel skinPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
        private CCWin.SkinControl.SkinCheckBox cb_Id;
        private CCWin.SkinControl.SkinCheckBox cb_RFOnOff;
        private System.Windows.Forms.ComboBox cmb_RFOnOff;
        private CCWin.SkinControl.SkinCheckBox cb_Mode;
        private System.Windows.Forms.ComboBox cbb_Mode;
        private CCWin.SkinControl.SkinCheckBox cb_Nvm;
        private System.Windows.Forms.ComboBox cbb_Nvm;
        private CCWin.SkinControl.SkinCheckBox cb_RCS;
        private System.Windows.Forms.ComboBox cbb_RCS;
        private CCWin.SkinControl.SkinButton but_Application;
        private CCWin.SkinControl.SkinButton but_Read;
        private CCWin.SkinControl.SkinCheckBox cb_Baud;
        private System.Windows.Forms.ComboBox cbb_Baud;
        private System.Windows.Forms.ComboBox cmb_Protocol;
        private CCWin.SkinControl.SkinCheckBox cb_Protocol;
        private System.Windows.Forms.ComboBox cmb_SPI;
        private CCWin.SkinControl.SkinCheckBox cb_SPI;
        private System.Windows.Forms.ComboBox cmb_Id;
    }
}
