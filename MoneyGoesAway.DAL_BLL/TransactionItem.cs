/*
 * Holds one money transaction: type, amount, date, currency, note, and the IDs of its category and
 * payment method. Next to each of those two IDs sits a name string that no constructor fills. Two
 * items are equal when their IDs match, and sorting through IComparable puts them in date order.
 */
using System;
using System.Xml.Serialization;

using MoneyGoesAway.Common;

namespace MoneyGoesAway.DAL_BLL
{
    [Serializable]
	public class TransactionItem
        : IEquatable<TransactionItem>, IComparable<TransactionItem>
	{
        #region Private Attributes
        [XmlAttribute(AttributeName = "ID")]
        private long _lngID = 0;
        [XmlAttribute(AttributeName = "TransactionType")]
        private ETransactionType _enuTransactionType = ETransactionType.None;
        [XmlAttribute(AttributeName = "Amount")]
        private double _dblAmount = 0.0;
        [XmlAttribute(AttributeName = "Date")]
        private DateTime _dtDate = DateTime.MinValue;
        [XmlAttribute(AttributeName = "Category")]
        private long _lngIDCategory = 0;
        /// <summary>
        /// This display name is kept separately from IDCategory and carries no serialization
        /// attribute; nothing here keeps the two in step, so changing IDCategory leaves this text
        /// unchanged.
        /// </summary>
        private string _strCategory = String.Empty;
        [XmlAttribute(AttributeName = "Payment")]
        private long _lngIDPayment = 0;
        /// <summary>
        /// This is the payment counterpart of _strCategory: a name held alongside IDPayment and
        /// never set by a constructor.
        /// </summary>
        private string _strPayment = String.Empty;
        [XmlAttribute(AttributeName = "Currency")]
        private string _strCurrency = String.Empty;
        [XmlAttribute(AttributeName = "Note")]
        private string _strNote = String.Empty;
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

        public double Amount
        {
            get
            {
                return _dblAmount;
            }
            set
            {
                _dblAmount = value;
            }
        }

        public DateTime Date
        {
            get
            {
                return _dtDate;
            }
            set
            {
                _dtDate = value;
            }
        }

        public long IDCategory
        {
            get
            {
                return _lngIDCategory;
            }
            set
            {
                _lngIDCategory = value;
            }
        }

        public string Category
        {
            get
            {
                return _strCategory;
            }
            set
            {
                _strCategory = value;
            }
        }

        public long IDPayment
        {
            get
            {
                return _lngIDPayment;
            }
            set
            {
                _lngIDPayment = value;
            }
        }

        public string Payment
        {
            get
            {
                return _strPayment;
            }
            set
            {
                _strPayment = value;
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

        public string Note
        {
            get
            {
                return _strNote;
            }
            set
            {
                _strNote = value;
            }
        }
        #endregion Public Properties


        public TransactionItem()
		{ }

        /// <summary>
        /// Sets only the ID, which is all the ID-based Equals needs, so this form suits searching a
        /// list.
        /// </summary>
        public TransactionItem(long lngID)
        {
            this.ID = lngID;
        }

        /// <summary>
        /// lngCategory and lngPayment go into the ID properties only. Category and Payment stay
        /// empty until someone assigns the names.
        /// </summary>
        public TransactionItem(long lngID, ETransactionType enuTransactionType, double dblAmount, DateTime dtDate,
            long lngCategory, long lngPayment, string strCurrency, string strNote)
		{
            this.ID = lngID;
            this.TransactionType = enuTransactionType;
            this.Amount = dblAmount;
            this.Date = dtDate;
            this.IDCategory = lngCategory;
            this.IDPayment = lngPayment;
            this.Currency = strCurrency;
            this.Note = strNote;
		}

        #region Interface
        /// <summary>
        /// This is an explicit implementation used by EqualityComparer&lt;T&gt;.Default, so
        /// List&lt;T&gt;.Contains and Remove treat two transactions with the same ID as one,
        /// whatever their amounts or dates.
        /// </summary>
        bool IEquatable<TransactionItem>.Equals(TransactionItem other)
        {
            return (this.ID == other.ID);
        }

        /// <summary>
        /// Compares by Date, which DateTime.CompareTo does by ticks regardless of Kind. Sort()
        /// therefore yields earliest first, and same-day items with equal times compare as 0 and
        /// may land in any order.
        /// </summary>
        int IComparable<TransactionItem>.CompareTo(TransactionItem other)
        {
            return (this.Date.CompareTo(other.Date));
        }
        #endregion Interface
    }
}
