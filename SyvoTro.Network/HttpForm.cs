using System;
using System.IO;
using System.Net;
using System.Text;

namespace SyvoTro.Network
{
    public class HttpForm
    {
        private string _strUrl;

        #region [ Constructors ]
        public HttpForm()
        {
            this._strUrl = string.Empty;
        }

        public HttpForm(string strUrl)
        {
            this._strUrl = strUrl;
        }

        #endregion

        #region [ Public functions ]

        public string SendPostRequest(string strParams)
        {
            return this.SendPostRequest(this._strUrl, strParams);
        }

        public string SendPostRequest(string strUrl, string strParams)
        {
            Stream newStream;
            StreamReader objSReader = null;
            HttpWebRequest objWRequest = null;
            HttpWebResponse objWResponse = null;
            string strResponse = string.Empty;

            try
            {
                objWRequest = (HttpWebRequest)WebRequest.Create(strUrl);
                objWRequest.Method = "POST";
                objWRequest.ContentType = "application/x-www-form-urlencoded";
                objWRequest.ContentLength = strParams.Length;
                objWRequest.Timeout = 10000;
                newStream = objWRequest.GetRequestStream();
                newStream.Write(System.Text.Encoding.ASCII.GetBytes(strParams), 0, strParams.Length);
                newStream.Close();

                // get the response
                objWResponse = (HttpWebResponse) objWRequest.GetResponse();
                objSReader = new StreamReader(objWResponse.GetResponseStream());
                strResponse = objSReader.ReadToEnd();
                objWResponse.Close();
            }
            catch (System.Net.WebException wEx)
            {
                throw new System.Net.WebException(wEx.Message, wEx, wEx.Status, wEx.Response);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex);
            }
            finally
            {
                if (objWResponse != null) { objWResponse.Close(); }
            }

            return strResponse;
        }

        public string SendPostFile(string strFileName)
        {
            using (FileStream objFile = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {
                return this.SendPostStream(this._strUrl, objFile, Path.GetFileName(strFileName));
            }
        }

        /// <summary>
        /// Posts the stream's content as a file of a multipart form and returns the server's answer.
        /// </summary>
        public string SendPostStream(string strUrl, Stream objStream, string strFileName)
        {
            MemoryStream memStream = new MemoryStream();
            byte[] arrHeader = Encoding.UTF8.GetBytes(@"------------ThIs_Is_tHe_bouNdaRY_$" + "\r\n"
                + @"Content-Disposition: form-data; name=""file""; filename=""" + strFileName + @"""" + "\r\n"
                + "Content-Type: application/octet-stream\r\n\r\n");
            memStream.Write(arrHeader, 0, arrHeader.Length);
            objStream.CopyTo(memStream);
            byte[] arrEnd = Encoding.ASCII.GetBytes("\r\n" + @"------------ThIs_Is_tHe_bouNdaRY_$--" + "\r\n");
            memStream.Write(arrEnd, 0, arrEnd.Length);

            HttpWebRequest objWRequest = (HttpWebRequest)WebRequest.Create(strUrl);
            objWRequest.Method = "POST";
            objWRequest.ContentType = "multipart/form-data; boundary=----------ThIs_Is_tHe_bouNdaRY_$";
            objWRequest.ContentLength = memStream.Length;
            objWRequest.Timeout = 10000;
            using (Stream newStream = objWRequest.GetRequestStream())
            {
                memStream.WriteTo(newStream);
            }
            using (HttpWebResponse objWResponse = (HttpWebResponse)objWRequest.GetResponse())
            using (StreamReader objSReader = new StreamReader(objWResponse.GetResponseStream()))
            {
                return objSReader.ReadToEnd();
            }
        }

        public string strSendWebcam(string strUniqueCode, string strFileName)
        {
            Stream newStream;
            StreamReader objSReader = null;
            HttpWebRequest objWRequest = null;
            HttpWebResponse objWResponse = null;
            string strResponse = string.Empty;
            Byte[] xmlFile;

            try
            {
                MemoryStream memStream = new MemoryStream();
                BinaryWriter requestWriter = new BinaryWriter(memStream);
                FileStream file = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
                xmlFile = new byte[file.Length];
                file.Read(xmlFile, 0, (int) file.Length);
                file.Close();

                requestWriter.Write(System.Text.Encoding.ASCII.GetBytes(@"------------ThIs_Is_tHe_bouNdaRY_$" + "\r\n"));
                requestWriter.Write(System.Text.Encoding.ASCII.GetBytes(@"Content-Disposition: form-data; name=""webcamfile""; filename=""webcam.xml""" + "\r\n\r\n"));
                requestWriter.Write(xmlFile);
                requestWriter.Write(System.Text.Encoding.ASCII.GetBytes("\r\n"));
                requestWriter.Write(System.Text.Encoding.ASCII.GetBytes(@"------------ThIs_Is_tHe_bouNdaRY_$" + "\r\n"));
                requestWriter.Write(System.Text.Encoding.ASCII.GetBytes(@"Content-Disposition: form-data; name=""unique""" + "\r\n\r\n"));
                requestWriter.Write(System.Text.Encoding.ASCII.GetBytes(strUniqueCode));
                requestWriter.Write(System.Text.Encoding.ASCII.GetBytes("\r\n"));
                requestWriter.Write(System.Text.Encoding.ASCII.GetBytes(@"------------ThIs_Is_tHe_bouNdaRY_$--"));

                objWRequest = (HttpWebRequest)WebRequest.Create("http://www.webcam-upload.example/devel/receivewebcam.php");
                objWRequest.Method = "POST";
                objWRequest.ContentType = "multipart/form-data; boundary=----------ThIs_Is_tHe_bouNdaRY_$";
                objWRequest.ContentLength = memStream.Length;
                objWRequest.Timeout = 10000;
                newStream = objWRequest.GetRequestStream();
                memStream.WriteTo(newStream);
                memStream.Close(); memStream = null;
                requestWriter.Close(); requestWriter = null;
                newStream.Close();

                // get the response
                objWResponse = (HttpWebResponse)objWRequest.GetResponse();
                objSReader = new StreamReader(objWResponse.GetResponseStream());
                strResponse = objSReader.ReadToEnd();
                objWResponse.Close();
                return strResponse;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex);
            }
            finally
            {
                if (objWResponse != null) { objWResponse.Close(); }
            }
        }

        #endregion
    }
}
