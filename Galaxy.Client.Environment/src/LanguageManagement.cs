/*
 * Supplies interface text in Chinese or English according to
 * EnvironmentManagement.ProductLanguage. An instance builds an in-memory XML table of fixed keys,
 * each with a Chinese and an English child node, and GetText reads from it. The static
 * GetLanguageText overloads instead choose between strings the caller supplies.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Galaxy.Base.Common;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 语言管理
    /// </summary>
    public class LanguageManagement
    {
        /// <summary>
        /// The Language root element with one child per key, built by the constructor.
        /// </summary>
        XmlDocument _xdLanguage;

        string _strChineseNodeName = "Chinese";
        string _strEnglishNodeName = "English";
        public LanguageManagement()
        {
            CreateLanguageXML();
        }
        public string GetText(string strKey)
        {
            // If the lookup fails with an exception, the key itself is returned as the text.
            try
            {
                XmlNode xnKey = XmlHelper.GetChildNode(_xdLanguage.DocumentElement, strKey);
                Language language = EnvironmentManagement.ProductLanguage;
                // Only English selects the English node; every other language falls back to
                // Chinese.
                if (language == Language.English)
                {
                    return XmlHelper.GetChildNode(xnKey, _strEnglishNodeName).InnerText;
                }
                else
                {
                    return XmlHelper.GetChildNode(xnKey, _strChineseNodeName).InnerText;
                }
            }
            catch { return strKey; }
        }
        public void SetLabelText(Label label, string strKey)
        {
            label.Text = GetText(strKey);
        }
        public void SetButtonText(Button button, string strKey)
        {
            button.Text = GetText(strKey);
        }
        /// <summary>
        /// 生成语言文件
        /// </summary>
        private void CreateLanguageXML()
        {
            _xdLanguage = XmlHelper.CreateDocument("Language", "", "");
            AppendKeyNode("InputNameAndPWD", "请输入用户名和密码", "Please Input Username and Password");
            AppendKeyNode("UserName", "用户名", "Username");
            AppendKeyNode("Password", "密 码", "Password");
            AppendKeyNode("ChooseServer", "请选择合适的服务器", "Please Choose Server");
            AppendKeyNode("Server", "服务器", "Server");
            AppendKeyNode("Login", "登录", "Login");
            AppendKeyNode("Exit", "退出", "Exit");
            AppendKeyNode("WelcomMsg", "欢迎使用Galaxy平台系统", "Welcom to Galaxy Platform System");
            AppendKeyNode("Print", "打印", "Print");
            AppendKeyNode("Help", "帮助", "Help");
            AppendKeyNode("ToExcel", "导出到Excel", "To Excel");
            AppendKeyNode("SaveLayout", "保存布局", "Save Layout");
            AppendKeyNode("ResetLayout", "重置布局", "Reset Layout");
        }
        private void AppendKeyNode(string strKey, string strCText, string strEText)
        {
            // Adds the key element, then its Chinese and English children in that order, which is
            // the structure GetText reads.
            XmlNode xnKey = XmlHelper.AppendChildNode(_xdLanguage.DocumentElement, strKey, "", "", "");
            XmlHelper.AppendChildNode(xnKey, _strChineseNodeName, strCText, "", "");
            XmlHelper.AppendChildNode(xnKey, _strEnglishNodeName, strEText, "", "");
        }
        public static string GetLanguageText(string strChsText, string strEnText)
        {
            Language language = EnvironmentManagement.ProductLanguage;
            // Only English returns the English text; every other language gets the Chinese one.
            if (language == Language.English) return strEnText;
            else return strChsText;
        }
        public static string GetLanguageText(string strText)
        {
            string strChs = strText;
            string strEn = strText;
            // Bilingual strings take the form #Chinese#|#English#. For example, "#Ja#|#Yes#"
            // splits on "#|#" into "#Ja" and "Yes#", and dropping the leading and trailing # gives
            // "Ja" and "Yes". Only the first two parts are used, and text not in this form is
            // returned unchanged for both languages.
            if (strText.StartsWith("#") && strText.EndsWith("#") && strText.IndexOf("#|#") > 0)
            {
                strChs = strText.Split(new string[] { "#|#" }, StringSplitOptions.None)[0].Substring(1);
                strEn = strText.Split(new string[] { "#|#" }, StringSplitOptions.None)[1];
                strEn = strEn.Substring(0, strEn.Length - 1);
            }
            Language language = EnvironmentManagement.ProductLanguage;
            if (language == Language.English) return strEn;
            else return strChs;
        }
    }
}
