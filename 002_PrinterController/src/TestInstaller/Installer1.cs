/*
 * Custom install step marked with RunInstaller, so the .NET setup framework runs it. Install,
 * Uninstall and Rollback only defer to the base class, and all custom work runs from the
 * AfterInstall event, which the constructor wires up. That handler first adds a bundled driver INF
 * to the system and updates one USB device with it. It then scans the registry for an installed
 * product whose name contains "Access database engine" and, if none is found, starts the bundled
 * engine setup quietly.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;


namespace TestInstaller
{
    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        [DllImport("setupapi.dll")]
        public static extern bool SetupCopyOEMInf(string SourceInfFileName, string OEMSourceMediaLocation, int OEMSourceMediaType, int CopyStyle, string DestinationInfFileName, int DestinationInfFileNameSize, int RequiredSize, string DestinationInfFileNameComponent);

        [DllImport("newdev.dll")]
        public static extern bool UpdateDriverForPlugAndPlayDevices(IntPtr hwndParent, string HardwareId, string FullInfPath, uint InstallFlags, bool bRebootRequired);

        private IContainer components = null;

        public Installer1()
        {
            InitializeComponent();
            this.AfterInstall += new InstallEventHandler(Installer1_AfterInstall);
        }

        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }
        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
        }
        public override void Rollback(System.Collections.IDictionary savedState)
        {
            base.Rollback(savedState);
        }

        void Installer1_AfterInstall(object sender, InstallEventArgs e)
        {
            // Folder of the setup file given in the InstallerPath parameter; the driver and engine
            // paths below are built relative to it.
            string InstallPath = System.IO.Path.GetDirectoryName(Context.Parameters["InstallerPath"]);
            List<string> device = new List<string>();
            // Hardware ID to match against connected devices; each entry in this list is updated
            // with the same INF.
            device.Add("VID_0104&PID_1020");
            string infPath = InstallPath + @"\Driver\Thermal_InkJet_Coder.inf";
            // Device updates run only when the INF copy call returns true; with these null and
            // zero arguments it copies without reporting the destination name.
            if (SetupCopyOEMInf(infPath, null, 0, 0, null, 0, 0, null))
            {
                foreach (var item in device)
                {
                    try
                    {
                        // The bool result is ignored, so the message below appears only when the
                        // call throws, not when it returns false.
                        UpdateDriverForPlugAndPlayDevices(IntPtr.Zero, item, infPath, 0, false);
                    }
                    catch
                    {
                        MessageBox.Show("Install driver fail!");
                    }
                }
            }

            // When this key is absent the search is skipped and the engine setup always runs.
            RegistryKey box = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\Installer\Products");
            if (box != null)
            {
                foreach (var subKeyName in box.GetSubKeyNames())
                {
                    using (RegistryKey key = box.OpenSubKey(subKeyName))
                    {
                        foreach (var valuename in key.GetValueNames())
                        {
                            // Value names are matched without regard to case, but the product name
                            // test below is case-sensitive.
                            if (valuename.ToUpper() == "PRODUCTNAME")
                            {
                                string productName = (string)key.GetValue(valuename.ToUpper());
                                if (productName.Contains("Access database engine"))
                                {
                                    // A match ends the handler here, so the engine setup below is
                                    // not started.
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            string exePath = "AccessDatabaseEngine.exe";
            Process prc = new Process();
            try
            {
                prc.StartInfo.FileName = InstallPath + @"\Access Database Engine\" + exePath;
                FileInfo info = new FileInfo(prc.StartInfo.FileName);
                // Runs the engine setup without a user interface.
                prc.StartInfo.Arguments = "/quiet";
                prc.Start();
                prc.EnableRaisingEvents = true;
                // Start does not wait for the setup to finish; file cleanup happens in prc_Exited
                // once the process ends.
                prc.Exited += new EventHandler(prc_Exited);
            }
            catch { }
        }

        /// <summary>
        /// Deletes AccessDatabaseEngine.exe from the folder that holds this assembly, found by
        /// cutting its location at the last backslash; any delete error is swallowed.
        /// </summary>
        void prc_Exited(object sender, EventArgs e)
        {
            string exePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string fileName = "AccessDatabaseEngine.exe";
            int Count = exePath.LastIndexOf('\\');
            exePath = exePath.Substring(0, Count);
            string completeName = exePath + @"\" + fileName;
            if (File.Exists(completeName))
            {
                try
                { File.Delete(completeName); }
                catch (Exception) { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
