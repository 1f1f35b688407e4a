#pragma warning disable 1591

namespace Canon_EOS_Series_MOV_Recovery.My {
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase {
        private static MySettings defaultInstance;
        private static bool addedHandler;
        private static object addedHandlerLockObject;
        
        static MySettings() {
            defaultInstance = ((MySettings)(Synchronized(new MySettings())));
            addedHandlerLockObject = new object();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MySettings() {
        }
        
        public static MySettings Default {
            get {
                return defaultInstance;
            }
        }
    }
}

namespace Canon_EOS_Series_MOV_Recovery.My {
    
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class MySettingsProperty {
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::Canon_EOS_Series_MOV_Recovery.My.MySettings Settings {
            get {
                return global::Canon_EOS_Series_MOV_Recovery.My.MySettings.Default;
            }
        }
    }
}

#pragma warning restore 1591
