/*
 * Lists nine tab content kinds with fixed values zero through eight.
 */
namespace MoneyGoesAway
{
	internal enum ETabsContent
	{
		New = 0,
		Transaction = 1,
		DateAbsolute = 2,
		DateRelative = 3,
		CategoriesIn = 4,
		CategoriesOut = 5,
		PaymentsIn = 6,
		PaymentsOut = 7,
		Save = 8
	}
}
