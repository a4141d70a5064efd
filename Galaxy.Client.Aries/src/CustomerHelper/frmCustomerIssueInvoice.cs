/*
 * Shows one customer's invoices in a grid and lets the user filter, edit, audit, print,
 * red-reverse and export them. The constructor stores the customer, then InitForm sets up the grid
 * and filter bar, InitEvent wires toolbar buttons and grid events, and QueryData loads rows.
 * InitForm has to run before QueryData because it creates the date helper that QueryData reads.
 * Toolbar actions that change invoices reload the grid through QueryData when their call reports
 * success, while inline edits of invoice date and number write the new value straight into the
 * active row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;

using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.CustomerHelper {
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmCustomerIssueInvoice : Galaxy.Client.Smart.FormBase.frmEdit {
        /// <summary>
        /// Created in InitForm from the check box and the two date editors; QueryData asks it for
        /// the date condition on whichever date column the radio buttons select.
        /// </summary>
        private ultDateHelper.DateTimeHelper _dateHelper;
        /// <summary>
        /// QueryData runs this through int.Parse, so a non-numeric value throws there.
        /// </summary>
        private string CustomerID = "";
        private string CustomerName = "";
        public ToolStripItem btnNew;

        #region 构造、初始化、释放、属性

        public frmCustomerIssueInvoice(string CustomerID, string CustomerName) {
            InitializeComponent();
            this.CustomerID = CustomerID;
            this.CustomerName = CustomerName;
            // Both fields are set before InitForm because the window title is built from
            // CustomerName.
            this.InitForm();
            InitEvent();
            QueryData();
        }

        private void InitEvent() {
            AddButton("查询", delegate() {
                QueryData();
            });

            AddButton("新增", delegate() {
                // The create dialog is modal, and the grid is not reloaded afterwards, so a new
                // invoice shows only after the next query.
                using (Galaxy.Client.Aries.Invoice.frmInvoiceCreateHelper frm = new Galaxy.Client.Aries.Invoice.frmInvoiceCreateHelper(this.CustomerID, this.CustomerName)) {
                    frm.ShowDialog();
                }
            });
            // Looked up by the same text passed to AddButton; the indexer returns null if no item
            // carries that key.
            btnNew = tspMain.Items["新增"];

            AddButton("删除", delegate() {
                // The grid reloads only when the call returns a count above zero, so a cancelled
                // prompt leaves the rows as they are.
                if (SQL.docs.ExecProc(ultGrid, "发票ID", "删除发票, 是否继续?", "p_IssueInvoice_Delete", "Aries.IssueInvoice.新增编辑删除") > 0) {
                    QueryData();
                }
            });

            // 2010-10-22, 生成卓策开票文件
            AddButton("生成卓策开票文件", delegate() {
                CreateInvoiceFile();
            });


            // 2010-10-21, 审核发票
            AddButton("审核", delegate() {
                // Audit and undo share one function code, which InvoicePrint also checks before
                // printing.
                if (SQL.docs.ExecProc(ultGrid, "发票ID", "审核发票, 是否继续?", "p_IssueInvoice_Confirm", "Aries.IssueInvoice.审核") > 0) {
                    QueryData();
                }
            });

            AddButton("撤销审核", delegate() {
                if (SQL.docs.ExecProc(ultGrid, "发票ID", "撤销审核发票, 是否继续?", "p_IssueInvoice_ConfirmUndo", "Aries.IssueInvoice.审核") > 0) {
                    QueryData();
                }
            });

            // 2010-10-22, 直接打印发票
            AddButton("打印", delegate() {
                this.InvoicePrint();
            });

            // 2010-10-22, 红票
            AddButton("生成红票", delegate() {
                // After the reload the user is told to issue the red invoice by hand in the
                // invoicing software, then enter its date and number and audit it here.
                if (SQL.docs.ExecProc(ultGrid, "发票ID", "生成红字发票, 是否继续?", "p_IssueInvoice_RedInvoice", "Aries.IssueInvoice.红冲") > 0) {
                    QueryData();
                    Base.ShowInfo("红票生成完毕, 请在开票软件里手工开具红票并打印, 完成后填入开票日期和发票号码并审核红票!");
                }
            });


            PrimaryKey = "发票ID";
            RemarkCategory = "发票";

            #region Grid
            ultGrid.GXBindCellButtonClick();
            // Dispatches on the clicked column's key; only the invoice date and invoice number
            // columns open an editor, and the other button columns set in InitForm do nothing
            // here.
            ultGrid.ClickCellButton += new CellEventHandler(
                delegate(object sender, CellEventArgs e) {
                    // A button click can arrive without an active cell, and both editors read the
                    // active cell.
                    if (ultGrid.ActiveCell == null) {
                        return;
                    }

                    string ID = ultGrid.ActiveRow.Cells["发票ID"].Text;
                    string ActiveCell = ultGrid.ActiveCell.Column.Key;
                    switch (ActiveCell) {
                        case "开票日期":
                            this.InvoiceUpdateDT(ID);
                            break;

                        case "发票号码":
                            this.InvoiceUpdateNo(ID);
                            break;

                        default:
                            break;
                    }
                }
            );

            ultGrid.DoubleClickRow += new DoubleClickRowEventHandler(
                delegate(object sender, DoubleClickRowEventArgs e) {
                    // Opens the related invoice form for the active row's invoice ID.
                    RelatedForm.ShowFormIssueInvoice(ultGrid.ActiveRow.Cells["发票ID"].Text);
                }
            );
            #endregion
        }

        private void InitForm() {
            statusBar.Visible = true;
            infoStatus1.Text = "请务必将发票打印机设为默认打印机";
            infoStatus1.Width = 400;
            infoStatus1.ForeColor = Color.Red;

            #region 窗体

            this.Width = 900;
            this.Height = 675;

            this.Text = string.Format("发票【{0}】", this.CustomerName);
            #endregion


            #region Grid

            ultGrid.GXSetGridNormalStyle(true, true);
            ultGrid.GXSetColumnButtonBig("附言,开票日期,发票号码,客户ID,应收ID");
            ultGrid.GXSetColumnNumeric("发票金额,2");
            // Amounts show two decimals and a total row.
            ultGrid.GXSetColumnSummary(true, "发票金额");

            ultGrid.DisplayLayout.Bands[0].Columns["开票日期"].Format = "yyyy-MM-dd";
            ultGrid.DisplayLayout.Bands[0].Columns["申请日期"].Format = "yyyy-MM-dd";
            ultGrid.DisplayLayout.Bands[0].Columns["审核日期"].Format = "yyyy-MM-dd";
            ultGrid.DisplayLayout.Bands[0].Columns["凭证导出日期"].Format = "yyyy-MM-dd";

            #endregion


            #region InfoBar

            _dateHelper = ultDateHelper.SetDateRange(chkDT, infoDT1, infoDT2, -365);

            // QueryData maps these two texts to null or non-null auditor checks; any other text
            // adds no audit condition.
            infoConfirm.DataSource = new string[] { "未审核", "已审核" };

            infoInvoiceCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            // The category decides which view QueryData reads; DropDownList limits input to these
            // two entries, and index 0 makes the first one the default.
            infoInvoiceCategory.DataSource = new string[] { "增值税发票", "服务业发票" };
            infoInvoiceCategory.SelectedIndex = 0;
            #endregion
        }

        private void QueryData() {
            ConditionHelper ch = new ConditionHelper();
            // The customer filter is always added, and int.Parse keeps it a plain number.
            ch.Add(string.Format("客户ID={0}", int.Parse(this.CustomerID)));
            // The two radio buttons share one panel, so at most one date column gets a range
            // condition.
            if (optAppDT.Checked) {
                ch.Add(_dateHelper.getSQL("申请日期"));
            }
            if (optInvoiceDT.Checked) {
                ch.Add(_dateHelper.getSQL("开票日期"));
            }

            if (infoConfirm.Text == "未审核") {
                ch.Add(string.Format("审核人ID is null"));
            }
            if (infoConfirm.Text == "已审核") {
                ch.Add(string.Format("审核人ID is not null"));
            }

            if (txtInvoiceNo.Text != "") {
                // Single quotes are doubled so the typed text stays inside the LIKE literal; it
                // matches anywhere in the number.
                ch.Add(string.Format("发票号码 like'%{0}%'", txtInvoiceNo.Text.Replace("'", "''")));
            }

            string conditionString = ch.ConditionString;
            
            // Both views load into the table named 服务业发票, which the grid band is bound to, so one
            // layout serves either category; when the text matches neither, nothing is loaded and
            // the old rows stay.
            if (infoInvoiceCategory.Text == "服务业发票") {
                SQL.QueryData(ds, "服务业发票", "v_IssueInvoice_FWY", conditionString, "发票ID desc");
                return;
            }

            if (infoInvoiceCategory.Text == "增值税发票") {
                SQL.QueryData(ds, "服务业发票", "v_IssueInvoice_VAT", conditionString, "发票ID desc");
                return;
            }
        }

        private void InvoiceUpdateDT(string InvoiceID) {
            try {
                string s = "";
                // An empty cell offers today's date as the starting value.
                if (ultGrid.ActiveCell.Text == "") {
                    s = DateTime.Now.ToString("yyyy-MM-dd");
                }
                else {
                    s = ultGrid.ActiveCell.Text;
                }
                string InvoiceDT = Base.GetInputDate("请输入发票日期(格式: yyyy-mm-dd)", s);
                // This string marks a cancelled prompt; an empty answer is sent on and clears the
                // date.
                if (InvoiceDT == "Select.Cancel") {
                    return;
                }

                string FunctionCode = "Aries.IssueInvoice.新增编辑删除";

                bool r = SQL.doc.ExecProc(InvoiceID, "","p_IssueInvoice_Update_InvoiceDT", FunctionCode, new string[] {
                    "@InvoiceDT"}, new string[]{
                    InvoiceDT    });

                // On success the new value goes into the active row and UpdateData pushes it to
                // the bound DataSet, avoiding a full reload.
                if (r) {
                    if (InvoiceDT!="") {
                        ultGrid.ActiveRow.Cells["开票日期"].Value = InvoiceDT;
                    }
                    else {
                        // The column is typed DateTime, so an empty answer must become DBNull
                        // rather than an empty string.
                        ultGrid.ActiveRow.Cells["开票日期"].Value = DBNull.Value;   // 置成空值
                    }
                    ultGrid.UpdateData();
                }
            }
            catch (Exception E) {
                Base.ShowError(E.Message);
            }
        }

        private void InvoiceUpdateNo(string InvoiceID) {
            try {
                // The current number is prefilled, and an empty answer is sent as it is.
                string s = Base.GetInput("请输入发票号码", ultGrid.ActiveCell.Text);
                if (s == "Select.Cancel") {
                    return;
                }

                string FunctionCode = "Aries.IssueInvoice.新增编辑删除";

                bool r = SQL.doc.ExecProc(InvoiceID, "", "p_IssueInvoice_Update_InvoiceNo", FunctionCode, new string[] {
                    "@InvoiceNo"}, new string[]{
                    s    });

                if (r) {
                    ultGrid.ActiveRow.Cells["发票号码"].Value = s;
                    ultGrid.UpdateData();
                }
            }
            catch (Exception E) {
                Base.ShowError(E.Message);
            }
        }

        /// <summary>
        /// 发票打印
        /// </summary>
        private void InvoicePrint() {
            try {
                int TotalCount = 0;
                // Adding the active row means a single clicked row prints even when nothing was
                // selected.
                if (ultGrid.ActiveRow != null) {
                    ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
                }

                const string FunctionCode = "Aries.IssueInvoice.审核";
                // Checked once before any row prints; a refusal throws into the catch below.
                App.HasPermissionWithException(FunctionCode);

                foreach (UltraGridRow dr in ultGrid.Selected.Rows) {
                    // Printing stops at the first row whose Print returns null; with three rows
                    // selected and the second failing, TotalCount is 1, the third is not tried,
                    // and the grid reloads.
                    if (IssueInvoicePrint.Print((int)dr.Cells["发票ID"].Value) == null) {
                        break;
                    }
                    else {
                        TotalCount++;
                    }
                }

                
                if (TotalCount > 0) {
                    QueryData();
                }
            }
            catch (Exception E) {
                Base.ShowError(E.Message);
            }
        }


        /// <summary>
        /// 生成卓策开票文件, 到c:\
        /// </summary>
        private void CreateInvoiceFile() {
            try {
                if (ultGrid.ActiveRow != null) {
                    ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
                }

                // Selected IDs 12 and 15 build "12,15," and the trim below leaves "12,15" for the
                // IN list.
                string vID = "";    // 发票ID串
                foreach (UltraGridRow dr in ultGrid.Selected.Rows) {
                    int ID = Convert.ToInt32(dr.Cells["发票ID"].Value);
                    vID = vID + ID.ToString() + ",";
                }
                if (vID != "") {
                    vID = vID.Substring(0, vID.Length - 1);
                }

                Galaxy.Client.Smart.Base.CreateDirectory(@"c:\Galaxy传出发票");
                DataTable dt = Galaxy.Client.Smart.SQL.GetDataTable(string.Format("select * from v_IssueInvoiceForGoldenTax where 发票ID in ({0}) order by 责任人, 客户简称, 发票ID, 规格型号", vID));
                // No matching rows raises an error, which the catch shows to the user.
                if (dt.Rows.Count == 0) {
                    throw new Exception("没有数据 !");
                }

                // The millisecond timestamp gives each export its own file name.
                string FileName = string.Format(@"c:\Galaxy传出发票\Galaxy传出发票.{0}.xls", DateTime.Now.ToString("yyyyMMdd.HHmmss.fff"));
                Galaxy.Client.Smart.Base.SaveToExcel3WithFileName(dt, FileName);
                Galaxy.Client.Smart.Base.ShowInfo("发票文件生成完毕, 存放在路径 c:\\Galaxy传出发票!");
            }
            catch (Exception E) {
                Galaxy.Client.Smart.Base.ShowError(E);
            }
        }
        #endregion

    }
}
