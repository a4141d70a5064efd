/*
 * Builds an XML document as a string, then saves it or shows it. All writes go through one
 * XmlTextWriter over a StringWriter; the constructor creates it, and the writer property recreates
 * it only while the field is null. A caller runs start, then pairs of WriteStartElement and
 * WriteEndElement around WriteElementString calls, then finish, then GetXML. GetXML caches the
 * text, and the parameterless SaveToFile and ShowXML use that cached text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.IO;
namespace Galaxy.Client.Aries.Common
{
    class myxml
    {
        private System.Xml.XmlTextWriter _writer = null;
        private System.IO.StringWriter _sw;
        private string xml = "";
        public myxml()
        {
            if (_writer == null) 
            {
                  _sw = new System.IO.StringWriter ();
                  _writer = new System.Xml.XmlTextWriter(_sw);
            }

        }

        public System.Xml.XmlTextWriter writer
        {
            get
            {
                if (_writer == null)
                {
                    _sw = new System.IO.StringWriter();
                    _writer = new System.Xml.XmlTextWriter(_sw);
                }
                return _writer;
            }
        }
        public string GetXML()
        {
            if (_writer == null) return "";
            _writer.Flush ();
            string  s  = _sw.ToString();
            // Line breaks inside values become character references, so a parser reading the file
            // keeps them instead of normalizing CR LF to LF.
            s =s.Replace ("\r\n","&#x000D;&#x000A;");
            // The writer is closed but the field stays set, so calling GetXML marks the end of
            // writing for this instance.
            _writer.Close();
            xml = s;
            return  s ;
        }
        public void start()
        {
            writer.WriteStartDocument();
            writer.WriteStartElement("root");
        }
        public void WriteStartElement(String subRoot)
        {
            writer.WriteStartElement(subRoot);
        }
        /// <summary>
        /// Null is written as an empty element rather than skipped.
        /// </summary>
        public void WriteElementString(String name, object obj)
        {
            if (obj == null)
            {
                writer.WriteElementString(name, "");
            }
            else
            {
                String value = obj.ToString();
                writer.WriteElementString(name, value);
            }
        }
        /// <summary>
        /// Booleans are written as 1 or 0, not as true or false.
        /// </summary>
        public void WriteElementString(String name, bool obj)
        {
            if (obj)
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
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }
        public void SaveToFile(String xmlDoc)
        {
            try
            {

                String s;
                System.Windows.Forms.SaveFileDialog fd = new System.Windows.Forms.SaveFileDialog();
                fd.Filter = "Office Excel File (*.xml) |*.xml";
                if (fd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel ) return;
                s=fd.FileName;
                System.IO.FileStream fs = new System.IO.FileStream(s, System.IO.FileMode.Create);
                
                // The two-byte UTF-16 little-endian mark comes first so readers can decode the
                // following Encoding.Unicode bytes, which match the utf-16 encoding the
                // StringWriter puts in the declaration.
                fs.Write(Encoding.Unicode.GetPreamble(), 0, 2);
                byte[] by = Encoding.Unicode.GetBytes(xmlDoc);

                fs.Write(by, 0, by.Length);
                fs.Flush();
                fs.Close();
                // Opens the saved file with the program the shell associates with .xml.
                System.Diagnostics.Process.Start(s);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show (ex.Message +"保存导出XML文件失败！ ");
            }
        }
        public void SaveToFile()
        {
            SaveToFile(xml);


        }
        public void ShowXML(string s)
        {
            Form f = new Form();
            RichTextBox t = new RichTextBox();
            t.Text = s;
            t.Parent = f;
            t.Dock = DockStyle.Fill;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Show();

        }
        public void ShowXML()
        {
            ShowXML(xml);


        }
    }
}
