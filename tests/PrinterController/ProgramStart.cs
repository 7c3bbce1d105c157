using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Printer.Controller;

namespace Tests.PrinterController
{
    // What Program.Main sets up before it creates the main window.
    static class ProgramStart
    {
        public static Type Program => typeof(Frm_Main).Assembly.GetType("Printer.Controller.Program");

        public static void Init()
        {
            if (Program.GetField("interfaceLanguage").GetValue(null) == null)
                Program.GetField("interfaceLanguage").SetValue(null, new InterfaceLanguage());
            if (Program.GetField("share_Varibale").GetValue(null) == null)
                Program.GetField("share_Varibale").SetValue(null, new Share_Varible());
            Program.GetMethod("GenerateRootTempPath", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
        }

        // Runs act while a timer answers the dialogs it opens: a file dialog gets fileName and its
        // OK button; any other shown window but those kept is closed and its text added to said.
        public static void Answer(Action act, string fileName, List<string> said, Func<Form, bool> keep)
        {
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (keep(f) || f.InvokeRequired || !f.Visible) continue;
                    ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name != null && f.AcceptButton != null) { name.Text = fileName; f.AcceptButton.PerformClick(); continue; }
                    said.Add((f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)?.GetValue(f) as string) ?? f.Text);
                    f.Close();
                }
            };
            timer.Start();
            try { act(); } finally { timer.Stop(); timer.Dispose(); }
        }
    }
}
