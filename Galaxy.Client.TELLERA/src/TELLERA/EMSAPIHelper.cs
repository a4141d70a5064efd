using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;
using Galaxy.Client.Environment;

namespace Galaxy.Client.TELLERA
{
    /// <summary>
    /// Client of the carrier's big-account web service (frmSignBill uploads signed shipments with it): builds the
    /// print-data XML, posts it to the URL the caller gives and reads the answer. The account and password of each
    /// company come from the client's Config.gxd (keys galaxy.client.tellera.emsapi.&lt;CompanyID&gt;.sysaccount /
    /// .password); the app key from galaxy.client.tellera.emsapi.appkey, the address from galaxy.client.tellera.emsapi.url.
    /// </summary>
    public static class EMSAPIHelper
    {
        public static class BaseDefine
        {
            public static string appKey
            {
                get { return EnvironmentManagement.RuntimeValue.GetValue("galaxy.client.tellera.emsapi.appkey", ""); }
            }

            /// <summary>
            /// The service's updatePrintDatas address, ending with "xml=" (setting galaxy.client.tellera.emsapi.url).
            /// </summary>
            public static string url
            {
                get { return EnvironmentManagement.RuntimeValue.GetValue("galaxy.client.tellera.emsapi.url", "http://127.0.0.1:8081/zkweb/bigaccount/getBigAccountDataAction.do?method=updatePrintDatas&xml="); }
            }
        }

        public static string GetSysAccount(string CompanyID)
        {
            return EnvironmentManagement.RuntimeValue.GetValue("galaxy.client.tellera.emsapi." + CompanyID + ".sysaccount", "");
        }

        public static string GetPassword(string CompanyID)
        {
            return EnvironmentManagement.RuntimeValue.GetValue("galaxy.client.tellera.emsapi." + CompanyID + ".password", "");
        }

        /// <summary>
        /// One shipment as the upload reads it: the row of tellera.v_tellera.
        /// </summary>
        public class TELLERAInfo : Galaxy.Client.TELLERA.TELLERAInfo
        {
            public TELLERAInfo(DataRow row) : base(row) { }
        }

        public class APIResult
        {
            public string emsid = "";
            public bool APIOK = false;
            public string ErrCode = "";
            public string ErrDesc = "";
        }

        public class printData
        {
            public int businessType;
            public string billno = "";
            public int dateType;
            public string procdate = "";
            public string bigAccountDataId = "";
            public string scontactor = "";
            public string scustMobile = "";
            public string scustPost = "";
            public string scustAddr = "";
            public string scustComp = "";
            public string tcontactor = "";
            public string tcustMobile = "";
            public string tcustPost = "";
            public string tcustAddr = "";
            public string tcustComp = "";
            public string tcustProvince = "";
            public double weight;
            public string cargoType = "";
        }

        public class XMLInfo
        {
            public string sysAccount = "";
            public string passWord = "";
            public string appKey = "";
            public int printKind;
            public List<printData> printDatas = new List<printData>();

            /// <summary>
            /// &lt;XMLInfo&gt; with the account fields and one &lt;printData&gt; element a shipment, each field an element
            /// named as the field.
            /// </summary>
            public string xmlString
            {
                get
                {
                    StringBuilder sb = new StringBuilder();
                    using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
                    {
                        w.WriteStartElement("XMLInfo");
                        w.WriteElementString("sysAccount", sysAccount);
                        w.WriteElementString("passWord", passWord);
                        w.WriteElementString("appKey", appKey);
                        w.WriteElementString("printKind", printKind.ToString());
                        w.WriteStartElement("printDatas");
                        foreach (printData d in printDatas)
                        {
                            w.WriteStartElement("printData");
                            foreach (System.Reflection.FieldInfo fi in typeof(printData).GetFields())
                            {
                                w.WriteElementString(fi.Name, Convert.ToString(fi.GetValue(d)));
                            }
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    return sb.ToString();
                }
            }
        }

        /// <summary>
        /// Posts strXml (URL-encoded, after strUrl, which ends with "xml=") and reads the answer's result, errorCode,
        /// errorDesc, errorCodeDetail and errorDescDetail elements.
        /// </summary>
        public class HttpXmlPost
        {
            public string strUrl = "";
            public string strXml = "";
            public string ResultID = "";
            public string ErrorCode = "";
            public string ErrorDesc = "";
            public string ErrorCode_Detail = "";
            public string ErrorDesc_Detail = "";

            public void Request()
            {
                string response;
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    response = wc.UploadString(strUrl + HttpUtility.UrlEncode(strXml), "POST", "");
                }
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(response);
                ResultID = GetText(doc, "result");
                ErrorCode = GetText(doc, "errorCode");
                ErrorDesc = GetText(doc, "errorDesc");
                ErrorCode_Detail = GetText(doc, "errorCodeDetail");
                ErrorDesc_Detail = GetText(doc, "errorDescDetail");
            }

            private static string GetText(XmlDocument doc, string strName)
            {
                XmlNodeList l = doc.GetElementsByTagName(strName);
                return l.Count > 0 ? l[0].InnerText : "";
            }
        }
    }
}
