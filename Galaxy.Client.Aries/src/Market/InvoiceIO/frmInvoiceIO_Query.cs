/*
 * A query screen for invoice in/out records, with a master grid of log rows and a detail grid of
 * the invoice books in the active row. QueryData fills the InvoiceIOLog table of ds by date range,
 * dossier number and company. Changing the selection calls QueryDetail, which reloads
 * InvoiceIOLoglist for that row's 流水号. The detail grid edits each book's last used number and
 * voided numbers through input prompts; these write 开票份数 back into the bound table. Audit buttons
 * pass the active 流水号 to InvoiceIOHelper and, only on success, stamp or clear the matching columns
 * in the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Market.InvoiceIO
{
	using Base = Galaxy.Client.Smart.Base;
	/// <summary>
	/// Derives from the query form base, which supplies ultGrid, _formFX, InitForm, SQL access and
	/// the menu handlers overridden below.
	/// </summary>
	public class frmInvoiceIO_Query : Galaxy.Client.Environment.Common.frmQueryFormBase
	{
		private IContainer components;
		/// <summary>
		/// Holds both grid tables. QueryData and QueryDetail refill them by table name, and the
		/// designer binds ultGrid and ultGridDetail to them.
		/// </summary>
		private DataSet ds;
		private DataTable dataTable1;
		private DataColumn dataColumn0;
		private DataColumn dataColumn3;
		private DataColumn dataColumn4;
		private DataColumn dataColumn14;
		private DataColumn dataColumn15;
		private DataColumn dataColumn16;
		private DataColumn dataColumn17;
		private DataColumn dataColumn24;
		private DataColumn dataColumn25;
		private DataColumn dataColumn27;
		private DataColumn dataColumn30;
		private GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDossierNo;
		private Label label1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultGridDetail;
		private DataTable dataTable2;
		private DataColumn dataColumn1;
		private DataColumn dataColumn2;
		private DataColumn dataColumn5;
		private DataColumn dataColumn6;
		private DataColumn dataColumn7;
		private DataColumn dataColumn8;
		private DataColumn dataColumn9;
		private DataColumn dataColumn10;
		private DataColumn dataColumn11;
		private DataColumn dataColumn12;
		private Panel panel1;
		private Button btnInCancel;
		private Button btnInConfirm;
		private Button btnA2Cancel;
		private Button btnA2Confirm;
		private Button btnPrintIO;
		private DataColumn dataColumn13;
		private DataColumn dataColumn18;
		private DataColumn dataColumn19;
		private DataColumn dataColumn20;
		private DataColumn dataColumn21;
		private Label label13;
		/// <summary>
		/// The three read-only editors show remaining invoice counts for the customer whose dossier
		/// number was last confirmed with Enter.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUseableQtyTotal;
		private Label label11;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUseableQtyPT;
		private Label label2;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoUseableQtyZY;
		private Button btnPreConfirmA2;
		private Button btnAutoFillit;
		private Button btnQueryGuidanhao;
		/// <summary>
		/// infoDate1 and infoDate2 bound the 一审时间 range used by QueryData.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDate2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoDate1;
		private Label label3;
		private DataColumn dataColumn22;
		private DataColumn dataColumn23;
		private Button button1;

		//主键字段
		private string strPrimaryKey = "流水号";

		#region 窗体事件
		public frmInvoiceIO_Query()
		{
			InitializeComponent();

			// InitForm runs after InitializeComponent so the grids and menu it works on already
			// exist; the new, query, delete and edit menu buttons are then hidden.
			InitForm(true);
			_formFX.MenuNewButton.Visible = false;
			_formFX.MenuQueryButton.Visible = false;
			_formFX.MenuDeleteButton.Visible = false;
			_formFX.MenuEditButton.Visible = false;

			// The big button on 附言 is handled by ultGrid_ClickCellButton. The buttons on 已用发票末尾号
			// and 作废号码 are handled by ultGridDetail_ClickCellButton. The summaries total the
			// listed count columns.
			ultGridHelper.GXSetGridNormalStyle(ultGrid, true, false);
			ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言");
			ultGridHelper.GXSetGridNormalStyle(ultGridDetail, false, false);
			ultGridHelper.GXSetColumnButton(ultGridDetail, "已用发票末尾号,作废号码");
			ultGridHelper.GXSetColumnSummary(ultGridDetail, true, "可用份数,开票份数");
			ultGridHelper.GXSetColumnSummary(ultGrid, true, "一审普票开票份数,一审专票开票份数");

            // The default range is the last 30 days. The editors are non-nullable because
            // QueryData casts their values to DateTime directly.
            this.infoDate2.Value = DateTime.Now;
            infoDate1.Value = DateTime.Now.AddDays(-30);
            infoDate1.Nullable = false;
            infoDate2.Nullable = false;
        }
		#endregion

		#region 菜单事件
		/// <summary>
		/// Covers whole days from the start of infoDate1 to 23:59:59 on infoDate2. Only records
		/// with an 入库审核时间 are listed, limited to the user's companies.
		/// </summary>
		protected override void QueryData()
		{
            // Each Add contributes one clause to ch.ConditionString. An empty dossier box produces
            // like '%%', which leaves the dossier filter with no effect on non-null values.
            ConditionHelper ch = new ConditionHelper();
            string d1 = ((DateTime)infoDate1.Value).ToString("yyyy-MM-dd") + " 0:0:0";
            string d2 = ((DateTime)infoDate2.Value).ToString("yyyy-MM-dd") + " 23:59:59";
            ch.Add(string.Format(" 一审时间 between '{0}' and '{1}'", d1, d2));

            // Single quotes are doubled because the text is placed inside a SQL string literal.
            ch.Add(string.Format(" 归档号   like '%{0}%' ", this.infoDossierNo.Text.Trim().Replace("'", "''")));
            ch.Add (" 入库审核时间 is not null  ");
            ch.Add(App.BuildCompanyCondition ("所属公司ID" ,"综合市场")); 
			// Rows land in InvoiceIOLog, which ultGrid shows, with the highest 流水号 first.
			SQL.QueryData(ds ,"InvoiceIOLog" ,"v_MarketInvoiceIOLog" ,ch.ConditionString ,"流水号 desc" ,true);
			ultGridHelper.GXGotoFirst(this.ultGrid);
		}
		/// <summary>
		/// Reloads the books for the active record. With no active row, the detail table is emptied
		/// so books from the previous record are not shown.
		/// </summary>
		private void QueryDetail()
		{
			if (ultGrid.ActiveRow != null)
			{
				// 流水号 is an int column, so its text is placed in the SQL without quotes.
				string ID = ultGrid.ActiveRow.Cells [strPrimaryKey].Text;
				string sql = string.Format("select * from v_MarketInvoiceIOLogList where 流水号={0}" ,ID);
				// The result replaces the contents of InvoiceIOLoglist, which ultGridDetail is
				// bound to.
				SQL.QueryData(ds ,"InvoiceIOLoglist" ,sql ,true);
			}
			else
			{
				ds.Tables["InvoiceIOLoglist"].Rows.Clear();
			}
        }
        /// <summary>
        /// Refresh reruns the whole query with the current date range and dossier text.
        /// </summary>
        protected override void RefreshButton_Click(object sender, System.EventArgs e)
        {
            this.QueryData();
        }

		/// <summary>
		/// The new, edit and delete overrides are empty, so the base menu actions do nothing on
		/// this screen.
		/// </summary>
		protected override void NewButton_Click(object sender, System.EventArgs e)
		{
		}
		protected override void EditButton_Click(object sender, System.EventArgs e)
		{
		}
		protected override void DeleteButton_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region 表格事件
		private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			// EditButton_Click is empty here, so a double-click has no effect.
			EditButton_Click(null , null);
		}
		private void infoDossierNo_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter acts. Other keys pass through to the text box unchanged.
			if (e.KeyCode == Keys.Return)
			{
				// Details are reloaded only when the dossier number is found in the grid. The
				// remaining counts below are refreshed whether or not it is found.
				if (InvoiceIOHelper.GridPosition (this.ultGrid , this.infoDossierNo.Text))
				{
					this.QueryDetail();
				}

				//更新可用发票份数
				MarketHelper.CustomerInfo c = new MarketHelper.CustomerInfo();
				// If no customer matches the dossier number, the remaining counts keep their old
				// values.
				if (MarketHelper.GetCustomerByDossierNo(infoDossierNo.Text, ref c) == false) return;

				// The counts come from MarketHelper by customer ID: the first two are split by
				// invoice kind and the third is the combined total.
				this.infoUseableQtyZY.Value = MarketHelper.GetAvailableInvoiceQty_ZY(c.CustomerID);
				this.infoUseableQtyPT.Value = MarketHelper.GetAvailableInvoiceQty_PT(c.CustomerID);
				this.infoUseableQtyTotal.Value = MarketHelper.GetAvailableInvoiceQty(c.CustomerID);
            }
		}
		#endregion

		private void ultGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			// Keeps the detail grid in step with the master row that is now active.
			this.QueryDetail();
		}
		private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// The active row's 流水号 identifies the record whose remark App.ShowRemark opens.
			string ID = ultGrid.ActiveRow.Cells[strPrimaryKey].Text;
			string columnName = e.Cell.Column.Header.Caption;
			if (columnName =="附言")
			{
				App.ShowRemark ("发票出入库",ID); 
			}
		}
		private void ultGridDetail_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			string columnName = e.Cell.Column.Header.Caption;
			// This compares the header caption, not the column name. Renaming the caption of
			// 已用发票末尾号 stops this branch from matching.
			if (columnName=="已用末尾号")
			{
				GetLastInvoiceNo ();
			}
			else if (columnName =="作废号码")
			{
				GetCancelInvoiceNo();
			}
		}
		private void ultGridDetail_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space)
			{
				// Space opens the last-number prompt. Without this guard, an empty grid would
				// leave no active row to read.
				if (this.ultGridDetail.Rows.Count == 0) return;

				GetLastInvoiceNo ();
			} 
		}
		/// <summary>
		/// Prompts for the last used number on the active book row and derives 开票份数 from it. Input
		/// "" clears both cells, "00" marks the book as unused this time, ".." marks it as used up,
		/// and anything else is taken as a number.
		/// </summary>
		private void GetLastInvoiceNo()
		{
			try
			{
				//检查公司权限   市场部的人员不能修改数量
				if (App.GetUserPrimaryCompanyID("综合市场")==17)
				{
					// For users whose primary company ID is 17, any text in the master row's 二审
					// cell blocks the edit. The throw reaches the catch below, which only shows
					// the message.
					if (ultGrid.ActiveRow.Cells["二审"].Text != "") throw new Exception("二审已经完成, 在撤销之前禁止修改! ");
				}

				Infragistics.Win.UltraWinGrid.UltraGridRow r = this.ultGridDetail.ActiveRow;

				// The number columns hold text, so Convert.ToInt32 drops leading zeros. For
				// example, "00123401" becomes 123401 for the range checks.
				int  f起始号码    = Convert.ToInt32(r.Cells["起始号码"].Value);
				int  f结束号码    = Convert.ToInt32(r.Cells["结束号码"].Value);
				int  f可用份数    = Convert.ToInt32(r.Cells["可用份数"].Value);
				int  f可用发票起始号   = Convert.ToInt32(r.Cells["可用发票起始号"].Value); 
				
				// The prompt is preset with the current last number. Cancelling returns at once
				// and leaves the row unchanged.
				Environment.InputBox.InputBoxResult<string> result = Environment.InputBox.InputBoxCollection.ShowStringBox ("请输入已用发票末尾号(00表示本次未使用; ..表示本次全部使用完毕)", false , r.Cells ["已用发票末尾号"].Text, false, true);
				if (result.OK == false)	return;
				
				string 末尾号 = result.Values [0].ToString();

				if (末尾号 == "")
				{
					r.Cells["已用发票末尾号"].Value = DBNull.Value;
					r.Cells["开票份数"].Value = DBNull.Value;
					// Commits the cell values to the table before leaving edit mode, so the grid
					// shows the new values.
					this.ultGridDetail.UpdateData();
					ultGridDetail.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
				} 
				else if (末尾号 == "00")
				{
					// The last used number is one before the first available number, padded to 8
					// digits. For example, 123410 gives "00123409".
					r.Cells["已用发票末尾号"].Value = Base.Right("00000000" + (f可用发票起始号 - 1).ToString (),8);
					r.Cells["开票份数"].Value = DBNull.Value;
					this.ultGridDetail.UpdateData();
					ultGridDetail.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
				}
				else if (末尾号 == "..")
				{
					r.Cells["已用发票末尾号"].Value = r.Cells ["结束号码"].Value ;
					// Every remaining number in the book counts as used. For example, 可用起始 123410
					// to 结束 123500 gives 91.
					r.Cells["开票份数"].Value =  f结束号码 - f可用发票起始号 + 1;
					this.ultGridDetail.UpdateData();
					ultGridDetail.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
				}
				else
				{
					// The checks run in a fixed order: length first, then digits, then padding and
					// range. Input such as "12a" fails the digit check before any padding is
					// applied.
					if (末尾号.Length > 8)
					{
						throw new Exception("发票号码位数不能超过8位!");
					}
					if (Base.IsNumeric (末尾号) == false)
					{
						throw new Exception("发票号码必须是数字!");
					}
					if (末尾号.Length < 8)
					{
						// Short input is padded with the leading digits of 起始号码. For example, 起始号码
						// "00123401" with input "57" gives "00123457".
						末尾号 = Base.Left(r.Cells["起始号码"].Text,8-末尾号.Length) + 末尾号;
					}
					// The lowest allowed value is 可用发票起始号 - 1, which means nothing was used. The
					// highest is 结束号码.
					if ((int.Parse (末尾号) < f可用发票起始号 -1))
					{
						throw new Exception("发票号码输入有误!");
					}
					if ((int.Parse (末尾号) > f结束号码))
					{
						throw new Exception("发票号码输入有误!");
					}
					// The padded 8-character text is stored, not the integer, so leading zeros are
					// kept in the cell.
					r.Cells["已用发票末尾号"].Value = 末尾号;
					// Count runs from 可用发票起始号 to the last used number, inclusive. For example,
					// 123410 to 123457 gives 48.
					r.Cells["开票份数"].Value =  int.Parse (末尾号) - f可用发票起始号 + 1;
				
					this.ultGridDetail.UpdateData();
					ultGridDetail.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
				}
			}
			catch(Exception e)
			{
				// Every validation failure ends here: a message is shown and neither cell is
				// written.
				Base.ShowError(e.Message);
			}
		}
		/// <summary>
		/// Validates the voided numbers for the active book. The input must be space-separated
		/// tokens, each either "NN" or "NN-NN" with the first value lower than the second. Only the
		/// trimmed tokens are checked; the cell stores the text as typed.
		/// </summary>
		private void GetCancelInvoiceNo()
		{
			try
			{
				//检查公司权限   市场部的人员不能修改数量
				if (App.GetUserPrimaryCompanyID("综合市场")==17)
				{
					// This uses the same 二审 lock as GetLastInvoiceNo, applied before the prompt
					// opens.
					if (ultGrid.ActiveRow.Cells["二审"].Text != "") throw new Exception("二审已经完成, 在撤销之前禁止修改! ");
				}
				
				// ActiveCell is the 作废号码 cell when reached from its cell button, so the prompt
				// starts with that cell's current text.
				Environment.InputBox.InputBoxResult<string> result = Environment.InputBox.InputBoxCollection.ShowStringBox ("请输入作废号码(例如: 12  14  21-23)", false , ultGridDetail.ActiveCell.Text, false, true);
				if (result.OK == false)	return;

				
				Infragistics.Win.UltraWinGrid.UltraGridRow r = this.ultGridDetail.ActiveRow;
				string 作废号 = result.Values [0].ToString();

				if (作废号 == "")
				{
					// Empty input stores an empty string rather than DBNull.
					ultGridDetail.ActiveCell.Value = "";
					this.ultGridDetail.UpdateData();
					ultGridDetail.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
				} 
				else
				{
					//解析作废号是否正确
					string[] 里面有作废号数组 = 作废号.Split (new char[] {' '}, StringSplitOptions.RemoveEmptyEntries);

					int  f起始号码    = Convert.ToInt32(r.Cells["起始号码"].Value);
					int  f结束号码    = Convert.ToInt32(r.Cells["结束号码"].Value);
					int  f可用份数    = Convert.ToInt32(r.Cells["可用份数"].Value);
					int  f可用发票起始号   = Convert.ToInt32(r.Cells["可用发票起始号"].Value); 

					// Tokens are checked in order and the first bad one throws, so the cell is
					// written only when every token passes. For example, "12  14  21-23" gives
					// three tokens, each checked on its own.
					for (int i=0; i<里面有作废号数组.Length ; i++)
					{
						里面有作废号数组[i] = 里面有作废号数组[i].Trim ();
						if (里面有作废号数组[i].Length == 2)
						{
							string 里面有作废号 = 里面有作废号数组[i];
							// A two-digit token replaces the last two digits of 起始号码. For example,
							// "00123401" with "21" gives "00123421".
							里面有作废号 = Base.Left(r.Cells["起始号码"].Text ,6) + 里面有作废号;
							
							if (Base.IsNumeric (里面有作废号)==false)
							{
								throw new Exception("作废号码输入有误! 请检查后重新输入!");
							}
							
							// Voided numbers must lie between 可用发票起始号 and 结束号码, inclusive. Unlike
							// the last used number, one before the start is not allowed here.
							if ((int.Parse (里面有作废号) < f可用发票起始号))
							{
								throw new Exception("作废号码输入有误! 请检查后重新输入!");
							}
							if ((int.Parse (里面有作废号) > f结束号码))
							{
								throw new Exception("作废号码输入有误! 请检查后重新输入!");
							}
						}
						else if (里面有作废号数组[i].Length == 5)
						{
							//包含 -
							if (里面有作废号数组[i].Substring(2,1) != "-")
							{
								throw new Exception("作废号码输入有误! 请检查后重新输入!");
							}

							string 里面有作废号1 ="";
							string 里面有作废号2 = "";
							
							// For example, with 起始号码 "00123401" the token "21-23" becomes 00123421
							// and 00123423. The first value must be strictly lower, so "23-21" and
							// "21-21" are refused.
							里面有作废号1 = 里面有作废号数组[i].Substring(0,2);
							里面有作废号2 = 里面有作废号数组[i].Substring(3,2);
							
							里面有作废号1 = Base.Left(r.Cells["起始号码"].Text ,6) + 里面有作废号1;
							里面有作废号2 = Base.Left(r.Cells["起始号码"].Text ,6) + 里面有作废号2;
						
							if (Base.IsNumeric (里面有作废号1) == false)
							{
								throw new Exception("作废号码输入有误! 请检查后重新输入!");
							}
							if (Base.IsNumeric (里面有作废号2)==false)
							{
								throw new Exception("作废号码输入有误! 请检查后重新输入!");
							}

							int 前面数字 = int.Parse (里面有作废号1);
							int 后面数字 = int.Parse (里面有作废号2);
							if (前面数字 >=后面数字 )
							{
								throw new Exception("作废号码输入有误! 请检查后重新输入!");
							}
							if ((int.Parse (里面有作废号1) < f可用发票起始号))
							{
								throw new Exception("作废号码输入有误! 请检查后重新输入!");
							}
							if ((int.Parse (里面有作废号1) > f结束号码))
							{
								throw new Exception("作废号码输入有误! 请检查后重新输入!");
							}
							if ((int.Parse (里面有作废号2) < f可用发票起始号))
							{
								throw new Exception("作废号码输入有误! 请检查后重新输入!");
							}
							if ((int.Parse (里面有作废号2) > f结束号码))
							{
								throw new Exception("作废号码输入有误! 请检查后重新输入!");
							}
						}
						else
						{
							// Tokens of any other length, such as "3" or "123", are refused.
							throw new Exception("作废号码输入有误! 请检查后重新输入!");
						}
					}

					// The text is stored as typed, including any repeated spaces between tokens.
					ultGridDetail.ActiveCell.Value = 作废号;
					this.ultGridDetail.UpdateData();
					ultGridDetail.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
				}
			}
			catch(Exception e)
			{
				Base.ShowError(e.Message);
			}
		}

		private void btnA2Confirm_Click(object sender, System.EventArgs e)
		{
			if (ultGrid.ActiveRow == null ) return;
			// The row is stamped with the user and time only when the helper reports success.
			// UpdateData commits the stamped values to the bound table.
			if (InvoiceIOHelper.A2Confirm (ultGrid.ActiveRow.Cells [strPrimaryKey].Text, ultGridDetail))
			{
				ultGrid.ActiveRow.Cells ["二审"].Value = Environment.UserManagement.CurrentUserName;
				ultGrid.ActiveRow.Cells ["二审时间"].Value= System.DateTime.Now.ToString("yyyy-MM-dd hh:mm");
				ultGrid.UpdateData();
			}
		}
		private void btnA2Cancel_Click(object sender, System.EventArgs e)
		{
			if (ultGrid.ActiveRow == null ) return;
			// On success, 二审 and 二审时间 are cleared only in the grid row, and UpdateData commits
			// that change to the bound table.
			if (InvoiceIOHelper.A2Cancel (ultGrid.ActiveRow.Cells [strPrimaryKey].Text  ))
			{
				ultGrid.ActiveRow.Cells ["二审"].Value = DBNull.Value ;
				ultGrid.ActiveRow.Cells ["二审时间"].Value= DBNull.Value;
				ultGrid.UpdateData();
			}
		}
		private void btnInConfirm_Click(object sender, System.EventArgs e)
		{
			if (ultGrid.ActiveRow == null ) return;
			// This stamps 入库审核 and 入库审核时间 on the active row when InvoiceIOHelper.InConfirm
			// succeeds.
			if (InvoiceIOHelper.InConfirm (ultGrid.ActiveRow.Cells [strPrimaryKey].Text  ))
			{
				ultGrid.ActiveRow.Cells ["入库审核"].Value = Environment.UserManagement.CurrentUserName;
				ultGrid.ActiveRow.Cells ["入库审核时间"].Value= System.DateTime.Now.ToString("yyyy-MM-dd hh:mm");
				ultGrid.UpdateData();
			}
		}
		private void btnInCancel_Click(object sender, System.EventArgs e)
		{
			if (ultGrid.ActiveRow == null ) return;
			// After a cancel, the row stays visible until the next QueryData, which lists only
			// rows with 入库审核时间 set.
			if (InvoiceIOHelper.InCancel (ultGrid.ActiveRow.Cells [strPrimaryKey].Text ))
			{
				ultGrid.ActiveRow.Cells ["入库审核"].Value = DBNull.Value ;
				ultGrid.ActiveRow.Cells ["入库审核时间"].Value= DBNull.Value;
				ultGrid.UpdateData();
			}
		}
		private void btnPrintIO_Click(object sender, System.EventArgs e)
		{
			if (ultGrid.ActiveRow == null ) return;
			// Printing needs only the record's 流水号, and the grid is not changed.
			InvoiceIOHelper.PrintIO (ultGrid.ActiveRow.Cells [strPrimaryKey].Text );
		}

        private void btnAutoFillit_Click(object sender, EventArgs e)
        {
            try
            {
            
                // An empty count cell makes Convert.ToInt32 throw on "", and the catch below
                // reports it before any prompt opens.
                int zhuan = Convert.ToInt32(ultGrid.ActiveRow.Cells["一审专票开票份数"].Text);
                int pu = Convert.ToInt32(ultGrid.ActiveRow.Cells["一审普票开票份数"].Text);
                Environment.InputBox.InputBoxRequest<string> info = new Environment.InputBox.InputBoxRequest<string>();
                info.Description = "请输入专票号码和普票号码的开票张数 ，例如26";
                info.Title = "请输入专票号码和普票号码";
                info.IsMulti = false;

                // The prompt is preset with the row's 一审专票开票份数. The number entered replaces it as
                // the total to spread.
                info.SetValue(zhuan.ToString());
                Environment.InputBox.InputBoxResult<string> result = null;
                using (Environment.InputBox.frmStringBox f = new Galaxy.Client.Environment.InputBox.frmStringBox(info))
                {
                    result = f.ShowBox();
                    // On cancel, a hint message is shown and no detail row is touched.
                    if (!result.OK)
                    {
                        MessageBox.Show("请输入正确的号码，例如：22");
                        return;
                    }
                }
                // Non-numeric input throws, and the catch below reports it.
                zhuan = int.Parse(result.GetValue(0));

                // Only the 专用 rows are filled here.
                DataRow[] ps = ds.Tables["InvoiceIOLoglist"].Select(" 发票类型 like '%普通%' ");
                DataRow[] zs = ds.Tables["InvoiceIOLoglist"].Select("发票类型 like '%专用%' ");

                // 当前 结果 可用的专和普
                int zspCount = zs.Length;
                int pspCount = ps.Length;
                // The rows are updated in the order Select returns them, and the changes go
                // straight to the DataRows of InvoiceIOLoglist.
                processAutoFill(zs, zhuan);
            }
            catch (Exception er)
            {
                Base.ShowError(er.Message);
            }
        }

        /// <summary>
        /// Spreads kai issued copies across the rows in order. Each row takes up to its 可用份数, and
        /// the rest carries over to the next row. Once the total is met, every later row gets a
        /// count of 0 and a last number one before its start. For example, kai 30 over two rows of
        /// 25 gives 25 to the first row and 5 to the second.
        /// </summary>
        private void processAutoFill(DataRow[] rows, int kai)
        {
            int rowCount = rows.Length;
            int i = kai;
            for (int v = 0; v < rowCount; v++)
            {
                DataRow r = rows[v];
                int f起始号码 = Convert.ToInt32(r["起始号码"]);
                int f结束号码 = Convert.ToInt32(r["结束号码"]);
                int f可用份数 = Convert.ToInt32(r["可用份数"]);
                int f可用发票起始号 = Convert.ToInt32(r["可用发票起始号"]);
                string 末尾号 = "";
                // The first branch handles a row that can absorb the remaining count. For example,
                // with 可用发票起始号 123410 and i = 5, the row gets "00123414" and 5, and i drops to 0.
                // With i already 0, the row gets "00123409" and 0.
                if (f可用份数 >= i)
                {
                    末尾号 = i.ToString();
                    末尾号 = (f可用发票起始号 + int.Parse(末尾号) - 1).ToString();
                    末尾号 = 末尾号.PadLeft(8, '0');
                    if (i > 0)
                    {
                        r["已用发票末尾号"] = 末尾号;
                        r["开票份数"] = i;
                        i = 0;
                    }
                    else
                    {
                        r["已用发票末尾号"] = 末尾号;
                        r["开票份数"] = i;
                    }
                }
                else
                {
                    // The row is used to its end and i shrinks by its 可用份数. If kai exceeds the sum
                    // over all rows, every row is filled and the leftover count is not written
                    // anywhere.
                    r["已用发票末尾号"] = r["结束号码"];
                    r["开票份数"] = r["可用份数"];
                    i = i - f可用份数;
                }
            }
        }
        private void btnPreConfirmA2_Click(object sender, EventArgs e)
        {
            if (ultGrid.ActiveRow == null ) return;
			// Works like btnA2Confirm_Click but calls A2ConfirmPre, which receives only the 流水号
			// and not the detail grid.
			if (InvoiceIOHelper.A2ConfirmPre (ultGrid.ActiveRow.Cells [strPrimaryKey].Text  ))
			{
				ultGrid.ActiveRow.Cells ["二审"].Value = Environment.UserManagement.CurrentUserName;
				ultGrid.ActiveRow.Cells ["二审时间"].Value= System.DateTime.Now.ToString("yyyy-MM-dd hh:mm");
				ultGrid.UpdateData();
			}
        }

        private void btnQueryGuidanhao_Click(object sender, EventArgs e)
        {
            using (Galaxy.Client.Smart.frmSelect.frmSelectCustomer f = new Galaxy.Client.Smart.frmSelect.frmSelectCustomer(false, false))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Only the first selected customer is used.
                    string customerid = f.CustomerID[0].ToString();
                    DataTable tt = SQL.GetDataTable(string.Format("select im_dossierNo from CustomerInfoMarket where im_customerid={0}",customerid));
                    // The dossier number is filled in only when exactly one row matches the
                    // customer.
                    if (tt != null && tt.Rows.Count == 1)
                    {
                        string dossier = tt.Rows[0][0].ToString();
                        this.infoDossierNo.Text = dossier;
                        //发出回车键
                        this.infoDossierNo.Focus();
                        // Focus comes first so that the simulated Enter reaches infoDossierNo.
                        // infoDossierNo_KeyDown then positions the grid and refreshes the
                        // remaining counts as if the user had pressed Enter. Flush processes the
                        // queued key before the dialog is disposed.
                        System.Windows.Forms.SendKeys.Send("{ENTER}");
                        System.Windows.Forms.SendKeys.Flush();

                    }
                }
            }
        }

      
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // components may be null when no designer component registered with it. It is
                // checked before Dispose is called on it.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void button1_Click(object sender, EventArgs e)
        {

            // The totals form opens modelessly, and each click creates a new instance.
            frmInvoiceIO_QueryTotal f = new frmInvoiceIO_QueryTotal();
            f.Show();

        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Designer setup. It builds both DataTables of ds with the column names the code reads,
        /// binds ultGrid to ds and ultGridDetail to InvoiceIOLoglist, and wires the grid, text box
        /// and button events. The two audit, entry-confirm, pre-confirm and auto-fill buttons start
        /// with Visible set to false. Their handlers run only if something shows them, while print,
        /// statistics and dossier lookup stay visible.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("InvoiceIOLog", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库审核");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库审核时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二审");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二审时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库审核");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库审核时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("归档号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审专票开票份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一审普票开票份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("房号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("箱号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二审专票开票份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("二审普票开票份数");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("InvoiceIOLoglist", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("明细流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票本ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("起始号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结束号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可用份数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可用发票起始号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已用发票末尾号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("作废号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票份数");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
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
            this.dataColumn23 = new System.Data.DataColumn();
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
            this.button1 = new System.Windows.Forms.Button();
            this.infoDate2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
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
            this.btnInCancel = new System.Windows.Forms.Button();
            this.btnInConfirm = new System.Windows.Forms.Button();
            this.btnA2Cancel = new System.Windows.Forms.Button();
            this.btnA2Confirm = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDate1)).BeginInit();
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
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Width = 61;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Width = 94;
            ultraGridColumn4.Header.VisiblePosition = 8;
            ultraGridColumn4.Width = 66;
            ultraGridColumn5.Header.VisiblePosition = 9;
            ultraGridColumn6.Header.VisiblePosition = 10;
            ultraGridColumn6.Width = 67;
            ultraGridColumn7.Header.VisiblePosition = 11;
            ultraGridColumn7.Width = 95;
            ultraGridColumn8.Header.VisiblePosition = 12;
            ultraGridColumn8.Width = 66;
            ultraGridColumn9.Header.VisiblePosition = 13;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Width = 140;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Width = 80;
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn12.Width = 51;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Width = 52;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.Width = 39;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 53;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Width = 52;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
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
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ultGrid.Location = new System.Drawing.Point(0, 80);
            this.ultGrid.Size = new System.Drawing.Size(1106, 369);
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
            this.dataColumn22,
            this.dataColumn23});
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
            this.dataColumn22.ColumnName = "二审专票开票份数";
            this.dataColumn22.DataType = typeof(int);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "二审普票开票份数";
            this.dataColumn23.DataType = typeof(int);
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
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.infoDate2);
            this.groupBox1.Controls.Add(this.infoDate1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnQueryGuidanhao);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.infoUseableQtyTotal);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.infoUseableQtyPT);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.infoUseableQtyZY);
            this.groupBox1.Controls.Add(this.infoDossierNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1106, 80);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "快速查询";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.button1.Location = new System.Drawing.Point(459, 43);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 23);
            this.button1.TabIndex = 309;
            this.button1.Text = "统计";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // infoDate2
            // 
            this.infoDate2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoDate2.FormatString = "";
            this.infoDate2.Location = new System.Drawing.Point(260, 46);
            this.infoDate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoDate2.Name = "infoDate2";
            this.infoDate2.Size = new System.Drawing.Size(145, 23);
            this.infoDate2.TabIndex = 308;
            // 
            // infoDate1
            // 
            this.infoDate1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoDate1.FormatString = "";
            this.infoDate1.Location = new System.Drawing.Point(84, 45);
            this.infoDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoDate1.Name = "infoDate1";
            this.infoDate1.Size = new System.Drawing.Size(145, 23);
            this.infoDate1.TabIndex = 307;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 24);
            this.label3.TabIndex = 306;
            this.label3.Text = "开票日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnQueryGuidanhao
            // 
            this.btnQueryGuidanhao.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnQueryGuidanhao.Location = new System.Drawing.Point(714, 15);
            this.btnQueryGuidanhao.Name = "btnQueryGuidanhao";
            this.btnQueryGuidanhao.Size = new System.Drawing.Size(101, 23);
            this.btnQueryGuidanhao.TabIndex = 305;
            this.btnQueryGuidanhao.Text = "查询客户归档号";
            this.btnQueryGuidanhao.UseVisualStyleBackColor = true;
            this.btnQueryGuidanhao.Click += new System.EventHandler(this.btnQueryGuidanhao_Click);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(510, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 19);
            this.label13.TabIndex = 281;
            this.label13.Text = "剩余票数合计";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUseableQtyTotal
            // 
            this.infoUseableQtyTotal.Location = new System.Drawing.Point(617, 13);
            this.infoUseableQtyTotal.Name = "infoUseableQtyTotal";
            this.infoUseableQtyTotal.PromptChar = ' ';
            this.infoUseableQtyTotal.ReadOnly = true;
            this.infoUseableQtyTotal.Size = new System.Drawing.Size(82, 22);
            this.infoUseableQtyTotal.TabIndex = 282;
            this.infoUseableQtyTotal.TabStop = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(358, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 19);
            this.label11.TabIndex = 279;
            this.label11.Text = "普票剩余";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUseableQtyPT
            // 
            this.infoUseableQtyPT.Location = new System.Drawing.Point(422, 15);
            this.infoUseableQtyPT.Name = "infoUseableQtyPT";
            this.infoUseableQtyPT.PromptChar = ' ';
            this.infoUseableQtyPT.ReadOnly = true;
            this.infoUseableQtyPT.Size = new System.Drawing.Size(82, 22);
            this.infoUseableQtyPT.TabIndex = 280;
            this.infoUseableQtyPT.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(205, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 19);
            this.label2.TabIndex = 277;
            this.label2.Text = "专票剩余";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoUseableQtyZY
            // 
            this.infoUseableQtyZY.Location = new System.Drawing.Point(270, 18);
            this.infoUseableQtyZY.Name = "infoUseableQtyZY";
            this.infoUseableQtyZY.PromptChar = ' ';
            this.infoUseableQtyZY.ReadOnly = true;
            this.infoUseableQtyZY.Size = new System.Drawing.Size(82, 22);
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
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGridDetail.DisplayLayout.Appearance = appearance11;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Width = 44;
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn20.Width = 49;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn21.Width = 95;
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn22.Width = 80;
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn23.Width = 80;
            ultraGridColumn24.Header.VisiblePosition = 5;
            ultraGridColumn24.Width = 71;
            ultraGridColumn25.Header.VisiblePosition = 6;
            ultraGridColumn25.Width = 89;
            ultraGridColumn26.Header.VisiblePosition = 7;
            ultraGridColumn26.Width = 92;
            ultraGridColumn27.Header.VisiblePosition = 8;
            ultraGridColumn27.Width = 81;
            ultraGridColumn28.Header.VisiblePosition = 9;
            ultraGridColumn28.Width = 90;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            ultraGridBand2.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultGridDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGridDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridDetail.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridDetail.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.ultGridDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGridDetail.DisplayLayout.GroupByBox.Hidden = true;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGridDetail.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.ultGridDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGridDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGridDetail.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGridDetail.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ultGridDetail.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultGridDetail.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultGridDetail.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultGridDetail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGridDetail.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.ultGridDetail.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.ultGridDetail.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
            this.ultGridDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGridDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ultGridDetail.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGridDetail.DisplayLayout.Override.CellAppearance = appearance20;
            this.ultGridDetail.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGridDetail.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ultGridDetail.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ultGridDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGridDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ultGridDetail.DisplayLayout.Override.RowAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGridDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ultGridDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGridDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGridDetail.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGridDetail.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultGridDetail.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ultGridDetail.Location = new System.Drawing.Point(0, 0);
            this.ultGridDetail.Margin = new System.Windows.Forms.Padding(2);
            this.ultGridDetail.Name = "ultGridDetail";
            this.ultGridDetail.Size = new System.Drawing.Size(835, 195);
            this.ultGridDetail.TabIndex = 87;
            this.ultGridDetail.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGridDetail_ClickCellButton);
            this.ultGridDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultGridDetail_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAutoFillit);
            this.panel1.Controls.Add(this.btnPreConfirmA2);
            this.panel1.Controls.Add(this.btnPrintIO);
            this.panel1.Controls.Add(this.btnInCancel);
            this.panel1.Controls.Add(this.btnInConfirm);
            this.panel1.Controls.Add(this.btnA2Cancel);
            this.panel1.Controls.Add(this.btnA2Confirm);
            this.panel1.Controls.Add(this.ultGridDetail);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 449);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1106, 195);
            this.panel1.TabIndex = 88;
            // 
            // btnAutoFillit
            // 
            this.btnAutoFillit.Location = new System.Drawing.Point(944, 6);
            this.btnAutoFillit.Name = "btnAutoFillit";
            this.btnAutoFillit.Size = new System.Drawing.Size(42, 43);
            this.btnAutoFillit.TabIndex = 94;
            this.btnAutoFillit.Text = "自动填写";
            this.btnAutoFillit.UseVisualStyleBackColor = true;
            this.btnAutoFillit.Visible = false;
            this.btnAutoFillit.Click += new System.EventHandler(this.btnAutoFillit_Click);
            // 
            // btnPreConfirmA2
            // 
            this.btnPreConfirmA2.Location = new System.Drawing.Point(853, 3);
            this.btnPreConfirmA2.Name = "btnPreConfirmA2";
            this.btnPreConfirmA2.Size = new System.Drawing.Size(73, 26);
            this.btnPreConfirmA2.TabIndex = 93;
            this.btnPreConfirmA2.Text = "二审审核";
            this.btnPreConfirmA2.UseVisualStyleBackColor = true;
            this.btnPreConfirmA2.Visible = false;
            this.btnPreConfirmA2.Click += new System.EventHandler(this.btnPreConfirmA2_Click);
            // 
            // btnPrintIO
            // 
            this.btnPrintIO.Location = new System.Drawing.Point(853, 166);
            this.btnPrintIO.Name = "btnPrintIO";
            this.btnPrintIO.Size = new System.Drawing.Size(73, 26);
            this.btnPrintIO.TabIndex = 92;
            this.btnPrintIO.Text = "打印流程单";
            this.btnPrintIO.UseVisualStyleBackColor = true;
            this.btnPrintIO.Click += new System.EventHandler(this.btnPrintIO_Click);
            // 
            // btnInCancel
            // 
            this.btnInCancel.Location = new System.Drawing.Point(853, 134);
            this.btnInCancel.Name = "btnInCancel";
            this.btnInCancel.Size = new System.Drawing.Size(73, 26);
            this.btnInCancel.TabIndex = 91;
            this.btnInCancel.Text = "撤销入库";
            this.btnInCancel.UseVisualStyleBackColor = true;
            this.btnInCancel.Visible = false;
            this.btnInCancel.Click += new System.EventHandler(this.btnInCancel_Click);
            // 
            // btnInConfirm
            // 
            this.btnInConfirm.Location = new System.Drawing.Point(853, 102);
            this.btnInConfirm.Name = "btnInConfirm";
            this.btnInConfirm.Size = new System.Drawing.Size(73, 26);
            this.btnInConfirm.TabIndex = 90;
            this.btnInConfirm.Text = "入库审核";
            this.btnInConfirm.UseVisualStyleBackColor = true;
            this.btnInConfirm.Visible = false;
            this.btnInConfirm.Click += new System.EventHandler(this.btnInConfirm_Click);
            // 
            // btnA2Cancel
            // 
            this.btnA2Cancel.Location = new System.Drawing.Point(853, 70);
            this.btnA2Cancel.Name = "btnA2Cancel";
            this.btnA2Cancel.Size = new System.Drawing.Size(73, 26);
            this.btnA2Cancel.TabIndex = 89;
            this.btnA2Cancel.Text = "撤销二审";
            this.btnA2Cancel.UseVisualStyleBackColor = true;
            this.btnA2Cancel.Visible = false;
            this.btnA2Cancel.Click += new System.EventHandler(this.btnA2Cancel_Click);
            // 
            // btnA2Confirm
            // 
            this.btnA2Confirm.Location = new System.Drawing.Point(853, 35);
            this.btnA2Confirm.Name = "btnA2Confirm";
            this.btnA2Confirm.Size = new System.Drawing.Size(73, 26);
            this.btnA2Confirm.TabIndex = 88;
            this.btnA2Confirm.Text = "二审";
            this.btnA2Confirm.UseVisualStyleBackColor = true;
            this.btnA2Confirm.Visible = false;
            this.btnA2Confirm.Click += new System.EventHandler(this.btnA2Confirm_Click);
            // 
            // frmInvoiceIO_Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1106, 644);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmInvoiceIO_Query";
            this.Text = "发票出入库查询";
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
            ((System.ComponentModel.ISupportInitialize)(this.infoDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDate1)).EndInit();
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
