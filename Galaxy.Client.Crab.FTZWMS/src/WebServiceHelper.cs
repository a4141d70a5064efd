/*
 * Connects the client to the customs web service. It reads the service host, port, warehouse
 * number and owner code from the local bas_config table into shared runtime values, logs in to
 * obtain a token, and posts XML payloads. The static constructor loads the configuration the first
 * time any member is used, so URL building through WebServiceUrl finds host and port when they are
 * configured. Login stores user name, password, token and issue time as runtime values; CheckToken
 * reads them back to decide whether to log in again, and GetToken() hands the stored token to the
 * URLs.
 */
using System;
using System.Linq;
using System.Text;
using Galaxy.Client.Environment;
using static Galaxy.Client.Environment.DBLite;
using System.Net;
using System.Xml;
using System.Data;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// WebService服务帮助类
    /// </summary>
    public static class WebServiceHelper
    {

        static WebServiceHelper()
        {
            LoadBasConfig();
        }

        /// <summary>
        /// 加载服务器接口配置信息
        /// </summary>
        public static void LoadBasConfig()
        {
            string strSql = "select cf_Descripiton,cf_Value from bas_config";
            DataTable dt = DB.SqlForDataTable(strSql);
            // Rows whose description matches none of the four strings are ignored; if a
            // description appears twice, the last matching row wins, because each match overwrites
            // the same key.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["cf_Descripiton"].ToString() == "FTZWMS Interface WHOwnerCode")
                    {
                        EnvironmentManagement.RuntimeValue.SetValue("TALLATOR_OWNERCODE", dr["cf_Value"].ToString().Trim());
                    }
                    if (dr["cf_Descripiton"].ToString() == "FTZWMS Interface WHNo")
                    {
                        EnvironmentManagement.RuntimeValue.SetValue("TALLATOR_INNO", dr["cf_Value"].ToString().Trim());
                    }
                    if (dr["cf_Descripiton"].ToString() == "FTZWMS Interface Address")
                    {
                        EnvironmentManagement.RuntimeValue.SetValue("interfaceIp", dr["cf_Value"].ToString().Trim());
                    }
                    if (dr["cf_Descripiton"].ToString() == "FTZWMS Interface Port")
                    {
                        EnvironmentManagement.RuntimeValue.SetValue("interfacePort", dr["cf_Value"].ToString().Trim());
                    }
                }
            }
        }


        /// <summary>
        /// 验证token是否过期
        /// </summary>
        /// <returns>true令牌过期，false未过期</returns>
        public static bool CheckToken()
        {
            // Starts as expired, so missing credentials or a failed refresh both report true.
            bool tokenExpired = true;//true令牌过期，false未过期
            try
            {
                string userName = EnvironmentManagement.RuntimeValue.GetValue<string>("userName");
                string encryptPassword = EnvironmentManagement.RuntimeValue.GetValue<string>("EncryptPassword");
                // tokenTime is written by GetToken in yyyy-MM-dd HH:mm:ss form; if it was never
                // set, Convert.ToDateTime(null) yields DateTime.MinValue, the elapsed time is huge
                // and a refresh is attempted.
                string tokenTime = EnvironmentManagement.RuntimeValue.GetValue<string>("tokenTime");

                if (!string.IsNullOrWhiteSpace(userName) && !string.IsNullOrWhiteSpace(encryptPassword))
                {
                    // TotalHours is the whole span in hours, so 27 hours reads as 27 and 2 hours
                    // 59 minutes reads as about 2.98; a refresh is attempted when it is 3 or more.
                    if ((DateTime.Now - Convert.ToDateTime(tokenTime)).TotalHours >= 3f)
                    {
                        string token = WebServiceHelper.GetToken(userName, encryptPassword);
                        // GetToken returns the login response on success and a string starting
                        // with "error:" on failure, which this search tells apart; a successful
                        // refresh also resets tokenTime.
                        if (token.IndexOf("error") == -1)
                        {
                            tokenExpired = false;
                        }
                    }
                    else
                    {
                        tokenExpired = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return tokenExpired;

        }

        /// <summary>
        /// 获取webservice地址
        /// </summary>
        /// <returns></returns>
        public static string GetUrl()
        {
            string interfaceIp = EnvironmentManagement.RuntimeValue.GetValue<string>("interfaceIp");
            string interfacePort = EnvironmentManagement.RuntimeValue.GetValue<string>("interfacePort");
            // Throws rather than returning a partial address, so every WebServiceUrl method fails
            // fast when host or port is missing.
            if (string.IsNullOrWhiteSpace(interfaceIp) || string.IsNullOrWhiteSpace(interfacePort))
            {
                throw new Exception("东方支付数据WebService地址、端口未配置！");
            }
            return interfaceIp + ":" + interfacePort;
        }


        /// <summary>
        /// 获取token信息
        /// </summary>
        /// <returns></returns>
        public static string GetToken()
        {
            string token = EnvironmentManagement.RuntimeValue.GetValue<string>("token");
            // A missing token becomes an empty string; a URL built from it then ends with the
            // endpoint path's trailing slash.
            if (string.IsNullOrEmpty(token))
            {
                token = "";
            }
            return token;
        }


        /// <summary>
        /// 获取登录随机字符串
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static string GetLoginString(string userName)
        {
            string url = WebServiceUrl.getKey() + userName;
            try
            {
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/xml";
                // Network or HTTP failures become an empty string; a missing host or port still
                // throws, because the URL is built before the try.
                return wc.DownloadString(url);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取登录token
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string GetToken(string userName, string password)
        {
            // Built outside the try, so a missing host or port throws to the caller instead of
            // becoming an "error:" result.
            string loginUrl = WebServiceUrl.externalLogin();
            string encryptPassword = password;
            string postData = GetLoginInfo(userName, encryptPassword);
            string result = "";
            try
            {
                WebClient webClient = new WebClient();
                webClient.Headers[HttpRequestHeader.ContentType] = "application/xml";
                byte[] postArray = System.Text.Encoding.UTF8.GetBytes(postData);
                byte[] responseArray = webClient.UploadData(loginUrl, "POST", postArray);
                result = System.Text.Encoding.UTF8.GetString(responseArray);

                XmlDocument xmlDoc = new XmlDocument();
                // Stops the parser from fetching external DTDs or entities that the response might
                // reference.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(result);
                XmlElement xmlElmRoot = xmlDoc.DocumentElement;
                // If the response lacks /UserInfo/token, xmlNode is null and the resulting
                // exception is reported through the "error:" path, leaving the stored credentials
                // unchanged.
                XmlNode xmlNode = xmlElmRoot.SelectSingleNode("/UserInfo/token");
                string token = xmlNode.InnerText;

                EnvironmentManagement.RuntimeValue.SetValue("userName", userName);
                EnvironmentManagement.RuntimeValue.SetValue("EncryptPassword", encryptPassword);
                EnvironmentManagement.RuntimeValue.SetValue("token", token);
                // Stored in the format CheckToken parses back to measure the token's age.
                EnvironmentManagement.RuntimeValue.SetValue("tokenTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // Returns the whole response XML, not the token; GetToken() is how the token
                // itself is read.
                return result;
            }
            catch (Exception ex)
            {
                result = "error:" + ex.Message;
                return result;
            }


        }

        private static string GetLoginInfo(string username, string pwd)
        {
            return string.Format(@"<?xml version=""1.0"" encoding=""utf-8""?><LoginInfo xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">  <userName>{0}</userName><pwd>{1}</pwd></LoginInfo>", username, pwd);
        }


        /// <summary>
        /// 上传数据
        /// </summary>
        /// <param name="uploadStrXml"></param>
        /// <param name="addressUrl"></param>
        /// <param name="mothod"></param>
        /// <returns></returns>
        public static string UploadData(string uploadStrXml, string addressUrl, string mothod)
        {
            // No exception handling here: WebException and others reach the caller, and the
            // download form inspects their message.
            WebClient client = new WebClient();
            client.Headers[HttpRequestHeader.ContentType] = "application/xml";
            byte[] postData = System.Text.Encoding.UTF8.GetBytes(uploadStrXml);
            byte[] responseData = client.UploadData(addressUrl, mothod, postData);
            string uploadResult = System.Text.Encoding.UTF8.GetString(responseData);

            return uploadResult;
        }

    }
}
