using System.Configuration;

namespace Printer.Controller.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("192.168.10.11")]
        public string ipAddress {
            get {
                return ((string)(this["ipAddress"]));
            }
        }

        [DefaultSettingValue("12000")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public int port {
            get {
                return ((int)(this["port"]));
            }
        }
        
        [DefaultSettingValue("00-60-6E-FF-00-01")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string macAddress {
            get {
                return ((string)(this["macAddress"]));
            }
        }

        [DefaultSettingValue("Printer.Controller.Resources.field-barcode24x24.png")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string fieldBarcodeImage {
            get {
                return ((string)(this["fieldBarcodeImage"]));
            }
        }
        
        [DefaultSettingValue("Printer.Controller.Resources.Resume64x64.png")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string resumeImage {
            get {
                return ((string)(this["resumeImage"]));
            }
        }
        
        [DefaultSettingValue("Printer.Controller.Resources.Pause64x64.png")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string pauseImage {
            get {
                return ((string)(this["pauseImage"]));
            }
        }
        
        [DefaultSettingValue("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string Path {
            get {
                return ((string)(this["Path"]));
            }
            set {
                this["Path"] = value;
            }
        }

        [DefaultSettingValue("Driver={Microsoft Access Text Driver (*.txt, *.csv)};Extensions=asc,csv,tab,txt;Persist Security Info=False;Dbq=")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string connectionString {
            get {
                return ((string)(this["connectionString"]));
            }
        }

        [DefaultSettingValue("1440")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public int lengthData {
            get {
                return ((int)(this["lengthData"]));
            }
        }

        [DefaultSettingValue("Printer.Controller.Resources.filenotfound.png")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string FileNotFound {
            get {
                return ((string)(this["FileNotFound"]));
            }
        }
        
        [DefaultSettingValue("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string FileName {
            get {
                return ((string)(this["FileName"]));
            }
            set {
                this["FileName"] = value;
            }
        }
        
        [DefaultSettingValue("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int SheetIndex {
            get {
                return ((int)(this["SheetIndex"]));
            }
            set {
                this["SheetIndex"] = value;
            }
        }
        
        [DefaultSettingValue("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string ConnectionType {
            get {
                return ((string)(this["ConnectionType"]));
            }
            set {
                this["ConnectionType"] = value;
            }
        }

        [DefaultSettingValue("en-US")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string InterfaceLanguage {
            get {
                return ((string)(this["InterfaceLanguage"]));
            }
            set {
                this["InterfaceLanguage"] = value;
            }
        }

        [DefaultSettingValue("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool Domino {
            get {
                return ((bool)(this["Domino"]));
            }
            set {
                this["Domino"] = value;
            }
        }
        
        [DefaultSettingValue("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool isBrarodex {
            get {
                return ((bool)(this["isBrarodex"]));
            }
            set {
                this["isBrarodex"] = value;
            }
        }

        [DefaultSettingValue("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool isLogin {
            get {
                return ((bool)(this["isLogin"]));
            }
            set {
                this["isLogin"] = value;
            }
        }

        [DefaultSettingValue("2.0.4")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string SoftwareVersion {
            get {
                return ((string)(this["SoftwareVersion"]));
            }
            set {
                this["SoftwareVersion"] = value;
            }
        }
    }
}
