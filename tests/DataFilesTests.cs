using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using MoneyGoesAway.Common;
using MoneyGoesAway.DAL_BLL;
using Xunit;

namespace MoneyGoesAway.Tests
{
    public class DataFilesTests
    {
        private readonly string _strTransactions = Path.GetTempFileName();

        public DataFilesTests()
        {
            GlobalVars.Settings.ClassificationsFile = "test-classifications.csv";
            File.Delete(GlobalVars.ClassificationsFilePath);
            File.Delete(_strTransactions);
        }

        private List<TransactionItem> Report(TransactionsFilter objFilter, params DateTime[] arrDates)
        {
            CDP_Transaction objData = new CDP_Transaction(_strTransactions);
            foreach (DateTime dtDate in arrDates)
            {
                objData.Insert(new TransactionItem(0, ETransactionType.Expense, 1, dtDate, 1, 2, "€", string.Empty));
            }
            return objData.GetItemsForReport(objFilter);
        }

        private void AssertDates(TransactionsFilter objFilter, DateTime dtIn1, DateTime dtIn2, DateTime dtOut1, DateTime dtOut2)
        {
            List<TransactionItem> lstItems = Report(objFilter, dtOut1, dtIn1, dtIn2, dtOut2);
            Assert.Equal(new long[] { 2, 3 }, lstItems.ConvertAll(objItem => objItem.ID).ToArray());
        }

        private static TransactionsFilter Relative(EDateRelativeInterval enuInterval)
        {
            TransactionsFilter objFilter = new TransactionsFilter();
            objFilter.DateFilterType = EDateFilterType.Relative;
            objFilter.DateRelativeInterval = enuInterval;
            return objFilter;
        }

        [Fact]
        public void TransactionsInsertedReplacedDeletedAndReadBack()
        {
            CultureInfo objCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            CDP_Transaction objData = new CDP_Transaction(_strTransactions);
            objData.Insert(new TransactionItem(0, ETransactionType.Expense, 12.5, new DateTime(2026, 3, 4, 10, 20, 30), 1, 2, "€", "bread; milk"));
            objData.Insert(new TransactionItem(0, ETransactionType.Revenue, 1000, new DateTime(2026, 3, 5), 3, 4, "€", "salary"));
            objData.Replace(new TransactionItem(0, ETransactionType.Revenue, 1200.75, new DateTime(2026, 3, 6), 3, 4, "€", "salary; bonus\r\nof C:\\new"), 2);
            objData.Insert(new TransactionItem(0, ETransactionType.Expense, 3, new DateTime(2026, 3, 7), 1, 2, "€", "gone"));
            objData.Delete(3);
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            List<TransactionItem> lstItems = new CDP_Transaction(_strTransactions).GetAll();
            Thread.CurrentThread.CurrentCulture = objCulture;
            Assert.Equal(2, lstItems.Count);
            Assert.Equal(1, lstItems[0].ID);
            Assert.Equal(12.5, lstItems[0].Amount);
            Assert.Equal(new DateTime(2026, 3, 4, 10, 20, 30), lstItems[0].Date);
            Assert.Equal("bread; milk", lstItems[0].Note);
            Assert.Equal(2, lstItems[1].ID);
            Assert.Equal(ETransactionType.Revenue, lstItems[1].TransactionType);
            Assert.Equal(1200.75, lstItems[1].Amount);
            Assert.Equal("salary; bonus\r\nof C:\\new", lstItems[1].Note);
            Assert.Equal(4, lstItems[1].IDPayment);
        }

        [Fact]
        public void ClassificationsByType()
        {
            CDP_Classification objData = new CDP_Classification(GlobalVars.ClassificationsFilePath);
            objData.Insert(new ClassificationItem(0, ETransactionType.Expense, ClassificationType.Category, "Food; drinks"));
            objData.Insert(new ClassificationItem(0, ETransactionType.Expense, ClassificationType.Payment, "Cash"));
            objData.Insert(new ClassificationItem(0, ETransactionType.Revenue, ClassificationType.Category, "Salary"));
            objData.Replace(new ClassificationItem(0, ETransactionType.Expense, ClassificationType.Payment, "Card"), 2);

            List<ClassificationItem> lstItems = new CDP_Classification(GlobalVars.ClassificationsFilePath).GetAllByType(ETransactionType.Expense, ClassificationType.Category);
            Assert.Single(lstItems);
            Assert.Equal("Food; drinks", lstItems[0].Description);
            Assert.Equal("Card", objData.GetAllByType(ETransactionType.Expense, ClassificationType.Payment)[0].Description);
            Assert.Equal(3, objData.GetAllByType(ETransactionType.Revenue, ClassificationType.Category)[0].ID);
            objData.Delete(1);
            Assert.Empty(objData.GetAllByType(ETransactionType.Expense, ClassificationType.Category));
        }

        [Fact]
        public void FileThatDoesNotExistReadsAsEmpty()
        {
            Assert.Empty(new CDP_Transaction(_strTransactions).GetAll());
            Assert.Empty(new CDP_Transaction(_strTransactions).GetItemsForReport(new TransactionsFilter()));
            Assert.Empty(new CDP_Classification(GlobalVars.ClassificationsFilePath).GetAllByType(ETransactionType.Expense, ClassificationType.Category));
        }

