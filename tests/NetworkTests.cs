using System;
using System.IO;
using SyvoTro.Network;
using Xunit;

namespace MoneyGoesAway.Tests
{
    public class NetworkTests : IDisposable
    {
        private readonly string _strRoot = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly string _strUploads = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly byte[] _arrContent = new byte[9000];
        private readonly StubServer _objServer;

        public NetworkTests()
        {
            new Random(7).NextBytes(_arrContent);
            _arrContent[0] = 13;
            _arrContent[1] = 10;
            File.WriteAllBytes(Path.Combine(_strRoot, "page.bin"), _arrContent);
            _objServer = new StubServer("--latest 1 --root \"" + _strRoot + "\" --uploads \"" + _strUploads + "\"");
        }

        public void Dispose()
        {
            _objServer.Dispose();
        }

        [Fact]
        public void DownloadArrivesWhole()
        {
            string strFile = Path.GetTempFileName();
            DownloadManager.DownloadPage("http://www.files.example/page.bin", strFile);
            Assert.Equal(_arrContent, File.ReadAllBytes(strFile));
        }

        [Fact]
        public void DownloadOfMissingPageRaises()
        {
            Exception objError = Assert.Throws<Exception>(() => DownloadManager.DownloadPage("http://www.files.example/missing.bin", Path.GetTempFileName()));
            Assert.Contains("404", objError.Message);
        }

        [Fact]
        public void SendPostFileStoresTheFile()
        {
            File.WriteAllBytes(Path.Combine(_strRoot, "report.csv"), _arrContent);
            Assert.Equal("report.csv 9000", new HttpForm("http://www.upload.example/receive.php").SendPostFile(Path.Combine(_strRoot, "report.csv")));
            Assert.Equal(_arrContent, File.ReadAllBytes(Path.Combine(_strUploads, "report.csv")));
        }

        [Fact]
        public void SendPostStreamStoresTheStream()
        {
            Assert.Equal("data.bin 9000", new HttpForm().SendPostStream("http://www.upload.example/receive.php", new MemoryStream(_arrContent), "data.bin"));
            Assert.Equal(_arrContent, File.ReadAllBytes(Path.Combine(_strUploads, "data.bin")));
        }

        [Fact]
        public void SendWebcamStoresTheFile()
        {
            Assert.Equal("webcam.xml 9000", new HttpForm().strSendWebcam("ABC123", Path.Combine(_strRoot, "page.bin")));
            Assert.Equal(_arrContent, File.ReadAllBytes(Path.Combine(_strUploads, "webcam.xml")));
        }
    }
}
