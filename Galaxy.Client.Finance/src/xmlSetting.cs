/*
 * Keeps five file paths for export templates and data files in memory and syncs them with
 * ExportSetting.xml in the application's startup folder. The constructor clears every property and
 * then loads the file, so a missing file or element leaves that property empty. Callers may change
 * the properties and then call writesetting, which writes back only changed values that point to
 * existing files. Both methods swallow every exception, so a failure simply leaves the values or
 * the file as they were.
 */
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using System.Xml;
namespace Galaxy.Client.Finance
{
    internal class xmlSetting
    {
        public string jiagongqu_moban { get; set; } //加工区模板
        public string kouan_moban { get; set; } //口岸模板
        public string tuishuilv_wenjian { get; set; } //退税率文件
        public string huilvquzhi_wenjian { get; set; } //汇率取值文件
        public string jiaguwen_moban { get; set; }  //甲骨文模板
        public xmlSetting()
        {
            //初始化字段
            jiagongqu_moban = string.Empty;
            kouan_moban = string.Empty;
            tuishuilv_wenjian = string.Empty;
            huilvquzhi_wenjian = string.Empty;
            jiaguwen_moban = string.Empty;
            // Loading runs last, so an element found in the file overrides the empty default set
            // just above.
            readsetting();
        }

        /// <summary>
        ///读取配置文件
        /// </summary>
        private void readsetting()
        {
            // If parsing fails partway, properties already read keep their new values and the rest
            // stay empty.
            try
            {
                string filepath = System.Windows.Forms.Application.StartupPath + "\\ExportSetting.xml";
                if (System.IO.File.Exists(filepath))
                {
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.Load(filepath);
                    // Takes the direct children of the root, whatever the root is named; unknown
                    // elements are ignored, and if a name repeats, the last one wins.
                    XmlNodeList nodelist = xdoc.DocumentElement.ChildNodes;
                    foreach (XmlNode node in nodelist)
                    {
                        switch (node.Name)
                        {
                            case "加工区模板":
                                // InnerText joins all text inside the element, including that of
                                // any nested elements.
                                jiagongqu_moban = node.InnerText;
                                break;
                            case "口岸模板":
                                kouan_moban = node.InnerText;
                                break;
                            case "退税率文件":
                                tuishuilv_wenjian = node.InnerText;
                                break;
                            case "汇率取值文件":
                                huilvquzhi_wenjian = node.InnerText;
                                break;
                            case "甲骨文模板":
                                jiaguwen_moban = node.InnerText;
                                break;

                        }
                    }
                    xdoc = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 写入配置文件
        /// </summary>
        public void writesetting()
        {
            try
            {
                string filepath = System.Windows.Forms.Application.StartupPath + "\\ExportSetting.xml";
                // The file is never created here; without it, changes stay only in memory.
                if (System.IO.File.Exists(filepath))
                {
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.Load(filepath);

                    // This only finds a root element named "Root"; any other root makes this null,
                    // the exception is swallowed and nothing is saved.
                    XmlNodeList nodelist = xdoc.SelectSingleNode("Root").ChildNodes;

                    XmlElement valueElement;
                    foreach (XmlNode node in nodelist)
                    {
                        // A child that is not an element, such as an XML comment, makes this cast
                        // throw, which ends the write before Save and leaves the file unchanged.
                        valueElement = (XmlElement)node;
                        switch (node.Name)
                        {
                            case "加工区模板":
                                // A value is written only if it differs and the file exists, so an
                                // empty property cannot clear a setting: File.Exists("") is false,
                                // and the stored path is kept.
                                if (jiagongqu_moban != valueElement.InnerText && System.IO.File.Exists(jiagongqu_moban))
                                {
                                    valueElement.InnerText = jiagongqu_moban;
                                }
                                break;
                            case "口岸模板":
                                if (kouan_moban != valueElement.InnerText && System.IO.File.Exists(kouan_moban))
                                {
                                    valueElement.InnerText = kouan_moban;
                                }
                                break;
                            case "退税率文件":
                                if (tuishuilv_wenjian != valueElement.InnerText && System.IO.File.Exists(tuishuilv_wenjian))
                                {
                                    valueElement.InnerText = tuishuilv_wenjian;
                                }
                                break;
                            case "汇率取值文件":
                                if (huilvquzhi_wenjian != valueElement.InnerText && System.IO.File.Exists(huilvquzhi_wenjian))
                                {
                                    valueElement.InnerText = huilvquzhi_wenjian;
                                }
                                break;
                            case "甲骨文模板":
                                if (jiaguwen_moban != valueElement.InnerText && System.IO.File.Exists(jiaguwen_moban))
                                {
                                    valueElement.InnerText = jiaguwen_moban;
                                }
                                break;

                        }
                    }
                    // Save rewrites the whole file, including the elements that were left
                    // unchanged.
                    xdoc.Save(filepath);
                    xdoc = null;
                }
            }
            catch
            {
            }
        }
    }
}
