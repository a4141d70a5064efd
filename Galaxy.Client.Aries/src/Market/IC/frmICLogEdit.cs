/*
 * One requisition slip is shown in three modes, chosen by LoadData. A new slip (empty id) has an
 * editable grid. A saved slip that is not yet issued (empty 发卡) can still be edited. An issued
 * slip is locked and offers only the 收卡 and 确认 buttons. SaveData validates the grid rows and sends
 * them as XML, then either inserts the slip, returning its id in outID, or rewrites it. Issuing,
 * returning and confirming each need a saved slip, and returning and confirming also need a saved
 * line. The paging buttons move the opener's grid and rerun LoadData with the id found there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.Midevel;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Galaxy.Client.Aries.Market.IC
{
	/// <summary>
	/// Edit dialog for one card requisition slip. An empty id opens a new slip for entry; otherwise
	/// the slip with that id is loaded. The grid is bound to ds table "ICLogList".
	/// </summary>
	public class frmICLogEdit : Form
	{
		/// <summary>
		/// The opener's list grid. Paging moves its active row and reads the next slip id from it.
		/// </summary>
		public UltraGrid ParentGrid;
		private System.ComponentModel.IContainer components;
		private UltraGrid ultGrid;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor LogID;
		private System.Data.DataSet ds;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor LogUpdateUser;
		private System.Data.DataTable dataTable2;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor LogUpdateDT;
		private System.Windows.Forms.Button btnDeleteLine;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor LogProvideDT;
		private System.Windows.Forms.Label label5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor LogProvideUser;
		private System.Windows.Forms.Label label6;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor LogUpdateUserCode;
		private System.Windows.Forms.Label label4;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataTable dataTable3;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn13;
		private System.Data.DataColumn dataColumn15;
		private System.Data.DataColumn dataColumn17;
		private System.Data.DataColumn dataColumn18;
		private System.Data.DataColumn dataColumn19;
		private System.Windows.Forms.Button btnShowICList;
		private System.Windows.Forms.Button btnProvide;
		private System.Windows.Forms.ToolStrip tbrNavigate;
		private System.Windows.Forms.ToolStripButton btnFirst;
		private System.Windows.Forms.ToolStripButton btnPrev;
		private System.Windows.Forms.ToolStripButton btnNext;
		private System.Windows.Forms.ToolStripButton btnLast;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnOK;
		/// <summary>
		/// Holds the new slip id after an insert. It stays "" after an update.
		/// </summary>
		public string outID = "";
		/// <summary>
		/// Column key in ParentGrid that holds the slip id used by the paging buttons.
		/// </summary>
		public string PrimaryKey = "";

		public frmICLogEdit(string docID)
		{
			// InitializeComponent must run first: LoadData addresses the grid's columns by key,
			// and those columns are declared there.
			this.InitializeComponent();
			this.InitForm();
			this.LoadData(docID);
		}

		private void InitForm()
		{
			// The style and the summary row are applied once. LoadData later changes only column
			// styles, edit rights and button visibility.
			ultGridHelper.GXSetGridNormalStyle(this.ultGrid, false, false); 
			ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");
		}

		/// <summary>
		/// Runs again on every page move, so each step first returns the grid to a locked, plain
		/// state. Only the branches below turn editing back on.
		/// </summary>
		private void LoadData(string docID)
		{
			// Clears any cell buttons set by the previously shown slip, so an issued slip's 收卡/确认
			// buttons are not carried onto an editable one, or the reverse.
			this.ultGrid.DisplayLayout.Bands[0].Columns["客户名称"].Style = ColumnStyle.Default;
			this.ultGrid.DisplayLayout.Bands[0].Columns["归档号"].Style = ColumnStyle.Default;
			this.ultGrid.DisplayLayout.Bands[0].Columns["收卡"].Style = ColumnStyle.Default;
			this.ultGrid.DisplayLayout.Bands[0].Columns["确认"].Style = ColumnStyle.Default;
			this.ultGrid.DisplayLayout.Bands[0].Columns["申领原因"].Style = ColumnStyle.Default;
			// After this reset the grid allows neither adding nor editing, which is the state an
			// issued slip keeps.
			this.ultGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
			this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;

			// 编辑界面
			if (docID == "")
			{
				// A new slip gets picker buttons on the customer and dossier columns, which open
				// SelectIC, and a fixed list of reasons.
				ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "客户名称,归档号");
				ultGridHelper.GXSetColumnDropdownList(this.ultGrid, "申领原因", "开票,购票,抄报税,客户领用");
				this.ultGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
				this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
				// Paging, the unreturned-card list and issuing are hidden because the slip has no
				// id yet.
				this.tbrNavigate.Visible = false;
				this.btnShowICList.Visible = false;
				this.btnProvide.Visible = false;
				this.btnDeleteLine.Visible = true;
				this.btnOK.Visible = true;
				return;
			}
            
			try 
			{
				int logID;
				// A non-numeric id gets the same not-found message, and only an integer is
				// formatted into the query text.
				if (!int.TryParse(docID, out logID))
				{
					throw new Exception("记录未找到!");
				}

				// 读取主档
				string SQLCmd = string.Format("select * from v_MarketICLog where 申领单编号={0}", logID);
				// Fills the ICLog table of ds from the view. logID has already been parsed as an
				// integer.
				SQL.QueryData(ds, "ICLog", SQLCmd, true);
				// Zero rows, or more than one, both count as not found.
				if(ds.Tables["ICLog"].Rows.Count != 1)
				{
					throw new Exception("记录未找到!");
				}

				DataRow dr = this.ds.Tables["ICLog"].Rows[0];
				// Copies the single header row into the read-only boxes. The issuer box then
				// decides the mode below.
				this.LogID.Text = dr["申领单编号"].ToString();
				this.LogUpdateUser.Text = dr["制单"].ToString();
				this.LogUpdateUserCode.Text = dr["制单帐号"].ToString();
				this.LogUpdateDT.Text = dr["制单时间"].ToString();
				this.LogProvideUser.Text = dr["发卡"].ToString();
				this.LogProvideDT.Text = dr["发卡时间"].ToString();

				//加载明细表
				SQL.QueryData(ds, "ICLogList", "v_MarketICLogList", "申领单编号="+logID, "明细编号", true);

				//判断是否发卡
				if(this.LogProvideUser.Text == "")
				{
					// An empty issuer means the cards are not yet issued, so lines can still be
					// added and changed.
					this.btnDeleteLine.Visible = true;
					this.btnOK.Visible = true;
					// This is the same edit setup as for a new slip, so new lines can be picked
					// and reasons changed.
					ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "客户名称,归档号");
					ultGridHelper.GXSetColumnDropdownList(this.ultGrid, "申领原因", "开票,购票,抄报税,客户领用");
					this.ultGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
					this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
				}
				else
				{
					// Once issued, the lines are fixed. Only return and confirm are offered, and
					// save and delete are hidden.
					ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "收卡,确认");
					this.btnDeleteLine.Visible = false;
					this.btnOK.Visible = false;
				}
			}
			catch(Exception ex)
			{
				// On error the grid keeps the locked state set at the top of this method.
				Galaxy.Client.Smart.Base.ShowError(ex.Message);
			}
		}

		private void SaveData()
		{
			try
			{
				// The runtime values supply AdvancedUserID, which is used only in the branch for
				// user 319.
				Galaxy.Base.Common.ValueCollection v = EnvironmentManagement.RuntimeValue;
				// The insert permission is required for updates as well.
				App.HasPermission("Aries.Market.IC卡申领单_新增", true);

				//判断明细表非空
				if(this.ultGrid.Rows.Count == 0)
				{
					throw new Exception("申领单明细不能为空, 请选择欲领用的IC卡!");
				}
				// Every line needs both a reason and a card. The first gap stops the save before
				// anything is sent.
				foreach(UltraGridRow dr in this.ultGrid.Rows)
				{
					// A DBNull cell converts to "", so an unset cell counts as empty here.
					if(dr.Cells["申领原因"].Value.ToString() == "")
					{
						throw new Exception("明细行申领原因不能为空!");
					}
					if(dr.Cells["IC卡编号"].Value.ToString() == "")
					{
						throw new Exception("明细行IC卡不能为空! ");
					}
				}

				// xml
				xmlHelper xml = new xmlHelper();
				xml.Start();

				// One root carries the slip id, which is empty for a new slip, plus one 明细 element
				// per grid row. Two rows give two child elements.
				xml.ElementStart("IC卡申领单");
				// The slip id is empty for a new slip.
				xml.WriteElementString("申领单编号", this.LogID.Text);
				foreach(UltraGridRow dr in this.ultGrid.Rows)
				{
					xml.ElementStart("IC卡申领单明细");
					xml.WriteElementString("IC卡编号", dr.Cells["IC卡编号"].Value.ToString());
					xml.WriteElementString("申领原因", dr.Cells["申领原因"].Value.ToString());
					xml.ElementFinish();
				}
				xml.ElementFinish();
				xml.Finish();

				// Despite its name, SQLCmd holds the XML document, not a query.
				string SQLCmd = xml.GetXml();

				xml = null;

				// Both branches call the same insert and update procedures. Only the call route
				// and the user passed along differ.
				if (App.GetUserID() == 319)
				{
					
					// An empty slip id means the slip was never saved, so it is inserted and the
					// new id comes back. Otherwise the existing slip is rewritten from the XML.
					if (this.LogID.Text == string.Empty)
					{
						// The new slip id comes back in the @outid output parameter.
						IDictionary<string, string> RetVal =
											DBPisces.DB.ProcForNonQueryWithOutParams(
											"p_MarketICLog_Insert",new string[]{
											                               "@userid",
											                               "@companyid",
											                               "@xmldata"},
											                               new string[]{
											                               v.GetValue("AdvancedUserID",""),
											                               UserManagement.CurrentUser.UserCompanyIntID,
											                               SQLCmd});
				
						// Public, so the opener can read the id of the slip just created.
						outID = RetVal["@outid"];
					}
					else
					{
						// The slip id goes in as @id together with the rebuilt XML.
						DBPisces.DB.ProcForNonQuery(
											"p_MarketICLog_Update",new string[]{
											                               "@userid",
											                               "@companyid",
											                               "@id",
											                               "@xmldata"},
											                               new string[]{
											                               v.GetValue("AdvancedUserID","0"),
											                               UserManagement.CurrentUser.UserCompanyIntID,
											                               this.LogID.Text,
											                               SQLCmd});
											
					}
					
					v.GetValue("AdvancedUserID","");
				}
				
				else
				{
				
					if (this.LogID.Text==string.Empty)
					{
						// The ref argument writes the new slip id straight into outID.
						SQL.ExecProc2("p_MarketICLog_Insert", "", SQLCmd, ref outID);
					}
					else
					{
						SQL.ExecProc2("p_MarketICLog_Update", this.LogID.Text, SQLCmd);
					}
				
				}
				// Until the slip is issued it can be reopened, edited and saved again.
				Galaxy.Client.Smart.Base.ShowInfo("操作已完成(在发卡完成之前你可以修改该申领单并再次申领)! ");
				
				// When the form is shown modally, this closes it with OK.
				this.DialogResult = DialogResult.OK;
			}
			catch(Exception ex)
			{
				Galaxy.Client.Smart.Base.ShowError(ex.Message);
			}
		}
        
        private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
        	
        	// Dispatch goes by header caption, so renaming a caption silently disables its button.
        	switch(e.Cell.Column.Header.Caption)
        	{
        		// Both columns open the same card picker, which fills all four card cells of the
        		// active row.
        		case "客户名称":
        		case "归档号":
        			this.SelectIC();
        			break;
				        			
        		case "收卡":
        			this.ReturnIC();
        			break;
        			
        		case "确认":
					this.ConfirmIC();
					break;
			}
        }

		private void btnDeleteLine_Click(object sender, System.EventArgs e)
		{
			// Removing a line reaches the database only on the next save, because SaveData sends
			// the remaining rows.
			if( this.ultGrid.ActiveRow != null )
			{
				// false skips the grid's delete confirmation prompt.
				this.ultGrid.ActiveRow.Delete(false);
			}
		}

		private void btnProvide_Click(object sender, System.EventArgs e)
		{
			this.ProvideIC();
		}

		private void ultGrid_CellListSelect(object sender, CellEventArgs e)
		{
			// Other columns keep the grid's default commit behaviour.
			if(e.Cell.Column.Key == "申领原因")
			{
				// Commits the row as soon as a reason is chosen from the list.
				this.ultGrid.ActiveRow.Update();
			}
		}

		private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// A double-click on a header or empty area leaves no active row, and nothing happens.
			if (this.ultGrid.ActiveRow == null)
			{
				return;
			}
			// A double-click records a return only after the slip has been issued.
			if (this.LogProvideUser.Text != "")
			{
				this.ReturnIC();
			}
		}

		#region 按钮
		// 选择IC卡
		private void SelectIC()
		{
			try
			{
				// The using block disposes the picker, but only after its values have been copied
				// into the row.
				using(frmSelectIC dlg = new frmSelectIC())
				{
					if(dlg.ShowDialog() == DialogResult.OK)
					{
						// Card ids are compared as text. A duplicate is rejected before the active
						// row is touched.
						if(ultGridHelper.GXFindRow(this.ultGrid, "IC卡编号", dlg.ICID.ToString(), false))
						{
							throw new Exception("IC卡已经在本次申领单中, 不能重复申领!");
						}
        
						{
							// Fills the row whose customer or dossier button was clicked, usually
							// the template add row.
							UltraGridRow dr = this.ultGrid.ActiveRow;
							// The card id is hidden in the grid but is the value SaveData sends
							// and the duplicate check compares.
							dr.Cells["IC卡编号"].Value = dlg.ICID;
							dr.Cells["客户名称"].Value = dlg.CustomerName;
							dr.Cells["归档号"].Value = dlg.DossierNo;
							dr.Cells["IC卡描述"].Value = dlg.CardDesc;
							// Commits the edited row to the ICLogList table so that later reads
							// and the save see it.
							dr.Update();
						}

					}
				}
			}
			catch(Exception ex)
			{
				Galaxy.Client.Smart.Base.ShowError(ex.Message);
			}
		}

		// 发卡
		private void ProvideIC()
		{
			try
			{
				// A slip that has never been saved has no id to issue.
				if(this.LogID.Text == "")
				{
					throw new Exception("请先提交申领单!");
				}
				// The permission is checked only after the slip has been found to be saved.
				App.HasPermission("Aries.Market.IC卡申领单_发卡", true);

				// Issues every line of the slip in one call.
				SQL.ExecProc2("p_MarketICLog_ActionProvide", this.LogID.Text);
				Galaxy.Client.Smart.Base.ShowInfo("操作已完成! ");   
				// OK closes the modal form, so the opener can reload the issued slip.
				this.DialogResult = DialogResult.OK;
			}
			catch(Exception ex)
			{
				Galaxy.Client.Smart.Base.ShowError(ex.Message);
			}
		}

		// 收卡
		private void ReturnIC()
		{
			try
			{
				// Here the permission is checked before the saved-slip test, which is the reverse
				// order of ProvideIC.
				App.HasPermission("Aries.Market.IC卡申领单_收卡", true);
				if(this.LogID.Text == "")
				{
					throw new Exception("请先提交申领单!");
				}
				// A blank 明细编号 means this line was added but the slip has not been saved since.
				string LogListID = this.ultGrid.ActiveRow.Cells["明细编号"].Value.ToString();
				if(LogListID == "")
				{
					throw new Exception("请先提交申领单!");
				}

				// Records the return for this one line only, by its detail id.
				SQL.ExecProc2("p_MarketICLog_ActionReturn", LogListID);

				//返1条记录,刷新ultGrid中的值
				string SQLCmd = string.Format("select isnull(ReturnUser,'') from MarketICLogList where LogListID={0}", int.Parse(LogListID));
				// The 收卡 cell of the active row receives the returner name, or '' when none is recorded.
				this.ultGrid.ActiveRow.Cells["收卡"].Value = SQL.GetValue(SQLCmd);
				// Pushes the new cell value into the bound table before the row is reselected.
				this.ultGrid.UpdateData();
				// Reselects the same line by its detail id after the refresh.
				ultGridHelper.GXGotoID(this.ultGrid, "明细编号", LogListID);      
			}
			catch(Exception ex)
			{
				Galaxy.Client.Smart.Base.ShowError(ex.Message);
			}
		}

		private void ConfirmIC()
		{
			try
			{
				App.HasPermission("Aries.Market.IC卡申领单_确认", true);
				if(this.LogID.Text == "")
				{
					throw new Exception("请先提交申领单!");
				}
				// As in ReturnIC, a line without a detail id has not been saved and cannot be
				// confirmed.
				string LogListID = this.ultGrid.ActiveRow.Cells["明细编号"].Value.ToString();
				if(LogListID == "")
				{
					throw new Exception("请先提交申领单!");
				}

				// Records the confirmation for this one line only.
				SQL.ExecProc2("p_MarketICLog_ActionConfirm", LogListID);

				//返1条记录,刷新ultGrid中的值
				string SQLCmd = string.Format("select isnull(ConfirmUser,'') from MarketICLogList where LogListID={0}", int.Parse(LogListID));
				// The active cell receives the confirmer name, or '' when none is recorded.
				this.ultGrid.ActiveCell.Value = SQL.GetValue(SQLCmd);
				// This writes to the active cell, not to 确认 by key. It relies on the click having
				// come from the 确认 button cell.
				this.ultGrid.UpdateData();
				ultGridHelper.GXGotoID(this.ultGrid, "明细编号", LogListID);            
			}
			catch(Exception ex)
			{
				Galaxy.Client.Smart.Base.ShowError(ex.Message);
			}
		}
        
        
		// 查询未归还IC卡
		private void btnShowICList_Click(object sender, EventArgs e)
		{
			// Lists cards still out for the slip creator's account, not for the current user.
			using(frmIC_Using_OneUser dlg = new frmIC_Using_OneUser(this.LogUpdateUserCode.Text))
			{
				// The list is modal, and the slip form waits until it is closed.
				dlg.ShowDialog();
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.SaveData();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closing keeps no unsaved grid edits. Only SaveData sends them.
			this.Close();
		}

		private void btnFirst_Click(object sender, System.EventArgs e)
		{      
			// Moves the opener's grid, then reloads from its PrimaryKey column. ParentGrid and
			// PrimaryKey must both be set by the opener before paging.
			ultGridHelper.GXGotoFirst(this.ParentGrid);
			this.LoadData(this.ParentGrid.ActiveRow.Cells[this.PrimaryKey].Text);
		}

		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
			ultGridHelper.GXGotoPrevious(this.ParentGrid);
			// The previous, next and last buttons follow the same steps as the first button.
			this.LoadData(this.ParentGrid.ActiveRow.Cells[this.PrimaryKey].Text);
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			ultGridHelper.GXGotoNext(this.ParentGrid);
			this.LoadData(this.ParentGrid.ActiveRow.Cells[this.PrimaryKey].Text);
		}

		private void btnLast_Click(object sender, System.EventArgs e)
		{
			ultGridHelper.GXGotoLast(this.ParentGrid);
			this.LoadData(this.ParentGrid.ActiveRow.Cells[this.PrimaryKey].Text);
		}

		private void tbr_Paint(object sender, PaintEventArgs e)
		{
			// The same handler serves any toolstrip, but the clip size is always taken from
			// tbrNavigate.
			System.Windows.Forms.ToolStrip t = sender as System.Windows.Forms.ToolStrip;
			// 修改阴影
			if( t.RenderMode == ToolStripRenderMode.System )
			{
				// Clips 2 px off the right and bottom edges, so a 95×25 strip paints only 93×23
				// and the bottom border line is not drawn.
				Rectangle r  = new Rectangle(0, 0, this.tbrNavigate.Width - 2, this.tbrNavigate.Height - 2);
				e.Graphics.SetClip(r);
			}
		}
		#endregion 按钮

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Frees the designer's component container only on explicit disposal, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Declares the bound columns. IC卡编号 and 明细编号 are hidden, yet SaveData, SelectIC, ReturnIC
		/// and ConfirmIC all read them. The AllowAddNew value set here is overridden by every
		/// LoadData call.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ICLogList", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IC卡编号");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("申领原因");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收卡");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IC卡描述");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("归档号");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("明细编号");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ds = new System.Data.DataSet();
			this.dataTable2 = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataTable3 = new System.Data.DataTable();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataColumn13 = new System.Data.DataColumn();
			this.dataColumn15 = new System.Data.DataColumn();
			this.dataColumn17 = new System.Data.DataColumn();
			this.dataColumn18 = new System.Data.DataColumn();
			this.dataColumn19 = new System.Data.DataColumn();
			this.LogID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.LogUpdateUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.LogUpdateDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnDeleteLine = new System.Windows.Forms.Button();
			this.LogProvideDT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label5 = new System.Windows.Forms.Label();
			this.LogProvideUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tbrNavigate = new System.Windows.Forms.ToolStrip();
			this.btnFirst = new System.Windows.Forms.ToolStripButton();
			this.btnPrev = new System.Windows.Forms.ToolStripButton();
			this.btnNext = new System.Windows.Forms.ToolStripButton();
			this.btnLast = new System.Windows.Forms.ToolStripButton();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnProvide = new System.Windows.Forms.Button();
			this.LogUpdateUserCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnShowICList = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LogID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LogUpdateUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LogUpdateDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LogProvideDT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LogProvideUser)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tbrNavigate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LogUpdateUserCode)).BeginInit();
			this.SuspendLayout();
			// 
			// ultGrid
			// 
			this.ultGrid.DataMember = "ICLogList";
			this.ultGrid.DataSource = this.ds;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ultGrid.DisplayLayout.Appearance = appearance5;
			ultraGridColumn37.Header.VisiblePosition = 0;
			ultraGridColumn37.Hidden = true;
			ultraGridColumn38.Header.VisiblePosition = 4;
			ultraGridColumn39.Header.VisiblePosition = 5;
			ultraGridColumn40.Header.VisiblePosition = 6;
			ultraGridColumn41.Header.VisiblePosition = 3;
			ultraGridColumn41.Width = 85;
			ultraGridColumn42.Header.VisiblePosition = 1;
			ultraGridColumn42.Width = 270;
			ultraGridColumn43.Header.VisiblePosition = 2;
			ultraGridColumn43.Width = 114;
			ultraGridColumn44.Header.VisiblePosition = 7;
			ultraGridColumn44.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44});
			this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
			this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultGrid.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.FontData.Name = "Tahoma";
			appearance10.FontData.SizeInPoints = 10.5F;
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
			this.ultGrid.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.ultGrid.Location = new System.Drawing.Point(7, 130);
			this.ultGrid.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.ultGrid.Name = "ultGrid";
			this.ultGrid.Size = new System.Drawing.Size(903, 380);
			this.ultGrid.TabIndex = 0;
			this.ultGrid.Text = "ultraGrid1";
			this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
			this.ultGrid.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_CellListSelect);
			this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2,
            this.dataTable3});
			// 
			// dataTable2
			// 
			this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn4});
			this.dataTable2.TableName = "ICLog";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "申领单编号";
			this.dataColumn1.DataType = typeof(int);
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "制单";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "制单时间";
			this.dataColumn3.DataType = typeof(System.DateTime);
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "发卡";
			// 
			// dataColumn7
			// 
			this.dataColumn7.ColumnName = "发卡时间";
			this.dataColumn7.DataType = typeof(System.DateTime);
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "制单帐号";
			// 
			// dataTable3
			// 
			this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn13,
            this.dataColumn15,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19});
			this.dataTable3.TableName = "ICLogList";
			// 
			// dataColumn8
			// 
			this.dataColumn8.ColumnName = "IC卡编号";
			this.dataColumn8.DataType = typeof(int);
			// 
			// dataColumn9
			// 
			this.dataColumn9.ColumnName = "申领原因";
			// 
			// dataColumn10
			// 
			this.dataColumn10.ColumnName = "收卡";
			// 
			// dataColumn13
			// 
			this.dataColumn13.ColumnName = "确认";
			// 
			// dataColumn15
			// 
			this.dataColumn15.ColumnName = "IC卡描述";
			// 
			// dataColumn17
			// 
			this.dataColumn17.ColumnName = "客户名称";
			// 
			// dataColumn18
			// 
			this.dataColumn18.ColumnName = "归档号";
			// 
			// dataColumn19
			// 
			this.dataColumn19.ColumnName = "明细编号";
			this.dataColumn19.DataType = typeof(int);
			// 
			// LogID
			// 
			this.LogID.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.LogID.Location = new System.Drawing.Point(106, 24);
			this.LogID.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.LogID.Name = "LogID";
			this.LogID.ReadOnly = true;
			this.LogID.Size = new System.Drawing.Size(171, 26);
			this.LogID.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label2.Location = new System.Drawing.Point(7, 26);
			this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(95, 23);
			this.label2.TabIndex = 291;
			this.label2.Text = "申领单编号";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label1.Location = new System.Drawing.Point(287, 57);
			this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 24);
			this.label1.TabIndex = 292;
			this.label1.Text = "制单时间";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label3.Location = new System.Drawing.Point(7, 59);
			this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(95, 22);
			this.label3.TabIndex = 294;
			this.label3.Text = "制单";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LogUpdateUser
			// 
			this.LogUpdateUser.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.LogUpdateUser.Location = new System.Drawing.Point(106, 57);
			this.LogUpdateUser.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.LogUpdateUser.Name = "LogUpdateUser";
			this.LogUpdateUser.ReadOnly = true;
			this.LogUpdateUser.Size = new System.Drawing.Size(171, 26);
			this.LogUpdateUser.TabIndex = 293;
			// 
			// LogUpdateDT
			// 
			this.LogUpdateDT.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.LogUpdateDT.Location = new System.Drawing.Point(389, 57);
			this.LogUpdateDT.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.LogUpdateDT.Name = "LogUpdateDT";
			this.LogUpdateDT.ReadOnly = true;
			this.LogUpdateDT.Size = new System.Drawing.Size(169, 26);
			this.LogUpdateDT.TabIndex = 299;
			// 
			// btnDeleteLine
			// 
			this.btnDeleteLine.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.btnDeleteLine.Location = new System.Drawing.Point(13, 518);
			this.btnDeleteLine.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.btnDeleteLine.Name = "btnDeleteLine";
			this.btnDeleteLine.Size = new System.Drawing.Size(115, 30);
			this.btnDeleteLine.TabIndex = 300;
			this.btnDeleteLine.Text = "删除当前行";
			this.btnDeleteLine.UseVisualStyleBackColor = true;
			this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
			// 
			// LogProvideDT
			// 
			this.LogProvideDT.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.LogProvideDT.Location = new System.Drawing.Point(389, 90);
			this.LogProvideDT.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.LogProvideDT.Name = "LogProvideDT";
			this.LogProvideDT.ReadOnly = true;
			this.LogProvideDT.Size = new System.Drawing.Size(169, 26);
			this.LogProvideDT.TabIndex = 305;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label5.Location = new System.Drawing.Point(21, 90);
			this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 23);
			this.label5.TabIndex = 304;
			this.label5.Text = "发卡";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LogProvideUser
			// 
			this.LogProvideUser.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.LogProvideUser.Location = new System.Drawing.Point(106, 90);
			this.LogProvideUser.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.LogProvideUser.Name = "LogProvideUser";
			this.LogProvideUser.ReadOnly = true;
			this.LogProvideUser.Size = new System.Drawing.Size(171, 26);
			this.LogProvideUser.TabIndex = 303;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label6.Location = new System.Drawing.Point(288, 90);
			this.label6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(94, 24);
			this.label6.TabIndex = 302;
			this.label6.Text = "发卡时间";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbrNavigate);
			this.groupBox1.Controls.Add(this.btnClose);
			this.groupBox1.Controls.Add(this.btnOK);
			this.groupBox1.Controls.Add(this.btnProvide);
			this.groupBox1.Controls.Add(this.LogUpdateUserCode);
			this.groupBox1.Controls.Add(this.btnShowICList);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.LogProvideDT);
			this.groupBox1.Controls.Add(this.btnDeleteLine);
			this.groupBox1.Controls.Add(this.LogID);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.ultGrid);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.LogProvideUser);
			this.groupBox1.Controls.Add(this.LogUpdateUser);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.LogUpdateDT);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.groupBox1.Size = new System.Drawing.Size(918, 596);
			this.groupBox1.TabIndex = 306;
			this.groupBox1.TabStop = false;
			// 
			// tbrNavigate
			// 
			this.tbrNavigate.Dock = System.Windows.Forms.DockStyle.None;
			this.tbrNavigate.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tbrNavigate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrev,
            this.btnNext,
            this.btnLast});
			this.tbrNavigate.Location = new System.Drawing.Point(13, 559);
			this.tbrNavigate.Name = "tbrNavigate";
			this.tbrNavigate.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.tbrNavigate.Size = new System.Drawing.Size(95, 25);
			this.tbrNavigate.TabIndex = 330;
			this.tbrNavigate.Paint += new System.Windows.Forms.PaintEventHandler(this.tbr_Paint);
			// 
			// btnFirst
			// 
			this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFirst.Name = "btnFirst";
			this.btnFirst.Size = new System.Drawing.Size(23, 22);
			this.btnFirst.Text = "|<";
			this.btnFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
			// 
			// btnPrev
			// 
			this.btnPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new System.Drawing.Size(23, 22);
			this.btnPrev.Text = "<";
			this.btnPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnPrev.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// btnNext
			// 
			this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(23, 22);
			this.btnNext.Text = ">";
			this.btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnLast
			// 
			this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnLast.Name = "btnLast";
			this.btnLast.Size = new System.Drawing.Size(23, 22);
			this.btnLast.Text = ">|";
			this.btnLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
			// 
			// btnClose
			// 
			this.btnClose.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.btnClose.Location = new System.Drawing.Point(725, 554);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(115, 30);
			this.btnClose.TabIndex = 329;
			this.btnClose.Text = "关闭";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.btnOK.Location = new System.Drawing.Point(604, 554);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(115, 30);
			this.btnOK.TabIndex = 328;
			this.btnOK.Text = "保存";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnProvide
			// 
			this.btnProvide.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.btnProvide.Location = new System.Drawing.Point(363, 554);
			this.btnProvide.Name = "btnProvide";
			this.btnProvide.Size = new System.Drawing.Size(115, 30);
			this.btnProvide.TabIndex = 327;
			this.btnProvide.Text = "发卡(全部)";
			this.btnProvide.UseVisualStyleBackColor = true;
			this.btnProvide.Click += new System.EventHandler(this.btnProvide_Click);
			// 
			// LogUpdateUserCode
			// 
			this.LogUpdateUserCode.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.LogUpdateUserCode.Location = new System.Drawing.Point(689, 57);
			this.LogUpdateUserCode.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.LogUpdateUserCode.Name = "LogUpdateUserCode";
			this.LogUpdateUserCode.ReadOnly = true;
			this.LogUpdateUserCode.Size = new System.Drawing.Size(171, 26);
			this.LogUpdateUserCode.TabIndex = 306;
			// 
			// btnShowICList
			// 
			this.btnShowICList.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.btnShowICList.Location = new System.Drawing.Point(232, 554);
			this.btnShowICList.Name = "btnShowICList";
			this.btnShowICList.Size = new System.Drawing.Size(115, 30);
			this.btnShowICList.TabIndex = 326;
			this.btnShowICList.Text = "查看未归还IC卡";
			this.btnShowICList.UseVisualStyleBackColor = true;
			this.btnShowICList.Click += new System.EventHandler(this.btnShowICList_Click);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 10.5F);
			this.label4.Location = new System.Drawing.Point(587, 57);
			this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(95, 24);
			this.label4.TabIndex = 307;
			this.label4.Text = "制单帐号";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmICLogEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(918, 596);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmICLogEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "IC卡申领单";
			((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LogID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LogUpdateUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LogUpdateDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LogProvideDT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LogProvideUser)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tbrNavigate.ResumeLayout(false);
			this.tbrNavigate.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LogUpdateUserCode)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
