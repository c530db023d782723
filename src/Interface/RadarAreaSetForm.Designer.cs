namespace TaltaVel.Interface
{
    partial class RadarAreaSetForm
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
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.ts_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_AreaId = new System.Windows.Forms.Label();
            this.cmb_AreaId = new System.Windows.Forms.ComboBox();
            this.cb_Activation = new CCWin.SkinControl.SkinCheckBox();
            this.lb_Long = new System.Windows.Forms.Label();
            this.lb_Lat = new System.Windows.Forms.Label();
            this.lb_PointOne = new System.Windows.Forms.Label();
            this.tb_LongOne = new CCWin.SkinControl.SkinTextBox();
            this.tb_LatOne = new CCWin.SkinControl.SkinTextBox();
            this.lb_PointTwo = new System.Windows.Forms.Label();
            this.tb_LongTwo = new CCWin.SkinControl.SkinTextBox();
            this.tb_LatTwo = new CCWin.SkinControl.SkinTextBox();
            this.lb_MaxNum = new System.Windows.Forms.Label();
            this.tb_MaxNum = new CCWin.SkinControl.SkinTextBox();
            this.but_Application = new CCWin.SkinControl.SkinButton();
            this.skinPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel1.Controls.Add(this.lb_AreaId);
            this.skinPanel1.Controls.Add(this.cmb_AreaId);
            this.skinPanel1.Controls.Add(this.cb_Activation);
            this.skinPanel1.Controls.Add(this.lb_Long);
            this.skinPanel1.Controls.Add(this.lb_Lat);
            this.skinPanel1.Controls.Add(this.lb_PointOne);
            this.skinPanel1.Controls.Add(this.tb_LongOne);
            this.skinPanel1.Controls.Add(this.tb_LatOne);
            this.skinPanel1.Controls.Add(this.lb_PointTwo);
            this.skinPanel1.Controls.Add(this.tb_LongTwo);
            this.skinPanel1.Controls.Add(this.tb_LatTwo);
            this.skinPanel1.Controls.Add(this.lb_MaxNum);
            this.skinPanel1.Controls.Add(this.tb_MaxNum);
            this.skinPanel1.Controls.Add(this.but_Application);
            this.skinPanel1.Controls.Add(this.panel1);
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(342, 31);
            this.panel1.TabIndex = 70;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Text = "区域设置";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.BaseItemHover = System.Drawing.Color.FromArgb(18, 18, 18);
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(306, 1);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip1.TabIndex = 64;
            // 
            // ts_Close
            // 
            this.ts_Close.ForeColor = System.Drawing.Color.White;
            this.ts_Close.Name = "ts_Close";
            this.ts_Close.Size = new System.Drawing.Size(32, 24);
            this.ts_Close.Text = "×";
            this.ts_Close.Click += new System.EventHandler(this.ts_Close_Click);
            // 
            // lb_AreaId
            // 
            this.lb_AreaId.AutoSize = true;
            this.lb_AreaId.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_AreaId.ForeColor = System.Drawing.Color.White;
            this.lb_AreaId.Location = new System.Drawing.Point(20, 50);
            this.lb_AreaId.Name = "lb_AreaId";
            this.lb_AreaId.Text = "区域ID";
            // 
            // cmb_AreaId
            // 
            this.cmb_AreaId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_AreaId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_AreaId.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7" });
            this.cmb_AreaId.Location = new System.Drawing.Point(104, 46);
            this.cmb_AreaId.Name = "cmb_AreaId";
            this.cmb_AreaId.SelectedIndex = 1;
            this.cmb_AreaId.Size = new System.Drawing.Size(110, 25);
            this.cmb_AreaId.TabIndex = 1;
            // 
            // cb_Activation
            // 
            this.cb_Activation.BackColor = System.Drawing.Color.Transparent;
            this.cb_Activation.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Activation.ForeColor = System.Drawing.Color.White;
            this.cb_Activation.Location = new System.Drawing.Point(228, 48);
            this.cb_Activation.Name = "cb_Activation";
            this.cb_Activation.Size = new System.Drawing.Size(100, 21);
            this.cb_Activation.TabIndex = 2;
            this.cb_Activation.Text = "激活";
            this.cb_Activation.UseVisualStyleBackColor = false;
            // 
            // lb_Long
            // 
            this.lb_Long.AutoSize = true;
            this.lb_Long.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Long.ForeColor = System.Drawing.Color.White;
            this.lb_Long.Location = new System.Drawing.Point(104, 84);
            this.lb_Long.Name = "lb_Long";
            this.lb_Long.Text = "纵向(m)";
            // 
            // lb_Lat
            // 
            this.lb_Lat.AutoSize = true;
            this.lb_Lat.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_Lat.ForeColor = System.Drawing.Color.White;
            this.lb_Lat.Location = new System.Drawing.Point(224, 84);
            this.lb_Lat.Name = "lb_Lat";
            this.lb_Lat.Text = "横向(m)";
            // 
            // lb_PointOne
            // 
            this.lb_PointOne.AutoSize = true;
            this.lb_PointOne.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_PointOne.ForeColor = System.Drawing.Color.White;
            this.lb_PointOne.Location = new System.Drawing.Point(20, 112);
            this.lb_PointOne.Name = "lb_PointOne";
            this.lb_PointOne.Text = "角点1";
            // 
            // tb_LongOne
            // 
            this.tb_LongOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_LongOne.Location = new System.Drawing.Point(104, 106);
            this.tb_LongOne.Name = "tb_LongOne";
            this.tb_LongOne.Padding = new System.Windows.Forms.Padding(5);
            this.tb_LongOne.Size = new System.Drawing.Size(110, 31);
            this.tb_LongOne.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_LongOne.TabIndex = 3;
            this.tb_LongOne.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_LongOne.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.tb_LongOne.WaterText = "[-500,1138.2]";
            // 
            // tb_LatOne
            // 
            this.tb_LatOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_LatOne.Location = new System.Drawing.Point(224, 106);
            this.tb_LatOne.Name = "tb_LatOne";
            this.tb_LatOne.Padding = new System.Windows.Forms.Padding(5);
            this.tb_LatOne.Size = new System.Drawing.Size(110, 31);
            this.tb_LatOne.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_LatOne.TabIndex = 4;
            this.tb_LatOne.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_LatOne.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.tb_LatOne.WaterText = "[-204.6,204.8]";
            // 
            // lb_PointTwo
            // 
            this.lb_PointTwo.AutoSize = true;
            this.lb_PointTwo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_PointTwo.ForeColor = System.Drawing.Color.White;
            this.lb_PointTwo.Location = new System.Drawing.Point(20, 150);
            this.lb_PointTwo.Name = "lb_PointTwo";
            this.lb_PointTwo.Text = "角点2";
            // 
            // tb_LongTwo
            // 
            this.tb_LongTwo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_LongTwo.Location = new System.Drawing.Point(104, 144);
            this.tb_LongTwo.Name = "tb_LongTwo";
            this.tb_LongTwo.Padding = new System.Windows.Forms.Padding(5);
            this.tb_LongTwo.Size = new System.Drawing.Size(110, 31);
            this.tb_LongTwo.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_LongTwo.TabIndex = 5;
            this.tb_LongTwo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_LongTwo.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.tb_LongTwo.WaterText = "[-500,1138.2]";
            // 
            // tb_LatTwo
            // 
            this.tb_LatTwo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_LatTwo.Location = new System.Drawing.Point(224, 144);
            this.tb_LatTwo.Name = "tb_LatTwo";
            this.tb_LatTwo.Padding = new System.Windows.Forms.Padding(5);
            this.tb_LatTwo.Size = new System.Drawing.Size(110, 31);
            this.tb_LatTwo.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_LatTwo.TabIndex = 6;
            this.tb_LatTwo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_LatTwo.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.tb_LatTwo.WaterText = "[-204.6,204.8]";
            // 
            // lb_MaxNum
            // 
            this.lb_MaxNum.AutoSize = true;
            this.lb_MaxNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lb_MaxNum.ForeColor = System.Drawing.Color.White;
            this.lb_MaxNum.Location = new System.Drawing.Point(20, 188);
            this.lb_MaxNum.Name = "lb_MaxNum";
            this.lb_MaxNum.Text = "输出上限";
            // 
            // tb_MaxNum
            // 
            this.tb_MaxNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_MaxNum.Location = new System.Drawing.Point(104, 182);
            this.tb_MaxNum.Name = "tb_MaxNum";
            this.tb_MaxNum.Padding = new System.Windows.Forms.Padding(5);
            this.tb_MaxNum.Size = new System.Drawing.Size(110, 31);
            this.tb_MaxNum.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_MaxNum.TabIndex = 7;
            this.tb_MaxNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_MaxNum.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.tb_MaxNum.WaterText = "[0,128]";
            // 
            // but_Application
            // 
            this.but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Application.DownBaseColor = System.Drawing.Color.Red;
            this.but_Application.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Application.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Application.Location = new System.Drawing.Point(224, 224);
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(110, 30);
            this.but_Application.TabIndex = 8;
            this.but_Application.Text = "应   用";
            this.but_Application.UseVisualStyleBackColor = false;
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // RadarAreaSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 270);
            this.Controls.Add(this.skinPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RadarAreaSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Radar Area Set";
            this.Load += new System.EventHandler(this.RadarAreaSetForm_Load);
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
        private System.Windows.Forms.Label lb_AreaId;
        private System.Windows.Forms.ComboBox cmb_AreaId;
        private CCWin.SkinControl.SkinCheckBox cb_Activation;
        private System.Windows.Forms.Label lb_Long;
        private System.Windows.Forms.Label lb_Lat;
        private System.Windows.Forms.Label lb_PointOne;
        private CCWin.SkinControl.SkinTextBox tb_LongOne;
        private CCWin.SkinControl.SkinTextBox tb_LatOne;
        private System.Windows.Forms.Label lb_PointTwo;
        private CCWin.SkinControl.SkinTextBox tb_LongTwo;
        private CCWin.SkinControl.SkinTextBox tb_LatTwo;
        private System.Windows.Forms.Label lb_MaxNum;
        private CCWin.SkinControl.SkinTextBox tb_MaxNum;
        private CCWin.SkinControl.SkinButton but_Application;
    }
}
