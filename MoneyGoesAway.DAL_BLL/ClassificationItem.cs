/*
 * Holds one classification entry: an ID, a transaction type, a classification type and a
 * description, all freely settable through properties. Equality depends only on ID, while sort
 * order depends only on Description, so the two interfaces answer different questions about the
 * same items.
 */
using System;
using System.Xml.Serialization;

using MoneyGoesAway.Common;

namespace MoneyGoesAway.DAL_BLL
{
    [Serializable]
	public class ClassificationItem
        : IComparable<ClassificationItem>, IEquatable<ClassificationItem>
	{
        #region Private Attributes
        [XmlAttribute(AttributeName = "ID")]
        private long _lngID = 0;
        [XmlAttribute(AttributeName = "TransactionType")]
        private ETransactionType _enuTransactionType = ETransactionType.None;
        [XmlAttribute(AttributeName = "ClassificationType")]
        private ClassificationType _enuClassificationType = ClassificationType.None;
        [XmlAttribute(AttributeName = "Description")]
        private string _strDescription = String.Empty;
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

        public ClassificationType ClassificationType
        {
            get
            {
                return _enuClassificationType;
            }
            set
            {
                _enuClassificationType = value;
            }
        }

        public string Description
        {
            get
            {
                return _strDescription;
            }
            set
            {
                _strDescription = value;
            }
        }
        #endregion Public Properties


        public ClassificationItem()
        { }

        /// <summary>
        /// Sets only the ID and leaves the other fields at None or empty. That is enough for
        /// lookups, because equality checks ID alone.
        /// </summary>
        public ClassificationItem(long lngID)
        {
            this.ID = lngID;
        }

        public ClassificationItem(long lngID, ETransactionType enuTransactionType,
            ClassificationType enuClassificationType, string strDescription)
        {
            this.ID = lngID;
            this.TransactionType = enuTransactionType;
            this.ClassificationType = enuClassificationType;
            this.Description = strDescription;
        }

        #region Interface
        /// <summary>
        /// This is an explicit implementation, so it is reached through
        /// IComparable&lt;ClassificationItem&gt;, as List&lt;T&gt;.Sort() with no arguments does
        /// via Comparer&lt;T&gt;.Default. It orders by Description with culture-sensitive string
        /// comparison, and other must not be null.
        /// </summary>
        int IComparable<ClassificationItem>.CompareTo(ClassificationItem other)
        {
            return (this.Description.CompareTo(other.Description));
        }

        /// <summary>
        /// EqualityComparer&lt;T&gt;.Default calls this, so List&lt;T&gt;.Contains, IndexOf and
        /// Remove match by ID only. For example, ID 5 "Food" equals ID 5 "Groceries", even though
        /// CompareTo ranks them apart.
        /// </summary>
        bool IEquatable<ClassificationItem>.Equals(ClassificationItem other)
        {
            return (this.ID == other.ID);
        }
        #endregion Interface
    }
}
