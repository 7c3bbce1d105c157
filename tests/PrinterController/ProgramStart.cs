using System;
using System.Reflection;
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
    }
}
