/*
 * Lists invoice requests from jck.v_IssueInvoice in a grid and lets finance staff filter them,
 * edit their dates and numbers, review them, create vouchers, print an application sheet and
 * export VAT invoices to a text file. The constructor builds the controls, registers toolbar and
 * cell-button actions through InitEvent, fills the filter combos and then loads the data. Each
 * query rebuilds the shared _ConditionList from the quick-query controls and hands it to DoQuery,
 * which fills the "Invoice" table of ds that the grid is bound to. The print and export actions
 * first add the active row to the grid selection. They check every selected row before building
 * any output.
 */
namespace Galaxy.Client.Garvetor.Finance
{
    using Base = Galaxy.Client.Smart.Base;
    using Galaxy.Client.Environment;
    using Galaxy.Client.Garvetor;
    using Galaxy.Client.Smart;
    using Galaxy.Client.Smart.FormBase;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Galaxy.Client.Garvetor.Voucher;

    /// <summary>
    /// The grid, quick-query group, condition list, primary-key setting and button helpers come
    /// from the frmQuery base. This class supplies the filters, columns and actions for invoices.
    /// </summary>
    public class frmInvoice : frmQuery
    {
        /// <summary>
        /// Set in the constructor and read by every QueryData run, so the date range has to exist
        /// before the first query.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dateHelper;
        private IContainer components;
        private UltraComboEditor infoAppUser;
        private UltraTextEditor txtInvoiceNo;
        private Label label9;
        private UltraTextEditor infoCustomer;
        private UltraComboEditor infoDept;
        private Label label1;
        private Label lbDept;
        private Label label4;
        private UltraComboEditor infoInvoiceCategory;
        private UltraComboEditor infoConfirm;
        private Label label8;
        private UltraDateTimeEditor infoDT1;
        private UltraComboEditor infoHexiao;
        private UltraDateTimeEditor infoDT2;
        private Label label7;
        private Label label6;
        private UltraComboEditor infoBusinessCategory;
        private Label label5;
        private Label label3;
        private UltraTextEditor infoPayer;
        private RadioButton optAppDT;
        private CheckBox chkDT;
        private RadioButton optInvoiceDT;
        private UltraComboEditor infoCompany;
        private Label label2;
        /// <summary>
        /// Its single table "Invoice" is also the grid's DataMember and the table name passed to
        /// DoQuery, so all three names must stay the same.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn4;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn18;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn17;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private UltraTextEditor infoAmount;
        private Label label10;
        private CheckBox chkInvoiceNo;
        private DataColumn dataColumn23;
        /// <summary>
        /// Any non-blank text here switches QueryData to the contract search and drops the other
        /// quick filters.
        /// </summary>
        private UltraTextEditor infoCompanyContractNo;
        private Label label11;

        /// <summary>
        /// The order matters. The controls must exist before InitEvent attaches handlers and
        /// buttons to them, and the combos and date range must be filled before the closing
        /// QueryData reads them.
        /// </summary>
        public frmInvoice()
        {
            this.InitializeComponent();
            base.InitForm();
            this.InitEvent();
            // Names the grid column whose text the cell-button handler passes as the row ID to the
            // update procedures and voucher helpers.
            this._strPrimaryKey = "发票ID";
            this._strRemarkCategory = "IssueInvoice";

            this._formFX.MenuGridOperationButton.Visible = false;
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            // Names in these comma lists are matched against grid column keys, so a column renamed
            // in InitializeComponent must be renamed here as well.
            ultGridHelper.GXSetColumnHidden(this.ultGrid, "客户ID,所属公司");
            // Of these button columns, the ClickCellButton handler added in InitEvent acts only on
            // 开票日期, 发票号码 and 凭证编号.
            ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "附言,开票日期,发票号码,应收ID,凭证编号,凭证编号2");
            ultGridHelper.GXSetColumnButton(this.ultGrid, "客户名称");
            // The list alternates a column name and a number, here 2 for each of the three amount
            // columns.
            ultGridHelper.GXSetColumnNumeric(this.ultGrid, "金额,2,税额,2,价税合计,2");
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "金额,税额,价税合计");
            // The date filter defaults to the last 30 days, and chkDT turns it on and off.
            this._dateHelper = ultDateHelper.SetDateRange(this.chkDT, this.infoDT1, this.infoDT2, -30);

