/*
 * Fills a grid with contact rows for customers and passes them to stored procedures for export and
 * for email sending. ShowForm seeds the grid from a caller's DataTable, loads the contact category
 * list, and opens the form modally; FillGrid is the base-class route that reads parsed spreadsheet
 * lines instead. VerifyXlsFile runs Import(true), and OK is enabled only when that pass raises no
 * exception; the Import override runs the non-verify pass, whose procedure result becomes the grid
 * contents. Chosen categories and the uploaded file identifier stay in fields between button
 * clicks, where Import and SendEmail read them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using static Galaxy.Client.Smart.DBPisces;
using Galaxy.Client.Smart.frmSelect;
using Galaxy.Base;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Draw = System.Drawing;

namespace Galaxy.Client.Pisces.Esc
{
    using ultGridHelper = Galaxy.Client.Environment.ControlExtend.ultGridHelper;
    public partial class frmContactExport : Smart.FormBase.frmBaseImport
    {
        /// <summary>
        /// Stays null until the user confirms the category dialog, and Import writes category
        /// elements only when it is set.
        /// </summary>
        private DataTable dtSelectedCategory;
        public frmContactExport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();


            AddButton("上传附件", () => { UploadFile(); });
            AddButton("发送邮件", () => { SendEmail(); });
            AddButton("发送短信", () => { SendSMS(); });
        }

        public void ShowForm()
        {
        }

        /// <summary>
        /// The returned DialogResult comes from ShowDialog, so this call blocks until the form
        /// closes.
        /// </summary>
        public DialogResult ShowForm(string category, DataTable dt)
        {
            this.Category = category;

            // Sets the base import position: spreadsheet data is read from line index 2 onward,
            // which FillGrid uses.
            sheetName = "";
            rowIndex = 2;
            columnIndex = 15;

            ultGridHelper.EXSetColumnFixed(ultGrid, "导入结果");

            // OK starts disabled and is enabled only by a verify pass that completes without an
            // exception in VerifyXlsFile.
            btnOK.Enabled = false;

            FillGridByDataTable(dt);

            // Loads the category choices, in display order, into the Category table that the
            // selection dialog is built on.
            DB.SqlFillDataTable(dsCategory, "Category", "SELECT pd_FieldValue as 分类   FROM v_Param WHERE pa_ParamCode = '联系人分类' ORDER BY pd_DisplayOrder");
            AddButton("选择联系人分类", () => {
                using (frmSelect frmSelect = new frmSelect("请选择联系人分类", dsCategory.Tables[0], true, "", false))
                {
                    if (frmSelect.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The dialog's returned table becomes the export filter and the combo's
                        // source, so the combo lists only the chosen categories.
                        dtSelectedCategory = frmSelect.ReturnValue;

                        ctCategory.DataSource = dtSelectedCategory;
                        ctCategory.DisplayMember = "分类";
                        ctCategory.ValueMember = "分类";
                        // If the returned table is empty, nothing is preselected in the combo.
                        if (dtSelectedCategory.Rows.Count != 0)
                        {
                            ctCategory.SelectedIndex = 0;
                        }
                    }
                }
            });


            return this.ShowDialog();
        }

        private void FillGridByDataTable(DataTable dtSource)
        {
            DataTable table = ds.Tables[0];
            table.Rows.Clear();
            // The grid table is cleared before this check, so a null or empty source leaves an
            // empty grid.
            if (dtSource == null || dtSource.Rows.Count == 0)
            {
                return;
            }

            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                try
                {
                    DataRow newRow = table.NewRow();
                    DataRow sourceRow = dtSource.Rows[i];

                    // Row numbers start at 1, so source row 0 gets number 1.
                    newRow["自动编号"] = i + 1;
                    newRow["导出结果"] = "";

                    // A table named Customer supplies its database column names; any other table
                    // must already use the grid's column names.
                    if (dtSource.TableName == "Customer")
                    {
                        newRow["客户名称"] = sourceRow["cm_Fullname"].ToString();
                        newRow["所属公司"] = sourceRow["cp_ShortName"].ToString();
                        newRow["统一码"] = sourceRow["ci_RegNo"].ToString();
                    }
                    else
                    {
                        newRow["客户名称"] = sourceRow["客户名称"].ToString();
                        newRow["所属公司"] = sourceRow["所属公司"].ToString();
                        newRow["统一码"] = sourceRow["统一码"].ToString();
                    }




                    table.Rows.Add(newRow);
                }
                catch (Exception ex)
                {
                    // The reported index is zero-based, so an error in the first source row shows
                    // as [0].
                    throw new Exception(string.Format("导入错误 [{0}]: \r\n\r\n{1}", i, ex.Message));
                }
            }
        }

        protected override void FillGrid()
        {
            DataTable table = ds.Tables[0];
            table.Rows.Clear();
            for (int i = rowIndex; i < lines.Count; i++)
            {
                try
                {
                    // Reading stops at the first line whose columns 1 and 2 are both empty, and
                    // later lines are ignored.
                    if ((lines[i][1] + lines[i][2]) == "")
                        break;
                    DataRow newRow = table.NewRow();

                    newRow["自动编号"] = i - rowIndex + 1;
                    newRow["客户名称"] = lines[i][1];

                    table.Rows.Add(newRow);
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("导入错误 [{0}]: \r\n\r\n{1}", i, ex.Message));
                }
            }
        }

        protected override void Import()
        {
            Import(false);
        }

        private void Import(bool isVerify)
        {
            try
            {
                // Throws when the permission is missing; the catch below shows it (or passes it on
                // for a verify run) and the cursor is reset.
                App.HasPermissionWithException("Pisces.Esc.Contact.导出");

                // An empty grid sends nothing to the database and shows no message.
                if (ultGrid.Rows.Count == 0)
                    return;

                Cursor = Cursors.WaitCursor;


                xmlHelper xh = new xmlHelper();
                xh.Start();

                // The same XML goes to p_Contact_Export for both passes, and this flag is what
                // tells verify apart from export.
                xh.WriteElementString("isverify", isVerify ? "1" : "0");

                // One category element is written for each selected category, and the row's first
                // column holds the value.
                if (dtSelectedCategory != null)
                {
                    foreach (DataRow dr in dtSelectedCategory.Rows)
                    {
                        xh.ElementStart("category");
                        xh.WriteElementString("category", dr[0].ToString());
                        xh.ElementFinish();
                    }
                }

                // Each grid row becomes one item element carrying its number, customer name and
                // contact category.
                for (int i = 0; i < this.ultGrid.Rows.Count; i++)
                {
                    UltraGridRow row = ultGrid.Rows[i];

                    xh.ElementStart("item");

                    xh.WriteElementString("自动编号", row.Cells["自动编号"].Value);
                    xh.WriteElementString("客户名称", row.Cells["客户名称"].Value);
                    xh.WriteElementString("联系人类别", row.Cells["联系人类别"].Value);

                    xh.ElementFinish();
                }

                xh.Finish();


                string xmldata = xh.GetXml();

                string ProcName = "p_Contact_Export";

                if (!isVerify)
                {
                    DataTable dt = DB.ProcForDataTableWithUserIDCompanyID(ProcName, new string[] { "@xmldata" }, new string[] { xmldata });
                    // Clear then Merge with MissingSchemaAction.Add replaces the rows and adds any
                    // result columns that the ContactExport table lacks.
                    ds.Tables[0].Clear();
                    ds.Tables[0].Merge(dt, false, MissingSchemaAction.Add);
                }
                else
                {
                    // The verify result is filled straight into the ContactExport table that the
                    // grid is bound to.
                    DB.ProcFillDataTableWithUserIDCompanyID(ds, "ContactExport", ProcName, new string[] { "@xmldata" }, new string[] { xmldata });
                }

                Smart.Base.ShowInfo(isVerify ? "校验完成" : "完成 !");
            }
            catch (Exception ex)
            {
                // A verify failure is rethrown so that VerifyXlsFile shows it and leaves OK
                // disabled.
                if (isVerify)
                    throw;
                Smart.Base.ShowError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void VerifyData()
        { }

        protected override void VerifyXlsFile()
        {
            try
            {
                VerifyData();
                Import(true);
                // Reached only when Import(true) returns normally, which also covers an empty
                // grid.
                btnOK.Enabled = true;
            }
            catch (Exception ex)
            {
                Smart.Base.ShowError(ex);
            }
        }

        protected override void ShowImportTemplate()
        {
        }

        private void btnVerifyStopWhenError_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passed by reference to the upload call, so whatever that call leaves here is sent by
        /// SendEmail as the file identifier.
        /// </summary>
        private string uploadFileGUID = "";

        private void UploadFile()
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // If the dialog is cancelled, the stored identifier is left as it was.
                FileManagement.UploadNewFile(ofd.FileName, ref uploadFileGUID, true, DataBaseType.Prowave);
            }
        }

        private void SendEmail()
        {
            if (ultGrid.Rows.Count < 1) return;
            try
            {

                xmlHelper xh = new xmlHelper();
                xh.Start();
                // The file identifier goes both inside the XML and as a separate @fileguid
                // parameter.
                xh.WriteElementString("fileguid", uploadFileGUID);

                foreach (UltraGridRow row in ultGrid.Rows)
                {
                    xh.ElementStart("item");
                    // Uses the cell's displayed Text rather than its Value, one item per grid row.
                    xh.WriteElementString("email", row.Cells["邮箱地址"].Text);
                    xh.ElementFinish();
                }
                xh.Finish();




                string xmldata = xh.GetXml();
                DB.ProcForNonQueryWithUserIDCompanyID("p_Contact_SendMail", new string[] { "@fileguid", "@xmldata" }, new string[] { uploadFileGUID, xmldata });
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and nothing is rethrown to the caller.
                Smart.Base.ShowError(ex.Message);
            }
        }
        private void SendSMS()
        { }
    }



}
