namespace SASRegistryRebuildTool.My {
    using System;
    
    
    internal sealed partial class MyProject {
        
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyForms {
            
            public frmMain m_frmMain;
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new() {
                bool SetProjectError(global::System.Exception exception) {
                    global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exception);
                    return true;
                }
                if ((Instance == null) || Instance.IsDisposed) {
                    if ((m_FormBeingCreated != null)) {
                        if (m_FormBeingCreated.ContainsKey(typeof(T))) {
                            throw new global::System.InvalidOperationException(Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate", new string[0]));
                        }
                    }
                    else {
                        m_FormBeingCreated = new global::System.Collections.Hashtable();
                    }
                    m_FormBeingCreated.Add(typeof(T), null);
                    try {
                        return new T();
                    }
                    catch (global::System.Reflection.TargetInvocationException ex) when (SetProjectError(ex) && (ex.InnerException != null)) {
                        throw new global::System.InvalidOperationException(Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_SeeInnerException", new string[] {
                                        ex.InnerException.Message}), ex.InnerException);
                    }
                    finally {
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                else {
                    return Instance;
                }
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form {
                instance.Dispose();
                instance = null;
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyForms() {
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new System.Type GetType() {
                return typeof(global::SASRegistryRebuildTool.My.MyProject.MyForms);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }
            
            [global::System.ThreadStaticAttribute()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;
            
            public frmMain frmMain {
                get {
                    this.m_frmMain = Create__Instance__(this.m_frmMain);
                    return this.m_frmMain;
                }
                set {
                    if ((value == this.m_frmMain)) {
                        return;
                    }
                    if ((value != null)) {
                        throw new System.ArgumentException("Property can only be set to Nothing");
                    }
                    this.Dispose__Instance__(ref this.m_frmMain);
                }
            }
        }
    }
}
