/*
 * Checks the main window's save settings dialog and the help menu's manuals. The storage test
 * applies folder, size and the saving switch through SaveSettingsForm. It then fills the private
 * str_Llist queue and calls StoFunction, the storage timer's handler, directly to see which
 * records reach a file. The help test reads the manual names out of ts_Help_Click's method body
 * and checks that each file is in the test output and starts like a PDF.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CCWin.SkinControl;
using NanoradarLib;
using Xunit;

namespace TaltaVel.Tests
{
    public class StorageTests
    {
        [Fact]
        public void Data_storage_applies_at_once_and_refuses_a_bad_size()
        {
            // A new folder name per run keeps runs apart; the folder is not created here.
            string folder = Path.Combine(Path.GetTempPath(), "StorageTest_" + Guid.NewGuid().ToString("N"));
            // UserInfo's TarteData is saved here and put back in finally.
            string saving = UserInfo.GetInstance().TarteData;
            try
            {
                using (Ui.Keep("TargetData", "FileRoute", "FileSize"))
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    // The form's private queue is taken by name, so adding to it feeds StoFunction
                    // directly.
                    List<TargetInfo.RadarTargetInfoStruct> queue = Ui.Get<List<TargetInfo.RadarTargetInfoStruct>>(main, "str_Llist");
                    Ui.Dialog<SaveSettingsForm>(main, "ts_System_Save_Click", form =>
                    {
                        Ui.Get<SkinCheckBox>(form, "chb_TargetData").Checked = true;
                        Ui.Get<SkinTextBox>(form, "txt_FileRoute").Text = folder;
                        // A size with letters and a size of zero are both refused with Error7, and
                        // a good size then gives Error15.
                        Ui.Get<SkinTextBox>(form, "txt_FileSize").Text = "3x";
                        Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Ui.Message(() => Ui.Click(form, "but_Application")));
                        Ui.Get<SkinTextBox>(form, "txt_FileSize").Text = "0";
                        Assert.Equal(Ui.Text("ErrorInfo", "Error7"), Ui.Message(() => Ui.Click(form, "but_Application")));
                        Ui.Get<SkinTextBox>(form, "txt_FileSize").Text = "3";
                        Assert.Equal(Ui.Text("ErrorInfo", "Error15"), Ui.Message(() => Ui.Click(form, "but_Application")));
                    });

                    // The storage timer's tick writes the queued records in files of FileSize records
                    // (a link's Connect creates the folder first); records it cannot write stay queued.
                    queue.AddRange(Enumerable.Repeat(new TargetInfo.RadarTargetInfoStruct(), 4));
                    // The folder does not exist yet, so this call writes nothing and all four
                    // records stay queued.
                    Ui.Call(main, "StoFunction", null, null);
                    Assert.Equal(4, queue.Count);
                    Directory.CreateDirectory(folder);
                    // With the folder made, a FileSize of 3 writes three records into one file.
                    Ui.Call(main, "StoFunction", null, null);
                    string file = Directory.GetFiles(folder).Single();
                    Assert.Equal(3, File.ReadAllLines(file).Length);

                    // Opened again it shows what was applied; saving turned off stops the files at once.
                    Ui.Dialog<SaveSettingsForm>(main, "ts_System_Save_Click", form =>
                    {
                        // The route comes back with a directory separator added, and the size
                        // comes back as 3.
                        Assert.Equal(folder + Path.DirectorySeparatorChar + "|3", Ui.Get<SkinTextBox>(form, "txt_FileRoute").Text + "|" + Ui.Get<SkinTextBox>(form, "txt_FileSize").Text);
                        Ui.Get<SkinCheckBox>(form, "chb_TargetData").Checked = false;
                        Ui.Message(() => Ui.Click(form, "but_Application"));
                    });
                    // Applying with saving off stores false at once.
                    Assert.Equal("false", ConfigXML.GetKeyString("TargetData", null));
                    queue.AddRange(Enumerable.Repeat(new TargetInfo.RadarTargetInfoStruct(), 4));
                    // With saving off, the next tick adds no file and leaves the existing one at
                    // three lines.
                    Ui.Call(main, "StoFunction", null, null);
                    Assert.Equal(new[] { file }, Directory.GetFiles(folder));
                    Assert.Equal(3, File.ReadAllLines(file).Length);
                }
            }
            finally
            {
                UserInfo.GetInstance().TarteData = saving;
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void Help_manuals_named_by_the_help_menu_are_in_the_output()
        {
            // The names are the string literals (ldstr, token 0x70xxxxxx) of ts_Help_Click.
            MethodInfo help = typeof(MainForm).GetMethod("ts_Help_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            // The method body is read as raw bytes to find the string literals it loads.
            byte[] il = help.GetMethodBody().GetILAsByteArray();
            List<string> manuals = new List<string>();
            // The bound i + 4 < il.Length keeps the four-byte token after the opcode inside the
            // array.
            for (int i = 0; i + 4 < il.Length; i++)
                if (il[i] == 0x72 && il[i + 4] == 0x70)
                    manuals.Add(help.Module.ResolveString(BitConverter.ToInt32(il, i + 1)));
            // Only the .pdf literals are kept, and other strings in the handler are ignored.
            manuals = manuals.Where(s => s.EndsWith(".pdf")).ToList();
            Assert.Equal(2, manuals.Count);
            foreach (string name in manuals)
            {
                // Names hold backslashes and may start with one, so they are trimmed and switched
                // to the local separator before joining with the output folder.
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name.TrimStart('\\').Replace('\\', Path.DirectorySeparatorChar));
                Assert.True(File.Exists(path), name);
                // Each file must start with the %PDF header, so an empty or different file fails.
                Assert.Equal("%PDF", new string(File.ReadAllBytes(path).Take(4).Select(b => (char)b).ToArray()));
            }
        }
    }
}
