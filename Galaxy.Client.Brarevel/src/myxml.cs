/*
 * Builds an XML text in memory with one XmlTextWriter over a StringWriter, then lets the user save
 * it to a file or view it in a window. Calls go in order: start opens the document and a "root"
 * element, WriteStartElement/WriteElementString/WriteEndElement add the content, finish closes
 * root and the document, and GetXML flushes the writer and stores the text. The parameterless
 * SaveToFile and ShowXML use that stored text, so they work on an empty string until GetXML has
 * run.
 */
using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.IO;

namespace Galaxy.Client.Brarevel
{
    class myxml
    {
        private System.Xml.XmlTextWriter _writer  ;
        System.IO.StringWriter sw;
        string xml = "";
        public  myxml()
        {
            // A new instance has no writer yet, so this branch always runs and creates the writer
            // together with the buffer it writes into.
            if (_writer == null)
            {
               sw = new System.IO.StringWriter();
                _writer = new System.Xml.XmlTextWriter(sw);
            }
        }

        public System.Xml.XmlTextWriter writer
        {
            get
            {
                if (_writer == null)
                {
                    sw = new System.IO.StringWriter();
                    _writer = new System.Xml.XmlTextWriter(sw);
                }
                return _writer;
            }
        }

        public string GetXML()
        {
            if (_writer == null)
            {
                return "";
            }
            _writer.Flush();
            string s = sw.ToString();
            // Line breaks become character references, so a value such as "a\r\nb" turns into
            // "a&#x000D;&#x000A;b" and keeps its carriage return when the text is parsed again.
            s = s.Replace("\r\n", "&#x000D;&#x000A;");
            _writer.Close();
            xml = s;
            return s;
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
            // A null value writes no element at all, so the element is missing rather than empty.
            if(obj == null)
                return ;
            string vl =obj.ToString();
            writer.WriteElementString(name ,vl );
        }
        public void WriteElementString(string name, bool obj)
        {
            // Booleans are written as "1" or "0", not as "True" or "False".
            if (obj == true)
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
            // This closes the innermost open element, which is root only if every
            // WriteStartElement had a matching WriteEndElement.
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }
        public void SaveToFile(string xmlDoc)
        {
            try
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "Office Excel File (*.xml) |*.xml";
                if (save.ShowDialog() == DialogResult.Cancel)
                    return;
                string outFilePath = save.FileName;
            
                FileStream fs = new FileStream(outFilePath, FileMode.Create);
                // Writes the two-byte UTF-16 byte order mark, then the text in the same encoding,
                // which matches the utf-16 declaration a StringWriter-based writer puts in the
                // header.
                fs.Write(Encoding.Unicode.GetPreamble(), 0, 2);
                byte[] data =Encoding.Unicode.GetBytes(xmlDoc);
                fs.Write(data, 0, data.Length);
                fs.Flush();
                fs.Close();
                // Opens the saved file with whatever program the shell associates with its
                // extension.
                System.Diagnostics.Process.Start(outFilePath);
            }
            catch (Exception e)
            {
                // A failure in the dialog, the write or the launch is only shown to the user and
                // is not rethrown.
                MessageBox.Show(e.Message + "保存导出XML文件失败！ ");
            }
        }
        public void SaveToFile()
        {
            SaveToFile(xml);
        }

        public void ShowXML(string s)
        {
            Form newForm = new Form();
            RichTextBox rtb = new RichTextBox();
            rtb.Text = s;
            rtb.Parent = newForm;
            rtb.Dock = DockStyle.Fill;
            newForm.StartPosition = FormStartPosition.CenterScreen;
            newForm.Show();
          
        }
        public void ShowXML()
        {
            ShowXML(xml);
        }
    }
}
