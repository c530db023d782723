namespace TaltaVel
{
    partial class PassWordsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PassWordsForm));
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.txt_TPass = new CCWin.SkinControl.SkinTextBox();
            this.txt_NPass = new CCWin.SkinControl.SkinTextBox();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.txt_CPass = new CCWin.SkinControl.SkinTextBox();
            this.skinPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.txt_TPass);
            this.skinPanel4.Controls.Add(this.txt_NPass);
            this.skinPanel4.Controls.Add(this.but_Application);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Controls.Add(this.txt_CPass);
            this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.DownBack = null;
            this.skinPanel4.Location = new System.Drawing.Point(0, 0);
            this.skinPanel4.MouseBack = null;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.NormlBack = null;
            this.skinPanel4.Size = new System.Drawing.Size(439, 282);
            this.skinPanel4.TabIndex = 61;
            // 
            // txt_TPass
            // 
            this.txt_TPass.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_TPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_TPass.DownBack = null;
            this.txt_TPass.Icon = null;
            this.txt_TPass.IconIsButton = false;
            this.txt_TPass.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_TPass.IsPasswordChat = '*';
            this.txt_TPass.IsSystemPasswordChar = false;
            this.txt_TPass.Lines = new string[0];
            this.txt_TPass.Location = new System.Drawing.Point(116, 168);
            this.txt_TPass.Margin = new System.Windows.Forms.Padding(0);
            this.txt_TPass.MaxLength = 8;
            this.txt_TPass.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_TPass.MouseBack = null;
            this.txt_TPass.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_TPass.Multiline = true;
            this.txt_TPass.Name = "txt_TPass";
            this.txt_TPass.NormlBack = null;
            this.txt_TPass.Padding = new System.Windows.Forms.Padding(5);
            this.txt_TPass.ReadOnly = false;
            this.txt_TPass.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_TPass.Size = new System.Drawing.Size(216, 31);
            // 
            // 
            // 
            this.txt_TPass.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_TPass.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_TPass.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_TPass.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_TPass.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_TPass.SkinTxt.MaxLength = 8;
            this.txt_TPass.SkinTxt.Multiline = true;
            this.txt_TPass.SkinTxt.Name = "BaseText";
            this.txt_TPass.SkinTxt.PasswordChar = '*';
            this.txt_TPass.SkinTxt.Size = new System.Drawing.Size(204, 19);
            this.txt_TPass.SkinTxt.TabIndex = 0;
            this.txt_TPass.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_TPass.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_TPass.SkinTxt.WaterText = "";
            this.txt_TPass.TabIndex = 72;
            this.txt_TPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_TPass.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_TPass.WaterText = "";
            this.txt_TPass.WordWrap = true;
            // 
            // txt_NPass
            // 
            this.txt_NPass.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_NPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_NPass.DownBack = null;
            this.txt_NPass.Icon = null;
            this.txt_NPass.IconIsButton = false;
            this.txt_NPass.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_NPass.IsPasswordChat = '*';
            this.txt_NPass.IsSystemPasswordChar = false;
            this.txt_NPass.Lines = new string[0];
            this.txt_NPass.Location = new System.Drawing.Point(116, 107);
            this.txt_NPass.Margin = new System.Windows.Forms.Padding(0);
            this.txt_NPass.MaxLength = 8;
            this.txt_NPass.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_NPass.MouseBack = null;
            this.txt_NPass.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_NPass.Multiline = true;
            this.txt_NPass.Name = "txt_NPass";
            this.txt_NPass.NormlBack = null;
            this.txt_NPass.Padding = new System.Windows.Forms.Padding(5);
            this.txt_NPass.ReadOnly = false;
            this.txt_NPass.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_NPass.Size = new System.Drawing.Size(216, 31);
            // 
            // 
            // 
            this.txt_NPass.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_NPass.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_NPass.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_NPass.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_NPass.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_NPass.SkinTxt.MaxLength = 8;
            this.txt_NPass.SkinTxt.Multiline = true;
            this.txt_NPass.SkinTxt.Name = "BaseText";
            this.txt_NPass.SkinTxt.PasswordChar = '*';
            this.txt_NPass.SkinTxt.Size = new System.Drawing.Size(204, 19);
            this.txt_NPass.SkinTxt.TabIndex = 0;
            this.txt_NPass.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_NPass.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_NPass.SkinTxt.WaterText = "";
            this.txt_NPass.TabIndex = 71;
            this.txt_NPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_NPass.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_NPass.WaterText = "";
            this.txt_NPass.WordWrap = true;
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
            this.but_Application.Location = new System.Drawing.Point(116, 232);
            this.but_Application.MouseBack = null;
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Name = "but_Application";
            this.but_Application.NormlBack = null;
            this.but_Application.Size = new System.Drawing.Size(216, 31);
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
            this.ts_Main.Size = new System.Drawing.Size(56, 17);
            this.ts_Main.TabIndex = 66;
            this.ts_Main.Text = "密码修改";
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
            // txt_CPass
            // 
            this.txt_CPass.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_CPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_CPass.DownBack = null;
            this.txt_CPass.Icon = null;
            this.txt_CPass.IconIsButton = false;
            this.txt_CPass.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_CPass.IsPasswordChat = '*';
            this.txt_CPass.IsSystemPasswordChar = false;
            this.txt_CPass.Lines = new string[0];
            this.txt_CPass.Location = new System.Drawing.Point(116, 46);
            this.txt_CPass.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CPass.MaxLength = 8;
            this.txt_CPass.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_CPass.MouseBack = null;
            this.txt_CPass.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_CPass.Multiline = true;
            this.txt_CPass.Name = "txt_CPass";
            this.txt_CPass.NormlBack = null;
            this.txt_CPass.Padding = new System.Windows.Forms.Padding(5);
            this.txt_CPass.ReadOnly = false;
            this.txt_CPass.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_CPass.Size = new System.Drawing.Size(216, 31);
            // 
            // 
            // 
            this.txt_CPass.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_CPass.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_CPass.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CPass.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_CPass.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_CPass.SkinTxt.MaxLength = 8;
            this.txt_CPass.SkinTxt.Multiline = true;
            this.txt_CPass.SkinTxt.Name = "BaseText";
            this.txt_CPass.SkinTxt.PasswordChar = '*';
            this.txt_CPass.SkinTxt.Size = new System.Drawing.Size(204, 19);
            this.txt_CPass.SkinTxt.TabIndex = 0;
            this.txt_CPass.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CPass.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_CPass.SkinTxt.WaterText = "";
            this.txt_CPass.TabIndex = 13;
            this.txt_CPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CPass.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_CPass.WaterText = "";
            this.txt_CPass.WordWrap = true;
            // 
            // PassWordsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 282);
            this.Controls.Add(this.skinPanel4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PassWordsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SYRAVAN Tools";
            this.Load += new System.EventHandler(this.PassWordsForm_Load);
            this.skinPanel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinPanel skinPanel4;
        private CCWin.SkinControl.SkinButton but_Application;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
        private CCWin.SkinControl.SkinTextBox txt_CPass;
        private CCWin.SkinControl.SkinTextBox txt_TPass;
        private CCWin.SkinControl.SkinTextBox txt_NPass;
    }
}
