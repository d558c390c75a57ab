using System;
using System.Text;

namespace SyvoTro.Network
{
    /// <summary>
    /// Class that allows to check a new version of the software, against a script on the server
    /// The scripth accept POST requests, with unique, swname, ver, sover and sores parameters
    /// </summary>
    public static class CheckSwVersion
    {
        /// <summary>
        /// Will check against the server for a software update
        /// </summary>
        /// <returns>
        /// any number       The latest software version
        /// 0               The software is up to date
        /// negative number     The software version is newer
        /// </returns>
        public static int GetLatestVersion(string strScriptURL, string strSwName)
        {
            try
            {
                return CheckSwVersion.GetLatestVersion(strScriptURL, "000000", strSwName, 0, "");
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Will check against the server for a software update
        /// </summary>
        /// <returns>
        /// any number       The latest software version
        /// 0               The software is up to date
        /// negative number     The software version is newer
        /// </returns>
        public static int GetLatestVersion(string strScriptURL, string strSwUniqueID, string strSwName, int intActualVersion, string strResolution)
        {
            HttpForm clsHttpPost;
            int intLastVer = 0;

            //is there a netwrok?
            if (InternetConnection.IsPresent())
            {
                clsHttpPost = new HttpForm(strScriptURL);
                try
                {
                    //prepare POST parameters
                    StringBuilder sbPostDatas = new StringBuilder();
                    sbPostDatas.Append("unique=");
                    sbPostDatas.Append(Uri.EscapeDataString(strSwUniqueID)); //unique 
                    sbPostDatas.Append("&swname=");
                    sbPostDatas.Append(Uri.EscapeDataString(strSwName)); //swname 
                    sbPostDatas.Append("&ver=");
                    sbPostDatas.Append(intActualVersion.ToString()); //ver 
                    sbPostDatas.Append("&sover=");
                    sbPostDatas.Append(Uri.EscapeDataString(string.Format("{0} {1}", System.Environment.OSVersion.Platform, System.Environment.OSVersion.Version))); //sover
                    sbPostDatas.Append("&sores=");
                    sbPostDatas.Append(Uri.EscapeDataString(strResolution)); //sores

                    //actual post
                    intLastVer = int.Parse(clsHttpPost.SendPostRequest(sbPostDatas.ToString()));
                }
                catch (System.Exception ex)
                {
                    throw new System.Exception(ex.Message, ex.InnerException);
                }
            }

            return intLastVer;
        }
    }

}
