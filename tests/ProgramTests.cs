using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MoneyGoesAway.Common;
using MoneyGoesAway.DAL_BLL;
using SyvoTro.UI.Transparency;
using Xunit;

namespace MoneyGoesAway.Tests
{
    public class ProgramTests : ProgramTestsBase
    {
        private frmReports OpenReport()
        {
            AddClassifications();
            CDP_Transaction objData = new CDP_Transaction(GlobalVars.TransactionsFilePath);
            objData.Insert(new TransactionItem(0, ETransactionType.Expense, 300, DateTime.Today, 1, 2, "EUR", "shopping"));
            objData.Insert(new TransactionItem(0, ETransactionType.Revenue, 1000, DateTime.Today, 3, 4, "EUR", "december"));
            objData.Insert(new TransactionItem(0, ETransactionType.Expense, 50, DateTime.Today.AddDays(1), 1, 2, "EUR", "tomorrow"));
            FiltersManager.CurrentFilter = new TransactionsFilter();
            return new frmReports();
        }

        [Fact]
        public void MenuStartsWithItsTextsAndSettings()
        {
            Assert.Equal("New transaction", Get<TransparentLabel>(Menu, "lblTransaction").Text);
            Assert.Equal("Reports", Get<TransparentLabel>(Menu, "lblReport").Text);
            Assert.Equal("EUR", GlobalVars.Settings.Currency);
            Assert.NotNull(GlobalVars.BackgroundImage);
            Assert.False(Get<Timer>(Menu, "timCheckUpdate").Enabled);
            MouseEventArgs objMouse = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            Click(Menu, "btnExit_MouseDown", objMouse);
            Assert.True(Get<bool[]>(Menu, "_arrPushed")[0]);
            Click(Menu, "btnExit_MouseUp", objMouse);
            Assert.False(Get<bool[]>(Menu, "_arrPushed")[0]);
        }

        [Fact]
        public void TextsInItalianSpanishAndEnglishForOtherCultures()
        {
            GlobalVars.Multilanguage.Language = "it-IT";
            Assert.Equal("Nuovo movimento", GlobalVars.Multilanguage.GetText("frmMenu_lblTransaction"));
            GlobalVars.Multilanguage.Language = "es-ES";
            Assert.Equal("Nuevo movimiento", GlobalVars.Multilanguage.GetText("frmMenu_lblTransaction"));
            GlobalVars.Multilanguage.Language = "fr-FR";
            Assert.Equal("New transaction", GlobalVars.Multilanguage.GetText("frmMenu_lblTransaction"));
        }

        [Fact]
        public void TransactionSavedAndEmptyAmountRefused()
        {
            AddClassifications();
            frmTransaction frmTrans = new frmTransaction();
            DialogResult enuResult = DialogResult.None;
            WithDialogs(() => enuResult = frmTrans.ShowWin(), objForm =>
            {
                Get<TextBox>(objForm, "txtNote").Text = "bread; milk";
                Get<ComboBox>(objForm, "cboxCategory").SelectedIndex = 0;
                Get<ComboBox>(objForm, "cboxPayment").SelectedIndex = 0;
                Click(objForm, "pboxOk_Click");
                Assert.Single(Messages);
                Assert.Contains("- a valid amount", Messages[0]);
                Get<TextBox>(objForm, "txtAmount").Text = "12";
                Click(objForm, "pboxOk_Click");
            });
            Assert.Equal(DialogResult.OK, enuResult);
            List<TransactionItem> lstItems = new CDP_Transaction(GlobalVars.TransactionsFilePath).GetAll();
            Assert.Single(lstItems);
            Assert.Equal(ETransactionType.Expense, lstItems[0].TransactionType);
            Assert.Equal(12, lstItems[0].Amount);
            Assert.Equal(DateTime.Today, lstItems[0].Date);
            Assert.Equal(2, lstItems[0].IDPayment);
            Assert.Equal("EUR", lstItems[0].Currency);
            Assert.Equal("bread; milk", lstItems[0].Note);
        }

