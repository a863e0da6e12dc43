using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using Visual_CCS.Properties;

namespace Visual_CCS
{
	public static class Program
	{
		static Dictionary<string, object> settingsBackup = new Dictionary<string, object>();

		public static bool RunningUnderMono
		{
			get { return Type.GetType("Mono.Runtime") != null; }
		}

		/// <summary>
		/// Shows the setup window until setup has been completed once, then the main window with
		/// the project file given as the first argument, as a file association passes it.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			if (!Settings.Default.Setup)
			{
				new SetupForm().ShowDialog();
				if (!Settings.Default.Setup)
					return;
			}

			MainForm form = new MainForm();
			if (args.Length > 0)
				form.OpenProject(args[0]);
			Application.Run(form);
		}

		/// <summary>
		/// Remembers the current settings, which bound controls change as the user types.
		/// </summary>
		public static void BackupSettings()
		{
			settingsBackup.Clear();
			foreach (SettingsProperty property in Settings.Default.Properties)
				settingsBackup[property.Name] = Settings.Default[property.Name];
		}

		/// <summary>
		/// Puts back the values remembered by BackupSettings.
		/// </summary>
		public static void RestoreSettings()
		{
			foreach (KeyValuePair<string, object> setting in settingsBackup)
				Settings.Default[setting.Key] = setting.Value;
		}

		/// <summary>
		/// Returns every setting to its default, so the setup window shows at the next start.
		/// </summary>
		public static void ResetSettings()
		{
			foreach (SettingsProperty property in Settings.Default.Properties)
				Settings.Default[property.Name] = Convert.ChangeType(property.DefaultValue, property.PropertyType);
		}
	}
}
