using System.Collections.Generic;
using System.Globalization;

using MoneyGoesAway.Common;

namespace MoneyGoesAway.DAL_BLL
{
    /// <summary>
    /// Reads and writes the classifications (categories and payment methods) file.
    /// Line: ID;TransactionType;ClassificationType;Description
    /// </summary>
    public class CDP_Classification : CDP_Base<ClassificationItem>
    {
        public CDP_Classification(string strFilePath)
            : base(strFilePath, 4)
        { }

        public List<ClassificationItem> GetAllByType(ETransactionType enuTransactionType, ClassificationType enuClassificationType)
        {
            return GetAll().FindAll(delegate(ClassificationItem objItem)
            {
                return objItem.TransactionType == enuTransactionType && objItem.ClassificationType == enuClassificationType;
            });
        }

        #region CDP_Base
        protected override ClassificationItem FromFields(string[] arrFields)
        {
            return new ClassificationItem(long.Parse(arrFields[0], CultureInfo.InvariantCulture),
                (ETransactionType)int.Parse(arrFields[1], CultureInfo.InvariantCulture),
                (ClassificationType)int.Parse(arrFields[2], CultureInfo.InvariantCulture), arrFields[3]);
        }

        protected override string[] ToFields(ClassificationItem objItem)
        {
            return new string[] { objItem.ID.ToString(CultureInfo.InvariantCulture), ((int)objItem.TransactionType).ToString(CultureInfo.InvariantCulture),
                ((int)objItem.ClassificationType).ToString(CultureInfo.InvariantCulture), objItem.Description };
        }

        protected override long GetID(ClassificationItem objItem)
        {
            return objItem.ID;
        }

        protected override void SetID(ClassificationItem objItem, long lngID)
        {
            objItem.ID = lngID;
        }
        #endregion CDP_Base
    }
}
