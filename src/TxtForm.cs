/*
 * Shows a borderless dialog of six checkboxes that choose which target fields are shown, and saves
 * each choice as it changes. On load, the saved true/false values are read from ConfigXML into the
 * boxes. Styling and handler wiring come next, then the localized captions. Each toggle writes
 * "true" or "false" back under its config key. It also writes "Checked" or "UnChecked" into a
 * UserInfo singleton property or a PubClass static field. Because each change is saved at once,
 * both the close item and the apply button only close the form.
 */
using CCWin.SkinControl;
using NanoradarLib;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaltaVel
{
    public class TxtForm : Form
    {
        /// <summary>
        /// Holds designer-created components and is released in Dispose.
        /// </summary>
        private IContainer components = null;

        private Panel panel1;

        private Label ts_Main;

        private SkinMenuStrip skinMenuStrip1;

        private ToolStripMenuItem ts_Close;

        private Panel panel2;

        private SkinCheckBox chb_TYPE;

        private SkinCheckBox chb_Range;

        private SkinCheckBox chb_Velocity;

        private SkinCheckBox chb_Angle;

        private SkinButton but_Application;

        private SkinCheckBox chb_SNR;

        private SkinCheckBox chb_ID;

        public TxtForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ReadType must run before CarriagEvent so that restoring the saved states does not fire
        /// the Angle, Range, Velocity and TYPE handlers, which are attached only afterwards.
        /// </summary>
        private void TxtForm_Load(object sender, EventArgs e)
        {
            ReadType();
            CarriagEvent();
            LoadLanguage();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds an extended window style bit to the creation parameters, which apply when
                // the window handle is created.
                cp.ExStyle |= 33554432;
                return cp;
            }
        }

        /// <summary>
        /// bool.Parse accepts only "true" or "false", ignoring case and surrounding spaces, and
        /// throws FormatException on any other stored text. The S_RANGLE key is spelled as it
        /// stands and must match the key written by chb_Range_CheckedChanged.
        /// </summary>
        private void ReadType()
        {
            chb_Angle.Checked = bool.Parse(ConfigXML.GetKeyString("S_ANGLE", "true"));
            chb_Range.Checked = bool.Parse(ConfigXML.GetKeyString("S_RANGLE", "true"));
            chb_Velocity.Checked = bool.Parse(ConfigXML.GetKeyString("S_VER", "true"));
            chb_TYPE.Checked = bool.Parse(ConfigXML.GetKeyString("S_TYPE", "true"));
            chb_ID.Checked = bool.Parse(ConfigXML.GetKeyString("S_ID", "true"));
            chb_SNR.Checked = bool.Parse(ConfigXML.GetKeyString("S_SNR", "true"));
        }

        /// <summary>
        /// Because the form has no border, panel1 acts as its title bar and the shared PubClass
        /// helpers handle dragging it.
        /// </summary>
        private void CarriagEvent()
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(Controls);
            skinMenuStrip1.ItemHover = panel1.BackColor;
            PubClass.CarriagEvent(panel1);
            // Seeds the shared coordinate with the current position before MouseMove is hooked, so
            // the first mouse move keeps the form where it is.
            PubClass.str_Coordinate = Location;
            panel1.MouseMove += _MouseMove;
            chb_Angle.CheckedChanged += chb_Angle_CheckedChanged;
            chb_Range.CheckedChanged += chb_Range_CheckedChanged;
            chb_Velocity.CheckedChanged += chb_Velocity_CheckedChanged;
            chb_TYPE.CheckedChanged += chb_TYPE_CheckedChanged;
            chb_ID.CheckedChanged += chb_ID_CheckedChanged;
            chb_SNR.CheckedChanged += chb_SNR_CheckedChanged;
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            // Moves the form to whatever position PubClass last stored, so panel1's mouse moves
            // track the shared coordinate.
            Location = PubClass.str_Coordinate;
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoadLanguage()
        {
            Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("TxtForm", "ts_Main");
            // The apply button reuses its caption from the MainlandForm section of the language
            // data.
            but_Application.Text = MultiLanguage.LanguageText("MainlandForm", "but_Application");
        }

        private void but_Application_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chb_Angle_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_Angle.Checked)
            {
                UserInfo.GetInstance().Angle = "Checked";
                ConfigXML.SetKeyValue("S_ANGLE", "true");
            }
            else
            {
                UserInfo.GetInstance().Angle = "UnChecked";
                ConfigXML.SetKeyValue("S_ANGLE", "false");
            }
        }

        private void chb_Range_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_Range.Checked)
            {
                UserInfo.GetInstance().Rang = "Checked";
                ConfigXML.SetKeyValue("S_RANGLE", "true");
            }
            else
            {
                UserInfo.GetInstance().Rang = "UnChecked";
                ConfigXML.SetKeyValue("S_RANGLE", "false");
            }
        }

        private void chb_Velocity_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_Velocity.Checked)
            {
                UserInfo.GetInstance().Ver = "Checked";
                ConfigXML.SetKeyValue("S_VER", "true");
            }
            else
            {
                UserInfo.GetInstance().Ver = "UnChecked";
                ConfigXML.SetKeyValue("S_VER", "false");
            }
        }

        /// <summary>
        /// The TYPE box drives the Rcs property, not a property named for type, while its config
        /// key is S_TYPE.
        /// </summary>
        private void chb_TYPE_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_TYPE.Checked)
            {
                UserInfo.GetInstance().Rcs = "Checked";
                ConfigXML.SetKeyValue("S_TYPE", "true");
            }
            else
            {
                UserInfo.GetInstance().Rcs = "UnChecked";
                ConfigXML.SetKeyValue("S_TYPE", "false");
            }
        }

        /// <summary>
        /// The ID and SNR settings go to PubClass static fields rather than to UserInfo.
        /// </summary>
        private void chb_ID_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_ID.Checked)
            {
                PubClass.b_Target_ID = "Checked";
                ConfigXML.SetKeyValue("S_ID", "true");
            }
            else
            {
                PubClass.b_Target_ID = "UnChecked";
                ConfigXML.SetKeyValue("S_ID", "false");
            }
        }

        private void chb_SNR_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_SNR.Checked)
            {
                PubClass.b_Target_SNR = "Checked";
                ConfigXML.SetKeyValue("S_SNR", "true");
            }
            else
            {
                PubClass.b_Target_SNR = "UnChecked";
                ConfigXML.SetKeyValue("S_SNR", "false");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets every checkbox to Checked by default. On load, ReadType overwrites these defaults
        /// with the saved values.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TxtForm));
            panel1 = new Panel();
            ts_Main = new Label();
            skinMenuStrip1 = new SkinMenuStrip();
            ts_Close = new ToolStripMenuItem();
            panel2 = new Panel();
            chb_TYPE = new SkinCheckBox();
            chb_Range = new SkinCheckBox();
            chb_Velocity = new SkinCheckBox();
            chb_Angle = new SkinCheckBox();
            but_Application = new SkinButton();
            chb_SNR = new SkinCheckBox();
            chb_ID = new SkinCheckBox();
            panel1.SuspendLayout();
            skinMenuStrip1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            panel1.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(ts_Main);
            panel1.Controls.Add(skinMenuStrip1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(413, 27);
            panel1.TabIndex = 69;
            ts_Main.AutoSize = true;
            ts_Main.Font = new System.Drawing.Font("微软雅黑", 9f);
            ts_Main.ForeColor = System.Drawing.Color.White;
            ts_Main.Location = new System.Drawing.Point(3, 7);
            ts_Main.Name = "ts_Main";
            ts_Main.Size = new System.Drawing.Size(81, 17);
            ts_Main.TabIndex = 66;
            ts_Main.Text = "Data Display";
            skinMenuStrip1.Arrow = System.Drawing.Color.FromArgb(29, 29, 29);
            skinMenuStrip1.Back = System.Drawing.SystemColors.Control;
            skinMenuStrip1.BackRadius = 4;
            skinMenuStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            skinMenuStrip1.BaseFore = System.Drawing.Color.White;
            skinMenuStrip1.BaseForeAnamorphosis = false;
            skinMenuStrip1.BaseForeAnamorphosisBorder = 4;
            skinMenuStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            skinMenuStrip1.BaseHoverFore = System.Drawing.Color.White;
            skinMenuStrip1.BaseItemAnamorphosis = true;
            skinMenuStrip1.BaseItemBorder = System.Drawing.Color.FromArgb(29, 29, 29);
            skinMenuStrip1.BaseItemBorderShow = true;
            skinMenuStrip1.BaseItemDown = (System.Drawing.Image)resources.GetObject("skinMenuStrip1.BaseItemDown");
            skinMenuStrip1.BaseItemHover = System.Drawing.Color.FromArgb(18, 18, 18);
            skinMenuStrip1.BaseItemMouse = (System.Drawing.Image)resources.GetObject("skinMenuStrip1.BaseItemMouse");
            skinMenuStrip1.BaseItemPressed = System.Drawing.Color.White;
            skinMenuStrip1.BaseItemRadius = 4;
            skinMenuStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            skinMenuStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(29, 29, 29);
            skinMenuStrip1.Dock = DockStyle.None;
            skinMenuStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(29, 29, 29);
            skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            skinMenuStrip1.Fore = System.Drawing.Color.White;
            skinMenuStrip1.GripMargin = new Padding(0, 2, 0, 2);
            skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            skinMenuStrip1.ItemAnamorphosis = true;
            skinMenuStrip1.ItemBorder = System.Drawing.Color.FromArgb(18, 18, 18);
            skinMenuStrip1.ItemBorderShow = true;
            skinMenuStrip1.ItemHover = System.Drawing.Color.Transparent;
            skinMenuStrip1.ItemPressed = System.Drawing.Color.Transparent;
            skinMenuStrip1.ItemRadius = 4;
            skinMenuStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            skinMenuStrip1.Items.AddRange(new ToolStripItem[1] { ts_Close });
            skinMenuStrip1.Location = new System.Drawing.Point(379, 0);
            skinMenuStrip1.Name = "skinMenuStrip1";
            skinMenuStrip1.Padding = new Padding(1, 1, 0, 1);
            skinMenuStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            skinMenuStrip1.SkinAllColor = true;
            skinMenuStrip1.TabIndex = 64;
            skinMenuStrip1.Text = "skinMenuStrip1";
            skinMenuStrip1.TitleAnamorphosis = true;
            skinMenuStrip1.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            skinMenuStrip1.TitleRadius = 4;
            skinMenuStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            ts_Close.ForeColor = System.Drawing.Color.White;
            ts_Close.Name = "ts_Close";
            ts_Close.Size = new System.Drawing.Size(32, 24);
            ts_Close.Text = "×";
            ts_Close.Click += ts_Close_Click;
            panel2.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(chb_SNR);
            panel2.Controls.Add(chb_ID);
            panel2.Controls.Add(chb_TYPE);
            panel2.Controls.Add(chb_Range);
            panel2.Controls.Add(chb_Velocity);
            panel2.Controls.Add(chb_Angle);
            panel2.Controls.Add(but_Application);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 27);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(413, 227);
            panel2.TabIndex = 70;
            chb_TYPE.AutoSize = true;
            chb_TYPE.BackColor = System.Drawing.Color.Transparent;
            chb_TYPE.Checked = true;
            chb_TYPE.CheckState = CheckState.Checked;
            chb_TYPE.ControlState = CCWin.SkinClass.ControlState.Normal;
            chb_TYPE.DownBack = null;
            chb_TYPE.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            chb_TYPE.ForeColor = System.Drawing.Color.White;
            chb_TYPE.LightEffect = false;
            chb_TYPE.LightEffectBack = System.Drawing.Color.FromArgb(153, 153, 153);
            chb_TYPE.Location = new System.Drawing.Point(57, 86);
            chb_TYPE.MouseBack = null;
            chb_TYPE.Name = "chb_TYPE";
            chb_TYPE.NormlBack = null;
            chb_TYPE.SelectedDownBack = null;
            chb_TYPE.SelectedMouseBack = null;
            chb_TYPE.SelectedNormlBack = null;
            chb_TYPE.Size = new System.Drawing.Size(97, 21);
            chb_TYPE.TabIndex = 79;
            chb_TYPE.Text = "Target Type";
            chb_TYPE.UseVisualStyleBackColor = false;
            chb_Range.AutoSize = true;
            chb_Range.BackColor = System.Drawing.Color.Transparent;
            chb_Range.Checked = true;
            chb_Range.CheckState = CheckState.Checked;
            chb_Range.ControlState = CCWin.SkinClass.ControlState.Normal;
            chb_Range.DownBack = null;
            chb_Range.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            chb_Range.ForeColor = System.Drawing.Color.White;
            chb_Range.LightEffect = false;
            chb_Range.LightEffectBack = System.Drawing.Color.FromArgb(153, 153, 153);
            chb_Range.Location = new System.Drawing.Point(264, 86);
            chb_Range.MouseBack = null;
            chb_Range.Name = "chb_Range";
            chb_Range.NormlBack = null;
            chb_Range.SelectedDownBack = null;
            chb_Range.SelectedMouseBack = null;
            chb_Range.SelectedNormlBack = null;
            chb_Range.Size = new System.Drawing.Size(106, 21);
            chb_Range.TabIndex = 78;
            chb_Range.Text = "Target Range";
            chb_Range.UseVisualStyleBackColor = false;
            chb_Velocity.AutoSize = true;
            chb_Velocity.BackColor = System.Drawing.Color.Transparent;
            chb_Velocity.Checked = true;
            chb_Velocity.CheckState = CheckState.Checked;
            chb_Velocity.ControlState = CCWin.SkinClass.ControlState.Normal;
            chb_Velocity.DownBack = null;
            chb_Velocity.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            chb_Velocity.ForeColor = System.Drawing.Color.White;
            chb_Velocity.LightEffect = false;
            chb_Velocity.LightEffectBack = System.Drawing.Color.FromArgb(153, 153, 153);
            chb_Velocity.Location = new System.Drawing.Point(264, 35);
            chb_Velocity.MouseBack = null;
            chb_Velocity.Name = "chb_Velocity";
            chb_Velocity.NormlBack = null;
            chb_Velocity.SelectedDownBack = null;
            chb_Velocity.SelectedMouseBack = null;
            chb_Velocity.SelectedNormlBack = null;
            chb_Velocity.Size = new System.Drawing.Size(114, 21);
            chb_Velocity.TabIndex = 77;
            chb_Velocity.Text = "Target Velocity";
            chb_Velocity.UseVisualStyleBackColor = false;
            chb_Angle.AutoSize = true;
            chb_Angle.BackColor = System.Drawing.Color.Transparent;
            chb_Angle.Checked = true;
            chb_Angle.CheckState = CheckState.Checked;
            chb_Angle.ControlState = CCWin.SkinClass.ControlState.Normal;
            chb_Angle.DownBack = null;
            chb_Angle.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            chb_Angle.ForeColor = System.Drawing.Color.White;
            chb_Angle.LightEffect = false;
            chb_Angle.LightEffectBack = System.Drawing.Color.FromArgb(153, 153, 153);
            chb_Angle.Location = new System.Drawing.Point(57, 35);
            chb_Angle.MouseBack = null;
            chb_Angle.Name = "chb_Angle";
            chb_Angle.NormlBack = null;
            chb_Angle.SelectedDownBack = null;
            chb_Angle.SelectedMouseBack = null;
            chb_Angle.SelectedNormlBack = null;
            chb_Angle.Size = new System.Drawing.Size(102, 21);
            chb_Angle.TabIndex = 76;
            chb_Angle.Text = "Target Angle";
            chb_Angle.UseVisualStyleBackColor = false;
            but_Application.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            but_Application.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            but_Application.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            but_Application.ControlState = CCWin.SkinClass.ControlState.Normal;
            but_Application.DownBack = null;
            but_Application.DownBaseColor = System.Drawing.Color.Red;
            but_Application.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            but_Application.InnerBorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            but_Application.IsDrawBorder = false;
            but_Application.IsDrawGlass = false;
            but_Application.Location = new System.Drawing.Point(160, 180);
            but_Application.MouseBack = null;
            but_Application.MouseBaseColor = System.Drawing.Color.Red;
            but_Application.Name = "but_Application";
            but_Application.NormlBack = null;
            but_Application.Size = new System.Drawing.Size(100, 30);
            but_Application.TabIndex = 75;
            but_Application.Text = "应   用";
            but_Application.UseVisualStyleBackColor = false;
            but_Application.Click += but_Application_Click;
            chb_SNR.AutoSize = true;
            chb_SNR.BackColor = System.Drawing.Color.Transparent;
            chb_SNR.Checked = true;
            chb_SNR.CheckState = CheckState.Checked;
            chb_SNR.ControlState = CCWin.SkinClass.ControlState.Normal;
            chb_SNR.DownBack = null;
            chb_SNR.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            chb_SNR.ForeColor = System.Drawing.Color.White;
            chb_SNR.LightEffect = false;
            chb_SNR.LightEffectBack = System.Drawing.Color.FromArgb(153, 153, 153);
            chb_SNR.Location = new System.Drawing.Point(264, 137);
            chb_SNR.MouseBack = null;
            chb_SNR.Name = "chb_SNR";
            chb_SNR.NormlBack = null;
            chb_SNR.SelectedDownBack = null;
            chb_SNR.SelectedMouseBack = null;
            chb_SNR.SelectedNormlBack = null;
            chb_SNR.Size = new System.Drawing.Size(94, 21);
            chb_SNR.TabIndex = 81;
            chb_SNR.Text = "Target SNR";
            chb_SNR.UseVisualStyleBackColor = false;
            chb_SNR.CheckedChanged += chb_SNR_CheckedChanged;
            chb_ID.AutoSize = true;
            chb_ID.BackColor = System.Drawing.Color.Transparent;
            chb_ID.Checked = true;
            chb_ID.CheckState = CheckState.Checked;
            chb_ID.ControlState = CCWin.SkinClass.ControlState.Normal;
            chb_ID.DownBack = null;
            chb_ID.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            chb_ID.ForeColor = System.Drawing.Color.White;
            chb_ID.LightEffect = false;
            chb_ID.LightEffectBack = System.Drawing.Color.FromArgb(153, 153, 153);
            chb_ID.Location = new System.Drawing.Point(57, 137);
            chb_ID.MouseBack = null;
            chb_ID.Name = "chb_ID";
            chb_ID.NormlBack = null;
            chb_ID.SelectedDownBack = null;
            chb_ID.SelectedMouseBack = null;
            chb_ID.SelectedNormlBack = null;
            chb_ID.Size = new System.Drawing.Size(82, 21);
            chb_ID.TabIndex = 80;
            chb_ID.Text = "Target ID";
            chb_ID.UseVisualStyleBackColor = false;
            chb_ID.CheckedChanged += chb_ID_CheckedChanged;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(413, 254);
            Controls.Add(panel2);
            Controls.Add(panel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.Name = "TxtForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            Text = "TxtForm";
            base.Load += TxtForm_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            skinMenuStrip1.ResumeLayout(false);
            skinMenuStrip1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
