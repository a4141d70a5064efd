using System;
using System.IO;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using GEx = Microsoft.Office.Interop.Excel;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Excel转PDF, opened from DISCUS&amp;发票: the Excel files added to the list are opened in Excel and each of their sheets
    /// is exported as a PDF into the folder chosen, named as the documents export does (AK's Excel2PDF): the file's name
    /// without its extension followed by the sheet's name.
    /// </summary>
    public class Form_ExcelSheet2PDF : Form
    {
        private ListBox lstFiles;
        private Button btnAdd;
        private Button btnConvert;

        public Form_ExcelSheet2PDF()
        {
            this.Text = "Excel转PDF";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 600;
            this.Height = 400;
            lstFiles = new ListBox { Dock = DockStyle.Fill };
            btnAdd = new Button { Text = "添加文件", Dock = DockStyle.Bottom };
            btnConvert = new Button { Text = "转换", Dock = DockStyle.Bottom };
            btnAdd.Click += delegate
            {
                OpenFileDialog open = new OpenFileDialog { Filter = "Excel|*.xls;*.xlsx", Multiselect = true };
                if (open.ShowDialog() == DialogResult.OK)
                    lstFiles.Items.AddRange(open.FileNames);
            };
            btnConvert.Click += delegate
            {
                FolderBrowserDialog folder = new FolderBrowserDialog();
                if (lstFiles.Items.Count > 0 && folder.ShowDialog() == DialogResult.OK)
                    Convert(folder.SelectedPath);
            };
            this.Controls.Add(lstFiles);
            this.Controls.Add(btnAdd);
            this.Controls.Add(btnConvert);
        }

        /// <summary>Exports every sheet of every listed file into the folder.</summary>
        private void Convert(string strPath)
        {
            GEx.Application excel = new GEx.Application();
            object oMissing = System.Reflection.Missing.Value;
            try
            {
                foreach (string strFile in lstFiles.Items)
                {
                    GEx.Workbook book = excel.Workbooks.Open(strFile, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                    foreach (GEx.Worksheet sheet in book.Worksheets)
                    {
                        sheet.ExportAsFixedFormat(GEx.XlFixedFormatType.xlTypePDF, Path.Combine(strPath, Path.GetFileNameWithoutExtension(strFile) + sheet.Name + ".pdf"));
                    }
                    book.Close(false, oMissing, oMissing);
                }
                ApplicationManagement.ReportOk("转换完成!");
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
            finally
            {
                excel.Quit();
            }
        }
    }
}
