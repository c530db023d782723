/*
 * Dialog that changes the signed-in user's password. On load it applies the shared logo, colours
 * and header-drag handling from PubClass, then fills captions and placeholder texts from
 * MultiLanguage. The apply button checks that all three boxes are filled, that the
 * current-password box matches the password held by UserInfo, and that the two new-password boxes
 * agree. Only then does it trim the new password, AES-encrypt it and write it through ConfigXML.
 * Outside code can read str_Restart once the dialog closes.
 */
using System;
using System.Windows.Forms;
using NanoradarLib;

namespace TaltaVel
{
    public partial class PassWordsForm : Form
    {
        #region//变量定义

        /// <summary>
        /// Public flag, 0 by default.
        /// </summary>
        public int str_Restart = 0;

        public string str_Type = string.Empty;

        #endregion

        public PassWordsForm()
        {
            InitializeComponent();
        }

        private void PassWordsForm_Load(object sender, EventArgs e)
        {
            CarriagEvent();

            LoadLanguage();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED double-buffers the painting of the window and its children, so
                // the skinned controls flicker less.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED   
                return cp;
            }
        }

        #region//事件
        //页面逻辑
        private void CarriagEvent()
        {
            PubClass.SetLogo(this);
            PubClass.SetPanelColor(this.Controls);

            // Gives the × item the same hover colour as the panel background, so no differently
            // coloured box shows under it.
            skinMenuStrip1.ItemHover = skinPanel4.BackColor;

            PubClass.CarriagEvent(panel1);
            // The form is placed at str_Coordinate on each MouseMove over the header. Seeding the
            // field with the current Location first keeps the form where it is until that shared
            // value changes.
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
            ts_Main.Text = MultiLanguage.LanguageText("PassWordsForm", "ts_Main");
            // WaterText is the grey placeholder a box shows while it is empty.
            txt_CPass.WaterText = MultiLanguage.LanguageText("PassWordsForm", "txt_CPass");
            txt_NPass.WaterText = MultiLanguage.LanguageText("PassWordsForm", "txt_NPass");
            txt_TPass.WaterText = MultiLanguage.LanguageText("PassWordsForm", "txt_TPass");
            but_Application.Text = MultiLanguage.LanguageText("PassWordsForm", "but_Application");
        }
        #endregion

        //应用
        private void but_Application_Click(object sender, EventArgs e)
        {
            try
            {
                // Only empty boxes are refused here. A box holding just spaces passes, and each
                // box takes at most 8 characters.
                if (string.IsNullOrEmpty(txt_CPass.Text) || string.IsNullOrEmpty(txt_TPass.Text) || string.IsNullOrEmpty(txt_NPass.Text))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Exact, case-sensitive comparison with the stored password. The typed text is not
                // trimmed.
                if (!UserInfo.GetInstance().UserPass_Info.Equals(txt_CPass.Text))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error12"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_CPass.Focus();
                    return;
                }

                // Untrimmed texts are compared, so "abc" and "abc " fail. If both boxes hold "abc
                // ", they pass, and "abc" is what gets stored.
                if (!txt_TPass.Text.Equals(txt_NPass.Text))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error13"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_NPass.Focus();
                    return;
                }

                // Each role keeps its own password. A role other than these three saves none, yet
                // still reaches the success message and sets str_Restart.
                switch (UserInfo.GetInstance().Userbm_Info)
                {
                    case "admin":
                        ConfigXML.SetKeyValue("adminPass", SpecDisClass.AESEncrypt(txt_NPass.Text.Trim()));
                        break;
                    case "man":
                        ConfigXML.SetKeyValue("manPass", SpecDisClass.AESEncrypt(txt_NPass.Text.Trim()));
                        break;
                    case "test":
                        ConfigXML.SetKeyValue("testPass", SpecDisClass.AESEncrypt(txt_NPass.Text.Trim()));
                        break;
                }
                // The sign-in window fills in the new password when it remembers the password.
                ConfigXML.SetKeyValue("txtPass", SpecDisClass.AESEncrypt(txt_NPass.Text.Trim()));

                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error15"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Set only after a successful change. It stays 0 if the dialog is closed with × or
                // saving fails below.
                str_Restart = 1;

                this.Close();
            }
            catch (Exception)
            {
                // Any exception in the steps above ends here. The dialog stays open with the typed
                // text kept.
                MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error14"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }

}
