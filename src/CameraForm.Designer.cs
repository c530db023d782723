namespace TaltaVel
{
    partial class CameraForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraForm));
            this.PIC_Video = new System.Windows.Forms.PictureBox();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.l_Min = new CCWin.SkinControl.SkinLabel();
            this.l_Max = new CCWin.SkinControl.SkinLabel();
            this.l_Nor = new CCWin.SkinControl.SkinLabel();
            this.l_Close = new CCWin.SkinControl.SkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Video)).BeginInit();
            this.skinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PIC_Video
            // 
            this.PIC_Video.BackColor = System.Drawing.Color.Black;
            this.PIC_Video.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PIC_Video.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PIC_Video.Location = new System.Drawing.Point(0, 31);
            this.PIC_Video.Name = "PIC_Video";
            this.PIC_Video.Size = new System.Drawing.Size(639, 404);
            this.PIC_Video.TabIndex = 59;
            this.PIC_Video.TabStop = false;
            this.PIC_Video.DoubleClick += new System.EventHandler(this.PIC_Video_DoubleClick);
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.skinPanel2.Controls.Add(this.l_Min);
            this.skinPanel2.Controls.Add(this.l_Max);
            this.skinPanel2.Controls.Add(this.l_Nor);
            this.skinPanel2.Controls.Add(this.l_Close);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new System.Drawing.Point(0, 0);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(639, 31);
            this.skinPanel2.TabIndex = 60;
            // 
            // l_Min
            // 
            this.l_Min.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.l_Min.AutoSize = true;
            this.l_Min.BackColor = System.Drawing.Color.Transparent;
            this.l_Min.BorderColor = System.Drawing.Color.White;
            this.l_Min.Dock = System.Windows.Forms.DockStyle.Right;
            this.l_Min.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_Min.ForeColor = System.Drawing.Color.White;
            this.l_Min.Location = new System.Drawing.Point(545, 0);
            this.l_Min.Name = "l_Min";
            this.l_Min.Size = new System.Drawing.Size(20, 25);
            this.l_Min.TabIndex = 15;
            this.l_Min.Text = "-";
            this.l_Min.Click += new System.EventHandler(this.l_Min_Click);
            // 
            // l_Max
            // 
            this.l_Max.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.l_Max.AutoSize = true;
            this.l_Max.BackColor = System.Drawing.Color.Transparent;
            this.l_Max.BorderColor = System.Drawing.Color.White;
            this.l_Max.Dock = System.Windows.Forms.DockStyle.Right;
            this.l_Max.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_Max.ForeColor = System.Drawing.Color.White;
            this.l_Max.Location = new System.Drawing.Point(565, 0);
            this.l_Max.Name = "l_Max";
            this.l_Max.Size = new System.Drawing.Size(24, 25);
            this.l_Max.TabIndex = 17;
            this.l_Max.Text = "□";
            this.l_Max.Click += new System.EventHandler(this.l_Max_Click);
            // 
            // l_Nor
            // 
            this.l_Nor.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.l_Nor.AutoSize = true;
            this.l_Nor.BackColor = System.Drawing.Color.Transparent;
            this.l_Nor.BorderColor = System.Drawing.Color.White;
            this.l_Nor.Dock = System.Windows.Forms.DockStyle.Right;
            this.l_Nor.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.l_Nor.ForeColor = System.Drawing.Color.White;
            this.l_Nor.Location = new System.Drawing.Point(589, 0);
            this.l_Nor.Name = "l_Nor";
            this.l_Nor.Size = new System.Drawing.Size(24, 21);
            this.l_Nor.TabIndex = 18;
            this.l_Nor.Text = "❐";
            this.l_Nor.Visible = false;
            this.l_Nor.Click += new System.EventHandler(this.l_Nor_Click);
            // 
            // l_Close
            // 
            this.l_Close.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.l_Close.AutoSize = true;
            this.l_Close.BackColor = System.Drawing.Color.Transparent;
            this.l_Close.BorderColor = System.Drawing.Color.White;
            this.l_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.l_Close.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_Close.ForeColor = System.Drawing.Color.White;
            this.l_Close.Location = new System.Drawing.Point(613, 0);
            this.l_Close.Name = "l_Close";
            this.l_Close.Size = new System.Drawing.Size(26, 25);
            this.l_Close.TabIndex = 16;
            this.l_Close.Text = "×";
            this.l_Close.Click += new System.EventHandler(this.l_Close_Click);
            // 
            // CameraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 435);
            this.Controls.Add(this.PIC_Video);
            this.Controls.Add(this.skinPanel2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CameraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CameraForm";
            this.Load += new System.EventHandler(this.CameraForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Video)).EndInit();
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PIC_Video;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private CCWin.SkinControl.SkinLabel l_Min;
        private CCWin.SkinControl.SkinLabel l_Max;
        private CCWin.SkinControl.SkinLabel l_Nor;
        private CCWin.SkinControl.SkinLabel l_Close;

    }
}
