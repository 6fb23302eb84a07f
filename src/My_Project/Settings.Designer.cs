namespace SASRegistryRebuildTool.My {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
        
        private static bool addedHandler;
        
        private static object addedHandlerLockObject = new object();
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, global::System.EventArgs e) {
            if (My.MyProject.Application.SaveMySettingsOnExit) {
                My.MySettings.Default.Save();
            }
        }
        
        public static MySettings Default {
            get {
                if ((addedHandler == false)) {
                    object obj = addedHandlerLockObject;
                    global::System.Threading.Monitor.Enter(obj);
                    try {
                        if ((addedHandler == false)) {
                            My.MyProject.Application.Shutdown += AutoSaveSettings;
                            addedHandler = true;
                        }
                    }
                    finally {
                        global::System.Threading.Monitor.Exit(obj);
                    }
                }
                return defaultInstance;
            }
        }
    }
}
namespace SASRegistryRebuildTool.My {
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::Microsoft.VisualBasic.HideModuleName()]
    internal sealed class MySettingsProperty {
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static SASRegistryRebuildTool.My.MySettings Settings {
            get {
                return global::SASRegistryRebuildTool.My.MySettings.Default;
            }
        }
    }
}
