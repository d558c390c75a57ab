using System;
using System.IO;
using MoneyGoesAway.Common;
using SyvoTro.Misc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MoneyGoesAway.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsSavedAndLoadedAgain()
        {
            string strFile = Path.GetTempFileName();
            CMoneyGoesAwaySettings objSettings = new CMoneyGoesAwaySettings();
            objSettings.SetDefaultSettings();
            objSettings.Currency = "CHF";
            objSettings.Language = "it-IT";
            objSettings.DefaulTransactionType = ETransactionType.Revenue;
            objSettings.CheckNewVersion = false;
            AppSettingsManager.SaveSettings(strFile, objSettings);

            CMoneyGoesAwaySettings objLoaded = AppSettingsManager.LoadSettings<CMoneyGoesAwaySettings>(strFile);
            Assert.Equal("CHF", objLoaded.Currency);
            Assert.Equal("it-IT", objLoaded.Language);
            Assert.Equal(ETransactionType.Revenue, objLoaded.DefaulTransactionType);
            Assert.False(objLoaded.CheckNewVersion);
            Assert.Equal("transactions.csv", objLoaded.TransactionsFile);
            Assert.Equal(objSettings.ProgUniqueID, objLoaded.ProgUniqueID);
            Assert.Equal(10000, objLoaded.Version);
            File.Delete(strFile);
        }

        [Fact]
        public void AppPathIsTheProgramsFolder()
        {
            Assert.True(File.Exists(GlobalBag.AppPath + "MoneyGoesAway.Common.dll"));
        }

        [Fact]
        public void EmptyFileNameIsRefused()
        {
            Assert.Throws<ArgumentException>(() => AppSettingsManager.SaveSettings(string.Empty, new CMoneyGoesAwaySettings()));
            Assert.Throws<ArgumentException>(() => AppSettingsManager.LoadSettings<CMoneyGoesAwaySettings>(null));
        }
    }
}
