using System.Windows.Forms;
using MoneyGoesAway.Common;
using MoneyGoesAway.DAL_BLL;
using Xunit;

namespace MoneyGoesAway.Tests
{
    public class FilterTests : ProgramTestsBase
    {
        private readonly CFiltersSelection UCFiltersSelection;

        public FilterTests()
        {
            AddClassifications();
            UCFiltersSelection = new CFiltersSelection(false);
            TransactionsFilter objFilter = new TransactionsFilter();
            objFilter.TransactionType = ETransactionType.Revenue;
            objFilter.DateFilterType = EDateFilterType.Relative;
            objFilter.DateRelativeInterval = EDateRelativeInterval.Month3;
            objFilter.Categories.Add(3);
            UCFiltersSelection.Filter = objFilter;
            UCFiltersSelection.saveFilter("Quarter revenues");
        }

        [Fact]
        public void FilterSavedAndLoadedBackWithItsFields()
        {
            UCFiltersSelection.Filter = new TransactionsFilter();
            UCFiltersSelection.Filter.DateFilterType = EDateFilterType.None;
            UCFiltersSelection.saveFilter("Everything");
            UCFiltersSelection.saveFilter("Everything");
            ComboBox cboxLoadFilters = Get<ComboBox>(UCFiltersSelection, "cboxLoadFilters");
            Assert.Equal(2, cboxLoadFilters.Items.Count);
            Assert.Equal("Everything", cboxLoadFilters.Items[1]);

            UCFiltersSelection.loadFilter("Quarter revenues");
            TransactionsFilter objFilter = UCFiltersSelection.Filter;
            Assert.Equal("Quarter revenues", objFilter.Name);
            Assert.Equal(ETransactionType.Revenue, objFilter.TransactionType);
            Assert.Equal(EDateFilterType.Relative, objFilter.DateFilterType);
            Assert.Equal(EDateRelativeInterval.Month3, objFilter.DateRelativeInterval);
            Assert.Equal(new long[] { 3 }, objFilter.Categories.ToArray());
            Assert.Equal(new long[] { 4, 2 }, objFilter.Payments.ToArray());

            UCFiltersSelection.loadFilter("No such filter");
            Assert.Same(objFilter, UCFiltersSelection.Filter);
        }

        [Fact]
        public void SavedFilterDeleted()
        {
            Get<ComboBox>(UCFiltersSelection, "cboxLoadFilters").SelectedIndex = 0;
            Click(UCFiltersSelection, "pboxDeleteFilter_Click");
            Assert.Empty(Get<ComboBox>(UCFiltersSelection, "cboxLoadFilters").Items);
            Assert.Empty(FiltersManager.GetSavedFilters());
        }
    }
}
