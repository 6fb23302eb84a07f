/*
 * Rebuilds the SAS registry. On load, the form reads the SAS install root from HKLM and writes a
 * temporary SAS program of PROC REGISTRY IMPORT statements for the core registry files. It does
 * the same for each NLS folder whose name lacks "en", running sas.exe once per program and waiting
 * for it each time. After each run it copies the log into the install tree and scans it for error
 * words. verifySAS must run before buildSASJobs, because every path starts from strSASRootDir.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SASRegistryRebuildTool
{
	public partial class frmMain
	{

		public frmMain()
		{
			// The handler is attached before InitializeComponent because frmMain_Load drives the
			// whole rebuild.
			this.Load += frmMain_Load;
			InitializeComponent();
		}

		[DllImport("kernel32", EntryPoint = "GetTempPathA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		static extern long GetTempPath(long nSize, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpBuffer);

		const string HKLM = "HKEY_LOCAL_MACHINE";
		const string HKCR = "HKEY_CLASSES_ROOT";
		const string HKCU = "HKEY_CURRENT_USER";
		const string SASRegKey = @"SOFTWARE\SAS Institute Inc.\The SAS System\9.3";
		const string PROCSTATEMENT = "PROC REGISTRY IMPORT=\"%s\"; RUN;";
		const int MAX_PATH = 260;
		const string REGISTRY_FILE = "regstry.sas7bitm";

		string strSASRootDir;
		string strSASCfgFile;
		string[] arySASRegistryFiles;
		string[] aryNLSDirs;
		string strSASLogFilePath;


		void frmMain_Load(object sender, EventArgs e)
		{
			// Load runs before the form is first shown, so Show and Label1.Update paint the status
			// text before the blocking work starts.
			this.Show();
			Label1.Update();
			verifySAS();
			buildSASJobs();
			this.Visible = false;
			this.Update();
			Interaction.MsgBox("The SAS Registry rebuild process completed", MsgBoxStyle.OkOnly);
			Close();
			Dispose();
		}

		void verifySAS()
		{
			SASRegDBGetKeyValue(HKLM, SASRegKey, "DefaultRoot", ref strSASRootDir);
		}

		void SASRegDBGetKeyValue(string strRoot, string strKey, string strValueName, ref string strValue)
		{
			// Registry.GetValue takes the hive name as a prefix of the key path, for example
			// "HKEY_LOCAL_MACHINE\SOFTWARE\SAS Institute Inc.\The SAS System\9.3".
			strValue = Conversions.ToString(Microsoft.Win32.Registry.GetValue(strRoot + "\\" + strKey, strValueName, null));
		}


		void buildSASJobs()
		{
			arySASRegistryFiles = System.IO.Directory.GetFiles(strSASRootDir + "\\core\\sasinst\\registry", "*.sasxreg");
			aryNLSDirs = System.IO.Directory.GetDirectories(strSASRootDir + "\\nls");

			// The match is binary and case-sensitive, so "de" gets its own job, while "en" and any
			// folder name containing "en" are skipped.
			executeImport("en");
			string strNLS;
			foreach (var strNLSPath in aryNLSDirs) {
				strNLS = Path.GetFileName(strNLSPath);
				if (Strings.InStr(strNLS, "en", CompareMethod.Binary) <= 0) {
					executeImport(strNLS);
				}
			}

		}


		void executeImport(string strNLSDir)
		{
			string strSASCmd;
			string strSASFile;
			string strSASSaveFile;
			string strSASLogFile;
			string[] arySASRegFiles;
			string strSASEXEFilePath;
			string strDir;
			string strSASLogCopyPath;
			int intSasJobExitStatus;
			bool blnHasError = false;
			bool blnHasFiles = true;

			string strTempDir = Path.GetTempPath();
			strSASFile = "sasregbld.sas";
			strSASLogFile = "sasregbld.log";

			strSASSaveFile = strTempDir + strSASFile;
			blnHasFiles = true;


			// Each job first points the SASUSER registry at regstry in a temporary library over
			// the temp folder, so the imports that follow land there.
			strSASCmd = "LIBNAME reglib \"" + strTempDir + "\" ACCESS=TEMP;\r" + "PROC REGISTRY SETSASUSER='reglib.regstry'; RUN;" + "\r" + "\r";

			StreamWriter sw = new StreamWriter(strSASSaveFile);
			sw.WriteLine(strSASCmd);



			if (Strings.InStr(strNLSDir, "en", CompareMethod.Binary) > 0) {
				if (arySASRegistryFiles.Length == 0) {
					blnHasFiles = false;
				}
				foreach (var strFile in arySASRegistryFiles) {
					// For C:\SAS\core\sasinst\registry\a.sasxreg this writes PROC REGISTRY
					// IMPORT="C:\SAS\core\sasinst\registry\a.sasxreg"; RUN;
					strSASCmd = Strings.Replace(PROCSTATEMENT, "%s", strFile, 1, -1, CompareMethod.Binary);
					sw.WriteLine(strSASCmd);
					sw.WriteLine('\r');
				}
			}

			if (Strings.InStr(strNLSDir, "en", CompareMethod.Binary) <= 0) {
				strDir = "nls\\" + strNLSDir + "\\sasinst";
				// If this folder is missing, blnHasFiles stays true and the job runs with only the
				// header lines.
				if (System.IO.Directory.Exists(strSASRootDir + "\\" + strDir + "\\registry")) {
					arySASRegFiles = System.IO.Directory.GetFiles(strSASRootDir + "\\" + strDir + "\\registry", "*.sasxreg");
					if (arySASRegFiles.Length == 0) {
						blnHasFiles = false;
					}
					foreach (var strFile in arySASRegFiles) {
						strSASCmd = Strings.Replace(PROCSTATEMENT, "%s", strFile, 1, -1, CompareMethod.Binary);
						sw.WriteLine(strSASCmd);
						sw.WriteLine('\r');
					}
				}
			} else {
				strDir = "core\\sasinst";
			}

			// The writer is closed before the early return, so the program file is complete even
			// when the job is skipped.
			sw.Close();

			if (!blnHasFiles) {
				return;
			}
			// The English job also reads nls\en\sasv9.cfg.
			strSASCfgFile = strSASRootDir + "\\nls\\" + strNLSDir + "\\sasv9.cfg";

			strSASEXEFilePath = strSASRootDir + "\\" + "sas.exe";

			blnHasError = false;

			strSASLogFilePath = strTempDir + strSASLogFile;

			if (System.IO.File.Exists(strSASLogFilePath)) {
				FileAttribute intAttr = (FileAttribute)System.IO.File.GetAttributes(strSASLogFilePath);
				if ((intAttr & FileAttribute.ReadOnly) != 0) {
					Interaction.MsgBox(strSASLogFilePath + " is read-only. Please remove read-only for the file and retry.", MsgBoxStyle.OkOnly);
					Close();
					ProjectData.EndApp();
				}
			}

			strSASCmd = "\"" + strSASEXEFilePath + "\"" + " " + "\"" + strSASSaveFile + "\"" + " -setinit " + "-config " + "\"" + strSASCfgFile + "\"" + " -print " + "\"" + strTempDir + "rebuildSASReg.lst\"" + " " + "-log " + "\"" + strSASLogFilePath + "\"" + " -icon -nosplash -nonotes -unbuflog -noautoexec -noterminal -filesync HOST";

			// With Wait set, Shell returns 0 only when sas.exe exits within 180000 ms, which is
			// three minutes; otherwise it returns the process ID and the log is not copied.
			intSasJobExitStatus = Interaction.Shell(strSASCmd, AppWinStyle.MinimizedFocus, true, 180000);

			if (intSasJobExitStatus == 0 && System.IO.File.Exists(strSASLogFilePath)) {
				if (!System.IO.Directory.Exists(strSASRootDir + "\\" + strDir)) {
					System.IO.Directory.CreateDirectory(strSASRootDir + "\\" + strDir);
				}

				strSASLogCopyPath = strSASRootDir + "\\" + strDir + "\\" + strSASLogFile;
				// File.Copy without overwrite throws when the target exists, so the old copy is
				// deleted first.
				if (System.IO.File.Exists(strSASLogCopyPath)) {
					System.IO.File.Delete(strSASLogCopyPath);
				}

				System.IO.File.Copy(strSASLogFilePath, strSASRootDir + "\\" + strDir + "\\" + strSASLogFile);
			}


			// The search runs on the temp log, even when the job timed out.
			if (SearchString("invalid")) {
				blnHasError = true;
			} else
			if (SearchString("error")) {
				blnHasError = true;
			}

			// Delete registry file

			System.IO.File.Delete(strTempDir + REGISTRY_FILE);





			return;

		}


		/// <summary>
		/// Returns true at the first line containing keyword as a case-sensitive substring;
		/// StreamReader throws if the log file does not exist.
		/// </summary>
		bool SearchString(string keyword)
		{

			bool result;

			result = false;
			using (var reader = new StreamReader(strSASLogFilePath)) {
				var line = reader.ReadLine();
				while (line != null) {
					if (Strings.InStr(line, keyword, CompareMethod.Binary) > 0) {
						result = true;
						break;
					}
					line = reader.ReadLine();
				}
				reader.Close();
			}
			return result;
		}

	}
}
