/*
 * Shows a car radar's targets in a read-only table, one radar frame at a time. Load styles the
 * window, sets its texts and opens the CAN adapter with the saved baud index; only if that
 * succeeds does it start a background thread running RadarDataReceived. That thread gathers
 * decoded target rows until a frame-end message arrives, then replaces the whole table on the UI
 * thread through Invoke. The isClosing flag is the only thing that stops the loop, and the close
 * button sets it before releasing the adapter.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using NanoradarLib;

namespace TaltaVel
{
    /// <summary>
    /// Car radar data: opens the CAN adapter at the saved baud rate (CANBATE) and lists the car
    /// radar's targets (0x70C) of each frame, refreshed at the frame's end (0x60A). Closing releases
    /// the adapter.
    /// </summary>
    public partial class AutomobileForm : Form
    {
        /// <summary>
        /// 窗体关闭时为true，接收线程结束
        /// </summary>
        private bool isClosing = false;

        public AutomobileForm()
        {
            InitializeComponent();
        }

        private void AutomobileForm_Load(object sender, EventArgs e)
        {
            CarriagEvent();
            LoadLanguage();

            Can_Functionl.str_BaudIndex = ConfigXML.GetKeyString("CANBATE", "0");
            if (!Can_Functionl.Connect())
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//连接失败
                // Queued with BeginInvoke, so the form closes after Load has returned rather than
                // from inside it.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            // A background thread, so a loop still running does not keep the process alive after
            // the window is gone.
            Thread thread = new Thread(RadarDataReceived);
            thread.IsBackground = true;
            thread.Start();
        }

        #region//事件
        private void CarriagEvent()
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            // The grid's colours are copied after SetPanelColor has run, so the grid takes
            // whatever back colour its parent panel ends up with.
            dv_Target.BackgroundColor = dv_Target.Parent.BackColor;
            dv_Target.ColumnHeadersDefaultCellStyle.BackColor = dv_Target.Parent.BackColor;
            dv_Target.RowsDefaultCellStyle.BackColor = dv_Target.Parent.BackColor;
            PubClass.CarriagEvent(panel1);
            // Seeded with the current location, because _MouseMove copies str_Coordinate straight
            // into Location and would otherwise move the form to a stale point.
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(_MouseMove);
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            // The flag is set before the adapter is released and the form closed, so the receive
            // loop ends and skips its Invoke on a form that is going away.
            isClosing = true;
            Can_Functionl.Close();
            this.Close();
        }

        private void LoadLanguage()
        {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("AutomobileForm", "ts_Main");
            // Each header is looked up by the column's Name, for example "Range".
            foreach (DataGridViewColumn column in dv_Target.Columns)
                column.HeaderText = MultiLanguage.LanguageText("AutomobileForm", column.Name);
        }
        #endregion

        /// <summary>
        /// 接收线程：收集一帧的目标，帧结束(0x60A)时刷新表格
        /// </summary>
        private void RadarDataReceived()
        {
            // The layout of the model last linked: CAR28F sends its angle in whole degrees.
            bool car28f = "CAR28F".Equals(ConfigXML.GetKeyString("RadarName", "CAR70"));
            // Rows build up across Receive calls and are only cleared at a frame end, so a frame
            // that has no targets leaves the table empty.
            List<object[]> targets = new List<object[]>();
            while (!isClosing)
            {
                try
                {
                    foreach (Can_Functionl.VCI_CAN_OBJ frame in Can_Functionl.Receive(10))
                    {
                        byte[] p = frame.Data;
                        // The mask ignores the ID's second and fourth hex digits, so 0x71C matches
                        // as well as 0x70C. Worked example: p[2..3] = 0x01,0x2C gives 300 × 0.01 =
                        // "3.00"; p[4] = 45 gives 45 × 2 − 90 = "0.00"; a speed raw value of 700
                        // gives 700 × 0.05 − 35 = "0.00".
                        if ((frame.ID & 0x0F0F) == 0x070C)
                        {
                            // As MainForm.RadarPktParseCan decodes a car radar's target.
                            double angle = car28f ? p[4] - 90 : ((p[4] & 0x7F) * 2) - 90;
                            targets.Add(new object[] { p[0], (((p[2] << 8) + p[3]) * 0.01).ToString("f2"), angle.ToString("f2"),
                                (((((p[5] & 0x07) << 8) | p[6]) * 0.05) - 35).ToString("f2"), p[7] - 127 });
                        }
                        else if ((frame.ID & 0x0F0F) == 0x060A)
                        {
                            // The list is copied to an array before it is cleared, so the UI
                            // delegate gets its own copy of this frame's rows.
                            object[][] rows = targets.ToArray();
                            targets.Clear();
                            if (!isClosing)
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    dv_Target.Rows.Clear();
                                    foreach (object[] row in rows)
                                        dv_Target.Rows.Add(row);
                                }));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and the loop keeps going, including when the Invoke fails.
                    LogHelper.Error("Automobile Receive Ex\r\n" + ex.ToString());
                }
            }
        }
    }
}
