/*
 * Shared static helpers for a radar tool's WinForms screens, grouped around connecting to radars,
 * checking input and encoding data. The connection helpers ping hosts, test TCP ports, send
 * hex-encoded UDP packets, create SDK radar objects, and ask a radar over CAN or a serial port for
 * its type byte. The input helpers filter key presses, validate IP and number strings, and count
 * duplicate grid values. Checksum, CRC, hex and struct-marshalling routines build and parse byte
 * frames. Several public static fields are read from the configuration once, when the class is
 * first touched; the drag handlers share the mouse-tracking fields below.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using LicenseRegist;
using NanoradarLib;
using CCWin.SkinControl;
using System.Text.RegularExpressions;
using System.Diagnostics;

using NsrRadarSdk;
using System.Threading;

using NPlot;

namespace TaltaVel
{
    /// <summary>
    /// All members are static, so the drag state and configuration flags below are shared by every
    /// form that uses them.
    /// </summary>
    public static class PubClass
    {

        //连接方式枚举
        public enum ModeType {
            UDP = 0,

            COM = 1,

            CAN = 2,

            TCP = 3
        }

        //串口波特率
        public enum SerialPortBaudRates
        {
            BaudRate_75 = 75,
            BaudRate_110 = 110,
            BaudRate_150 = 150,
            BaudRate_300 = 300,
            BaudRate_600 = 600,
            BaudRate_1200 = 1200,
            BaudRate_2400 = 2400,
            BaudRate_4800 = 4800,
            BaudRate_9600 = 9600,
            BaudRate_14400 = 14400,
            BaudRate_19200 = 19200,
            BaudRate_28800 = 28800,
            BaudRate_38400 = 38400,
            BaudRate_56000 = 56000,
            BaudRate_57600 = 57600,
            BaudRate_115200 = 115200,
            BaudRate_128000 = 128000,
            BaudRate_230400 = 230400,
            BaudRate_256000 = 256000
        }

        //串口数据位
        public enum SerialPortDatabits
        {
            FiveBits = 5,
            SixBits = 6,
            SeventBits = 7,
            EightBits = 8
        }
      

        /// <summary>
        /// The Win32 call that ClearMemory uses to trim the process working set.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, IntPtr minSize, IntPtr maxSize);

        public static string b_Target_ID = "Checked";
        public static string b_Target_SNR = "Checked";

        //被测雷达的字节——类型
        public static bool byteIsType = bool.Parse(ConfigXML.GetKeyString("ByteIsType", "false"));

        //随机更改设备IP的雷达型号
        public static string tempareString = ConfigXML.GetKeyString("RadarListForTempare", "");

        //改变设备界面的择语句的时候，软件都会关闭  true 为不关闭
        public static bool displayLanguaChange = bool.Parse(ConfigXML.GetKeyString("DisplayLanguaChange", "false"));

        //是否显示 视频关的类型 普通模式（3系-2,9系）
        public static bool showRFOnOffNormal = bool.Parse(ConfigXML.GetKeyString("ShowRFOnOffNormal", "false"));

        //当找不到雷达的RadarID直接丢弃数据的方式
        public static bool noRadarIDExit = bool.Parse(ConfigXML.GetKeyString("NoRadarIDExit", "false"));
        //通用协议接口数据
        public static bool protocolByInterface = bool.Parse(ConfigXML.GetKeyString("ProtocolByInterface", "false"));

        /// <summary>
        /// Any reply status other than Success, such as a timeout, yields false; the reply is read
        /// after the Ping object is disposed, which works because PingReply is a separate object.
        /// </summary>
        public static bool Ping(string str_ip)
        {
            
            System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
            PingReply pingReply = ping.Send(str_ip);
            ping.Dispose();
            if (pingReply.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
               
                return false;
            }
           
            return true;
        }
        
        //查找输入控件为空的个数
        public static int ReNum(SkinPanel pan) {

            int count = 0;
            foreach (Control ctrl in pan.Controls)
            {
                if(ctrl is CCWin.SkinControl.SkinTextBox)
                {
                    SkinTextBox textBox = ctrl as SkinTextBox;
                    if (string.IsNullOrEmpty(textBox.Text)){
                        count++;
                        break;
                    }
                }
            }
            return count;
        }

        //拖动位置的事件注册
        public static void CarriagEvent(Panel pan)
        {
            // The panel's starting location seeds str_Coordinate, so reading it before any drag
            // gives the current position.
            str_Coordinate = pan.Location;
            pan.MouseDown += _MouseDown;
            pan.MouseMove += _MouseMove;
            pan.MouseUp += _MouseUp;
            
        }

        /// <summary>
        /// Same wiring as the Panel overload; all registered panels share mouseOff, leftFlag and
        /// str_Coordinate, so only one drag can be tracked at a time.
        /// </summary>
        public static void CarriagEvent(SkinPanel pan)
        {
            str_Coordinate = pan.Location;
            pan.MouseDown += _MouseDown;
            pan.MouseMove += _MouseMove;
            pan.MouseUp += _MouseUp;
        }

        /// <summary>
        /// Negated click offset inside the panel, added to the screen cursor position while
        /// dragging.
        /// </summary>
        private static Point mouseOff;
        private static bool leftFlag;
        public static Point str_Coordinate;
        /// <summary>
        /// A left click stores the click point negated, e.g. a click at (20,10) stores (-20,-10),
        /// and arms leftFlag; other buttons are ignored.
        /// </summary>
        public static void _MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseOff = new Point(-e.X, -e.Y); //得到变量的值
                leftFlag = true;

            }

        }
        /// <summary>
        /// While armed, the new top-left is the screen cursor minus the click offset, e.g. cursor
        /// (300,200) with offset (-20,-10) gives (280,190). The result goes only into
        /// str_Coordinate; the handler does not move the control itself.
        /// </summary>
        public static void _MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                str_Coordinate = mouseSet;
            }
            
        }
        /// <summary>
        /// Disarms dragging so later moves no longer update str_Coordinate.
        /// </summary>
        public static void _MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false;//释放鼠标后返回初始值false
                
            }
        }

        //设置界面颜色
        public static void SetPanelColor(Control.ControlCollection control) {

            // The colour comes from ColorR/G/B settings, defaulting to (0,52,63); int.Parse throws
            // if a stored value isn't an integer, and Color.FromArgb throws outside 0–255. Only
            // direct children of the collection are recoloured, not nested controls.
            Color c = Color.FromArgb(int.Parse(ConfigXML.GetKeyString("ColorR", "0")), int.Parse(ConfigXML.GetKeyString("ColorG", "52")), int.Parse(ConfigXML.GetKeyString("ColorB", "63")));
            foreach (Control ctrl in control)
            {
                if (ctrl is Panel)
                {
                    ctrl.BackColor = c;
                }
                if (ctrl is DataGridView)
                {
                    ctrl.BackColor = c;
                }
                if (ctrl is SkinPanel)
                {
                    ctrl.BackColor = c;
                }
                if (ctrl is SkinTextBox)
                {
                    ctrl.BackColor = c;
                }
                if (ctrl is SkinMenuStrip)
                {
                    ctrl.BackColor = c;
                }
            }
        }

        /// <summary>
        /// 0 maps to "COM"; every other value, including 1 or negatives, maps to "CAN".
        /// </summary>
        public static string ReturnConnent(int flag) {

            if (flag == 0)
            {
                return "COM";
            }
            else {
                return "CAN";
            }
        }

        

        //端口比较
        public static bool PortInUse(int port){
 
                bool inUse = false;
                // Only active TCP listeners are checked, so a port held by a UDP socket or an
                // outgoing TCP connection still reports false.
                IPGlobalProperties ipProperties = IPGlobalProperties.GetIPGlobalProperties();
                IPEndPoint[] ipEndPoints = ipProperties.GetActiveTcpListeners();
 
                foreach (IPEndPoint endPoint in ipEndPoints){
 
                    if (endPoint.Port == port){
 
                        inUse = true;
                        break;
                    }
                }
            
                return inUse;
        }

        


        //驱动器是否存在
        public static bool DriverExists(string str_DriverName)
        {
            // Drive names come back as "C:\" ("/" under Mono), so the root of the argument is
            // compared. The match is exact and case-sensitive.
            return Directory.GetLogicalDrives().Contains(Path.GetPathRoot(str_DriverName));
        }

        /// <summary>
        /// 判断是否在设置范围内
        /// </summary>
        /// <param name="azimuth">目标的方位角</param>
        /// <returns>true：在范围内；false：不在范围内</returns>
        public static bool CheckPlotAzimuth(float azimuth)
        {
            // The configured total angle is split evenly around zero: the default 10 gives ±5, so
            // 4.9 and -5 pass while 5.1 fails. float.Parse runs before the try, so a malformed
            // setting throws to the caller.
            float halfAngle = float.Parse(NanoradarLib.ConfigXML.GetKeyString("AzimuthAngle","10"))/2.0f;
            try
            {
                if (-halfAngle > azimuth)
                    return false;
                if (halfAngle < azimuth)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 清理内存函数
        /// </summary>
        public static void ClearMemory()
        {
            // Finalizers are waited on after the collection so memory they release is freed before
            // the working set is trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to trim the process working set; the call
                // is made only on NT-family platforms, where kernel32 exists.
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, (IntPtr)(-1), (IntPtr)(-1));
            }
        }
        #region 文本框限制函数
        //只能输入正数
        public static void _KeyPress(object sender, KeyPressEventArgs e)
        {

            // Digits and backspace only, per the "NU" rule in RestrictIn.
            RestrictIn(sender, "NU", e);

        }

        //只能输入正负整数
        public static void _NegaKeyPress(object sender, KeyPressEventArgs e)
        {

            // Digits, backspace and a leading minus sign, per the "HO" rule.
            RestrictIn(sender, "HO", e);

        }

        //只能输入浮点
        public static void _KeyPressFloat(object sender, KeyPressEventArgs e)
        {

            // Digits, backspace, minus and decimal point, per the "HP" rule; the order and count
            // of signs or points is not checked.
            RestrictIn(sender, "HP", e);

        }

        /// <summary>
        /// Each key starts rejected and is let through only when its case allows it, so an unknown
        /// type string blocks every key.
        /// </summary>
        public static void RestrictIn(object sender, string type, KeyPressEventArgs e)
        {
            e.Handled = true; //首先设置为true
            #region 输入数字
            switch (type)
            {
                case "HP":
                    // Accepts '0'–'9', backspace, '-' and '.'; the negated "not a digit and not
                    // backspace and not minus" test is true exactly for those keys.
                    if (!((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b' && e.KeyChar != '-') || e.KeyChar == '.')
                    {
                        e.Handled = false;
                        return;
                    }
                    break;
                case "NU":

                    if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b')
                    {
                        e.Handled = false;
                        return;
                    }
                    break;
                case "HO":
                    // First accepts digits, backspace and '-'; the next two checks may reject the
                    // '-' again.
                    if (!((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b') || e.KeyChar == '-')
                    {
                        e.Handled = false;
                    }
                    // The sender is cast only when '-' is pressed, so the box must be a
                    // SkinWaterTextBox or the cast throws. A second minus is refused.
                    if (e.KeyChar == '-' && ((CCWin.SkinControl.SkinWaterTextBox)sender).Text.IndexOf('-') >= 0)
                    {
                        e.Handled = true;
                    }
                    // A minus is also refused once any text exists, so it can only be typed into
                    // an empty box, making it the first character.
                    if (e.KeyChar == '-' && ((CCWin.SkinControl.SkinWaterTextBox)sender).Text != "")
                    {
                        e.Handled = true;
                    }
                    break;

                case "NP":
                    // Digits, backspace and '.', with no minus.
                    if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '.')
                    {
                        e.Handled = false;
                    }
                    break;
            }
            #endregion
        }
        #endregion
        #region UDP数据发送
        /// <summary>
        /// Port 0 lets the system pick a free local port; the packet always goes to port 8100 of
        /// the given IP. The message is a hex string, spaced or not, so "AA 0B" sends two bytes.
        /// </summary>
        public static void Send(string ip, string message)
        {
            //实例化UDPClient对象，并指定本机的端口号
            UdpClient udpClient = new UdpClient(0);

            //建立与远程计算机的默认连接
            udpClient.Connect(ip, 8100);

            //将十六进制字符串转换为字节数组
            byte[] sendBuf = HexToByte(message);
            //向已连接的远程主机发送数据包。
            udpClient.Send(sendBuf, sendBuf.Length);

            //关闭该udp连接，并且释放所有占用的资源。
            udpClient.Close();
        }
        #endregion

        //根据连接IP 端口号 类型 创建雷达类
        public static NsrRadar ReturnConn(ModeType type, string ip, string port) { 

            // Returns a connected radar, or null when anything fails, so callers must check for
            // null.
            NsrRadar radar = null;
            try
            {
                //UDP连接模型
                switch (type)
                {
                    case ModeType.UDP:
                        // For UDP the SDK is cleaned up before re-initialising with 9000 and
                        // false; TCP initialises with true and no cleanup. COM and CAN skip
                        // initialisation and go straight to CreateRadar.
                        NsrSdk.Instance.CleanUp();
                        NsrSdk.Instance.Init(9000, false);
                        break;
                    case ModeType.TCP:
                        NsrSdk.Instance.Init(9000, true);
                        break;
                }

                //创建一个雷达对象 并注册对应雷达数据事件等
                radar = NsrSdk.Instance.CreateRadar(ip, int.Parse(port)); //雷达的远程Ip地址 端口号(通常为8100)
                radar.Connect(); //根据对应的连接模式 连接对应的雷达(这里要注意只有调用方法后才会打开对应的Socket端口号)
            }
            catch 
            {
                // On failure the half-built radar is disconnected and the SDK cleaned up, so a
                // later call starts fresh.
                if (radar != null)
                    radar.DisConnect();
                NsrSdk.Instance.CleanUp();
                radar = null;
            }

            return radar;
        }
        #region  字节转换
        public static byte[] HexToByte(string msg)
        {
            // Spaces are removed first, so "0A 1F" becomes "0A1F" and gives {0x0A, 0x1F}. An odd
            // number of digits makes the last Substring throw, and non-hex pairs make
            // Convert.ToByte throw.
            msg = msg.Replace(" ", "");
            byte[] comBuffer = new byte[msg.Length / 2];

            for (int i = 0; i < msg.Length; i += 2)
            {
                comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);
            }

            return comBuffer;
        }


        public static string ByteToHex(byte[] comByte)
        {

            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            foreach (byte data in comByte)
            {

                // Each byte becomes two lower-case digits plus a space, upper-cased at the end:
                // {0x0A, 0xFF} gives "0A FF " with a trailing space, the spaced form HexToByte
                // accepts back.
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));
            }


            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// 将结构或类封送到将其公共字段存储在非托管内存中的新分配的字节数组中。
        /// </summary>
        /// <param name="structObj">要封送的结构或类对象。此对象必须是结构格式化类。</param>
        public static Byte[] StructToBytes(Object structObj)
        {
            // The byte count comes from the marshalled layout, not the managed size; the unmanaged
            // buffer is freed in finally even if marshalling throws.
            int size = Marshal.SizeOf(structObj);
            IntPtr buffer = Marshal.AllocHGlobal(size);

            try
            {
                Marshal.StructureToPtr(structObj, buffer, false);
                Byte[] bytes = new Byte[size];
                Marshal.Copy(buffer, bytes, 0, size);
                return bytes;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
        /// <summary>
        /// 将字节数组封送到新分配的指定类型的对象中。
        /// </summary>
        /// <param name="buf">要封送的字节数组。</param>
        /// <param name="structType">要返回的对象的类型。此类型必须表示一个带有布局信息的格式化类。</param>
        /// <returns>包含字节数组数据的托管对象。</returns>
        public static Object BytesToStruct(Byte[] buf, Type structType)
        {
            // buf should hold at least Marshal.SizeOf(structType) bytes, since PtrToStructure
            // reads that many from a buffer sized only to buf.
            IntPtr buffer = Marshal.AllocHGlobal(buf.Length);
            try
            {
                Marshal.Copy(buf, 0, buffer, buf.Length);
                return Marshal.PtrToStructure(buffer, structType);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        #endregion
        /// <summary>
        /// 创建路径
        /// </summary>
        public static void CreateDirectory(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
        }

        private static string path = string.Empty;
        /// <summary>
        /// 根据不同公司授权，有不同密钥
        /// </summary>
        /// <param name="_key">密钥</param>
        public static string License(string _path,string _key)
        {
            // Success strings are built with an "OK" prefix followed by localized text and a day
            // count; the error branches return localized text without that prefix.
            int num = 0;
            string str = string.Empty;
            RegistInfoClass registInfo= new RegistInfoClass();
            try
            {
                // A throwing license check is logged and reported as the same Error2 text used for
                // the Error state.
                registInfo = LicenseRegist.LicenseRegist.InitLicense(_path, _key);
            }
            catch (Exception ex)
            {
                NanoradarLib.LogHelper.Error(ex.Message, null);
                return NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error2");
            }
            switch (registInfo.State)
            {
                case stateEnum.Error:
                    str = NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error2");
                    break;
                case stateEnum.NotFound:
                    str = NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error3");
                    break;
                case stateEnum.Timeout:
                    // Timeout subtracts 23 from the remaining count: 30 gives "OK"+Error4
                    // text+"7", while 20 gives -3 and the Error5 text.
                    num = registInfo.RemainingDates - 23;
                    if (num >= 0)
                    {
                        str = "OK" + NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error4") + num.ToString();
                    }
                    else
                    {
                        str = NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error5");
                    }

                    break;
                case stateEnum.OK:
                    // A negative count gives Error5; zero or more gives "OK"+Error6 text+the
                    // count. A state matching no case returns the empty string.
                    if(registInfo.RemainingDates < 0)
                    {
                        str = NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error5");
                       
                    }
                    else if (registInfo.RemainingDates >= 0)
                    {
                        str = "OK" + NanoradarLib.MultiLanguage.LanguageText("ErrorInfo", "Error6") + registInfo.RemainingDates.ToString();
                    }
                    break;
            }
            return str;
        }

        #region  数据验证
        /// <summary>
        /// 判断是否为空或空字符
        /// </summary>
        public static bool IsNullOrEmpty<T>(T data)
        {
            // True for null, for a string that is empty or all whitespace, and for DBNull; value
            // types and other objects give false.
            if (null == data)
            {
                return true;
            }
            if (data.GetType() == typeof(string))
            {
                if (string.IsNullOrEmpty(data.ToString().Trim()))
                {
                    return true;
                }
            }
            if (data.GetType() == typeof(DBNull))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 是否为ip
        /// </summary>
        public static bool IsIP(string ip)
        {
            // An empty or whitespace-only value counts as valid and returns true.
            if (IsNullOrEmpty<string>(ip))
                return true;
            ip = ip.Trim();
            string patrn = @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$";
            return IsMatch(ip, patrn);
        }
        /// <summary>
        /// 检查数据是否相等
        /// </summary>
        public static bool CheckDataEquals(float a, float b)
        {
            var target = false;
            // Compares magnitudes exactly, so 2.5 and -2.5 are equal while 2.5 and 2.5000001 are
            // not.
            if (Math.Abs(a).Equals(Math.Abs(b)))
            {
                target = true;
            }
            return target;
        }
        /// <summary>
        /// 获取DataGridView指定列中重复数据的个数
        /// </summary>
        public static int RepetitionData(DataGridView dgv,string column) {
            // Counts rows whose value already appeared above: A, B, A, A gives 2. Every cell in
            // the column needs a non-null Value, since ToString is called on it.
            Dictionary<string, int> seen = new Dictionary<string, int>();
            List<int> repeatedRows = new List<int>();
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (seen.ContainsKey(dgv.Rows[i].Cells[column].Value.ToString()))
                {
                    repeatedRows.Add(i);
                }
                else
                {
                    seen.Add(dgv.Rows[i].Cells[column].Value.ToString(), i);
                }
            }
            return repeatedRows.Count;
        }
        public static int RepetitionData(DataGridView dgv, string firstColumn,string secondColumn)
        {
            // Counts rows whose pair of values (first and second column) already appeared in an
            // earlier row; the pair is the key.
            Dictionary<string, string> seen = new Dictionary<string, string>();
            List<int> repeatedRows = new List<int>();
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // The "\0" separator keeps ("ab","c") apart from ("a","bc"), which plain joining
                // would merge.
                if (seen.ContainsKey(dgv.Rows[i].Cells[firstColumn].Value.ToString() + "\0" + dgv.Rows[i].Cells[secondColumn].Value.ToString()))
                {
                    repeatedRows.Add(i);
                }
                else
                {
                    seen.Add(dgv.Rows[i].Cells[firstColumn].Value.ToString() + "\0" + dgv.Rows[i].Cells[secondColumn].Value.ToString(), dgv.Rows[i].Cells[secondColumn].Value.ToString());
                }
            }
            return repeatedRows.Count;
        }
        /// <summary>
        /// 是否为浮点数
        /// </summary>
        public static bool IsFloat(string str)
        {
            if (IsNullOrEmpty<string>(str))
                return false;
            str = str.Trim();
            // Requires digits on both sides of a point: "-3.5" and "42" pass, "3." and ".5" do
            // not.
            string patrn = @"^(-?\d+)(\.\d+)?$";
            return IsMatch(str, patrn);
        }

        public static bool IsMatch(string input, string pattern)
        {
            // Matching ignores case by default.
            return IsMatch(input, pattern, RegexOptions.IgnoreCase);
        }
        public static bool IsMatch(string input, string pattern, RegexOptions options)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(input, pattern, options);
        }
        #endregion
        /// <summary>
        /// 获取校验值
        /// </summary>
        public static byte GetCheckSum(byte[] buf, int bufOffset, int len)
        {
            // The sum wraps modulo 256: {0xF0, 0x20} gives 0x10. A zero length returns 0, and the
            // range must lie inside buf or indexing throws.
            byte checkSum = 0;
            for (int i = bufOffset; i < (len + bufOffset); i++)
            {
                if (i == bufOffset)
                {
                    checkSum = buf[i];
                }
                else
                {
                    checkSum += buf[i];
                }
            }
            return checkSum;
        }
        /// <summary>
        /// 校验方式CRC16-Modbus
        /// </summary>
        public static byte[] CRC16_Modbus(List<byte> buf)
        {
            // CRC-16/Modbus: start 0xFFFF, shift right, XOR the reflected polynomial 0xA001 when
            // the dropped bit is 1.
            ushort CRC = 0xffff;
            ushort polynom = 0xA001;
            for (int i = 0; i < buf.Count; i++)
            {
                CRC ^= buf[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((CRC & 1) == 1)
                    {
                        CRC = (ushort)(CRC >> 1);
                        CRC ^= polynom;
                    }
                    else
                    {
                        CRC = (ushort)(CRC >> 1);
                    }
                }
            }
            // BitConverter uses machine byte order, so on a little-endian machine the low byte
            // comes first, the order Modbus frames carry.
            return BitConverter.GetBytes(CRC);
        }

        //检查监控端和被测端的型号是否一样
        public static bool RadarTypeIsConnect(int typeId, out string msg,string comNum = "COM1",int baudRate = 0,string connType = "CAN") {

            // Returns true for a type mismatch or any failure, with msg set; false means matched
            // or not checked. Only a match clears msg.
            bool mismatch = true;
            msg = MultiLanguage.LanguageText("ErrorInfo", "Error70");

            // The check runs only when ByteIsType is enabled and typeId is 0–3; otherwise it
            // returns false at once. Connection types compare case-sensitively, so "can" matches
            // neither branch and returns true with Error70.
            if (byteIsType && typeId >= 0 && typeId <= 3)
            {
                if (string.Compare("CAN", connType, false) == 0)
                {
                    try
                    {
                        // The early return still passes through finally, so the CAN device is
                        // closed on every path; exceptions are swallowed and leave the mismatch
                        // result.
                        if (!Can_Functionl.Connect())
                        {
                            msg = MultiLanguage.LanguageText("ErrorInfo", "Error22");
                            return true;
                        }
                        // A read that returns a different id falls through to the default mismatch
                        // result with Error70.
                        int id = Can_Instruction.ReadRadarType(1000u, 1546u);
                        if (id == typeId)
                        {
                            msg = "";
                            return false;
                        }
                    }
                    catch { }
                    finally
                    {
                        Can_Functionl.Close();
                    }
                }
                else if (string.Compare("COM", connType, false) == 0)
                {
                    COMForUpgrade comForUpgrad = new COMForUpgrade();
                    try
                    {
                        if (!comForUpgrad.OpenDevice(comNum, baudRate))
                        {
                            // Nulling the object keeps finally from closing a device that never
                            // opened.
                            comForUpgrad = null;
                            msg = MultiLanguage.LanguageText("ErrorInfo", "Error69");
                            return true;
                        }

                        List<byte> bufTmp = new List<byte>();
                        bool isUpFlagCom = false;
                        DateTime beginTime1 = DateTime.Now;
                        List<byte> comRxBuf = new List<byte>();
                        // Bytes are polled for up to one second and gathered in comRxBuf, since a
                        // frame may arrive in pieces.
                        while ((DateTime.Now - beginTime1).TotalMilliseconds < 1000)
                        {

                            bufTmp.Clear();

                            int bufferCount = comForUpgrad.GetBufferCount();
                            if (bufferCount > 0)
                            {
                                int rxLen = comForUpgrad.Receiv(ref bufTmp, 0, bufferCount);
                                comRxBuf.AddRange(bufTmp);
                                // Looks for a 14-byte frame: AA AA 0A 06 at the start, 55 55 at
                                // the end, type byte at index 11. When the head doesn't match, one
                                // byte is dropped and the scan moves on.
                                while (comRxBuf.Count >= 14)
                                {
                                    if (comRxBuf[0] == 0xAA && comRxBuf[1] == 0xAA && comRxBuf[2] == 0x0A &&
                                        comRxBuf[3] == 0x06 && comRxBuf[12] == 0x55 && comRxBuf[13] == 0x55)
                                    {
                                        isUpFlagCom = true;
                                        mismatch = comRxBuf[11] != typeId;
                                        if (mismatch)
                                            msg = MultiLanguage.LanguageText("ErrorInfo", "Error70");
                                        else
                                            msg = "";
                                        // This break leaves only the scan loop; isUpFlagCom then
                                        // ends the polling loop. Without a frame within a second,
                                        // the result stays a mismatch.
                                        break;
                                    }
                                    comRxBuf.RemoveAt(0);
                                    rxLen--;
                                }
                            }

                            if (isUpFlagCom)
                            {
                                break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        
                    }
                    finally
                    {
                        if (comForUpgrad != null)
                            comForUpgrad.CloseDevice();
                        comForUpgrad = null;
                    }
                }
            }
            else
                mismatch = false;

            return mismatch;
        }

        //设置logo
        public static void SetLogo(Form form)
        {
            // "Other" gives radar.ico, "Black" gives no icon, and any other value, including the
            // default, gives Logon.ico; matching is case-sensitive and a missing icon file throws.
            string _company = NanoradarLib.ConfigXML.GetKeyString("Company", "SampleVendor");
           
            if ("Other".Equals(_company))
            {
                form.Icon = new Icon(AppDomain.CurrentDomain.BaseDirectory + "/Resources/radar.ico");
            }
            else if(string.Compare("Black",_company,false) == 0)
            {
                form.Icon = null;
            }
            else
            {
                form.Icon = new Icon(AppDomain.CurrentDomain.BaseDirectory + "/Resources/Logon.ico");
            }
        }
        /// <summary>
        /// 不锁定读图片
        /// </summary>
        public static Image ImageFromStream(string imagePath)
        {
            // Returns null when the file is missing, empty or unreadable; errors are logged, not
            // thrown.
            Image img = null;
            try
            {
                //不锁定读文件
                if (System.IO.File.Exists(imagePath))
                {
                    byte[] bytes = null;
                    // Reading the whole file into memory and closing it right away leaves the file
                    // free to be replaced or deleted while the image is in use.
                    using (FileStream fs = new FileStream(imagePath, FileMode.Open, FileAccess.Read))
                    {
                        bytes = new byte[fs.Length];
                        fs.Read(bytes, 0, bytes.Length);
                    }
                    if (bytes != null && bytes.Length > 0)
                    {
                        // GDI+ reads the image's stream for as long as the image is used, so the
                        // memory stream stays open with it.
                        var ms = new MemoryStream(bytes);
                        img = System.Drawing.Image.FromStream(ms);
                    }

                }
            }
            catch (Exception ex)
            {
                NanoradarLib.LogHelper.Error("ImageFromStream(" + imagePath + ") Ex\r\n" + ex.ToString(), null);
            }
            return img;
        }
    }
}
