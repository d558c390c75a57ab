using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using SyvoTro.Misc;
using SyvoTro.Network;

using MoneyGoesAway.Common;
using MoneyGoesAway.DAL_BLL;

namespace MoneyGoesAway
{
	public static class LogicManager
	{
		#region Members
		private const string UPDATE_SCRIPT_URL = "http://www.moneygoesaway.example/update/checkversion.php";
		#endregion

		#region Public Methods

		/// <summary>
		/// Loads the settings (or, on the first start, sets and saves the defaults) and the background image.
		/// </summary>
		/// <param name="booHiRes">True on a high-resolution screen</param>
		public static void InitVars(bool booHiRes)
		{
			if (File.Exists(GlobalVars.SettingsFilePath))
			{
				GlobalVars.Settings = AppSettingsManager.LoadSettings<CMoneyGoesAwaySettings>(GlobalVars.SettingsFilePath);
				if (GlobalVars.Settings.UpgradeSettings())
				{
					SaveSettings();
				}
			}
			else
			{
				GlobalVars.Settings.SetDefaultSettings();
				SaveSettings();
			}
			GlobalVars.BackgroundImage = new Bitmap(GlobalVars.AppPath + (booHiRes ? "imgs/background_hi.png" : "imgs/background.png"));
		}

		public static void SaveSettings()
		{
			AppSettingsManager.SaveSettings(GlobalVars.SettingsFilePath, GlobalVars.Settings);
		}

		/// <summary>
		/// Writes the transactions to a file, one a line: date;type;amount;currency;category;payment;note
		/// </summary>
		public static void ExportList(List<TransactionItem> lstItems, string strFileName)
		{
			StringBuilder sbText = new StringBuilder();
			foreach (TransactionItem objItem in lstItems)
			{
				sbText.AppendLine(string.Join(";", new string[] { objItem.Date.ToShortDateString(), objItem.TransactionType.ToString(),
					objItem.Amount.ToString(), objItem.Currency, objItem.Category, objItem.Payment, objItem.Note }));
			}
			File.WriteAllText(strFileName, sbText.ToString(), Encoding.UTF8);
		}

		/// <summary>
		/// Asks the update script for the latest version.
		/// </summary>
		/// <returns>The latest version when it is newer, 0 when up to date, negative when this one is newer</returns>
		public static int CheckNewVersion()
		{
			return CheckSwVersion.GetLatestVersion(UPDATE_SCRIPT_URL, GlobalVars.Settings.ProgUniqueID, GlobalVars.ProgName, GlobalVars.ProgVersion,
				Screen.PrimaryScreen.Bounds.Width + "x" + Screen.PrimaryScreen.Bounds.Height);
		}

		#endregion
	}
}