        [Fact]
        public void NumberPadTypesDeletesAndCancels()
        {
            CTouchKeyboard UCKeyboard = new CTouchKeyboard(false);
            UCKeyboard.Amount = "7";
            UCKeyboard.ShowKeyboard();
            string strSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            foreach (string strKey in new[] { "1", strSeparator, strSeparator, "5", "0", "<" })
            {
                foreach (Control objKey in UCKeyboard.Controls)
                    if (objKey.Text == strKey) ((Button)objKey).PerformClick();
            }
            Click(UCKeyboard, "pboxOk_Click");
            Assert.True(UCKeyboard.Executed);
            Assert.Equal("71" + strSeparator + "5", UCKeyboard.Amount);
            UCKeyboard.ShowKeyboard();
            Assert.False(UCKeyboard.Executed);
            Click(UCKeyboard, "pboxCancel_Click");
            Assert.True(UCKeyboard.Executed);
            Assert.Equal(string.Empty, UCKeyboard.Amount);
        }

        [Fact]
        public void ReportShowsTotalsAndSelectedItem()
        {
            frmReports frmReport = OpenReport();
            Assert.Equal("1000 EUR", Get<TextBox>(frmReport, "txtTotalRevenues").Text);
            Assert.Equal("300 EUR", Get<TextBox>(frmReport, "txtTotalExpenses").Text);
            Assert.Equal("700 EUR", Get<TextBox>(frmReport, "txtTotalDifference").Text);
            CTransactionsList lboxTransactions = Get<CTransactionsList>(frmReport, "lboxTransactions");
            lboxTransactions.SelectedIndex = lboxTransactions.Items.FindIndex(objItem => objItem.Note == "december");
            Assert.Equal("december", Get<TextBox>(frmReport, "txtTransactionNote").Text);
            Assert.Equal("Bank", Get<TextBox>(frmReport, "txtTransactionPayment").Text);

            frmReport.Show();
            PictureBox pboxClose = Get<PictureBox>(frmReport, "pboxClose");
            System.Drawing.Point objLocation = pboxClose.Location;
            CFiltersSelection UCFiltersSelection = Get<CFiltersSelection>(frmReport, "UCFiltersSelection");
            foreach (string[] arrStep in new[] { new[] { "radioTransactionExpense", "pboxOk_Click" }, new[] { "radioTransactionRevenue", "pboxCancel_Click" } })
            {
                frmReport.BeginInvoke((MethodInvoker)(() =>
                {
                    Get<RadioButton>(UCFiltersSelection, arrStep[0]).Checked = true;
                    Click(UCFiltersSelection, arrStep[1]);
                }));
                Click(frmReport, "pboxFilters_Click");
            }
            Assert.Equal(objLocation, pboxClose.Location);
            Assert.Equal(ETransactionType.Expense, FiltersManager.CurrentFilter.TransactionType);
            Assert.Equal("0 EUR", Get<TextBox>(frmReport, "txtTotalRevenues").Text);
            frmReport.Close();
        }

        [Fact]
        public void ReportEditsAndDeletes()
        {
            frmReports frmReport = OpenReport();
            CTransactionsList lboxTransactions = Get<CTransactionsList>(frmReport, "lboxTransactions");
            lboxTransactions.SelectedIndex = lboxTransactions.Items.FindIndex(objItem => objItem.Note == "shopping");
            WithDialogs(() => Click(frmReport, "pBoxEdit_Click"), objForm =>
            {
                Assert.Equal("300", Get<TextBox>(objForm, "txtAmount").Text);
                Get<TextBox>(objForm, "txtAmount").Text = "250";
                Click(objForm, "pboxOk_Click");
            });
            Assert.Equal("250 EUR", Get<TextBox>(frmReport, "txtTotalExpenses").Text);

            lboxTransactions.SelectedIndex = lboxTransactions.Items.FindIndex(objItem => objItem.Note == "december");
            WithDialogs(() => Click(frmReport, "pboxDelete_Click"));
            Assert.Equal("Delete the selected transaction?", Messages[0]);
            Assert.Equal("0 EUR", Get<TextBox>(frmReport, "txtTotalRevenues").Text);
            List<TransactionItem> lstItems = new CDP_Transaction(GlobalVars.TransactionsFilePath).GetAll();
            Assert.Equal(new[] { "shopping", "tomorrow" }, lstItems.ConvertAll(objItem => objItem.Note).ToArray());
            Assert.Equal(250, lstItems[0].Amount);
        }

