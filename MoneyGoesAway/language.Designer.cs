namespace MoneyGoesAway {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "12.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class language {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal language() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MoneyGoesAway.language", typeof(language).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string CFilterSelection_TabCategoriesIn {
            get {
                return ResourceManager.GetString("CFilterSelection_TabCategoriesIn", resourceCulture);
            }
        }
        
        internal static string CFilterSelection_TabCategoriesOut {
            get {
                return ResourceManager.GetString("CFilterSelection_TabCategoriesOut", resourceCulture);
            }
        }
        
        internal static string CFilterSelection_TabDateAbsolute {
            get {
                return ResourceManager.GetString("CFilterSelection_TabDateAbsolute", resourceCulture);
            }
        }
        
        internal static string CFilterSelection_TabDateRelative {
            get {
                return ResourceManager.GetString("CFilterSelection_TabDateRelative", resourceCulture);
            }
        }
        
        internal static string CFilterSelection_TabPaymentsIn {
            get {
                return ResourceManager.GetString("CFilterSelection_TabPaymentsIn", resourceCulture);
            }
        }
        
        internal static string CFilterSelection_TabPaymentsOut {
            get {
                return ResourceManager.GetString("CFilterSelection_TabPaymentsOut", resourceCulture);
            }
        }
        
        internal static string CFilterSelection_TabTransaction {
            get {
                return ResourceManager.GetString("CFilterSelection_TabTransaction", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_cmdAll {
            get {
                return ResourceManager.GetString("CFiltersSelection_cmdAll", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_cmdInvert {
            get {
                return ResourceManager.GetString("CFiltersSelection_cmdInvert", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_lblAbsoluteDateEnd {
            get {
                return ResourceManager.GetString("CFiltersSelection_lblAbsoluteDateEnd", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_lblDateAbsoluteStart {
            get {
                return ResourceManager.GetString("CFiltersSelection_lblDateAbsoluteStart", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_lblDateRelativeTitle {
            get {
                return ResourceManager.GetString("CFiltersSelection_lblDateRelativeTitle", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_lblDateType {
            get {
                return ResourceManager.GetString("CFiltersSelection_lblDateType", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_lblTransactionType {
            get {
                return ResourceManager.GetString("CFiltersSelection_lblTransactionType", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_radioDateAbsolute {
            get {
                return ResourceManager.GetString("CFiltersSelection_radioDateAbsolute", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_radioDateNone {
            get {
                return ResourceManager.GetString("CFiltersSelection_radioDateNone", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_radioDateRelative {
            get {
                return ResourceManager.GetString("CFiltersSelection_radioDateRelative", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_radioDateRelativeDay {
            get {
                return ResourceManager.GetString("CFiltersSelection_radioDateRelativeDay", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_radioDateRelativeMonth {
            get {
                return ResourceManager.GetString("CFiltersSelection_radioDateRelativeMonth", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_radioDateRelativeMonth2 {
            get {
                return ResourceManager.GetString("CFiltersSelection_radioDateRelativeMonth2", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_radioDateRelativeMonth3 {
            get {
                return ResourceManager.GetString("CFiltersSelection_radioDateRelativeMonth3", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_radioDateRelativeMonth4 {
            get {
                return ResourceManager.GetString("CFiltersSelection_radioDateRelativeMonth4", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_radioDateRelativeMonth6 {
            get {
                return ResourceManager.GetString("CFiltersSelection_radioDateRelativeMonth6", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_radioDateRelativeWeek {
            get {
                return ResourceManager.GetString("CFiltersSelection_radioDateRelativeWeek", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_radioDateRelativeYear {
            get {
                return ResourceManager.GetString("CFiltersSelection_radioDateRelativeYear", resourceCulture);
            }
        }
        
        internal static string CFiltersSelection_radioTransactionBoth {
            get {
                return ResourceManager.GetString("CFiltersSelection_radioTransactionBoth", resourceCulture);
            }
        }
        
        internal static string frmAbout_lblTitle {
            get {
                return ResourceManager.GetString("frmAbout_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmAbout_txtThankyou {
            get {
                return ResourceManager.GetString("frmAbout_txtThankyou", resourceCulture);
            }
        }
        
        internal static string frmDatabase_lblCategory {
            get {
                return ResourceManager.GetString("frmDatabase_lblCategory", resourceCulture);
            }
        }
        
        internal static string frmDatabase_lblClassificationType {
            get {
                return ResourceManager.GetString("frmDatabase_lblClassificationType", resourceCulture);
            }
        }
        
        internal static string frmDatabase_lblPayment {
            get {
                return ResourceManager.GetString("frmDatabase_lblPayment", resourceCulture);
            }
        }
        
        internal static string frmDatabase_lblTransactionType {
            get {
                return ResourceManager.GetString("frmDatabase_lblTransactionType", resourceCulture);
            }
        }
        
        internal static string frmDatabase_Message01 {
            get {
                return ResourceManager.GetString("frmDatabase_Message01", resourceCulture);
            }
        }
        
        internal static string frmDatabase_Message02 {
            get {
                return ResourceManager.GetString("frmDatabase_Message02", resourceCulture);
            }
        }
        
        internal static string frmDatabase_Message03 {
            get {
                return ResourceManager.GetString("frmDatabase_Message03", resourceCulture);
            }
        }
        
        internal static string frmDatabase_Message04 {
            get {
                return ResourceManager.GetString("frmDatabase_Message04", resourceCulture);
            }
        }
        
        internal static string frmMenu_lblAbout {
            get {
                return ResourceManager.GetString("frmMenu_lblAbout", resourceCulture);
            }
        }
        
        internal static string frmMenu_lblDatabase {
            get {
                return ResourceManager.GetString("frmMenu_lblDatabase", resourceCulture);
            }
        }
        
        internal static string frmMenu_lblReport {
            get {
                return ResourceManager.GetString("frmMenu_lblReport", resourceCulture);
            }
        }
        
        internal static string frmMenu_lblSettings {
            get {
                return ResourceManager.GetString("frmMenu_lblSettings", resourceCulture);
            }
        }
        
        internal static string frmMenu_lblTitle {
            get {
                return ResourceManager.GetString("frmMenu_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmMenu_lblTransaction {
            get {
                return ResourceManager.GetString("frmMenu_lblTransaction", resourceCulture);
            }
        }
        
        internal static string frmMenu_Message01 {
            get {
                return ResourceManager.GetString("frmMenu_Message01", resourceCulture);
            }
        }
        
        internal static string frmMenu_Message01_1 {
            get {
                return ResourceManager.GetString("frmMenu_Message01_1", resourceCulture);
            }
        }
        
        internal static string frmMenu_Message01_2 {
            get {
                return ResourceManager.GetString("frmMenu_Message01_2", resourceCulture);
            }
        }
        
        internal static string frmMenu_Message01_3 {
            get {
                return ResourceManager.GetString("frmMenu_Message01_3", resourceCulture);
            }
        }
        
        internal static string frmReports_lblTitle {
            get {
                return ResourceManager.GetString("frmReports_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmReports_Message01 {
            get {
                return ResourceManager.GetString("frmReports_Message01", resourceCulture);
            }
        }
        
        internal static string frmReports_Message02 {
            get {
                return ResourceManager.GetString("frmReports_Message02", resourceCulture);
            }
        }
        
        internal static string frmReports_Message03 {
            get {
                return ResourceManager.GetString("frmReports_Message03", resourceCulture);
            }
        }
        
        internal static string frmReports_Message04 {
            get {
                return ResourceManager.GetString("frmReports_Message04", resourceCulture);
            }
        }
        
        internal static string frmReports_Message05 {
            get {
                return ResourceManager.GetString("frmReports_Message05", resourceCulture);
            }
        }
        
        internal static string frmReports_Message06 {
            get {
                return ResourceManager.GetString("frmReports_Message06", resourceCulture);
            }
        }
        
        internal static string frmSettings_lblCheckNewVersion {
            get {
                return ResourceManager.GetString("frmSettings_lblCheckNewVersion", resourceCulture);
            }
        }
        
        internal static string frmSettings_lblCurrencySymbol {
            get {
                return ResourceManager.GetString("frmSettings_lblCurrencySymbol", resourceCulture);
            }
        }
        
        internal static string frmSettings_lblDefaultTransaction {
            get {
                return ResourceManager.GetString("frmSettings_lblDefaultTransaction", resourceCulture);
            }
        }
        
        internal static string frmSettings_lblLanguage {
            get {
                return ResourceManager.GetString("frmSettings_lblLanguage", resourceCulture);
            }
        }
        
        internal static string frmSettings_lblNone {
            get {
                return ResourceManager.GetString("frmSettings_lblNone", resourceCulture);
            }
        }
        
        internal static string frmSettings_lblTitle {
            get {
                return ResourceManager.GetString("frmSettings_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmSettings_Message01 {
            get {
                return ResourceManager.GetString("frmSettings_Message01", resourceCulture);
            }
        }
        
        internal static string frmTransaction_lblAmount_1 {
            get {
                return ResourceManager.GetString("frmTransaction_lblAmount_1", resourceCulture);
            }
        }
        
        internal static string frmTransaction_lblAmount_2 {
            get {
                return ResourceManager.GetString("frmTransaction_lblAmount_2", resourceCulture);
            }
        }
        
        internal static string frmTransaction_lblCategory {
            get {
                return ResourceManager.GetString("frmTransaction_lblCategory", resourceCulture);
            }
        }
        
        internal static string frmTransaction_lblNote {
            get {
                return ResourceManager.GetString("frmTransaction_lblNote", resourceCulture);
            }
        }
        
        internal static string frmTransaction_lblPayment {
            get {
                return ResourceManager.GetString("frmTransaction_lblPayment", resourceCulture);
            }
        }
        
        internal static string frmTransaction_lblTitle {
            get {
                return ResourceManager.GetString("frmTransaction_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmTransaction_Message01 {
            get {
                return ResourceManager.GetString("frmTransaction_Message01", resourceCulture);
            }
        }
        
        internal static string frmTransaction_Message02 {
            get {
                return ResourceManager.GetString("frmTransaction_Message02", resourceCulture);
            }
        }
        
        internal static string frmTransaction_Message03 {
            get {
                return ResourceManager.GetString("frmTransaction_Message03", resourceCulture);
            }
        }
        
        internal static string frmTransaction_Message04 {
            get {
                return ResourceManager.GetString("frmTransaction_Message04", resourceCulture);
            }
        }
        
        internal static string frmTransaction_Message05 {
            get {
                return ResourceManager.GetString("frmTransaction_Message05", resourceCulture);
            }
        }
        
        internal static string frmTransaction_Message06 {
            get {
                return ResourceManager.GetString("frmTransaction_Message06", resourceCulture);
            }
        }
        
        internal static string lblExpense {
            get {
                return ResourceManager.GetString("lblExpense", resourceCulture);
            }
        }
        
        internal static string lblRevenue {
            get {
                return ResourceManager.GetString("lblRevenue", resourceCulture);
            }
        }
        
        internal static string ProgramName {
            get {
                return ResourceManager.GetString("ProgramName", resourceCulture);
            }
        }
    }
}
