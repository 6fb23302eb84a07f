// Stand-in for the Microsoft.VisualBasic runtime under Mono: Interaction, Strings and the enums and
// attributes of the Microsoft.VisualBasic namespace, with only the members the tool calls.
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
	public enum MsgBoxStyle { OkOnly = 0 }

	public enum MsgBoxResult { Ok = 1 }

	public enum CompareMethod { Binary = 0 }

	public enum AppWinStyle { MinimizedFocus = 2 }

	public enum FileAttribute { ReadOnly = 1 }

	public static class Interaction
	{
		// Shows a message box titled with the application's name and returns the button pressed.
		public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons)
		{
			string title = Assembly.GetEntryAssembly().GetName().Name;
			return (MsgBoxResult)MessageBox.Show(Convert.ToString(Prompt), title, (MessageBoxButtons)Buttons);
		}

		// Starts the program named at the front of the command line (quoted or not), the rest being its
		// arguments. With Wait: 0 when it ended within Timeout milliseconds, else its process id.
		public static int Shell(string PathName, AppWinStyle Style, bool Wait, int Timeout)
		{
			PathName = PathName.Trim();
			int end = PathName.StartsWith("\"") ? PathName.IndexOf('"', 1) : PathName.IndexOf(' ');
			if (end < 0) {
				end = PathName.Length;
			}
			string file = PathName.Substring(0, end).Trim('"');
			string arguments = PathName.Substring(Math.Min(end + 1, PathName.Length)).Trim();
			// Style is ignored and the window is always asked to start minimized, whereas the real
			// Shell maps each AppWinStyle to its own window state.
			Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, WindowStyle = ProcessWindowStyle.Minimized });
			if (Wait && process.WaitForExit(Timeout)) {
				return 0;
			}
			return process.Id;
		}
	}

	public static class Strings
	{
		// 1-based position of String2 in String1, 0 when absent.
		public static int InStr(string String1, string String2, CompareMethod Compare)
		{
			if (string.IsNullOrEmpty(String1)) {
				return 0;
			}
			return String1.IndexOf(String2 ?? "", StringComparison.Ordinal) + 1;
		}

		// Expression from position Start on, with at most Count (-1: all) occurrences of Find replaced.
		public static string Replace(string Expression, string Find, string Replacement, int Start, int Count, CompareMethod Compare)
		{
			string result = Expression.Substring(Start - 1);
			int at = result.IndexOf(Find, StringComparison.Ordinal);
			while (at >= 0 && Count-- != 0) {
				result = result.Substring(0, at) + Replacement + result.Substring(at + Find.Length);
				at = result.IndexOf(Find, at + Replacement.Length, StringComparison.Ordinal);
			}
			return result;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class HideModuleNameAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class MyGroupCollectionAttribute : Attribute
	{
		/// <summary>
		/// The arguments are not kept, whereas the real attribute exposes each one as a read-only
		/// property.
		/// </summary>
		public MyGroupCollectionAttribute(string typeToCollect, string createInstanceMethodName, string disposeInstanceMethodName, string defaultInstanceAlias)
		{
		}
	}
}