        [Fact]
        public void SettingsSavedAndReadBackAtStart()
        {
            frmSettings frmSet = new frmSettings();
            Get<TextBox>(frmSet, "txtCurrencySymbol").Text = "CHF";
            Get<ComboBox>(frmSet, "cboxTransactionType").SelectedIndex = 1;
            Get<CheckBox>(frmSet, "cboxCheckUpdate").Checked = true;
            WithDialogs(() => Click(frmSet, "pboxOk_Click"));
            Assert.Equal("The settings have been saved.", Messages[0]);

            GlobalVars.Settings = new CMoneyGoesAwaySettings();
            LogicManager.InitVars(false);
            Assert.Equal("CHF", GlobalVars.Settings.Currency);
            Assert.Equal(ETransactionType.Revenue, GlobalVars.Settings.DefaulTransactionType);
            Assert.True(GlobalVars.Settings.CheckNewVersion);
            Assert.Equal("en-US", GlobalVars.Settings.Language);
        }

        [Fact]
        public void ExportListWritesOneTransactionALine()
        {
            string strFile = Path.GetTempFileName();
            TransactionItem objItem = new TransactionItem(1, ETransactionType.Expense, 12, new DateTime(2026, 3, 4), 1, 2, "EUR", "bread");
            objItem.Category = "Food";
            objItem.Payment = "Cash";
            LogicManager.ExportList(new List<TransactionItem> { objItem, objItem }, strFile);
            string[] arrLines = File.ReadAllLines(strFile);
            Assert.Equal(2, arrLines.Length);
            Assert.Equal(new DateTime(2026, 3, 4).ToShortDateString() + ";Expense;12;EUR;Food;Cash;bread", arrLines[0]);
        }

        [Fact]
        public void DatabaseAddsRenamesAndDeletes()
        {
            frmDatabase frmData = new frmDatabase();
            Get<ComboBox>(frmData, "cboxTransactionType").SelectedIndex = 1;
            Get<ComboBox>(frmData, "cboxClassificationType").SelectedIndex = 1;
            WithDialogs(() => Click(frmData, "pboxAdd_Click"));
            Assert.Equal("Please type a description.", Messages[0]);
            Get<TextBox>(frmData, "txtDescription").Text = "Bank";
            Click(frmData, "pboxAdd_Click");
            CDP_Classification objData = new CDP_Classification(GlobalVars.ClassificationsFilePath);
            Assert.Equal("Bank", objData.GetAllByType(ETransactionType.Revenue, ClassificationType.Payment)[0].Description);

            WithDialogs(() => Click(frmData, "pboxEdit_Click"));
            Assert.Equal("Please select an item first.", Messages[1]);
            Get<ListBox>(frmData, "lboxItems").SelectedIndex = 0;
            Get<TextBox>(frmData, "txtDescription").Text = "Bank account";
            WithDialogs(() => Click(frmData, "pboxEdit_Click"));
            Assert.Equal("Bank account", objData.GetAllByType(ETransactionType.Revenue, ClassificationType.Payment)[0].Description);

            Get<ListBox>(frmData, "lboxItems").SelectedIndex = 0;
            WithDialogs(() => Click(frmData, "pboxDelete_Click"));
            Assert.Empty(objData.GetAll());
        }
    }
}
