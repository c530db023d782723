/*
 * Drives the main window and its dialogs as a user would. Each test shows a form, sets controls or
 * clicks named items through the Ui helpers, then checks three things: the controls, the saved
 * configuration keys, and shared singletons such as UserInfo and PubClass. Each test runs inside a
 * Ui.Keep scope that names the configuration keys it writes. Menus are compared as sorted name
 * lists, so their order on screen does not matter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using NanoradarLib;
using TaltaVel.Tools;
using Xunit;

namespace TaltaVel.Tests
{
    /// <summary>The main window's start: models, links, menus, language, colour, and the System dialogs.</summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Collects the names of the available top-level menu items and of their available
        /// drop-down items, one level deep, sorted by name. Every item at both levels must be a
        /// ToolStripMenuItem, as the Cast requires.
        /// </summary>
        private static string[] ShownMenus(MainForm form)
        {
            // Available is read rather than Visible because drop-down items report Visible as
            // false while their menu is closed, whereas Available gives the item's own setting.
            return Ui.Get<MenuStrip>(form, "skinMenuStrip1").Items.Cast<ToolStripMenuItem>().Where(i => i.Available)
                .SelectMany(i => new[] { i }.Concat(i.DropDownItems.Cast<ToolStripMenuItem>().Where(d => d.Available)))
                .Select(i => i.Name).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void Models_come_from_the_radar_list_and_choose_their_links_panels_and_menus()
        {
            using (Ui.Keep("RadarName"))
            using (MainForm form = new MainForm())
            {
                form.Show();
                ComboBox type = Ui.Get<ComboBox>(form, "cb_Type");
                // The model box lists the names from the XML radar list in the same order, with
                // nothing added or dropped.
                Assert.Equal(ConfigXMLRadar.getInstance().OpenXML().radar.Select(r => r.name), type.Items.Cast<string>());

                // MR72 enables only CAN and COM and chooses COM by default.
                type.SelectedItem = "MR72";
                Assert.True(Ui.Get<RadioButton>(form, "rb_CAN").Enabled && Ui.Get<RadioButton>(form, "rb_COM").Enabled);
                Assert.False(Ui.Get<RadioButton>(form, "rb_UDP").Enabled || Ui.Get<RadioButton>(form, "rb_TCP").Enabled);
                Assert.True(Ui.Get<RadioButton>(form, "rb_COM").Checked);
                // Index 0 in a Controls collection is the front of the z-order, so pan_COM is the
                // panel on top among its siblings.
                Assert.Equal(Ui.Get<Panel>(form, "pan_COM").Parent.Controls.IndexOf(Ui.Get<Panel>(form, "pan_COM")), 0);
                // The shown menus must equal the comma-separated list ConfigImpl returns for the
                // "model,link" key, sorted the same way.
                Assert.Equal(ConfigImpl.getConfigProperties("MR72,COM").Split(',').OrderBy(n => n), ShownMenus(form));

                // Choosing NSR-Series switches the default link to TCP and brings pan_TCP to the
                // front.
                type.SelectedItem = "NSR-Series";
                Assert.True(Ui.Get<RadioButton>(form, "rb_TCP").Checked);
                Assert.Equal(0, Ui.Get<Panel>(form, "pan_TCP").Parent.Controls.IndexOf(Ui.Get<Panel>(form, "pan_TCP")));
                Assert.Equal(ConfigImpl.getConfigProperties("NSR-Series,TCP").Split(',').OrderBy(n => n), ShownMenus(form));
                // Changing only the link to UDP is enough to change the menu set, without touching
                // the model.
                Ui.Click(form, "rb_UDP");
                Assert.Equal(ConfigImpl.getConfigProperties("NSR-Series,UDP").Split(',').OrderBy(n => n), ShownMenus(form));
            }
        }

        [Fact]
        public void Language_colour_and_close_of_the_main_window()
        {
            using (Ui.Keep("Language", "ColorR", "ColorG", "ColorB"))
            using (MainForm form = new MainForm())
            {
                form.Show();
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "ts_Language").Available && Ui.Get<ToolStripMenuItem>(form, "ts_Color").Available);
                // The language switch renames menu text in place and works both ways: ts_System
                // takes the Chinese caption, then reads "System" again after ts_English.
                Ui.Click(form, "ts_Chinese");
                Assert.Equal("系统设置", Ui.Get<ToolStripMenuItem>(form, "ts_System").Text);
                Ui.Click(form, "ts_English");
                Assert.Equal("System", Ui.Get<ToolStripMenuItem>(form, "ts_System").Text);

                // The colour is set on the dialog before it opens. The callback answers OK, so the
                // test checks two results: the red part is stored as "40" under ColorR, and
                // skinPanel1 is painted with the whole colour.
                Ui.Get<ColorDialog>(form, "MyColorDialog").Color = System.Drawing.Color.FromArgb(40, 50, 60);
                Ui.Run(() => Ui.Click(form, "ts_Color"), dialog => { dialog.DialogResult = DialogResult.OK; dialog.Close(); });
                Assert.Equal("40", ConfigXML.GetKeyString("ColorR", ""));
                Assert.Equal(System.Drawing.Color.FromArgb(40, 50, 60), Ui.Get<Panel>(form, "skinPanel1").BackColor);

                // Closing asks for confirmation: answering No leaves the form alive, answering Yes
                // disposes it.
                Ui.Message(() => Ui.Click(form, "la_Close"), DialogResult.No);
                Assert.False(form.IsDisposed);
                Ui.Message(() => Ui.Click(form, "la_Close"), DialogResult.Yes);
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void Change_password_checks_its_boxes_then_saves_and_asks_for_a_restart()
        {
            using (Ui.Keep("txtName", "txtPass", "adminPass"))
            {
                // The signed-in user is admin with current password 123456, which the dialog
                // compares with txt_CPass.
                UserInfo.GetInstance().Userbm_Info = "admin";
                UserInfo.GetInstance().UserPass_Info = "123456";
                PassWordsForm form = new PassWordsForm();
                form.Show();
                Action apply = () => Ui.Click(form, "but_Application");
                Action<string, string, string> fill = (current, repeat, fresh) =>
                {
                    Ui.Get<SkinTextBox>(form, "txt_CPass").Text = current;
                    Ui.Get<SkinTextBox>(form, "txt_TPass").Text = repeat;
                    Ui.Get<SkinTextBox>(form, "txt_NPass").Text = fresh;
                };
                // The cases run in order. A blank repeat box gives Error7, a wrong current
                // password gives Error12, and a repeat that differs from the new password gives
                // Error13. None of these changes str_Restart.
                fill("123456", "", "abc");
                Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Ui.Message(apply));
                fill("12345", "abc", "abc");
                Assert.Equal(Ui.Text("ErrorInfo", "Error12"), Ui.Message(apply));
                fill("123456", "abd", "abc");
                Assert.Equal(Ui.Text("ErrorInfo", "Error13"), Ui.Message(apply));
                Assert.Equal(0, form.str_Restart);
                // Only a full match saves. Error15 is shown, str_Restart becomes 1, and txtPass
                // holds the new password encrypted, which AESDecrypt turns back into abc.
                fill("123456", "abc", "abc");
                Assert.Equal(Ui.Text("ErrorInfo", "Error15"), Ui.Message(apply));
                Assert.Equal(1, form.str_Restart);
                Assert.Equal("abc", SpecDisClass.AESDecrypt(ConfigXML.GetKeyString("txtPass", "")));

                // The new password is the administrator's own: the operator's stays as it was.
                using (SignForm sign = new SignForm())
                {
                    sign.Show();
                    // SignInTests.SignIn is the same helper the sign-in tests use. A successful
                    // admin sign-in shows no message and the sign-in form disposes itself.
                    Assert.Equal(Ui.Text("ErrorInfo", "Error8"), Ui.Message(() => SignInTests.SignIn(sign, "test", "abc")));
                    Assert.Empty(Ui.Messages(() => SignInTests.SignIn(sign, "admin", "abc")));
                    Assert.True(sign.IsDisposed);
                }
            }
        }

        [Fact]
        public void Target_text_settings_are_saved_and_read_back_at_the_next_start()
        {
            string[] keys = { "S_ANGLE", "S_RANGLE", "S_VER", "S_TYPE", "S_ID", "S_SNR" };
            string[] boxes = { "chb_Angle", "chb_Range", "chb_Velocity", "chb_TYPE", "chb_ID", "chb_SNR" };
            using (Ui.Keep(keys))
            {
                using (TxtForm form = new TxtForm())
                {
                    form.Show();
                    // Every box is ticked except ID and Velocity. The keys are already written by
                    // the time the form is disposed.
                    foreach (string box in boxes)
                        Ui.Get<CheckBox>(form, box).Checked = box != "chb_ID" && box != "chb_Velocity";
                }
                // keys and boxes are parallel arrays, so the expected values read in the order
                // Angle, Range, Velocity, TYPE, ID, SNR.
                Assert.Equal("true,true,false,true,false,true", string.Join(",", keys.Select(k => ConfigXML.GetKeyString(k, ""))));
                using (TxtForm again = new TxtForm())
                {
                    again.Show();
                    Assert.False(Ui.Get<CheckBox>(again, "chb_ID").Checked);
                    Assert.True(Ui.Get<CheckBox>(again, "chb_Angle").Checked);
                }
                // A new main window reads the same keys at start into PubClass.b_Target_ID,
                // UserInfo.Ver and UserInfo.Angle, as the strings Checked or UnChecked.
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    Assert.Equal("UnChecked", PubClass.b_Target_ID);
                    Assert.Equal("UnChecked", UserInfo.GetInstance().Ver);
                    Assert.Equal("Checked", UserInfo.GetInstance().Angle);
                }
            }
        }

        [Fact]
        public void The_licence_is_refused()
        {
            // License is called with a file name and a key, and its returned text must equal the
            // Error2 message.
            Assert.Equal(Ui.Text("ErrorInfo", "Error2"), PubClass.License("License.lic", "key"));
        }
    }
}
