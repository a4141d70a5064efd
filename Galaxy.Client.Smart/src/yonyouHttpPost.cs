/*
 * Posts UTF-8 text or file contents to an HTTP endpoint and returns the response body as a string.
 * For a voucher, the receiver is placed into the configured URL template and the voucher XML goes
 * through the string-posting overload. The reply XML is then read for a description and a success
 * flag. SendDecompreeStream gzip-compresses a file with DecompressStream, flags the URL for
 * compression and gunzips the reply with UncompressStream. Every member is static, and the
 * configured URL is the only shared state.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using Galaxy.Base.Common;
using System.Xml;
using System.IO.Compression;

namespace Galaxy.Client.Smart
{
    /// <summary>
    /// 友友通讯帮助类--WebRequest方式
    /// </summary>
    public class yonyouHttpPost
    {
        /// <summary>
        /// 期用凭证待处理URL：客户端设置 yonyou.nc.url（{0} 为接收方），默认为本机的 NC 服务
        /// </summary>
        public static string _PostUrl
        {
            // The setting is read again on each access, so a changed runtime value takes effect on
            // the next send. {0} must remain in the template for string.Format to insert the
            // receiver.
            get { return Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("yonyou.nc.url", "http://127.0.0.1:14342/service/XChangeServlet?account=04&receiver={0}"); }
        }

        /// <summary>
        /// 发送凭证
        /// </summary>
        public static bool SendDocument(yonyouNCVoucher voucher, out string resultDescription)
        {
            // Any failure, whether network, parsing or a missing node, becomes false with a
            // prefixed message, so resultDescription is assigned on every path.
            try
            {
                string url = string.Format(_PostUrl, voucher.receiver);
                string xmlResult = SendDocument(url, voucher.GetXml());
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlResult);
                resultDescription = XmlHelper.GetChildNode(xmlDoc.DocumentElement, "//sendresult/resultdescription").InnerText;
                // Success requires the root element's successful attribute to equal exactly "Y";
                // any other value returns false even when a description was read.
                if (XmlHelper.GetAttribute(xmlDoc.DocumentElement, "successful").Value != "Y")
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                resultDescription = "发送凭证时发生错误：" + ex.Message;
                return false;
            }
        }

        public static string SendDocument(string url, string xmlStr)
        {
            WebRequest req = WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "text/plain; charset=utf-8";

            byte[] dataArray = Encoding.UTF8.GetBytes(xmlStr);
            // ContentLength counts UTF-8 bytes, not characters: "凭证" is 2 characters but 6 bytes.
            req.ContentLength = dataArray.Length;
            //写入UTF-8数据采用流的形式处理，第一个参数byte[]是一个字节的数组，第二个参数是说明从字符数组中的那一个字节开始写，第三个参数是指数据集字符串的长度
            Stream stream = req.GetRequestStream();
            stream.Write(dataArray, 0, dataArray.Length);
            stream.Close();
            // The response is closed, which hands its connection back (two kept ones stopped the third post).
            using (WebResponse response = req.GetResponse())
            {
                // The body is decoded as UTF-8 regardless of any charset the server declares.
                StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                return reader.ReadToEnd();
            }
        }

        public static string SendFile(string url, string filePath)
        {
            WebRequest req = WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "text/plain; charset=utf-8";

            // The whole file is read into one buffer sized by its length, and the full buffer is
            // then sent.
            FileStream fs = new FileStream(filePath, FileMode.Open);
            byte[] dataArray = new byte[fs.Length];
            int length = fs.Read(dataArray, 0, dataArray.Length);
            fs.Close();
            Stream reqStream = req.GetRequestStream();
            reqStream.Write(dataArray, 0, dataArray.Length);
            reqStream.Close();
            WebResponse response = req.GetResponse();
            Stream respStream = response.GetResponseStream();
            StreamReader reader = new StreamReader(respStream, Encoding.UTF8);
            return reader.ReadToEnd();
        }

        public static string SendDecompreeStream(string url, string filePath)
        {
            // The flag is appended only once. The leading "&" expects the URL to already carry a
            // query string.
            if (!url.EndsWith("&compress=true"))
                url += "&compress=true";

            WebRequest req = WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "text/plain; charset=utf-8";

            FileStream fs = new FileStream(filePath, FileMode.Open);
            // Despite the method's name, DecompressStream gzip-compresses the file into memory, so
            // the request body is gzip data.
            Stream parseStream = DecompressStream(fs);

            byte[] dataArray = new byte[parseStream.Length];
            int length = parseStream.Read(dataArray, 0, dataArray.Length);
            // The file can be closed only here, after DecompressStream has finished reading it.
            fs.Close();
            Stream reqStream = req.GetRequestStream();
            reqStream.Write(dataArray, 0, dataArray.Length);
            reqStream.Close();
            WebResponse response = req.GetResponse();
            Stream respStream = response.GetResponseStream();

            // The reply is copied into memory in 1 KB chunks because UncompressStream sets
            // Position, which the network response stream does not support.
            MemoryStream respMS = new MemoryStream();
            int actLen;
            byte[] data = new byte[1024];
            while ((actLen = respStream.Read(data, 0, 1024)) > 0)
            {
                respMS.Write(data, 0, actLen);
            }
            respMS.Position = 0;
            // The reply is expected to be gzip data and is unpacked before being decoded as UTF-8.
            StreamReader reader = new StreamReader(UncompressStream(respMS), Encoding.UTF8);
            return reader.ReadToEnd();
        }

        public static Stream DecompressStream(Stream sourceStream)
        {
            MemoryStream retStream = new MemoryStream();
            // leaveOpen keeps retStream usable after the gzip stream is disposed. Disposing it at
            // the end of the block flushes the final gzip data, which is why Position is reset
            // only afterwards.
            using (GZipStream gs = new GZipStream(retStream, CompressionMode.Compress, true))
            {
                byte[] data = new byte[sourceStream.Length];
                // The buffer is sized by Length, so the source is expected at position 0. A single
                // Read that falls short throws ApplicationException.
                int actLen = sourceStream.Read(data, 0, data.Length);
                if (actLen != data.Length) throw new ApplicationException();
                gs.Write(data, 0, data.Length);
            }
            retStream.Position = 0;
            return retStream;
        }

        public static Stream UncompressStream(Stream sourceStream)
        {
            MemoryStream destinationStream = new MemoryStream();
            // The source must be seekable. Rewinding lets callers pass a stream they have just
            // written to.
            sourceStream.Position = 0; //从原始流的起始位置解压
            byte[] tmpBuff = new byte[1024];
            // leaveOpen leaves the source stream for the caller to dispose.
            using (GZipStream gs = new GZipStream(sourceStream, CompressionMode.Decompress, true))
            {
                int len;
                while ((len = gs.Read(tmpBuff, 0, tmpBuff.Length)) > 0)
                {
                    destinationStream.Write(tmpBuff, 0, len);
                }
            }
            destinationStream.Position = 0;
            return destinationStream;
        }
    }
}
