/*
 * Turns objects into XML text that declares utf-8, and saves XML strings to files in the encoding
 * named by their own declaration. Text made by ToXml is therefore saved as UTF-8 with no byte
 * order mark.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Galaxy.Jobs.Services.Common
{
    /// <summary>
    /// Xml帮助类：报文序列化与报文文件保存
    /// </summary>
    public class XmlSerializerHelper
    {
        /// <summary>
        /// 对类进行XML序列化（utf-8 报文头）
        /// </summary>
        public static string ToXml(object obj)
        {
            using (StringWriter sw = new StringWriter(new StringBuilder()))
            {
                XmlSerializer xmlSer = new XmlSerializer(obj.GetType());
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // An empty prefix-to-namespace mapping stops the serializer from adding xmlns:xsi
                // and xmlns:xsd attributes to the root element.
                ns.Add("", "");
                xmlSer.Serialize(sw, obj, ns);
                //自定义xml头：StringWriter 总是写 utf-16，报文按 utf-8 发送
                return sw.ToString().Replace(@"<?xml version=""1.0"" encoding=""utf-16""?>", @"<?xml version=""1.0"" encoding=""utf-8""?>");
            }
        }

        /// <summary>
        /// 将报文字符串保存为xml文件（目录不存在时建立），按报文头声明的编码写入（无声明时 utf-8）
        /// </summary>
        /// <param name="path">目录（含结尾分隔符）</param>
        /// <param name="fileName">文件名</param>
        /// <param name="xmlStr">报文</param>
        public static void WriterStrToXml(string path, string fileName, string xmlStr)
        {
            Encoding encoding = new UTF8Encoding(false);
            // Takes the encoding name from a leading XML declaration, allowing whitespace before
            // it and either quote style. If the name is unknown, GetEncoding throws.
            Match m = Regex.Match(xmlStr, @"^\s*<\?xml[^>]*encoding\s*=\s*[""']([^""']+)[""']");
            if (m.Success)
            {
                encoding = Encoding.GetEncoding(m.Groups[1].Value);
                // A UTF8Encoding with no preamble is swapped in, so a utf-8 declaration never
                // produces a byte order mark in the file.
                if (encoding is UTF8Encoding) encoding = new UTF8Encoding(false);
            }
            string fullName = Path.GetFullPath(path + fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(fullName));
            File.WriteAllText(fullName, xmlStr, encoding);
        }
    }
}
