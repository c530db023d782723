namespace TaltaVel
{
    partial class FirmwareForm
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
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_SerialNum = new System.Windows.Forms.Label();
            this.cb_SerialNum = new System.Windows.Forms.ComboBox();
            this.lb_Bate = new System.Windows.Forms.Label();
            this.cb_Bate = new System.Windows.Forms.ComboBox();
            this.lb_File = new System.Windows.Forms.Label();
            this.txt_File = new CCWin.SkinControl.SkinTextBox();
            this.but_Browse = new CCWin.SkinControl.SkinButton();
            this.but_Upgrade = new CCWin.SkinControl.SkinButton();
            this.skinPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.lb_SerialNum);
            this.skinPanel4.Controls.Add(this.cb_SerialNum);
            this.skinPanel4.Controls.Add(this.lb_Bate);
            this.skinPanel4.Controls.Add(this.cb_Bate);
            this.skinPanel4.Controls.Add(this.lb_File);
            this.skinPanel4.Controls.Add(this.txt_File);
            this.skinPanel4.Controls.Add(this.but_Browse);
            this.skinPanel4.Controls.Add(this.but_Upgrade);
            this.skinPanel4.Controls.Add(this.panel1);
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.TabIndex = 61;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.ts_Main.Text = "雷达升级";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.BaseItemHover = System.Drawing.Color.FromArgb(18, 18, 18);
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(403, 1);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip1.TabIndex = 64;
            // 
            // ts_Close
            // 
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Size = new System.Drawing.Size(32, 24);
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // lb_SerialNum
            // 
            this.lb_SerialNum.AutoSize = true;
            this.lb_SerialNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_SerialNum.ForeColor = System.Drawing.Color.White;
            this.lb_SerialNum.Location = new System.Drawing.Point(27, 54);
            this.lb_SerialNum.Name = "lb_SerialNum";
            this.lb_SerialNum.Text = "串口号：";
            // 
            // cb_SerialNum
            // 
            this.cb_SerialNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_SerialNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_SerialNum.Location = new System.Drawing.Point(150, 50);
            this.cb_SerialNum.Name = "cb_SerialNum";
            this.cb_SerialNum.Size = new System.Drawing.Size(216, 25);
            this.cb_SerialNum.TabIndex = 1;
            // 
            // lb_Bate
            // 
            this.lb_Bate.AutoSize = true;
            this.lb_Bate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Bate.ForeColor = System.Drawing.Color.White;
            this.lb_Bate.Location = new System.Drawing.Point(27, 94);
            this.lb_Bate.Name = "lb_Bate";
            this.lb_Bate.Text = "波特率：";
            // 
            // cb_Bate
            // 
            this.cb_Bate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Bate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Bate.Location = new System.Drawing.Point(150, 90);
            this.cb_Bate.Name = "cb_Bate";
            this.cb_Bate.Size = new System.Drawing.Size(216, 25);
            this.cb_Bate.TabIndex = 2;
            // 
            // lb_File
            // 
            this.lb_File.AutoSize = true;
            this.lb_File.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_File.ForeColor = System.Drawing.Color.White;
            this.lb_File.Location = new System.Drawing.Point(27, 136);
            this.lb_File.Name = "lb_File";
            this.lb_File.Text = "固件文件：";
            // 
            // txt_File
            // 
            this.txt_File.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_File.Location = new System.Drawing.Point(150, 130);
            this.txt_File.Name = "txt_File";
            this.txt_File.Padding = new System.Windows.Forms.Padding(5);
            this.txt_File.Size = new System.Drawing.Size(216, 31);
            this.txt_File.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_File.TabIndex = 3;
            // 
            // but_Browse
            // 
            this.but_Browse.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Browse.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Browse.DownBaseColor = System.Drawing.Color.Red;
            this.but_Browse.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Browse.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Browse.Location = new System.Drawing.Point(372, 130);
            this.but_Browse.Name = "but_Browse";
            this.but_Browse.Size = new System.Drawing.Size(50, 31);
            this.but_Browse.TabIndex = 4;
            this.but_Browse.Text = "浏览";
            this.but_Browse.UseVisualStyleBackColor = false;
            this.but_Browse.Click += new System.EventHandler(this.but_Browse_Click);
            // 
            // but_Upgrade
            // 
            this.but_Upgrade.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Upgrade.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Upgrade.DownBaseColor = System.Drawing.Color.Red;
            this.but_Upgrade.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Upgrade.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Upgrade.Location = new System.Drawing.Point(150, 186);
            this.but_Upgrade.Name = "but_Upgrade";
            this.but_Upgrade.Size = new System.Drawing.Size(216, 31);
            this.but_Upgrade.TabIndex = 5;
            this.but_Upgrade.Text = "升   级";
            this.but_Upgrade.UseVisualStyleBackColor = false;
            this.but_Upgrade.Click += new System.EventHandler(this.but_Upgrade_Click);
            // 
            // FirmwareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 241);
            this.Controls.Add(this.skinPanel4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FirmwareForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FirmwareForm";
            this.Load += new System.EventHandler(this.FirmwareForm_Load);
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinPanel skinPanel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ts_Close;
        private System.Windows.Forms.Label lb_SerialNum;
        private System.Windows.Forms.ComboBox cb_SerialNum;
        private System.Windows.Forms.Label lb_Bate;
        private System.Windows.Forms.ComboBox cb_Bate;
        private System.Windows.Forms.Label lb_File;
        private CCWin.SkinControl.SkinTextBox txt_File;
        private CCWin.SkinControl.SkinButton but_Browse;
        private CCWin.SkinControl.SkinButton but_Upgrade;
    }
}
