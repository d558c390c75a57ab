using System;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace MoneyGoesAway.Tests
{
    /// <summary>
    /// Runs the web stand-in stubs/web/server.py on a free port and sends every HttpWebRequest to it, as http_proxy does.
    /// </summary>
    internal sealed class StubServer : IDisposable
    {
        private readonly Process _objProcess;

        public StubServer(string strArguments)
        {
            string strScript = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/web/server.py");
            ProcessStartInfo objStart = new ProcessStartInfo("python3", "\"" + strScript + "\" --port 0 " + strArguments);
            objStart.UseShellExecute = false;
            objStart.RedirectStandardOutput = true;
            _objProcess = Process.Start(objStart);
            string strLine = _objProcess.StandardOutput.ReadLine();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", int.Parse(strLine.Substring(strLine.LastIndexOf(':') + 1)));
        }

        public void Dispose()
        {
            _objProcess.Kill();
            _objProcess.WaitForExit();
        }
    }
}
