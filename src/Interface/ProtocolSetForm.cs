/*
 * Lets the user pick a radar protocol and write it to the radar over CAN or a serial port, chosen
 * by typeStr, which the caller sets along with com, baud and baudIndexForm before showing the
 * form. The Apply handler validates, opens the link, disables the controls and passes an 8-byte
 * command to SetProtocol on a worker task. SetProtocol sends it, waits a bounded time for a
 * matching reply, then closes the link and reports on the UI thread. The isClosing flag and
 * comObject are shared between the close handler and that worker.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;
using NanoradarLib;
using TaltaVel.Tools;

namespace TaltaVel.Interface
{
    public partial class ProtocolSetForm : Form
    {
        /// <summary>
        /// When true, Apply refuses with Error43 and sends nothing.
        /// </summary>
        public bool con_Sign = false;
        public int baudIndexForm = 0;
        public string com = string.Empty;
        public string baud = string.Empty;
        /// <summary>
        /// Only "CAN" and "COM" open a link; any other value still starts the task, which sends
        /// nothing and reports failure.
        /// </summary>
        public string typeStr = string.Empty;
        /// <summary>
        /// Set by the close handler and polled by the worker task, which stops waiting and skips
        /// its UI update once it is true.
        /// </summary>
        bool isClosing = false;
        System.Threading.Thread thread = null;
        COMForUpgrade comObject;
        public ProtocolSetForm()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams para = base.CreateParams;
                para.ExStyle |= 0x02000000; // 用双缓冲绘制窗口的所有子控件
                return para;
            }
        }

        /// <summary>
        /// CarriagEvent runs first so the combo box is filled before LoadLanguage replaces the
        /// captions.
        /// </summary>
        private void ProtocolSetForm_Load(object sender, EventArgs e)
        {
            CarriagEvent();
            LoadLanguage();
        }

        private void CarriagEvent()
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);
            this.skinMenuStrip1.ItemHover = skinPanel1.BackColor;
            PubClass.CarriagEvent(this.panel1);
            // _MouseMove snaps the form to this coordinate, so seeding it with the current
            // location keeps the form in place until the coordinate changes.
            PubClass.str_Coordinate = this.Location;
            this.panel1.MouseMove += new MouseEventHandler(_MouseMove);
            cmb_Protocol.Items.Clear();
            // Passes typeStr to the enum-to-combo helper only when PubClass.protocolByInterface is
            // set, otherwise an empty string.
            EnumCls.EnumDescriptionToComboBox<ProtocolType>(cmb_Protocol, PubClass.protocolByInterface ? typeStr : "");
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }

        private void ts_Close_Click(object sender, EventArgs e)
        {
            // Set before the links close so a running SetProtocol leaves its loop and does not
            // Invoke onto a closed form.
            isClosing = true;
            Can_Functionl.Close();
            if (comObject!=null)
                comObject.CloseDevice();
            comObject = null;
            this.Close();
        }

        private void LoadLanguage()
        {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            this.ts_Main.Text = MultiLanguage.LanguageText("MainForm", "ts_ProtocolSet");
            this.lb_Protocol.Text = MultiLanguage.LanguageText("MainForm", "RadarProtocol");
            this.but_Application.Text = MultiLanguage.LanguageText("RadarModeSetForm", "but_Application");
            
        }

        private void but_Application_Click(object sender, EventArgs e)
        {
            try
            {
                if (con_Sign)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error43"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (string.IsNullOrEmpty(cmb_Protocol.Text))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The third command byte carries the protocol with its high bit set; for an enum
                // value of 3 it is 0x83. The reply is later compared with the bare enum value.
                ProtocolType protocolType = EnumCls.GetEnum<ProtocolType>(cmb_Protocol.Text);
                byte[] protocol_Array = { 0x80, 0x00, (byte)(0x80 + (int)protocolType), 0x00, 0x00, 0x80, 0x00, 0x00 };
               
                if ("CAN".Equals(typeStr))
                {
                    Can_Functionl.str_BaudIndex = baudIndexForm.ToString();
                    // A failed connect returns before the controls are disabled, so the form stays
                    // usable.
                    if (!Can_Functionl.Connect())
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else if ("COM".Equals(typeStr))
                {
                    comObject = new COMForUpgrade();
                    // Opens the port with no parity, 8 data bits and one stop bit; a non-numeric
                    // baud makes int.Parse throw into the generic catch below.
                    if (!comObject.OpenDevice(com, int.Parse(baud), "None", "8", "One"))
                    {
                        MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error22"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        comObject = null;
                        return;
                    }
                }
                // Both stay disabled until the finally block in SetProtocol re-enables them.
                cmb_Protocol.Enabled =but_Application.Enabled = false;
                Task.Factory.StartNew(() =>
                {
                    SetProtocol(protocol_Array, (byte)protocolType);
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show("SetProtocol Exception");
            }
        }

        /// <summary>
        /// Runs on a worker task and sets isSuccess only when a reply matches result; every exit,
        /// including the early returns and timeouts, passes through finally, which closes the links
        /// and shows success or failure.
        /// </summary>
        private void SetProtocol(byte[] protocol, byte result)
        {
            bool isSuccess = false;
            Stopwatch watch = new Stopwatch();
            try
            {
                if ("CAN".Equals(typeStr))
                {
                    // Looks for a radar on these IDs for up to 2000 ms; -1 means none answered,
                    // and then the call either gives up or assumes index 0.
                    int radarIndex = Can_Instruction.ReadNOMR72(2000, new uint[] { 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701 });
                    if(radarIndex==-1)
                    {
                        if (PubClass.noRadarIDExit)
                            return;
                        else
                            radarIndex = 0;
                    }
                    Can_Functionl.VCI_ClearBuffer(Can_Functionl.str_DevType, Can_Functionl.str_DevIndex, Can_Functionl.str_CanIndex);
                    // The send ID is 0x200 plus the index shifted by four bits: index 1 gives
                    // 0x210, index 0 gives 0x200. The reply is always read on 0x201.
                    int haveSend = Can_Functionl.SendInstruction(protocol, (uint)(0x200 + (radarIndex << 4)));
                    int result_Rev = -1;
                    // If nothing arrives within 5000 ms result_Rev stays -1 and the check fails.
                    Can_Instruction.ReadRadaProtocol(5000, 0x201, ref result_Rev);
                    isSuccess = result_Rev == result;
                }
                else if ("COM".Equals(typeStr))
                {
                    // The frame is AA AA 00 02, the 8 command bytes, then 55 55, so 14 bytes, the
                    // same length the receive loop expects.
                    List<byte> com_SendList = new List<byte>
                    {0xAA, 0xAA, 0x00, 0x02};
                    com_SendList.AddRange(protocol);
                    com_SendList.Add(0x55);
                    com_SendList.Add(0x55);
                    List<byte> com_ReceiveList = new List<byte>();
                    bool finish = false;
                    List<byte> com_ReceiveBuf = new List<byte>();
                    // Stale bytes already in the port buffer are drained before sending so an
                    // earlier reply cannot be taken as this one's answer.
                    int revCount = comObject.GetBufferCount();
                    if (revCount > 0)
                        comObject.Receiv(ref com_ReceiveList, 0, revCount);
                    com_ReceiveList.Clear();
                    comObject.Write(com_SendList, 0, com_SendList.Count);
                    watch.Start();
                    while (true)
                    {
                        if (isClosing)
                            return;
                        com_ReceiveList.Clear();
                        revCount = comObject.GetBufferCount();
                        if (revCount > 0)
                        {
                            int bufferCount = comObject.Receiv(ref com_ReceiveList, 0, revCount);
                            com_ReceiveBuf.AddRange(com_ReceiveList);
                            while (com_ReceiveBuf.Count >= 14)
                            {
                                if (isClosing)
                                    return;
                                // When the 14-byte window does not start with a valid header and
                                // trailer, one byte is dropped and the check repeats,
                                // resynchronising on the next frame start.
                                if (!(com_ReceiveBuf[0] == 0xAA && com_ReceiveBuf[1] == 0xAA && (com_ReceiveBuf[2] & 0x0F) == 1
                                    && com_ReceiveBuf[3] == 0x02 && com_ReceiveBuf[12] == 0x55 && com_ReceiveBuf[13] == 0x55))
                                {
                                    com_ReceiveBuf.RemoveAt(0);
                                    bufferCount--;
                                    continue;
                                }
                                // Byte 6 is the third payload byte; masking the high bit turns a
                                // reply of 0x83 into 3 for the comparison.
                                isSuccess = (com_ReceiveBuf[6] & 0x7F) == result;
                                finish = true;
                                break;
                            }
                        }
                        if (finish)
                        {
                            break;
                        }
                        // After 3000 ms without a matching frame the method returns with isSuccess
                        // still false.
                        if (watch.ElapsedMilliseconds > 3000)
                        {
                            return;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                LogHelper.Error("Set Protocol Ex\r\n" + ex.ToString(), null);
            }
            finally
            {
                // Runs for both link types, closing whichever one was opened.
                Can_Functionl.Close();
                if (comObject != null)
                    comObject.CloseDevice();
                comObject = null;
                // Control updates and the message box must run on the UI thread, not this task
                // thread, and only while the form is still open.
                if (!isClosing)
                    this.Invoke((MethodInvoker)(() =>
                    {
                        cmb_Protocol.Enabled =but_Application.Enabled = true;
                        if (isSuccess)
                            MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error71"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error72"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
            }
        }

    }
}
