/*
 * Loads rows of material numbers and certificates from an Excel file into the grid, then sends the
 * ticked rows as XML to the procedure cnt.p_Forms_ImportMaterialNo. FillGrid turns the parsed
 * lines into grid rows, VerifyXlsFile runs the procedure with isverify set to 1 and enables OK
 * only if the grid still has rows, and Import repeats the call with isverify set to 0 to save. A
 * second, already imported file can be read into linesOld to untick grid rows that were imported
 * before. ShowForm(string) sets the row and column settings used when reading files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Crab.util;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NebulaCommon.Consult
{
    public partial class frmFormsImportMaterialNo : FormBase.frmBaseImport
    {
        /// <summary>
        /// Rows of the history file, one list of cell strings per row; cell 1 and cell 6 are
        /// compared with the grid's material and certificate numbers.
        /// </summary>
        public List<List<string>> linesOld;

        public frmFormsImportMaterialNo()
            : base()
        {
            InitializeComponent();
            AddButton(App.EN("读取导入的历史文件", "Read Old Imported Excel file"), () => LoadExcelFileOld());
        }


        /// <summary>
        /// This overload does nothing and does not show the form.
        /// </summary>
        public void ShowForm()
        {
        }

        public new DialogResult ShowForm(string category)
        {
            this.Category = category;
            this.sheetName = "";
            // Data rows are read from index 2 of the parsed lines onward, and the loops below read
            // cells 1 to 6 of each line.
            this.rowIndex = 2;
            this.columnIndex = 6;

            ultGridHelper.EXSetColumnFixed(ultGrid, "导入结果");
            // Text shows the customer name, while Tag holds the ID that Import sends as
            // customerid.
            tb_fm_CustomerID.Text = User.CustomerName;
            tb_fm_CustomerID.Tag = User.CustomerID;

            // OK stays disabled until VerifyXlsFile succeeds with rows in the grid.
            btnOK.Enabled = false;
            return base.ShowDialog();
        }

        protected void LoadExcelFileOld()
        {
            try
            {
                //检查
                ultTextEditorHelper.EXCheckEmpty(infoXlsFile, App.EN("请先选择xls文件", "Please select excel file"));

                // The file path is kept in the editor's Tag, not its Text.
                string file = infoXlsFile.Tag.ToString();

                //从execel读取数据
                this.Cursor = Cursors.WaitCursor;

                if (this.sheetName == "")
                {
                    linesOld = ToolsManagement.GetXlsFileTOList(file, this.columnIndex);
                }
                else
                {
                    linesOld = ToolsManagement.GetXlsFileTOList(file, this.columnIndex, this.sheetName);
                }


                //回收内存
                GC.Collect();

                // Works only on rows already in the grid, so a file must have been loaded first;
                // it changes only each row's 选择 flag.
                CheckIsNeedToImport();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void CheckIsNeedToImport()
        {
            DataTable table = ds.Tables[0];
            int rowCount = table.Rows.Count;
            DataRow dr;


            int linesCountOld = linesOld.Count;
            bool isNeed=true;

            // The history data ends at the first row whose cells 1 and 2 are both empty; if rows 2
            // to 4 hold data and row 5 is blank, linesCountOld becomes 5 and only rows 2 to 4 are
            // compared.
            for (int i = rowIndex; i < linesOld.Count; i++)
            {
                if (linesOld[i][1] + linesOld[i][2] == "")
                {
                    linesCountOld = i;
                    break;
                }
            }

            for (int r = 0; r < rowCount; r++)
            {
                dr = table.Rows[r];
                isNeed = true;

                for (int i = rowIndex; i < linesCountOld; i++)
                {
                    try
                    {
                        // A grid row is unticked when any history row matches both its material
                        // number and its certificate number, and ticked otherwise, so this resets
                        // any manual ticks.
                        if ((dr["物料号"].ToString() == linesOld[i][1]) && (dr["证书编号"].ToString() == linesOld[i][6]))
                        {
                            isNeed = false;
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reports the history row index, for example when a row has fewer than
                        // seven cells.
                        throw new Exception($"导入错误 [{i}]: \r\n\r\n{ex.Message}");
                    }
                }
               
                dr["选择"] = isNeed;
            }
        }

        protected override void FillGrid()
        {
            DataTable table = ds.Tables[0];
            // Each fill replaces the previous contents of the grid.
            table.Rows.Clear();

            for (int i = rowIndex; i < lines.Count; i++)
            {
                try
                {
                    // The first blank row ends reading, and later rows are ignored.
                    if (lines[i][1] + lines[i][2] == "")
                        break;

                    DataRow dr = table.NewRow();

                    dr["物料号"] = lines[i][1];
                    dr["备注"] = lines[i][3];
                    // The certificate number comes from cell 6, the name from cell 4 and the
                    // remark from cell 3.
                    dr["证书编号"] =lines[i][6];
                    dr["证书名称"] =lines[i][4];

                    // Every loaded row starts ticked for import.
                    dr["选择"] = true;

                    table.Rows.Add(dr);
                }
                catch (Exception ex)
                {
                    throw new Exception($"导入错误 [{i}]: \r\n\r\n{ex.Message}");
                }
            }
        }

        protected override void Import()
        {
            // Answering no returns without any call to the server.
            if (!App.ShowQuestion(App.EN("保存到数据库? ", "Save to Server?")))
                return;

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
                // An empty grid returns before any call, and checking then leaves OK disabled in
                // VerifyXlsFile.
                if (this.ultGrid.Rows.Count == 0)
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                xmlHelper xh = new xmlHelper();
                xh.Start();

                xh.WriteElementString("customerid", tb_fm_CustomerID.Tag);
                // The same XML shape serves both runs; only this flag tells the procedure whether
                // to check or to save.
                xh.WriteElementString("isverify", isVerify ? "1" : "0");

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Only ticked rows become item elements.
                    if (!((bool)dr["选择"]))
                        continue;


                    xh.ElementStart("item");
                    xh.WriteElementString("物料号", dr["物料号"]);
                    xh.WriteElementString("备注", dr["备注"]);
                    xh.WriteElementString("证书编号", dr["证书编号"]);
                    xh.WriteElementString("证书名称", dr["证书名称"]);
                    
                    xh.ElementFinish();

                }
                xh.Finish();

                string xml = xh.GetXml();
                var procName = "cnt.p_Forms_ImportMaterialNo";


                // The DataSet and the Forms table name are passed with the XML, so the procedure's
                // result is aimed at the grid's own table.
                DBNebula.DB.ProcFillDataTableWithUserID(ds, "Forms", procName, new string[] { "@xmldata" }, new string[] { xml });

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            return;
        }

        private void VerifyData()
        {
            ultTextEditorHelper.EXCheckEmpty(tb_fm_CustomerID, "请设置客户", "Please select customer");
        }

        protected override void VerifyXlsFile()
        {
            try
            {
                VerifyData();
                Import(true);
                // Runs only if the customer check and the verify call both succeed; otherwise OK
                // keeps its previous state.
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
