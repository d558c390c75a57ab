using System.Net;
using System.Net.Sockets;
using Xunit;

namespace MoneyGoesAway.Tests
{
    public class UpdateCheckTests : ProgramTestsBase
    {
        [Theory]
        [InlineData(30100, 30100)]
        [InlineData(30000, 0)]
        [InlineData(20000, -10000)]
        public void CheckNewVersionAsksTheUpdateScript(int intLatest, int intExpected)
        {
            using (new StubServer("--latest " + intLatest))
            {
                Assert.Equal(intExpected, LogicManager.CheckNewVersion());
            }
        }

        [Fact]
        public void CheckNewVersionIsZeroWithNoNetwork()
        {
            TcpListener objListener = new TcpListener(IPAddress.Loopback, 0);
            objListener.Start();
            int intPort = ((IPEndPoint)objListener.LocalEndpoint).Port;
            objListener.Stop();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", intPort);
            Assert.Equal(0, LogicManager.CheckNewVersion());
        }
    }
}
