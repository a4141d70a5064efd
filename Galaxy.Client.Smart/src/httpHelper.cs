/*
 * Static helpers for calling an HTTP endpoint. MD5Encode and Base64 chain together to give a text
 * digest of a string, and SendRequest sends a UTF-8 form body to a URL and returns the reply as
 * text.
 */
using System;
using System.Text;
using System.Net;
using System.Web;
using System.Security;
using System.IO;
using System.Security.Cryptography;

namespace Galaxy.Client.Smart
{
    public class httpHelper
    {
        /// <summary>
        /// Hashes the UTF-8 bytes of source and always returns 16 bytes. Passed to Base64, those 16
        /// bytes become 24 characters ending in "==".
        /// </summary>
        public static byte[] MD5Encode(string source)
        {
            MD5 md5 = MD5.Create();
            return md5.ComputeHash(Encoding.UTF8.GetBytes(source));
        }
        public static string Base64(byte[] inArray)
        {
            return Convert.ToBase64String(inArray);
        }


        public static string SendRequest(string url, string urlpara, string method)
        {
            string retSTR = "";
            Encoding encode = Encoding.UTF8;
            // The body is sent exactly as given, so urlpara must already be form-encoded, for
            // example "a=1&b=2".
            byte[] bytRequest = encode.GetBytes(urlpara);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
            // ContentLength counts encoded bytes, not characters. For example, "a=中" is 3
            // characters but 5 bytes, so the length must be taken from bytRequest for it to match
            // what is written next.
            request.ContentLength = bytRequest.Length;

            Stream reqStream = request.GetRequestStream();
            reqStream.Write(bytRequest, 0, bytRequest.Length);
            HttpWebResponse resp = (HttpWebResponse)request.GetResponse();

            reqStream.Close();
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                retSTR = sr.ReadToEnd();
            }
            resp.Close();
            return retSTR;
        }
    }
}
