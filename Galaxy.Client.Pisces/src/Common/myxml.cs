/*
 * Builds an XML string in memory by wrapping an XmlTextWriter around a StringWriter. The expected
 * order is start, then any element writes, then finish, then GetXML. GetXML flushes the writer,
 * escapes line breaks, closes the writer and keeps the text in a field. The overloads of
 * SaveToFile and ShowXML that take no argument use that kept text, so they see an empty string
 * until GetXML has run.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Diagnostics;

namespace Galaxy.Client.Pisces.Common
{
    internal class myxml
    {
        private XmlTextWriter _writer;
        private StringWriter _sw;
        private string xml = "";
        public myxml()
        {
            if (_writer == null)
            {
                _sw = new StringWriter();
                _writer = new XmlTextWriter(_sw);
            }
        }
        /// <summary>
        /// The writer is created on first access if none exists yet, so every write method goes
        /// through this property rather than the field.
        /// </summary>
        public XmlTextWriter writer
        {
            get 
            {
                if (_writer == null)
                {
                    _sw = new StringWriter();
                    _writer = new XmlTextWriter(_sw);
                }
                return _writer; 
            }
        }
        public string GetXML()
        {
            if (_writer == null) return "";
            _writer.Flush();
            string temp = _sw.ToString();
            // Every CRLF in the text, including any the writer put between nodes, becomes a
            // character reference, so line breaks survive as data. For example, "a\r\nb" becomes
            // "a&#x000D;&#x000A;b".
            temp = temp.Replace("\r\n", "&#x000D;&#x000A;");
            _writer.Close();
            xml = temp;
            return temp;
        }
        public void start()
        {
            writer.WriteStartDocument();
            writer.WriteStartElement("root");
        }
        public void WriteStartElement(string subRoot)
        {
            writer.WriteStartElement(subRoot);
        }
        public void WriteElementString(string name, object obj)
        {
            // A null value writes no element at all, so the tag is left out rather than written
            // empty.
            if (obj == null) return;
            string value = obj.ToString();
            writer.WriteElementString(name, value);
        }
        /// <summary>
        /// This overload is picked only when the argument's static type is bool. A bool passed as
        /// object goes to the overload above and is written as "True" or "False".
        /// </summary>
        public void WriteElementString(string name, Boolean obj)
        {
            if ( obj )
                writer.WriteElementString(name, "1");
            else
                writer.WriteElementString(name, "0");
        }
        public void WriteEndElement()
        {
            writer.WriteEndElement();
        }
        public void finish()
        {
            // This closes the root element from start only if every WriteStartElement call was
            // matched by a WriteEndElement call.
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }
        public void SaveToFile(string xmlDoc)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Office Excel File (*.xml) |*.xml";
                // If the dialog is cancelled, the method returns and nothing is written.
                if (sfd.ShowDialog() == DialogResult.Cancel) return;
                string path = sfd.FileName;
                // FileMode.Create replaces any existing file at the chosen path.
                FileStream fs = new FileStream(path, FileMode.Create); //创建写入文件
                UnicodeEncoding temp = new UnicodeEncoding();
                // The bytes are UTF-16 little-endian, preceded by a byte order mark.
                Byte[] bom = temp.GetPreamble();
                fs.Write(bom, 0, bom.Length);
                Byte[] data = temp.GetBytes(xmlDoc);
                fs.Write(data, 0, data.Length);
                fs.Flush();
                fs.Close();
                // The saved file is opened with whatever program the system associates with its
                // extension.
                Process.Start(path);
            }
            catch (Exception ex)
            {
                // A failure while saving or opening the file is only shown to the user and is not
                // passed back to the caller.
                System.Windows.Forms.MessageBox.Show(ex.Message + "保存导出XML文件失败！ ");
            }
        }
        public void SaveToFile()
        {
            SaveToFile(xml);
            
        }
        public void ShowXML(string s)
        {
            System.Windows.Forms.Form form = new System.Windows.Forms.Form();
            System.Windows.Forms.RichTextBox rff = new System.Windows.Forms.RichTextBox();
            rff.Text = s;
            rff.Parent = form;
            rff.Dock = System.Windows.Forms.DockStyle.Fill;
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // Show does not block, so the window stays open while the caller goes on.
            form.Show();
        }
        public void ShowXML()
        {
            ShowXML(xml);
        }
    }
}
