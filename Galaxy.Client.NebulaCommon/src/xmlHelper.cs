/*
 * Builds an XML string in memory under a root element, taking values from plain types, WinForms
 * controls, and Infragistics editors or grid cells. Call Start first, then any mix of
 * WriteElementString calls and ElementStart/ElementFinish pairs, then Finish, which closes the
 * document and stores the text that GetXml returns; before Finish, GetXml gives an empty string.
 * AllowEmptyString decides whether missing values still produce an empty element or are skipped,
 * though only the string, object and grid overloads consult it. ShowXML and SaveToFile display or
 * export the finished text.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Galaxy.Client.NebulaCommon
{
    /// <summary>
    /// 往xml中添加节点,添加节点名若重复,则用属性来区分,如<printertype1 id="1" /><printertype2 id="2" />
    /// </summary>
    public class xmlHelper
    {
        /// <summary>
        /// Backing store for writer; Finish reads its text before closing both.
        /// </summary>
        private StringWriter sw;
        private XmlTextWriter writer;
        private string strXml = "";


        /// <summary>
        /// When false (the default), the string, object and grid overloads write no element for a
        /// missing value.
        /// </summary>
        public bool AllowEmptyString = false;

        /// <summary>
        /// 开始添加元素
        /// </summary>
        public void Start()
        {
            sw = new StringWriter();
            writer = new XmlTextWriter(sw);
            // Every write method uses writer, so Start must run before any of them.
            writer.WriteStartDocument();
            writer.WriteStartElement("root");

        }

        public void ElementStart(string SubRoot)
        {
            writer.WriteStartElement(SubRoot);
        }
        /// <summary>
        /// 往xml中添加字符串型的节点,如<hashtable key="peoplenumber">123</hashtable>
        /// </summary>
        /// <param name="strNodeName">节点名</param>
        /// <param name="value">节点值</param>
        public void WriteElementString(string strNodeName, string value)
        {
            if (AllowEmptyString)
            {
                if (string.IsNullOrEmpty(value))
                    writer.WriteElementString(strNodeName, "");
                else
                    writer.WriteElementString(strNodeName, value);

            }
            else
            {
                // Whitespace-only values count as empty here, and kept values are written trimmed.
                if (string.IsNullOrWhiteSpace(value) || value.Trim()=="")
                    return;
                writer.WriteElementString(strNodeName, value.Trim());
            }
        }

        public void WriteElementString(string strNodeName, bool value)
        {
            // Booleans are always written as "1" or "0".
            if (value)
                writer.WriteElementString(strNodeName, "1");
            else
                writer.WriteElementString(strNodeName, "0");
        }
             


        /// <summary>
        /// Values are trimmed; with isNumeric, commas are removed as well, so "1,234.50" becomes
        /// "1234.50".
        /// </summary>
        public void WriteElementString(string strNodeName, object obj, bool isNumeric = false)
        {
            if (obj == null || obj == DBNull.Value)
            {
                if (AllowEmptyString)
                    writer.WriteElementString(strNodeName, "");
            }
            else
            {
                string s = obj.ToString().Trim();

                if (isNumeric)
                {
                    s = s.Replace(",", "");
                }

                writer.WriteElementString(strNodeName, s);
            }
        }

        public void WriteElementString(string strNodeName, DateTimePicker dtpicker)
        {
            writer.WriteElementString(strNodeName, dtpicker.Value.ToString());
        }

        public void WriteElementString(string strNodeName, TextBox textbox)
        {
            writer.WriteElementString(strNodeName, textbox.Text);
        }


        public void WriteElementString(string strNodeName,Infragistics.Win.UltraWinEditors.UltraTextEditor ute)
        {
            writer.WriteElementString(strNodeName, ute.Text);
        }

        public void WriteElementString(string strNodeName, Infragistics.Win.UltraWinEditors.UltraComboEditor ultCombo)
        {
            writer.WriteElementString(strNodeName, ultCombo.Text);
        }

        public void WriteElementString(string strNodeName, Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultDT)
        {
            // An empty date editor writes no element, whatever AllowEmptyString is set to.
            if (ultDT.Value != null && ultDT.Value != DBNull.Value)
                writer.WriteElementString(strNodeName, ultDT.Value.ToString());
        }


        public void WriteElementString(string strNodeName, Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ultCurrency)
        {
            writer.WriteElementString(strNodeName, ultCurrency.Value.ToString());
        }

        public void WriteElementString(string strNodeName, Infragistics.Win.UltraWinEditors.UltraNumericEditor ultNumeric)
        {
            // An empty numeric editor writes no element, whatever AllowEmptyString is set to.
            if (ultNumeric.Value != null && ultNumeric.Value != DBNull.Value)
                writer.WriteElementString(strNodeName, ultNumeric.Value.ToString());
        }

        public void WriteElementString(string strNodeName, Infragistics.Win.UltraWinGrid.UltraGridCell ultCell)
        {
            if (ultCell.Value == null || ultCell.Value == DBNull.Value)
            {
                if (AllowEmptyString)
                    writer.WriteElementString(strNodeName, "");
            }
            else
                writer.WriteElementString(strNodeName, ultCell.Value.ToString());
        }

        public void WriteElementString(string strNodeName, Infragistics.Win.UltraWinGrid.UltraGridRow ultRow, string ColumnName)
        {
            // A null or empty column name writes nothing, even with AllowEmptyString on.
            if (string.IsNullOrEmpty(ColumnName))
                return;
            Infragistics.Win.UltraWinGrid.UltraGridCell ultCell = ultRow.Cells[ColumnName];
            if (ultCell.Value == null || ultCell.Value == DBNull.Value)
            {
                if (AllowEmptyString)
                    writer.WriteElementString(strNodeName, "");
            }
            else
            {
                writer.WriteElementString(strNodeName, ultCell.Value.ToString());
            }
        }

        /// <summary>
        /// 一个元素结束
        /// </summary>
        public void ElementFinish()
        {
            writer.WriteEndElement();
        }

        /// <summary>
        /// 完成对xml的添加操作,关闭掉相关资源
        /// </summary>
        public void Finish()
        {
            // Closes the innermost open element, normally root; WriteEndDocument then closes
            // anything still open.
            writer.WriteEndElement();
            writer.WriteEndDocument();
            // The text is captured before the writers are closed, and GetXml returns this stored
            // copy.
            strXml = sw.ToString();
            sw.Close();
            writer.Close();
        }
        /// <summary>
        /// 获取生成好的xml
        /// </summary>
        /// <returns></returns>
        public string GetXml()
        {
            return this.strXml;
        }

        /// <summary>
        /// 查看xml
        /// </summary>
        /// <param name="s"></param>
        public void ShowXML(string s)
        {
            Form f1 = new Form();
            RichTextBox rtb1 = new RichTextBox();
            rtb1.Text = s;
            rtb1.Parent = f1;
            rtb1.Dock = DockStyle.Fill;
            f1.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // The form is shown modeless, so the method returns at once.
            f1.Show();
        }

        /// <summary>
        /// 查看xml
        /// </summary>
        public void ShowXML()
        {
            ShowXML(GetXml());
        }

        /// <summary>
        /// 导出xml文件
        /// </summary>
        public void SaveToFile(string xmlDoc)
        {
            try
            {
                SaveFileDialog w1 = new SaveFileDialog();
                w1.Filter = "Office Excel File (*.xml) |*.xml";
                // Cancelling leaves no file written.
                if (w1.ShowDialog() == DialogResult.Cancel)
                    return;

                string strFileName = w1.FileName;
                FileStream myFileStream = new FileStream(strFileName, FileMode.Create);

                // UTF-16 as the declaration says, after its byte-order mark.
                System.Text.UnicodeEncoding utf = new System.Text.UnicodeEncoding();
                myFileStream.Write(utf.GetPreamble(), 0, 2);
                byte[] utfByte = utf.GetBytes(xmlDoc);

                myFileStream.Write(utfByte, 0, utfByte.Length);
                myFileStream.Flush();
                myFileStream.Close();

                // Opens the saved file in the program the shell associates with .xml.
                System.Diagnostics.Process.Start(strFileName);
            }
            catch (System.Exception localException1)
            {
                // Any failure, including when opening the file afterwards, is shown in a message
                // box and not rethrown.
                MessageBox.Show(localException1.Message + "保存导出XML文件失败！ ");
            }
        }


        public void SaveToFile()
        {
            SaveToFile(GetXml());
        }

    }
}
