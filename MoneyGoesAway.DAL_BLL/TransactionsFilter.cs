/*
 * Describes a saved transaction query: an ID and name, a transaction type, a date rule and lists
 * of category and payment IDs. The date rule is either absolute, using a start and end date, or
 * relative, using an interval setting. The two ID lists are created empty with each new filter and
 * can be filled in place or replaced wholesale.
 */
using System;
using System.Collections.Generic;

using MoneyGoesAway.Common;

namespace MoneyGoesAway.DAL_BLL
{
    [Serializable]
	public class TransactionsFilter
	{
        #region Private Attributes
        private long _lngID = 0;
        private string _strName = String.Empty;
        private ETransactionType _enuTransactionType = ETransactionType.None;
        /// <summary>
        /// A new filter starts as absolute, so the start and end dates below are the active range
        /// until DateFilterType is changed.
        /// </summary>
        private EDateFilterType _enuDateFilterType = EDateFilterType.Absolute;
        /// <summary>
        /// This only takes effect when DateFilterType is switched to relative; its default is
        /// LessThanOrEqualTo.
        /// </summary>
        private EDateRelativeInterval _enuDateRelativeInterval = EDateRelativeInterval.LessThanOrEqualTo;
        /// <summary>
        /// DateTime.Now.Date is read when each instance is built, giving local midnight of that
        /// day. Start and end therefore both default to the same day, a one-day range.
        /// </summary>
        private DateTime _dtDateAbsoluteStart = DateTime.Now.Date;
        private DateTime _dtDateAbsoluteEnd = DateTime.Now.Date;
        /// <summary>
        /// These are assigned in the constructor, so they are non-null unless the property setter
        /// is given null.
        /// </summary>
        private List<long> _lstCategories;
        private List<long> _lstPayments;
        #endregion Private Attributes


        #region Public Properties
        public long ID
        {
            get
            {
                return _lngID;
            }
            set
            {
                _lngID = value;
            }
        }

        public string Name
        {
            get
            {
                return _strName;
            }
            set
            {
                _strName = value;
            }
        }

        public ETransactionType TransactionType
        {
            get
            {
                return _enuTransactionType;
            }
            set
            {
                _enuTransactionType = value;
            }
        }

        public EDateFilterType DateFilterType
        {
            get
            {
                return _enuDateFilterType;
            }
            set
            {
                _enuDateFilterType = value;
            }
        }

        public EDateRelativeInterval DateRelativeInterval
        {
            get
            {
                return _enuDateRelativeInterval;
            }
            set
            {
                _enuDateRelativeInterval = value;
            }
        }

        public DateTime DateAbsoluteStart
        {
            get
            {
                return _dtDateAbsoluteStart;
            }
            set
            {
                _dtDateAbsoluteStart = value;
            }
        }

        public DateTime DateAbsoluteEnd
        {
            get
            {
                return _dtDateAbsoluteEnd;
            }
            set
            {
                _dtDateAbsoluteEnd = value;
            }
        }

        public List<long> Categories
        {
            get
            {
                return _lstCategories;
            }
            // Stores the caller's list reference without copying it, so later changes the caller
            // makes to that list show up in the filter.
            set
            {
                _lstCategories = value;
            }
        }

        public List<long> Payments
        {
            get
            {
                return _lstPayments;
            }
            set
            {
                _lstPayments = value;
            }
        }
        #endregion Public Properties


        /// <summary>
        /// Creates fresh, separate lists for every instance, so two filters never share category or
        /// payment collections unless a setter hands them the same list.
        /// </summary>
        public TransactionsFilter()
		{
            _lstCategories = new List<long>();
            _lstPayments = new List<long>();
		}
    }
}
