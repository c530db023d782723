/*
 * Validates the five region boxes, packs them into an 8-byte region payload and sends it to the
 * radar once, over either the CAN adapter or a serial port. but_Application_Click runs on the UI
 * thread: it refuses while con_Sign is set, builds the payload through AreaBytes and Raw, opens
 * the link, disables skinPanel1 and starts SetRadarArea on a background thread. The worker sends
 * the payload and, in its finally block, closes both links and re-enables the panel through Invoke
 * unless ts_Close_Click has set isClosing. comObject is shared by the click handler, the worker
 * and the close button, and each of them nulls it after closing.
 */
using NanoradarLib;
using TaltaVel.Tools;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace TaltaVel.Interface
{
    /// <summary>
    /// Dialog that writes the radar's collision region (message 0x401) over CAN or a serial port:
    /// region id, activation, two corners and the output limit. The caller sets typeStr, and
    /// baudIndexForm for CAN or com and baud for serial, before use.
    /// </summary>
    public partial class RadarAreaSetForm : Form
    {
        /// <summary>
        /// Created by the Apply handler only for serial links; the worker writes through it and
        /// then closes it and sets it to null.
        /// </summary>
        private COMForUpgrade comObject;
        /// <summary>
        /// While true, Apply shows an error and sends nothing.
        /// </summary>
        public bool con_Sign = false;
        /// <summary>
        /// Copied as text into Can_Functionl.str_BaudIndex before Connect, which accepts only 0 to
        /// 3.
        /// </summary>
        public int baudIndexForm = 0;
        public string com = string.Empty;
        /// <summary>
        /// Parsed with Int32.Parse in the Apply handler, so a non-numeric value ends in the generic
        /// exception box.
        /// </summary>
        public string baud = string.Empty;
        /// <summary>
        /// Compared case-sensitively with "CAN" and "COM"; any other value opens nothing, and the
        /// worker then only re-enables the panel.
        /// </summary>
        public string typeStr = string.Empty;
        /// <summary>
        /// 窗体关闭时为true，子线程结束后不再更新界面
        /// </summary>
        private bool isClosing = false;

        public RadarAreaSetForm()
        {
            InitializeComponent();
        }

        private void RadarAreaSetForm_Load(object sender, EventArgs e)
        {
            CarriagEvent();
            LoadLanguage();
        }

        #region --窗体方法--

        private void CarriagEvent()
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(Controls);
            skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(_MouseMove);
            // Longitudinal is the chart's Y axis, lateral its X axis; both in 0.2 m steps.
            tb_LongOne.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._YFilter);
            tb_LongTwo.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._YFilter);
            tb_LatOne.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._XFilter);
            tb_LatTwo.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._XFilter);
            tb_MaxNum.SkinTxt.KeyPress += new KeyPressEventHandler(TextLimit._MaxNum);
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            // The form is moved to whatever PubClass.str_Coordinate holds, which Load first sets
            // to the form's own location.
            this.Location = PubClass.str_Coordinate;
        }

        private void LoadLanguage()
        {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("RadarAreaSetForm", "ts_Main");
            lb_AreaId.Text = MultiLanguage.LanguageText("RadarAreaSetForm", "lb_AreaId");
            cb_Activation.Text = MultiLanguage.LanguageText("RadarAreaSetForm", "cb_Activation");
            lb_Long.Text = MultiLanguage.LanguageText("RadarAreaSetForm", "lb_Long");
            lb_Lat.Text = MultiLanguage.LanguageText("RadarAreaSetForm", "lb_Lat");
            lb_PointOne.Text = MultiLanguage.LanguageText("RadarAreaSetForm", "lb_PointOne");
            lb_PointTwo.Text = MultiLanguage.LanguageText("RadarAreaSetForm", "lb_PointTwo");
            lb_MaxNum.Text = MultiLanguage.LanguageText("RadarAreaSetForm", "lb_MaxNum");
            but_Application.Text = MultiLanguage.LanguageText("RadarModeSetForm", "but_Application");
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            // Set before the form closes, so that a worker still running skips the Invoke on the
            // closed form.
            isClosing = true;
            // Closes the adapter even when this dialog never opened it.
            Can_Functionl.Close();
            if (comObject != null) comObject.CloseDevice();
            comObject = null;
            this.Close();
        }

        #endregion

        /// <summary>
        /// 应用：检查输入，打开设备，在后台线程发送区域
        /// </summary>
        private void but_Application_Click(object sender, EventArgs e)
        {
            try
            {
                if (con_Sign)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error43"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//请先断开连接
                    return;
                }
                // Validation comes first, so bad input never opens a device.
                byte[] str_Array = AreaBytes();
                if (str_Array == null)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//参数错误
                    return;
                }

                #region 开启连接
                if ("CAN".Equals(typeStr))
                {
                    Can_Functionl.str_BaudIndex = baudIndexForm.ToString();
                    if (!Can_Functionl.Connect())
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//连接失败
                        return;
                    }
                }
                else if ("COM".Equals(typeStr))
                {
                    comObject = new COMForUpgrade();
                    // Fixed at 8 data bits, no parity and one stop bit.
                    if (!comObject.OpenDevice(com, Int32.Parse(baud), "None", "8", "One"))
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//连接失败
                        // Nulled so that the close paths do not close a port that never opened.
                        comObject = null;
                        return;
                    }
                }
                #endregion

                // The panel stays disabled until the worker has sent the region.
                skinPanel1.Enabled = false;
                // The CAN path can wait up to 2000 ms for an address and both paths sleep 100 ms,
                // so the send runs off the UI thread.
                Thread thread = new Thread(() => SetRadarArea(str_Array));
                thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("Set Radar Area Exception");
            }
        }

        /// <summary>
        /// The 0x401 payload from the boxes, or null when a box is empty, out of range or off the
        /// 0.2 m step. Byte 0: activation (bit 7) and region id (bits 0-2); bytes 1-6: the corners
        /// as MainForm.AreaStatus decodes them (13-bit longitudinal from -500 m and 11-bit lateral
        /// from -204.6 m, in 0.2 m steps); byte 7: the output limit.
        /// </summary>
        private byte[] AreaBytes()
        {
            // Example: longitudinal "10" gives (10 + 500) / 0.2 = 2550 and lateral "-1.2" gives
            // (-1.2 + 204.6) / 0.2 = 1017. These pack into bytes 1 to 3 as 2550 >> 5 = 0x4F,
            // ((2550 & 0x1F) << 3) | (1017 >> 8) = 176 | 3 = 0xB3, and 1017 & 0xFF = 0xF9.
            int a = Raw(tb_LongOne.Text, 500, 8191), b = Raw(tb_LatOne.Text, 204.6M, 2047);
            int c = Raw(tb_LongTwo.Text, 500, 8191), d = Raw(tb_LatTwo.Text, 204.6M, 2047);
            int maxNum;
            // Any corner that Raw rejects, or an output limit outside 0 to 128, makes the whole
            // payload null.
            if (a < 0 || b < 0 || c < 0 || d < 0 || !int.TryParse(tb_MaxNum.Text, out maxNum) || maxNum < 0 || maxNum > 128)
                return null;
            // A SelectedIndex of -1 (no selection) masks to region id 7.
            return new byte[]
            {
                (byte)((cb_Activation.Checked ? 0x80 : 0) | (cmb_AreaId.SelectedIndex & 0x07)),
                (byte)(a >> 5), (byte)(((a & 0x1F) << 3) | (b >> 8)), (byte)(b & 0xFF),
                (byte)(c >> 5), (byte)(((c & 0x1F) << 3) | (d >> 8)), (byte)(d & 0xFF),
                (byte)maxNum
            };
        }

        /// <summary>The raw field of a coordinate in metres: (value + offset) / 0.2, or -1 when it is not a step within 0..max.</summary>
        private static int Raw(string text, decimal offset, int max)
        {
            decimal value;
            if (!decimal.TryParse(text, out value))
                return -1;
            // Decimal keeps 0.2 exact, so "10.1" gives 2550.5, which is not whole and is rejected.
            // The accepted ranges are -500 to 1138.2 m longitudinally and -204.6 to 204.8 m
            // laterally.
            decimal raw = (value + offset) / 0.2M;
            return raw == Math.Floor(raw) && raw >= 0 && raw <= max ? (int)raw : -1;
        }

        /// <summary>
        /// 下发区域：CAN为0x401 + (地址 << 4)，串口为14字节帧 AA AA 01 04 ... 55 55
        /// </summary>
        private void SetRadarArea(byte[] str_Array)
        {
            try
            {
                if ("CAN".Equals(typeStr))
                {
                    // Listens for up to 2000 ms for any of these messages, from any address, and
                    // takes the address from bits 4 to 7 of the first one heard.
                    int addr = Can_Instruction.ReadNOMR72(2000, new uint[] { 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701 });
                    // -1: no address heard; the send is dropped or goes to address 0.
                    if (addr == -1)
                    {
                        if (PubClass.noRadarIDExit)
                            return;
                        addr = 0;
                    }
                    Can_Functionl.VCI_ClearBuffer(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex);
                    // Example: address 3 gives id 0x401 + 0x30 = 0x431.
                    int count = Can_Functionl.SendInstruction(str_Array, (uint)(0x401 + (addr << 4)));
                    // The finally block closes the adapter right after this, so 100 ms pass first.
                    Thread.Sleep(100);
                    // SendInstruction returns -1 when the driver does not accept the frame.
                    if (count < 0)
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error63"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//发送数据失败
                }
                else if ("COM".Equals(typeStr))
                {
                    // The serial frame is 14 bytes: the 4-byte header AA AA 01 04, the 8 payload
                    // bytes and the trailer 55 55.
                    List<byte> datalist = new List<byte> { 0xAA, 0xAA, 0x01, 0x04 };
                    datalist.AddRange(str_Array);
                    datalist.Add(0x55);
                    datalist.Add(0x55);
                    // Write returns false when the port throws, for example when it is closed.
                    if (!comObject.Write(datalist, 0, datalist.Count))
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error63"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);//发送数据失败
                    Thread.Sleep(100);
                }
            }
            catch (Exception err)
            {
                LogHelper.Error("Set RadarArea Ex\r\n" + err.ToString(), null);
            }
            finally
            {
                // Both links are closed whichever one was used, so every Apply opens a fresh
                // connection and closes it.
                Can_Functionl.Close();
                if (comObject != null) comObject.CloseDevice();
                comObject = null;
                // When the close button has set isClosing, the form is skipped because it is
                // already being closed.
                if (!isClosing)
                    this.Invoke(new MethodInvoker(() => { skinPanel1.Enabled = true; }));
            }
        }
    }

    /// <summary>SP15's region dialog is the same dialog.</summary>
    public class RadarAreaForSP15Form : RadarAreaSetForm
    {
    }
}
