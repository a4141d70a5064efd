/*
 * Runs the second-review and stock-in step for invoice-book handover records. The constructor
 * reads the user's primary company into CompanyID, sets the grid styles and the visible buttons,
 * and loads the master list from v_MarketInvoiceIOLog into the InvoiceIOLog table of ds. Each
 * master selection reloads that record's books into InvoiceIOLoglist, which ultGridDetail shows.
 * Staff enter each book's last used number and voided numbers by prompt or by auto-fill, and these
 * are written into the detail rows. The confirm and cancel buttons pass the record's 流水号 to
 * InvoiceIOHelper and then stamp the master row on screen, while a file-number lookup positions
 * the master grid and shows the tenant's remaining invoice counts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using Galaxy.Client.Environment.Systems;
using Infragistics.Win;
using Galaxy.Client.Environment.InputBox;

namespace Galaxy.Client.Aries.Market.InvoiceIO
{
	/// <summary>
	/// Builds on the query-form base, which supplies ultGrid, _formFX, InitForm and the menu
	/// handlers overridden below.
	/// </summary>
	public class frmInvoiceIO_Approve2 : Galaxy.Client.Environment.Common.frmQueryFormBase
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// 发票明细InvoiceIOLog
		/// </summary>
		private DataSet ds;
		/// <summary>
		/// Master table named InvoiceIOLog inside ds. QueryData fills it under that name, and
		/// ultGrid is bound to ds.
		/// </summary>
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn dataColumn0;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;
		private System.Data.DataColumn dataColumn16;
		private System.Data.DataColumn dataColumn17;
		private System.Data.DataColumn dataColumn24;
		private System.Data.DataColumn dataColumn25;
		private System.Data.DataColumn dataColumn27;
		private System.Data.DataColumn dataColumn30;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// File-number box. Pressing Enter here positions the master grid and looks up the tenant,
		/// and btnQueryGuidanhao_Click fills it and sends that same Enter.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDossierNo;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultGridDetail;
		/// <summary>
		/// Detail table named InvoiceIOLoglist, with one row per invoice book of the selected
		/// record. QueryDetail refills it, ultGridDetail binds to it through DataMember, and the
		/// last-number, void-number and auto-fill code edit its rows.
		/// </summary>
		private System.Data.DataTable dataTable2;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn11;
		private System.Data.DataColumn dataColumn12;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnInConfirmUndo;
		private System.Windows.Forms.Button btnInConfirm;
		private System.Windows.Forms.Button btnA2ConfirmUndo;
		private System.Windows.Forms.Button btnA2Confirm;
		private System.Windows.Forms.Button btnPrintIO;
		private System.Data.DataColumn dataColumn13;
		private System.Data.DataColumn dataColumn18;
		private System.Data.DataColumn dataColumn19;
		private System.Data.DataColumn dataColumn20;
		private System.Data.DataColumn dataColumn21;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// These read-only count boxes, along with txtYunshu and txtQita, are filled only by
		/// infoDossierNo_KeyDown through MarketHelper.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUseableQtyTotal;
		private System.Windows.Forms.Label label11;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUseableQtyPT;
		private System.Windows.Forms.Label label2;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUseableQtyZY;
		private System.Windows.Forms.Button btnPreConfirmA2;
		private System.Windows.Forms.Button btnAutoFillit;
		private System.Windows.Forms.Button btnQueryGuidanhao;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Sort choice whose SelectedIndex QueryData maps to a sort string. Changing it after the
		/// form is shown reruns QueryData.
		/// </summary>
		private System.Windows.Forms.ComboBox infoOrder;
		private System.Data.DataColumn dataColumn22;
		private System.Windows.Forms.Label label4;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtYunshu;
		private System.Windows.Forms.Label label5;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtQita;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Read-only box for the tenant's im_InvoiceBookRoomNo. getRoomNo and
		/// btnQueryGuidanhao_Click both fill it.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRoomNo;
		/// <summary>
		/// 主键字段
		/// </summary>
		private string strPrimaryKey = "流水号";

		public frmInvoiceIO_Approve2()
		{
		//
		// Windows 窗体设计器支持所必需的
		//
			InitializeComponent();
			InitForm(true);
			// CompanyID must be set before QueryData runs, because the sort order and the visible
			// buttons depend on it.
			CompanyID = App.GetUserPrimaryCompanyID("综合市场");
			// Four base-menu actions are hidden, so records on this screen are not created,
			// queried, edited or deleted through the menu.
			_formFX.MenuNewButton.Visible = false;
			_formFX.MenuQueryButton.Visible = false;
			_formFX.MenuDeleteButton.Visible = false;
			_formFX.MenuEditButton.Visible = false;
			if (CompanyID == 17)
            {
                //广州分公司 二审审核
                ultGridHelper.GXSetGridNormalStyle(ultGrid, true, false);
			}
            else
            {
                //总公司 开票组 二审
                ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
                // Outside company 17 the sort is fixed, since QueryData reads the choice only for
                // that company.
                infoOrder.Enabled = false;
            }
            // The 附言 column gets a cell button, and ultGrid_ClickCellButton opens the remark for
            // that row's 流水号.
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言");

            ultGridHelper.GXSetGridNormalStyle(ultGridDetail, false, false);
            // Cell buttons go on the columns named in this comma list, and clicks on them reach
            // ultGridDetail_ClickCellButton, which picks the prompt by header caption.
            ultGridHelper.GXSetColumnButtonBig(ultGridDetail, "已用发票末尾号,作废号码");
            // The totals under 可用份数 and 开票份数 let staff compare what the books hold with what was
            // recorded as issued.
            ultGridHelper.GXSetColumnSummary(ultGridDetail, true, "可用份数,开票份数");

            // This pre-review button is always hidden on this screen.
            btnPreConfirmA2.Visible = false;
            // The button set differs by company: 17 prints the handover sheet, 26 and 27 show
            // stock figures and auto-fill, and only 27 has a separate stock-in button.
            if (CompanyID == 17)
            {
                //广州分公司
                btnA2Confirm.Text = "二审+入库";
                btnInConfirm.Visible = false;
                panel2.Visible = false;
                btnAutoFillit.Visible = false;
                btnPrintIO.Visible = true;
            }
            else if (CompanyID == 26)
            {
                //总公司 开票组
                btnA2Confirm.Text = "二审+入库";
                btnInConfirm.Visible = false;
                panel2.Visible = true;
                btnAutoFillit.Visible = true;
                btnPrintIO.Visible = false;
            }
            else if (CompanyID == 27)
            {
                //总公司 开票组
                btnA2Confirm.Text = "二审";
                // Because stock-in has its own button here, btnA2Confirm_Click writes only the
                // second-review stamp for this company.
                btnInConfirm.Visible = true;
                panel2.Visible = true;
                btnAutoFillit.Visible = true;
                btnPrintIO.Visible = false;
            }
		    // The two entries line up with SelectedIndex 0 and 1 in QueryData's switch, so
		    // reordering them changes which sort each label gives. A CompanyID other than 17, 26
		    // or 27 matches none of the branches above and keeps the designer layout, in which the
		    // stock-in, auto-fill and print buttons and panel2 all stay visible.
		    infoOrder.DataSource = new string[] {"二审状态+入库状态+归档号","流水号"};
		    infoOrder.SelectedIndex = 0;

			QueryData();
		}

		/// <summary>
		/// Reloads the master list and then moves to the first row. Sorting and filtering are done
		/// in the query, not in the grid.
		/// </summary>
		protected override void QueryData()
	    {
	        Cursor = Cursors.WaitCursor;
            // With the first condition, a record stays listed until it has a stock-in time, and a
            // finished record also stays for the rest of the server day on which its first review
            // took place. The second condition is built by App.BuildCompanyCondition over the
            // 所属公司ID column.
            var where = new ConditionHelper();
            where.Add("入库审核时间 is null or DATEDIFF(day, 一审时间, GETDATE())=0");
		    where.Add(App.BuildCompanyCondition("所属公司ID", "综合市场"));
		    string sortStr = "流水号 desc";
            // Only company 17 may pick a sort order. Every other company always sorts by 流水号
            // descending.
            if (CompanyID == 17)
            {
                switch (infoOrder.SelectedIndex)
                {
                    case 0:
                        // No direction is given, so in SQL these four columns sort ascending.
                        sortStr = "已出库,已二审,已入库,归档号";
                        break;
                    case 1:
                        sortStr = "流水号 desc";
                        break;
                    // SelectedIndex is -1 when nothing is selected, and a blank sort string is
                    // passed then.
                    default:
                        sortStr = " ";
                        break;
                }
            }
            SQL.QueryData(ds,
                "InvoiceIOLog",
                "v_MarketInvoiceIOLog",
                where.ConditionString, sortStr,
                true);
			ultGridHelper.GXGotoFirst(ultGrid);
			//数据查询完毕,恢复鼠标
			Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Fetches the books of the active master row afresh each time, rather than filtering rows
		/// that are already loaded. It runs on every master selection change and after a successful
		/// file-number positioning.
		/// </summary>
		private void QueryDetail()
		{
			if (ultGrid.ActiveRow!=null)
			{
				//数据库查询准备
				Cursor = Cursors.WaitCursor;
				string Inum = ultGrid.ActiveRow.Cells["流水号"].Text;
				int inum;
				// A non-numeric 流水号 leaves inum at 0, so the detail query then returns no rows.
				int.TryParse(Inum, out inum);
				// The books are listed in 发票本ID order.
				string sql = string.Format("select * from v_MarketInvoiceIOLogList where 流水号={0} order by 发票本ID",inum);
				SQL.QueryData(ds,"InvoiceIOLoglist",sql,true);
				//查询完毕,恢复鼠标
				Cursor = Cursors.Default;
			}
			else
			{
				// With no active master row, the detail grid is emptied rather than left showing
				// the previous row's books.
				ds.Tables["InvoiceIOLoglist"].Rows.Clear();
			}
		}
		protected override void RefreshButton_Click(object sender, System.EventArgs e)
	{
            QueryData();
            ultGrid.Focus();
            // SendWait, unlike Send, returns only after the keystroke has been processed. The
            // sleep blocks the UI thread for half a second between the focus change and the key.
            System.Threading.Thread.Sleep(500);
            // Ctrl+Home is sent to the focused grid so the first row becomes active after the
            // reload.
            SendKeys.SendWait("^{HOME}");
	}
		protected override void NewButton_Click(object sender, System.EventArgs e)
		{
		}
		protected override void EditButton_Click(object sender,System.EventArgs e)
		{
		}
		protected override void DeleteButton_Click(object sender, System.EventArgs e)
		{
		}

		private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
            EditButton_Click(null, null);
		}
	    /// <summary>
	    /// Only the Enter key triggers the lookup. Other keys pass through as normal typing.
	    /// </summary>
	    private void infoDossierNo_KeyDown(object sender, KeyEventArgs e)
	    {
			if (e.KeyCode==Keys.Return)
			{
                // The detail is reloaded only when the file number is found in the grid.
                if (InvoiceIOHelper.GridPosition(ultGrid, infoDossierNo.Text))
                {
                    QueryDetail();
                }
                //查询占位
                MarketHelper.CustomerInfo customer = default(MarketHelper.CustomerInfo);
                // For an unknown tenant the earlier stock figures stay on screen, because the
                // method returns before refreshing them.
                if (!MarketHelper.GetCustomerByDossierNo(infoDossierNo.Text, ref customer))
                {
                    return;
                }
			    // These run whether or not GridPosition found a matching row, so counts can show
			    // for a tenant whose record is not in the list.
			    infoUseableQtyZY.Value = MarketHelper.GetAvailableInvoiceQty_ZY(customer.CustomerID);
                infoUseableQtyPT.Value = MarketHelper.GetAvailableInvoiceQty_PT(customer.CustomerID);
                infoUseableQtyTotal.Value = MarketHelper.GetAvailableInvoiceQty(customer.CustomerID);
                //设置运输剩余专票和普票
                txtYunshu.Value = MarketHelper.GetAvailableInvoiceQty_Yunshu(customer.CustomerID);
                //设置报销剩余专票和普票
                txtQita.Value = MarketHelper.GetAvailableInvoiceQty_Qita(customer.CustomerID);
                //跳到表格
                infoRoomNo.Text = getRoomNo(customer.CustomerID);
                // Focus moves to the detail grid so that Space can open the last-number prompt
                // straight away.
                ultGridDetail.Focus();
			}
	    }
		/// <summary>
		/// Returns the tenant's im_InvoiceBookRoomNo, which the form shows beside the label 金税盘号.
		/// btnQueryGuidanhao_Click reads the same column with its own query.
		/// </summary>
		private string getRoomNo(string customerid)
		{
            long id;
            // Only a value that parses as a number is formatted into the SQL. Anything else yields
            // an empty room number.
            if (!long.TryParse(customerid, out id))
            {
                return "";
            }
            DataTable dt = SQL.GetDataTable(string.Format("select  im_InvoiceBookRoomNo from CustomerInfoMarket where im_customerid={0}", id));
            // A room number is shown only when exactly one customer record matches.
            if (dt != null && dt.Rows.Count == 1)
            {
                // A DBNull value gives an empty string through ToString, so a tenant with no
                // stored number shows a blank box.
                return dt.Rows[0][0].ToString();
            }

			return "";
		}
		/// <summary>
		/// A new master selection replaces the detail rows with a fresh database read of that
		/// record's books.
		/// </summary>
		private void ultGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			QueryDetail();
		}
	//格按钮事件
		private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
            // Assumes a master row is active when a cell button is clicked.
            string lsh = ultGrid.ActiveRow.Cells["流水号"].Text;
			// Cells are matched by header caption, not column key, so renaming a caption silently
			// disconnects its button.
			string strCol = e.Cell.Column.Header.Caption;
			switch (strCol)
			{
			case "附言":
                    // The remark is looked up by the category 发票出入库 together with the record's
                    // 流水号.
                    App.ShowRemark("发票出入库",lsh);
				    break;
			}
		}
	//格按钮事件
		private void ultGridDetail_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			string strCol = e.Cell.Column.Header.Caption;
            switch (strCol)
            {
                // Matches the column caption "已用末尾号", not the column name 已用发票末尾号.
                case "已用末尾号":
                    this.GetLastInvoiceNo();
                    break;
                case "作废号码":
                    //输入
                    this.GetCancelInvoiceNo();
                    break;
            }
		}

        private void ultGridDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // Space opens the last-number prompt for the active book. It does nothing when
                // there are no books.
                if (this.ultGridDetail.Rows.Count == 0) return;
                this.GetLastInvoiceNo();
            }
        }
        /// <summary>
        /// Prompts for the active book's last used number and writes 已用发票末尾号 and 开票份数 from it.
        /// Every rejection is a thrown Exception that the catch shows as an error, which leaves the
        /// row as it was and does not advance.
        /// </summary>
        private void GetLastInvoiceNo()
        {
            try
            {
                // For company 17, a row that has passed the second review is locked against edits
                // until that review is undone.
                if (App.GetUserPrimaryCompanyID("综合市场") == 17)
                {
                    // Any text at all in the 二审 cell counts as reviewed.
                    if (this.ultGrid.ActiveRow.Cells["二审"].Text != "")
                    {
                        throw new Exception("二审已经完成, 在撤销之前禁止修改! ");
                    }
                }
                Infragistics.Win.UltraWinGrid.UltraGridRow currentRow = this.ultGridDetail.ActiveRow;
                // A book whose number cells are empty makes Convert.ToInt32 throw on DBNull, and
                // the catch shows that message instead of opening the prompt.
                int sHm = Convert.ToInt32(currentRow.Cells["起始号码"].Value);
                int eHm = Convert.ToInt32(currentRow.Cells["结束号码"].Value);
                int tot = Convert.ToInt32(currentRow.Cells["可用份数"].Value);
                int inv = Convert.ToInt32(currentRow.Cells["可用发票起始号"].Value);
                Galaxy.Client.Environment.InputBox.InputBoxResult<string> s = InputBoxCollection.ShowStringBox("请输入已用发票末尾号(0表示本次未使用; .表示本次全部使用完毕)", false, currentRow.Cells["已用发票末尾号"].Text,false,true);
                // Cancelling the prompt leaves the row untouched and does not move to the next
                // book.
                if (!s.OK)
                {
                    return;
                }
                string lastInv = s.Values[0].ToString();

                if (lastInv == "")
                {
                    // An empty entry clears both the last number and the count for this book.
                    currentRow.Cells["已用发票末尾号"].Value = DBNull.Value;
                    currentRow.Cells["开票份数"].Value = DBNull.Value;
                    // UpdateData commits the grid's pending cell changes into the bound
                    // InvoiceIOLoglist row. The same pair of calls closes every accepted branch.
                    this.ultGridDetail.UpdateData();
                    // Each accepted entry moves to the next row, so staff can work through the
                    // books one after another.
                    this.ultGridDetail.PerformAction(UltraGridAction.NextRow);
                }
                else if(lastInv == "0")
                {
                    // "0" stores the number just before the first usable invoice, padded to 8
                    // digits, and leaves the count empty. For example, 120 becomes "00000119".
                    currentRow.Cells["已用发票末尾号"].Value = Galaxy.Client.Smart.Base.Right("00000000" + (inv - 1), 8);
                    currentRow.Cells["开票份数"].Value = DBNull.Value;
                    this.ultGridDetail.UpdateData();
                    this.ultGridDetail.PerformAction(UltraGridAction.NextRow);
                }
                else if (lastInv == ".")
                {
                    currentRow.Cells["已用发票末尾号"].Value = currentRow.Cells["结束号码"].Value;
                    // "." marks the whole remaining book as used. For example, end 12345650 and
                    // first usable 12345601 give 50.
                    currentRow.Cells["开票份数"].Value = eHm - inv + 1;
                    this.ultGridDetail.UpdateData();
                    this.ultGridDetail.PerformAction(UltraGridAction.NextRow);
                }
                else
                {
                    // Eight digits at most keeps the parsed value within int range.
                    if (lastInv.Length > 8)
                    {
                        throw new Exception("发票号码位数不能超过8位!");
                    }
                    // The digits-only check runs on the text as typed, before any leading digits
                    // are borrowed from the start number.
                    if (!Galaxy.Client.Smart.Base.IsNumeric(lastInv))
                    {
                        throw new Exception("发票号码必须是数字!");
                    }
                    //如果长度 不足8位，则前补
                    if (lastInv.Length < 8)
                    {
                        // A short entry borrows the leading digits of the book's start number. For
                        // example, start "12345600" and entry "78" give "12345678".
                        lastInv = Galaxy.Client.Smart.Base.Left(currentRow.Cells["起始号码"].Text, 8 - lastInv.Length) + lastInv;
                    }
                    // The lower bound is one below the first usable number, so "nothing used this
                    // time" still passes. The upper bound is the book's end number.
                    if (int.Parse(lastInv) < inv - 1)
                    {
                        throw new Exception("发票号码输入有误!");
                    }
                    // For example, with first usable 12345601 and end 12345650, entries from
                    // 12345600 through 12345650 pass, while 12345599 and 12345651 are refused.
                    if (int.Parse(lastInv) > eHm)
                    {
                        throw new Exception("发票号码输入有误!");
                    }
                    // An entry exactly one below the first usable number stores a count of 0 here,
                    // whereas the "0" shortcut stores an empty count.
                    currentRow.Cells["已用发票末尾号"].Value = lastInv;
                    // Count used = last number - first usable + 1. For example, 12345610 -
                    // 12345601 + 1 = 10.
                    currentRow.Cells["开票份数"].Value = int.Parse(lastInv) - inv + 1;
                    this.ultGridDetail.UpdateData();
                    this.ultGridDetail.PerformAction(UltraGridAction.NextRow);
                }
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Validates a space-separated list of voided numbers against the active book. It then
        /// stores the text exactly as typed, not the expanded eight-digit numbers.
        /// </summary>
        private void GetCancelInvoiceNo()
        {
            try
            {
                if (App.GetUserPrimaryCompanyID("综合市场") == 17)
                {
                    if (this.ultGrid.ActiveRow.Cells["二审"].Text != "")
                    {
                        throw new Exception("二审已经完成, 在撤销之前禁止修改! ");
                    }
                }
                //针对专票的情况输入81000260
                //针对普票的情况输入12 14 16-20
                Galaxy.Client.Environment.InputBox.InputBoxResult<string> s = Galaxy.Client.Environment.InputBox.InputBoxCollection.ShowStringBox("请输入作废号码(例如: 12  14  21-23)", false, this.ultGridDetail.ActiveCell.Text, false, true);
                if (!s.OK)
                {
                    return;
                }
                Infragistics.Win.UltraWinGrid.UltraGridRow currentRow = this.ultGridDetail.ActiveRow;
                string cancelInv = s.Values[0].ToString();
                // Clearing writes an empty string to the active cell, whereas clearing the last
                // number writes DBNull.
                if (cancelInv == "")
                {
                    this.ultGridDetail.ActiveCell.Value = "";
                    this.ultGridDetail.UpdateData();
                    this.ultGridDetail.PerformAction(UltraGridAction.NextRow);
                }
                else
                {
                    // Tokens are split on spaces, and empty tokens are skipped. A two-character
                    // token is one number. A five-character token "ab-cd" is a range and must have
                    // its dash in the middle.
                    string[] cBarray = cancelInv.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    int sHm = Convert.ToInt32(currentRow.Cells["起始号码"].Value);
                    int eHm = Convert.ToInt32(currentRow.Cells["结束号码"].Value);
                    int tot = Convert.ToInt32(currentRow.Cells["可用份数"].Value);
                    int inv = Convert.ToInt32(currentRow.Cells["可用发票起始号"].Value);
                    // Every token is checked before anything is written, so one bad token leaves
                    // the cell as it was.
                    for (int i = 0; i < cBarray.Length; i++)
                    {
                        cBarray[i]=cBarray[i].Trim();
                        //多联都是使用前6位固定, 最后两位变
                        if (cBarray[i].Length == 2)
                        {
                            string singleNum = cBarray[i];
                            // Only the last two digits are entered. The first six digits always
                            // come from the book's start number.
                            singleNum = Galaxy.Client.Smart.Base.Left(currentRow.Cells["起始号码"].Text, 6) + singleNum;
                            if (!Galaxy.Client.Smart.Base.IsNumeric(singleNum))
                            {
                                throw new Exception("作废号码输入有误! 请检查后重新输入!");
                            }
                            // For example, with start 12345600, first usable 12345605 and end
                            // 12345650, token 07 becomes 12345607 and passes, while token 03
                            // becomes 12345603 and is refused.
                            if (int.Parse(singleNum) < inv)
                            {
                                throw new Exception("作废号码输入有误! 请检查后重新输入!");
                            }
                            if (int.Parse(singleNum) > eHm)
                            {
                                throw new Exception("作废号码输入有误! 请检查后重新输入!");
                            }
                        }
                        else if (cBarray[i].Length == 5)
                        {
                            if (cBarray[i].Substring(2, 1) != "-")
                            {
                                throw new Exception("作废号码输入有误! 请检查后重新输入!");
                            }
                            string s1 = "";
                            string s2 = "";
                            s1 = cBarray[i].Substring(0, 2);
                            s2 = cBarray[i].Substring(3, 2);
                           
                            //多联都是使用前6位固定, 最后两位变
                            s1 = Galaxy.Client.Smart.Base.Left(currentRow.Cells["起始号码"].Text, 6) + s1;
                            s2 = Galaxy.Client.Smart.Base.Left(currentRow.Cells["起始号码"].Text, 6) + s2;

                            if (!Galaxy.Client.Smart.Base.IsNumeric(s1))
                            {
                                throw new Exception("作废号码输入有误! 请检查后重新输入!");
                            }
                            if (!Galaxy.Client.Smart.Base.IsNumeric(s2))
                            {
                                throw new Exception("作废号码输入有误! 请检查后重新输入!");
                            }
                            // For example, with start 12345600, the token 16-20 becomes 12345616
                            // to 12345620. The token 16-16 is refused by the check below, so a
                            // single number has to be typed as one token.
                            int ss1 = int.Parse(s1);
                            int ss2 = int.Parse(s2);
                            // A range must run upward. Both ends must lie between the first usable
                            // number and the end number.
                            if (ss1 >= ss2)
                            {
                                throw new Exception("作废号码输入有误! 请检查后重新输入!");
                            }
                            if (int.Parse(s1) < inv)
                            {
                                throw new Exception("作废号码输入有误! 请检查后重新输入!");
                            }
                            if (int.Parse(s1) > eHm)
                            {
                                throw new Exception("作废号码输入有误! 请检查后重新输入!");
                            }
                            if (int.Parse(s2) < inv)
                            {
                                throw new Exception("作废号码输入有误! 请检查后重新输入!");
                            }
                            if (int.Parse(s2) > eHm)
                            {
                                throw new Exception("作废号码输入有误! 请检查后重新输入!");
                            }
                        }
                        else
                        {
                            // Any token that is not two or five characters long is refused, and
                            // that includes a full eight-digit number.
                            throw new Exception("作废号码输入有误! 请检查后重新输入!");
                        }
                    }
                    // The value is written to the active cell, so this relies on the button click
                    // having come from the 作废号码 cell.
                    this.ultGridDetail.ActiveCell.Value = cancelInv;
                    this.ultGridDetail.UpdateData();
                    this.ultGridDetail.PerformAction(UltraGridAction.NextRow);
                }
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 二审审核
        /// </summary>
        private void btnA2Confirm_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null)
            {
                return;
            }
            // The 流水号 text of the active row identifies the record for every InvoiceIOHelper call
            // on this screen.
            string inum = this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text;

            // The detail grid is handed to the helper along with the record number, and the stamps
            // below are written only when it returns true.
            if (InvoiceIOHelper.A2Confirm(inum,this.ultGridDetail))
            {
                // These cell values mirror what the helper recorded, so the grid shows the new
                // state without a reload.
                this.ultGrid.ActiveRow.Cells["二审"].Value = App.GetUserName();
                this.ultGrid.ActiveRow.Cells["二审时间"].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                // For companies 26 and 17 the one button covers both the second review and
                // stock-in, so both stamps are shown. Company 27 uses the separate stock-in
                // button.
                if (CompanyID == 26||CompanyID==17)
                {
                    this.ultGrid.ActiveRow.Cells["入库审核"].Value = App.GetUserName();
                    this.ultGrid.ActiveRow.Cells["入库审核时间"].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                }
                this.ultGrid.UpdateData();
                // Only company 17 is offered the print and the reset of the file-number box after
                // a confirm.
                if (CompanyID == 17)
                {
                    if (Galaxy.Client.Smart.Base.ShowQuestion("是否打印流程单?"))
                    {
                        InvoiceIOHelper.PrintIO(inum);
                    }
                    // Clearing and focusing the file-number box readies the screen for the next
                    // tenant.
                    this.infoDossierNo.Text = "";
                    this.infoDossierNo.Focus();
                }
            }
        }
        /// <summary>
        /// 二审撤销
        /// </summary>
        private void btnA2Cancel_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null)
            {
                return;
            }

            if (InvoiceIOHelper.A2Cancel(this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text))
            {
                // Only the second-review stamp is cleared. Any stock-in stamp stays until stock-in
                // is undone separately.
                this.ultGrid.ActiveRow.Cells["二审"].Value = DBNull.Value;
                this.ultGrid.ActiveRow.Cells["二审时间"].Value = DBNull.Value;
                this.ultGrid.UpdateData();
            }

        }

        /// <summary>
        /// 入库审核
        /// </summary>
        private void btnInConfirm_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null)
            {
                return;
            }
           
            if (InvoiceIOHelper.InConfirm(this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text))
            {
                // Only the stock-in stamp is written here, and the 二审 cells keep whatever they
                // held.
                this.ultGrid.ActiveRow.Cells["入库审核"].Value = App.GetUserName();
                this.ultGrid.ActiveRow.Cells["入库审核时间"].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                
                this.ultGrid.UpdateData();
            }
        }

        /// <summary>
        /// 入库撤销
        /// </summary>
        private void btnInCancel_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null)
            {
                return;
            }
            if (InvoiceIOHelper.InCancel(this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text))
            {
                // Only the stock-in stamp is cleared, and the 二审 stamp stays.
                this.ultGrid.ActiveRow.Cells["入库审核"].Value = DBNull.Value;
                this.ultGrid.ActiveRow.Cells["入库审核时间"].Value = DBNull.Value;
                this.ultGrid.UpdateData();
            }

        }

        /// <summary>
        /// 打印流程单
        /// </summary>
        private void btnPrintIO_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null)
            {
                return;
            }
            // Prints the 流程单 for the active record on demand. For company 17 a confirm also offers
            // this print.
            InvoiceIOHelper.PrintIO(this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text);
        }

        /// <summary>
        /// The field starts at 0 and is set in the constructor from the user's primary company.
        /// </summary>
        int CompanyID=0;
        /// <summary>
        /// Asks for the number of special invoices to spread over the record's 专用 books, and then
        /// fills them in order. Any failure, including an empty first-review count or no active
        /// row, ends in the error box.
        /// </summary>
        private void btnAutoFillit_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty count cell makes Convert.ToInt32 throw a FormatException, which the
                // catch shows.
                int pt = Convert.ToInt32(this.ultGrid.ActiveRow.Cells["一审普票开票份数"].Text);
                int zy = Convert.ToInt32(this.ultGrid.ActiveRow.Cells["一审专票开票份数"].Text);
                {
                    var req = new InputBoxRequest<string>
                    {
                        Description = "请输入专票号码和普票号码的开票张数 ，例如26",
                        Title = "请输入专票号码和普票号码",
                        IsMulti = false
                    };
                    // The prompt starts from the special-invoice count recorded at the first
                    // review. A non-numeric entry makes int.Parse throw, and the catch below shows
                    // that error.
                    req.SetValue(zy.ToString());
                    InputBoxResult<string> inputResult;

                    using (var frm = new frmStringBox(req))
                    {
                        inputResult = frm.ShowBox();
                        if (!inputResult.OK)
                        {
                            // When the prompt is cancelled, a hint is shown and nothing is filled.
                            MessageBox.Show("请输入正确的号码，例如：22");
                            return;
                        }
                    }
                    zy = int.Parse(inputResult.GetValue(0));
                }
                
                // Only the 专用 rows are passed to the fill below, so the count entered applies to
                // special invoices alone.
                DataRow[] pthang = ds.Tables["InvoiceIOLoglist"].Select(" 发票类型 like '%普通%' ");
                DataRow[] zyhang = ds.Tables["InvoiceIOLoglist"].Select("发票类型 like '%专用%' ");
                int nZy = zyhang.Length;
                int nPt = pthang.Length;
                // processAutoFill writes straight into the DataRows, so the detail grid's active
                // row does not move and no prompts open.
                this.processAutoFill(zyhang, zy);
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
        //处理票据自动填写
        private void processAutoFill(DataRow[] rows, int kai)
        {
            int n = rows.Length;
            int i = kai;
            // When kai is 0, every book gets the number before its first usable one and a count of
            // 0. When kai is more than all the books hold, each book is filled to its end and the
            // remainder is not reported.
            for (int j = 0; j < n; j++)
            {
                DataRow currentRow = rows[j];
                int sHm = Convert.ToInt32(currentRow["起始号码"]);
                int eHm = Convert.ToInt32(currentRow["结束号码"]);
                int tot = Convert.ToInt32(currentRow["可用份数"]);
                int inv = Convert.ToInt32(currentRow["可用发票起始号"]);
                string lastInv = "";
                // Once the count has run out, i is 0, so this branch still writes the number
                // before the first usable invoice with a count of 0.
                if (tot >= i)
                {
                    lastInv = (i).ToString();
                    lastInv = (inv + int.Parse(lastInv) - 1).ToString();
                    // PadLeft keeps the stored number at eight digits, the same width the
                    // GetLastInvoiceNo shortcuts produce.
                    lastInv = lastInv.PadLeft(8, '0');
                    if (i > 0)
                    { //刚好
                        currentRow["已用发票末尾号"] = lastInv;
                        currentRow["开票份数"] = i;
                        i = 0;
                    }
                    else
                    {
                        currentRow["已用发票末尾号"] = lastInv;
                        currentRow["开票份数"] = i;
                    }
                }
                else
                {
                    
                    currentRow["已用发票末尾号"] = currentRow["结束号码"];
                    currentRow["开票份数"] = currentRow["可用份数"];
                    // The book was used up, so its usable count is taken off what is still to be
                    // filled.
                    i = i - tot;
                }
            }
        }

        /// <summary>
        /// 专票控制时使用
        /// </summary>
        private void btnPreConfirmA2_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow == null)
            {
                return;
            }
            if (InvoiceIOHelper.A2ConfirmPre(this.ultGrid.ActiveRow.Cells[strPrimaryKey].Text))
            {
                // This path takes the name from UserManagement.CurrentUserName, while the other
                // stamps use App.GetUserName.
                this.ultGrid.ActiveRow.Cells["二审"].Value = UserManagement.CurrentUserName;
                this.ultGrid.ActiveRow.Cells["二审时间"].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                this.ultGrid.UpdateData();
            }
        }

        private void btnQueryGuidanhao_Click(object sender, EventArgs e)
        {
            using (var frm = new Galaxy.Client.Smart.frmSelect.frmSelectCustomer(false, false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Only the first customer picked in the dialog is used.
                    string customerid = frm.CustomerID[0].ToString();
                    long id;
                    if (!long.TryParse(customerid, out id))
                    {
                        return;
                    }
                    // Parsing to long first ensures only a number is formatted into the query.
                    DataTable dt = SQL.GetDataTable(string.Format("select im_dossierNo ,im_InvoiceBookRoomNo from CustomerInfoMarket where im_customerid={0}", id));
                    if (dt != null && dt.Rows.Count == 1)
                    {

                        // Column 1 is im_InvoiceBookRoomNo and column 0 is im_dossierNo, in the
                        // order the select lists them.
                        this.infoRoomNo.Text = dt.Rows[0][1].ToString();
                        string dossierNo = dt.Rows[0][0].ToString();
                        this.infoDossierNo.Text = dossierNo;
                        // Focus has to move to the file-number box before the Enter is sent. That
                        // Enter runs the same lookup as typing the number and pressing Enter.
                        this.infoDossierNo.Focus();
                        SendKeys.Send("{ENTER}");
                        // Flush processes the queued messages at once, so the Enter is handled
                        // while this method is still running.
                        SendKeys.Flush();
                    }
                }
            }
        }

        private void infoOrder_SelectedValueChanged(object sender, EventArgs e)
        {
            // Setting the data source and index in the constructor raises this event. Skipping it
            // while the form is hidden avoids running the query before the constructor's own call.
            if (this.Visible == false)
            {
                return;
            }
            // For companies other than 17 the combo is disabled, so a reload from here comes only
            // from company-17 users.
            QueryData();
        }

        private void infoDossierNo_ValueChanged(object sender, EventArgs e)
        {

        }

        #region  清理
		/// <summary>
		/// Disposes the designer container first and then lets the base form release its own
		/// resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("InvoiceIOLog", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库审核");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库审核时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二审");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二审时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库审核");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库审核时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("归档号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审专票开票份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审普票开票份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("房号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("是否审核");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("InvoiceIOLoglist", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("明细流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票本ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("起始号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结束号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可用份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可用发票起始号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已用发票末尾号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("作废号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票份数");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.infoOrder = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.infoRoomNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQita = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.txtYunshu = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnQueryGuidanhao = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.infoUseableQtyTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoUseableQtyPT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoUseableQtyZY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoDossierNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.ultGridDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAutoFillit = new System.Windows.Forms.Button();
            this.btnPreConfirmA2 = new System.Windows.Forms.Button();
            this.btnPrintIO = new System.Windows.Forms.Button();
            this.btnInConfirmUndo = new System.Windows.Forms.Button();
            this.btnInConfirm = new System.Windows.Forms.Button();
            this.btnA2ConfirmUndo = new System.Windows.Forms.Button();
            this.btnA2Confirm = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRoomNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYunshu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUseableQtyTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUseableQtyPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUseableQtyZY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDossierNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridDetail)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance17;
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn55.Header.VisiblePosition = 5;
            ultraGridColumn55.Width = 61;
            ultraGridColumn56.Header.VisiblePosition = 6;
            ultraGridColumn56.Width = 94;
            ultraGridColumn57.Header.VisiblePosition = 9;
            ultraGridColumn57.Width = 66;
            ultraGridColumn58.Header.VisiblePosition = 10;
            ultraGridColumn59.Header.VisiblePosition = 11;
            ultraGridColumn59.Width = 67;
            ultraGridColumn60.Header.VisiblePosition = 12;
            ultraGridColumn60.Width = 95;
            ultraGridColumn61.Header.VisiblePosition = 13;
            ultraGridColumn61.Width = 66;
            ultraGridColumn62.Header.VisiblePosition = 14;
            ultraGridColumn63.Header.VisiblePosition = 3;
            ultraGridColumn63.Width = 140;
            ultraGridColumn64.Header.VisiblePosition = 2;
            ultraGridColumn64.Width = 80;
            ultraGridColumn65.Header.VisiblePosition = 7;
            ultraGridColumn65.Width = 51;
            ultraGridColumn66.Header.VisiblePosition = 8;
            ultraGridColumn66.Width = 52;
            ultraGridColumn67.Header.VisiblePosition = 1;
            ultraGridColumn67.Width = 39;
            ultraGridColumn68.Header.VisiblePosition = 15;
            ultraGridColumn68.Width = 53;
            ultraGridColumn69.Header.VisiblePosition = 16;
            ultraGridColumn69.Width = 52;
            ultraGridColumn70.Header.VisiblePosition = 4;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance21;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance24;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultGrid.Location = new System.Drawing.Point(0, 77);
            this.ultGrid.Size = new System.Drawing.Size(923, 223);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton); // 行按钮事件        
            this.ultGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultGrid_AfterSelectChange);
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn27,
            this.dataColumn30,
            this.dataColumn13,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22});
            this.dataTable1.TableName = "InvoiceIOLog";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "流水号";
            this.dataColumn0.ColumnName = "流水号";
            this.dataColumn0.DataType = typeof(int);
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
            // dataColumn14
            // 
            this.dataColumn14.Caption = "出库审核";
            this.dataColumn14.ColumnName = "出库审核";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "出库审核时间";
            this.dataColumn15.ColumnName = "出库审核时间";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "二审";
            this.dataColumn16.ColumnName = "二审";
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "二审时间";
            this.dataColumn17.ColumnName = "二审时间";
            this.dataColumn17.DataType = typeof(System.DateTime);
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "入库审核";
            this.dataColumn24.ColumnName = "入库审核";
            // 
            // dataColumn25
            // 
            this.dataColumn25.Caption = "入库审核时间";
            this.dataColumn25.ColumnName = "入库审核时间";
            this.dataColumn25.DataType = typeof(System.DateTime);
            // 
            // dataColumn27
            // 
            this.dataColumn27.Caption = "客户名称";
            this.dataColumn27.ColumnName = "客户名称";
            // 
            // dataColumn30
            // 
            this.dataColumn30.Caption = "归档号";
            this.dataColumn30.ColumnName = "归档号";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "开专票";
            this.dataColumn13.ColumnName = "一审专票开票份数";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "开普票";
            this.dataColumn18.ColumnName = "一审普票开票份数";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "附言";
            this.dataColumn19.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "房号";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "箱号";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "是否审核";
            this.dataColumn22.DataType = typeof(bool);
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
            this.dataTable2.TableName = "InvoiceIOLoglist";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "明细流水号";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "发票本ID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "发票类型";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "起始号码";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "结束号码";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "可用份数";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "可用起始号";
            this.dataColumn9.ColumnName = "可用发票起始号";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "已用末尾号";
            this.dataColumn10.ColumnName = "已用发票末尾号";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "作废号码";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "开票份数";
            this.dataColumn12.DataType = typeof(int);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.infoOrder);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.infoDossierNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(923, 77);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "快速查询";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(19, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 14);
            this.label3.TabIndex = 308;
            this.label3.Text = "排序方式";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoOrder
            // 
            this.infoOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.infoOrder.FormattingEnabled = true;
            this.infoOrder.Location = new System.Drawing.Point(84, 48);
            this.infoOrder.Name = "infoOrder";
            this.infoOrder.Size = new System.Drawing.Size(201, 21);
            this.infoOrder.TabIndex = 307;
            this.infoOrder.SelectedValueChanged += new System.EventHandler(this.infoOrder_SelectedValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.infoRoomNo);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtQita);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtYunshu);
            this.panel2.Controls.Add(this.btnQueryGuidanhao);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.infoUseableQtyTotal);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.infoUseableQtyPT);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.infoUseableQtyZY);
            this.panel2.Location = new System.Drawing.Point(252, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(637, 59);
            this.panel2.TabIndex = 306;
            // 
            // infoRoomNo
            // 
            this.infoRoomNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.infoRoomNo.Location = new System.Drawing.Point(452, 33);
            this.infoRoomNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoRoomNo.Name = "infoRoomNo";
            this.infoRoomNo.ReadOnly = true;
            this.infoRoomNo.Size = new System.Drawing.Size(175, 22);
            this.infoRoomNo.TabIndex = 319;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(359, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 19);
            this.label9.TabIndex = 318;
            this.label9.Text = "金税盘号";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(185, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 19);
            this.label5.TabIndex = 308;
            this.label5.Text = "服务+机打剩余";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQita
            // 
            this.txtQita.Location = new System.Drawing.Point(289, 31);
            this.txtQita.Name = "txtQita";
            this.txtQita.PromptChar = ' ';
            this.txtQita.ReadOnly = true;
            this.txtQita.Size = new System.Drawing.Size(65, 22);
            this.txtQita.TabIndex = 309;
            this.txtQita.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(65, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 19);
            this.label4.TabIndex = 306;
            this.label4.Text = "运输剩余";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtYunshu
            // 
            this.txtYunshu.Location = new System.Drawing.Point(130, 33);
            this.txtYunshu.Name = "txtYunshu";
            this.txtYunshu.PromptChar = ' ';
            this.txtYunshu.ReadOnly = true;
            this.txtYunshu.Size = new System.Drawing.Size(57, 22);
            this.txtYunshu.TabIndex = 307;
            this.txtYunshu.TabStop = false;
            // 
            // btnQueryGuidanhao
            // 
            this.btnQueryGuidanhao.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnQueryGuidanhao.Location = new System.Drawing.Point(526, 7);
            this.btnQueryGuidanhao.Name = "btnQueryGuidanhao";
            this.btnQueryGuidanhao.Size = new System.Drawing.Size(101, 23);
            this.btnQueryGuidanhao.TabIndex = 305;
            this.btnQueryGuidanhao.Text = "查询客户归档号";
            this.btnQueryGuidanhao.UseVisualStyleBackColor = true;
            this.btnQueryGuidanhao.Click += new System.EventHandler(this.btnQueryGuidanhao_Click);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(360, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(86, 19);
            this.label13.TabIndex = 281;
            this.label13.Text = "剩余票数合计";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUseableQtyTotal
            // 
            this.infoUseableQtyTotal.Location = new System.Drawing.Point(452, 8);
            this.infoUseableQtyTotal.Name = "infoUseableQtyTotal";
            this.infoUseableQtyTotal.PromptChar = ' ';
            this.infoUseableQtyTotal.ReadOnly = true;
            this.infoUseableQtyTotal.Size = new System.Drawing.Size(67, 22);
            this.infoUseableQtyTotal.TabIndex = 282;
            this.infoUseableQtyTotal.TabStop = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(193, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 19);
            this.label11.TabIndex = 279;
            this.label11.Text = "普票剩余";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUseableQtyPT
            // 
            this.infoUseableQtyPT.Location = new System.Drawing.Point(288, 8);
            this.infoUseableQtyPT.Name = "infoUseableQtyPT";
            this.infoUseableQtyPT.PromptChar = ' ';
            this.infoUseableQtyPT.ReadOnly = true;
            this.infoUseableQtyPT.Size = new System.Drawing.Size(66, 22);
            this.infoUseableQtyPT.TabIndex = 280;
            this.infoUseableQtyPT.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(65, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 19);
            this.label2.TabIndex = 277;
            this.label2.Text = "专票剩余";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUseableQtyZY
            // 
            this.infoUseableQtyZY.Location = new System.Drawing.Point(130, 8);
            this.infoUseableQtyZY.Name = "infoUseableQtyZY";
            this.infoUseableQtyZY.PromptChar = ' ';
            this.infoUseableQtyZY.ReadOnly = true;
            this.infoUseableQtyZY.Size = new System.Drawing.Size(57, 22);
            this.infoUseableQtyZY.TabIndex = 278;
            this.infoUseableQtyZY.TabStop = false;
            // 
            // infoDossierNo
            // 
            this.infoDossierNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.infoDossierNo.Location = new System.Drawing.Point(84, 19);
            this.infoDossierNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoDossierNo.Name = "infoDossierNo";
            this.infoDossierNo.Size = new System.Drawing.Size(102, 22);
            this.infoDossierNo.TabIndex = 5;
            this.infoDossierNo.ValueChanged += new System.EventHandler(this.infoDossierNo_ValueChanged);
            this.infoDossierNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.infoDossierNo_KeyDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(19, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "归档号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultGridDetail
            // 
            this.ultGridDetail.DataMember = "InvoiceIOLoglist";
            this.ultGridDetail.DataSource = this.ds;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridDetail.DisplayLayout.Appearance = appearance26;
            ultraGridColumn71.Header.VisiblePosition = 0;
            ultraGridColumn71.Width = 33;
            ultraGridColumn72.Header.VisiblePosition = 1;
            ultraGridColumn72.Width = 30;
            ultraGridColumn73.Header.VisiblePosition = 2;
            ultraGridColumn73.Width = 90;
            ultraGridColumn74.Header.VisiblePosition = 3;
            ultraGridColumn74.Width = 73;
            ultraGridColumn75.Header.VisiblePosition = 4;
            ultraGridColumn75.Width = 74;
            ultraGridColumn76.Header.VisiblePosition = 5;
            ultraGridColumn76.Width = 71;
            ultraGridColumn77.Header.VisiblePosition = 6;
            ultraGridColumn77.Width = 89;
            ultraGridColumn78.Header.VisiblePosition = 7;
            ultraGridColumn78.Width = 92;
            ultraGridColumn79.Header.VisiblePosition = 8;
            ultraGridColumn79.Width = 81;
            ultraGridColumn80.Header.VisiblePosition = 9;
            ultraGridColumn80.Width = 90;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80});
            ultraGridBand8.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultGridDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultGridDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridDetail.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridDetail.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.ultGridDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridDetail.DisplayLayout.GroupByBox.Hidden = true;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridDetail.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.ultGridDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridDetail.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridDetail.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.ultGridDetail.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultGridDetail.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultGridDetail.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultGridDetail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGridDetail.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.ultGridDetail.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.ultGridDetail.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
            this.ultGridDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridDetail.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridDetail.DisplayLayout.Override.CellAppearance = appearance33;
            this.ultGridDetail.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridDetail.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            appearance35.TextHAlignAsString = "Left";
            this.ultGridDetail.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.ultGridDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.ultGridDetail.DisplayLayout.Override.RowAppearance = appearance36;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.ultGridDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridDetail.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridDetail.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultGridDetail.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ultGridDetail.Location = new System.Drawing.Point(0, 0);
            this.ultGridDetail.Margin = new System.Windows.Forms.Padding(2);
            this.ultGridDetail.Name = "ultGridDetail";
            this.ultGridDetail.Size = new System.Drawing.Size(760, 195);
            this.ultGridDetail.TabIndex = 87;
            this.ultGridDetail.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGridDetail_ClickCellButton);
            this.ultGridDetail.KeyDown += new KeyEventHandler(ultGridDetail_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAutoFillit);
            this.panel1.Controls.Add(this.btnPreConfirmA2);
            this.panel1.Controls.Add(this.btnPrintIO);
            this.panel1.Controls.Add(this.btnInConfirmUndo);
            this.panel1.Controls.Add(this.btnInConfirm);
            this.panel1.Controls.Add(this.btnA2ConfirmUndo);
            this.panel1.Controls.Add(this.btnA2Confirm);
            this.panel1.Controls.Add(this.ultGridDetail);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 300);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(923, 195);
            this.panel1.TabIndex = 88;
            // 
            // btnAutoFillit
            // 
            this.btnAutoFillit.Location = new System.Drawing.Point(765, 6);
            this.btnAutoFillit.Name = "btnAutoFillit";
            this.btnAutoFillit.Size = new System.Drawing.Size(73, 27);
            this.btnAutoFillit.TabIndex = 94;
            this.btnAutoFillit.Text = "自动填写";
            this.btnAutoFillit.UseVisualStyleBackColor = true;
            this.btnAutoFillit.Click += new System.EventHandler(this.btnAutoFillit_Click);
            // 
            // btnPreConfirmA2
            // 
            this.btnPreConfirmA2.Location = new System.Drawing.Point(868, 7);
            this.btnPreConfirmA2.Name = "btnPreConfirmA2";
            this.btnPreConfirmA2.Size = new System.Drawing.Size(21, 26);
            this.btnPreConfirmA2.TabIndex = 93;
            this.btnPreConfirmA2.Text = "二审审核";
            this.btnPreConfirmA2.UseVisualStyleBackColor = true;
            this.btnPreConfirmA2.Click += new System.EventHandler(this.btnPreConfirmA2_Click);
            // 
            // btnPrintIO
            // 
            this.btnPrintIO.Location = new System.Drawing.Point(765, 134);
            this.btnPrintIO.Name = "btnPrintIO";
            this.btnPrintIO.Size = new System.Drawing.Size(150, 49);
            this.btnPrintIO.TabIndex = 92;
            this.btnPrintIO.Text = "打印流程单";
            this.btnPrintIO.UseVisualStyleBackColor = true;
            this.btnPrintIO.Click += new System.EventHandler(this.btnPrintIO_Click);
            // 
            // btnInConfirmUndo
            // 
            this.btnInConfirmUndo.Location = new System.Drawing.Point(842, 102);
            this.btnInConfirmUndo.Name = "btnInConfirmUndo";
            this.btnInConfirmUndo.Size = new System.Drawing.Size(73, 26);
            this.btnInConfirmUndo.TabIndex = 91;
            this.btnInConfirmUndo.Text = "撤销入库";
            this.btnInConfirmUndo.UseVisualStyleBackColor = true;
            this.btnInConfirmUndo.Click += new System.EventHandler(this.btnInCancel_Click);
            // 
            // btnInConfirm
            // 
            this.btnInConfirm.Location = new System.Drawing.Point(842, 67);
            this.btnInConfirm.Name = "btnInConfirm";
            this.btnInConfirm.Size = new System.Drawing.Size(73, 26);
            this.btnInConfirm.TabIndex = 90;
            this.btnInConfirm.Text = "入库审核";
            this.btnInConfirm.UseVisualStyleBackColor = true;
            this.btnInConfirm.Click += new System.EventHandler(this.btnInConfirm_Click);
            // 
            // btnA2ConfirmUndo
            // 
            this.btnA2ConfirmUndo.Location = new System.Drawing.Point(765, 102);
            this.btnA2ConfirmUndo.Name = "btnA2ConfirmUndo";
            this.btnA2ConfirmUndo.Size = new System.Drawing.Size(73, 26);
            this.btnA2ConfirmUndo.TabIndex = 89;
            this.btnA2ConfirmUndo.Text = "撤销二审";
            this.btnA2ConfirmUndo.UseVisualStyleBackColor = true;
            this.btnA2ConfirmUndo.Click += new System.EventHandler(this.btnA2Cancel_Click);
            // 
            // btnA2Confirm
            // 
            this.btnA2Confirm.Location = new System.Drawing.Point(765, 67);
            this.btnA2Confirm.Name = "btnA2Confirm";
            this.btnA2Confirm.Size = new System.Drawing.Size(73, 26);
            this.btnA2Confirm.TabIndex = 88;
            this.btnA2Confirm.Text = "二审+入库";
            this.btnA2Confirm.UseVisualStyleBackColor = true;
            this.btnA2Confirm.Click += new System.EventHandler(this.btnA2Confirm_Click);
            // 
            // frmInvoiceIO_Approve2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 495);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmInvoiceIO_Approve2";
            this.Text = "发票出入库流程-二审及入库";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoRoomNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYunshu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUseableQtyTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUseableQtyPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUseableQtyZY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDossierNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGridDetail)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
