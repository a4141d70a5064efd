/*
 * Builds one workbook from several through Excel automation. btnAdd_Click appends the chosen files
 * to the list in the order picked. btnMerge_Click asks for a target name and calls Merge. Merge
 * starts Excel, copies each source's Sheet1 row by row into the first sheet of a new workbook,
 * saves it, and quits Excel in a finally block even when a step throws.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 合并DISCUS文件：copies Sheet1 of the chosen workbooks, one after another (the header row only from the first),
    /// into one new workbook saved where the user says (opened from the DISCUS & invoice screen).
    /// </summary>
    public class Form_MergeFile : Form
    {
        private ListBox lstFiles;
        private Button btnAdd;
        private Button btnMerge;

        public Form_MergeFile()
        {
            this.Text = "合并DISCUS文件";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 500;
            this.Height = 360;
            lstFiles = new ListBox { Dock = DockStyle.Fill };
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            btnAdd = new Button { Text = "添加文件", Left = 300, Top = 6 };
            btnMerge = new Button { Text = "合并", Left = 385, Top = 6 };
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnMerge.Click += new EventHandler(btnMerge_Click);
            bottom.Controls.Add(btnAdd);
            bottom.Controls.Add(btnMerge);
            this.Controls.Add(lstFiles);
            this.Controls.Add(bottom);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Several files can be picked at once. They are appended to whatever is already
            // listed, and a file picked twice is merged twice.
            OpenFileDialog ofd = new OpenFileDialog { Multiselect = true, Filter = "Excel|*.xls;*.xlsx" };
            if (ofd.ShowDialog() == DialogResult.OK)
                lstFiles.Items.AddRange(ofd.FileNames);
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            // With no files listed the button does nothing, not even the save dialog.
            if (lstFiles.Items.Count == 0)
                return;
            SaveFileDialog sfd = new SaveFileDialog { Filter = "Excel|*.xls" };
            if (sfd.ShowDialog() != DialogResult.OK)
                return;
            Merge(sfd.FileName);
        }

        private void Merge(string strFileName)
        {
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                Microsoft.Office.Interop.Excel.Workbook target = xlApp.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel.Worksheet to = (Microsoft.Office.Interop.Excel.Worksheet)target.Worksheets[1];
                // The next target row. It keeps counting across files, so each source is appended
                // below the previous one.
                int line = 1;
                for (int f = 0; f < lstFiles.Items.Count; f++)
                {
                    Microsoft.Office.Interop.Excel.Workbook book = xlApp.Workbooks.Open(lstFiles.Items[f].ToString(), Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    Microsoft.Office.Interop.Excel.Worksheet from = book.Sheets["Sheet1"] as Microsoft.Office.Interop.Excel.Worksheet;
                    // The first file starts at row 1 to bring its header, and later files start at
                    // row 2. Each stops at the first row whose column A shows empty text. For
                    // example, a header plus 3 rows fills target rows 1 to 4, and the next file
                    // starts at row 5.
                    for (int r = (f == 0 ? 1 : 2); ((string)from.Cells[r, 1].Text).Trim() != string.Empty; r++)
                    {
                        // The column count comes from the source's own row 1, so cells to the
                        // right of its first empty header cell are not copied.
                        for (int c = 1; ((string)from.Cells[1, c].Text).Trim() != string.Empty; c++)
                        {
                            // Copies the displayed Text, so values arrive as their formatted text
                            // rather than as the underlying numbers or dates.
                            to.Cells[line, c] = from.Cells[r, c].Text;
                        }
                        line++;
                    }
                }
                // The target is written under the name the user chose, after every source has been
                // copied.
                target.SaveAs(strFileName);
                ApplicationManagement.ReportOk("合并完成！");
            }
            finally
            {
                xlApp.Quit();
            }
        }
    }
}
