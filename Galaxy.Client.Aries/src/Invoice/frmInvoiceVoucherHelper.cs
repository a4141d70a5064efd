/*
 * Loads audited, numbered, unexported CNY invoices from the v_IssueInvoice view into a grid,
 * filtered by the controls at the top of the form. It posts the ticked rows as vouchers through
 * NCVoucher, in one of two modes, and marks each posted invoice with a stored procedure. The
 * constructor builds the controls, wires the toolbar buttons and filter events, applies the grid
 * styles and defaults, and then runs the first query. Every later query reads the same filter
 * controls and refills the "发票" table in ds, which the grid is bound to. After voucher creation,
 * or after a failure once any invoice has been marked, the list is queried again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Environment.Common;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Aries.Invoice
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Lists approved, numbered, not-yet-exported CNY invoices and posts the ticked ones as NC
    /// vouchers. Each voucher holds one invoice or an adjacent pair.
    /// </summary>
    public class frmInvoiceVoucherHelper : frmEdit
    {
        /// <summary>
        /// Dispose releases this container only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        /// <summary>
        /// This is the grid's data source, with DataMember "发票". QueryData refills that table, and
        /// the grid shows whatever it holds.
        /// </summary>
        private System.Data.DataSet ds;
        /// <summary>
        /// The table named "发票" has 19 typed columns. Their names match the 19 columns of the grid
        /// band, which is how the grid binds to them.
        /// </summary>
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn15;
        /// <summary>
        /// This button and rdbVoucher21 share pnlVoucher, so ticking one clears the other.
        /// CreateVoucherUF_xml tests each in turn to pick the voucher mode.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbVoucher11;
        private System.Windows.Forms.RadioButton rdbVoucher21;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn12;
        private Label label2;
        private System.Windows.Forms.TextBox infoInvoiceNo2;
        private System.Windows.Forms.TextBox infoInvoiceNo1;
        private Label label1;
        private System.Windows.Forms.DateTimePicker infoDT1;
        private System.Windows.Forms.TextBox infoCustomer;
        private Label label3;
        private System.Windows.Forms.CheckBox chkDT;
        private System.Windows.Forms.DateTimePicker infoDT2;
        private System.Data.DataColumn dataColumn18;
        /// <summary>
        /// The designer makes this editor non-nullable, and its Value is cast straight to DateTime
        /// for every voucher posted. It is separate from the invoice-date filter.
        /// </summary>
        private UltraDateTimeEditor infoNCVoucherDT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn19;
        /// <summary>
        /// Its Value is the company ID. QueryData filters on it, and every Post receives it as
        /// text. An empty Text stops QueryData.
        /// </summary>
        private UltraComboEditor infoCompany;
        private Label label5;
        private Label label6;
        /// <summary>
        /// This filter is optional; an empty Text adds no business-category condition.
        /// </summary>
        private UltraComboEditor infoBusinessCategory;
        private Panel pnlVoucher;
        private Label label7;

        /// <summary>
        /// InitEvent runs before InitForm, so the ValueChanged handlers already exist while the
        /// combos are filled, but they do nothing until the form is visible. QueryData runs last so
        /// it sees the defaults InitForm sets, including the company chosen for the combo.
        /// </summary>
        public frmInvoiceVoucherHelper()
        {
            InitializeComponent();
            InitEvent();
            InitForm();
            QueryData();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitForm()
        {
            infoNCVoucherDT.Value = DateTime.Now;
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
            ultGridHelper.GXSetColumnLockedExcept(ultGrid, "选择");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额,税额,价税合计");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2,税额,2,价税合计,2");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "客户ID,NC客户");
            ultGridHelper.GXAddCheckBoxColumn(ultGrid);
            // 发票ID is the same column name that CreateVoucherUF_xml passes to GXGetCheckedRows.
            ultGridHelper.GXSetPrimaryKeyAndCategory(ultGrid, "发票ID", String.Empty);
            // The default range covers the last ten days up to today.
            infoDT1.Value = DateTime.Now.AddDays(-10);
            infoDT2.Value = DateTime.Now;
            // The pickers start disabled. The designer leaves chkDT unticked, so the first query
            // has no date condition.
            infoDT1.Enabled = false;
            infoDT2.Enabled = false;
            // Pairing two invoices per voucher is the default mode.
            rdbVoucher21.Checked = true;
            // Filling the company combo can raise ValueChanged; the Visible check in InitEvent
            // keeps that from querying.
            ultComboEditorHelper.GXToCompany(infoCompany, "财务", false, true);
            ultComboEditorHelper.GXToBusinessCategory(infoBusinessCategory, true);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The invoice-number, customer and date controls have no change handlers. Edits to
            // them take effect only through this button or through a company or category change.
            base.AddButton("刷新", () =>
            {
                QueryData();
            });
            base.AddButton("导出", () => 
            { 
                ultGridHelper.GXExportToExcel(ultGrid); 
            });
            base.AddButton("生成NC凭证", () =>
            {
                CreateVoucherUF_xml();
            });
            // This binds clicks on the button cells set up for "客户ID" and "NC客户" in InitForm.
            ultGridHelper.GXBindCellButtonClick(ultGrid);
            infoCompany.ValueChanged += (e, f) =>
            {
                // ValueChanged also fires while InitForm fills the combos. Skipping it until the
                // form is visible avoids repeated queries; the constructor runs one query after
                // setup.
                if (this.Visible) QueryData();
            };
            // Like the company handler, this queries only once the form is visible.
            infoBusinessCategory.ValueChanged += (e, f) =>
            {
                string ss = infoBusinessCategory.Text;
                if (ss != "")
                {
                    int bcid = (int)infoBusinessCategory.Value;

                }
                if (this.Visible) QueryData();
            };
            chkDT.CheckedChanged += (e, f) =>
            {
                // The date range applies only while chkDT is ticked, so the pickers are enabled
                // only then.
                infoDT1.Enabled = chkDT.Checked;
                infoDT2.Enabled = chkDT.Checked;
            };
            // The form is maximised on Shown, after the constructor's first query has filled the
            // grid.
            this.Shown += (e, f) => { this.WindowState = FormWindowState.Maximized; };
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            try
            { 
                // A company is required; without one, no query runs and only an error is shown.
                if (infoCompany.Text == "") throw new Exception("请选择所属公司!");
                ConditionHelper ch = new ConditionHelper();
                // Fixed filters: audited, invoice number filled in, not yet exported, CNY only.
                ch.Add("审核人ID is not null");
                ch.Add("isnull(发票号码,'')!='' ");
                ch.Add("凭证导出人ID is null");
                ch.Add("币种='CNY'");
                if (infoBusinessCategory.Text != "")
                {
                    // The category ID is inserted without quotes, as a number.
                    ch.Add(string.Format("业务类型ID={0}", infoBusinessCategory.Value));
                }
                if (infoInvoiceNo1.Text.Trim() != "")
                {
                    // Quotes are doubled so the text stays inside the SQL literal. The range
                    // compares invoice numbers as strings, both ends inclusive.
                    ch.Add(string.Format("发票号码>='{0}'", infoInvoiceNo1.Text.Trim().Replace("'", "''")));
                }
                if (infoInvoiceNo2.Text.Trim() != "")
                {
                    ch.Add(string.Format("发票号码<='{0}'", infoInvoiceNo2.Text.Trim().Replace("'", "''")));
                }
                if (infoCompany.Text != "")
                {
                    // The company ID is likewise inserted unquoted.
                    ch.Add(string.Format("所属公司ID={0}", infoCompany.Value));
                }
                if (chkDT.Checked)
                {
                    // If the start date is later than the end date, no row can pass both
                    // comparisons.
                    string i1 = Base.GetYYYYMMDD(infoDT1.Value);
                    string i2 = Base.GetYYYYMMDD(infoDT2.Value);
                    // Both sides are reduced to yyyyMMdd, so whole days are compared and both end
                    // dates are included.
                    ch.Add(string.Format("dbo.f_GetYYYYMMDD(开票日期)>={0} and dbo.f_GetYYYYMMDD(开票日期)<={1}", i1, i2));
                }
                if (infoCustomer.Text.Trim() != "")
                {
                    // The customer text matches as a substring of the name or the mnemonic code,
                    // or as the exact customer code.
                    ch.Add(string.Format("客户名称 like '%{0}%' or 客户助记码 like '%{0}%' or 客户编码='{0}'", infoCustomer.Text.Replace("'", "''")));
                }
                SQL.QueryData(ds, "发票", "v_IssueInvoice", ch, "发票ID desc", true);
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }

        /// <summary>
        /// 生成NC凭证
        /// </summary>
        private void CreateVoucherUF_xml()
        {
            // n1 counts invoices marked done and n2 counts vouchers posted. Both appear in the
            // final message and the error message.
            int n1 = 0;
            int n2 = 0;
            // This stays null until the progress form is opened, so a failure during validation
            // has nothing to close.
            var fm = default(frmProgressBarForm);

            try
            {
                // Every voucher in the batch gets this same pay type.
                var PayType = "转账";
                // Commits a pending checkbox edit so the row just ticked is included.
                ultGrid.UpdateData();
                var dt = ultGridHelper.GXGetCheckedRows(ultGrid, "发票ID").DefaultView;
                // Sorting by invoice number, which is text, makes each pair two neighbouring
                // numbers in string order rather than in the order the rows were ticked.
                dt.Sort = "发票号码";
                // With nothing ticked, the method stops here, before any check or prompt.
                if (dt.Count == 0) throw new Exception("请选择需要导出凭证的发票!");
                // Every selected row is checked before anything is posted, so one missing NC
                // customer or department code stops the whole batch.
                for (var i = 0; i < dt.Count; i++)
                {
                    if (dt[i]["NC客户"].ToString() == "")
                    {
                        throw new Exception("还有客户未设置NC代码!");
                    }
                    if (dt[i]["NC部门"].ToString() == "")
                    {
                        throw new Exception("还有部门未设置NC代码!");
                    }
                }
                // If the user declines, the method returns without posting anything or opening a
                // progress form.
                if (!Base.ShowQuestion("生成NC凭证, 是否继续?")) return;
                // Permission is checked after the confirmation and before the first Post.
                App.HasPermissionWithException("Aries.IssueInvoice.导出凭证文件");
                var sb = new StringBuilder();
                // The progress total is the number of selected invoices. Each marked invoice adds
                // 1, so in both modes a run without errors reaches exactly dt.Count.
                fm = new frmProgressBarForm(dt.Count, PercentTextType.countTotal, 0, null);
                fm.Show();
                // Lets the progress form paint before the loop blocks the UI thread.
                Application.DoEvents();
                if (rdbVoucher11.Checked)
                {
                    //单张发票生成单张凭证 /////////////////////////////////////////////////////////1
                    for (var i = 0; i < dt.Count; i++)
                    {
                        var sOrderID = dt[i]["发票ID"].ToString();

                        var xmlList = new List<List<string>>();
                        // A new list is built for each invoice, so no voucher carries entries from
                        // the one before it.
                        NCVoucher.InvocieToVoucherEntry(xmlList, sOrderID);

                        // ID 123 gives "Invoice.0000000123".
                        var attachmentNo = string.Format("Invoice.{0}", sOrderID.PadLeft(10, '0'));

                        // Here the final 1 means a single invoice in xmlList. If Post throws, this
                        // invoice stays unmarked, while earlier invoices remain marked and
                        // counted.
                        NCVoucher.Post(infoCompany.Value.ToString(), attachmentNo, (DateTime)infoNCVoucherDT.Value, PayType, xmlList, 1);
                        // In this mode both counters rise only after the invoice is marked, so n1
                        // and n2 stay equal.
                        SQL.ExecProc2("p_IssueInvoice_Update_VoucherDone", sOrderID);
                        sb.AppendLine(string.Format("发票[#{0}]生成凭证成功", dt[i]["发票号码"].ToString()));
                        n1 = n1 + 1;
                        n2 = n2 + 1;
                        fm.AddValue(dt[i]["发票号码"] + " " + dt[i]["客户名称"], 1);
                    }
                }
                if (rdbVoucher21.Checked)
                {
                    //两张发票生成单张凭证 /////////////////////////////////////////////////////////2
                    for (var i = 0; i < dt.Count; i++)
                    {
                        // These locals are reset for each pair. A lone last invoice therefore
                        // leaves the second-invoice fields empty, and the empty sOrderID2 is how a
                        // one-invoice voucher is recognised below.
                        var sOrderID1 = "";
                        var sInvoiceCode1 = "";
                        var sWLCompany1 = "";

                        var sOrderID2 = "";
                        var sInvoiceCode2 = "";
                        var sWLCompany2 = "";

                        var xmlList = new List<List<string>>();

                        // Five sorted selections give the pairs (0,1) and (2,3) and a single (4),
                        // which makes three vouchers, so n1 ends at 5 and n2 at 3.
                        sOrderID1 = dt[i]["发票ID"].ToString();
                        sInvoiceCode1 = dt[i]["发票号码"].ToString();
                        sWLCompany1 = dt[i]["客户名称"].ToString();
                        NCVoucher.InvocieToVoucherEntry(xmlList, sOrderID1);

                        // The pair's second invoice is taken here, and the loop's own increment
                        // then steps past it. With an odd count, the last voucher holds one
                        // invoice and sOrderID2 stays empty.
                        i = i + 1;
                        if (i < dt.Count)
                        {
                            sOrderID2 = dt[i]["发票ID"].ToString();
                            sInvoiceCode2 = dt[i]["发票号码"].ToString();
                            sWLCompany2 = dt[i]["客户名称"].ToString();
                            NCVoucher.InvocieToVoucherEntry(xmlList, sOrderID2);
                        }

                        // An empty second ID pads to ten zeros. IDs 123 and 124 give
                        // "Invoice.0000000123.0000000124"; a lone 123 gives
                        // "Invoice.0000000123.0000000000".
                        var attachmentNo = string.Format("Invoice.{0}.{1}", sOrderID1.PadLeft(10, '0'), sOrderID2.PadLeft(10, '0'));

                        // The last argument is the number of invoices put into xmlList for this
                        // voucher.
                        NCVoucher.Post(infoCompany.Value.ToString(), attachmentNo, (DateTime)infoNCVoucherDT.Value, PayType, xmlList, sOrderID2 != "" ? 2 : 1);
                        // Vouchers are counted as soon as Post returns, before any invoice is
                        // marked. After a failure, the error message then includes a voucher whose
                        // invoices may still be unmarked.
                        n2 = n2 + 1;
                        // Each invoice is marked exported only after its voucher has posted. An
                        // invoice whose Post threw stays listed and can be selected again.
                        SQL.ExecProc2("p_IssueInvoice_Update_VoucherDone", sOrderID1);
                        sb.AppendLine(string.Format("发票 {0} 生成凭证成功", sInvoiceCode1));
                        n1 = n1 + 1;
                        fm.AddValue(sInvoiceCode1 + " " + sWLCompany1, 1);
                        if (sOrderID2 != "")
                        {
                            SQL.ExecProc2("p_IssueInvoice_Update_VoucherDone", sOrderID2);
                            sb.AppendLine(string.Format("发票 {0} 生成凭证成功", sInvoiceCode2));
                            n1 = n1 + 1;
                            fm.AddValue(sInvoiceCode2 + " " + sWLCompany2, 1);
                        }

                    }
                }
                // The progress form closes before the summary message so it does not stay on
                // screen behind it.
                fm.Close();
                Base.ShowInfo(string.Format("操作完毕, 共有 {0} 张发票生成了 {1} 张凭证!", n1, n2));
                // A refresh after a full run reloads the list with the same filters.
                QueryData();
            }
            catch (Exception e)
            {
                // The message gives the counts reached before the exception, followed by its text.
                if (fm != null) fm.Close();
                Base.ShowError(string.Format("生成NC凭证的过程中发生了错误\r\n\r\n在错误发生之前, 共有 {0} 张发票生成了 {1} 张凭证; \r\n\r\n错误描述如下:\r\n{2}", n1, n2, e.Message));
                // Refreshes only if some invoice was marked, so marked rows drop out of the list.
                if (n1 > 0) QueryData();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This is the standard designer disposal. The container is released only for an explicit
        /// dispose, and then the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. panel1 comes from the base form and hosts the grid and the filter
        /// panel. The grid band "发票" and dataTable1 declare the same column names, and that is what
        /// binds the two. Each BeginInit and SuspendLayout is paired with an EndInit or
        /// ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("发票", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司简称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申请人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("价税合计");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("部门");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("审核人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NC客户");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票类型ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NC部门");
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
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.infoDT1 = new System.Windows.Forms.DateTimePicker();
            this.infoCustomer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.infoDT2 = new System.Windows.Forms.DateTimePicker();
            this.infoInvoiceNo2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.infoInvoiceNo1 = new System.Windows.Forms.TextBox();
            this.rdbVoucher11 = new System.Windows.Forms.RadioButton();
            this.rdbVoucher21 = new System.Windows.Forms.RadioButton();
            this.infoNCVoucherDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlVoucher = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoBusinessCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNCVoucherDT)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlVoucher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(994, 543);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "发票";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn5.Header.VisiblePosition = 16;
            ultraGridColumn5.Width = 68;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 159;
            ultraGridColumn7.Header.VisiblePosition = 11;
            ultraGridColumn7.Width = 63;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn20.Header.VisiblePosition = 12;
            ultraGridColumn20.Width = 51;
            ultraGridColumn21.Header.VisiblePosition = 14;
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.Width = 114;
            ultraGridColumn23.Header.VisiblePosition = 9;
            ultraGridColumn23.Width = 73;
            ultraGridColumn24.Header.VisiblePosition = 15;
            ultraGridColumn24.Width = 51;
            ultraGridColumn25.Format = "yyyy-MM-dd";
            ultraGridColumn25.Header.VisiblePosition = 10;
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn29.Width = 66;
            ultraGridColumn30.Header.VisiblePosition = 2;
            ultraGridColumn30.Width = 57;
            ultraGridColumn33.Header.VisiblePosition = 5;
            ultraGridColumn33.Width = 62;
            ultraGridColumn36.Header.VisiblePosition = 6;
            ultraGridColumn37.Header.VisiblePosition = 7;
            ultraGridColumn38.Header.VisiblePosition = 17;
            ultraGridColumn38.Width = 77;
            ultraGridColumn39.Header.VisiblePosition = 18;
            ultraGridColumn40.Header.VisiblePosition = 13;
            ultraGridColumn40.Width = 68;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn33,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;


            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 96);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(990, 417);
            this.ultGrid.TabIndex = 13;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn5,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn13,
            this.dataColumn15,
            this.dataColumn6,
            this.dataColumn12,
            this.dataColumn18,
            this.dataColumn4,
            this.dataColumn14,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn19});
            this.dataTable1.TableName = "发票";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "发票ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "所属公司";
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
            // dataColumn7
            // 
            this.dataColumn7.Caption = "价税合计";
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
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "审核人";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "开票日期";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "客户编码";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "客户ID";
            this.dataColumn12.DataType = typeof(int);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "NC客户";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "金额";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "税额";
            this.dataColumn14.DataType = typeof(double);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "发票类型";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "发票类型ID";
            this.dataColumn17.DataType = typeof(int);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "NC部门";
            // 
            // infoDT1
            // 
            this.infoDT1.CustomFormat = "yyyy-MM-dd";
            this.infoDT1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.infoDT1.Location = new System.Drawing.Point(412, 8);
            this.infoDT1.Name = "infoDT1";
            this.infoDT1.Size = new System.Drawing.Size(110, 21);
            this.infoDT1.TabIndex = 13;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(412, 62);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(228, 21);
            this.infoCustomer.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(353, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "客户";
            // 
            // chkDT
            // 
            this.chkDT.Location = new System.Drawing.Point(358, 8);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(50, 22);
            this.chkDT.TabIndex = 15;
            this.chkDT.Text = "日期";
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // infoDT2
            // 
            this.infoDT2.CustomFormat = "yyyy-MM-dd";
            this.infoDT2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.infoDT2.Location = new System.Drawing.Point(529, 8);
            this.infoDT2.Name = "infoDT2";
            this.infoDT2.Size = new System.Drawing.Size(110, 21);
            this.infoDT2.TabIndex = 14;
            // 
            // infoInvoiceNo2
            // 
            this.infoInvoiceNo2.Location = new System.Drawing.Point(529, 35);
            this.infoInvoiceNo2.Name = "infoInvoiceNo2";
            this.infoInvoiceNo2.Size = new System.Drawing.Size(110, 21);
            this.infoInvoiceNo2.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(353, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "发票号码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(521, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "-";
            // 
            // infoInvoiceNo1
            // 
            this.infoInvoiceNo1.Location = new System.Drawing.Point(412, 35);
            this.infoInvoiceNo1.Name = "infoInvoiceNo1";
            this.infoInvoiceNo1.Size = new System.Drawing.Size(110, 21);
            this.infoInvoiceNo1.TabIndex = 6;
            // 
            // rdbVoucher11
            // 
            this.rdbVoucher11.Location = new System.Drawing.Point(7, 1);
            this.rdbVoucher11.Name = "rdbVoucher11";
            this.rdbVoucher11.Size = new System.Drawing.Size(147, 22);
            this.rdbVoucher11.TabIndex = 3;
            this.rdbVoucher11.Text = "每1张发票生成1张凭证";
            this.rdbVoucher11.UseVisualStyleBackColor = true;
            // 
            // rdbVoucher21
            // 
            this.rdbVoucher21.Checked = true;
            this.rdbVoucher21.Location = new System.Drawing.Point(7, 22);
            this.rdbVoucher21.Name = "rdbVoucher21";
            this.rdbVoucher21.Size = new System.Drawing.Size(147, 22);
            this.rdbVoucher21.TabIndex = 2;
            this.rdbVoucher21.TabStop = true;
            this.rdbVoucher21.Text = "每2张发票生成1张凭证";
            this.rdbVoucher21.UseVisualStyleBackColor = true;
            // 
            // infoNCVoucherDT
            // 
            this.infoNCVoucherDT.FormatString = "yyyy-MM-dd";
            this.infoNCVoucherDT.Location = new System.Drawing.Point(738, 10);
            this.infoNCVoucherDT.Name = "infoNCVoucherDT";
            this.infoNCVoucherDT.Nullable = false;
            this.infoNCVoucherDT.Size = new System.Drawing.Size(129, 22);
            this.infoNCVoucherDT.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(670, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 19);
            this.label4.TabIndex = 14;
            this.label4.Text = "凭证日期";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlVoucher);
            this.panel2.Controls.Add(this.infoDT1);
            this.panel2.Controls.Add(this.infoNCVoucherDT);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.infoCustomer);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.infoBusinessCategory);
            this.panel2.Controls.Add(this.chkDT);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.infoDT2);
            this.panel2.Controls.Add(this.infoCompany);
            this.panel2.Controls.Add(this.infoInvoiceNo2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.infoInvoiceNo1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(990, 96);
            this.panel2.TabIndex = 17;
            // 
            // pnlVoucher
            // 
            this.pnlVoucher.Controls.Add(this.rdbVoucher21);
            this.pnlVoucher.Controls.Add(this.rdbVoucher11);
            this.pnlVoucher.Location = new System.Drawing.Point(733, 38);
            this.pnlVoucher.Name = "pnlVoucher";
            this.pnlVoucher.Size = new System.Drawing.Size(171, 46);
            this.pnlVoucher.TabIndex = 22;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(670, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 14);
            this.label7.TabIndex = 21;
            this.label7.Text = "凭证选项";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(19, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "业务类型";
            // 
            // infoBusinessCategory
            // 
            this.infoBusinessCategory.Location = new System.Drawing.Point(78, 35);
            this.infoBusinessCategory.MaxDropDownItems = 20;
            this.infoBusinessCategory.Name = "infoBusinessCategory";
            this.infoBusinessCategory.Size = new System.Drawing.Size(228, 22);
            this.infoBusinessCategory.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(19, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 16);
            this.label5.TabIndex = 18;
            this.label5.Text = "所属公司";
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(78, 7);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(228, 22);
            this.infoCompany.TabIndex = 17;
            // 
            // frmInvoiceVoucherHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 575);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = true;
            this.Name = "frmInvoiceVoucherHelper";
            this.Text = "发票凭证向导";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNCVoucherDT)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlVoucher.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoBusinessCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion




    }
}
