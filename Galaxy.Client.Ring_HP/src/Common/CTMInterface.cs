/*
 * Sends shipment status updates and CDF bound documents to the CTM web service as XML in an HTTP
 * POST with Basic authentication. PostStatus builds a SHIPMENT_STATUS_OUTBOUND message from paired
 * code and time arrays, and PostCDFBound takes its XML from the Shipment_CDF_Bound object. Both
 * pass the body to Post along with the fixed credentials and the configured address. Post reads
 * the reply as XML and turns any STATUS other than success into an exception carrying the reply's
 * description.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Xml;
using Galaxy.Client.Ring_Siemens.Common;

namespace Galaxy.Client.Ring_HP.Common
{
	public class CTMInterface
	{
        /// <summary>The portal's address: the client setting ringhp.ctm.url, by default the CTM stand-in on this machine.</summary>
        static string _strUrl
        {
            // Looked up on every access rather than cached in this class.
            get { return Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("ringhp.ctm.url", "http://127.0.0.1:14347/webservice/InboundWebService.aspx"); }
        }

        const string _strUserName = "<user-name>";
        const string _strPassword = "<password>";

        /// <summary>
        /// code and time are paired by index, so time needs at least as many entries as code or an
        /// IndexOutOfRangeException results. An empty code array gives a header with no detail
        /// elements.
        /// </summary>
        public static void PostStatus(string shipmentNo, string[] code, DateTime[] time)
        {            
            string strStatus = string.Empty;

            for (int idx = 0; idx < code.Length; idx++) {
                // Times use a 24-hour clock, so 9:05 pm is written as 21:05:00.
                strStatus += string.Format("<SHIPMENT_STATUS_DETAIL><STATUS_TYPE>0</STATUS_TYPE><STATUS_CODE>{0}</STATUS_CODE><STATUS_TIME>{1}</STATUS_TIME></SHIPMENT_STATUS_DETAIL>",
                    code[idx], time[idx].ToString("yyyy-MM-dd HH:mm:ss"));
            }

            // {0} appears twice, so the shipment number goes into both BUS_KEY and the header. {1}
            // places the detail elements right after CCS_NUMBER.
            string strPostData = string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
"<SHIPMENT_STATUS_OUTBOUND>" +
"<INTEGRATION_MESSAGE_CONTROL>" +
"<ACTION>FULL_UPDATE</ACTION>" +
"<COMPANY_CODE>IXVEVO</COMPANY_CODE>" +
"<ORG_CODE>SHNI_SH</ORG_CODE>" +
"<MESSAGE_TYPE>OUTBOUND_ENTITY_INTEGRATION</MESSAGE_TYPE>" +
"<USERID>BROKER_USER</USERID>" +
"<RECEIVER>CTM</RECEIVER>" +
"<SENDER></SENDER>" +
"<BATCH_ID></BATCH_ID>" +
"<SOURCE_SYSTEM_TOKEN />" +
"<BUS_KEY>" +
"<ORG_CODE>SHNI_SH</ORG_CODE>" +
"<SHIPMENT_NUMBER>{0}</SHIPMENT_NUMBER>" +
"</BUS_KEY>" +
"</INTEGRATION_MESSAGE_CONTROL>" +
"<SHIPMENT_STATUS_HEADER>" +
"<SHIPMENT_NUMBER>{0}</SHIPMENT_NUMBER>" +
"<INTERNAL_SHIPMENT_NUMBER />" +
"<INCOMING_STATUS>I</INCOMING_STATUS>" +
"<CCS_NUMBER />{1}" +
"</SHIPMENT_STATUS_HEADER>" +
"</SHIPMENT_STATUS_OUTBOUND>", shipmentNo, strStatus);
            Post("Basic ", _strUserName, _strPassword, _strUrl, strPostData);
        }

        public static void PostCDFBound(Shipment_CDF_Bound cdfBound)
        {
            string strPostData = cdfBound.GetXml();
            Post("Basic ", _strUserName, _strPassword, _strUrl, strPostData);
        }

        /// <summary>
        /// partnerId is the authorization scheme prefix, including its trailing space, and the
        /// base64 credentials are appended to it.
        /// </summary>
        static void Post(string partnerId, string userName, string password, 
            string WebUrl, string postData)
        {
            string strResult = "";
            try
            {
                HttpWebRequest req = null;
                if (WebUrl.StartsWith("https", StringComparison.OrdinalIgnoreCase))
                {
                    req = WebRequest.Create(WebUrl) as HttpWebRequest;
                    // Only HTTPS requests are forced to HTTP/1.0; plain HTTP keeps the default
                    // version.
                    req.ProtocolVersion = HttpVersion.Version10;
                }
                else
                {
                    req = WebRequest.Create(WebUrl) as HttpWebRequest;
                }

                // For user "a" and password "b", "a:b" encodes to "YTpi", giving the header "Basic
                // YTpi".
                string inEncode = Convert.ToBase64String(Encoding.UTF8.GetBytes(String.Format("{0}:{1}", userName, password)));
                req.Headers.Add(HttpRequestHeader.Authorization, partnerId + inEncode);

                byte[] data = Encoding.UTF8.GetBytes(postData);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                // 1000 ms × 120 is a two-minute timeout.
                req.Timeout = 1000 * 120;
                // This is the UTF-8 byte count, which exceeds the character count when the data
                // has non-ASCII text.
                req.ContentLength = data.Length;

                Stream sm = req.GetRequestStream();
                sm.Write(data, 0, data.Length);
                sm.Close();
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();
                StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.UTF8);
                strResult = sr.ReadToEnd();
                sr.Close();
                sm.Close();
                res.Close();

                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(strResult);
                // Only the first STATUS element anywhere in the reply is checked, and the match
                // ignores case. A reply that is not XML makes LoadXml throw.
                if (xDoc.DocumentElement.SelectSingleNode("//STATUS").InnerText.ToLower() != "success")
                {
                    // The exception message is the text of the first MESSAGE/DESCRIPTION element.
                    throw new Exception(xDoc.DocumentElement.SelectSingleNode("//MESSAGE/DESCRIPTION").InnerText);
                }
            }
            catch (Exception ex)
            {
                // Network, HTTP and reply failures all reach the caller as exceptions.
                throw ex;
            }
        }
	}
}
