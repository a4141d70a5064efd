/*
 * Loads spreadsheet rows from the inherited lines list into the grid-bound HSIQForm table, then
 * sends them as XML to the stored procedure neb.p_HSIQForm_ImportOutDecResult. ShowForm must run
 * first: it sets Category, which picks the sheet name and the column layout FillGrid reads.
 * VerifyXlsFile calls the procedure with isverify "1" and enables OK only when the grid has rows.
 * The overridden Import then sends the same XML with isverify "0" after the user confirms.
 */
using System;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.FormBase;
using System.Windows.Forms;

namespace Galaxy.Client.Ring_Fenlevio.Helper
{
    public partial class frmHSIQFormImportOutDecResult : frmBaseImport
    {
        public frmHSIQFormImportOutDecResult()
        {
            InitializeComponent();
        }
        public void ShowForm()
        {
        }
        public DialogResult ShowForm(string customerid, string category)
        {
            Category = category;
            // Category "1" selects sheet "集中申报"; any other value selects "先报后放".
            sheetName = Category == "1" ? "集中申报" : "先报后放";
            // FillGrid starts reading at lines[2], skipping the first two entries.
            rowIndex = 2;
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnFixed(ultGrid, "导入结果");
            // Kept disabled until a verification run succeeds and leaves rows in the grid.
            btnOK.Enabled = false;

            return ShowDialog();
        }

        protected override void FillGrid()
        {
            var dt = ds.Tables[0];
            // Clearing first stops repeated loads from piling rows onto earlier ones.
            dt.Rows.Clear();
            for (int i = rowIndex; i < lines.Count; i++)
            {
                try
                {
                    // Reading stops at the first row whose columns 1 and 2 join to an empty
                    // string; later rows are ignored.
                    if (lines[i][1] + lines[i][2] == "")
                    {
                        break;
                    }

                    var row = dt.NewRow();
                    // Category "1" reads columns 14, 5, 8, 5, 22, 23 and 6. Other categories read
                    // 3, 6, 7, 4 and 8, leaving hfid and 报关申请单号 unset.
                    if (Category == "1")
                    {
                        row["报关单号"] = lines[i][14];
                        row["比对结果"] = lines[i][5];
                        // 比对日期 is typed DateTime, so a blank cell becomes DBNull. A value that
                        // cannot be converted throws and is caught below.
                        if (lines[i][8].Trim() == "")
                        {
                            row["比对日期"] = DBNull.Value;
                        }
                        else
                        {
                            row["比对日期"] = lines[i][8];
                        }
                        row["报关申请单号"] = lines[i][5];
                        row["hfid"] = lines[i][22];
                        row["出库单号"] = lines[i][23];

                        row["备注"] = lines[i][6];//备注
                    }
                    else
                    {
                        row["报关单号"] = lines[i][3];
                        row["比对结果"] = lines[i][6];
                        if (lines[i][7].Trim() == "")
                        {
                            row["比对日期"] = DBNull.Value;
                        }
                        else
                        {
                            row["比对日期"] = lines[i][7];
                        }
                        row["出库单号"] = lines[i][4];
                        row["备注"] = lines[i][8];//备注
                    }
                    dt.Rows.Add(row);
                }
                catch (Exception e)
                {
                    // i is the index into lines, not a position in the grid.
                    throw new Exception(string.Format("导入错误 [{0}]: \r\n\r\n{1}", i, e.Message));
                }
            }
        }
        protected override void Import()
        {
            if (!App.ShowQuestion(App.EN("保存到数据库? ", "Save to Server?"))) return;
            try
            {
                Import(false);
                App.ShowInfo(App.EN("导入完成 !", "Finish Success!"));
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }
        private void Import(bool isVerify)
        {
            try
            {
                VerifyData();

                // With an empty grid nothing is sent, and the caller still reports success.
                if (ultGrid.Rows.Count == 0) return;
                Cursor = Cursors.WaitCursor;

                var xmldata = new xmlHelper();
                xmldata.Start();
                // The flag comes first, followed by one item element per grid row, in grid order.
                xmldata.WriteElementString("isverify", isVerify ? "1" : "0");
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    var row = ultGrid.Rows[i];
                    xmldata.ElementStart("item");
                    xmldata.WriteElementString("类别", Category);
                    xmldata.WriteElementString("报关单号", row.Cells["报关单号"]);
                    xmldata.WriteElementString("关务建议书ID", row.Cells["hfid"]);
                    xmldata.WriteElementString("比对日期", row.Cells["比对日期"]);
                    xmldata.WriteElementString("比对结果", row.Cells["比对结果"]);
                    xmldata.WriteElementString("出库单号", row.Cells["出库单号"]);
                    xmldata.WriteElementString("备注", row.Cells["备注"]);
                    xmldata.ElementFinish();
                }
                xmldata.Finish();

                var xmlStr = xmldata.GetXml();

                var sql = "neb.p_HSIQForm_ImportOutDecResult";
                // Whatever the procedure returns is filled into the same table the grid shows.
                Galaxy.Client.NebulaCommon.DBNebula.DB.ProcFillDataTableWithUserID(ds, "HSIQForm", sql, new string[] { "@xmldata" }, new[] { xmlStr });
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on both success and failure, so the wait cursor never sticks.
                Cursor = Cursors.Default;
            }

        }


        private void VerifyData()
        {

        }
        private void checkEmpty(object obj, string msg, string enMsg)
        {
            // Throws the message localized by App.EN when obj's text is empty or whitespace.
            if (string.IsNullOrWhiteSpace(obj.ToString()))
                throw new Exception(App.EN(msg, enMsg));
        }

        protected override void VerifyXlsFile()
        {
            try
            {
                VerifyData();
                // Verification goes through the same procedure, with isverify set to "1".
                Import(true);
                // Import rethrows its errors, so this line runs only when the verification call
                // succeeded; an empty grid leaves OK disabled.
                btnOK.Enabled = ultGrid.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }

        protected override void ShowImportTemplate()
        {

        }

        private void btnVerifyStopWhenError_Click(object sender, EventArgs e)
        {

        }


    }
}
