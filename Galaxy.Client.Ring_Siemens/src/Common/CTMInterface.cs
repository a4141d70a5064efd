/*
 * Sends shipment status updates and CDF records to the CTM web service as XML in an HTTP POST with
 * Basic authentication. PostStatus builds a SHIPMENT_STATUS_OUTBOUND document from parallel code
 * and time arrays, and PostCDFBound takes the XML a Shipment_CDF_Bound produces. Both pass the
 * text to Post with the same fixed user, password and configured URL. Post reads the XML reply and
 * throws when its STATUS is not success, so callers learn of a rejection only through an
 * exception.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using Galaxy.Base.TextConverters;
using System.Xml;

namespace Galaxy.Client.Ring_Siemens.Common
{
    public class CTMInterface
    {

        /// <summary>The service's address: the client setting ringsiemens.ctm.url, by default the stand-in on this machine.</summary>
        static string _strUrl
        {
            // The getter looks the value up on each access rather than caching it.
            get { return Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("ringsiemens.ctm.url", "http://127.0.0.1:14347/webservice/InboundWebService.aspx"); }
        }
        const string _strUserName = "shipping_webservice";
        const string _strPassword = "<password>";

        /// <summary>
        /// Entry i of code and entry i of time make one SHIPMENT_STATUS_DETAIL, so time needs at
        /// least as many entries as code. Two codes give two details in the same order, and an
        /// empty code array gives a header with no details. Times are written as yyyy-MM-dd
        /// HH:mm:ss on the 24-hour clock.
        /// </summary>
        public static void PostStatus(string shipmentNo, string[] code, DateTime[] time)
        {
            string status = string.Empty;
            for (int i = 0; i < code.Length; i++)
            {
                status += string.Format("<SHIPMENT_STATUS_DETAIL><STATUS_TYPE>0</STATUS_TYPE><STATUS_CODE>{0}</STATUS_CODE><STATUS_TIME>{1}</STATUS_TIME></SHIPMENT_STATUS_DETAIL>"
                                        , code[i]
                                        , time[i].ToString("yyyy-MM-dd HH:mm:ss"));
            }
            // Placeholder {0} (the shipment number) fills both BUS_KEY and SHIPMENT_STATUS_HEADER,
            // and {1} is the joined detail elements.
            string strContent = string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                                        "<SHIPMENT_STATUS_OUTBOUND>" +
                                        "<INTEGRATION_MESSAGE_CONTROL>" +
                                        "<ACTION>FULL_UPDATE</ACTION>" +
                                        "<COMPANY_CODE>CUSTOMER</COMPANY_CODE>" +
                                        "<ORG_CODE>CUSTOMER_563S</ORG_CODE>" +
                                        "<MESSAGE_TYPE>OUTBOUND_ENTITY_INTEGRATION</MESSAGE_TYPE>" +
                                        "<USERID>shipping_webservice</USERID>" +
                                        "<RECEIVER>CTM</RECEIVER>" +
                                        "<SENDER></SENDER>" +
                                        "<BATCH_ID></BATCH_ID>" +
                                        "<SOURCE_SYSTEM_TOKEN />" +
                                        "<BUS_KEY>" +
                                        "<ORG_CODE>CUSTOMER_563S</ORG_CODE>" +
                                        "<SHIPMENT_NUMBER>{0}</SHIPMENT_NUMBER>" +
                                        "</BUS_KEY>" +
                                        "</INTEGRATION_MESSAGE_CONTROL>" +
                                        "<SHIPMENT_STATUS_HEADER>" +
                                        "<SHIPMENT_NUMBER>{0}</SHIPMENT_NUMBER>" +
                                        "<INTERNAL_SHIPMENT_NUMBER />" +
                                        "<INCOMING_STATUS>I</INCOMING_STATUS>" +
                                        "<CCS_NUMBER />" +
                                        "{1}" +
                                        "</SHIPMENT_STATUS_HEADER>" +
                                        "</SHIPMENT_STATUS_OUTBOUND>", shipmentNo, status);
            Post("Basic ",_strUserName,_strPassword,_strUrl,strContent);
        }

        public static void PostCDFBound(Shipment_CDF_Bound cdfBound)
        {
            string postData = cdfBound.GetXml();
            Post("Basic ", _strUserName, _strPassword, _strUrl, postData);
        }

        /// <summary>
        /// partnerId is placed in front of the encoded credentials as the authorization scheme, so
        /// it needs its trailing space, as in "Basic ".
        /// </summary>
        private static void Post(string partnerId,string userName,string password,string WebUrl,string postData)
        {
            string strResponse = "";
            try
            {
                HttpWebRequest req;
                if (WebUrl.StartsWith("https", StringComparison.OrdinalIgnoreCase))//https
                {
                    // The callback is set on ServicePointManager, so it covers every later request
                    // in the process, not just this one. It accepts a server certificate only when
                    // validation reported no policy errors.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
                    req = WebRequest.Create(WebUrl) as HttpWebRequest;
                    req.ProtocolVersion = HttpVersion.Version10;

                }
                else
                {
                    req = WebRequest.Create(WebUrl) as HttpWebRequest;

                }
                // For example, user a and password b give "a:b", which encodes to YTpi, so the
                // header reads "Basic YTpi".
                string authorization = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("{0}:{1}", userName, password)));
                req.Headers.Add(HttpRequestHeader.Authorization,partnerId + authorization);
                byte[] buf = Encoding.UTF8.GetBytes(postData);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                // The timeout is in milliseconds, so 120000 is two minutes.
                req.Timeout = 120000;
                // The length is the UTF-8 byte count rather than the character count, so non-ASCII
                // text in the body is sized correctly.
                req.ContentLength = buf.Length;
                Stream inStream = req.GetRequestStream();
                inStream.Write(buf, 0, buf.Length);
                inStream.Close();
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                StreamReader reader = new StreamReader(resp.GetResponseStream(), Encoding.UTF8);
                strResponse = reader.ReadToEnd();
                reader.Close();
                inStream.Close();
                resp.Close();
                XmlDocument xmlReq = new XmlDocument();
                xmlReq.LoadXml(strResponse);
                // "//STATUS" takes the first STATUS element anywhere in the reply, and ToLower
                // lets "Success" pass. A reply that is not XML makes LoadXml throw. A reply
                // lacking STATUS, or lacking MESSAGE/DESCRIPTION on failure, makes
                // SelectSingleNode return null, and the InnerText access then throws a
                // NullReferenceException.
                if (xmlReq.DocumentElement.SelectSingleNode("//STATUS").InnerText.ToLower() != "success")
                {
                    throw new Exception(xmlReq.DocumentElement.SelectSingleNode("//MESSAGE/DESCRIPTION").InnerText);
                }
            }
            catch (Exception err)
            {
                // Every failure, whether transport, parsing or a rejected status, reaches the
                // caller as an exception.
                throw err;
            }

        }

        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
