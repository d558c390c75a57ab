/*
 * Holds the user's application settings: data file names, currency, language, default transaction
 * type, update-check flag and an install identifier. SetDefaultSettings chains to AppSettingsBase
 * before filling these fields, and UpgradeSettings performs no conversion. Being serializable, its
 * instance fields, not the static version constant, form the stored state.
 */
using System;
using System.Globalization;
using SyvoTro.Misc;

namespace MoneyGoesAway.Common
{
    [Serializable]
    public class MoneyGoesAwaySettings : AppSettingsBase
    {
        private string _language;
        public string Language { get { return _language; } set { _language = value; } }

        private string _progUniqueID;
        public string ProgUniqueID{ get { return _progUniqueID; } set { _progUniqueID = value; } }
        
        public static int ProgVersion {get{return 30100;}}

        private string _transactionsFile;
        public string TransactionsFile { get { return _transactionsFile; } set { _transactionsFile = value; } }
        
        private string _classificationsFile;
        public string ClassificationsFile { get { return _classificationsFile; } set { _classificationsFile = value; } }

        private string _currency;
        public string Currency { get { return _currency; } set { _currency = value; } }
        private TransactionType _defaulTransactionType;
        public TransactionType DefaulTransactionType { get { return _defaulTransactionType; } set { _defaulTransactionType = value; } }

        private bool _checkNewVersion;
        public bool CheckNewVersion { get { return _checkNewVersion; } set { _checkNewVersion = value; } }

        public override void SetDefaultSettings()
        {
            base.SetDefaultSettings();
            this._classificationsFile  = "classifications.csv";
            this._transactionsFile = "transactions.csv";
            // Read from the current region each time defaults are set, so it follows the machine's
            // regional settings.
            this._currency = RegionInfo.CurrentRegion.CurrencySymbol;
            this._defaulTransactionType = TransactionType.Expense;
            this._language = "en";
            this._checkNewVersion = true;
            // Twelve digits of local time to the second, so objects defaulted within the same
            // second share an ID.
            this.ProgUniqueID = DateTime.Now.ToString("yyMMddHHmmss");

        }

        /// <summary>
        /// This function must be implemented in children class in order to transform settings from old version to new version
        /// </summary>
        public override bool UpgradeSettings()
        {
            // Changes no fields and reports false to the caller.
            return false;
        }

    }
}
