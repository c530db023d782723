/*
 * Lists radars that announce themselves by broadcast and lets the user change one radar's IP
 * address, subnet mask and gateway. SearInit starts the SDK broadcast listener. RadarBroadcast and
 * the online-state handler fill str_radars, keyed by IP, and rebind the grid on the UI thread.
 * Double-clicking a row stores its IP, port and type and prefills the three boxes. Update then
 * sends the new settings as a raw UDP frame for the SP100 and NSR100 types, or through an SDK TCP
 * connection for any other type, and restarts the search; Back leaves the chosen address in
 * str_RadarIP.
 */
using CCWin.SkinControl;
using NanoradarLib;
using NsrRadarSdk;
using TaltaVel.Tools;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace TaltaVel
{
    public partial class SearchForm : Form
    {
        /// <summary>
        /// SDK connection that Update opens for radar types other than SP100 and NSR100; Back
        /// disconnects it when it is set.
        /// </summary>
        private NsrRadar str_sRadar;
        /// <summary>
        /// One entry per radar IP, filled by RadarBroadcast and used as the grid's data source.
        /// </summary>
        private ConcurrentDictionary<string, NsrRadarCls> str_radars;
        private string vers = "Default";
        public string str_Port = string.Empty;
        public string str_RadarType = string.Empty;
        public string str_RadarIP = string.Empty;
        /// <summary>
        /// Address of the row last double-clicked. Ping and the update target it, and ClearData
        /// empties it.
        /// </summary>
        private string str_CurrentIP = string.Empty;

        public SearchForm()
        {
            InitializeComponent();
            // The property is static, so this turns off the cross-thread check for every control
            // in the process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        private void SearchForm_Load(object sender, EventArgs e)
        {
            // CarriagEvent runs first because it ends by starting the search; LoadLanguage then
            // replaces the designer texts.
            CarriagEvent();
            LoadLanguage();
        }
        /// <summary>
        /// 重绘
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 33554432; //双缓冲 
                return cp;
            }
        }

        /// <summary>
        /// 加载自定义资源
        /// </summary>
        private void CarriagEvent()
        {
            // Any exception here is swallowed. SearInit is the last step, so an earlier failure
            // leaves the search unstarted and str_radars null.
            try
            {
                //加载程序logo
                PubClass.SetLogo(this);
                //窗体底色设置
                PubClass.SetPanelColor(this.Controls);
                //设置自定义菜单栏样式
                skinMenuStrip1.ItemHover = skinPanel4.BackColor;

                //设置dvA样式
                dvA.AutoGenerateColumns = false;
                // The parent panel's colour is read after SetPanelColor has run, so the grid takes
                // whatever colour the panel has at that point. With AutoGenerateColumns off,
                // binding fills only the eight designer columns, matched by DataPropertyName.
                dvA.BackgroundColor = dvA.Parent.BackColor;
                dvA.ColumnHeadersDefaultCellStyle.BackColor = dvA.Parent.BackColor;
                dvA.RowHeadersDefaultCellStyle.BackColor = dvA.Parent.BackColor;
                dvA.RowsDefaultCellStyle.BackColor = dvA.Parent.BackColor;

                //默认窗体和主窗体绑定
                PubClass.CarriagEvent(panel1);
                //界面居中
                PubClass.str_Coordinate = this.Location;
                //窗体移动
                panel1.MouseMove += new MouseEventHandler(_MouseMove);

                //初始化雷达搜索
                SearInit();
            }
            catch (Exception)
            {
            }
        }
        public void _MouseMove(object sender, MouseEventArgs e)
        {
            // Every mouse move over panel1 moves the form to PubClass.str_Coordinate, which
            // CarriagEvent seeds with the form's starting location.
            this.Location = PubClass.str_Coordinate;
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void la_Close_Click(object sender, EventArgs e)
        {
            // Same teardown as ClearData but without emptying the text boxes; the SDK stays
            // cleaned up when the form closes.
            str_radars.Clear();
            dvA.DataSource = null;
            NsrSdk.Instance.CleanUp();
            this.Close();
        }
        /// <summary>
        /// 初始化雷达
        /// </summary>
        private void SearInit()
        {
            // A fresh dictionary on each call, so a restarted search begins with an empty list.
            str_radars = new ConcurrentDictionary<string, NsrRadarCls>();
            NsrSdk.Instance.Init(9000, true);
            NsrSdk.Instance.Timeout = 3000;
            NsrSdk.Instance.StartReceiveBroadcast(RadarBroadcast);
            // Taken off first, so a search started again does not subscribe the form twice.
            NsrSdk.Instance.RadarOnlineStateChanged -= _manager_RadarConnect;
            NsrSdk.Instance.RadarOnlineStateChanged += _manager_RadarConnect;
        }

        /// <summary>
        /// 雷达回调
        /// </summary>
        private void RadarBroadcast(NsrRadar radar, ref NsrRadarSdk.NsrTypes.RVS_PARAM_BROADCAST info)
        {
            try
            {
                // While PortInUse(7773) returns true, every broadcast is dropped. 7773 is also the
                // first port UpdateRadarIp sends to.
                if (PubClass.PortInUse(7773)) return;
                // Only the first broadcast from an IP adds a row. Later broadcasts from the same
                // address change nothing until ClearData empties the dictionary.
                if (str_radars.ContainsKey(radar.Ip)) return;
                NsrRadarCls cls = new NsrRadarCls(radar);
                str_radars[radar.Ip] = cls;
                // The callback is marshalled to the UI thread through BeginInvoke.
                // ConcurrentDictionary.Values returns a snapshot, so the grid is bound again each
                // time a new radar should appear.
                this.BeginInvoke((Action)(() =>
                {
                    dvA.DataSource = str_radars.Values;
                }));
            }
            catch (Exception ex)
            {
                LogHelper.Error("SearchForm_雷达搜索：" + ex);
            }
        }
        private void _manager_RadarConnect(NsrRadar radar, bool online)
        {
            try
            {
                // BeginInvoke throws when no window handle exists, so events arriving before the
                // handle is created are ignored. The radar and online arguments are unused; the
                // grid is just bound again to the current snapshot.
                if (this.IsHandleCreated)
                    this.BeginInvoke((Action)(() =>
                {
                    dvA.DataSource = str_radars.Values;
                }));
            }
            catch (Exception ex)
            {
                LogHelper.Error("SearchForm_搜索回调：" + ex);
            }
        }
        /// <summary>
        /// 设置界面语言
        /// </summary>
        private void LoadLanguage()
        {
            //系统名称名称
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");

            //界面标题
            label1.Text = MultiLanguage.LanguageText("SearchForm", "label1");
            //IP地址
            txt_IP.WaterText = MultiLanguage.LanguageText("SearchForm", "txt_IP");
            //子网掩码
            txt_Subnet.WaterText = MultiLanguage.LanguageText("SearchForm", "txt_Subnet");
            //默认网关
            txt_Gateway.WaterText = MultiLanguage.LanguageText("SearchForm", "txt_Gateway");
            //清除
            but_Clear.Text = MultiLanguage.LanguageText("SearchForm", "but_Clear");
            //修改
            but_Update.Text = MultiLanguage.LanguageText("SearchForm", "but_Update");
            //返回
            but_Back.Text = MultiLanguage.LanguageText("SearchForm", "but_Back");
        }
        /// <summary>
        /// 清除
        /// </summary>
        private void but_Clear_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from the cleanup or the restart are swallowed, so a failed restart
                // leaves an empty list with no message.
                ClearData();
                Thread.Sleep(100);
                SearInit();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 修改雷达IP
        /// </summary>
        private void but_Update_Click(object sender, EventArgs e)
        {
            try
            {
                // The IP, mask and gateway boxes must each hold an address before anything is sent.
                if (string.IsNullOrEmpty(txt_IP.Text) || !PubClass.IsIP(txt_IP.Text.Trim())
                    || string.IsNullOrEmpty(txt_Subnet.Text) || !PubClass.IsIP(txt_Subnet.Text.Trim())
                    || string.IsNullOrEmpty(txt_Gateway.Text) || !PubClass.IsIP(txt_Gateway.Text.Trim()))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_IP.Focus();
                    return;
                }
                // str_CurrentIP is set only by a double-click, so the radar must answer at its
                // current address before any frame is sent.
                if (!PubClass.Ping(str_CurrentIP))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error17"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // str_RadarType comes from the double-clicked row's Type column, so that radar's
                // type picks the path.
                switch (str_RadarType)
                {
                    case "SP100":
                    case "NSR100":
                        //修改IP命令帧
                        byte[] buffer = new byte[] { 0xA5, 0x5A, 0x10, 0xFF, 0x04, 0x0C, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        // The frame goes to the radar's current address and carries the new values
                        // from the three boxes. A fresh array is built on each click, so no bytes
                        // carry over from an earlier attempt.
                        if (UpdateRadarIp(IPAddress.Parse(str_CurrentIP), txt_IP.Text, txt_Subnet.Text, txt_Gateway.Text, buffer))
                        {
                            MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error15"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    default:
                        // A null connection skips straight to the restart below. An offline radar
                        // returns early and skips the restart.
                        str_sRadar = PubClass.ReturnConn(PubClass.ModeType.TCP, str_CurrentIP, "50000");
                        if (str_sRadar != null)
                        {
                            if (!str_sRadar.Online)
                            {
                                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error18"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            if (str_sRadar.SetIpAddress(IPAddress.Parse(txt_IP.Text), IPAddress.Parse(txt_Subnet.Text), IPAddress.Parse(txt_Gateway.Text)))
                            {
                                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error15"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        };
                        break;
                }
                // Runs after either path, whether it succeeded or not. It clears the list and the
                // boxes, pauses 3000 ms and restarts the search, so radars are listed again at
                // their current addresses.
                ClearData();
                Thread.Sleep(3000);
                SearInit();
            }
            catch (Exception)
            {
            }
        }
        private bool UpdateRadarIp(IPAddress radarIp, string strIp, string strMask, string strGateway, byte[] buffer)
        {
            try
            {
                // The same frame goes to two UDP ports, 7773 and 8100, on the radar's current
                // address, each through its own client.
                IPEndPoint mEPA = new IPEndPoint(radarIp, 7773);
                UdpClient mUdpA = new UdpClient(AddressFamily.InterNetwork);
                IPEndPoint mEPB = new IPEndPoint(radarIp, 8100);
                UdpClient mUdpB = new UdpClient(AddressFamily.InterNetwork);

                //IP地址命令字段：设置雷达的IP地址
                IPAddress cIP = IPAddress.Parse(strIp);
                //子网掩码命令字段：设置雷达的子网掩码
                IPAddress cMask = IPAddress.Parse(strMask);
                //网关命令字段：设置雷达的网关
                IPAddress cGateway = IPAddress.Parse(strGateway);
                //将IP地址信息封装到buffer中
                cIP.GetAddressBytes().CopyTo(buffer, 7);
                //将子网掩码信息封装到buffer中
                cMask.GetAddressBytes().CopyTo(buffer, 11);
                //将默认网关封装到buffer中
                cGateway.GetAddressBytes().CopyTo(buffer, 15);

                // The copies above place the IPv4 address bytes at 7–10, the mask at 11–14 and the
                // gateway at 15–18. A 16-byte IPv6 address would not fit the 20-byte array, so
                // CopyTo throws and the method returns false.
                byte checksum = 0;
                // Byte sum of indices 2 through 18 that wraps modulo 256: a running total of 250
                // plus a byte of 10 gives 4.
                for (int i = 2; i < 19; i++) { checksum = (byte)(checksum + buffer[i]); }

                // The checksum takes the last slot, so the frame stays 20 bytes long.
                buffer[19] = checksum;
                //UDP通信修改雷达IP
                mUdpA.Send(buffer, buffer.Length, mEPA);
                mUdpA.Close();

                mUdpB.Send(buffer, buffer.Length, mEPB);
                mUdpB.Close();
                // True only means both sends returned; nothing here waits for a reply from the
                // radar.
                return true;
            }
            catch (Exception)
            {
                // Any parse or socket exception yields false, and the caller then shows no success
                // message.
                return false;
            }

        }
        /// <summary>
        /// 双击dvA，将值传给MainForm
        /// </summary>
        private void dvA_DoubleClick(object sender, EventArgs e)
        {
            if (dvA.DataSource == null)
                return;
            if (dvA.Rows.Count > 0)
            {
                // Cells are looked up by column name, and hidden columns such as RadarPort still
                // hold their bound values.
                str_Port = dvA.CurrentRow.Cells["RadarPort"].Value.ToString().Trim();
                str_RadarType = dvA.CurrentRow.Cells["RadaType"].Value.ToString().Trim();
                str_CurrentIP = dvA.CurrentRow.Cells["RadarIP"].Value.ToString().Trim();
                txt_IP.Text = str_CurrentIP;
                txt_Subnet.Text = "255.255.255.0";
                txt_Gateway.Text = str_CurrentIP.Substring(0, str_CurrentIP.LastIndexOf(".") + 1) + "1";
            }
        }
        /// <summary>
        /// 返回
        /// </summary>
        private void but_Back_Click(object sender, EventArgs e)
        {
            //关闭窗体
            try
            {
                // str_RadarIP is set only when the grid is bound, has rows and the IP box is not
                // blank; otherwise it keeps its previous value.
                if (dvA.Rows.Count > 0 && dvA.DataSource != null)
                    if (!string.IsNullOrEmpty(txt_IP.Text.Trim()))
                        str_RadarIP = txt_IP.Text.Trim();
                if (str_sRadar != null)
                    str_sRadar.DisConnect();
                ClearData();
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 清除
        /// </summary>
        private void ClearData()
        {
            //清空信息
            str_radars.Clear();
            // Unbinding follows the dictionary clear so that the grid does not keep showing the
            // old snapshot.
            dvA.DataSource = null;
            NsrSdk.Instance.CleanUp();
            // Emptying the boxes means Update fails validation until a row is double-clicked
            // again.
            txt_IP.Text = string.Empty;
            str_CurrentIP = string.Empty;
            txt_Subnet.Text = string.Empty;
            txt_Gateway.Text = string.Empty;
        }
    }
}
