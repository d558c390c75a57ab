using System.Net;

namespace SyvoTro.Network
{
    /// <summary>
    /// Class that tests for the internetconnection.
    /// You just have to call InternetConnection.IsPresent() function.
    /// It will return a boolean told if the machine is connected to the
    /// internet or not
    /// </summary>
    public static class InternetConnection
    {
        //site url to test against
        private const string URL = "http://www.google.com";

        /// <summary>
        /// returns true if the computer is connected to the internet, false otherwise
        /// </summary>
        public static bool IsPresent()
        {

            HttpWebRequest httpWReq = null;
            HttpWebResponse httpWResp = null;
            bool isAppearOnline = false;
            try
            {
                httpWReq = (HttpWebRequest)WebRequest.Create(URL);
                httpWResp = (HttpWebResponse)httpWReq.GetResponse();

                if(httpWResp.StatusCode == HttpStatusCode.OK)
                {
                    isAppearOnline = true;
                }else
                {
                    isAppearOnline = false;
                }

                httpWReq = null;
                httpWResp.Close();
                httpWResp = null;
    
            }
            catch (WebException ex)
            {
                if (ex.Response != null) ex.Response.Close();
                isAppearOnline = false;
            }
            catch
            {
                isAppearOnline = false;
            }
           
            return isAppearOnline;
        }
    }
}
