/*
 * A borderless Windows Forms dialog that changes a radar's CAN baud rate. On load it styles the
 * window, applies localized texts and preselects both rate lists from the saved CANBATE index.
 * Apply connects at the old rate, probes for the radar's ID offset, sends the new-rate command, a
 * 0xFF frame and an update-mode command, then saves the new index and disconnects. A failed
 * connection, a missing radar or any exception also closes the CAN connection.
 */
using NanoradarLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TaltaVel.Interface
{
	public class BaudRateForm : Form
	{
		private CCWin.SkinControl.SkinPanel skinPanel4;
		private CCWin.SkinControl.SkinButton but_Application;
		private Panel panel1;
		private Label label1;
		private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
		private ToolStripMenuItem la_Close;
		private ComboBox cmb_BaudRate;
		private Label label2;
		private Label E3;
		private ComboBox cmb_OldBaud;
		private IContainer components = null;

		public BaudRateForm()
		{
			this.InitializeComponent();
			// This is a static setting, so it turns off cross-thread checks for every control in
			// the process.
			Control.CheckForIllegalCrossThreadCalls = false;
		}

		private void BaudRateForm_Load(object sender, EventArgs e)
		{
			this.CarriagEvent();
			this.LoadLanguage();
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams result = base.CreateParams;
				// Adds WS_EX_COMPOSITED (0x02000000) so the window and its children paint
				// double-buffered.
				result.ExStyle |= 33554432;
				return result;
			}
		}

		private void CarriagEvent()
		{
			PubClass.SetLogo(this);
			PubClass.SetPanelColor(base.Controls);
			this.skinMenuStrip1.ItemHover = this.skinPanel4.BackColor;
			PubClass.CarriagEvent(this.panel1);
			// Seeds the shared coordinate with the current position, so _MouseMove keeps the form
			// where it is until something else changes that value.
			PubClass.str_Coordinate = base.Location;
			this.panel1.MouseMove += this._MouseMove;
			// int.Parse throws on a non-numeric stored value. An index above 2 throws when
			// assigned, because each list has three items. The default "0" selects 250Kbps.
			int baudIndex = int.Parse(ConfigXML.GetKeyString("CANBATE", "0"));
			this.cmb_BaudRate.SelectedIndex = baudIndex;
			this.cmb_OldBaud.SelectedIndex = baudIndex;
		}

		public void _MouseMove(object sender, MouseEventArgs e)
		{
			base.Location = PubClass.str_Coordinate;
		}

		private void la_Close_Click(object sender, EventArgs e)
		{
			Can_Functionl.Close();
			base.Close();
		}

		private void LoadLanguage()
		{
			this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
			this.label1.Text = MultiLanguage.LanguageText("BaudRateForm", "label1");
			this.label2.Text = MultiLanguage.LanguageText("BaudRateForm", "label2");
			this.E3.Text = MultiLanguage.LanguageText("BaudRateForm", "E3");
			this.but_Application.Text = MultiLanguage.LanguageText("BaudRateForm", "but_Application");
		}

		/// <summary>
		/// Tries slots 0 to 15. Slot s sends the version request on 512 + 16s and waits through
		/// ReadNO(1500) for a reply on 1024 + 16s. It returns 16s, not s, or -1 if nothing answers.
		/// For slot 2 that is request 544, reply 1056, result 32. This blocks the UI thread for up
		/// to sixteen waits.
		/// </summary>
		private int GetRadarId()
		{
			int result = -1;
			for (uint slot = 0u; slot < 16u; slot += 1u)
			{
				uint replyId = 1024u + (slot << 4);
				uint requestId = 512u + (slot << 4);
				Can_Functionl.SendInstruction(Can_Instruction.Ins_Edition, requestId);
				if (Can_Instruction.ReadNO(1500u, replyId))
				{
					result = (int)slot << 4;
					break;
				}
			}
			return result;
		}

		private void but_Application_Click(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(this.cmb_OldBaud.SelectedIndex.ToString() ?? ""))
				{
					MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error54"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else if (string.IsNullOrEmpty(this.cmb_BaudRate.Text))
				{
					MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					// The connection must use the radar's current rate, so the old index is set
					// before Connect.
					Can_Functionl.str_BaudIndex = (this.cmb_OldBaud.SelectedIndex.ToString() ?? "");
					if (true != Can_Functionl.Connect())
					{
						MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						Can_Functionl.Close();
					}
					else
					{
						int radarId = this.GetRadarId();
						if (-1 == radarId)
						{
							MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error53"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
							Can_Functionl.Close();
						}
						else
						{
							// The second byte is the new list index: 0, 1 or 2 for 250K, 500K or
							// 1M. The Text check above ensures an item is selected.
							byte[] instruction = new byte[]
							{
								140,
								(byte)this.cmb_BaudRate.SelectedIndex,
								0,
								0,
								0,
								0,
								0,
								0
							};
							// Sent on the same request ID the probe found, for example 544 when
							// radarId is 32.
							Can_Functionl.SendInstruction(instruction, (uint)(512 + radarId));
							Thread.Sleep(200);
							Can_Functionl.SendInstruction(new byte[]
							{
								byte.MaxValue,
								0,
								0,
								0,
								0,
								0,
								0,
								0
							}, (uint)(512 + radarId));
							Thread.Sleep(10);
							ConfigXML.SetKeyValue("CANBATE", this.cmb_BaudRate.SelectedIndex.ToString() ?? "");
							Can_Functionl.SendInstruction(Can_Instruction.Ins_UPMode, (uint)(512 + radarId));
							Thread.Sleep(1000);
							// The old-rate list now shows the new rate. The new-rate list is
							// cleared, so clicking again gives Error7 until a rate is chosen.
							this.cmb_OldBaud.SelectedIndex = this.cmb_BaudRate.SelectedIndex;
							this.cmb_BaudRate.SelectedIndex = -1;
							Can_Functionl.Close();
						}
					}
				}
			}
			catch (Exception)
			{
				Can_Functionl.Close();
				MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error14"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Case-sensitive match. It returns 0 to 2 for the three listed rates, 3 for 125Kbps and -1
		/// for any other text.
		/// </summary>
		private int BaudToInt(string text)
		{
			int result = -1;
			if (string.Compare(text, "125Kbps", false) == 0)
			{
				result = 3;
			}
			else if (string.Compare(text, "250Kbps", false) == 0)
			{
				result = 0;
			}
			else if (string.Compare(text, "500Kbps", false) == 0)
			{
				result = 1;
			}
			else if (string.Compare(text, "1Mbps", false) == 0)
			{
				result = 2;
			}
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both combo boxes list the same three rates in the same order, which lets one index be
		/// stored, compared and sent as the rate code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(BaudRateForm));
			this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
			this.label2 = new Label();
			this.E3 = new Label();
			this.cmb_OldBaud = new ComboBox();
			this.cmb_BaudRate = new ComboBox();
			this.but_Application = new CCWin.SkinControl.SkinButton();
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
			this.la_Close = new ToolStripMenuItem();
			this.skinPanel4.SuspendLayout();
			this.panel1.SuspendLayout();
			this.skinMenuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.skinPanel4.BackColor = Color.FromArgb(0, 52, 63);
			this.skinPanel4.BorderStyle = BorderStyle.FixedSingle;
			this.skinPanel4.Controls.Add(this.label2);
			this.skinPanel4.Controls.Add(this.E3);
			this.skinPanel4.Controls.Add(this.cmb_OldBaud);
			this.skinPanel4.Controls.Add(this.cmb_BaudRate);
			this.skinPanel4.Controls.Add(this.but_Application);
			this.skinPanel4.Controls.Add(this.panel1);
			this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinPanel4.Dock = DockStyle.Fill;
			this.skinPanel4.DownBack = null;
			this.skinPanel4.Location = new Point(0, 0);
			this.skinPanel4.MouseBack = null;
			this.skinPanel4.Name = "skinPanel4";
			this.skinPanel4.NormlBack = null;
			this.skinPanel4.Size = new Size(439, 282);
			this.skinPanel4.TabIndex = 63;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(102, 136);
			this.label2.Name = "label2";
			this.label2.Size = new Size(68, 17);
			this.label2.TabIndex = 100;
			this.label2.Text = "新波特率：";
			this.E3.AutoSize = true;
			this.E3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.E3.ForeColor = Color.White;
			this.E3.Location = new Point(101, 73);
			this.E3.Name = "E3";
			this.E3.Size = new Size(68, 17);
			this.E3.TabIndex = 98;
			this.E3.Text = "原波特率：";
			this.cmb_OldBaud.BackColor = SystemColors.Control;
			this.cmb_OldBaud.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_OldBaud.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.cmb_OldBaud.ForeColor = Color.Black;
			this.cmb_OldBaud.FormattingEnabled = true;
			this.cmb_OldBaud.Items.AddRange(new object[]
			{
				"250Kbps",
				"500Kbps",
				"1Mbps"
			});
			this.cmb_OldBaud.Location = new Point(188, 69);
			this.cmb_OldBaud.Name = "cmb_OldBaud";
			this.cmb_OldBaud.Size = new Size(133, 25);
			this.cmb_OldBaud.TabIndex = 99;
			this.cmb_BaudRate.BackColor = SystemColors.Control;
			this.cmb_BaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_BaudRate.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.cmb_BaudRate.ForeColor = Color.Black;
			this.cmb_BaudRate.FormattingEnabled = true;
			this.cmb_BaudRate.Items.AddRange(new object[]
			{
				"250Kbps",
				"500Kbps",
				"1Mbps"
			});
			this.cmb_BaudRate.Location = new Point(188, 132);
			this.cmb_BaudRate.Name = "cmb_BaudRate";
			this.cmb_BaudRate.Size = new Size(133, 25);
			this.cmb_BaudRate.TabIndex = 94;
			this.but_Application.BackColor = Color.FromArgb(33, 117, 235);
			this.but_Application.BaseColor = Color.FromArgb(33, 117, 235);
			this.but_Application.BorderColor = Color.FromArgb(33, 117, 235);
			this.but_Application.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.but_Application.DownBack = null;
			this.but_Application.DownBaseColor = Color.Red;
			this.but_Application.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.but_Application.InnerBorderColor = Color.FromArgb(33, 117, 235);
			this.but_Application.IsDrawBorder = false;
			this.but_Application.IsDrawGlass = false;
			this.but_Application.Location = new Point(146, 196);
			this.but_Application.MouseBack = null;
			this.but_Application.MouseBaseColor = Color.Red;
			this.but_Application.Name = "but_Application";
			this.but_Application.NormlBack = null;
			this.but_Application.Size = new Size(106, 31);
			this.but_Application.TabIndex = 71;
			this.but_Application.Text = "应   用";
			this.but_Application.UseVisualStyleBackColor = false;
			this.but_Application.Click += this.but_Application_Click;
			this.panel1.BackColor = Color.Transparent;
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.skinMenuStrip1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(437, 31);
			this.panel1.TabIndex = 69;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("微软雅黑", 9f);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(3, 7);
			this.label1.Name = "label1";
			this.label1.Size = new Size(92, 17);
			this.label1.TabIndex = 66;
			this.label1.Text = "雷达波特率修改";
			this.skinMenuStrip1.Arrow = Color.FromArgb(29, 29, 29);
			this.skinMenuStrip1.Back = SystemColors.Control;
			this.skinMenuStrip1.BackRadius = 4;
			this.skinMenuStrip1.BackRectangle = new Rectangle(10, 10, 10, 10);
			this.skinMenuStrip1.Base = Color.Transparent;
			this.skinMenuStrip1.BaseFore = Color.White;
			this.skinMenuStrip1.BaseForeAnamorphosis = false;
			this.skinMenuStrip1.BaseForeAnamorphosisBorder = 4;
			this.skinMenuStrip1.BaseForeAnamorphosisColor = Color.White;
			this.skinMenuStrip1.BaseHoverFore = Color.White;
			this.skinMenuStrip1.BaseItemAnamorphosis = true;
			this.skinMenuStrip1.BaseItemBorder = Color.Transparent;
			this.skinMenuStrip1.BaseItemBorderShow = true;
			this.skinMenuStrip1.BaseItemDown = (Image)resources.GetObject("skinMenuStrip1.BaseItemDown");
			this.skinMenuStrip1.BaseItemHover = Color.Transparent;
			this.skinMenuStrip1.BaseItemMouse = (Image)resources.GetObject("skinMenuStrip1.BaseItemMouse");
			this.skinMenuStrip1.BaseItemPressed = Color.FromArgb(153, 153, 153);
			this.skinMenuStrip1.BaseItemRadius = 4;
			this.skinMenuStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinMenuStrip1.BaseItemSplitter = Color.Transparent;
			this.skinMenuStrip1.Dock = DockStyle.None;
			this.skinMenuStrip1.DropDownImageSeparator = Color.Transparent;
			this.skinMenuStrip1.Font = new Font("微软雅黑", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.skinMenuStrip1.Fore = Color.Black;
			this.skinMenuStrip1.GripMargin = new Padding(0, 2, 0, 2);
			this.skinMenuStrip1.HoverFore = Color.White;
			this.skinMenuStrip1.ItemAnamorphosis = true;
			this.skinMenuStrip1.ItemBorder = Color.Transparent;
			this.skinMenuStrip1.ItemBorderShow = true;
			this.skinMenuStrip1.ItemHover = Color.Transparent;
			this.skinMenuStrip1.ItemPressed = Color.Transparent;
			this.skinMenuStrip1.ItemRadius = 4;
			this.skinMenuStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.la_Close
			});
			this.skinMenuStrip1.Location = new Point(403, 1);
			this.skinMenuStrip1.Name = "skinMenuStrip1";
			this.skinMenuStrip1.Padding = new Padding(1, 1, 0, 1);
			this.skinMenuStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinMenuStrip1.Size = new Size(35, 26);
			this.skinMenuStrip1.SkinAllColor = true;
			this.skinMenuStrip1.TabIndex = 64;
			this.skinMenuStrip1.Text = "skinMenuStrip1";
			this.skinMenuStrip1.TitleAnamorphosis = true;
			this.skinMenuStrip1.TitleColor = Color.Transparent;
			this.skinMenuStrip1.TitleRadius = 4;
			this.skinMenuStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.la_Close.Name = "la_Close";
			this.la_Close.Size = new Size(32, 24);
			this.la_Close.Text = "×";
			this.la_Close.Click += this.la_Close_Click;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(439, 282);
			base.Controls.Add(this.skinPanel4);
			base.DoubleBuffered = true;
			this.ForeColor = Color.Black;
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "BaudRateForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "BoudRateForm";
			base.Load += this.BaudRateForm_Load;
			this.skinPanel4.ResumeLayout(false);
			this.skinPanel4.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.skinMenuStrip1.ResumeLayout(false);
			this.skinMenuStrip1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
