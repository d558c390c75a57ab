/*
 * Enumerates transaction kinds, with zero reserved for no type.
 */
namespace MoneyGoesAway.Common
{
	public enum ETransactionType: int
	{
		None		= 0,
		Expense		= 1,
		Revenue		= 2
	}
}
