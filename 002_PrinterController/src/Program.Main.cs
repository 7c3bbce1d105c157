/*
 * Starts the Windows Forms application: it creates the two shared static objects, sets up visual
 * styles, makes sure a working folder exists under the temp path, then runs one of three forms.
 * The login setting wins first, the printer-selection form comes next, and the main form runs in
 * every other case.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using Printer.Controller.Views;
using Printer.Controller.Properties;
using System.Resources;
using System.Linq;
using LibUsbDotNet;

namespace Printer.Controller
{
    static class Program
    {
        public static InterfaceLanguage interfaceLanguage;
        public static Share_Varible share_Varibale;
        [STAThread]
        static void Main()
        {
            // Both statics are assigned before any form is created, so every form started below
            // can read them from its first event.
            interfaceLanguage = new InterfaceLanguage();
            share_Varibale = new Share_Varible();
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GenerateRootTempPath();
            
            if (Settings.Default.isLogin)
            {
                Application.Run(new frm_Login());
                
            }
            // With several printers plugged in, SelectPrinter takes one that Printer.txt does not
            // list yet and then opens the main window.
            else if (File.Exists("Printer.txt") && UsbDevice.AllDevices.Count(d => d.Vid == 0x104 && d.Pid == 4128) > 1)
            {
                Application.Run(new SelectPrinter());
            }
            else
            {
                Application.Run(new Frm_Main());
            }
            
        }
        /// <summary>
        /// Stays empty until GenerateRootTempPath runs during startup.
        /// </summary>
        public static string RootTempPath="";
        private static void GenerateRootTempPath()
        {
            RootTempPath = Path.Combine(Path.GetTempPath(), "10401020");
            // The seed files are written only when the folder itself is new; if the folder exists
            // but one of the files was deleted, it is not recreated here.
            if (!Directory.Exists(RootTempPath))
            {
                Directory.CreateDirectory(RootTempPath);
                File.WriteAllText(RootTempPath+"\\Cartridge.xml", "<?xml version=\"1.0\"?>");
                File.WriteAllText(RootTempPath + "\\Config.xml", "<?xml version=\"1.0\"?>");
                File.WriteAllText(RootTempPath + "\\EventLog.xml", "");
            }
        }
    }
}
