namespace SASRegistryRebuildTool.My {
    public partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        
        [global::System.STAThreadAttribute()]
        internal static void Main(string[] Args) {
            My.MyProject.Application.Run(Args);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm() {
            this.MainForm = global::SASRegistryRebuildTool.My.MyProject.Forms.frmMain;
        }
    }
}
