/*
 * Labels a transaction as expense or revenue.
 */
namespace MoneyGoesAway.Common
{
    public enum TransactionType
    {
        /// <summary>
        /// Zero is the default for unset fields, meaning neither kind.
        /// </summary>
        None = 0,
        Expense = 1,
        Revenue = 2
    }
}
