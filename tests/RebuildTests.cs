/*
 * Three end-to-end runs of the tool, each on a fresh ToolRun install. Each run checks the exit
 * code, the number of message boxes answered, and which sasregbld.log files end up in the core and
 * nls language folders.
 */
using Xunit;

namespace SASRegistryRebuildTool.Tests;

// One class, so that the runs, which share one display, go one at a time.
public class RebuildTests
{
	/// <summary>
	/// Builds Home/&lt;folder&gt;/sasinst/sasregbld.log; a folder such as nls/fr holds a forward
	/// slash, which on Linux is simply one more level.
	/// </summary>
	static string Log(ToolRun run, string folder) => Path.Combine(run.Home, folder, "sasinst", "sasregbld.log");

	[Fact]
	public void RebuildsTheCoreAndEachLanguageRegistryThenSaysItCompleted()
	{
		var run = new ToolRun();
		run.Run();

		Assert.Equal(0, run.ExitCode);
		string core = File.ReadAllText(Log(run, "core"));
		Assert.Contains("base.sasxreg", core);
		Assert.Contains("graph.sasxreg", core);
		Assert.DoesNotContain("messages_fr.sasxreg", core);
		Assert.Contains("messages_fr.sasxreg", File.ReadAllText(Log(run, "nls/fr")));
		// The working registry file regstry.sas7bitm must be gone from Temp once the tool ends.
		Assert.False(File.Exists(Path.Combine(run.Temp, "regstry.sas7bitm")));
		Assert.Equal(1, run.MessageBoxes);
	}

	[Fact]
	public void SkipsALanguageWhoseRegistryFolderIsEmpty()
	{
		var run = new ToolRun();
		Directory.CreateDirectory(Path.Combine(run.Home, "nls", "de", "sasinst", "registry"));
		run.Run();

		Assert.False(File.Exists(Log(run, "nls/de")));
		Assert.True(File.Exists(Log(run, "core")));
		Assert.True(File.Exists(Log(run, "nls/fr")));
	}

	[Fact]
	public void WarnsOfAReadOnlyLogThenEndsWithoutRunningSas()
	{
		var run = new ToolRun();
		string log = Path.Combine(run.Temp, "sasregbld.log");
		File.WriteAllText(log, "");
		File.SetAttributes(log, FileAttributes.ReadOnly);
		run.Run();

		// The warning alone: no completion message, and no log copied into the install.
		Assert.Equal(1, run.MessageBoxes);
		Assert.False(File.Exists(Log(run, "core")));
	}
}
