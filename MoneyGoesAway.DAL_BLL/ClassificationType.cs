/*
 * Lists the three classification kinds a value can take.
 */
namespace MoneyGoesAway.DAL_BLL
{
	public enum ClassificationType
	{
		/// <summary>
		/// As the first member, None is zero, so unset fields read as None.
		/// </summary>
		None,
        Category,
        Payment
    }
}
