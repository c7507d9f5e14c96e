namespace WallManager.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.0.1")]
        public string version {
            get {
                return ((string)(this["version"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string wallpaperRootFolder {
            get {
                return ((string)(this["wallpaperRootFolder"]));
            }
            set {
                this["wallpaperRootFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Adapt")]
        public string wallpaperStyle {
            get {
                return ((string)(this["wallpaperStyle"]));
            }
            set {
                this["wallpaperStyle"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool timer {
            get {
                return ((bool)(this["timer"]));
            }
            set {
                this["timer"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public decimal timerInterval {
            get {
                return ((decimal)(this["timerInterval"]));
            }
            set {
                this["timerInterval"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool show {
            get {
                return ((bool)(this["show"]));
            }
            set {
                this["show"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool hotkeys {
            get {
                return ((bool)(this["hotkeys"]));
            }
            set {
                this["hotkeys"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool changeAtStartup {
            get {
                return ((bool)(this["changeAtStartup"]));
            }
            set {
                this["changeAtStartup"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int nextModifierHotkey {
            get {
                return ((int)(this["nextModifierHotkey"]));
            }
            set {
                this["nextModifierHotkey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public char nextHotkeyChar {
            get {
                return ((char)(this["nextHotkeyChar"]));
            }
            set {
                this["nextHotkeyChar"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int deleteModifierHotkey {
            get {
                return ((int)(this["deleteModifierHotkey"]));
            }
            set {
                this["deleteModifierHotkey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public char deleteHotkeyChar {
            get {
                return ((char)(this["deleteHotkeyChar"]));
            }
            set {
                this["deleteHotkeyChar"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".jpg|.jpeg|.png|.bmp|.gif|.tga")]
        public string filter {
            get {
                return ((string)(this["filter"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool autoStretch {
            get {
                return ((bool)(this["autoStretch"]));
            }
            set {
                this["autoStretch"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool autoCenter {
            get {
                return ((bool)(this["autoCenter"]));
            }
            set {
                this["autoCenter"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int autoStretchAmount {
            get {
                return ((int)(this["autoStretchAmount"]));
            }
            set {
                this["autoStretchAmount"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int autoCenterAmount {
            get {
                return ((int)(this["autoCenterAmount"]));
            }
            set {
                this["autoCenterAmount"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool changeAeroColor {
            get {
                return ((bool)(this["changeAeroColor"]));
            }
            set {
                this["changeAeroColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("WallManager.xml")]
        public string xmlPath {
            get {
                return ((string)(this["xmlPath"]));
            }
        }
    }
}
