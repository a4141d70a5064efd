/*
 * Performs a GET in two steps. CreateGetHttpResponse returns an open response, and
 * GetResponseString reads it as UTF-8 text and disposes it, so each response should be passed on
 * exactly once.
 */
using System.IO;
using System.Net;
using System.Text;

namespace Galaxy.Client.SoldaNix.Common
{
    /// <summary>
    /// HTTP 请求帮助类：按 VIN 码查询车型时调用车型数据接口（GET，返回 JSON 文本）
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// 以 GET 方式请求 url，返回响应；cookies 为空时不带 Cookie
        /// </summary>
        public static HttpWebResponse CreateGetHttpResponse(string url, CookieCollection cookies)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            if (cookies != null)
            {
                // A new container on every call means cookies set by one response are not sent on
                // later requests.
                request.CookieContainer = new CookieContainer();
                request.CookieContainer.Add(cookies);
            }
            // GetResponse throws WebException when the server answers with an error status, so no
            // response object comes back in that case.
            return (HttpWebResponse)request.GetResponse();
        }

        /// <summary>
        /// 读出响应的全部文本（UTF-8）并关闭响应
        /// </summary>
        public static string GetResponseString(HttpWebResponse response)
        {
            // Disposing the response here releases the connection even when reading throws.
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
