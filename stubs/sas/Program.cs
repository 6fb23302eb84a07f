// Stand-in for the SAS System's sas.exe: a host program that is not rebuilt. It runs the program file
// (its first argument) as far as the tool's PROC REGISTRY jobs go and writes its log to the -log path:
//   LIBNAME <ref> "<folder>"                 names a folder;
//   PROC REGISTRY SETSASUSER='<ref>.<name>'  makes <folder>/<name>.sas7bitm the registry file;
//   PROC REGISTRY IMPORT="<file>"            appends that file to the registry file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

static class Program
{
	static int Main(string[] args)
	{
		var libraries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		string registry = null;
		var log = new StringWriter();
		string statements = @"LIBNAME\s+(\w+)\s+""([^""]*)""|SETSASUSER\s*=\s*'(\w+)\.(\w+)'|IMPORT\s*=\s*""([^""]*)""";
		foreach (Match m in Regex.Matches(File.ReadAllText(args[0]), statements, RegexOptions.IgnoreCase)) {
			if (m.Groups[1].Success) {
				libraries[m.Groups[1].Value] = m.Groups[2].Value;
			} else if (m.Groups[3].Success) {
				registry = Path.Combine(libraries[m.Groups[3].Value], m.Groups[4].Value + ".sas7bitm");
			} else if (File.Exists(m.Groups[5].Value)) {
				// The text is appended as it stands, where real PROC REGISTRY parses the imported
				// file and merges its keys into the registry.
				File.AppendAllText(registry, File.ReadAllText(m.Groups[5].Value));
				log.WriteLine("NOTE: Registry file {0} imported into {1}.", m.Groups[5].Value, registry);
			} else {
				log.WriteLine("ERROR: Registry file {0} does not exist.", m.Groups[5].Value);
			}
		}
		File.WriteAllText(args[Array.IndexOf(args, "-log") + 1], log.ToString());
		return 0;
	}
}
