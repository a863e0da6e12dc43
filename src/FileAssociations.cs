using System;
using System.IO;
using Microsoft.Win32;

namespace Visual_CCS
{
	/// <summary>
	/// How project files are associated with this program.
	/// </summary>
	public enum AssociationType
	{
		None,
		Direct,
		UseMono
	}

	/// <summary>
	/// Registers project files (*.pkproj) with this program in the current user's registry
	/// classes, and finds the programs Visual CCS works with.
	/// </summary>
	public static class FileAssociations
	{
		const string Extension = ".pkproj";
		const string ProgId = "VisualCCS.Project";
		const string ClassesKey = @"Software\Classes\";
		const string CommandKey = ClassesKey + ProgId + @"\shell\open\command";
		const string TextpadKey = @"Software\Microsoft\Windows\CurrentVersion\App Paths\TextPad.exe";

		static string ProgramPath
		{
			get { return typeof(FileAssociations).Assembly.Location; }
		}

		static string MonoPath
		{
			get { return Path.Combine(Path.Combine(FindMonoDirectory(), "bin"), "mono"); }
		}

		/// <summary>
		/// Registers for the runtime the program is running on.
		/// </summary>
		public static void Register()
		{
			Register(Program.RunningUnderMono);
		}

		/// <summary>
		/// Makes project files open with this program, through Mono when useMono is set.
		/// </summary>
		public static void Register(bool useMono)
		{
			string command = "\"" + ProgramPath + "\" \"%1\"";
			if (useMono)
				command = "\"" + MonoPath + "\" " + command;

			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ClassesKey + Extension))
				key.SetValue("", ProgId);
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ClassesKey + ProgId))
				key.SetValue("", "Visual CCS Project");
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(CommandKey))
				key.SetValue("", command);
		}

		/// <summary>
		/// Removes what Register wrote; an extension taken over by another program is left alone.
		/// </summary>
		public static void Clear()
		{
			if (ProgId.Equals(ReadDefault(Registry.CurrentUser, ClassesKey + Extension)))
				Registry.CurrentUser.DeleteSubKeyTree(ClassesKey + Extension);
			if (ReadDefault(Registry.CurrentUser, ClassesKey + ProgId) != null)
				Registry.CurrentUser.DeleteSubKeyTree(ClassesKey + ProgId);
		}

		public static AssociationType Usage
		{
			get
			{
				string command = ReadDefault(Registry.CurrentUser, CommandKey);
				if (!ProgId.Equals(ReadDefault(Registry.CurrentUser, ClassesKey + Extension))
					|| command == null || !command.Contains("\"" + ProgramPath + "\""))
					return AssociationType.None;
				if (command.StartsWith("\"" + ProgramPath + "\""))
					return AssociationType.Direct;
				return AssociationType.UseMono;
			}
		}

		/// <summary>
		/// Mono's install folder: on Windows where Mono's installer records it, elsewhere the
		/// prefix of the running runtime. Null when none is found.
		/// </summary>
		public static string FindMonoDirectory()
		{
			if (!Program.RunningUnderMono)
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Mono"))
					return key == null ? null : key.GetValue("SdkInstallRoot") as string;
			}
			// The core library lies in <prefix>/lib/mono/<version>.
			DirectoryInfo dir = new FileInfo(typeof(object).Assembly.Location).Directory;
			return dir.Parent.Parent.Parent.FullName;
		}

		/// <summary>
		/// The full path of TextPad.exe from its App Paths entry, for the current user or the
		/// machine; null when TextPad is not installed.
		/// </summary>
		public static string FindTextpadPath()
		{
			string path = ReadDefault(Registry.CurrentUser, TextpadKey);
			if (path == null)
				path = ReadDefault(Registry.LocalMachine, TextpadKey);
			return path;
		}

		/// <summary>
		/// Writes a syntax definition for script files (*.ccs) into the folder where TextPad keeps
		/// its syntax files, beside its program.
		/// </summary>
		public static void RegisterTextpadSyntax()
		{
			string dir = Path.Combine(Path.GetDirectoryName(FindTextpadPath()), "system");
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "ccscript.syn"),
				"; TextPad syntax definitions for CCScript files (*.ccs)\r\n" +
				"C=1\r\n\r\n[Syntax]\r\nIgnoreCase = No\r\n" +
				"CommentStart = /*\r\nCommentEnd = */\r\nSingleComment = //\r\n" +
				"StringStart = \"\r\nStringEnd = \"\r\nStringsSpanLines = No\r\n");
		}

		static string ReadDefault(RegistryKey root, string path)
		{
			using (RegistryKey key = root.OpenSubKey(path))
				return key == null ? null : key.GetValue("") as string;
		}
	}
}
