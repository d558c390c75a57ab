using System;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using SyvoTro.Misc;
using Xunit;

namespace MoneyGoesAway.Tests
{
    public class MiscTests
    {
        [Fact]
        public void LaunchExecStartsARealProgram()
        {
            string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            ProcessHelp.LaunchExec("touch", strFile);
            for (int i = 0; i < 50 && !File.Exists(strFile); i++) Thread.Sleep(100);
            Assert.True(File.Exists(strFile));
        }

        [Fact]
        public void LaunchExecOfUnknownProgramRaises()
        {
            Exception objError = Assert.Throws<Exception>(() => ProcessHelp.LaunchExec("no-such-program-of-moneygoesaway"));
            Assert.Equal("Could not launch no-such-program-of-moneygoesaway", objError.Message);
        }

        [Fact]
        public void SuspendDisabledAndEnabled()
        {
            PowerManager.DisableSuspend();
            PowerManager.DisableSuspend();
            Thread.Sleep(300);
            Assert.Equal(2, PowerManager.SuspendedRequestNumber);
            PowerManager.EnableSuspend();
            Assert.Equal(1, PowerManager.SuspendedRequestNumber);
            PowerManager.EnableSuspend();
            PowerManager.EnableSuspend();
            Assert.Equal(0, PowerManager.SuspendedRequestNumber);
        }

        [Fact]
        public void DefaultApplicationFromTheRegistry()
        {
            using (RegistryKey objKey = Registry.ClassesRoot.CreateSubKey(".mgatest"))
                objKey.SetValue("", "MgaTest.File");
            using (RegistryKey objKey = Registry.ClassesRoot.CreateSubKey("MgaTest.File\\Shell\\Open\\Command"))
                objKey.SetValue("", "\"/usr/bin/mga viewer\" -view \"%1\"");
            Assert.Equal("/usr/bin/mga viewer", RegistryHelper.GetDefaultApplication("mgatest"));
            Assert.Equal(string.Empty, RegistryHelper.GetDefaultApplication(".mga-not-registered"));
        }
    }
}
