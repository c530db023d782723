/*
 * Lets the user read and write a radar's settings. Read pings str_IP, connects if needed, and
 * fills the version, address, heartbeat, buzzer and alarm-area corner fields A to D. Apply checks
 * the heartbeat and the corners, then sends the heartbeat time and the corner coordinates. A
 * caller may hand in an open NsrRadar through str_sRadar, which the form uses and leaves open;
 * otherwise each click opens its own connection from str_IP and str_Port and releases it with SDK
 * cleanup before returning. str_RadarState records which case holds, and the close menu releases
 * only a connection the form owns.
 */
using NanoradarLib;
using NsrRadarSdk;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TaltaVel
{
    public partial class PerimeterForm : Form
    {
        /// <summary>
        /// Radar in use; null means the next Read or Apply click connects by itself. A caller can
        /// set it before the form opens to share an existing connection.
        /// </summary>
        public NsrRadar str_sRadar = null;
        /// <summary>
        /// True while the connection belongs to the caller. The first click that connects by itself
        /// sets it false, and nothing sets it back, so from then on every click and the close menu
        /// disconnect and call CleanUp.
        /// </summary>
        public bool str_RadarState = true;
        /// <summary>
        /// Target address and port, both set by the caller. Port "8100" selects UDP in the connect
        /// switches, and any other text, empty included, selects TCP.
        /// </summary>
        public string str_IP = string.Empty;
        public string str_Port = string.Empty;

        public PerimeterForm()
        {
            InitializeComponent();
        }

        private void PerimeterForm_Load(object sender, EventArgs e)
        {
            CarriagEvent();
            LoadLanguage();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds WS_EX_COMPOSITED, so Windows paints the form and all its child controls
                // double-buffered, which keeps the many skinned controls from flickering on
                // redraw.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void CarriagEvent()
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            // The close item's hover color matches the panel, so hovering it shows no contrasting
            // highlight.
            skinMenuStrip1.ItemHover = skinPanel4.BackColor;
            PubClass.CarriagEvent(panel1);
            // Seeds the shared coordinate with this form's own position, so _MouseMove keeps the
            // form where it is until PubClass changes the value.
            PubClass.str_Coordinate = Location;
            panel1.MouseMove += new MouseEventHandler(_MouseMove);
            // Handlers go on the inner SkinTxt box, where keystrokes arrive. Heartbeat and the
            // four Y fields use _KeyPress, while the four X fields use _NegaKeyPress.
            txt_Heartbeat.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            txt_AX.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._NegaKeyPress);
            txt_AY.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            txt_BX.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._NegaKeyPress);
            txt_BY.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            txt_CX.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._NegaKeyPress);
            txt_CY.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            txt_DX.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._NegaKeyPress);
            txt_DY.SkinTxt.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            // Runs on every mouse move over panel1 and only applies whatever position PubClass
            // currently holds.
            this.Location = PubClass.str_Coordinate;
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            // Releases the connection only when this form opened it; a radar handed in by the
            // caller stays connected. CleanUp still runs if str_sRadar is already null.
            if (str_RadarState == false)
            {
                if (str_sRadar != null)
                {
                    str_sRadar.DisConnect();//断开链接
                }

                NsrRadarSdk.NsrSdk.Instance.CleanUp();
                str_sRadar = null;
            }
            this.Close();
        }

        private void LoadLanguage()
        {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("PerimeterForm", "ts_Main");
            ts_UP.Text = MultiLanguage.LanguageText("PerimeterForm", "ts_UP");
            ts_Down.Text = MultiLanguage.LanguageText("PerimeterForm", "ts_Down");
            txt_Version.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_Version");
            txt_Algorithm.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_Algorithm");
            txt_Buzzer.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_Buzzer");
            txt_Radar.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_Radar");
            txt_Heartbeat.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_Heartbeat");
            txt_AX.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_AX");
            txt_AY.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_AY");

            // B, C and D reuse the A corner's hint keys, so all X fields show one hint and all Y
            // fields another.
            txt_BX.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_AX");
            txt_BY.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_AY");
            txt_CX.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_AX");
            txt_CY.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_AY");
            txt_DX.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_AX");
            txt_DY.WaterText = MultiLanguage.LanguageText("PerimeterForm", "txt_AY");

            but_Application.Text = MultiLanguage.LanguageText("PerimeterForm", "but_Application");
            but_Read.Text = MultiLanguage.LanguageText("PerimeterForm", "but_Read");
        }

        private void but_Read_Click(object sender, EventArgs e)
        {
            try
            {
                // An unreachable address stops the click with Error17 before any connection is
                // attempted.
                if (PubClass.Ping(str_IP) == false)
                {

                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error17"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // With no radar handed in, this click opens its own connection and sets
                // str_RadarState false, so the connection is released below. A radar supplied from
                // outside is left open.
                if (str_sRadar == null)
                {
                    str_RadarState = false;
                    switch (str_Port)
                    {
                        case "8100":
                            str_sRadar = PubClass.ReturnConn(PubClass.ModeType.UDP, str_IP, str_Port);
                            break;
                        default:
                            str_sRadar = PubClass.ReturnConn(PubClass.ModeType.TCP, str_IP, str_Port);
                            break;
                    }
                }

                // A connection this form opened and that failed is dropped, so the next click
                // connects anew.
                if (str_sRadar.Online == false)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error18"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (str_RadarState == false)
                    {
                        NsrRadarSdk.NsrSdk.Instance.CleanUp();
                        str_sRadar = null;
                    }
                    return;
                }

                // GetStatus fills the struct through ref; when it returns false, no field is
                // updated, and the click goes on to release its connection.
                NsrRadarSdk.NsrTypes.rvs_PARAM_STATUS read_status = new NsrRadarSdk.NsrTypes.rvs_PARAM_STATUS();
                if (str_sRadar.GetStatus(ref read_status) == true)
                {
                    txt_Version.Text = read_status.radarVerInfo.FirmwareVersion;
                    txt_Algorithm.Text = read_status.radarVerInfo.AlgorithmVersion;
                    txt_FPGA.Text = read_status.radarVerInfo.FpgaVersion;
                    // Shows the address as two lowercase hex digits after 0x: addr 10 gives
                    // "0x0a", and addr 255 gives "0xff".
                    txt_Radar.Text = "0x" + read_status.addr.ToString("x2");
                    txt_Heartbeat.Text = read_status.heart.time.ToString();
                    txt_Buzzer.Text = read_status.bee.IsOpen.ToString();

                    // Alarm-area vertices 0 to 3 fill corners A to D, with X in the left column
                    // and Y in the right.
                    txt_AX.Text = str_sRadar.PtsAlarmAreaVertices[0].X.ToString();
                    txt_AY.Text = str_sRadar.PtsAlarmAreaVertices[0].Y.ToString();
                    txt_BX.Text = str_sRadar.PtsAlarmAreaVertices[1].X.ToString();
                    txt_BY.Text = str_sRadar.PtsAlarmAreaVertices[1].Y.ToString();
                    txt_CX.Text = str_sRadar.PtsAlarmAreaVertices[2].X.ToString();
                    txt_CY.Text = str_sRadar.PtsAlarmAreaVertices[2].Y.ToString();
                    txt_DX.Text = str_sRadar.PtsAlarmAreaVertices[3].X.ToString();
                    txt_DY.Text = str_sRadar.PtsAlarmAreaVertices[3].Y.ToString();
                }

                // A connection this click opened is closed and cleaned up here, whether GetStatus
                // succeeded or not.
                if (str_RadarState == false)
                {
                    str_sRadar.DisConnect();//断开链接
                    NsrRadarSdk.NsrSdk.Instance.CleanUp();
                    str_sRadar = null;
                }
            }
            catch (Exception) { return; }
        }

        private void but_Application_Click(object sender, EventArgs e)
        {
            try
            {
                // A positive count from PubClass.ReNum over the panel's controls rejects the input
                // with Error7 before any parsing.
                if (PubClass.ReNum(skinPanel4) > 0)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Heartbeat.Focus();
                    return;
                }
                // The range check runs before the byte cast when sending, so the cast cannot wrap:
                // 300 would otherwise go out as 44. Text that is not a number, such as a lone
                // minus sign, makes the parses throw, and the catch answers Error7.
                if (int.Parse(txt_Heartbeat.Text) <= 0 || int.Parse(txt_Heartbeat.Text) > 60)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error20"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Heartbeat.Focus();
                    return;
                }

                // The corner order A, B, C, D matches the vertex indexes Read fills, so values
                // read and then applied return to the same slots.
                System.Drawing.PointF[] posi = new System.Drawing.PointF[4];
                posi[0].X = float.Parse(txt_AX.Text);
                posi[0].Y = float.Parse(txt_AY.Text);
                posi[1].X = float.Parse(txt_BX.Text);
                posi[1].Y = float.Parse(txt_BY.Text);
                posi[2].X = float.Parse(txt_CX.Text);
                posi[2].Y = float.Parse(txt_CY.Text);
                posi[3].X = float.Parse(txt_DX.Text);
                posi[3].Y = float.Parse(txt_DY.Text);

                // Each pair of neighbouring corners is compared on one coordinate: A and B on X, B
                // and C on Y, C and D on X, D and A on Y. Any false from CheckDataEquals rejects
                // the area with Error21. For example, A(0,5) B(0,10) C(4,10) D(4,5) make every
                // compared pair equal.
                if (PubClass.CheckDataEquals(float.Parse(txt_AX.Text), float.Parse(txt_BX.Text)) == false ||
                    PubClass.CheckDataEquals(float.Parse(txt_BY.Text), float.Parse(txt_CY.Text)) == false ||
                    PubClass.CheckDataEquals(float.Parse(txt_CX.Text), float.Parse(txt_DX.Text)) == false ||
                    PubClass.CheckDataEquals(float.Parse(txt_AY.Text), float.Parse(txt_DY.Text)) == false)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error21"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Heartbeat.Focus();
                    return;
                }

                // Same connect step as in Read: a missing radar is opened here and marked as owned
                // by setting str_RadarState false.
                if (str_sRadar == null)
                {
                    str_RadarState = false;
                    switch (str_Port)
                    {
                        case "8100":
                            str_sRadar = PubClass.ReturnConn(PubClass.ModeType.UDP, str_IP, str_Port);
                            break;
                        default:
                            str_sRadar = PubClass.ReturnConn(PubClass.ModeType.TCP, str_IP, str_Port);
                            break;
                    }
                }

                if (str_sRadar.Online == false)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error18"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (str_RadarState == false)
                    {
                        NsrRadarSdk.NsrSdk.Instance.CleanUp();
                        str_sRadar = null;
                    }
                    return;
                }

                // Error15 needs both writes to report true. Because && short-circuits,
                // SetCoordinate is skipped when SetHeartTime fails, and Error14 shows instead. A
                // heartbeat of 30 goes out as byte 30.
                if (str_sRadar.SetHeartTime((byte)int.Parse(txt_Heartbeat.Text)) == true && str_sRadar.SetCoordinate(posi) == true) MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error15"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                else MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error14"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Releases an owned connection whether the writes succeeded or not.
                if (str_RadarState == false)
                {
                    str_sRadar.DisConnect();//断开链接
                    NsrRadarSdk.NsrSdk.Instance.CleanUp();
                    str_sRadar = null;
                }
            }
            catch (FormatException)
            {
                // A corner field that float.Parse cannot read also ends here with Error7, and
                // nothing is sent; any other exception ends the click without a message.
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception) { return; }
        }

    }
}
