namespace MoneyGoesAway.DAL_BLL
{
	public enum EDateFilterType
	{
		None,
		Absolute,
		Relative
	}
}
