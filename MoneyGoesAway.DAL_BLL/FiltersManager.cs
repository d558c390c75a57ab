using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using MoneyGoesAway.Common;

namespace MoneyGoesAway.DAL_BLL
{
    /// <summary>
    /// Keeps the filter of the report, and the filters saved by name (filters.xml in GlobalVars.AppPath).
    /// </summary>
    public static class FiltersManager
    {
        private static TransactionsFilter _objCurrentFilter = new TransactionsFilter();

        public static TransactionsFilter CurrentFilter
        {
            get
            {
                return _objCurrentFilter;
            }
            set
            {
                _objCurrentFilter = value;
            }
        }

        private static string FiltersFilePath
        {
            get
            {
                return GlobalVars.AppPath + "filters.xml";
            }
        }

        #region Saved filters
        public static List<TransactionsFilter> GetSavedFilters()
        {
            if (!File.Exists(FiltersFilePath))
            {
                return new List<TransactionsFilter>();
            }
            using (FileStream objStream = File.OpenRead(FiltersFilePath))
            {
                return (List<TransactionsFilter>)new XmlSerializer(typeof(List<TransactionsFilter>)).Deserialize(objStream);
            }
        }

        /// <summary>
        /// Gets the saved filter of that name, or null.
        /// </summary>
        public static TransactionsFilter LoadFilter(string strName)
        {
            return GetSavedFilters().Find(delegate(TransactionsFilter objFilter) { return objFilter.Name == strName; });
        }

        /// <summary>
        /// Saves the filter under its name, in place of the one with the same name.
        /// </summary>
        public static void SaveFilter(TransactionsFilter objFilter)
        {
            List<TransactionsFilter> lstFilters = GetSavedFiltersBut(objFilter.Name);
            lstFilters.Add(objFilter);
            WriteFilters(lstFilters);
        }

        public static void DeleteFilter(string strName)
        {
            WriteFilters(GetSavedFiltersBut(strName));
        }

        private static List<TransactionsFilter> GetSavedFiltersBut(string strName)
        {
            List<TransactionsFilter> lstFilters = GetSavedFilters();
            lstFilters.RemoveAll(delegate(TransactionsFilter objOld) { return objOld.Name == strName; });
            return lstFilters;
        }

        private static void WriteFilters(List<TransactionsFilter> lstFilters)
        {
            using (FileStream objStream = File.Create(FiltersFilePath))
            {
                new XmlSerializer(typeof(List<TransactionsFilter>)).Serialize(objStream, lstFilters);
            }
        }
        #endregion Saved filters
    }
}
