/*
 * Reads an Excel sheet into a grid table that adds a running number and an empty result column.
 * All rows go to one import procedure, first as a check and then as a real import, and the
 * procedure's answer is shown in the same table. The OK button, which starts the real import, is
 * disabled on opening and enabled only after a check completes without error. An optional
 * permission is tested before each call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Pisces.Common
{
    /// <summary>
    /// Base of the Excel imports written for this part, in the way of Esc.frmContactImport: the sheet's columns
    /// (lines[i][1..n]) fill the grid columns in the given order from the row after the sheet's header on (stopping at
    /// the first row whose first column is empty); Verify sends the rows with isverify=1 and Save with isverify=0 as
    /// &lt;isverify/&gt;&lt;item&gt;...&lt;/item&gt; XML (@xmldata) to the import procedure, whose result rows refill the grid.
    /// </summary>
    public class frmSheetImport : frmBaseImport
    {
        private readonly string[] _columns;
        private readonly string _procName;
        private readonly string _permission;
        private readonly DataSet ds = new DataSet();

        public frmSheetImport(string strTitle, string strSheetName, string strProcName, string strPermission, params string[] columns)
        {
            this.Text = strTitle;
            sheetName = strSheetName;
            // rowIndex 2 is the first sheet line FillGrid reads as data, and that row is numbered
            // 1.
            rowIndex = 2;
            columnIndex = columns.Length;
            _columns = columns;
            _procName = strProcName;
            _permission = strPermission;

            DataTable table = ds.Tables.Add("Import");
            // 自动编号 numbers the rows in sheet order and is sent with each item. 导入结果 starts empty
            // and is never sent.
            table.Columns.Add("自动编号", typeof(int));
            table.Columns.Add("导入结果");
            foreach (string column in columns) table.Columns.Add(column);
            ultGrid.DataSource = ds;
            ultGrid.DataMember = "Import";
        }

        public DialogResult ShowForm(string category)
        {
            Category = category;
            // The real import stays disabled until a check has run successfully.
            btnOK.Enabled = false;
            return ShowDialog();
        }

        protected override void FillGrid()
        {
            DataTable table = ds.Tables["Import"];
            // Each fill replaces the previous rows, including any results from an earlier check.
            table.Rows.Clear();
            for (int i = rowIndex; i < lines.Count; i++)
            {
                // Reading ends at the first line that is too short or has an empty first column,
                // even if more data follows.
                if (lines[i].Length < 2 || lines[i][1] == "") break;
                DataRow dataRow = table.NewRow();
                dataRow["自动编号"] = (i - rowIndex) + 1;
                dataRow["导入结果"] = "";
                for (int c = 0; c < _columns.Length; c++)
                {
                    // Sheet column c + 1 feeds grid column c, and a line shorter than the column
                    // list fills the rest with empty strings. For a line of length 3 and four
                    // columns, the last two columns get "".
                    dataRow[_columns[c]] = c + 1 < lines[i].Length ? lines[i][c + 1] : "";
                }
                table.Rows.Add(dataRow);
            }
        }

        protected override void Import()
        {
            if (!Galaxy.Client.Smart.Base.ShowQuestion("保存到数据库? ")) return;
            Import(false);
        }

        protected override void VerifyXlsFile()
        {
            Import(true);
        }

        private void Import(bool isVerify)
        {
            try
            {
                // A missing permission throws, and the catch below shows it before anything is
                // sent.
                if (_permission != "") Galaxy.Client.Smart.App.HasPermissionWithException(_permission);
                DataTable table = ds.Tables["Import"];
                // An empty grid sends nothing and shows no message.
                if (table.Rows.Count == 0) return;
                this.Cursor = Cursors.WaitCursor;

                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.WriteElementString("isverify", isVerify ? "1" : "0");
                foreach (DataRow row in table.Rows)
                {
                    xml.ElementStart("item");
                    xml.WriteElementString("自动编号", row["自动编号"], false);
                    foreach (string column in _columns) xml.WriteElementString(column, row[column], false);
                    xml.ElementFinish();
                }
                xml.Finish();

                DBPisces.DB.ProcFillDataTableWithUserIDCompanyID(ds, "Import", _procName, new[] { "@xmldata" }, new[] { xml.GetXml() });
                // Only a completed check enables OK; an exception above leaves the button as it
                // was.
                if (isVerify) btnOK.Enabled = true;
                Galaxy.Client.Smart.Base.ShowInfo(isVerify ? "校验完成" : "导入完成 !");
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex);
            }
            finally
            {
                // Restores the cursor on every path, including the early return for an empty grid.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
