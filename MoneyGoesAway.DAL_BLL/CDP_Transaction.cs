using System;
using System.Collections.Generic;
using System.Globalization;

using MoneyGoesAway.Common;

namespace MoneyGoesAway.DAL_BLL
{
    /// <summary>
    /// Reads and writes the transactions file.
    /// Line: ID;TransactionType;Amount;Date;IDCategory;IDPayment;Currency;Note
    /// </summary>
    public class CDP_Transaction : CDP_Base<TransactionItem>
    {
        public CDP_Transaction(string strFilePath)
            : base(strFilePath, 8)
        { }

        /// <summary>
        /// Gets the transactions that the filter keeps, with the descriptions of their category and payment.
        /// </summary>
        public List<TransactionItem> GetItemsForReport(TransactionsFilter objFilter)
        {
            DateTime dtStart, dtEnd;
            GetDateRange(objFilter, out dtStart, out dtEnd);

            Dictionary<long, string> dicDescriptions = new Dictionary<long, string>();
            foreach (ClassificationItem objClassification in new CDP_Classification(GlobalVars.ClassificationsFilePath).GetAll())
            {
                dicDescriptions[objClassification.ID] = objClassification.Description;
            }

            List<TransactionItem> lstItems = new List<TransactionItem>();
            foreach (TransactionItem objItem in GetAll())
            {
                if ((objFilter.TransactionType == ETransactionType.None || objFilter.TransactionType == objItem.TransactionType)
                    && objItem.Date.Date >= dtStart && objItem.Date.Date <= dtEnd
                    && (objFilter.Categories.Count == 0 || objFilter.Categories.Contains(objItem.IDCategory))
                    && (objFilter.Payments.Count == 0 || objFilter.Payments.Contains(objItem.IDPayment)))
                {
                    string strDescription;
                    if (dicDescriptions.TryGetValue(objItem.IDCategory, out strDescription))
                        objItem.Category = strDescription;
                    if (dicDescriptions.TryGetValue(objItem.IDPayment, out strDescription))
                        objItem.Payment = strDescription;
                    lstItems.Add(objItem);
                }
            }
            return lstItems;
        }

        /// <summary>
        /// Gets the first and the last day that the filter keeps.
        /// </summary>
        private static void GetDateRange(TransactionsFilter objFilter, out DateTime dtStart, out DateTime dtEnd)
        {
            DateTime dtToday = DateTime.Today;
            dtStart = DateTime.MinValue;
            dtEnd = DateTime.MaxValue;
            if (objFilter.DateFilterType == EDateFilterType.Absolute)
            {
                dtStart = objFilter.DateAbsoluteStart.Date;
                dtEnd = objFilter.DateAbsoluteEnd.Date;
            }
            else if (objFilter.DateFilterType == EDateFilterType.Relative)
            {
                int intMonths = 0;
                switch (objFilter.DateRelativeInterval)
                {
                    case EDateRelativeInterval.LessThanOrEqualTo: dtEnd = dtToday; break;
                    case EDateRelativeInterval.Day: dtStart = dtEnd = dtToday; break;
                    case EDateRelativeInterval.Week:
                        dtStart = dtToday.AddDays(-((7 + dtToday.DayOfWeek - CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek) % 7));
                        dtEnd = dtStart.AddDays(6);
                        break;
                    case EDateRelativeInterval.Month: intMonths = 1; break;
                    case EDateRelativeInterval.Month2: intMonths = 2; break;
                    case EDateRelativeInterval.Month3: intMonths = 3; break;
                    case EDateRelativeInterval.Month4: intMonths = 4; break;
                    case EDateRelativeInterval.Month6: intMonths = 6; break;
                    case EDateRelativeInterval.Year: intMonths = 12; break;
                }
                if (intMonths > 0)
                {
                    dtStart = new DateTime(dtToday.Year, (dtToday.Month - 1) / intMonths * intMonths + 1, 1);
                    dtEnd = dtStart.AddMonths(intMonths).AddDays(-1);
                }
            }
        }

        #region CDP_Base
        protected override TransactionItem FromFields(string[] arrFields)
        {
            return new TransactionItem(long.Parse(arrFields[0], CultureInfo.InvariantCulture),
                (ETransactionType)int.Parse(arrFields[1], CultureInfo.InvariantCulture),
                double.Parse(arrFields[2], CultureInfo.InvariantCulture),
                DateTime.Parse(arrFields[3], CultureInfo.InvariantCulture),
                long.Parse(arrFields[4], CultureInfo.InvariantCulture), long.Parse(arrFields[5], CultureInfo.InvariantCulture),
                arrFields[6], arrFields[7]);
        }

        protected override string[] ToFields(TransactionItem objItem)
        {
            return new string[] { objItem.ID.ToString(CultureInfo.InvariantCulture), ((int)objItem.TransactionType).ToString(CultureInfo.InvariantCulture),
                objItem.Amount.ToString("R", CultureInfo.InvariantCulture), objItem.Date.ToString("s", CultureInfo.InvariantCulture),
                objItem.IDCategory.ToString(CultureInfo.InvariantCulture), objItem.IDPayment.ToString(CultureInfo.InvariantCulture),
                objItem.Currency, objItem.Note };
        }

        protected override long GetID(TransactionItem objItem)
        {
            return objItem.ID;
        }

        protected override void SetID(TransactionItem objItem, long lngID)
        {
            objItem.ID = lngID;
        }
        #endregion CDP_Base
    }
}
