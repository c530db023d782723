/*
 * Lets the user edit three storage settings (whether target data is saved, the output folder and
 * the records per file) and writes them to Config.xml. On load the window is styled and its
 * position is tied to PubClass.str_Coordinate on mouse moves. Its texts are then localized and the
 * stored values fill the controls. Apply checks the input, adds a closing separator to the folder,
 * saves each key and updates the live target-data flag before closing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NanoradarLib;

namespace TaltaVel
{
    public partial class SaveSettingsForm : Form
    {
        public SaveSettingsForm()
        {
            InitializeComponent();
        }

        private void SaveSettingsForm_Load(object sender, EventArgs e)
        {
            CarriagEvent();

            LoadLanguage();

            ReadSettings();
        }

        #region//事件
        //页面逻辑
        private void CarriagEvent()
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);

            skinMenuStrip1.ItemHover = skinPanel4.BackColor;

            PubClass.CarriagEvent(panel1);
            // Seeding the shared coordinate with the current position means a mouse move before
            // any drag leaves the form where it is.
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
            ts_Main.Text = MultiLanguage.LanguageText("SaveSettingsForm", "ts_Main");
            chb_TargetData.Text = MultiLanguage.LanguageText("SaveSettingsForm", "chb_TargetData");
            lb_FileRoute.Text = MultiLanguage.LanguageText("SaveSettingsForm", "lb_FileRoute");
            lb_FileSize.Text = MultiLanguage.LanguageText("SaveSettingsForm", "lb_FileSize");
            but_Browse.Text = MultiLanguage.LanguageText("SaveSettingsForm", "but_Browse");
            but_Application.Text = MultiLanguage.LanguageText("SaveSettingsForm", "but_Application");
        }
        #endregion

        //读取存储设置（与MainForm读取的键与默认值相同）
        private void ReadSettings()
        {
            // bool.Parse accepts "true" or "false" in any case, which is what Apply writes; any
            // other stored text throws here during Load.
            chb_TargetData.Checked = bool.Parse(ConfigXML.GetKeyString("TargetData", "true"));
            txt_FileRoute.Text = ConfigXML.GetKeyString("FileRoute", "C:\\SYRAVAN_Data\\");
            txt_FileSize.Text = ConfigXML.GetKeyString("FileSize", "16");
        }

        //选择存储目录
        private void but_Browse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = lb_FileRoute.Text;
                // The dialog opens at the current folder, and on Cancel the text box keeps its
                // value.
                dialog.SelectedPath = txt_FileRoute.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txt_FileRoute.Text = dialog.SelectedPath;
                }
            }
        }

        //应用
        private void but_Application_Click(object sender, EventArgs e)
        {
            // FileSize is the number of records per file (MainForm.StoFunction): a whole number, at least 1.
            int size;
            // Rejects a blank folder and any count that is not a whole number of at least 1: " 16
            // " passes as 16, while "0" or "abc" shows Error7 and nothing is saved.
            if (string.IsNullOrEmpty(txt_FileRoute.Text.Trim()) || !int.TryParse(txt_FileSize.Text.Trim(), out size) || size < 1)
            {
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The folder is kept with a closing separator, as the default folder has it,
            // so the file name that StoFunction appends lands inside it.
            string route = txt_FileRoute.Text.Trim();
            // For example, D:\Data becomes D:\Data\, while the default C:\SYRAVAN_Data\ is left as
            // it is.
            if (!route.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                route += Path.DirectorySeparatorChar;
            }

            // Each call saves Config.xml, so the file is written three times, and a failure
            // partway through leaves the earlier keys saved.
            ConfigXML.SetKeyValue("TargetData", chb_TargetData.Checked ? "true" : "false");
            ConfigXML.SetKeyValue("FileRoute", route);
            ConfigXML.SetKeyValue("FileSize", size.ToString());
            // The flag that the links and the storage timer read takes effect at once.
            UserInfo.GetInstance().TarteData = chb_TargetData.Checked ? "Checked" : "UnChecked";

            // Error15 is shown as an information message only after all three keys are saved, and
            // then the form closes.
            MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error15"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.Close();
        }
    }
}