            // The empty first entry means this filter is not applied.
            this.infoConfirm.DataSource = new string[] { "", "未审核", "已审核" };
            this.infoHexiao.DataSource = new string[] { "", "核销未结束", "核销已结束" };
            ultComboEditorHelper.GXToInvoiceCategory(this.infoInvoiceCategory, true);
            ultComboEditorHelper.GXToBusinessCategory_JCK(this.infoBusinessCategory, true);
            ultComboEditorHelper.GXToCompany(this.infoCompany, "财务", true, true);
            // Each SQL list is a UNION with an empty value, so the combo offers a blank choice.
            // QueryData reads these two combos through its AddControl calls for 部门 and 申请人.
            ultComboEditorHelper.GXFromSql(this.infoDept, "select '' as 部门 union select distinct 部门 from jck.v_IssueInvoice where 部门 is not null order by 部门", "部门", "部门");
            ultComboEditorHelper.GXFromSql(this.infoAppUser, "select '' as 申请人 union select distinct 申请人 from jck.v_IssueInvoice where  申请人!='' order by 申请人", "申请人", "申请人");
            // Runs last, so the first load already uses the default 30-day range and the filled
            // combos.
            base.QueryData();
        }

        private void InitEvent()
        {
            ultGridHelper.GXBindCellButtonClick(this.ultGrid);
            this.ultGrid.ClickCellButton += (sender, e) =>
            {
                string colKey = e.Cell.Column.Key;
                // The primary-key text of the active row is passed to the procedures and voucher
                // helpers.
                string StrActiveRowID = this.ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text;

                if (colKey == "开票日期")
                {
                    UpdateInvoiceDT(StrActiveRowID);
                }
                else if (colKey == "发票号码")
                {
                    UpdateInvoiceNo(StrActiveRowID);
                }
                else if (colKey == "凭证编号")
                {
                    // Invoices with rows in jck.IssueInvoiceImpVAT are import VAT invoices and get
                    // that voucher type. All others get the ordinary issue-invoice voucher. After
                    // a voucher is created the grid reloads to show its number.
                    int Count = int.Parse(SQL.GetValue(string.Format("SELECT COUNT(*) FROM jck.IssueInvoiceImpVAT WHERE ii_IssueInvoiceID={0}",StrActiveRowID)));
                    if (Count == 0)
                    {
                        // Whichever helper runs, the grid reloads only when it returns true.
                        // Otherwise the rows stay as they are.
                        if (VoucherHelper_IssueInvoice.CreateVoucher(StrActiveRowID))
                        {
                            QueryData();
                        }
                    }
                    else
                    {
                        if (VoucherHelper_ImpVAT.CreateVoucher(StrActiveRowID))
                        {
                            QueryData();
                        }
                    }
                }
            };

            // Each create entry opens its own helper form type, one per way of starting an
            // invoice.
            base.AddSubNewButton<frmInvoiceCreateHelper>("新增");
            base.AddSubNewButton<frmInvoiceCreateHelperByHSNo>("新增: 代理费发票(通过海关编号)");
            base.AddSubNewButton<frmInvoiceCreateHelperImpZYMulti>("新增: 进口自营VAT发票");
            base.AddEditButton<frmInvoiceEdit>();
            // The third string is the same one UpdateInvoiceDT and UpdateInvoiceNo pass to
            // App.DocExecProc. The review actions below use a different one.
            base.AddDeleteButton("dbo.p_IssueInvoice_Delete",
                              "删除选中的发票, 是否继续?",
                              "Garvetor.Fin.开票管理.新建开票申请");

            base.AddButton("打印开票申请", () => PrintInvioceRec());

            // Review and undo share one drop-down. Both pass the same 开票审核 string and show a
            // confirmation prompt before calling their procedure.
            ToolStripDropDownButton toolDrpBtn = base.AddDropDownButton("审核");

            base.AddButton(toolDrpBtn, "审核",
                              "dbo.p_IssueInvoice_Confirm",
                              "审核发票, 是否继续?",
                              "Garvetor.Fin.开票管理.开票审核", true);
            base.AddButton(toolDrpBtn, "撤销审核",
                              "dbo.p_IssueInvoice_ConfirmUndo",
                              "撤销审核发票, 是否继续?",
                              "Garvetor.Fin.开票管理.开票审核", true);
            // Wires the 发票ID and 凭证编号 columns to IssueInvoice vouchers and reloads the grid after
            // a voucher action. The cell-button handler above also reacts to 凭证编号 and can choose
            // the import VAT helper instead.
            Galaxy.Client.Garvetor.Voucher.helper.AddVoucherFunction(base.ultGrid, "发票ID", "凭证编号", VoucherCategoryID.IssueInvoice, () =>
            {
                this.QueryData();
            });
            // Exports only invoices whose type starts with 增值税. See CreateVATInvoiceFile.
            base.AddButton("生成金税文件", () => CreateVATInvoiceFile());
            
            
        }

        /// <summary>
        /// ActiveRowID is only passed on to DoQuery. Results are sorted by 发票ID descending, so the
        /// highest IDs come first.
        /// </summary>
        protected override void QueryData(string ActiveRowID)
        {
            // _ConditionList is a field reused by every query. Without this clear, the conditions
            // from earlier runs would pile up.
            this._ConditionList.Clear();
            // The two radio buttons are exclusive, so only one date column is filtered.
            if (this.optAppDT.Checked) this._ConditionList.AddDate(this._dateHelper, "申请日期");
            if (this.optInvoiceDT.Checked) this._ConditionList.AddDate(this._dateHelper, "开票日期");

            // A contract-number search replaces every other quick filter. Only the date range and
            // the user condition at the end still apply. Single quotes are doubled so the text
            // stays inside the SQL string literal.
            if (!string.IsNullOrWhiteSpace(this.infoCompanyContractNo.Text))
            {
                // Matches invoices linked to the contract through business records and also
                // through import VAT rows. UNION removes an invoice that is reached both ways.
                this._ConditionList.Add(string.Format(@"发票ID IN( SELECT DISTINCT dbo.IssueInvoiceToBusinessRec.ir_IssueInvoiceID
                        FROM dbo.IssueInvoiceToBusinessRec INNER JOIN
                        dbo.BusinessRec ON dbo.IssueInvoiceToBusinessRec.ir_BusinessRecID = dbo.BusinessRec.br_BusinessRecID INNER JOIN
                        jck.Contract ON dbo.BusinessRec.br_BusinessID = jck.Contract.ct_ID
                        WHERE  (jck.Contract.ct_CompanyContractNo LIKE '%{0}%')  
                    UNION 
                    SELECT DISTINCT jck.IssueInvoiceImpVAT.ii_IssueInvoiceID
                        FROM  jck.Contract INNER JOIN jck.IssueInvoiceImpVAT ON jck.Contract.ct_ID = jck.IssueInvoiceImpVAT.ii_ContractID
                        WHERE  (jck.Contract.ct_CompanyContractNo LIKE '%{0}%'))", this.infoCompanyContractNo.Text.Replace("'", "''")));

            }
            else
            {
                //常规查询
                this._ConditionList.AddCustomer(this.infoCustomer);
                // The customer, payer, company, invoice-type and business-type filters are each
                // added by a base helper that reads the control's current value.
                this._ConditionList.AddControl(this.infoPayer, "购货单位", true);
                this._ConditionList.AddCompany(this.infoCompany, "财务");
                this._ConditionList.AddControl(this.infoInvoiceCategory, "发票类型ID");
                this._ConditionList.AddControl(this.infoBusinessCategory, "业务类型ID");
                if (!string.IsNullOrWhiteSpace(this.infoAmount.Text))
                {
                    decimal amount;
                    // Text that does not parse as a number adds no filter at all. InvariantCulture
                    // keeps the decimal point as "." in the SQL. For example, 1234.5 becomes
                    // "价税合计=1234.5".
                    if (decimal.TryParse(this.infoAmount.Text.Trim(), out amount))
                    {
                        this._ConditionList.Add(string.Format("价税合计={0}", amount.ToString(CultureInfo.InvariantCulture)));
                    }
                }
                // Checked adds "发票号码 IS NULL" together with the 发票号码 text filter added below, so
                // both conditions apply at once.
                if (this.chkInvoiceNo.Checked)
                {
                    this._ConditionList.Add(" 发票号码 IS NULL");
                }
                // The empty choice of the review combo adds no condition.
                if (this.infoConfirm.Text == "未审核")
                {
                    this._ConditionList.Add(string.Format("审核人ID is null"));
                }
                if (this.infoConfirm.Text == "已审核")
                {
                    this._ConditionList.Add(string.Format("审核人ID is not null"));
                }

                // An empty choice here also adds no condition. A zero unsettled amount means
                // settlement has ended.
                if (this.infoHexiao.Text == "核销已结束") this._ConditionList.Add(string.Format("未核销金额=0"));
                if (this.infoHexiao.Text == "核销未结束") this._ConditionList.Add(string.Format("未核销金额!=0"));
                this._ConditionList.AddControl(this.txtInvoiceNo, "发票号码", true);
                this._ConditionList.AddControl(this.infoDept, "部门");
                this._ConditionList.AddControl(this.infoAppUser, "申请人");
            }
            // Applied in both branches, so the contract search is still limited by the user's
            // scope.
            this._ConditionList.AddUserCondition("申请人ID", "garvetor");
            // The condition strings above use the view's column names, such as 价税合计, 发票号码 and
            // 未核销金额, so they must match jck.v_IssueInvoice.
            base.DoQuery(this.ds, "Invoice", "jck.v_IssueInvoice", "发票ID desc", ActiveRowID);
        }

        private void UltGrid_ClickCellButton(string ColumnKey)
        {

        }

        /// <summary>
        /// Prompts for a new date, saves it with p_IssueInvoice_Update_InvoiceDT and then updates
        /// only the active row, so no reload is needed. Any exception is reported by its message
        /// text only.
        /// </summary>
        private void UpdateInvoiceDT(string InvoiceID)
        {
            try
            {
                string strDT = "";
                // An empty cell suggests today's date in yyyy-MM-dd form.
                strDT = ultGrid.ActiveCell.Text == "" ? System.DateTime.Now.ToString("yyyy-MM-dd") : ultGrid.ActiveCell.Text;
                // The prompt starts with the current cell text or today's date. The reply is
                // checked for a cancel marker before anything is saved.
                string updateStr = Base.GetInputDate("请输入发票日期", strDT,false);
                // The check is lower-cased, so any casing of a trailing "cancel" aborts without
                // saving.
                if (updateStr.ToLower().EndsWith("cancel")) return;

                // Parameter names and values are matched by index, so @InvoiceDT receives
                // updateStr. The grid is touched only when the call returns true.
                if (App.DocExecProc(InvoiceID, "", "dbo.p_IssueInvoice_Update_InvoiceDT",
                              "Garvetor.Fin.开票管理.新建开票申请",
                              new string[] { "@InvoiceDT" },
                              new string[] { updateStr }))
                {
                    // An empty entry stores DBNull, which clears the invoice date in the grid.
                    if (updateStr != "") ultGrid.ActiveRow.Cells["开票日期"].Value = updateStr;
                    else ultGrid.ActiveRow.Cells["开票日期"].Value = DBNull.Value;
                    // UpdateData commits the edited cell to the bound DataTable.
                    ultGrid.UpdateData();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same steps as UpdateInvoiceDT, but the reply is always written to the cell
        /// as text. An empty reply therefore leaves an empty string, not DBNull.
        /// </summary>
        private void UpdateInvoiceNo(string InvoiceID)
        {
            try
            {
                string updateStr = Base.GetInput("请输入发票号码", ultGrid.ActiveCell.Text,false);
                // Only a reply ending in "Cancel" in exactly this casing aborts here.
                if (updateStr.EndsWith("Cancel")) return;

                if (App.DocExecProc(InvoiceID, "", "dbo.p_IssueInvoice_Update_InvoiceNo",
                              "Garvetor.Fin.开票管理.新建开票申请",
                              new string[] { "@InvoiceNo" },
                              new string[] { updateStr }))
                {
                    ultGrid.ActiveRow.Cells["发票号码"].Value = updateStr;
                    ultGrid.UpdateData();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Builds one text file for all selected VAT invoices. Nothing is written until every row
        /// has passed both checks and every amount has converted, so any failure leaves no file and
        /// shows the error.
        /// </summary>
        private void CreateVATInvoiceFile()
        {
            // Filled by the second loop, then sorted and written in sorted order.
            List<VATInvoice> invList = new List<VATInvoice>();
            // The focused row is added to the selection, so a single focused row is enough to run
            // the export.
            if (ultGrid.ActiveRow != null) ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
            // With nothing selected and no active row, the method returns with no file and no
            // message.
            if (ultGrid.Selected.Rows.Count == 0) return;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Every row is checked first, so one non-VAT invoice aborts the whole export
                // before any database lookup is made.
                foreach (UltraGridRow r in ultGrid.Selected.Rows)
                {
                    string INVOICEID = r.Cells["发票id"].Text;
                    string INVOICETYPE = r.Cells["发票类型"].Text;
                    if (!INVOICETYPE.StartsWith("增值税")) throw new Exception(string.Format("发票{0}出错: 非增值税发票 !", INVOICEID)); ;                    
                }

                foreach (UltraGridRow r in ultGrid.Selected.Rows)
                {
                    string INVOICEID = r.Cells["发票id"].Text;
                    // The buyer is found by matching the invoice payer against the customer's full
                    // name.
                    DataTable Temp = SQL.GetDataTable(string.Format("select ci_TaxNo, ci_VATAddTel,ci_VATBankAccount from IssueInvoice inner join Customer on iv_Payer=cm_FullName inner join CustomerInfo on ci_CustomerID=cm_CustomerID where iv_IssueInvoiceID={0}", INVOICEID));
                    // Zero or several matching customers both stop the export. The buyer's tax
                    // data must be unambiguous.
                    if (Temp == null || Temp.Rows.Count != 1)
                    {
                        throw new Exception(string.Format("发票{0}出错: 查询购货单位信息失败 !", INVOICEID)); ;
                    }
                    DataRow customerInfo = Temp.Rows[0];
                    // An invoice with no detail rows still gets its header line, with 0 in the
                    // count field.
                    DataTable Detail = SQL.GetDataTable(string.Format("select * from v_IssueInvoiceDetail where 发票ID={0}", INVOICEID));

                    VATInvoice inv = new VATInvoice();
                    invList.Add(inv);
                    inv.InvoiceID = INVOICEID;
                    // Line breaks are removed because each invoice header must fit on one line of
                    // the text file.
                    inv.BuyerName = r.Cells["购货单位"].Text.Replace("\r", "").Replace("\n", "");
                    inv.BuyerTaxNo = customerInfo["ci_TaxNo"].ToString().Replace("\r", "").Replace("\n", "");
                    inv.BuyerAddress = customerInfo["ci_VATAddTel"].ToString().Replace("\r", "").Replace("\n", "");
                    inv.BuyerBank = customerInfo["ci_VATBankAccount"].ToString().Replace("\r", "").Replace("\n", ""); ;
                    inv.Remark = r.Cells["发票备注"].Text;
                    // Once the loop below finishes, this equals Details.Count. It goes into the
                    // second field of the invoice line.
                    inv.DetailsCount = Detail.Rows.Count;
                    for (int i = 0; i < Detail.Rows.Count; i++)
                    {
                        VATInvoiceDetail det = new VATInvoiceDetail();
                        inv.Details.Add(det);
                        det.Goods = Detail.Rows[i]["描述"].ToString();
                        det.Model = "";
                        det.Unit = Detail.Rows[i]["单位"].ToString();
                        // The rate is stored as a percentage, so 13 becomes 0.13.
                        det.TaxRate = Convert.ToDecimal(Detail.Rows[i]["税率"].ToString()) / 100;
                        // The rate line above and these two share a rule. DBNull turns into empty
                        // text, and Convert.ToDecimal("") throws, so one detail with an empty
                        // rate, quantity or total aborts the whole export. Parsing uses the
                        // current culture.
                        det.Qty = Convert.ToDecimal(Detail.Rows[i]["数量"].ToString());
                        det.TotalAmount = Convert.ToDecimal(Detail.Rows[i]["价税合计"].ToString());
                    }
                }

                // This is a string comparison, so "100" sorts before "99".
                invList.Sort(SortByID);

                // AppendLine ends each line with Environment.NewLine, which is \r\n on Windows.
                StringBuilder toFile = new StringBuilder();
                int i0 = 0;
                // File layout: one header line, then for each invoice a blank line, a "//发票n"
                // marker, the invoice line, and one line per detail. Fields are separated by "~~".
                toFile.AppendLine("SJJK0101~~销售单据传入~~");
                foreach (VATInvoice inv in invList)
                {
                    // The markers count 1, 2, 3 in sorted order, so they give positions in the
                    // file, not invoice IDs.
                    i0++;
                    toFile.AppendLine("");
                    toFile.AppendLine("//发票" + i0);
                    // The detail count goes in the second field. Payeer and Checker are never
                    // filled here, so those fields are written empty.
                    toFile.AppendLine(string.Format("{0}~~{1}~~{2}~~{3}~~{4}~~{5}~~{6}~~{7}~~{8}",
                        inv.InvoiceID,
                        inv.DetailsCount.ToString(),
                        inv.BuyerName,
                        inv.BuyerTaxNo,
                        inv.BuyerAddress,
                        inv.BuyerBank,
                        inv.Remark,
                        inv.Payeer,
                        inv.Checker));
                    for (int i = 0; i < inv.Details.Count; i++)
                    {
                        // For example, Goods "A", Unit "pcs", Qty parsed from "2", TotalAmount
                        // from "113" and a stored rate of 13 give
                        // "A~~pcs~~~~2~~113~~0.13~~4001~~~~~~~~~~~~1". The empty Model sits
                        // between the second and third "~~".
                        VATInvoiceDetail det = inv.Details[i];
                        // Qty, TotalAmount and TaxRate are formatted with the current culture. The
                        // empty trailing fields and the final 1 are fixed parts of every detail
                        // line.
                        toFile.AppendLine(string.Format("{0}~~{1}~~{2}~~{3}~~{4}~~{5}~~{6}~~~~~~~~~~~~1",
                            det.Goods,
                            det.Unit,
                            det.Model,
                            det.Qty,
                            det.TotalAmount,
                            det.TaxRate,
                            "4001"));
                    }
                }

                // The folder is fixed on drive C, and CreateDirectory is called before saving. The
                // message below names only the folder, not the file.
                string dirName = @"c:\金税发票";
                Base.CreateDirectory(dirName);
                // The file name holds the time down to the second, so exports made within the same
                // second share one name.
                Base.SaveToTxtFile(dirName + @"\" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt", toFile.ToString(), true);
                

                Base.ShowInfo(string.Format("金税发票文件生成完毕, 存放在 [{0}] 目录下 !", dirName));
            }
            catch (Exception ex)
            {
                // Messages thrown by the checks above reach the user here, and the partly built
                // list is dropped.
                Base.ShowError(ex);
            }
            finally
            {
                // Restores the cursor whether the export succeeded or failed.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Holds one invoice line of the export file. Details are written in list order.
        /// </summary>
        class VATInvoice
        {
            /// <summary>
            /// The invoice ID as grid text. It is the first field of the invoice line and the key
            /// used by SortByID.
            /// </summary>
            public string InvoiceID = "";
            //发票
            public int DetailsCount=0;
            public string BuyerName = "";
            public string BuyerTaxNo = "";
            public string BuyerAddress = "";
            public string BuyerBank = "";
            public string Remark = "";
            public string Payeer = "";
            public string Checker = "";
            public List<VATInvoiceDetail> Details = new List<VATInvoiceDetail>();
        }

        /// <summary>
        /// Holds one goods line. Model is always written empty.
        /// </summary>
        class VATInvoiceDetail
        {
            public string Goods = "";
            public string Model = "";
            public string Unit = "";
            public decimal Qty = 0;
            public decimal TotalAmount = 0;
            public decimal TaxRate = 0;
        }

        /// <summary>
        /// Orders invoices for the file by their ID text.
        /// </summary>
        int SortByID(VATInvoice inv1, VATInvoice inv2)
        {
            // CompareTo is culture-aware, but 发票ID is an int column, so its text is all digits.
            // The digits are compared from the left, as the example at the Sort call shows.
            return inv1.InvoiceID.CompareTo(inv2.InvoiceID);
        }
        /// <summary>
        /// Fills the 开票申请单打印模板 workbook with the selected invoices and prints it. The checks run in
        /// their own try block, so Excel is started only for a selection that passed all of them.
        /// </summary>
        private void PrintInvioceRec()
        {
            // The focused row is counted as selected, and n数量 below includes it.
            if (ultGrid.ActiveRow != null) ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
            if (ultGrid.Selected.Rows.Count == 0) return;
            // The three values from the first row become the reference that every later row is
            // compared with.
            string s所属公司 = "", s发票类型 = "";
            string s业务类型 = "";
            decimal n合计 = 0;
            // Counted once, before the checks. The 30-invoice limit below uses this number.
            int n数量 = ultGrid.Selected.Rows.Count;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // All selected invoices must share company, invoice type and business type,
                // because the sheet prints these only once. An empty or non-numeric total throws
                // here and is shown to the user.
                foreach (UltraGridRow r in ultGrid.Selected.Rows)
                {
                    string s发票id = r.Cells["发票id"].Text;
                    n合计 += Convert.ToDecimal(r.Cells["价税合计"].Text);
                    // While s所属公司 is still empty, each row overwrites all three reference values.
                    // Comparison therefore starts with the first row whose 所属公司 is not empty.
                    if (s所属公司 == "")
                    {
                        s所属公司 = r.Cells["所属公司"].Text;
                        s发票类型 = r.Cells["发票类型"].Text;
                        s业务类型 = r.Cells["业务类型"].Text;
                    }
                    else if (s所属公司 != r.Cells["所属公司"].Text || s发票类型 != r.Cells["发票类型"].Text || s业务类型 != r.Cells["业务类型"].Text)
                    {
                        throw new Exception("必须选择相同所属公司+相同发票类型+相同业务类型的发票 !");
                    }
                }
                // The template has room for at most 30 invoices. This check runs only after all
                // the rows have been validated.
                if (n数量 > 30)
                {
                    throw new Exception(string.Format("一次最多选择30张发票, 你现在选择了{0}张 !", n数量));
                }
            }
            catch (Exception ex)
            {
                // This block has no finally, so the cursor is reset here before returning.
                this.Cursor = Cursors.Default;
                Base.ShowError(ex);
                return;
            }

            // Created outside the try so the finally block can close the file and quit Excel after
            // any error or early return.
            xlsHelper x = new xlsHelper();
            try
            {
                // Writes the embedded template to a new temp file, so the resource itself is never
                // opened or changed.
                string tmpFile = frmInvoice.CreateNewXlsFileFromSource(Galaxy.Client.Garvetor.Properties.Resources.开票申请单打印模板);
                x.ExcelStart();
                x.FileOpen(tmpFile);
                x.SetCell(2, "B", s所属公司);
                x.SetCell(3, "B", s发票类型);
                // This is the same number as n数量, the selection count after the active row was
                // added.
                x.SetCell(3, "D", ultGrid.Selected.Rows.Count);
                // The leading apostrophe makes Excel keep the formatted text. For example, 1234.5
                // is written as "1,234.50".
                x.SetCell(3, "F", "'" + n合计.ToString("#,###.00"));
                // The sheet records who printed it and today's date in yyyy-MM-dd form.
                x.SetCell(4, "B", App.GetUserName());
                x.SetCell(4, "D", System.DateTime.Now.ToString("yyyy-MM-dd"));
                // Invoice lines start on sheet row 7, right after the template's header rows.
                int r0 = 6;
                foreach (UltraGridRow r in ultGrid.Selected.Rows)
                {
                    // Incremented before writing, so the first invoice lands on row 7. With the
                    // 30-invoice limit, the last row used is at most 36.
                    r0++;
                    x.SetCell(r0, "A", r.Cells["发票ID"].Text);
                    x.SetCell(r0, "B", r.Cells["客户名称"].Text);
                    x.SetCell(r0, "D", r.Cells["购货单位"].Text);
                    x.SetCell(r0, "F", r.Cells["价税合计"].Text);
                }
                // Lets the user pick the printer. A null result means the choice was cancelled.
                PrinterSettings p = Base.SelectPrinter();
                // Cancelling printer selection still runs the finally block, which closes the
                // workbook and quits Excel.
                if (p == null) return;
                x.Print(p);

            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
                // The return still runs the finally block first.
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // Closes the workbook before quitting Excel. Both steps run on success, error and
                // cancel alike.
                x.FileClose();
                x.ExcelQuit();
                // Runs after Excel has quit, forcing a collection of the interop objects left
                // behind.
                GC.Collect();
            }
        }

        /// <summary>
        /// Static, so it needs no form instance. It returns the full path of the new file under
        /// EnvironmentManagement.TempPath, which the caller then opens.
        /// </summary>
        public static string CreateNewXlsFileFromSource(byte[] Source)
        {
            // The template bytes are written to a timestamped temp file, and any old file with the
            // same name is deleted first.
            string f = string.Format(@"{0}\tmp.{1}.xls", EnvironmentManagement.TempPath, DateTime.Now.ToString("yyyyMMddhhmmsss"));
            if (File.Exists(f)) File.Delete(f);
            // WriteAllBytes creates the file, or overwrites it, with the template bytes.
            File.WriteAllBytes(f, Source);
            return f;
        }

        /// <summary>
        /// Standard designer disposal: components is released only when disposing is true, not on
        /// the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code. Band "Invoice" and dataTable1 define the same 25 column names, and the
        /// handlers, grid helpers and condition strings in this class look columns up by these
        /// names. It also sets the start state: optAppDT and chkDT are checked, and infoConfirm and
        /// infoHexiao are drop-down lists.
        /// </summary>
        private void InitializeComponent()
        {
            UltraGridBand band0 = new UltraGridBand("Invoice", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("发票ID");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("所属公司简称");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("客户名称");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("申请人");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("申请日期");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("价税合计");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("部门");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("备注");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("业务类型");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("发票号码");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("附言");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("应收ID");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("审核人");
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("审核日期");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("开票日期");
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("客户ID");
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("金额");
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("税额");
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("未核销金额");
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("发票类型");
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("MaxBRID");
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("发票备注");
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("凭证编号");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("购货单位");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("所属公司");
            this.infoAppUser = new UltraComboEditor();
            this.txtInvoiceNo = new UltraTextEditor();
            this.label9 = new Label();
            this.infoCustomer = new UltraTextEditor();
            this.infoDept = new UltraComboEditor();
            this.label1 = new Label();
            this.lbDept = new Label();
            this.label4 = new Label();
            this.infoInvoiceCategory = new UltraComboEditor();
            this.infoConfirm = new UltraComboEditor();
            this.label8 = new Label();
            this.infoDT1 = new UltraDateTimeEditor();
            this.infoHexiao = new UltraComboEditor();
            this.infoDT2 = new UltraDateTimeEditor();
            this.label7 = new Label();
            this.label6 = new Label();
            this.infoBusinessCategory = new UltraComboEditor();
            this.label5 = new Label();
            this.label3 = new Label();
            this.infoPayer = new UltraTextEditor();
            this.optAppDT = new RadioButton();
            this.chkDT = new CheckBox();
            this.optInvoiceDT = new RadioButton();
            this.infoCompany = new UltraComboEditor();
            this.label2 = new Label();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.dataColumn16 = new DataColumn();
            this.dataColumn21 = new DataColumn();
            this.dataColumn22 = new DataColumn();
            this.dataColumn18 = new DataColumn();
            this.dataColumn24 = new DataColumn();
            this.dataColumn25 = new DataColumn();
            this.dataColumn17 = new DataColumn();
            this.dataColumn19 = new DataColumn();
            this.dataColumn20 = new DataColumn();
            this.dataColumn23 = new DataColumn();
            this.label10 = new Label();
            this.infoAmount = new UltraTextEditor();
            this.chkInvoiceNo = new CheckBox();
            this.infoCompanyContractNo = new UltraTextEditor();
            this.label11 = new Label();
            this.grpQuickQuery.SuspendLayout();
            ((ISupportInitialize)(this.ultGrid)).BeginInit();
            ((ISupportInitialize)(this.infoAppUser)).BeginInit();
            ((ISupportInitialize)(this.txtInvoiceNo)).BeginInit();
            ((ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((ISupportInitialize)(this.infoDept)).BeginInit();
            ((ISupportInitialize)(this.infoInvoiceCategory)).BeginInit();
            ((ISupportInitialize)(this.infoConfirm)).BeginInit();
            ((ISupportInitialize)(this.infoDT1)).BeginInit();
            ((ISupportInitialize)(this.infoHexiao)).BeginInit();
            ((ISupportInitialize)(this.infoDT2)).BeginInit();
            ((ISupportInitialize)(this.infoBusinessCategory)).BeginInit();
            ((ISupportInitialize)(this.infoPayer)).BeginInit();
            ((ISupportInitialize)(this.infoCompany)).BeginInit();
            ((ISupportInitialize)(this.ds)).BeginInit();
            ((ISupportInitialize)(this.dataTable1)).BeginInit();
            ((ISupportInitialize)(this.infoAmount)).BeginInit();
            ((ISupportInitialize)(this.infoCompanyContractNo)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCompanyContractNo);
            this.grpQuickQuery.Controls.Add(this.label11);
            this.grpQuickQuery.Controls.Add(this.chkInvoiceNo);
            this.grpQuickQuery.Controls.Add(this.infoAmount);
            this.grpQuickQuery.Controls.Add(this.label10);
            this.grpQuickQuery.Controls.Add(this.infoAppUser);
            this.grpQuickQuery.Controls.Add(this.txtInvoiceNo);
            this.grpQuickQuery.Controls.Add(this.label9);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.infoDept);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.lbDept);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoInvoiceCategory);
            this.grpQuickQuery.Controls.Add(this.infoConfirm);
            this.grpQuickQuery.Controls.Add(this.label8);
            this.grpQuickQuery.Controls.Add(this.infoDT1);
            this.grpQuickQuery.Controls.Add(this.infoHexiao);
            this.grpQuickQuery.Controls.Add(this.infoDT2);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.infoBusinessCategory);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoPayer);
            this.grpQuickQuery.Controls.Add(this.optAppDT);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.optInvoiceDT);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Size = new Size(1087, 103);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "Invoice";
            this.ultGrid.DataSource = this.ds;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 77;
            ultraGridColumn2.Header.VisiblePosition = 16;
            ultraGridColumn2.Width = 107;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Width = 183;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 61;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 69;
            ultraGridColumn9.Header.VisiblePosition = 13;
            ultraGridColumn9.Width = 88;
            ultraGridColumn10.Header.VisiblePosition = 17;
            ultraGridColumn10.Width = 61;
            ultraGridColumn11.Header.VisiblePosition = 14;
            ultraGridColumn11.Width = 47;
            ultraGridColumn13.Header.VisiblePosition = 10;
            ultraGridColumn13.Width = 85;
            ultraGridColumn14.Header.VisiblePosition = 9;
            ultraGridColumn14.Width = 80;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Width = 48;
            ultraGridColumn4.Header.VisiblePosition = 18;
            ultraGridColumn4.Width = 71;
            ultraGridColumn16.Header.VisiblePosition = 19;
            ultraGridColumn16.Width = 66;
            ultraGridColumn17.Header.VisiblePosition = 20;
            ultraGridColumn17.Width = 78;
            ultraGridColumn18.Header.VisiblePosition = 8;
            ultraGridColumn18.Width = 70;
            ultraGridColumn19.Header.VisiblePosition = 21;
            ultraGridColumn19.Width = 67;
            ultraGridColumn20.Header.VisiblePosition = 11;
            ultraGridColumn21.Header.VisiblePosition = 12;
            ultraGridColumn22.Header.VisiblePosition = 22;
            ultraGridColumn22.Width = 82;
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.Width = 95;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn25.Header.VisiblePosition = 15;
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Width = 68;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 24;
            band0.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn4,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn12,
            ultraGridColumn6});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band0);
            this.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            appearance4.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            appearance5.BorderColor = Color.Silver;
            appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.Horizontal;
            appearance6.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            appearance9.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new Point(0, 103);
            this.ultGrid.Size = new Size(1087, 386);
            // 
            // infoAppUser
            // 
            this.infoAppUser.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.infoAppUser.Location = new Point(864, 43);
            this.infoAppUser.Name = "infoAppUser";
            this.infoAppUser.Size = new Size(109, 22);
            this.infoAppUser.TabIndex = 357;
            // 
            // txtInvoiceNo
            // 
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            appearance10.BackColor = Color.White;
            this.txtInvoiceNo.Appearance = appearance10;
            this.txtInvoiceNo.BackColor = Color.White;
            this.txtInvoiceNo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtInvoiceNo.Location = new Point(498, 17);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new Size(109, 22);
            this.txtInvoiceNo.TabIndex = 341;
            // 
            // label9
            // 
            this.label9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(803, 44);
            this.label9.Name = "label9";
            this.label9.Size = new Size(57, 21);
            this.label9.TabIndex = 356;
            this.label9.Text = "申请人";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            appearance11.BackColor = Color.White;
            this.infoCustomer.Appearance = appearance11;
            this.infoCustomer.BackColor = Color.White;
            this.infoCustomer.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.infoCustomer.Location = new Point(80, 17);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new Size(119, 22);
            this.infoCustomer.TabIndex = 333;
            // 
            // infoDept
            // 
            this.infoDept.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.infoDept.Location = new Point(864, 15);
            this.infoDept.Name = "infoDept";
            this.infoDept.Size = new Size(109, 22);
            this.infoDept.TabIndex = 355;
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(15, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(62, 21);
            this.label1.TabIndex = 334;
            this.label1.Text = "客户";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbDept
            // 
            this.lbDept.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbDept.ForeColor = Color.Black;
            this.lbDept.Location = new Point(803, 16);
            this.lbDept.Name = "lbDept";
            this.lbDept.Size = new Size(57, 21);
            this.lbDept.TabIndex = 354;
            this.lbDept.Text = "所属部门";
            this.lbDept.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(621, 17);
            this.label4.Name = "label4";
            this.label4.Size = new Size(57, 21);
            this.label4.TabIndex = 335;
            this.label4.Text = "审核状态";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoInvoiceCategory
            // 
            this.infoInvoiceCategory.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.infoInvoiceCategory.Location = new Point(683, 71);
            this.infoInvoiceCategory.Name = "infoInvoiceCategory";
            this.infoInvoiceCategory.Size = new Size(109, 22);
            this.infoInvoiceCategory.TabIndex = 353;
            // 
            // infoConfirm
            // 
            this.infoConfirm.DropDownStyle = DropDownStyle.DropDownList;
            this.infoConfirm.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.infoConfirm.Location = new Point(682, 16);
            this.infoConfirm.Name = "infoConfirm";
            this.infoConfirm.Size = new Size(109, 22);
            this.infoConfirm.TabIndex = 336;
            // 
            // label8
            // 
            this.label8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(621, 71);
            this.label8.Name = "label8";
            this.label8.Size = new Size(57, 21);
            this.label8.TabIndex = 352;
            this.label8.Text = "发票类型";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoDT1
            // 
            this.infoDT1.Location = new Point(302, 16);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Nullable = false;
            this.infoDT1.Size = new Size(114, 22);
            this.infoDT1.TabIndex = 337;
            // 
            // infoHexiao
            // 
            this.infoHexiao.DropDownStyle = DropDownStyle.DropDownList;
            this.infoHexiao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.infoHexiao.Location = new Point(498, 71);
            this.infoHexiao.Name = "infoHexiao";
            this.infoHexiao.Size = new Size(109, 22);
            this.infoHexiao.TabIndex = 351;
            // 
            // infoDT2
            // 
            this.infoDT2.Location = new Point(302, 44);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Nullable = false;
            this.infoDT2.Size = new Size(114, 22);
            this.infoDT2.TabIndex = 338;
            // 
            // label7
            // 
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(437, 72);
            this.label7.Name = "label7";
            this.label7.Size = new Size(57, 21);
            this.label7.TabIndex = 350;
            this.label7.Text = "核销状态";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(437, 45);
            this.label6.Name = "label6";
            this.label6.Size = new Size(57, 21);
            this.label6.TabIndex = 339;
            this.label6.Text = "业务类型";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoBusinessCategory
            // 
            this.infoBusinessCategory.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.infoBusinessCategory.Location = new Point(498, 44);
            this.infoBusinessCategory.Name = "infoBusinessCategory";
            this.infoBusinessCategory.Size = new Size(294, 22);
            this.infoBusinessCategory.TabIndex = 340;
            // 
            // label5
            // 
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(15, 44);
            this.label5.Name = "label5";
            this.label5.Size = new Size(62, 21);
            this.label5.TabIndex = 349;
            this.label5.Text = "购货单位";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(435, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(58, 21);
            this.label3.TabIndex = 342;
            this.label3.Text = "发票号码";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoPayer
            // 
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            appearance12.BackColor = Color.White;
            this.infoPayer.Appearance = appearance12;
            this.infoPayer.BackColor = Color.White;
            this.infoPayer.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.infoPayer.Location = new Point(80, 44);
            this.infoPayer.Name = "infoPayer";
            this.infoPayer.Size = new Size(119, 22);
            this.infoPayer.TabIndex = 348;
            // 
            // optAppDT
            // 
            this.optAppDT.AutoSize = true;
            this.optAppDT.Checked = true;
            this.optAppDT.Location = new Point(223, 17);
            this.optAppDT.Name = "optAppDT";
            this.optAppDT.Size = new Size(73, 17);
            this.optAppDT.TabIndex = 343;
            this.optAppDT.TabStop = true;
            this.optAppDT.Text = "申请日期";
            this.optAppDT.UseVisualStyleBackColor = true;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = CheckState.Checked;
            this.chkDT.Location = new Point(205, 19);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new Size(15, 14);
            this.chkDT.TabIndex = 347;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // optInvoiceDT
            // 
            this.optInvoiceDT.AutoSize = true;
            this.optInvoiceDT.Location = new Point(223, 32);
            this.optInvoiceDT.Name = "optInvoiceDT";
            this.optInvoiceDT.Size = new Size(73, 17);
            this.optInvoiceDT.TabIndex = 344;
            this.optInvoiceDT.Text = "开票日期";
            this.optInvoiceDT.UseVisualStyleBackColor = true;
            // 
            // infoCompany
            // 
            this.infoCompany.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.infoCompany.Location = new Point(80, 71);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new Size(119, 22);
            this.infoCompany.TabIndex = 346;
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(19, 72);
            this.label2.Name = "label2";
            this.label2.Size = new Size(57, 21);
            this.label2.TabIndex = 345;
            this.label2.Text = "所属公司";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn4,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn18,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn17,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn23});
            this.dataTable1.TableName = "Invoice";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "发票ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "所属公司简称";
            this.dataColumn2.ColumnName = "所属公司简称";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户名称";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "申请人";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "申请日期";
            this.dataColumn6.DataType = typeof(DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "价税合计";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "部门";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "备注";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "业务类型";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "发票号码";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "附言";
            this.dataColumn12.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "应收ID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "审核人";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "审核日期";
            this.dataColumn14.DataType = typeof(DateTime);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "开票日期";
            this.dataColumn15.DataType = typeof(DateTime);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "客户ID";
            this.dataColumn16.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "金额";
            this.dataColumn21.DataType = typeof(decimal);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "税额";
            this.dataColumn22.DataType = typeof(decimal);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "未核销金额";
            this.dataColumn18.DataType = typeof(double);
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "发票类型";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "MaxBRID";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "发票备注";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "凭证编号";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "购货单位";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "所属公司";
            // 
            // label10
            // 
            this.label10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(231, 71);
            this.label10.Name = "label10";
            this.label10.Size = new Size(62, 21);
            this.label10.TabIndex = 358;
            this.label10.Text = "价税合计";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            appearance13.BackColor = Color.White;
            this.infoAmount.Appearance = appearance13;
            this.infoAmount.BackColor = Color.White;
            this.infoAmount.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.infoAmount.Location = new Point(302, 72);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Size = new Size(114, 22);
            this.infoAmount.TabIndex = 359;
            // 
            // chkInvoiceNo
            // 
            this.chkInvoiceNo.AutoSize = true;
            this.chkInvoiceNo.Location = new Point(977, 15);
            this.chkInvoiceNo.Name = "chkInvoiceNo";
            this.chkInvoiceNo.Size = new Size(98, 17);
            this.chkInvoiceNo.TabIndex = 360;
            this.chkInvoiceNo.Text = "发票号码为空";
            this.chkInvoiceNo.UseVisualStyleBackColor = true;
            // 
            // infoCompanyContractNo
            // 
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            appearance14.BackColor = Color.White;
            this.infoCompanyContractNo.Appearance = appearance14;
            this.infoCompanyContractNo.BackColor = Color.White;
            this.infoCompanyContractNo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.infoCompanyContractNo.Location = new Point(864, 73);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.Size = new Size(109, 22);
            this.infoCompanyContractNo.TabIndex = 361;
            // 
            // label11
            // 
            this.label11.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(793, 73);
            this.label11.Name = "label11";
            this.label11.Size = new Size(70, 21);
            this.label11.TabIndex = 362;
            this.label11.Text = "公司合同号";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frmInvoice
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1087, 489);
            this.Name = "frmInvoice";
            this.Text = "发票管理";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((ISupportInitialize)(this.ultGrid)).EndInit();
            ((ISupportInitialize)(this.infoAppUser)).EndInit();
            ((ISupportInitialize)(this.txtInvoiceNo)).EndInit();
            ((ISupportInitialize)(this.infoCustomer)).EndInit();
            ((ISupportInitialize)(this.infoDept)).EndInit();
            ((ISupportInitialize)(this.infoInvoiceCategory)).EndInit();
            ((ISupportInitialize)(this.infoConfirm)).EndInit();
            ((ISupportInitialize)(this.infoDT1)).EndInit();
            ((ISupportInitialize)(this.infoHexiao)).EndInit();
            ((ISupportInitialize)(this.infoDT2)).EndInit();
            ((ISupportInitialize)(this.infoBusinessCategory)).EndInit();
            ((ISupportInitialize)(this.infoPayer)).EndInit();
            ((ISupportInitialize)(this.infoCompany)).EndInit();
            ((ISupportInitialize)(this.ds)).EndInit();
            ((ISupportInitialize)(this.dataTable1)).EndInit();
            ((ISupportInitialize)(this.infoAmount)).EndInit();
            ((ISupportInitialize)(this.infoCompanyContractNo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
