/*
 * Keeps program-wide static state: a replaceable settings object, a background image, fixed
 * program identifiers, and file paths formed by appending names to the application path. The
 * transactions and classifications paths read Settings on every access, so assigning new Settings
 * changes them.
 */
using System.Drawing;

namespace MoneyGoesAway.Common
{
    public static class GlobalBag
    {
        /// <summary>
        /// Initialised eagerly, so Settings is non-null unless null is assigned to it.
        /// </summary>
        private static MoneyGoesAwaySettings _objSettings = new MoneyGoesAwaySettings();
        private static Image _objImageBackground;

        public static MoneyGoesAwaySettings Settings{
            get{ return GlobalBag._objSettings;}
            set {GlobalBag._objSettings = value;}
        }

        public static string ProgName
        {
            get { return "MoneyGoesAway"; }
        }

        public static string ProgID
        {
            get { return "MoneyGoesAway"; }
        }

        public static int ProgVersion
        {
            get { return 30100; }
        }

        public static string AppPath
        {
            get { return GlobalVars.AppPath; }
        }
       
        public static string LanguageResourcesPath
        {
            // Plain concatenation adds no separator, so AppPath must already end with one for this
            // and the paths below to fall inside it.
            get { return AppPath + @"languages"; }
        }

        public static string SettingsFilePath
        {
            get { return AppPath + @"settings.xml"; }
        }

        public static string TransactionsFilePath
        {
            get { return AppPath + Settings.TransactionsFile; }
        }

        public static string ClassificationsFilePath
        {
            get { return AppPath + Settings.ClassificationsFile; }
        }


        public static Image BackgroundImage
        {
            get { return _objImageBackground; }
            set { _objImageBackground = value; }
        }
    }
}
