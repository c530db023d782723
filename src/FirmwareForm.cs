/*
 * Upgrades a radar's firmware over a serial port. Load fills the port and baud lists and
 * preselects the saved values; Browse places the chosen file path in the text box. Upgrade checks
 * that all three values are filled, disables its own button and calls the RadarSDK upgrade on a
 * background thread. It then goes back to the UI thread to show the result text and enable the
 * button again. radarTypeString is read only once, when Load builds the title, so it must be set
 * before the form is shown.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NanoradarLib;

namespace TaltaVel
{
    public partial class FirmwareForm : Form
    {
        //升级的雷达型号
        public string radarTypeString;

        public FirmwareForm()
        {
            InitializeComponent();
        }

        private void FirmwareForm_Load(object sender, EventArgs e)
        {
            CarriagEvent();

            LoadLanguage();

            // 串口与波特率（与MainForm读取的键与默认值相同）
            Serial_PortUtil.SetPortNameValues(cb_SerialNum);
            // If the saved value is not in the list, IndexOf gives -1 and nothing is selected, so
            // the combo's Text is empty and Upgrade refuses to start.
            cb_SerialNum.SelectedIndex = cb_SerialNum.Items.IndexOf(ConfigXML.GetKeyString("ComNum", "COM1"));
            Serial_PortUtil.SetBauRateValues(cb_Bate);
            cb_Bate.SelectedIndex = cb_Bate.Items.IndexOf(ConfigXML.GetKeyString("ComBaud", "115200"));
        }

        #region//事件
        //页面逻辑
        private void CarriagEvent()
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);

            skinMenuStrip1.ItemHover = skinPanel4.BackColor;

            PubClass.CarriagEvent(panel1);
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(_MouseMove);
        }

        //页面移动
        public void _MouseMove(object sender, MouseEventArgs e)
        {
            this.Location = PubClass.str_Coordinate;
        }

        //页面关闭
        private void ts_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //页面语言加载
        private void LoadLanguage()
        {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            // If radarTypeString is null, the title simply ends in " - ".
            ts_Main.Text = MultiLanguage.LanguageText("FirmwareForm", "ts_Main") + " - " + radarTypeString;
            lb_SerialNum.Text = MultiLanguage.LanguageText("FirmwareForm", "lb_SerialNum");
            lb_Bate.Text = MultiLanguage.LanguageText("FirmwareForm", "lb_Bate");
            lb_File.Text = MultiLanguage.LanguageText("FirmwareForm", "lb_File");
            but_Browse.Text = MultiLanguage.LanguageText("FirmwareForm", "but_Browse");
            but_Upgrade.Text = MultiLanguage.LanguageText("FirmwareForm", "but_Upgrade");
        }
        #endregion

        //选择固件文件
        private void but_Browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = lb_File.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txt_File.Text = dialog.FileName;
                }
            }
        }

        //升级：在后台线程调用升级库，结束后提示结果
        private void but_Upgrade_Click(object sender, EventArgs e)
        {
            string port = cb_SerialNum.Text;
            string baud = cb_Bate.Text;
            // The path is trimmed, so a box holding only spaces counts as empty; the port and baud
            // values come from drop-down lists.
            string file = txt_File.Text.Trim();
            if (string.IsNullOrEmpty(port) || string.IsNullOrEmpty(baud) || string.IsNullOrEmpty(file))
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The button stays disabled until the result has been shown, which keeps a second
            // upgrade from starting while one is running.
            but_Upgrade.Enabled = false;
            Thread thread = new Thread(() =>
            {
                // The native library takes terminated strings (str_Key carries its own terminator).
                int result = -1;
                try
                {
                    result = RadarSDK.upgraded_online_file_new(Encoding.Default.GetBytes(port + "\0"), int.Parse(baud), Encoding.Default.GetBytes(RadarSDK.str_Key), Encoding.Default.GetBytes(file + "\0"), true);
                }
                catch (Exception ex)
                {
                    LogHelper.Error("FirmwareForm_升级：" + ex);
                }
                try
                {
                    // Invoke throws if the form was closed while the upgrade was running; the
                    // second try only logs that case.
                    this.Invoke(new Action(() =>
                    {
                        // The Information icon is used only for a result of 0; any other code is
                        // shown as an error.
                        MessageBox.Show(RadarSDK.UpdateError(result), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, result == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                        but_Upgrade.Enabled = true;
                    }));
                }
                catch (Exception ex)
                {
                    LogHelper.Error("FirmwareForm_升级结果：" + ex);
                }
            });
            // A background thread, so closing the application does not wait for an upgrade that is
            // still running.
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
