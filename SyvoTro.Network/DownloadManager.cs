using System;
using System.IO;
using System.Net;

namespace SyvoTro.Network
{
    /// <summary>
    /// Class that helps in downloading a file form a website
    /// </summary>
    public static class DownloadManager
    {
        static public void DownloadPage(string strFileURL, string strDestFileName)
        {
            try
            {
                Stream strmWebPage;
                byte[] arrBuffer = new byte[4096];
                int intBytes;
                FileStream fsOutFile;

                //create the response and request
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(strFileURL);
                httpWebRequest.UserAgent = "MSIE 6.0";
                var webResp = (HttpWebResponse)httpWebRequest.GetResponse();
                strmWebPage = webResp.GetResponseStream();
                fsOutFile = new FileStream(strDestFileName, FileMode.Create, FileAccess.Write);
                while (true)
                {
                    intBytes = webResp.GetResponseStream().Read(arrBuffer, 0, arrBuffer.Length);
                    if (intBytes == 0)
                    {
                        strmWebPage.Close();
                        break;
                    }
                    else
                    {
                        fsOutFile.Write(arrBuffer, 0, intBytes);
                    }
                }

                strmWebPage.Close();
                fsOutFile.Close();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex.InnerException);
            }
        }
    }
}
