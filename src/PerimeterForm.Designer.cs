namespace TaltaVel
{
    partial class PerimeterForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerimeterForm));
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_DY = new CCWin.SkinControl.SkinTextBox();
            this.txt_DX = new CCWin.SkinControl.SkinTextBox();
            this.txt_CY = new CCWin.SkinControl.SkinTextBox();
            this.txt_CX = new CCWin.SkinControl.SkinTextBox();
            this.txt_BY = new CCWin.SkinControl.SkinTextBox();
            this.txt_BX = new CCWin.SkinControl.SkinTextBox();
            this.txt_AY = new CCWin.SkinControl.SkinTextBox();
            this.txt_AX = new CCWin.SkinControl.SkinTextBox();
            this.txt_Heartbeat = new CCWin.SkinControl.SkinTextBox();
            this.txt_Radar = new CCWin.SkinControl.SkinTextBox();
            this.txt_Buzzer = new CCWin.SkinControl.SkinTextBox();
            this.txt_FPGA = new CCWin.SkinControl.SkinTextBox();
            this.txt_Algorithm = new CCWin.SkinControl.SkinTextBox();
            this.ts_Down = new System.Windows.Forms.Label();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_UP = new System.Windows.Forms.Label();
            this.but_Read = new CCWin.SkinControl.SkinButton();
            this.txt_Version = new CCWin.SkinControl.SkinTextBox();
            this.skinPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.label6);
            this.skinPanel4.Controls.Add(this.label5);
            this.skinPanel4.Controls.Add(this.label4);
            this.skinPanel4.Controls.Add(this.label2);
            this.skinPanel4.Controls.Add(this.txt_DY);
            this.skinPanel4.Controls.Add(this.txt_DX);
            this.skinPanel4.Controls.Add(this.txt_CY);
            this.skinPanel4.Controls.Add(this.txt_CX);
            this.skinPanel4.Controls.Add(this.txt_BY);
            this.skinPanel4.Controls.Add(this.txt_BX);
            this.skinPanel4.Controls.Add(this.txt_AY);
            this.skinPanel4.Controls.Add(this.txt_AX);
            this.skinPanel4.Controls.Add(this.txt_Heartbeat);
            this.skinPanel4.Controls.Add(this.txt_Radar);
            this.skinPanel4.Controls.Add(this.txt_Buzzer);
            this.skinPanel4.Controls.Add(this.txt_FPGA);
            this.skinPanel4.Controls.Add(this.txt_Algorithm);
            this.skinPanel4.Controls.Add(this.ts_Down);
            this.skinPanel4.Controls.Add(this.but_Application);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Controls.Add(this.ts_UP);
            this.skinPanel4.Controls.Add(this.but_Read);
            this.skinPanel4.Controls.Add(this.txt_Version);
            this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.DownBack = null;
            this.skinPanel4.Location = new System.Drawing.Point(0, 0);
            this.skinPanel4.MouseBack = null;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.NormlBack = null;
            this.skinPanel4.Size = new System.Drawing.Size(439, 355);
            this.skinPanel4.TabIndex = 61;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(37, 270);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 16);
            this.label6.TabIndex = 89;
            this.label6.Text = "D";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(37, 238);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 16);
            this.label5.TabIndex = 88;
            this.label5.Text = "C";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(37, 208);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 16);
            this.label4.TabIndex = 87;
            this.label4.Text = "B";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(37, 175);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 16);
            this.label2.TabIndex = 86;
            this.label2.Text = "A";
            // 
            // txt_DY
            // 
            this.txt_DY.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_DY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DY.DownBack = null;
            this.txt_DY.Icon = null;
            this.txt_DY.IconIsButton = false;
            this.txt_DY.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_DY.IsPasswordChat = '\0';
            this.txt_DY.IsSystemPasswordChar = false;
            this.txt_DY.Lines = new string[0];
            this.txt_DY.Location = new System.Drawing.Point(234, 262);
            this.txt_DY.Margin = new System.Windows.Forms.Padding(0);
            this.txt_DY.MaxLength = 32767;
            this.txt_DY.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_DY.MouseBack = null;
            this.txt_DY.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_DY.Multiline = true;
            this.txt_DY.Name = "txt_DY";
            this.txt_DY.NormlBack = null;
            this.txt_DY.Padding = new System.Windows.Forms.Padding(5);
            this.txt_DY.ReadOnly = false;
            this.txt_DY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_DY.Size = new System.Drawing.Size(150, 31);
            this.txt_DY.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DY.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_DY.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DY.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_DY.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_DY.SkinTxt.Multiline = true;
            this.txt_DY.SkinTxt.Name = "BaseText";
            this.txt_DY.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_DY.SkinTxt.TabIndex = 0;
            this.txt_DY.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_DY.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_DY.SkinTxt.WaterText = "";
            this.txt_DY.TabIndex = 85;
            this.txt_DY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_DY.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_DY.WaterText = "";
            this.txt_DY.WordWrap = true;
            // 
            // txt_DX
            // 
            this.txt_DX.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_DX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DX.DownBack = null;
            this.txt_DX.Icon = null;
            this.txt_DX.IconIsButton = false;
            this.txt_DX.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_DX.IsPasswordChat = '\0';
            this.txt_DX.IsSystemPasswordChar = false;
            this.txt_DX.Lines = new string[0];
            this.txt_DX.Location = new System.Drawing.Point(56, 262);
            this.txt_DX.Margin = new System.Windows.Forms.Padding(0);
            this.txt_DX.MaxLength = 32767;
            this.txt_DX.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_DX.MouseBack = null;
            this.txt_DX.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_DX.Multiline = true;
            this.txt_DX.Name = "txt_DX";
            this.txt_DX.NormlBack = null;
            this.txt_DX.Padding = new System.Windows.Forms.Padding(5);
            this.txt_DX.ReadOnly = false;
            this.txt_DX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_DX.Size = new System.Drawing.Size(150, 31);
            this.txt_DX.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_DX.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_DX.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DX.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_DX.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_DX.SkinTxt.Multiline = true;
            this.txt_DX.SkinTxt.Name = "BaseText";
            this.txt_DX.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_DX.SkinTxt.TabIndex = 0;
            this.txt_DX.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_DX.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_DX.SkinTxt.WaterText = "";
            this.txt_DX.TabIndex = 84;
            this.txt_DX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_DX.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_DX.WaterText = "";
            this.txt_DX.WordWrap = true;
            // 
            // txt_CY
            // 
            this.txt_CY.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_CY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_CY.DownBack = null;
            this.txt_CY.Icon = null;
            this.txt_CY.IconIsButton = false;
            this.txt_CY.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_CY.IsPasswordChat = '\0';
            this.txt_CY.IsSystemPasswordChar = false;
            this.txt_CY.Lines = new string[0];
            this.txt_CY.Location = new System.Drawing.Point(234, 231);
            this.txt_CY.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CY.MaxLength = 32767;
            this.txt_CY.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_CY.MouseBack = null;
            this.txt_CY.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_CY.Multiline = true;
            this.txt_CY.Name = "txt_CY";
            this.txt_CY.NormlBack = null;
            this.txt_CY.Padding = new System.Windows.Forms.Padding(5);
            this.txt_CY.ReadOnly = false;
            this.txt_CY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_CY.Size = new System.Drawing.Size(150, 31);
            this.txt_CY.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_CY.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_CY.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CY.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_CY.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_CY.SkinTxt.Multiline = true;
            this.txt_CY.SkinTxt.Name = "BaseText";
            this.txt_CY.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_CY.SkinTxt.TabIndex = 0;
            this.txt_CY.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CY.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_CY.SkinTxt.WaterText = "";
            this.txt_CY.TabIndex = 83;
            this.txt_CY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CY.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_CY.WaterText = "";
            this.txt_CY.WordWrap = true;
            // 
            // txt_CX
            // 
            this.txt_CX.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_CX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_CX.DownBack = null;
            this.txt_CX.Icon = null;
            this.txt_CX.IconIsButton = false;
            this.txt_CX.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_CX.IsPasswordChat = '\0';
            this.txt_CX.IsSystemPasswordChar = false;
            this.txt_CX.Lines = new string[0];
            this.txt_CX.Location = new System.Drawing.Point(56, 231);
            this.txt_CX.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CX.MaxLength = 32767;
            this.txt_CX.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_CX.MouseBack = null;
            this.txt_CX.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_CX.Multiline = true;
            this.txt_CX.Name = "txt_CX";
            this.txt_CX.NormlBack = null;
            this.txt_CX.Padding = new System.Windows.Forms.Padding(5);
            this.txt_CX.ReadOnly = false;
            this.txt_CX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_CX.Size = new System.Drawing.Size(150, 31);
            this.txt_CX.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_CX.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_CX.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CX.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_CX.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_CX.SkinTxt.Multiline = true;
            this.txt_CX.SkinTxt.Name = "BaseText";
            this.txt_CX.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_CX.SkinTxt.TabIndex = 0;
            this.txt_CX.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CX.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_CX.SkinTxt.WaterText = "";
            this.txt_CX.TabIndex = 82;
            this.txt_CX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CX.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_CX.WaterText = "";
            this.txt_CX.WordWrap = true;
            // 
            // txt_BY
            // 
            this.txt_BY.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_BY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_BY.DownBack = null;
            this.txt_BY.Icon = null;
            this.txt_BY.IconIsButton = false;
            this.txt_BY.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_BY.IsPasswordChat = '\0';
            this.txt_BY.IsSystemPasswordChar = false;
            this.txt_BY.Lines = new string[0];
            this.txt_BY.Location = new System.Drawing.Point(234, 200);
            this.txt_BY.Margin = new System.Windows.Forms.Padding(0);
            this.txt_BY.MaxLength = 32767;
            this.txt_BY.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_BY.MouseBack = null;
            this.txt_BY.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_BY.Multiline = true;
            this.txt_BY.Name = "txt_BY";
            this.txt_BY.NormlBack = null;
            this.txt_BY.Padding = new System.Windows.Forms.Padding(5);
            this.txt_BY.ReadOnly = false;
            this.txt_BY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_BY.Size = new System.Drawing.Size(150, 31);
            this.txt_BY.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_BY.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_BY.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_BY.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_BY.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_BY.SkinTxt.Multiline = true;
            this.txt_BY.SkinTxt.Name = "BaseText";
            this.txt_BY.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_BY.SkinTxt.TabIndex = 0;
            this.txt_BY.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_BY.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_BY.SkinTxt.WaterText = "";
            this.txt_BY.TabIndex = 81;
            this.txt_BY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_BY.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_BY.WaterText = "";
            this.txt_BY.WordWrap = true;
            // 
            // txt_BX
            // 
            this.txt_BX.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_BX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_BX.DownBack = null;
            this.txt_BX.Icon = null;
            this.txt_BX.IconIsButton = false;
            this.txt_BX.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_BX.IsPasswordChat = '\0';
            this.txt_BX.IsSystemPasswordChar = false;
            this.txt_BX.Lines = new string[0];
            this.txt_BX.Location = new System.Drawing.Point(56, 200);
            this.txt_BX.Margin = new System.Windows.Forms.Padding(0);
            this.txt_BX.MaxLength = 32767;
            this.txt_BX.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_BX.MouseBack = null;
            this.txt_BX.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_BX.Multiline = true;
            this.txt_BX.Name = "txt_BX";
            this.txt_BX.NormlBack = null;
            this.txt_BX.Padding = new System.Windows.Forms.Padding(5);
            this.txt_BX.ReadOnly = false;
            this.txt_BX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_BX.Size = new System.Drawing.Size(150, 31);
            this.txt_BX.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_BX.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_BX.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_BX.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_BX.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_BX.SkinTxt.Multiline = true;
            this.txt_BX.SkinTxt.Name = "BaseText";
            this.txt_BX.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_BX.SkinTxt.TabIndex = 0;
            this.txt_BX.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_BX.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_BX.SkinTxt.WaterText = "";
            this.txt_BX.TabIndex = 80;
            this.txt_BX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_BX.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_BX.WaterText = "";
            this.txt_BX.WordWrap = true;
            // 
            // txt_AY
            // 
            this.txt_AY.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_AY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_AY.DownBack = null;
            this.txt_AY.Icon = null;
            this.txt_AY.IconIsButton = false;
            this.txt_AY.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_AY.IsPasswordChat = '\0';
            this.txt_AY.IsSystemPasswordChar = false;
            this.txt_AY.Lines = new string[0];
            this.txt_AY.Location = new System.Drawing.Point(234, 169);
            this.txt_AY.Margin = new System.Windows.Forms.Padding(0);
            this.txt_AY.MaxLength = 32767;
            this.txt_AY.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_AY.MouseBack = null;
            this.txt_AY.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_AY.Multiline = true;
            this.txt_AY.Name = "txt_AY";
            this.txt_AY.NormlBack = null;
            this.txt_AY.Padding = new System.Windows.Forms.Padding(5);
            this.txt_AY.ReadOnly = false;
            this.txt_AY.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_AY.Size = new System.Drawing.Size(150, 31);
            this.txt_AY.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_AY.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_AY.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_AY.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_AY.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_AY.SkinTxt.Multiline = true;
            this.txt_AY.SkinTxt.Name = "BaseText";
            this.txt_AY.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_AY.SkinTxt.TabIndex = 0;
            this.txt_AY.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_AY.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_AY.SkinTxt.WaterText = "";
            this.txt_AY.TabIndex = 79;
            this.txt_AY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_AY.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_AY.WaterText = "";
            this.txt_AY.WordWrap = true;
            // 
            // txt_AX
            // 
            this.txt_AX.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_AX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_AX.DownBack = null;
            this.txt_AX.Icon = null;
            this.txt_AX.IconIsButton = false;
            this.txt_AX.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_AX.IsPasswordChat = '\0';
            this.txt_AX.IsSystemPasswordChar = false;
            this.txt_AX.Lines = new string[0];
            this.txt_AX.Location = new System.Drawing.Point(56, 169);
            this.txt_AX.Margin = new System.Windows.Forms.Padding(0);
            this.txt_AX.MaxLength = 32767;
            this.txt_AX.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_AX.MouseBack = null;
            this.txt_AX.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_AX.Multiline = true;
            this.txt_AX.Name = "txt_AX";
            this.txt_AX.NormlBack = null;
            this.txt_AX.Padding = new System.Windows.Forms.Padding(5);
            this.txt_AX.ReadOnly = false;
            this.txt_AX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_AX.Size = new System.Drawing.Size(150, 31);
            this.txt_AX.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_AX.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_AX.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_AX.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_AX.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_AX.SkinTxt.Multiline = true;
            this.txt_AX.SkinTxt.Name = "BaseText";
            this.txt_AX.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_AX.SkinTxt.TabIndex = 0;
            this.txt_AX.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_AX.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_AX.SkinTxt.WaterText = "";
            this.txt_AX.TabIndex = 78;
            this.txt_AX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_AX.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_AX.WaterText = "";
            this.txt_AX.WordWrap = true;
            // 
            // txt_Heartbeat
            // 
            this.txt_Heartbeat.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_Heartbeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Heartbeat.DownBack = null;
            this.txt_Heartbeat.Icon = null;
            this.txt_Heartbeat.IconIsButton = false;
            this.txt_Heartbeat.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Heartbeat.IsPasswordChat = '\0';
            this.txt_Heartbeat.IsSystemPasswordChar = false;
            this.txt_Heartbeat.Lines = new string[0];
            this.txt_Heartbeat.Location = new System.Drawing.Point(234, 116);
            this.txt_Heartbeat.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Heartbeat.MaxLength = 32767;
            this.txt_Heartbeat.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Heartbeat.MouseBack = null;
            this.txt_Heartbeat.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Heartbeat.Multiline = true;
            this.txt_Heartbeat.Name = "txt_Heartbeat";
            this.txt_Heartbeat.NormlBack = null;
            this.txt_Heartbeat.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Heartbeat.ReadOnly = false;
            this.txt_Heartbeat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Heartbeat.Size = new System.Drawing.Size(150, 31);
            this.txt_Heartbeat.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Heartbeat.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Heartbeat.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Heartbeat.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_Heartbeat.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Heartbeat.SkinTxt.Multiline = true;
            this.txt_Heartbeat.SkinTxt.Name = "BaseText";
            this.txt_Heartbeat.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_Heartbeat.SkinTxt.TabIndex = 0;
            this.txt_Heartbeat.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Heartbeat.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Heartbeat.SkinTxt.WaterText = "";
            this.txt_Heartbeat.TabIndex = 77;
            this.txt_Heartbeat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Heartbeat.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Heartbeat.WaterText = "";
            this.txt_Heartbeat.WordWrap = true;
            // 
            // txt_Radar
            // 
            this.txt_Radar.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_Radar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Radar.DownBack = null;
            this.txt_Radar.Icon = null;
            this.txt_Radar.IconIsButton = false;
            this.txt_Radar.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Radar.IsPasswordChat = '\0';
            this.txt_Radar.IsSystemPasswordChar = false;
            this.txt_Radar.Lines = new string[0];
            this.txt_Radar.Location = new System.Drawing.Point(56, 116);
            this.txt_Radar.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Radar.MaxLength = 32767;
            this.txt_Radar.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Radar.MouseBack = null;
            this.txt_Radar.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Radar.Multiline = true;
            this.txt_Radar.Name = "txt_Radar";
            this.txt_Radar.NormlBack = null;
            this.txt_Radar.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Radar.ReadOnly = false;
            this.txt_Radar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Radar.Size = new System.Drawing.Size(150, 31);
            this.txt_Radar.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Radar.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Radar.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Radar.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_Radar.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Radar.SkinTxt.Multiline = true;
            this.txt_Radar.SkinTxt.Name = "BaseText";
            this.txt_Radar.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_Radar.SkinTxt.TabIndex = 0;
            this.txt_Radar.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Radar.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Radar.SkinTxt.WaterText = "";
            this.txt_Radar.TabIndex = 76;
            this.txt_Radar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Radar.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Radar.WaterText = "";
            this.txt_Radar.WordWrap = true;
            // 
            // txt_Buzzer
            // 
            this.txt_Buzzer.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_Buzzer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Buzzer.DownBack = null;
            this.txt_Buzzer.Icon = null;
            this.txt_Buzzer.IconIsButton = false;
            this.txt_Buzzer.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Buzzer.IsPasswordChat = '\0';
            this.txt_Buzzer.IsSystemPasswordChar = false;
            this.txt_Buzzer.Lines = new string[0];
            this.txt_Buzzer.Location = new System.Drawing.Point(234, 85);
            this.txt_Buzzer.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Buzzer.MaxLength = 32767;
            this.txt_Buzzer.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Buzzer.MouseBack = null;
            this.txt_Buzzer.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Buzzer.Multiline = true;
            this.txt_Buzzer.Name = "txt_Buzzer";
            this.txt_Buzzer.NormlBack = null;
            this.txt_Buzzer.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Buzzer.ReadOnly = false;
            this.txt_Buzzer.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Buzzer.Size = new System.Drawing.Size(150, 31);
            this.txt_Buzzer.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Buzzer.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Buzzer.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Buzzer.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_Buzzer.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Buzzer.SkinTxt.Multiline = true;
            this.txt_Buzzer.SkinTxt.Name = "BaseText";
            this.txt_Buzzer.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_Buzzer.SkinTxt.TabIndex = 0;
            this.txt_Buzzer.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Buzzer.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Buzzer.SkinTxt.WaterText = "";
            this.txt_Buzzer.TabIndex = 75;
            this.txt_Buzzer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Buzzer.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Buzzer.WaterText = "";
            this.txt_Buzzer.WordWrap = true;
            // 
            // txt_FPGA
            // 
            this.txt_FPGA.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_FPGA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_FPGA.DownBack = null;
            this.txt_FPGA.Icon = null;
            this.txt_FPGA.IconIsButton = false;
            this.txt_FPGA.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_FPGA.IsPasswordChat = '\0';
            this.txt_FPGA.IsSystemPasswordChar = false;
            this.txt_FPGA.Lines = new string[0];
            this.txt_FPGA.Location = new System.Drawing.Point(56, 85);
            this.txt_FPGA.Margin = new System.Windows.Forms.Padding(0);
            this.txt_FPGA.MaxLength = 32767;
            this.txt_FPGA.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_FPGA.MouseBack = null;
            this.txt_FPGA.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_FPGA.Multiline = true;
            this.txt_FPGA.Name = "txt_FPGA";
            this.txt_FPGA.NormlBack = null;
            this.txt_FPGA.Padding = new System.Windows.Forms.Padding(5);
            this.txt_FPGA.ReadOnly = false;
            this.txt_FPGA.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_FPGA.Size = new System.Drawing.Size(150, 31);
            this.txt_FPGA.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_FPGA.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_FPGA.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_FPGA.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_FPGA.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_FPGA.SkinTxt.Multiline = true;
            this.txt_FPGA.SkinTxt.Name = "BaseText";
            this.txt_FPGA.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_FPGA.SkinTxt.TabIndex = 0;
            this.txt_FPGA.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_FPGA.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_FPGA.SkinTxt.WaterText = "FPGA";
            this.txt_FPGA.TabIndex = 74;
            this.txt_FPGA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_FPGA.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_FPGA.WaterText = "FPGA";
            this.txt_FPGA.WordWrap = true;
            // 
            // txt_Algorithm
            // 
            this.txt_Algorithm.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_Algorithm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Algorithm.DownBack = null;
            this.txt_Algorithm.Icon = null;
            this.txt_Algorithm.IconIsButton = false;
            this.txt_Algorithm.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Algorithm.IsPasswordChat = '\0';
            this.txt_Algorithm.IsSystemPasswordChar = false;
            this.txt_Algorithm.Lines = new string[0];
            this.txt_Algorithm.Location = new System.Drawing.Point(234, 54);
            this.txt_Algorithm.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Algorithm.MaxLength = 32767;
            this.txt_Algorithm.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Algorithm.MouseBack = null;
            this.txt_Algorithm.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Algorithm.Multiline = true;
            this.txt_Algorithm.Name = "txt_Algorithm";
            this.txt_Algorithm.NormlBack = null;
            this.txt_Algorithm.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Algorithm.ReadOnly = false;
            this.txt_Algorithm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Algorithm.Size = new System.Drawing.Size(150, 31);
            this.txt_Algorithm.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Algorithm.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Algorithm.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Algorithm.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_Algorithm.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Algorithm.SkinTxt.Multiline = true;
            this.txt_Algorithm.SkinTxt.Name = "BaseText";
            this.txt_Algorithm.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_Algorithm.SkinTxt.TabIndex = 0;
            this.txt_Algorithm.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Algorithm.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Algorithm.SkinTxt.WaterText = "";
            this.txt_Algorithm.TabIndex = 73;
            this.txt_Algorithm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Algorithm.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Algorithm.WaterText = "";
            this.txt_Algorithm.WordWrap = true;
            // 
            // ts_Down
            // 
            this.ts_Down.AutoSize = true;
            this.ts_Down.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ts_Down.ForeColor = System.Drawing.Color.White;
            this.ts_Down.Location = new System.Drawing.Point(32, 149);
            this.ts_Down.Name = "ts_Down";
            this.ts_Down.Size = new System.Drawing.Size(52, 16);
            this.ts_Down.TabIndex = 72;
            this.ts_Down.Text = "探测范围";
            // 
            // but_Application
            // 
            this.but_Application.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Application.DownBack = null;
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Application.InnerBorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.IsDrawBorder = false;
            this.but_Application.IsDrawGlass = false;
            this.but_Application.Location = new System.Drawing.Point(234, 315);
            this.but_Application.MouseBack = null;
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Name = "but_Application";
            this.but_Application.NormlBack = null;
            this.but_Application.Size = new System.Drawing.Size(150, 28);
            this.but_Application.TabIndex = 70;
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
            this.panel1.Size = new System.Drawing.Size(437, 31);
            this.panel1.TabIndex = 69;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Size = new System.Drawing.Size(80, 17);
            this.ts_Main.TabIndex = 66;
            this.ts_Main.Text = "安防雷达设置";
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
            this.ts_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(403, 1);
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
            // ts_Close
            // 
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Size = new System.Drawing.Size(32, 24);
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // ts_UP
            // 
            this.ts_UP.AutoSize = true;
            this.ts_UP.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ts_UP.ForeColor = System.Drawing.Color.White;
            this.ts_UP.Location = new System.Drawing.Point(32, 34);
            this.ts_UP.Name = "ts_UP";
            this.ts_UP.Size = new System.Drawing.Size(52, 16);
            this.ts_UP.TabIndex = 56;
            this.ts_UP.Text = "雷达信息";
            // 
            // but_Read
            // 
            this.but_Read.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Read.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Read.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Read.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Read.DownBack = null;
            this.but_Read.DownBaseColor = System.Drawing.Color.Red;
            this.but_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Read.InnerBorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Read.IsDrawBorder = false;
            this.but_Read.IsDrawGlass = false;
            this.but_Read.Location = new System.Drawing.Point(56, 315);
            this.but_Read.MouseBack = null;
            this.but_Read.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Read.Name = "but_Read";
            this.but_Read.NormlBack = null;
            this.but_Read.Size = new System.Drawing.Size(150, 28);
            this.but_Read.TabIndex = 54;
            this.but_Read.Text = "读   取";
            this.but_Read.UseVisualStyleBackColor = false;
            this.but_Read.Click += new System.EventHandler(this.but_Read_Click);
            // 
            // txt_Version
            // 
            this.txt_Version.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_Version.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Version.DownBack = null;
            this.txt_Version.Icon = null;
            this.txt_Version.IconIsButton = false;
            this.txt_Version.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Version.IsPasswordChat = '\0';
            this.txt_Version.IsSystemPasswordChar = false;
            this.txt_Version.Lines = new string[0];
            this.txt_Version.Location = new System.Drawing.Point(56, 54);
            this.txt_Version.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Version.MaxLength = 32767;
            this.txt_Version.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Version.MouseBack = null;
            this.txt_Version.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Version.Multiline = true;
            this.txt_Version.Name = "txt_Version";
            this.txt_Version.NormlBack = null;
            this.txt_Version.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Version.ReadOnly = false;
            this.txt_Version.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Version.Size = new System.Drawing.Size(150, 31);
            this.txt_Version.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Version.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Version.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Version.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_Version.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Version.SkinTxt.Multiline = true;
            this.txt_Version.SkinTxt.Name = "BaseText";
            this.txt_Version.SkinTxt.Size = new System.Drawing.Size(138, 19);
            this.txt_Version.SkinTxt.TabIndex = 0;
            this.txt_Version.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Version.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Version.SkinTxt.WaterText = "";
            this.txt_Version.TabIndex = 13;
            this.txt_Version.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Version.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Version.WaterText = "";
            this.txt_Version.WordWrap = true;
            // 
            // PerimeterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 355);
            this.Controls.Add(this.skinPanel4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PerimeterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SYRAVAN Tools";
            this.Load += new System.EventHandler(this.PerimeterForm_Load);
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private CCWin.SkinControl.SkinPanel skinPanel4;
        private System.Windows.Forms.Label ts_Down;
        private CCWin.SkinControl.SkinButton but_Application;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
        private System.Windows.Forms.Label ts_UP;
        private CCWin.SkinControl.SkinButton but_Read;
        private CCWin.SkinControl.SkinTextBox txt_Version;
        private CCWin.SkinControl.SkinTextBox txt_CY;
        private CCWin.SkinControl.SkinTextBox txt_CX;
        private CCWin.SkinControl.SkinTextBox txt_BY;
        private CCWin.SkinControl.SkinTextBox txt_BX;
        private CCWin.SkinControl.SkinTextBox txt_AY;
        private CCWin.SkinControl.SkinTextBox txt_AX;
        private CCWin.SkinControl.SkinTextBox txt_Heartbeat;
        private CCWin.SkinControl.SkinTextBox txt_Radar;
        private CCWin.SkinControl.SkinTextBox txt_Buzzer;
        private CCWin.SkinControl.SkinTextBox txt_FPGA;
        private CCWin.SkinControl.SkinTextBox txt_Algorithm;
        private CCWin.SkinControl.SkinTextBox txt_DY;
        private CCWin.SkinControl.SkinTextBox txt_DX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
    }
}
