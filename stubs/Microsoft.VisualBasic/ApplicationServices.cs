// Stand-in for the Microsoft.VisualBasic runtime under Mono: the application model (ApplicationServices,
// Devices) that the tool's My namespace builds on, with only the members it uses.
using System;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices
{
	public class WindowsFormsApplicationBase
	{
		public Form MainForm { get; set; }

		public bool SaveMySettingsOnExit { get; set; }

		public event EventHandler Shutdown;

		protected virtual void OnCreateMainForm()
		{
		}

		// Creates the main form and runs the message loop on it; Shutdown is raised when it ends. The form is
		// shown (its Load run) before the loop: under Mono, a main form closed during Load posts the loop's
		// quit message at once, and the next message box's own loop takes it, so the main loop never ends.
		public void Run(string[] commandLine)
		{
			// The commandLine argument is ignored here, while the real Run hands it on to
			// OnInitialize and OnStartup.
			OnCreateMainForm();
			MainForm.Show();
			if (!MainForm.IsDisposed) {
				Application.Run(MainForm);
			}
			if (Shutdown != null) {
				Shutdown(this, EventArgs.Empty);
			}
		}
	}

	public class User
	{
	}
}

namespace Microsoft.VisualBasic.Devices
{
	public class Computer
	{
	}
}
