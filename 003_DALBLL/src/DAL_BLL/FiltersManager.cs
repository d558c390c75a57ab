namespace MoneyGoesAway.DAL_BLL
{
    /// <summary>
    /// Keeps the filter of the report.
    /// </summary>
    public static class FiltersManager
    {
        private static TransactionsFilter _objCurrentFilter = new TransactionsFilter();

        public static TransactionsFilter CurrentFilter
        {
            get
            {
                return _objCurrentFilter;
            }
            set
            {
                _objCurrentFilter = value;
            }
        }
    }
}
