/*
 * Builds an XML string in memory from form values, which can then be shown in a window or saved to
 * a file. Start creates a StringWriter and an XmlTextWriter, held in fields that every write
 * method shares, and opens a root element. Callers nest elements with ElementStart and
 * ElementFinish and add leaf elements through the WriteElementString overloads. Finish closes the
 * root, stores the text and closes both writers. The order Start, writes, Finish, GetXml is
 * required: writes before Start find no writer, and GetXml returns "" until Finish has run.
 */
using System;
using System.Text;
using System.Xml;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Smart
{
    public class xmlHelper
    {
        /// <summary>
        /// The text target that writer fills; Finish reads the whole document from it.
        /// </summary>
        private StringWriter sw;
        private XmlTextWriter writer;
        
        /// <summary>
        /// 开始添加元素节点
        /// </summary>
        public void Start()
        {
            // Each call replaces both writers, so calling Start again on a used instance begins a
            // fresh document.
            sw = new StringWriter();
            writer = new XmlTextWriter(sw);
            // Because the target is a StringWriter, the declaration names UTF-16, which is the
            // encoding SaveToFile writes.
            writer.WriteStartDocument();

            writer.WriteStartElement("root");

        }

        /// <summary>
        /// The element stays open until a matching ElementFinish.
        /// </summary>
        public void ElementStart(string SubRoot)
        {
            writer.WriteStartElement(SubRoot);
        }

        private String 删除非法字符(String source)
        {
            // Keeps only characters with code 32 or more that are outside 127 to 255, so control
            // characters such as tab, CR and LF are dropped, as is the Latin-1 range. For example
            // "a", a tab and "bé" give "ab", since tab is 9 and é is 233.
            char[] temp=source.ToCharArray();
            String result="";
            foreach(char a in temp)
            {
                if(Convert.ToInt32(a)>=32 && !(Convert.ToInt32(a)>=127 && Convert.ToInt32(a)<=255))
                    result=result+a;
            }

            return result;
        }

        public void WriteElementString(string strNodeName, string value)
        {
            WriteElementString(strNodeName, value, false);
        }

        public void WriteElementString(string strNodeName, string value, Boolean DeleteIllegalChar)
        {
            if (DeleteIllegalChar) value = 删除非法字符(value);
            // With AllowEmptyString set, the value is written as given and only null or "" is
            // skipped, so "  x " stays "  x " and "   " is written. Otherwise whitespace-only
            // values are skipped and the rest is trimmed, so "  x " becomes "x".
            if (AllowEmptyString)
            {
                if (string.IsNullOrEmpty(value)) return;
                writer.WriteElementString(strNodeName, value);
            }
            else
            {
                if (string.IsNullOrWhiteSpace(value) || value.Trim() == "") return;
                writer.WriteElementString(strNodeName, value.Trim());
            }

        }

        /// <summary>
        /// A bool is always written, as "1" or "0", so false still produces an element.
        /// </summary>
        public void WriteElementString(string strNodeName, bool value)
        {
            if (value)
                writer.WriteElementString(strNodeName, "1");
            else
                writer.WriteElementString(strNodeName, "0");
        }

        /// <summary>
        /// null and DBNull leave the element out; anything else is written from ToString, trimmed.
        /// With isNumeric, commas are removed as well, so "1,234.50" becomes "1234.50".
        /// </summary>
        public void WriteElementString(string strNodeName, Object obj, bool isNumeric = false)
        {
            if (obj == null || obj == DBNull.Value) return;
            string value = obj.ToString().Trim();
            if (isNumeric) value = value.Replace(",", "");
            writer.WriteElementString(strNodeName, value);


        }

        /// <summary>
        /// The text follows the current culture's default DateTime format.
        /// </summary>
        public void WriteElementString(string strNodeName, DateTimePicker dtpicker)
        {
            writer.WriteElementString(strNodeName, dtpicker.Value.ToString());
            
        }

        /// <summary>
        /// This overload and the UltraTextEditor and UltraComboEditor overloads write Text
        /// untrimmed, so an empty box still produces an empty element.
        /// </summary>
        public void WriteElementString(string strNodeName, TextBox textbox)
        {
            writer.WriteElementString(strNodeName, textbox.Text);
        }

        public void WriteElementString(string strNodeName, UltraTextEditor ute)
        {
            writer.WriteElementString(strNodeName, ute.Text);
        }

        public void WriteElementString(string strNodeName, UltraComboEditor ultCombo)
        {
            writer.WriteElementString(strNodeName, ultCombo.Text);
        }

        /// <summary>
        /// An empty editor adds nothing; a set one is written as yyyy-MM-dd HH:mm, so seconds are
        /// dropped.
        /// </summary>
        public void WriteElementString(string strNodeName, UltraDateTimeEditor ultDT)
        {
            if (ultDT.Value != null && ultDT.Value != DBNull.Value)
                writer.WriteElementString(strNodeName, ((DateTime)ultDT.Value).ToString("yyyy-MM-dd HH:mm"));
        }

        public void WriteElementString(string strNodeName, UltraCurrencyEditor ultCurrency)
        {
            writer.WriteElementString(strNodeName, ultCurrency.Value.ToString());
        }

        /// <summary>
        /// As with grid cells below, a null or DBNull value leaves the element out.
        /// </summary>
        public void WriteElementString(string strNodeName, UltraNumericEditor ultNumeric)
        {
            if (ultNumeric.Value != null && ultNumeric.Value != DBNull.Value)
                writer.WriteElementString(strNodeName, ultNumeric.Value.ToString());
        }

        public void WriteElementString(string strNodeName, UltraGridCell ultCell)
        {
            if (ultCell.Value == null) return;
            if (ultCell.Value == DBNull.Value) return;
            writer.WriteElementString(strNodeName, ultCell.Value.ToString());
        }

        public void ElementFinish()
        {
            writer.WriteEndElement();
        }

        /// <summary>
        /// 生成Xml
        /// </summary>
        public void Finish()
        {
            // This closes the innermost open element, which is root only when every ElementStart
            // was matched; WriteEndDocument then closes whatever is still open.
            writer.WriteEndElement();
            writer.WriteEndDocument();
            // The text is copied out before the writers are closed; the instance cannot write
            // again until Start runs.
            strXml = sw.ToString();
            sw.Close();
            writer.Close();
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        public string GetXml()
        {
            return strXml;
        }

        /// <summary>
        /// Opens a modeless window, so the call returns at once.
        /// </summary>
        public void ShowXML(string s)
        {
            RichTextBox richtext = new RichTextBox();
            Form form = new Form();
            richtext.Text = s;
            richtext.Parent = form;
            richtext.Dock = DockStyle.Fill;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Show();
        }

        public void ShowXML()
        {
            ShowXML(GetXml());
        }

        /// <summary>
        /// Writes UTF-16 little-endian through UnicodeEncoding, preceded by its byte-order mark.
        /// </summary>
        public void SaveToFile(string xmlDoc)
        {
            try
            {
                string filepath;
                
                SaveFileDialog ofd = new SaveFileDialog();
                ofd.Filter = "Office Excel File (*.xml) |*.xml";
                if (ofd.ShowDialog() == DialogResult.Cancel)
                    return;

                filepath = ofd.FileName;

                // FileMode.Create overwrites an existing file of the same name.
                System.IO.FileStream objF = new System.IO.FileStream(filepath, System.IO.FileMode.Create);
                var enc = new UnicodeEncoding();
                byte[] bom = enc.GetPreamble();
                objF.Write(bom, 0, bom.Length);
                    
                byte[] info = enc.GetBytes(xmlDoc);
                objF.Write(info, 0, info.Length);
                objF.Flush();
                objF.Close();

                // Opens the saved file with the program associated with its extension.
                System.Diagnostics.Process.Start(filepath);
            }
            catch (Exception ex)
            {
                // A failure in writing or opening is shown with the exception text first and is
                // not rethrown.
                System.Windows.Forms.MessageBox.Show(ex.Message + "保存导出XML文件失败！ ");
            }
        }

        public void SaveToFile()
        {
            SaveToFile(GetXml());
        }

        //XML字符串
        private string strXml = "";
        /// <summary>
        /// Read only by the string overload of WriteElementString; false unless a caller sets it.
        /// </summary>
        public bool AllowEmptyString = false;
    }
}
