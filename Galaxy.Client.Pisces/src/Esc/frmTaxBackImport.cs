/*
 * Loads rows from an Excel sheet into the grid, has the server check them, and then saves them.
 * FillGrid turns the sheet lines held by the base import form into rows of the v_TaxBack table the
 * grid is bound to. VerifyXlsFile and Import both call the private Import(bool), which writes
 * every grid row into XML and sends it to esc.p_TaxBack_Import, with isverify set to 1 for a check
 * and 0 for a save. The importFailed field carries the outcome of that call back to its callers.
 * ShowForm(string) sets the sheet name, start row and column count before the dialog opens.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using System.Data;
using static Galaxy.Client.Smart.DBPisces;

namespace Galaxy.Client.Pisces.Esc
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmTaxBackImport : frmBaseImport
    {

        #region Constructors

        public frmTaxBackImport()
        {
            InitializeComponent();
        }
        #endregion

        #region ShowForm

        public void ShowForm()
        {
        }

        /// <summary>
        /// 显示导入界面
        /// </summary>
        /// <returns>返回对话框结果</returns>
        public DialogResult ShowForm(string category)
        {
            this.Category = category;
            this.sheetName = "财政补贴";
            this.rowIndex = 2;
            this.columnIndex = 12;
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnNumeric(this.ultGrid,
                 "缴纳金额,2,申请补贴金额,2");
            Smart.ultGridHelper.GXSetColumnHidden(this.ultGrid, "客户ID");
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnFixed(this.ultGrid, "导入结果");
            this.btnOK.Enabled = false;
            return base.ShowDialog();
        }




        #endregion

        #region FillGrid
        protected override void FillGrid()
        {
            DataTable dt = ds.Tables[0];
            // Clearing first means reading a file again replaces the grid rows instead of adding
            // to them.
            dt.Rows.Clear();
            
            // Reading starts at rowIndex, which ShowForm sets to 2, so the first two lines of the
            // sheet are skipped.
            for (int i = rowIndex; i < lines.Count; i++)
            {
                try
                {
                    // The loop stops at the first line whose year and name cells are both empty,
                    // and any lines after it are ignored. Column 0 is never read, and 客户ID is left
                    // unset here.
                    if (lines[i][1] + lines[i][2] == "")
                        break;
                     
                    DataRow row = dt.NewRow();
                    row["客户名称"] = lines[i][2];
                    row["年度"] = lines[i][1];
                    row["补贴类别"] = lines[i][3];
                    // The amount columns are typed double, so text that cannot be converted
                    // throws, and the catch below reports it.
                    row["缴纳金额"] = lines[i][4];
                    row["申请补贴金额"] = lines[i][5];
                    // Each flag column passes "是" as the text to compare the cell against.
                    row["已成立工会或已交承诺书"] = app.GetBoolByString(lines[i][6],"是");
                    row["岗位能力"] = app.GetBoolByString(lines[i][7],"是");
                    row["综合素质"] = app.GetBoolByString(lines[i][8],"是");
                    row["专业技术"] = app.GetBoolByString(lines[i][9],"是");
                    row["职业技能"] = app.GetBoolByString(lines[i][10],"是");
                    row["备注"] = lines[i][11];
                    
                    dt.Rows.Add(row);
                }
                catch (Exception ex)
                {
                    // The number in the message is i, the line's position in lines, and not the
                    // row number shown in Excel.
                    throw new Exception(string.Format("导入错误 [{0}]: \r\n\r\n{1}", i, ex.Message));
                }

                
            }

            
        }

        #endregion

        #region Import

        private bool importFailed;

        /// <summary>
        /// 确认后把导入数据保存到数据库
        /// </summary>
        protected override void Import()
        {
    
            if (Base.ShowQuestion("保存到数据库? ") == false)
                return;

            // Import(false) catches its own errors, so failure is only visible through
            // importFailed.
            Import(false);
            if (!importFailed)
                Base.ShowInfo("导入完成 !");
                      
        }

        private void Import(bool isVerify)
        {
            // This is reset on every call so that a failure from an earlier run does not carry
            // over.
            importFailed = false;
            try
            {
                // A missing permission throws; the catch below then sets importFailed and shows
                // the error.
                App.HasPermissionWithException("Pisces.Esc.TaxBack.导入");
                // With no rows, this returns with no message and importFailed still false, so a
                // verify run on an empty grid counts as passed.
                if (ultGrid.Rows.Count == 0)
                    return;
                this.Cursor = Cursors.WaitCursor;

                xmlHelper helper = new xmlHelper();
                helper.Start();

                helper.WriteElementString("isverify", isVerify ? "1" : "0");

                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow row = ultGrid.Rows[i];
                    helper.ElementStart("item");

                    // Values come from the grid cells, not from the sheet lines, so the XML sends
                    // whatever the grid holds at this moment.
                    helper.WriteElementString("tb_customerid", row.Cells["客户ID"].Value, false);
                    helper.WriteElementString("tb_fullname", row.Cells["客户名称"].Value, false);
                    helper.WriteElementString("tb_year", row.Cells["年度"].Value, false);
                    helper.WriteElementString("tb_category", row.Cells["补贴类别"].Value, false);
                    helper.WriteElementString("tb_taxamount", row.Cells["缴纳金额"].Value, false);
                    helper.WriteElementString("tb_appamount", row.Cells["申请补贴金额"].Value, false);
                    helper.WriteElementString("tb_ispromise", row.Cells["已成立工会或已交承诺书"].Value, false);
                    helper.WriteElementString("tb_ganwei", row.Cells["岗位能力"].Value, false);
                    helper.WriteElementString("tb_zhonghe", row.Cells["综合素质"].Value, false);
                    helper.WriteElementString("tb_zuanye", row.Cells["专业技术"].Value, false);
                    helper.WriteElementString("tb_zhiye", row.Cells["职业技能"].Value, false);
                    helper.WriteElementString("tb_remark", row.Cells["备注"].Value, false);

                    helper.ElementFinish();
                }
                helper.Finish();
                string xmldata = helper.GetXml();

                string sqlName = "esc.p_TaxBack_Import";
                // The procedure's result set is loaded into the same v_TaxBack table, so the grid
                // shows what the server returned for this run.
                DB.ProcFillDataTableWithUserIDCompanyID(
                    ds, "v_TaxBack", sqlName,
                    new string[] { "@xmldata"},
                    new string[] { xmldata });

                Base.ShowInfo(isVerify ? "校验完成" : "导入完成 !");
            }
            catch (Exception ex)
            {
                importFailed = true;
                Base.ShowError(ex);
            }
            finally
            {
                // Because this sits in finally, the cursor is restored on the empty-grid return
                // and on every error.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region VerifyData
        private void VerifyData()
        {

        }
        #endregion

        #region Verify
        /// <summary>
        /// 校验导入的Excel文件是否合法
        /// </summary>
        protected override void VerifyXlsFile()
        {
            try
            {
                VerifyData();
                Import(true);
                // OK stays disabled from ShowForm until this point. Import catches its own errors,
                // so OK is enabled here only when the server check did not fail.
                if (!importFailed)
                    this.btnOK.Enabled = true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        #endregion

        #region ShowImportTemplate

        protected override void ShowImportTemplate()
        {
        }
        #endregion

        #region btnVerifyStopWhenError

        private void btnVerifyStopWhenError_Click(object sender, EventArgs e)
        {

        }
        #endregion




    }
}
