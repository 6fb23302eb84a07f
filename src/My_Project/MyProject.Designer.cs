namespace SASRegistryRebuildTool.My {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    internal class MyComputer : Microsoft.VisualBasic.Devices.Computer {
        
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer() {
        }
    }
    
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed partial class MyProject {
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static global::SASRegistryRebuildTool.My.MyComputer Computer {
            [System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_ComputerObjectProvider.GetInstance;
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::SASRegistryRebuildTool.My.MyApplication Application {
            [System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_AppObjectProvider.GetInstance;
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static Microsoft.VisualBasic.ApplicationServices.User User {
            [System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_UserObjectProvider.GetInstance;
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static global::SASRegistryRebuildTool.My.MyProject.MyForms Forms {
            [System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_MyFormsObjectProvider.GetInstance;
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static global::SASRegistryRebuildTool.My.MyProject.MyWebServices WebServices {
            [System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }
        
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyWebServices {
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new System.Type GetType() {
                return typeof(global::SASRegistryRebuildTool.My.MyProject.MyWebServices);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T instance) where T : new() {
                if ((instance == null)) {
                    return new T();
                }
                else {
                    return instance;
                }
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance) {
                instance = default(T);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices() {
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new() {
            
            [global::System.ThreadStaticAttribute()]
            private static T m_ThreadStaticValue;
            
            internal T GetInstance {
                [System.Diagnostics.DebuggerHiddenAttribute()]
                get {
                    if ((m_ThreadStaticValue == null)) {
                        m_ThreadStaticValue = new T();
                    }
                    return m_ThreadStaticValue;
                }
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public ThreadSafeObjectProvider() {
            }
        }
        private static readonly ThreadSafeObjectProvider<global::SASRegistryRebuildTool.My.MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<global::SASRegistryRebuildTool.My.MyComputer>();
        private static readonly ThreadSafeObjectProvider<global::SASRegistryRebuildTool.My.MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<global::SASRegistryRebuildTool.My.MyApplication>();
        private static readonly ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User>();
        private static ThreadSafeObjectProvider<global::SASRegistryRebuildTool.My.MyProject.MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<global::SASRegistryRebuildTool.My.MyProject.MyForms>();
        private static readonly ThreadSafeObjectProvider<global::SASRegistryRebuildTool.My.MyProject.MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<global::SASRegistryRebuildTool.My.MyProject.MyWebServices>();
    }
}
