/*
 * Sets up a throwaway SAS install for one test and runs the built tool against it under Mono. The
 * constructor fills Home and its registry; Run then starts the tool, answers boxes until it exits,
 * and leaves ExitCode and MessageBoxes for the test to check.
 */
using System.Diagnostics;
using Xunit;

namespace SASRegistryRebuildTool.Tests;

// The built tool run as users start it: a fresh SAS install from stubs/sashome with the built sas.exe,
// named by DefaultRoot in a Mono registry of its own, its own temp folder, MONO_IOMAP=all, on the display
// of the test command (xvfb-run). Each message box that opens is answered with Return and counted.
sealed class ToolRun
{
	static readonly DirectoryInfo Output = new(AppContext.BaseDirectory.TrimEnd('/'));
	static readonly string Configuration = Output.Parent!.Name;
	/// <summary>
	/// Four levels up from the output folder are the configuration, bin, the test project and then
	/// the repository root holding stubs and src; the tool and sas.exe are taken from the same
	/// configuration the tests were built in.
	/// </summary>
	static readonly string Root = Output.Parent.Parent!.Parent!.Parent!.FullName;

	public readonly string Home = Directory.CreateTempSubdirectory("sashome").FullName;
	public readonly string Temp = Directory.CreateTempSubdirectory("sastemp").FullName;
	public int ExitCode;
	public int MessageBoxes;

	public ToolRun()
	{
		string sample = Path.Combine(Root, "stubs", "sashome");
		foreach (string file in Directory.GetFiles(sample, "*", SearchOption.AllDirectories)) {
			string copy = Path.Combine(Home, Path.GetRelativePath(sample, file));
			Directory.CreateDirectory(Path.GetDirectoryName(copy)!);
			File.Copy(file, copy);
		}
		File.Copy(Path.Combine(Root, "stubs", "sas", "bin", Configuration, "net48", "sas.exe"), Path.Combine(Home, "sas.exe"));
		string key = Path.Combine(Home, "registry", "LocalMachine", "software", "sas institute inc.", "the sas system", "9.3");
		Directory.CreateDirectory(key);
		File.WriteAllText(Path.Combine(key, "values.xml"), $"<values><value name=\"DefaultRoot\" type=\"string\">{Home}</value></values>");
	}

	public void Run()
	{
		var start = new ProcessStartInfo("mono", Path.Combine(Root, "src", "bin", Configuration, "net48", "SASRegistryRebuildTool.exe"));
		// Lets Mono resolve Windows-style paths, with backslashes or other letter case, on Linux.
		start.Environment["MONO_IOMAP"] = "all";
		start.Environment["MONO_REGISTRY_PATH"] = Path.Combine(Home, "registry");
		// Mono takes the temp path from TMPDIR, so the tool's temp files land in Temp, where the
		// tests look for them.
		start.Environment["TMPDIR"] = Temp;
		using var tool = Process.Start(start)!;
		// A set of window ids, so a box still open at the next poll is counted once.
		var boxes = new HashSet<string>();
		var deadline = DateTime.Now.AddMinutes(2);
		while (!tool.WaitForExit(500)) {
			if (DateTime.Now > deadline) {
				tool.Kill();
				Assert.Fail($"the tool did not end; message boxes answered: {boxes.Count}");
			}
			string found = Xdotool("search --name ^OK$");
			foreach (string box in found.Split('\n', StringSplitOptions.RemoveEmptyEntries)) {
				boxes.Add(box);
			}
			if (found.Length > 0) {
				Xdotool("key Return");
			}
		}
		ExitCode = tool.ExitCode;
		MessageBoxes = boxes.Count;
	}

	static string Xdotool(string arguments)
	{
		// All output is read before WaitForExit, so a full pipe cannot block xdotool.
		using var xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { RedirectStandardOutput = true })!;
		string output = xdotool.StandardOutput.ReadToEnd();
		xdotool.WaitForExit();
		return output;
	}
}
