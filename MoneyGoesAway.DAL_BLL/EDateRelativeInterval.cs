namespace MoneyGoesAway.DAL_BLL
{
	public enum EDateRelativeInterval
	{
		NotSet,
		LessThanOrEqualTo,
		Day,
		Week,
		Month,
		Month2,
		Month3,
		Month4,
		Month6,
		Year
	}
}
