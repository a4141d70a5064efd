/*
 * Shows red-invoice requests from v_RedInvoice in a query grid, with import, edit, delete and a
 * write-off toggle on the 核销时间 cell button. The constructor builds the designer layout, sets the
 * primary key, wires the buttons and grid helpers, sets the default date range and runs the first
 * query. QueryData rebuilds its filter conditions from the quick-query controls on every call. The
 * import and write-off paths both refresh the grid through QueryData after they change data.
 * INITFORM lets a caller switch the type filter and title, then queries again.
 */
namespace Galaxy.Client.Aries.Market.RedInvoice
{
    #region 引用
    using System;
    using System.Data;
    using System.Text;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Galaxy.Client.Smart;
    using FormBase = Galaxy.Client.Smart.FormBase;
    using Galaxy.Client.Environment;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinEditors;
    #endregion

    /// <summary>
    /// 红票申请单管理
    /// </summary>
    public class frmRedInvoice : FormBase.frmQuery
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCategory;
        private System.Windows.Forms.Label lbTackback;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT2;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDT1;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoLPNo;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoXXBNo;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSaler;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRedInvoiceID;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUpdater;
        /// <summary>
        /// Stays null until the constructor calls SetDateRange, so QueryData, which calls getSQL on
        /// it, must not run before that point.
        /// </summary>
        private Galaxy.Client.Smart.ultDateHelper.DateTimeHelper _dateHelper;
        /// <summary>
        /// This is the grid's DataSource. Its table and the grid band are both named RedInvoice,
        /// which is the table name DoQuery fills, so the designed column layout applies to the
        /// loaded rows.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn0;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn1;

        #region Contructors
        public frmRedInvoice()
        {
            // Designer setup must come first, because infoCategory, infoDT1, infoDT2 and the data
            // set used below are created there.
            InitializeComponent();
            InitForm();

            // The primary key is set after InitForm, and every later lookup by _strPrimaryKey
            // depends on it. These include the delete button, editing and DoAction.
            this._strPrimaryKey = "申请单ID";

            // Each button is only a lambda that forwards to a private method, so the permission
            // checks and error handling live in those methods.
            this.AddButton("导入", () => { RedInvoiceImport(); });
            this.AddEditButton(() => { btnEdit(); });
            // Arguments are the delete procedure, the confirmation prompt and a permission key.
            // The delete button uses _strPrimaryKey, which is set above.
            AddDeleteButton("p_RedInvoice_Delete", "删除选中的红票申请单?", "Aries.Market.红票申请单.删除");


            //全局个性设置
            Smart.ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);

            //设置指定列为人民币数值显示格式
            Smart.ultGridHelper.GXSetColumnNumeric(this.ultGrid, "金额,2,税额,2");
            Smart.ultGridHelper.GXSetColumnSummary(this.ultGrid, true); //汇总行显示

            // This makes 核销时间 a button column, which is the one column DoAction responds to.
            Smart.ultGridHelper.GXSetColumnButtonBig(ultGrid, "核销时间");
            Smart.ultGridHelper.GXSetColumnHidden(ultGrid, "No");

            // The date range defaults to the last 30 days, and QueryData reads it through
            // _dateHelper.
            _dateHelper = ultDateHelper.SetDateRange(null, infoDT1, infoDT2, -30);
            // The empty first entry is selected by default, which leaves the type filter blank.
            infoCategory.DataSource = new string[] { "", "销售方", "购买方", "普通发票" };
            infoCategory.SelectedIndex = 0;

            // actionString is ignored. DoAction works out what to do from the active cell's
            // column.
            ultGridHelper.GXBindCellButtonClick(ultGrid, (actionString) =>
            {
                DoAction();
            });

