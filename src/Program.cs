/*
 * Starts the WinForms app: it loads configuration, shows a modal sign-in form, and shows the main
 * form only if sign-in left a non-empty UserWork_Info on the UserInfo singleton. When the "System"
 * configuration lookup returns "false", a named mutex lets only one copy run, and a second copy
 * shows a localized error and exits. Any other result lets copies run side by side.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using NanoradarLib;
using TaltaVel;
using TaltaVel.Tools;

namespace TaltaVel
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //加载指定的配置文件
            ConfigImpl.loadConfig();
            // multiItem is passed as the lookup's second argument; any result other than "false",
            // including null, goes to the default branch.
            string multiItem = "true";
            switch (ConfigXML.GetKeyString("System", multiItem))
            {
                case "false":
                    bool createdNew;
                    // Named after the product, so every copy shares one mutex; createdNew is true
                    // only in the copy that created it, which holds it until this block ends.
                    using(Mutex ins = new Mutex(true, Application.ProductName, out createdNew))
                    {
                        if (createdNew == true)
                        {
                            Application.EnableVisualStyles();
                            Application.SetCompatibleTextRenderingDefault(false);
                            SignForm signInForm = new SignForm();
                            signInForm.ShowDialog();
                            // If sign-in closes without setting UserWork_Info, the main form is
                            // skipped and the app ends.
                            if (!string.IsNullOrEmpty(UserInfo.GetInstance().UserWork_Info))
                            {
                                MainForm mainForm = new MainForm();
                                mainForm.ShowDialog();
                            }
                            signInForm.Dispose();
                        }
                        else
                        {
                            MessageBox.Show(MultiLanguage.LanguageText("ErrorInfo", "Error1"),
                           MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            Thread.Sleep(1000);
                            // Exit code 1 marks a copy refused because another is running.
                            Environment.Exit(1);
                        }
                    }
                    // Runs after the using block has released the mutex, so the break below is
                    // never reached on this path.
                    Environment.Exit(0);
                    break;
                // Same sign-in and main-form sequence with no mutex.
                default:
                    {
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        SignForm signInForm = new SignForm();
                        signInForm.ShowDialog();
                        if (!string.IsNullOrEmpty(UserInfo.GetInstance().UserWork_Info))
                        {
                            MainForm mainForm = new MainForm();
                            mainForm.ShowDialog();
                        }
                        signInForm.Dispose();
                        break;
                    }
            }
        }

    }
}
