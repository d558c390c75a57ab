namespace MoneyGoesAway.Common
{
	using System;
	using System.Globalization;

	using SyvoTro.Misc;

	[Serializable()]
	public class CMoneyGoesAwaySettings: AppSettingsBase
	{
		#region Members
		private string _strLanguage;
		private string _strProgUniqueID;
		private string _strTransactionsFile;
		private string _strClassificationsFile;
		private string _strCurrency;
		private ETransactionType _intDefaulTransactionType;
		private bool _booCheckNewVersion;
		#endregion

		#region Common
		public string Language
		{
			get
			{
				return _strLanguage;
			}
			set
			{
				_strLanguage = value;
			}
		}
		public string ProgUniqueID
		{
			get
			{
				return _strProgUniqueID;
			}
			set
			{
				_strProgUniqueID = value;
			}
		}
		public static int ProgVersion
		{
			get
			{
				return GlobalVars.ProgVersion;
			}
		}
		public string TransactionsFile
		{
			get
			{
				return _strTransactionsFile;
			}
			set
			{
				_strTransactionsFile = value;
			}
		}
		public string ClassificationsFile
		{
			get
			{
				return _strClassificationsFile;
			}
			set
			{
				_strClassificationsFile = value;
			}
		}
		public string Currency
		{
			get
			{
				return _strCurrency;
			}
			set
			{
				_strCurrency = value;
			}
		}
		public ETransactionType DefaulTransactionType
		{
			get
			{
				return _intDefaulTransactionType;
			}
			set
			{
				_intDefaulTransactionType = value;
			}
		}
		public bool CheckNewVersion
		{
			get
			{
				return _booCheckNewVersion;
			}
			set
			{
				_booCheckNewVersion = value;
			}
		}
		#endregion

		#region SettingsBase methods
		public override bool UpgradeSettings()
		{
			return false;
		}
		public override void SetDefaultSettings()
		{
			base.SetDefaultSettings();

			_strClassificationsFile = "classifications.csv";
			_strTransactionsFile = "transactions.csv";
			if (GlobalVars.Multilanguage != null)
			{
				_strLanguage = GlobalVars.Multilanguage.DefaultLanguage;
			}
			else
			{
				_strLanguage = "en-US";
			}
			_strCurrency = RegionInfo.CurrentRegion.CurrencySymbol;
			_intDefaulTransactionType = Common.ETransactionType.Expense;
			_booCheckNewVersion = true;
			ProgUniqueID = DateTime.Now.ToString("yyMMddHHmmss");
		}
		#endregion
	}
}