            // The first load uses the 30-day range and an empty type filter.
            QueryData();
        }
        #endregion

        /// <summary>
        /// Narrows the screen to one side's requests, as frmRedInvoiceBuyer calls it with "购方申请".
        /// </summary>
        public void INITFORM(string AppFlag)
        {
            // For example, INITFORM("购方申请") sets the title to 红票申请单(购方申请).
            this.Text = "红票申请单(" + AppFlag + ")";
            // Only the exact text 购方申请 selects 购买方. Any other flag, including an empty one,
            // selects 销售方.
            infoCategory.Value = AppFlag == "购方申请" ? "购买方" : "销售方";
            // This runs a second query after the constructor's, so the grid shows only the chosen
            // side.
            QueryData();
        }

        #region private void btnEdit()
        /// <summary>
        /// Nothing happens when no row is active. The list is not requeried after the edit dialog
        /// closes.
        /// </summary>
        private void btnEdit()
        {
            if (ultGrid.ActiveRow == null)
            {
                return;
            }

            // The active row's 申请单ID cell text is the key passed to the edit dialog. The using
            // block disposes the dialog once ShowDialog returns.
            using (Aries.Market.RedInvoice.frmRedInvoiceEdit fm = new Aries.Market.RedInvoice.frmRedInvoiceEdit(this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text))
            {
                fm.ShowDialog();
            }
        }
        #endregion

        #region private void DoAction()
        /// <summary>
        /// This handles cell-button clicks. It only acts on the 核销时间 column, which the constructor
        /// turns into a button column.
        /// </summary>
        private void DoAction()
        {
            // This reads ActiveRow and ActiveCell without checking for null. It relies on the grid
            // having set both before a cell button fires.
            string id = ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text;
            // Clicks in any column other than 核销时间 fall through the if below and do nothing.
            string head = ultGrid.ActiveCell.Column.Key;

            try
            {
                if (head == "核销时间")
                {
                    // A missing permission throws here, and the catch turns it into an error
                    // dialog.
                    App.HasPermissionWithException("红票申请单核销");

                    // Clicking a cell that already has a write-off time asks for confirmation to
                    // undo it. Clicking an empty cell goes straight to the action with no prompt.
                    // Both paths send action 6, so p_RedInvoice_Action must decide between marking
                    // and undoing.
                    if (ultGrid.ActiveCell.Text != "" && !Base.ShowQuestion("是否撤销核销? "))
                    {
                        return;
                    }

                    // The name and value arrays are matched by position, so both must keep the
                    // same order and length. The ID goes in as cell text, with empty content.
                    SQL.ExecProc2("p_RedInvoice_Action",
                        new string[] { "@ID", "@ActionID", "@Content" },
                        new string[] { id, "6", "" });

                    // The grid is requeried only on success, so the new or cleared 核销时间 appears.
                    QueryData();
                }
            }
            catch (Exception error)
            {
                // Permission failures and procedure errors both end here, and the grid is left
                // unrefreshed.
                Base.ShowError(error);
            }
        }
        #endregion

        #region protected override void QueryData(string id = "")
        /// <summary>
        /// The conditions are rebuilt from scratch on every query. Fields added with true take a
        /// third argument in AddControl, and only the first field has no such flag.
        /// </summary>
        protected override void QueryData(string id = "")
        {
            // _ConditionList is a field reused across calls. Without Clear, each query would add
            // another copy of every condition.
            this._ConditionList.Clear();
            this._ConditionList.AddControl(infoUpdater, "制单", true);
            this._ConditionList.AddControl(infoRedInvoiceID, "申请单ID");
            // One text box is matched against two columns, given as a comma-separated list.
            this._ConditionList.AddControl(infoSaler, "销售方名称,销售方税号", true);
            this._ConditionList.AddControl(infoXXBNo, "信息表编号", true);
            this._ConditionList.AddControl(infoLPNo, "对应蓝票号码", true);
            // The date helper turns the infoDT1 to infoDT2 range into a condition on 制单时间.
            this._ConditionList.Add(_dateHelper.getSQL("制单时间"));
            this._ConditionList.AddControl(infoCategory, "红票类型");
            // Rows are limited by 所属公司ID for the 综合市场 company scope.
            this._ConditionList.AddCompanyCondition("所属公司ID", "综合市场");

            // This fills ds's RedInvoice table from v_RedInvoice, newest 申请单ID first, and passes
            // the optional id through to DoQuery.
            DoQuery(ds, "RedInvoice", "v_RedInvoice", "申请单ID desc", id);
        }
        #endregion

        #region private void RedInvoiceImport()
        /// <summary>
        /// Sends each chosen XML file to an import procedure and counts successes and failures. For
        /// example, three files where one is empty and one is rejected by the procedure give 1
        /// success and 2 failures, and both failures are listed in the summary.
        /// </summary>
        private void RedInvoiceImport()
        {
            int num = 0;
            int numFail = 0;
            // These lookups sit outside the try block, so an exception from them does not reach
            // the error dialog or the finally block.
            int companyid = App.GetUserPrimaryCompanyID("综合市场");
            int userid = App.GetUserID();
            StringBuilder errorInfo = new StringBuilder();

            try
            {
                // Unlike the write-off check, this permission call passes true, and its failure is
                // caught by the outer catch. In that case the summary message is never shown.
                App.HasPermission("Aries.Market.红票申请单.导入", true);

                string[] xmlFiles = Base.SelectXmlFileMulti();
                // A cancelled picker returns here. The finally block still runs, but num is 0, so
                // no requery happens.
                if (xmlFiles.Length == 0)
                {
                    return;
                }

                for (int i = 0; i < xmlFiles.Length; i++)
                {
                    string SqlText = "";
                    // The whole file is read into one string, and every later check and rewrite
                    // works on that text.
                    SqlText = Smart.Base.GetTxtFileToString(xmlFiles[i]);
                    // Single quotes are swapped for the full-width ’ before anything else. Both
                    // the rewritten XML and the copy kept in xmlData2 carry this change.
                    SqlText = SqlText.Replace("'", "’");
                    // xmlData2 keeps the text after the quote swap but before the rewrites below.
                    // The procedure is given both the rewritten and the unrewritten form.
                    string xmlData2 = SqlText;
                    // An empty file counts as a failure and is skipped. This check runs before the
                    // version test and the rewrites.
                    if (SqlText == "")
                    {
                        numFail++;
                        errorInfo.AppendLine(xmlFiles[i] + "文件为空");
                        continue;
                    }

                    // Files holding both <FPXT> and <INPUT> are sent to
                    // p_RedInvoice_Import_Version2; every other file goes to p_RedInvoice_Import.
                    // The else branch that throws can never be reached, because version is only
                    // ever 1 or 2.
                    int version = SqlText.IndexOf("<FPXT>") >= 0 && SqlText.IndexOf("<INPUT>") >= 0 ? 2 : 1;

                    // The declared encoding is rewritten to UTF-16 because the XML is now held in
                    // a .NET string, which is UTF-16. Leaving GB2312 or GBK in the declaration
                    // would contradict the text actually passed.
                    SqlText = SqlText.Replace("\"GB2312\"", "\"UTF-16\"");
                    SqlText = SqlText.Replace("\"GBK\"", "\"UTF-16\"");
                    // Empty price, quantity and tax-rate elements are removed in both the
                    // self-closing and the open/close form. An element holding the literal number
                    // 00000000 is removed as well.
                    SqlText = SqlText.Replace("<GoodsPrice/>", "").Replace("<GoodsPrice></GoodsPrice>", "");
                    SqlText = SqlText.Replace("<GoodsNum/>", "").Replace("<GoodsNum></GoodsNum>", "");
                    SqlText = SqlText.Replace("<TaxRate/>", "").Replace("<TaxRate></TaxRate>", "");
                    SqlText = SqlText.Replace("<GoodsTaxRate/>", "").Replace("<GoodsTaxRate></GoodsTaxRate>", "");
                    SqlText = SqlText.Replace("<InvNo>00000000</InvNo>", "");

                    // Each file runs in its own try block, so one failed file is logged and the
                    // rest of the batch still goes ahead.
                    try
                    {
                        string procName;
                        if (version == 1)
                        {
                            procName = "p_RedInvoice_Import";
                        }
                        else if (version == 2)
                        {
                            procName = "p_RedInvoice_Import_Version2";
                        }
                        else
                        {
                            throw new Exception("Version参数无效 !");
                        }
                        // The company and user IDs are passed as decimal strings, together with
                        // both forms of the XML.
                        SQL.ExecProc2(procName,
                            new string[] { "@CompanyID", "@UserID", "@xmlData", "@xmlData2" },
                            new string[] { companyid.ToString(), userid.ToString(), SqlText, xmlData2 });
                        // num counts only files whose procedure call returned without an
                        // exception.
                        num++;
                    }
                    catch (Exception error)
                    {
                        numFail++;
                        errorInfo.AppendLine(xmlFiles[i] + "导入失败: " + error.Message);
                    }
                }

                // For example, 2 successes and 1 failure show "2个文件导入成功", "1个文件导入失败。", a blank
                // line, then one line per failure.
                Base.ShowInfo(string.Format("{0}个文件导入成功\r\n{1}个文件导入失败。\r\n\r\n{2}", num, numFail, errorInfo.ToString()));
            }
            catch (Exception error)
            {
                // Only the exception message is shown, not the full exception as in DoAction.
                Base.ShowError(error.Message);
            }
            finally
            {
                // The grid is refreshed only when at least one file imported. The refresh sits in
                // finally, so it still happens after a later error in the same batch.
                if (num > 0)
                {
                    QueryData();
                }
            }
        }
        #endregion

        /// <summary>
        /// components is disposed only when it is non-null. The base class then disposes the rest
        /// of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid band RedInvoice and dataTable1 share the same fifteen column names.
        /// VisiblePosition sets the display order, so 红票类型, with position 1, shows second. These
        /// names must match v_RedInvoice's columns and the keys the code reads, such as 申请单ID and
        /// 核销时间.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RedInvoice", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制单");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("制单时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销售方名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("销售方税号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("对应蓝票代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("对应蓝票号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项21");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选项22");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email通知时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("红票类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("信息表编号");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.infoCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbTackback = new System.Windows.Forms.Label();
            this.infoDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoLPNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoXXBNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoSaler = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoRedInvoiceID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoUpdater = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLPNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXXBNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSaler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRedInvoiceID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUpdater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCategory);
            this.grpQuickQuery.Controls.Add(this.infoDT1);
            this.grpQuickQuery.Controls.Add(this.lbTackback);
            this.grpQuickQuery.Controls.Add(this.infoUpdater);
            this.grpQuickQuery.Controls.Add(this.infoDT2);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.infoRedInvoiceID);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoSaler);
            this.grpQuickQuery.Controls.Add(this.infoLPNo);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoXXBNo);
            this.grpQuickQuery.Size = new System.Drawing.Size(995, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 67;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 90;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 84;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn11.Width = 88;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 66;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Width = 75;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Width = 64;
            ultraGridColumn15.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(995, 330);
            // 
            // infoCategory
            // 
            this.infoCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoCategory.Location = new System.Drawing.Point(97, 80);
            this.infoCategory.Name = "infoCategory";
            this.infoCategory.Size = new System.Drawing.Size(119, 22);
            this.infoCategory.TabIndex = 322;
            // 
            // lbTackback
            // 
            this.lbTackback.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTackback.ForeColor = System.Drawing.Color.Black;
            this.lbTackback.Location = new System.Drawing.Point(5, 80);
            this.lbTackback.Name = "lbTackback";
            this.lbTackback.Size = new System.Drawing.Size(89, 23);
            this.lbTackback.TabIndex = 320;
            this.lbTackback.Text = "红票类型";
            this.lbTackback.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new System.Drawing.Point(578, 50);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Size = new System.Drawing.Size(117, 22);
            this.infoDT2.TabIndex = 319;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(486, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 23);
            this.label6.TabIndex = 318;
            this.label6.Text = "制单时间";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new System.Drawing.Point(578, 20);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Size = new System.Drawing.Size(117, 22);
            this.infoDT1.TabIndex = 317;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(229, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 23);
            this.label4.TabIndex = 316;
            this.label4.Text = "对应蓝票号码";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoLPNo
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.infoLPNo.Appearance = appearance10;
            this.infoLPNo.BackColor = System.Drawing.Color.White;
            this.infoLPNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLPNo.Location = new System.Drawing.Point(345, 50);
            this.infoLPNo.Name = "infoLPNo";
            this.infoLPNo.Size = new System.Drawing.Size(119, 22);
            this.infoLPNo.TabIndex = 315;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(258, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 23);
            this.label3.TabIndex = 314;
            this.label3.Text = "信息表编号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoXXBNo
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.infoXXBNo.Appearance = appearance11;
            this.infoXXBNo.BackColor = System.Drawing.Color.White;
            this.infoXXBNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoXXBNo.Location = new System.Drawing.Point(345, 80);
            this.infoXXBNo.Name = "infoXXBNo";
            this.infoXXBNo.Size = new System.Drawing.Size(119, 22);
            this.infoXXBNo.TabIndex = 313;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(229, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 23);
            this.label2.TabIndex = 312;
            this.label2.Text = "销售方名称或税号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSaler
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.infoSaler.Appearance = appearance12;
            this.infoSaler.BackColor = System.Drawing.Color.White;
            this.infoSaler.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoSaler.Location = new System.Drawing.Point(345, 19);
            this.infoSaler.Name = "infoSaler";
            this.infoSaler.Size = new System.Drawing.Size(119, 22);
            this.infoSaler.TabIndex = 311;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(22, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 23);
            this.label5.TabIndex = 310;
            this.label5.Text = "申请单ID";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRedInvoiceID
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.infoRedInvoiceID.Appearance = appearance13;
            this.infoRedInvoiceID.BackColor = System.Drawing.Color.White;
            this.infoRedInvoiceID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoRedInvoiceID.Location = new System.Drawing.Point(97, 50);
            this.infoRedInvoiceID.Name = "infoRedInvoiceID";
            this.infoRedInvoiceID.Size = new System.Drawing.Size(119, 22);
            this.infoRedInvoiceID.TabIndex = 309;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(22, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 23);
            this.label1.TabIndex = 292;
            this.label1.Text = "制单";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUpdater
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.infoUpdater.Appearance = appearance14;
            this.infoUpdater.BackColor = System.Drawing.Color.White;
            this.infoUpdater.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoUpdater.Location = new System.Drawing.Point(97, 19);
            this.infoUpdater.Name = "infoUpdater";
            this.infoUpdater.Size = new System.Drawing.Size(119, 22);
            this.infoUpdater.TabIndex = 291;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn13,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn20,
            this.dataColumn12,
            this.dataColumn4,
            this.dataColumn21,
            this.dataColumn1});
            this.dataTable1.TableName = "RedInvoice";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "申请单ID";
            this.dataColumn0.ColumnName = "申请单ID";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "制单";
            this.dataColumn2.ColumnName = "制单";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "制单时间";
            this.dataColumn3.ColumnName = "制单时间";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "销售方名称";
            this.dataColumn5.ColumnName = "销售方名称";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "销售方税号";
            this.dataColumn6.ColumnName = "销售方税号";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "对应蓝票代码";
            this.dataColumn9.ColumnName = "对应蓝票代码";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "对应蓝票号码";
            this.dataColumn10.ColumnName = "对应蓝票号码";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "NO";
            this.dataColumn13.ColumnName = "NO";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "选项21";
            this.dataColumn16.ColumnName = "选项21";
            this.dataColumn16.DataType = typeof(bool);
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "选项22";
            this.dataColumn17.ColumnName = "选项22";
            this.dataColumn17.DataType = typeof(bool);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "Email通知时间";
            this.dataColumn20.DataType = typeof(System.DateTime);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "红票类型";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "核销时间";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "开票人";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "信息表编号";
            // 
            // frmRedInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 438);
            this.Name = "frmRedInvoice";
            this.Text = "红票开具申请单";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLPNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXXBNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSaler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRedInvoiceID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUpdater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
