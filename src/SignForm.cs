/*
 * Runs the login window. On load it restores the saved user name and, if remembering is on, the
 * decrypted saved password; it then applies panel colors, picks a logo from the configured Company
 * value, hooks Enter-key handlers and applies localized captions. A login succeeds only for three
 * fixed user names whose trimmed password, once encrypted, equals the value stored for that name.
 * On success it fills the UserInfo singleton, saves the name, the encrypted password and the
 * remember flag, and closes the form. Menu items switch language, pick a panel color, minimize the
 * window, or close it after confirmation.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using NanoradarLib;

namespace TaltaVel
{
    public partial class SignForm : Form
    {
        public SignForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RemPass fills the fields first and LoadLanguage runs last, replacing the designer
        /// captions. CarriagEvent subscribes the key handlers, so it must run only once per form,
        /// or each Enter press would fire its handler twice.
        /// </summary>
        private void SignForm_Load(object sender, EventArgs e)
        {
            RemPass();//密码记忆
            LoadColor();//颜色

            CarriagEvent();
            LoadLanguage();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds one extended window style bit on top of the base form's styles.
                // CreateParams is read when the window handle is created, so later changes do not
                // reach an existing window.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// 装载事件
        /// </summary>
        private void CarriagEvent()
        {
            PubClass.SetLogo(this);

            // Matching is case-sensitive. Exactly "Other" loads radar.ico, exactly "Black" removes
            // the image, and any other value, including a missing key, loads C.png. Both files are
            // read from the Resources folder under the application base directory.
            string Company = ConfigXML.GetKeyString("Company","Norvito");
            if ("Other".Equals(Company))
            {
                this.skinPictureBox1.Image = PubClass.ImageFromStream(AppDomain.CurrentDomain.BaseDirectory + "/Resources/radar.ico");
                this.skinPictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            else if (string.Compare("Black", Company, false) == 0)
            { 
                this.skinPictureBox1.Image = null;
                this.skinPictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            else 
            {
                this.skinPictureBox1.Image = PubClass.ImageFromStream(AppDomain.CurrentDomain.BaseDirectory + "/Resources/C.png");
                this.skinPictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            }

            // The handlers are attached to the inner SkinTxt text boxes, not to the skin wrapper
            // controls.
            this.txt_Name.SkinTxt.KeyDown += new KeyEventHandler(txt_Name_SkinTxt_KeyDown);
            this.txt_PassWord.SkinTxt.KeyDown += new KeyEventHandler(txt_Pass_SkinTxt_KeyDown);
            ts_System.Visible = PubClass.displayLanguaChange;
            ts_Color.Visible = PubClass.displayLanguaChange;
            // With the language and color items hidden, the strip is moved so Minimize and Close
            // sit at the picture's right edge. With the designer widths of 437, 27 and 32 this
            // gives x = 437 - 32 - 27 = 378.
            if(!PubClass.displayLanguaChange)
                this.skinMenuStrip1.Location = new Point(this.skinPictureBox1.Width - this.ts_Close.Width - this.ts_Min.Width,0);
        }

        /// <summary>
        /// 窗体最小化按钮 事件代理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 窗体关闭按钮事件代理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_Close_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt is the localized confirmation word, a space, the current title and a
                // full-width question mark. Only Yes closes the form, and any exception is
                // swallowed, so the form stays open.
                DialogResult result = MessageBox.Show(MultiLanguage.LanguageText("CurrencyInfo","Determine") + " " + this.Text + "？", MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DialogResult.Yes.Equals(result))
                {
                    this.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the last login: the name always, and the password only when the RemPass flag
        /// parses as true. Boolean.Parse accepts only "True" or "False", ignoring case and
        /// surrounding whitespace. Any other value, or a failed decryption, throws into the empty
        /// catch and leaves the later fields at their designer values.
        /// </summary>
        private void RemPass()
        {
            try
            {
                this.txt_Name.Text = ConfigXML.GetKeyString("txtName", "test");
                this.chb_Rem.Checked = Boolean.Parse(ConfigXML.GetKeyString("RemPass", "true"));
                if (this.chb_Rem.Checked)
                    this.txt_PassWord.Text = SpecDisClass.AESDecrypt(ConfigXML.GetKeyString("txtPass", "test"));
                else
                    this.txt_PassWord.Text = string.Empty;

            }
            catch (Exception)
            {
            }
        }

        private void LoadColor()
        {
            PubClass.SetPanelColor(Controls);
            // This is read after SetPanelColor runs, so the hover color follows whatever
            // background the panel ends up with.
            this.skinMenuStrip1.ItemHover = this.skinPanel4.BackColor;
        }

        private void ts_Color_Click(object sender, EventArgs e)
        {
            // Only OK stores a color. The red, green and blue bytes (0 to 255) are saved as
            // decimal strings under separate keys, and then LoadColor runs again. Cancel changes
            // nothing.
            if (this.MyColorDialog.ShowDialog() == DialogResult.OK)
            {
                ConfigXML.SetKeyValue("ColorR", MyColorDialog.Color.R.ToString());
                ConfigXML.SetKeyValue("ColorG", MyColorDialog.Color.G.ToString());
                ConfigXML.SetKeyValue("ColorB", MyColorDialog.Color.B.ToString());
                LoadColor();
            }
        }

        private void txt_Name_SkinTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box only moves focus; it never submits the login.
            if (e.KeyCode == Keys.Return)
            {
                this.txt_PassWord.Focus();
            }
        }

        private void txt_Pass_SkinTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Calls the login handler directly, so Enter in the password box goes through
                // exactly the same checks as clicking the button.
                but_Login_Click(sender, e);
            }
        }

        /// <summary>
        /// 中文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_Chinese_Click(object sender, EventArgs e)
        {
            // After setting the default language, LoadLanguage refreshes the five localized
            // captions immediately; menu texts keep their designer values.
            MultiLanguage.SetDefaultLanguage("ChineseSimplified");
            LoadLanguage();
        }

        /// <summary>
        /// 英文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_English_Click(object sender, EventArgs e)
        {
            MultiLanguage.SetDefaultLanguage("English");
            LoadLanguage();
        }

        /// <summary>
        /// 装载语言
        /// </summary>
        private void LoadLanguage()
        {
            this.Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            this.txt_Name.WaterText = MultiLanguage.LanguageText("SignForm", "txt_Name");
            this.txt_PassWord.WaterText = MultiLanguage.LanguageText("SignForm", "txt_Pass");
            this.chb_Rem.Text = MultiLanguage.LanguageText("SignForm", "chb_Rem");
            this.but_Login.Text = MultiLanguage.LanguageText("SignForm", "but_Login");
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_Login_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty name or password shows Error7 and puts focus back in the name box.
                // Whitespace-only input passes this check but then fails every comparison below,
                // because the inputs are trimmed first.
                if (string.IsNullOrEmpty(this.txt_Name.Text) || string.IsNullOrEmpty(this.txt_PassWord.Text))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error7"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txt_Name.Focus();
                    return;
                }
                // Each branch compares the trimmed name with a fixed account name, then compares
                // the encrypted trimmed password with that account's stored key. So the
                // configuration must hold the password in the encrypted form.
                if (this.txt_Name.Text.Trim().Equals("admin") && SpecDisClass.AESEncrypt(this.txt_PassWord.Text.Trim()).Equals(ConfigXML.GetKeyString("adminPass", "admin")))
                {
                    // The three branches differ only in the role label and the fixed level string.
                    // In each, the singleton receives the trimmed name and the plain trimmed
                    // password.
                    UserInfo.GetInstance().Userbm_Info   = this.txt_Name.Text.Trim();
                    UserInfo.GetInstance().UserPass_Info = this.txt_PassWord.Text.Trim();
                    UserInfo.GetInstance().UserName_Info = "Administrators";
                    UserInfo.GetInstance().UserWork_Info = "9";
                    // The untrimmed name and the encrypted password are saved whether or not the
                    // box is checked. The RemPass flag only decides whether RemPass refills the
                    // password next time.
                    ConfigXML.SetKeyValue("txtName", this.txt_Name.Text);
                    ConfigXML.SetKeyValue("txtPass", SpecDisClass.AESEncrypt(this.txt_PassWord.Text.Trim()));
                    ConfigXML.SetKeyValue("RemPass", this.chb_Rem.Checked.ToString());
                    this.Close();
                    return;
                }
                else if (this.txt_Name.Text.Trim().Equals("man") && SpecDisClass.AESEncrypt(this.txt_PassWord.Text.Trim()).Equals(ConfigXML.GetKeyString("manPass", "man")))
                {
                    UserInfo.GetInstance().Userbm_Info   = this.txt_Name.Text.Trim();
                    UserInfo.GetInstance().UserPass_Info = this.txt_PassWord.Text.Trim();
                    UserInfo.GetInstance().UserName_Info = "Manager";
                    UserInfo.GetInstance().UserWork_Info = "6";
                    ConfigXML.SetKeyValue("txtName", this.txt_Name.Text);
                    ConfigXML.SetKeyValue("txtPass", SpecDisClass.AESEncrypt(this.txt_PassWord.Text.Trim()));
                    ConfigXML.SetKeyValue("RemPass", this.chb_Rem.Checked.ToString());
                    this.Close();
                }
                else if (this.txt_Name.Text.Trim().Equals("test") && SpecDisClass.AESEncrypt(this.txt_PassWord.Text.Trim()).Equals(ConfigXML.GetKeyString("testPass", "test")))
                {
                    UserInfo.GetInstance().Userbm_Info   = this.txt_Name.Text.Trim();
                    UserInfo.GetInstance().UserPass_Info = this.txt_PassWord.Text.Trim();
                    UserInfo.GetInstance().UserName_Info = "Operator";
                    UserInfo.GetInstance().UserWork_Info = "3";
                    ConfigXML.SetKeyValue("txtName", this.txt_Name.Text);
                    ConfigXML.SetKeyValue("txtPass", SpecDisClass.AESEncrypt(this.txt_PassWord.Text.Trim()));
                    ConfigXML.SetKeyValue("RemPass", this.chb_Rem.Checked.ToString());
                    this.Close();
                }
                else
                {
                    // Any other name and password pair shows Error8 and focuses the password box.
                    // Exceptions from the checks or the configuration writes are swallowed,
                    // leaving the form open with no message.
                    MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error8"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txt_PassWord.Focus();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
