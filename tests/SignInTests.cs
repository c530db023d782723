/*
 * Exercises the sign-in window. Program's Main is run through reflection to check that MainForm
 * follows only a good sign-in, and each stored user gets its role. Empty or wrong input gives an
 * error, the remember box decides whether the password comes back, and the language, colour and
 * close menus work. SignIn is the shared step that fills name and password and clicks Log in.
 * Settings written by signing in are wrapped by Ui.Keep, and the role on the UserInfo singleton is
 * cleared before each Main run.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CCWin.SkinControl;
using NanoradarLib;
using Xunit;

namespace TaltaVel.Tests
{
    /// <summary>Start, sign-in and the sign-in window's own menus.</summary>
    public class SignInTests
    {
        /// <summary>
        /// Fills the two boxes and clicks Log in, leaving every check to the caller.
        /// </summary>
        internal static void SignIn(SignForm form, string name, string password)
        {
            Ui.Get<SkinTextBox>(form, "txt_Name").Text = name;
            Ui.Get<SkinTextBox>(form, "txt_PassWord").Text = password;
            Ui.Click(form, "but_Login");
        }

        [Fact]
        public void Start_shows_sign_in_then_the_main_window_only_after_a_good_sign_in()
        {
            using (Ui.Keep("txtName", "txtPass", "RemPass"))
            {
                // The role is cleared so a sign-in left by an earlier test cannot let MainForm
                // open.
                UserInfo.GetInstance().UserWork_Info = null;
                List<string> opened = new List<string>();
                // Program.Main is non-public, so it is found and invoked through reflection.
                MethodInfo main = typeof(SignForm).Assembly.GetType("TaltaVel.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                // Ui.Run hands over each form Main shows: the sign-in form is signed in as admin,
                // and any other form is closed so Main can return.
                Ui.Run(() => main.Invoke(null, null), form =>
                {
                    opened.Add(form.GetType().Name);
                    if (form is SignForm sign) SignIn(sign, "admin", "123456");
                    else form.Close();
                });
                Assert.Equal(new[] { "SignForm", "MainForm" }, opened);

                UserInfo.GetInstance().UserWork_Info = null;
                opened.Clear();
                // This run closes the sign-in form without signing in, so Main must not go on to
                // MainForm.
                Ui.Run(() => main.Invoke(null, null), form => { opened.Add(form.GetType().Name); form.Close(); });
                Assert.Equal(new[] { "SignForm" }, opened);
            }
        }

        [Fact]
        public void Each_user_signs_in_with_the_stored_password_and_gets_its_role()
        {
            using (Ui.Keep("txtName", "txtPass", "RemPass"))
            {
                // Spaces around a password are trimmed, and signing in with them locks no one out.
                foreach (string[] user in new[] { new[] { "admin", "9", " 123456 " }, new[] { "man", "6", "123456" }, new[] { "test", "3", "123456" } })
                {
                    // A fresh window is needed per user, because a good sign-in disposes it.
                    SignForm form = new SignForm();
                    form.Show();
                    Assert.Empty(Ui.Messages(() => SignIn(form, user[0], user[2])));
                    Assert.True(form.IsDisposed, user[0] + " was not let in");
                    // UserWork_Info holds the role as a string: 9 for admin, 6 for man and 3 for
                    // test.
                    Assert.Equal(user[1], UserInfo.GetInstance().UserWork_Info);
                    // The signed-in name is written to the settings.
                    Assert.Equal(user[0], ConfigXML.GetKeyString("txtName", ""));
                }
            }
        }

        [Fact]
        public void Empty_fields_give_Error7_and_a_wrong_password_Error8()
        {
            using (SignForm form = new SignForm())
            {
                form.Show();
                // An empty name gives Error7, while a wrong password and an unknown user both give
                // Error8.
                Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Ui.Message(() => SignIn(form, "", "123456")));
                Assert.Equal(Ui.Text("ErrorInfo", "Error8"), Ui.Message(() => SignIn(form, "admin", "654321")));
                Assert.Equal(Ui.Text("ErrorInfo", "Error8"), Ui.Message(() => SignIn(form, "guest", "123456")));
                // Failed sign-ins leave the window open.
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void Remember_password_fills_it_in_at_the_next_start()
        {
            using (Ui.Keep("txtName", "txtPass", "RemPass"))
            {
                foreach (bool remember in new[] { true, false })
                {
                    SignForm form = new SignForm();
                    form.Show();
                    // The check box decides whether the password is kept for the next window.
                    Ui.Get<CheckBox>(form, "chb_Rem").Checked = remember;
                    SignIn(form, "man", "123456");
                    // A second SignForm plays the next start and must read back the name and, only
                    // if remembered, the password.
                    using (SignForm next = new SignForm())
                    {
                        next.Show();
                        Assert.Equal("man", Ui.Get<SkinTextBox>(next, "txt_Name").Text);
                        Assert.Equal(remember ? "123456" : "", Ui.Get<SkinTextBox>(next, "txt_PassWord").Text);
                    }
                }
            }
        }

        [Fact]
        public void Language_colour_and_close_of_the_sign_in_window()
        {
            using (Ui.Keep("Language", "ColorR", "ColorG", "ColorB"))
            using (SignForm form = new SignForm())
            {
                form.Show();
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "ts_System").Available);
                // Clicking a language stores it and relabels the window at once.
                Ui.Click(form, "ts_Chinese");
                Assert.Equal("ChineseSimplified", ConfigXML.GetKeyString("Language", ""));
                // The expected Chinese label is taken from Ui.Text rather than written out.
                Assert.Equal(Ui.Text("SignForm", "but_Login"), Ui.Get<Button>(form, "but_Login").Text);
                Ui.Click(form, "ts_English");
                Assert.Equal("Log in", Ui.Get<Button>(form, "but_Login").Text);

                Ui.Get<ColorDialog>(form, "MyColorDialog").Color = Color.FromArgb(10, 20, 30);
                // The colour dialog is modal, and Ui.Run closes it with OK, so the colour set
                // beforehand is taken.
                Ui.Run(() => Ui.Click(form, "ts_Color"), dialog => { dialog.DialogResult = DialogResult.OK; dialog.Close(); });
                // The colour is stored as three settings, one per channel.
                Assert.Equal("10,20,30", ConfigXML.GetKeyString("ColorR", "") + "," + ConfigXML.GetKeyString("ColorG", "") + "," + ConfigXML.GetKeyString("ColorB", ""));
                Assert.Equal(Color.FromArgb(10, 20, 30), Ui.Get<Panel>(form, "skinPanel4").BackColor);

                // Answering No to the close question keeps the window, while Yes closes and
                // disposes it.
                Ui.Message(() => Ui.Click(form, "ts_Close"), DialogResult.No);
                Assert.False(form.IsDisposed);
                Assert.StartsWith(Ui.Text("CurrencyInfo", "Determine"), Ui.Message(() => Ui.Click(form, "ts_Close"), DialogResult.Yes));
                Assert.True(form.IsDisposed);
            }
        }
    }
}
