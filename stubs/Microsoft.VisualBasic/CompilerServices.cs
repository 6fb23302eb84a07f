// Stand-in for the Microsoft.VisualBasic runtime under Mono: the CompilerServices members the tool calls.
using System;

namespace Microsoft.VisualBasic.CompilerServices
{
	public static class Conversions
	{
		public static string ToString(object Value)
		{
			return Value == null ? null : Value.ToString();
		}
	}

	public static class ProjectData
	{
		// VB's Err object is read nowhere in the tool, so there is nothing to record.
		public static void SetProjectError(Exception ex)
		{
		}

		// VB's End statement. The tool opens no files with FileOpen, so there are none to close first.
		public static void EndApp()
		{
			Environment.Exit(0);
		}
	}

	public static class Utils
	{
		public static string GetResourceString(string ResourceKey, params string[] Args)
		{
			switch (ResourceKey) {
				case "WinForms_RecursiveFormCreate":
					return "A form was used while it was being created.";
				case "WinForms_SeeInnerException":
					return string.Format("The form could not be created: {0}", Args);
				// Any other key comes back as the key itself, where the real method looks its text
				// up in the runtime's resources.
				default:
					return ResourceKey;
			}
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class StandardModuleAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DesignerGeneratedAttribute : Attribute
	{
	}
}
