namespace TaltaVel
{
    partial class SaveSettingsForm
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
            this.chb_TargetData = new CCWin.SkinControl.SkinCheckBox();
            this.lb_FileRoute = new System.Windows.Forms.Label();
            this.txt_FileRoute = new CCWin.SkinControl.SkinTextBox();
            this.but_Browse = new CCWin.SkinControl.SkinButton();
            this.lb_FileSize = new System.Windows.Forms.Label();
            this.txt_FileSize = new CCWin.SkinControl.SkinTextBox();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.skinPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.chb_TargetData);
            this.skinPanel4.Controls.Add(this.lb_FileRoute);
            this.skinPanel4.Controls.Add(this.txt_FileRoute);
            this.skinPanel4.Controls.Add(this.but_Browse);
            this.skinPanel4.Controls.Add(this.lb_FileSize);
            this.skinPanel4.Controls.Add(this.txt_FileSize);
            this.skinPanel4.Controls.Add(this.but_Application);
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
            this.ts_Main.Text = "数据储存";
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
            // chb_TargetData
            // 
            this.chb_TargetData.AutoSize = true;
            this.chb_TargetData.BackColor = System.Drawing.Color.Transparent;
            this.chb_TargetData.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_TargetData.ForeColor = System.Drawing.Color.White;
            this.chb_TargetData.Location = new System.Drawing.Point(30, 50);
            this.chb_TargetData.Name = "chb_TargetData";
            this.chb_TargetData.TabIndex = 1;
            this.chb_TargetData.Text = "保存目标数据";
            this.chb_TargetData.UseVisualStyleBackColor = false;
            // 
            // lb_FileRoute
            // 
            this.lb_FileRoute.AutoSize = true;
            this.lb_FileRoute.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_FileRoute.ForeColor = System.Drawing.Color.White;
            this.lb_FileRoute.Location = new System.Drawing.Point(27, 94);
            this.lb_FileRoute.Name = "lb_FileRoute";
            this.lb_FileRoute.Text = "存储目录：";
            // 
            // txt_FileRoute
            // 
            this.txt_FileRoute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_FileRoute.Location = new System.Drawing.Point(150, 88);
            this.txt_FileRoute.Name = "txt_FileRoute";
            this.txt_FileRoute.Padding = new System.Windows.Forms.Padding(5);
            this.txt_FileRoute.Size = new System.Drawing.Size(216, 31);
            this.txt_FileRoute.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_FileRoute.TabIndex = 2;
            // 
            // but_Browse
            // 
            this.but_Browse.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Browse.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Browse.DownBaseColor = System.Drawing.Color.Red;
            this.but_Browse.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Browse.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Browse.Location = new System.Drawing.Point(372, 88);
            this.but_Browse.Name = "but_Browse";
            this.but_Browse.Size = new System.Drawing.Size(50, 31);
            this.but_Browse.TabIndex = 3;
            this.but_Browse.Text = "浏览";
            this.but_Browse.UseVisualStyleBackColor = false;
            this.but_Browse.Click += new System.EventHandler(this.but_Browse_Click);
            // 
            // lb_FileSize
            // 
            this.lb_FileSize.AutoSize = true;
            this.lb_FileSize.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_FileSize.ForeColor = System.Drawing.Color.White;
            this.lb_FileSize.Location = new System.Drawing.Point(27, 139);
            this.lb_FileSize.Name = "lb_FileSize";
            this.lb_FileSize.Text = "每个文件条数：";
            // 
            // txt_FileSize
            // 
            this.txt_FileSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_FileSize.Location = new System.Drawing.Point(150, 133);
            this.txt_FileSize.Name = "txt_FileSize";
            this.txt_FileSize.Padding = new System.Windows.Forms.Padding(5);
            this.txt_FileSize.Size = new System.Drawing.Size(216, 31);
            this.txt_FileSize.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_FileSize.MaxLength = 8;
            this.txt_FileSize.TabIndex = 4;
            // 
            // but_Application
            // 
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Application.Location = new System.Drawing.Point(150, 190);
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(216, 31);
            this.but_Application.TabIndex = 5;
            this.but_Application.Text = "应   用";
            this.but_Application.UseVisualStyleBackColor = false;
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // SaveSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 245);
            this.Controls.Add(this.skinPanel4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SaveSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SaveSettingsForm";
            this.Load += new System.EventHandler(this.SaveSettingsForm_Load);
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
        private CCWin.SkinControl.SkinCheckBox chb_TargetData;
        private System.Windows.Forms.Label lb_FileRoute;
        private CCWin.SkinControl.SkinTextBox txt_FileRoute;
        private CCWin.SkinControl.SkinButton but_Browse;
        private System.Windows.Forms.Label lb_FileSize;
        private CCWin.SkinControl.SkinTextBox txt_FileSize;
        private CCWin.SkinControl.SkinButton but_Application;
    }
}
