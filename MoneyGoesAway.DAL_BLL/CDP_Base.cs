using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace MoneyGoesAway.DAL_BLL
{
    /// <summary>
    /// Keeps a list of items in a text file: one item a line, its fields separated by ';'.
    /// The last field is read with whatever it holds, ';' included.
    /// A line break or '\' in a field is written as \r, \n or \\, so that the item keeps to its line.
    /// </summary>
    public abstract class CDP_Base<T>
    {
        #region Private Attributes
        private string _strFilePath;
        private int _intFields;
        #endregion Private Attributes


        protected CDP_Base(string strFilePath, int intFields)
        {
            _strFilePath = strFilePath;
            _intFields = intFields;
        }

        #region Abstract Methods
        protected abstract T FromFields(string[] arrFields);

        protected abstract string[] ToFields(T objItem);

        protected abstract long GetID(T objItem);

        protected abstract void SetID(T objItem, long lngID);
        #endregion Abstract Methods


        #region Public Methods
        public List<T> GetAll()
        {
            List<T> lstItems = new List<T>();
            if (File.Exists(_strFilePath))
            {
                foreach (string strLine in File.ReadAllLines(_strFilePath, Encoding.UTF8))
                {
                    if (strLine.Length > 0)
                    {
                        string strItem = Regex.Replace(strLine, @"\\[\\rn]", delegate(Match objMatch) { return objMatch.Value == @"\r" ? "\r" : (objMatch.Value == @"\n" ? "\n" : @"\"); });
                        lstItems.Add(FromFields(strItem.Split(new char[] { ';' }, _intFields)));
                    }
                }
            }
            return lstItems;
        }

        public void Insert(T objItem)
        {
            List<T> lstItems = GetAll();
            long lngID = 0;
            foreach (T objOld in lstItems)
            {
                lngID = Math.Max(lngID, GetID(objOld));
            }
            SetID(objItem, lngID + 1);
            lstItems.Add(objItem);
            Save(lstItems);
        }

        public void Replace(T objItem, long lngID)
        {
            List<T> lstItems = GetAll();
            int intIndex = lstItems.FindIndex(delegate(T objOld) { return GetID(objOld) == lngID; });
            if (intIndex > -1)
            {
                SetID(objItem, lngID);
                lstItems[intIndex] = objItem;
                Save(lstItems);
            }
        }

        public void Delete(long lngID)
        {
            List<T> lstItems = GetAll();
            lstItems.RemoveAll(delegate(T objOld) { return GetID(objOld) == lngID; });
            Save(lstItems);
        }
        #endregion Public Methods


        private void Save(List<T> lstItems)
        {
            List<string> lstLines = new List<string>();
            foreach (T objItem in lstItems)
            {
                lstLines.Add(string.Join(";", ToFields(objItem)).Replace(@"\", @"\\").Replace("\r", @"\r").Replace("\n", @"\n"));
            }
            File.WriteAllLines(_strFilePath, lstLines.ToArray(), Encoding.UTF8);
        }
    }
}
