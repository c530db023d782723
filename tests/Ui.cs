using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using NanoradarLib;

namespace TaltaVel.Tests
{
    /// <summary>Drives the program's forms as a user would: their controls, handlers and the dialogs they open.</summary>
    public static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static Ui()
        {
            // What Program.Main does first, before any form is created.
            TaltaVel.Tools.ConfigImpl.loadConfig();
        }

        /// <summary>Runs action; each form it opens (dialog or message box) is handed to handle once, while it is up.</summary>
        public static void Run(Action action, Action<Form> handle)
        {
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Visible && seen.Add(form))
                        handle(form);
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>The texts of the message boxes that action shows, each answered with answer.</summary>
        public static List<string> Messages(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            Run(action, form =>
            {
                if (form.GetType().Name != "MessageBoxForm") return;
                texts.Add((string)form.GetType().GetField("msgbox_text", Any).GetValue(form));
                form.DialogResult = answer;
                form.Close();
            });
            return texts;
        }

        /// <summary>The text of the one message box that action shows.</summary>
        public static string Message(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = Messages(action, answer);
            return texts.Count == 1 ? texts[0] : "(" + texts.Count + " messages: " + string.Join(" | ", texts) + ")";
        }

        /// <summary>
        /// Opens a dialog through the owner's menu handler, hands it to use, then closes it by its
        /// close item; a failure inside the dialog is raised once the handler returns.
        /// </summary>
        public static void Dialog<T>(Form owner, string handler, Action<T> use) where T : Form
        {
            Exception failed = null;
            Run(() => Call(owner, handler, null, EventArgs.Empty), f =>
            {
                if (!(f is T form) || f.GetType().Name == "MessageBoxForm")
                    return;
                try { use(form); }
                catch (Exception ex) { failed = ex; }
                if (form.Visible)
                    Call(form, form.GetType().GetMethod("ts_Close_Click", Any) != null ? "ts_Close_Click" : "la_Close_Click", null, EventArgs.Empty);
            });
            if (failed != null)
                ExceptionDispatchInfo.Capture(failed).Throw();
        }

        /// <summary>Lets the UI run until done holds, failing after ten seconds.</summary>
        public static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done())
            {
                Xunit.Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Waits for 16 queued target records of the open link, runs the storage timer's tick and
        /// returns the first line of each file it wrote under FileRoute.
        /// </summary>
        public static string[] Saved(MainForm form)
        {
            System.Collections.IList queued = Get<System.Collections.IList>(form, "str_Llist");
            Until(() => queued.Count >= 16);
            DateTime before = DateTime.Now.AddSeconds(-1);
            Call(form, "StoFunction", null, null);
            return new System.IO.DirectoryInfo(ConfigXML.GetKeyString("FileRoute", "")).GetFiles().Where(f => f.LastWriteTime >= before)
                .Select(f => System.IO.File.ReadAllLines(f.FullName)[0]).ToArray();
        }

        /// <summary>A private field of the form (its controls are fields).</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>Calls a handler or method of the form by name.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(owner, args);
        }

        /// <summary>Clicks a button, menu item or radio button field of the form.</summary>
        public static void Click(object owner, string name)
        {
            object item = owner.GetType().GetField(name, Any).GetValue(owner);
            if (item is ToolStripItem menu) menu.PerformClick();
            else if (item is Button button) button.PerformClick();
            else ((Control)item).GetType().GetMethod("OnClick", Any).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>A text of the current language.</summary>
        public static string Text(string section, string key)
        {
            return MultiLanguage.LanguageText(section, key);
        }

        /// <summary>Restores the given settings when disposed.</summary>
        public static IDisposable Keep(params string[] keys)
        {
            Dictionary<string, string> saved = keys.ToDictionary(k => k, k => ConfigXML.GetKeyString(k, null));
            return new Restore(() =>
            {
                foreach (KeyValuePair<string, string> pair in saved)
                    if (pair.Value != null) ConfigXML.SetKeyValue(pair.Key, pair.Value);
            });
        }

        private sealed class Restore : IDisposable
        {
            private readonly Action undo;
            public Restore(Action undo) { this.undo = undo; }
            public void Dispose() { undo(); }
        }
    }
}
