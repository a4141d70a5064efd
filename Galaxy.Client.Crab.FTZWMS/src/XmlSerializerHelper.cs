/*
 * Converts objects to and from XML with XmlSerializer, for building request bodies and reading
 * service replies.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.IO;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// Xml解析帮助类
    /// </summary>
    public class XmlSerializerHelper
    {
        /// <summary>
        /// 对类进行XML序列化
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ToXml(object obj)
        {
            //定义字符串写入对象 
            StringWriter sw = new StringWriter(new StringBuilder());
            try
            {
                // The serializer writes a utf-16 declaration because StringWriter reports UTF-16;
                // the Replace below relabels it utf-8, matching the UTF8.GetBytes encoding that
                // WebServiceHelper.UploadData applies to the text.
                string strXml = string.Empty;
                //使用指定类型的默认构造函数初始化 XmlSerializer 类的新实例   
                XmlSerializer xmlSer = new XmlSerializer(obj.GetType());

                //串行化对象，并将结果写入 System.IO.StringWriter   
                xmlSer.Serialize(sw, obj);

                //自定义xml头
                strXml = sw.ToString().Replace(@"<?xml version=""1.0"" encoding=""utf-16""?>", @"<?xml version=""1.0"" encoding=""utf-8""?>");
                sw.Close();
                return strXml;
            }
            catch (Exception ex)
            {
                throw ex;  
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }
        }


        /// <summary>
        /// 将指定xml串反序列化为对象T
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="strXml"></param>
        /// <returns></returns>
        public static T XmlToStr<T>(string strXml) where T : class
        {
            StringReader sr = new StringReader(strXml);
            XmlTextReader xtr = new XmlTextReader(sr);
            // External DTDs and entities in the input are not resolved.
            xtr.XmlResolver = null;
            try
            {
                T t = default(T);
                XmlSerializer xmlSer = new XmlSerializer(typeof(T));

                // CanDeserialize checks that the root element fits T; if it does not, the method
                // returns null instead of throwing, so callers must handle a null result.
                if (xmlSer.CanDeserialize(xtr))
                {
                    t = xmlSer.Deserialize(xtr) as T;
                }
                xtr.Close();
                sr.Close();
                return t;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closing again after the explicit Close in the try has no further effect.
                if (xtr != null)
                    xtr.Close();
                if (sr != null)
                    sr.Close();
            }

        }

    }
}
