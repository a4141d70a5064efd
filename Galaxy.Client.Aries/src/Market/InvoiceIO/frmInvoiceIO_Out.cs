/*
 * Runs the outbound approval of invoice-book requests. The top grid, bound to table InvoiceIOLog,
 * lists requests. Choosing one reloads two lower tables: InvoiceBook for grid A and
 * InvoiceIOLoglist for grid B. All three tables live in the one DataSet ds and are filled by name
 * through SQL.QueryData, so a reload redraws the bound grid without rebinding. Every hand-out,
 * removal, confirm or cancel uses the active top-grid row's serial number as the request key for
 * InvoiceIOHelper. The user's primary company ID, read once in the constructor, switches the grid
 * style, sort order, stall lookup and post-approval refresh when it equals 17.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Threading;
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;

using ac = Galaxy.Client.Aries;

namespace Galaxy.Client.Aries.Market.InvoiceIO
{
	using frmCustomerInfo = Galaxy.Client.Aries.Analysis.frmCustomerInfo;
	/// <summary>
	/// Outbound approval screen. The top grid lists filed requests. Grid A shows the selected
	/// customer's stock books that are still usable, and grid B shows the books already handed out
	/// under that request. Every hand-out or removal reloads both lower grids through
	/// QueryDataDetail.
	/// </summary>
	public class frmInvoiceIO_Out : Galaxy.Client.Environment.Common.frmQueryFormBase
	{
        /// <summary>
        /// Primary company of the current user for the 综合市场 scope. The value 17 is tested in the
        /// constructor, QueryData, QueryDataDetail and btnConfirm_Click to pick that company's grid
        /// style, sort order, stall lookup and full reload after approval.
        /// </summary>
        int CompanyID;
        /// <summary>
        /// SQL filter fragment on 所属公司ID, built once in the constructor. QueryData adds it
        /// unchanged to every list query, so the top grid only shows rows that pass it.
        /// </summary>
        string CompanyCondition;//筛选条件(公司)

        /// <summary>
        /// Name of the serial-number column in the top grid. Its cell text is the request key
        /// passed to InvoiceIOHelper and parsed for the detail query, so it must match the column
        /// name the list view returns.
        /// </summary>
        private string strPrimaryKey = "流水号";
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the tables InvoiceIOLog, InvoiceIOLoglist and InvoiceBook that ultGrid, ultGridB
        /// and ultGridA use as DataMember. The queries refill them by these same names, so a rename
        /// has to be made in both places.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn0;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Archive number input. Pressing Enter moves the top grid to the matching request.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDossierNo;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Bound to InvoiceBook, the customer's books that are still usable. Double-click and the
        /// 出票 button hand rows out, and the find box searches its start numbers.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridA;
        /// <summary>
        /// Bound to InvoiceIOLoglist, the books already assigned to the active request.
        /// Double-click and 删除 remove rows by their hidden 明细流水号.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGridB;
        private System.Windows.Forms.Panel panel1;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnDelAllIOLoglist;
        private System.Windows.Forms.Button btnDelIOLoglist;
        private System.Windows.Forms.Button btnOutAuto;
        private System.Windows.Forms.Button btnOut;
        /// <summary>
        /// A text editor with an embedded 出普票 button, not a Button. Its text is the number of
        /// general copies to hand out. It starts as 1 and is read only when the embedded button is
        /// clicked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor btnOutPT;
        /// <summary>
        /// Same as btnOutPT, but its embedded 出专票 button hands out special copies.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor btnOutZY;
        /// <summary>
        /// Read-only copy of the active request's first-review general count. btnOutAuto_Click
        /// parses this text back, so the value shown here is the value that handler sends.
        /// </summary>
        private System.Windows.Forms.TextBox infoQtyPT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox infoQtyZY;
        private System.Windows.Forms.Label lb_io_Approve2Rec2;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn32;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Read-only room number copied from the active request.
        /// </summary>
        private System.Windows.Forms.TextBox infoRoomNo;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Read-only box number copied from the active request.
        /// </summary>
        private System.Windows.Forms.TextBox infoBoxNo;
        private System.Windows.Forms.Button btnCustomerInfo;
        private System.Windows.Forms.Button btnFindInvoiceNo;
        /// <summary>
        /// Start number to look up in grid A. Enter triggers the same search as the 查找 button.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFindNo;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Read-only stall number, filled from CustomerInfoMarketComp for companies other than 17.
        /// </summary>
        private System.Windows.Forms.TextBox txtTanwei;
        private System.Data.DataColumn dataColumn33;

        /// <summary>
        /// The order of these steps matters. The designer controls must exist before the base
        /// InitForm and the grid setup. The saved column layouts and hidden columns are applied
        /// before the first query fills the grids.
        /// </summary>
        public frmInvoiceIO_Out()
        {
            InitializeComponent();
            InitForm(true);

            // These must be set before QueryData runs, because the list query filters on
            // CompanyCondition and sorts by CompanyID.
            this.CompanyID = Galaxy.Client.Smart.App.GetUserPrimaryCompanyID("综合市场");
            this.CompanyCondition = Galaxy.Client.Smart.App.BuildCompanyCondition("所属公司ID", "综合市场");

            // With these menu buttons hidden, the New, Edit and Delete overrides below cannot be
            // reached from the menu, and they return at once anyway.
            this._formFX.MenuQueryButton.Visible = false;
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            this._formFX.MenuGridOperationButton.Visible = false;

            // Company 17 passes false as the last style flag for the top grid, and every other
            // company passes true.
            if (this.CompanyID == 17)
            {
                ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);
            }
            else
            {
                ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
            }

            // Layouts are keyed by the form's full type name plus the grid name, one key per grid.
            GridFX.LoadGridColumnStyle("Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Out.ultGrid" , this.ultGrid);
            GridFX.LoadGridColumnStyle("Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Out.ultGridA" , this.ultGridA);
            GridFX.LoadGridColumnStyle("Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Out.ultGridB" , this.ultGridB);

            // 客户ID is only hidden from view. QueryDataDetail and btnCustomerInfo_Click still read
            // it from the active row's cell.
            ultGridHelper.GXSetColumnHidden(this.ultGrid, "客户ID");
            ultGridHelper.GXSetGridNormalStyle(this.ultGridA, true, false);
            // Grid A gets totals for the total, used and usable copies. Grid B below totals only
            // its usable copies.
            ultGridHelper.GXSetColumnSummary(this.ultGridA, true, "发票份数,已用份数,可用份数");

            ultGridHelper.GXSetGridNormalStyle(this.ultGridB, true, false);
            ultGridHelper.GXSetColumnSummary(this.ultGridB, true, "可用份数");
            // 明细流水号 stays in each row even though it is hidden, because both removal paths read it
            // as the key for DeleteIOLoglist.
            ultGridHelper.GXSetColumnHidden(this.ultGridB, "明细流水号,发票份数,已用份数");

            // The layouts are saved under the same keys they were loaded from above, so any column
            // changes the user makes carry over to the next time the form opens.
            this.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) => {
                GridFX.SaveGridColumnStyle("Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Out.ultGrid", this.ultGrid);
                GridFX.SaveGridColumnStyle("Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Out.ultGridA", this.ultGridA);
                GridFX.SaveGridColumnStyle("Galaxy.Client.Aries.Market.InvoiceIO.frmInvoiceIO_Out.ultGridB", this.ultGridB);
            });

            // Loads the request list once while the form is built. Later loads come from the
            // refresh button and, for company 17, from a successful approval.
            this.QueryData();

            // The stall number is only looked up for companies other than 17 (see
            // QueryDataDetail), so its field and label are hidden for company 17.
            this.txtTanwei.Visible = (this.CompanyID != 17);          
            this.label5.Visible = (this.CompanyID != 17);
        }
        #region "基本操作"

        /// <summary>
        /// Refresh reloads only the request list. The lower grids change only when QueryDataDetail
        /// runs.
        /// </summary>
        protected override void RefreshButton_Click(object sender, System.EventArgs e)
        {
            this.QueryData();

            this.ultGrid.Focus();
            // Focus must come first because SendWait types into the focused control. Ctrl+Home
            // then moves the reloaded grid to its first row.
            Thread.Sleep(500);
            System.Windows.Forms.SendKeys.SendWait("^{HOME}");
        }
        /// <summary>
        /// Reloads the top grid from v_MarketInvoiceIOLog using the review-date rule and the
        /// company filter, then moves to its first row. The wait cursor is shown only while this
        /// runs.
        /// </summary>
        protected override void QueryData()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            ConditionHelper condition = new ConditionHelper();
            // Shows requests not yet approved inbound, plus those whose first review happened
            // today.
            condition.Add("入库审核时间 is null or DATEDIFF(day, 一审时间, GETDATE())=0");//需求变更(入库审核时可查看昨日审核数据)->改为只能查看当日的一审数据
            condition.Add(this.CompanyCondition);

            string orderBy = "流水号 desc";
            // For company 17, rows are grouped by the outbound, second-review and inbound flags,
            // then ordered by archive number. Everyone else sees the newest serial number first.
            if (this.CompanyID == 17)//该公司按 归档号 排序
            {
                orderBy = "已出库,已二审,已入库,归档号";
            }
            // Fills the InvoiceIOLog table by name. That table is the top grid's DataMember, so
            // the grid shows the new rows at once.
            SQL.QueryData(ds, "InvoiceIOLog", "v_MarketInvoiceIOLog", condition.ConditionString, orderBy, false);

            // After a reload the active row is reset to the first row and not kept.
            ultGridHelper.GXGotoFirst(this.ultGrid);

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Reloads both lower grids and the info fields from the active request. If no row is
        /// active, they are all cleared instead.
        /// </summary>
        private void QueryDataDetail(string info)
        {
            if (this.ultGrid.ActiveRow != null)
            {
                string sql = "";

                // Both keys are read as cell text from the active row, so the two follow-up
                // queries always match the request the user is on.
                string primaryID = this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text;
                string customerID = this.ultGrid.ActiveRow.Cells["客户ID"].Text;
                int primaryNo;
                // If the text is not numeric, TryParse leaves 0. Only an integer is ever formatted
                // into the SQL text.
                int.TryParse(primaryID, out primaryNo);
                int customerNo;
                int.TryParse(customerID, out customerNo);
                // Example: a serial of 1205 gives "where 流水号=1205 order by 发票本ID", so grid B lists
                // the request's books in book-ID order.
                sql = string.Format("select * from v_MarketInvoiceIOLogList where 流水号={0} order by 发票本ID", primaryNo);

                // Refills InvoiceIOLoglist, the table behind grid B.
                SQL.QueryData(ds, "InvoiceIOLoglist", sql, false);

                // Only books that are not cancelled, not locked and have copies left are listed.
                // They are sorted by type descending, then purchase date, then start number, so
                // the oldest stock of each type comes first.
                sql = string.Format("select * from v_MarketInvoiceBook where 注销日期 is null and 可用份数>0 and 锁定 is null and 客户ID={0} order by 发票类型 desc,购买日期,起始号码", customerNo);
                // Refills InvoiceBook, the table behind grid A.
                SQL.QueryData(ds, "InvoiceBook", sql, false);
                //保存出票数量
                this.infoQtyZY.Text = this.ultGrid.ActiveRow.Cells["一审专票开票份数"].Text;
                this.infoQtyPT.Text = this.ultGrid.ActiveRow.Cells["一审普票开票份数"].Text;

                this.infoRoomNo.Text = this.ultGrid.ActiveRow.Cells["房号"].Text;
                this.infoBoxNo.Text = this.ultGrid.ActiveRow.Cells["箱号"].Text;

                // Both lower grids jump to their first row after the reload, so any earlier
                // selection in them is lost.
                ultGridHelper.GXGotoFirst(this.ultGridA);
                ultGridHelper.GXGotoFirst(this.ultGridB);

                if (this.CompanyID != 17)
                {
                    // customerNo is an int, so the concatenated SQL holds only digits. A
                    // non-numeric 客户ID gives 0 here.
                    System.Data.DataTable dt = SQL.GetDataTable("select * from CustomerInfoMarketComp where ik_customerid=" + customerNo);
                    // The stall number is shown only when exactly one row matches. Zero or several
                    // matches clear the field.
                    if (dt != null && dt.Rows.Count == 1)
                    {
                        this.txtTanwei.Text = dt.Rows[0]["ik_No"].ToString();
                    }
                    else
                    {
                        this.txtTanwei.Text = "";
                    }
                }
            }
            else
            {
                // With no active request, the rows are cleared but the tables and their columns
                // stay, so the grids keep their layout.
                this.ds.Tables["InvoiceBook"].Rows.Clear();
                this.ds.Tables["InvoiceIOLoglist"].Rows.Clear();

                this.infoQtyZY.Text = "";
                this.infoQtyPT.Text = "";

                this.infoRoomNo.Text = "";
                this.infoBoxNo.Text = "";
                this.txtTanwei.Text="";
            }
        }
        /// <summary>
        /// Does nothing. This form offers no new, edit or delete action for requests.
        /// </summary>
        protected override void NewButton_Click(object sender, System.EventArgs e)
        {
            return;
        }
        protected override void EditButton_Click(object sender, System.EventArgs e)
        {
            return;
        }
        protected override void DeleteButton_Click(object sender, System.EventArgs e)
        {
            return;
        }
        #endregion
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {

        }
        /// <summary>
        /// Calls EditButton_Click, which returns at once, so double-clicking a request row has no
        /// effect.
        /// </summary>
        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EditButton_Click(sender, e);
        }

        /// <summary>
        /// Enter moves the top grid to the typed archive number. The input is cleared only when a
        /// matching row was found.
        /// </summary>
        private void infoDossierNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // GridPosition reports whether it found a row. The details are reloaded only in
                // that case, because only then has the active row moved.
                if (InvoiceIOHelper.GridPosition(this.ultGrid, this.infoDossierNo.Text))
                {
                    this.QueryDataDetail("归档号改动更新");
                    this.infoDossierNo.Text = "";
                }
            }
        }
        /// <summary>
        /// Any selection change in the top grid reloads grid A, grid B and the info fields for the
        /// new active row.
        /// </summary>
        private void ultGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            this.QueryDataDetail("行变化");
        }
        /// <summary>
        /// Hands out the double-clicked stock book to the active request.
        /// </summary>
        private void ultGridA_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // loginID holds the request serial, not a user ID. It is passed to OutInvBookByBookID
            // as the request key.
            string loginID = this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text;
            string primaryID = e.Row.Cells["发票本ID"].Text;

            // The next book's ID is captured before the hand-out, because the refresh reloads grid
            // A. On the last row the index steps back to that same row.
            int nextIndex = this.ultGridA.ActiveRow.Index + 1;
            if (nextIndex == this.ultGridA.Rows.Count) { nextIndex--; }
            string nextInvoiceBookID = this.ultGridA.Rows[nextIndex].Cells["发票本ID"].Text;

            // Only a successful hand-out triggers the reload and reselection. On failure grid A
            // keeps its current row.
            if (InvoiceIOHelper.OutInvBookByBookID(loginID, primaryID))
            {
                QueryDataDetail("领用发票本");
                // Re-selects by ID rather than by index, because the handed-out book may have
                // dropped out of the reloaded list.
                ultGridHelper.GXGotoID(this.ultGridA, "发票本ID", nextInvoiceBookID);
            }
       }
        private void btnOut_Click(object sender, System.EventArgs e)
        {
            // Books are handed out in selection order. The loop stops at the first failure, and
            // the books handed out before it stay handed out.
            if (this.ultGridA.Selected.Rows.Count == 0) { return; }

            int processed = 0;
            // The request key is read once before the loop, so every selected book goes to the
            // same request.
            string loginID = this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text;
            // Example: with books 11, 12 and 13 selected and 12 failing, book 11 stays handed out,
            // book 13 is never tried, and the reload shows that result.
            foreach (UltraGridRow row in this.ultGridA.Selected.Rows)
            {
                string bookID = row.Cells["发票本ID"].Text;
                if (InvoiceIOHelper.OutInvBookByBookID(loginID, bookID))
                {
                    processed++;
                }
                else
                {
                    break;
                }
            }

            // A refresh happens only if at least one book went out. After an immediate failure the
            // grids are left untouched.
            if (processed > 0)
            {
                QueryDataDetail("出票");
            }
        }
        /// <summary>
        /// Hands out books automatically for the counts from the first review: special (ZY) as the
        /// second argument, general (PT) as the third.
        /// </summary>
        private void btnOutAuto_Click(object sender, System.EventArgs e)
        {
            // Needs an active request. Without one the click does nothing.
            if (this.ultGrid.ActiveRow == null) { return; }
            string loginID = this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text;

            int qty2ZY = 0;
            // The fields are read-only and filled from int columns, so they hold integer text or
            // nothing. An empty field counts as 0.
            if (this.infoQtyZY.Text != "") { qty2ZY = int.Parse(this.infoQtyZY.Text); }

            int qty2PT = 0;
            if (this.infoQtyPT.Text != "") { qty2PT = int.Parse(this.infoQtyPT.Text); }

            // Rows selected in grid A play no part here. Only the request key and the two counts
            // are passed.
            if (InvoiceIOHelper.OutInvBookAuto(loginID, qty2ZY, qty2PT))
            {
                QueryDataDetail("自动出票");
            }
        }
        private void btnOutZY_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (this.ultGrid.ActiveRow == null) { return; }
            // A blank or unparsable entry becomes 0 and is ignored. The cast truncates, so "2.7"
            // becomes 2. MaxLength 3 caps the entry at 999.
            int num = (int)ConvertToNum(this.btnOutZY.Text);
            if (num == 0) { return; }

            // Argument order is request, special count, general count. This handler sends special
            // copies only.
            if (InvoiceIOHelper.OutInvBook(this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text, num, 0))
            {
                QueryDataDetail("出专票");
            }
        }
        private void btnOutPT_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (this.ultGrid.ActiveRow == null) { return; }
            // Parsing works as in the special-copy handler: "3" gives 3, while blank text or "x"
            // gives 0 and stops here.
            int num = (int)ConvertToNum(this.btnOutPT.Text);
            if (num == 0) { return; }

            // This handler sends general copies only, so the special count is 0.
            if (InvoiceIOHelper.OutInvBook(this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text, 0, num))
            {
                QueryDataDetail("出普票");
            }
        }
        private double ConvertToNum(string str)
        {
            str = str.Trim();
            if (str == "") { return 0; }

            try
            {
                return Convert.ToDouble(str);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Removes the double-clicked book from the request.
        /// </summary>
        private void ultGridB_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The key is the hidden 明细流水号 of the double-clicked row, so only that one assignment
            // is removed.
            if (InvoiceIOHelper.DeleteIOLoglist(e.Row.Cells["明细流水号"].Text))
            {
                QueryDataDetail("删除当前行发票本");
                System.Windows.Forms.SendKeys.Send("{HOME}");//滚动条移到最左边
            }
        }
        private void btnDelIOLoglist_Click(object sender, System.EventArgs e)
        {
            // When nothing is selected, nothing is removed and nothing is reloaded.
            if (this.ultGridB.Selected.Rows.Count == 0) { return; }

            int processed = 0;
            // Same rule as handing out: the loop stops at the first failed removal, and earlier
            // removals stand.
            foreach (UltraGridRow row in this.ultGridB.Selected.Rows)
            {
                if (InvoiceIOHelper.DeleteIOLoglist(row.Cells["明细流水号"].Text))
                {
                    processed++;
                }
                else
                {
                    break;
                }
            }

            if (processed > 0)
            {
                QueryDataDetail("删除已领用的发票本");
            }
        }
        private void btnDelAllIOLoglist_Click(object sender, System.EventArgs e)
        {
            // Skips the call when grid B is already empty, so no removal is requested for a
            // request with no assigned books.
            if (this.ultGridB.Rows.Count == 0) { return; }

            // Removes every assignment under the active request in one call. The key is the
            // request serial, not the detail rows.
            if (InvoiceIOHelper.DeleteIOLoglistAll(this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text))
            {
                QueryDataDetail("删除全部领用的发票本");
            }
        }
        /// <summary>
        /// Company 17 reloads the whole list, since its sort order depends on the outbound flag,
        /// and puts focus back on the archive input for the next scan. Others update the active row
        /// in place, without a round trip.
        /// </summary>
        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            // Without an active request there is nothing to approve.
            if (this.ultGrid.ActiveRow == null) { return; }

            // The grid changes only when OutConfirm returns true.
            if(InvoiceIOHelper.OutConfirm(this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text))
            {
                if (this.CompanyID == 17)
                {
                    this.QueryData();
                    this.infoDossierNo.Focus();
                }
                else
                {
                    // Puts the current user's name in the approver cell right away.
                    this.ultGrid.ActiveRow.Cells["出库审核"].Value = Galaxy.Client.Environment.UserManagement.CurrentUserName;
                    // The time is written as a minute-precision string into a DateTime column, so
                    // the row shown here has no seconds until the next reload.
                    this.ultGrid.ActiveRow.Cells["出库审核时间"].Value = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    // UpdateData commits the edited cells to the bound DataTable.
                    this.ultGrid.UpdateData();
                }               
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Without an active request there is nothing to cancel.
            if (this.ultGrid.ActiveRow == null) { return; }

            if(InvoiceIOHelper.OutCancel(this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text))
            {
                // Clearing both fields locally mirrors the cancelled approval without reloading
                // the list.
                this.ultGrid.ActiveRow.Cells["出库审核"].Value = System.DBNull.Value;
                this.ultGrid.ActiveRow.Cells["出库审核时间"].Value = System.DBNull.Value;
                this.ultGrid.UpdateData();
            }
        }
        /// <summary>
        /// Opens a modal customer dialog for the active row's 客户ID. The using block disposes the
        /// dialog once ShowDialog returns.
        /// </summary>
        private void btnCustomerInfo_Click(object sender, System.EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null) { return; }

            string customerID = this.ultGrid.ActiveRow.Cells["客户ID"].Text;
            using (frmCustomerInfo frm = new frmCustomerInfo(customerID))
            {
                frm.ShowDialog();
            }
        }

        private void txtFindNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Passing null is fine because the click handler never reads sender or args.
                this.btnFindInvoiceNo_Click(null, null);
            }
        }
        private void btnFindInvoiceNo_Click(object sender, System.EventArgs e)
        {
            // Leading and trailing spaces are trimmed, and an empty entry does nothing.
            string invoiceNo = this.txtFindNo.Text.Trim();
            if (invoiceNo == "") { return; }

            // Searches only grid A (usable stock), matching on start number, so a book that is
            // already handed out or used up is not found here.
            ultGridHelper.GXGotoRow(this.ultGridA, "起始号码", invoiceNo, true);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose call. The base class
			// then releases the form itself.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("InvoiceIOLog", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("归档号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库审核");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库审核时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二审");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二审时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库审核");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库审核时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审专票开票份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审普票开票份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("房号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否审核");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("InvoiceBook", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票本ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("起始号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结束号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已用份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn26Cols = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可用份数");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("InvoiceIOLoglist", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("明细流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票本ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("起始号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结束号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已用份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可用份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dataColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可用发票起始号");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTanwei = new System.Windows.Forms.TextBox();
            this.btnCustomerInfo = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.infoRoomNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.infoBoxNo = new System.Windows.Forms.TextBox();
            this.infoQtyPT = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.infoQtyZY = new System.Windows.Forms.TextBox();
            this.lb_io_Approve2Rec2 = new System.Windows.Forms.Label();
            this.infoDossierNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.ultGridA = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultGridB = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnFindInvoiceNo = new System.Windows.Forms.Button();
            this.txtFindNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnOutPT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOutZY = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOutAuto = new System.Windows.Forms.Button();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnDelAllIOLoglist = new System.Windows.Forms.Button();
            this.btnDelIOLoglist = new System.Windows.Forms.Button();
            this.dataColumn33 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDossierNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridB)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOutPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOutZY)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "InvoiceIOLog";
            this.ultGrid.DataSource = this.ds;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance11;
            dataColumn0.Header.VisiblePosition = 0;
            dataColumn0.Width = 48;
            dataColumn1.Header.VisiblePosition = 1;
            dataColumn1.Width = 70;
            dataColumn2.Header.VisiblePosition = 2;
            dataColumn2.Width = 135;
            dataColumn3.Header.VisiblePosition = 4;
            dataColumn3.Width = 64;
            dataColumn4.Header.VisiblePosition = 5;
            dataColumn4.Width = 98;
            dataColumn6.Header.VisiblePosition = 8;
            dataColumn6.Width = 68;
            dataColumn7.Header.VisiblePosition = 9;
            dataColumn8.Header.VisiblePosition = 10;
            dataColumn8.Width = 62;
            dataColumn9.Header.VisiblePosition = 11;
            dataColumn9.Width = 99;
            dataColumn11.Header.VisiblePosition = 12;
            dataColumn11.Width = 68;
            dataColumn12.Header.VisiblePosition = 13;
            dataColumn12.Width = 85;
            dataColumn26.Header.VisiblePosition = 14;
            dataColumn26.Width = 49;
            dataColumn29.Header.VisiblePosition = 6;
            dataColumn29.Width = 42;
            dataColumn30.Header.VisiblePosition = 7;
            dataColumn30.Width = 39;
            dataColumn31.Header.VisiblePosition = 15;
            dataColumn31.Width = 49;
            dataColumn32.Header.VisiblePosition = 16;
            dataColumn32.Width = 50;
            dataColumn34.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            dataColumn0,
            dataColumn1,
            dataColumn2,
            dataColumn3,
            dataColumn4,
            dataColumn6,
            dataColumn7,
            dataColumn8,
            dataColumn9,
            dataColumn11,
            dataColumn12,
            dataColumn26,
            dataColumn29,
            dataColumn30,
            dataColumn31,
            dataColumn32,
            dataColumn34});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance15;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance18;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultGrid.Location = new System.Drawing.Point(0, 69);
            this.ultGrid.Size = new System.Drawing.Size(960, 211);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            this.ultGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultGrid_AfterSelectChange);
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dataTable3});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn27,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn29,
            this.dataColumn32,
            this.dataColumn33});
            this.dataTable1.TableName = "InvoiceIOLog";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "流水号";
            this.dataColumn0.ColumnName = "流水号";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "归档号";
            this.dataColumn1.ColumnName = "归档号";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "客户名称";
            this.dataColumn2.ColumnName = "客户名称";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "一审";
            this.dataColumn3.ColumnName = "一审";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "一审时间";
            this.dataColumn4.ColumnName = "一审时间";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "出库审核";
            this.dataColumn6.ColumnName = "出库审核";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "出库审核时间";
            this.dataColumn7.ColumnName = "出库审核时间";
            this.dataColumn7.DataType = typeof(System.DateTime);
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "二审";
            this.dataColumn8.ColumnName = "二审";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "二审时间";
            this.dataColumn9.ColumnName = "二审时间";
            this.dataColumn9.DataType = typeof(System.DateTime);
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "入库审核";
            this.dataColumn11.ColumnName = "入库审核";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "入库审核时间";
            this.dataColumn12.ColumnName = "入库审核时间";
            this.dataColumn12.DataType = typeof(System.DateTime);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "客户ID";
            this.dataColumn27.DataType = typeof(int);
            // 
            // dataColumn30
            // 
            this.dataColumn30.Caption = "专票";
            this.dataColumn30.ColumnName = "一审专票开票份数";
            this.dataColumn30.DataType = typeof(int);
            // 
            // dataColumn31
            // 
            this.dataColumn31.Caption = "普票";
            this.dataColumn31.ColumnName = "一审普票开票份数";
            this.dataColumn31.DataType = typeof(int);
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "房号";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "箱号";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn10,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn28});
            this.dataTable2.TableName = "InvoiceIOLoglist";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "明细流水号";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "发票本ID";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "起始号码";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "结束号码";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "发票类型";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "发票份数";
            this.dataColumn16.DataType = typeof(int);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "已用份数";
            this.dataColumn17.DataType = typeof(int);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "可用份数";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn28
            // 
            this.dataColumn28.Caption = "可用起始号";
            this.dataColumn28.ColumnName = "可用发票起始号";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26});
            this.dataTable3.TableName = "InvoiceBook";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "发票本ID";
            this.dataColumn19.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "发票类型";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "发票代码";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "起始号码";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "结束号码";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "发票份数";
            this.dataColumn24.DataType = typeof(int);
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "已用份数";
            this.dataColumn25.DataType = typeof(int);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "可用份数";
            this.dataColumn26.DataType = typeof(int);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtTanwei);
            this.groupBox1.Controls.Add(this.btnCustomerInfo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.infoRoomNo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.infoBoxNo);
            this.groupBox1.Controls.Add(this.infoQtyPT);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.infoQtyZY);
            this.groupBox1.Controls.Add(this.lb_io_Approve2Rec2);
            this.groupBox1.Controls.Add(this.infoDossierNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 69);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "快速查询";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(449, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 15);
            this.label5.TabIndex = 306;
            this.label5.Text = "摊位号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTanwei
            // 
            this.txtTanwei.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTanwei.Location = new System.Drawing.Point(506, 14);
            this.txtTanwei.MaxLength = 9;
            this.txtTanwei.Multiline = true;
            this.txtTanwei.Name = "txtTanwei";
            this.txtTanwei.ReadOnly = true;
            this.txtTanwei.Size = new System.Drawing.Size(88, 47);
            this.txtTanwei.TabIndex = 305;
            // 
            // btnCustomerInfo
            // 
            this.btnCustomerInfo.Location = new System.Drawing.Point(660, 20);
            this.btnCustomerInfo.Name = "btnCustomerInfo";
            this.btnCustomerInfo.Size = new System.Drawing.Size(67, 29);
            this.btnCustomerInfo.TabIndex = 304;
            this.btnCustomerInfo.Text = "客户信息";
            this.btnCustomerInfo.UseVisualStyleBackColor = true;
            this.btnCustomerInfo.Click += new System.EventHandler(this.btnCustomerInfo_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(330, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 15);
            this.label4.TabIndex = 303;
            this.label4.Text = "箱号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRoomNo
            // 
            this.infoRoomNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoRoomNo.Location = new System.Drawing.Point(390, 17);
            this.infoRoomNo.MaxLength = 9;
            this.infoRoomNo.Name = "infoRoomNo";
            this.infoRoomNo.ReadOnly = true;
            this.infoRoomNo.Size = new System.Drawing.Size(53, 21);
            this.infoRoomNo.TabIndex = 301;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(330, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 15);
            this.label3.TabIndex = 302;
            this.label3.Text = "房号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoBoxNo
            // 
            this.infoBoxNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoBoxNo.Location = new System.Drawing.Point(390, 40);
            this.infoBoxNo.MaxLength = 9;
            this.infoBoxNo.Name = "infoBoxNo";
            this.infoBoxNo.ReadOnly = true;
            this.infoBoxNo.Size = new System.Drawing.Size(53, 21);
            this.infoBoxNo.TabIndex = 300;
            // 
            // infoQtyPT
            // 
            this.infoQtyPT.Location = new System.Drawing.Point(272, 40);
            this.infoQtyPT.MaxLength = 9;
            this.infoQtyPT.Name = "infoQtyPT";
            this.infoQtyPT.ReadOnly = true;
            this.infoQtyPT.Size = new System.Drawing.Size(51, 21);
            this.infoQtyPT.TabIndex = 291;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(180, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 15);
            this.label2.TabIndex = 292;
            this.label2.Text = "普票开票数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoQtyZY
            // 
            this.infoQtyZY.Location = new System.Drawing.Point(272, 17);
            this.infoQtyZY.MaxLength = 9;
            this.infoQtyZY.Name = "infoQtyZY";
            this.infoQtyZY.ReadOnly = true;
            this.infoQtyZY.Size = new System.Drawing.Size(51, 21);
            this.infoQtyZY.TabIndex = 289;
            // 
            // lb_io_Approve2Rec2
            // 
            this.lb_io_Approve2Rec2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_io_Approve2Rec2.Location = new System.Drawing.Point(180, 20);
            this.lb_io_Approve2Rec2.Name = "lb_io_Approve2Rec2";
            this.lb_io_Approve2Rec2.Size = new System.Drawing.Size(87, 15);
            this.lb_io_Approve2Rec2.TabIndex = 290;
            this.lb_io_Approve2Rec2.Text = "专票开票数";
            this.lb_io_Approve2Rec2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoDossierNo
            // 
            this.infoDossierNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.infoDossierNo.Location = new System.Drawing.Point(84, 27);
            this.infoDossierNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoDossierNo.Name = "infoDossierNo";
            this.infoDossierNo.Size = new System.Drawing.Size(91, 22);
            this.infoDossierNo.TabIndex = 5;
            this.infoDossierNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.infoDossierNo_KeyDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(19, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "归档号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultGridA
            // 
            this.ultGridA.DataMember = "InvoiceBook";
            this.ultGridA.DataSource = this.ds;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridA.DisplayLayout.Appearance = appearance21;
            dataColumn19.Header.VisiblePosition = 0;
            dataColumn19.Width = 59;
            dataColumn20.Header.VisiblePosition = 1;
            dataColumn20.Width = 104;
            dataColumn21.Header.VisiblePosition = 2;
            dataColumn21.Width = 80;
            dataColumn22.Header.VisiblePosition = 3;
            dataColumn22.Width = 63;
            dataColumn23.Header.VisiblePosition = 4;
            dataColumn23.Width = 63;
            dataColumn24.Header.VisiblePosition = 5;
            dataColumn24.Width = 60;
            dataColumn25.Header.VisiblePosition = 6;
            dataColumn25.Width = 61;
            dataColumn26Cols.Header.VisiblePosition = 7;
            dataColumn26Cols.Width = 65;
            ultraGridBand3.Columns.AddRange(new object[] {
            dataColumn19,
            dataColumn20,
            dataColumn21,
            dataColumn22,
            dataColumn23,
            dataColumn24,
            dataColumn25,
            dataColumn26Cols});
            this.ultGridA.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultGridA.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridA.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridA.DisplayLayout.GroupByBox.Appearance = appearance22;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridA.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
            this.ultGridA.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridA.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.ultGridA.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridA.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridA.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Highlight;
            appearance26.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridA.DisplayLayout.Override.ActiveRowAppearance = appearance26;
            this.ultGridA.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridA.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridA.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridA.DisplayLayout.Override.CellAppearance = appearance28;
            this.ultGridA.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGridA.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridA.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            appearance30.TextHAlignAsString = "Left";
            this.ultGridA.DisplayLayout.Override.HeaderAppearance = appearance30;
            this.ultGridA.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridA.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            this.ultGridA.DisplayLayout.Override.RowAppearance = appearance31;
            this.ultGridA.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridA.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.ultGridA.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridA.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridA.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridA.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultGridA.Location = new System.Drawing.Point(0, 0);
            this.ultGridA.Name = "ultGridA";
            this.ultGridA.Size = new System.Drawing.Size(580, 227);
            this.ultGridA.TabIndex = 5;
            this.ultGridA.Text = "ultraGrid1";
            this.ultGridA.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGridA_DoubleClickRow);
            // 
            // ultGridB
            // 
            this.ultGridB.DataMember = "InvoiceIOLoglist";
            this.ultGridB.DataSource = this.ds;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridB.DisplayLayout.Appearance = appearance33;
            dataColumn5.Header.VisiblePosition = 0;
            dataColumn5.Width = 14;
            dataColumn10.Header.VisiblePosition = 1;
            dataColumn10.Width = 61;
            dataColumn13.Header.VisiblePosition = 2;
            dataColumn13.Width = 61;
            dataColumn14.Header.VisiblePosition = 3;
            dataColumn14.Width = 61;
            dataColumn15.Header.VisiblePosition = 4;
            dataColumn15.Width = 68;
            dataColumn16.Header.VisiblePosition = 5;
            dataColumn16.Width = 61;
            dataColumn17.Header.VisiblePosition = 6;
            dataColumn17.Width = 63;
            dataColumn18.Header.VisiblePosition = 8;
            dataColumn18.Width = 63;
            dataColumn28.Header.VisiblePosition = 7;
            dataColumn28.Width = 73;
            ultraGridBand4.Columns.AddRange(new object[] {
            dataColumn5,
            dataColumn10,
            dataColumn13,
            dataColumn14,
            dataColumn15,
            dataColumn16,
            dataColumn17,
            dataColumn18,
            dataColumn28});
            this.ultGridB.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultGridB.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridB.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridB.DisplayLayout.GroupByBox.Appearance = appearance34;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridB.DisplayLayout.GroupByBox.BandLabelAppearance = appearance35;
            this.ultGridB.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance36.BackColor2 = System.Drawing.SystemColors.Control;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridB.DisplayLayout.GroupByBox.PromptAppearance = appearance36;
            this.ultGridB.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridB.DisplayLayout.MaxRowScrollRegions = 1;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridB.DisplayLayout.Override.ActiveCellAppearance = appearance37;
            appearance38.BackColor = System.Drawing.SystemColors.Highlight;
            appearance38.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridB.DisplayLayout.Override.ActiveRowAppearance = appearance38;
            this.ultGridB.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridB.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridB.DisplayLayout.Override.CardAreaAppearance = appearance39;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridB.DisplayLayout.Override.CellAppearance = appearance40;
            this.ultGridB.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGridB.DisplayLayout.Override.CellPadding = 0;
            appearance41.BackColor = System.Drawing.SystemColors.Control;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridB.DisplayLayout.Override.GroupByRowAppearance = appearance41;
            appearance42.TextHAlignAsString = "Left";
            this.ultGridB.DisplayLayout.Override.HeaderAppearance = appearance42;
            this.ultGridB.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridB.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.BorderColor = System.Drawing.Color.Silver;
            this.ultGridB.DisplayLayout.Override.RowAppearance = appearance43;
            this.ultGridB.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridB.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.ultGridB.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridB.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridB.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGridB.Location = new System.Drawing.Point(580, 0);
            this.ultGridB.Name = "ultGridB";
            this.ultGridB.Size = new System.Drawing.Size(380, 227);
            this.ultGridB.TabIndex = 6;
            this.ultGridB.Text = "ultraGrid2";
            this.ultGridB.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGridB_DoubleClickRow);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGridB);
            this.panel1.Controls.Add(this.ultGridA);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 280);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 227);
            this.panel1.TabIndex = 7;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnFindInvoiceNo);
            this.pnlBottom.Controls.Add(this.txtFindNo);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnConfirm);
            this.pnlBottom.Controls.Add(this.btnOutPT);
            this.pnlBottom.Controls.Add(this.btnOutZY);
            this.pnlBottom.Controls.Add(this.btnOutAuto);
            this.pnlBottom.Controls.Add(this.btnOut);
            this.pnlBottom.Controls.Add(this.btnDelAllIOLoglist);
            this.pnlBottom.Controls.Add(this.btnDelIOLoglist);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 507);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(960, 53);
            this.pnlBottom.TabIndex = 8;
            // 
            // btnFindInvoiceNo
            // 
            this.btnFindInvoiceNo.Location = new System.Drawing.Point(506, 15);
            this.btnFindInvoiceNo.Name = "btnFindInvoiceNo";
            this.btnFindInvoiceNo.Size = new System.Drawing.Size(67, 22);
            this.btnFindInvoiceNo.TabIndex = 304;
            this.btnFindInvoiceNo.Text = "查找";
            this.btnFindInvoiceNo.UseVisualStyleBackColor = true;
            this.btnFindInvoiceNo.Click += new System.EventHandler(this.btnFindInvoiceNo_Click);
            // 
            // txtFindNo
            // 
            this.txtFindNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFindNo.Location = new System.Drawing.Point(409, 15);
            this.txtFindNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFindNo.Name = "txtFindNo";
            this.txtFindNo.Size = new System.Drawing.Size(91, 22);
            this.txtFindNo.TabIndex = 303;
            this.txtFindNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindNo_KeyDown);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(889, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 29);
            this.btnCancel.TabIndex = 301;
            this.btnCancel.Text = "撤销审核";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(816, 13);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(67, 29);
            this.btnConfirm.TabIndex = 300;
            this.btnConfirm.Text = "出库审核";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnOutPT
            // 
            editorButton1.Text = "出普票";
            this.btnOutPT.ButtonsRight.Add(editorButton1);
            this.btnOutPT.Location = new System.Drawing.Point(306, 14);
            this.btnOutPT.MaxLength = 3;
            this.btnOutPT.Name = "btnOutPT";
            this.btnOutPT.Size = new System.Drawing.Size(83, 22);
            this.btnOutPT.TabIndex = 11;
            this.btnOutPT.Text = "1";
            this.btnOutPT.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.btnOutPT_EditorButtonClick);
            // 
            // btnOutZY
            // 
            editorButton2.Text = "出专票";
            this.btnOutZY.ButtonsRight.Add(editorButton2);
            this.btnOutZY.Location = new System.Drawing.Point(217, 14);
            this.btnOutZY.MaxLength = 3;
            this.btnOutZY.Name = "btnOutZY";
            this.btnOutZY.Size = new System.Drawing.Size(83, 22);
            this.btnOutZY.TabIndex = 10;
            this.btnOutZY.Text = "1";
            this.btnOutZY.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.btnOutZY_EditorButtonClick);
            // 
            // btnOutAuto
            // 
            this.btnOutAuto.Location = new System.Drawing.Point(135, 15);
            this.btnOutAuto.Name = "btnOutAuto";
            this.btnOutAuto.Size = new System.Drawing.Size(67, 22);
            this.btnOutAuto.TabIndex = 3;
            this.btnOutAuto.Text = "自动出票";
            this.btnOutAuto.UseVisualStyleBackColor = true;
            this.btnOutAuto.Click += new System.EventHandler(this.btnOutAuto_Click);
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(11, 15);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(67, 22);
            this.btnOut.TabIndex = 2;
            this.btnOut.Text = "出票";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnDelAllIOLoglist
            // 
            this.btnDelAllIOLoglist.Location = new System.Drawing.Point(660, 15);
            this.btnDelAllIOLoglist.Name = "btnDelAllIOLoglist";
            this.btnDelAllIOLoglist.Size = new System.Drawing.Size(67, 22);
            this.btnDelAllIOLoglist.TabIndex = 1;
            this.btnDelAllIOLoglist.Text = "全部删除";
            this.btnDelAllIOLoglist.UseVisualStyleBackColor = true;
            this.btnDelAllIOLoglist.Click += new System.EventHandler(this.btnDelAllIOLoglist_Click);
            // 
            // btnDelIOLoglist
            // 
            this.btnDelIOLoglist.Location = new System.Drawing.Point(587, 15);
            this.btnDelIOLoglist.Name = "btnDelIOLoglist";
            this.btnDelIOLoglist.Size = new System.Drawing.Size(67, 22);
            this.btnDelIOLoglist.TabIndex = 0;
            this.btnDelIOLoglist.Text = "删除";
            this.btnDelIOLoglist.UseVisualStyleBackColor = true;
            this.btnDelIOLoglist.Click += new System.EventHandler(this.btnDelIOLoglist_Click);
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "是否审核";
            this.dataColumn33.DataType = typeof(bool);
            // 
            // frmInvoiceIO_Out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 560);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmInvoiceIO_Out";
            this.Text = "发票出入库流程-出库审核";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDossierNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridB)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOutPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOutZY)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
