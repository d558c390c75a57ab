/*
 * Holds process-wide shared state (settings, the multilanguage manager and a background image) and
 * builds file paths from the executable's directory. The transaction and classification paths read
 * the current Settings on every access, so assigning a new Settings object changes them.
 */
namespace MoneyGoesAway.Common
{
	using System.Drawing;

	using SyvoTro.UI.Globalization;

	public static class GlobalVars
	{
		#region Members
		/// <summary>
		/// Starts as a default instance so Settings and the derived paths have something to read
		/// before any assignment.
		/// </summary>
		private static CMoneyGoesAwaySettings _objSettings = new CMoneyGoesAwaySettings();
		private static CMultilanguageManager _objMultilanguage = null;
		private static Image _objImageBackground = null;
		#endregion

		#region Common
		public static CMoneyGoesAwaySettings Settings
		{
			get
			{
				return _objSettings;
			}
			set
			{
				_objSettings = value;
			}
		}
		public static string ProgName
		{
			get
			{
				return "MoneyGoesAway";
			}
		}
		public static string ProgID
		{
			get
			{
				return "MoneyGoesAway";
			}
		}
		public static int ProgVersion
		{
			get
			{
				return 3*10000;
			}
		}
		public static CMultilanguageManager Multilanguage
		{
			get
			{
				return _objMultilanguage;
			}
			set
			{
				_objMultilanguage = value;
			}
		}
		public static string AppPath
		{
			get
			{
				// CodeBase is a URI, so LocalPath turns it into a file path. The appended
				// separator lets callers concatenate file names directly, as in "C:\App\" +
				// "settings.xml".
				return System.IO.Path.GetDirectoryName(new System.Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath) + System.IO.Path.DirectorySeparatorChar;
			}
		}
		public static string SettingsFilePath
		{
			get
			{
				return AppPath + "settings.xml";
			}
		}
		public static string TransactionsFilePath
		{
			get
			{
				// Recomputed on each read from whatever Settings currently holds.
				return AppPath + Settings.TransactionsFile;
			}
		}
		public static string ClassificationsFilePath
		{
			get
			{
				return AppPath + Settings.ClassificationsFile;
			}
		}
		public static Image BackgroundImage
		{
			get
			{
				return _objImageBackground;
			}
			set
			{
				_objImageBackground = value;
			}
		}

		#endregion
	}
}