        [Fact]
        public void ReportKeepsTypeCategoriesAndPaymentsWithDescriptions()
        {
            CDP_Classification objClassifications = new CDP_Classification(GlobalVars.ClassificationsFilePath);
            objClassifications.Insert(new ClassificationItem(0, ETransactionType.Expense, ClassificationType.Category, "Food"));
            objClassifications.Insert(new ClassificationItem(0, ETransactionType.Expense, ClassificationType.Payment, "Cash"));
            CDP_Transaction objData = new CDP_Transaction(_strTransactions);
            objData.Insert(new TransactionItem(0, ETransactionType.Expense, 5, DateTime.Today, 1, 2, "€", "a"));
            objData.Insert(new TransactionItem(0, ETransactionType.Revenue, 7, DateTime.Today, 3, 4, "€", "b"));
            objData.Insert(new TransactionItem(0, ETransactionType.Expense, 9, DateTime.Today, 5, 2, "€", "c"));

            TransactionsFilter objFilter = new TransactionsFilter();
            Assert.Equal(3, objData.GetItemsForReport(objFilter).Count);
            objFilter.TransactionType = ETransactionType.Revenue;
            Assert.Equal(7, objData.GetItemsForReport(objFilter)[0].Amount);
            objFilter.TransactionType = ETransactionType.Expense;
            Assert.Equal(2, objData.GetItemsForReport(objFilter).Count);
            objFilter.Categories.Add(1);
            List<TransactionItem> lstItems = objData.GetItemsForReport(objFilter);
            Assert.Single(lstItems);
            Assert.Equal("Food", lstItems[0].Category);
            Assert.Equal("Cash", lstItems[0].Payment);
            objFilter.Categories.Clear();
            objFilter.TransactionType = ETransactionType.None;
            objFilter.Payments.Add(4);
            Assert.Equal("b", objData.GetItemsForReport(objFilter)[0].Note);
        }

        [Fact]
        public void ReportAbsoluteDatesByDayWithOpenEnds()
        {
            TransactionsFilter objFilter = new TransactionsFilter();
            objFilter.DateAbsoluteStart = new DateTime(2026, 1, 10, 15, 0, 0);
            objFilter.DateAbsoluteEnd = new DateTime(2026, 1, 20);
            AssertDates(objFilter, new DateTime(2026, 1, 10, 8, 0, 0), new DateTime(2026, 1, 20, 23, 0, 0), new DateTime(2026, 1, 9), new DateTime(2026, 1, 21));
            File.Delete(_strTransactions);
            objFilter.DateAbsoluteStart = DateTime.MinValue;
            objFilter.DateAbsoluteEnd = DateTime.MaxValue;
            Assert.Equal(2, Report(objFilter, new DateTime(1900, 1, 1), new DateTime(2999, 1, 1)).Count);
        }

        [Fact]
        public void ReportWithNoDateRuleKeepsAnyDate()
        {
            TransactionsFilter objFilter = new TransactionsFilter();
            objFilter.DateFilterType = EDateFilterType.None;
            Assert.Equal(2, Report(objFilter, new DateTime(1900, 1, 1), new DateTime(2999, 1, 1)).Count);
            File.Delete(_strTransactions);
            Assert.Equal(2, Report(Relative(EDateRelativeInterval.NotSet), new DateTime(1900, 1, 1), new DateTime(2999, 1, 1)).Count);
        }

        [Fact]
        public void ReportRelativeDayWeekAndUpToToday()
        {
            DateTime dtToday = DateTime.Today;
            AssertDates(Relative(EDateRelativeInterval.Day), dtToday, dtToday.AddHours(23), dtToday.AddDays(-1), dtToday.AddDays(1));
            File.Delete(_strTransactions);
            DateTime dtWeek = dtToday.AddDays(-((7 + dtToday.DayOfWeek - CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek) % 7));
            AssertDates(Relative(EDateRelativeInterval.Week), dtWeek, dtWeek.AddDays(6), dtWeek.AddDays(-1), dtWeek.AddDays(7));
            File.Delete(_strTransactions);
            AssertDates(Relative(EDateRelativeInterval.LessThanOrEqualTo), new DateTime(1900, 1, 1), dtToday.AddHours(23), dtToday.AddDays(1), dtToday.AddYears(1));
        }

        [Theory]
        [InlineData(EDateRelativeInterval.Month, 1)]
        [InlineData(EDateRelativeInterval.Month2, 2)]
        [InlineData(EDateRelativeInterval.Month3, 3)]
        [InlineData(EDateRelativeInterval.Month4, 4)]
        [InlineData(EDateRelativeInterval.Month6, 6)]
        [InlineData(EDateRelativeInterval.Year, 12)]
        public void ReportRelativeCalendarMonths(EDateRelativeInterval enuInterval, int intMonths)
        {
            DateTime dtStart = new DateTime(DateTime.Today.Year, (DateTime.Today.Month - 1) / intMonths * intMonths + 1, 1);
            DateTime dtEnd = dtStart.AddMonths(intMonths).AddDays(-1);
            AssertDates(Relative(enuInterval), dtStart, dtEnd, dtStart.AddDays(-1), dtEnd.AddDays(1));
        }
    }
}
