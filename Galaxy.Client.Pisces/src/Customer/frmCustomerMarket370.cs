/*
 * The form searches the market system's member table and, for two permitted users, copies selected
 * members into the Galaxy customer system. QueryData builds filters from the four text boxes, runs
 * them through SQLMarket and rebinds the grid. UpdateButton_Click walks the selected grid rows and
 * looks up each member's linked customer in CustomerSystemCode. It then calls UpdateGalaxyCustomer
 * with either an empty ID for an insert or the found ID for an update. UpdateGalaxyCustomer reads
 * the member's full row, builds XML section by section with GetColumnValue, ConvertCurrency and
 * ConvertEntityCategory shaping the values, and hands it to the insert or update procedure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Pisces.Common;
using Galaxy.Client.Environment;
using System.Globalization;

namespace Galaxy.Client.Pisces.Customer
{
    using App = Galaxy.Client.Smart.App;
    using Base = Galaxy.Client.Smart.Base;
	/// <summary>
	/// Only refresh does work among the overridden base buttons: it reruns QueryData, while the
	/// new, edit and delete overrides are empty.
	/// </summary>
	public class frmCustomerMarket370 : frmQueryFormBase
	{
		/// <summary>
		/// Serves both as the grid's key column in the designer and as the key passed to
		/// SQLMarket.QueryData, so the two stay in step.
		/// </summary>
		const string strPrimaryKey = "MemberID";
	   

		#region "界面设计"

		private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox infoDossierNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox infoCustomer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox infoTaxNo;
        private System.Windows.Forms.Label label2;
        
	    /// <summary>
	    /// Holds one table named Member with preset columns; QueryData passes it by ref to
	    /// SQLMarket.QueryData to be filled.
	    /// </summary>
	    private DataSet ds;
	    private DataTable dataTable1;
	    private DataColumn dataColumn0;
	    private DataColumn dataColumn1;
	    private DataColumn dataColumn2;
	    private DataColumn dataColumn3;
	    private DataColumn dataColumn4;
	    private DataColumn dataColumn5;
	    private DataColumn dataColumn6;
	    private DataColumn dataColumn7;
	    private DataColumn dataColumn8;
	    private DataColumn dataColumn9;
	    private System.Windows.Forms.TextBox infoMemberNo;
	    private System.Windows.Forms.Label label1;

	    #endregion

		private System.ComponentModel.IContainer components = null;

		public frmCustomerMarket370()
		{
			InitializeComponent();
			base.InitForm(false, false, false);

			// Queries reach QueryData through the refresh button instead.
			_formFX.MenuQueryButton.Visible = false;

			// The update button is created only for these two user names; everyone else gets a
			// read-only search screen.
			if (App.GetUserName() == "管理员甲" || App.GetUserName() == "管理员乙")
			{
				// The handler is attached when the button is created, so users without the button
				// cannot reach the sync path from this form.
				_formFX.MenuFX.AddNewButton("更新到Galaxy系统", "更新到Galaxy系统").Click += new EventHandler(UpdateButton_Click);
			}


			// The style is applied twice around the summary setup with different first arguments;
			// keep this order if changing grid initialisation.
			Grid.SetGridNormalStyle(ultGrid, true,true);
			Grid.SetColumnSummary(ultGrid, true, "");
			Grid.SetGridNormalStyle(ultGrid,false,true);
		}

		private void UpdateButton_Click(object sender, EventArgs e)
		{
			// Gathers one message per processed row and is shown once after the loop ends.
			StringBuilder strMsg = new StringBuilder();
			for (int i = 0; i < ultGrid.Selected.Rows.Count;i++ )
			{
				// Rows come from the grid's selection, not the active row, so with nothing
				// selected the loop does not run; each value is the cell's displayed text.
				string MemberID    = ultGrid.Selected.Rows[i].Cells["MemberID"].Text;
				string strMemberNo = ultGrid.Selected.Rows[i].Cells["会员编号"].Text;
				string strComName  = ultGrid.Selected.Rows[i].Cells["公司名称"].Text;

                // The lookup links a market member to a Galaxy customer through cs_Market2No, so
                // zero matching customers means insert, exactly one means update, and more than
                // one stops the loop without touching either.
                DataTable dt = SQL.GetDataTable("select cs_CustomerID from CustomerSystemCode where cs_Market2No='" + (MemberID ?? "").Replace("'", "''") + "'");
				// Reset for every row; UpdateGalaxyCustomer writes to it only when it fails.
				string ErrorInfo ="";
                // A null table or an empty table with zero rows is treated as "no linked customer"
                // and leads to an insert.
                if (dt == null || dt.Rows.Count == 0)
                {
                    // For example, a member with no CustomerSystemCode row gives an empty table,
                    // and UpdateGalaxyCustomer runs with GalaxyCusID empty, which takes its insert
                    // branch.
                    if (UpdateGalaxyCustomer("", MemberID, ref ErrorInfo))
                    {
                        strMsg.Append(string.Format("MemberID={0}, 会员编号={1}, {2} 添加成功", MemberID, strMemberNo, strComName));
                    }
                    else
                    {
                        strMsg.Append(string.Format("MemberID={0}, 会员编号={1}, {2} 添加失败: {3}", MemberID, strMemberNo, strComName, ErrorInfo));
                        // The first failure ends the batch: earlier rows stay written, later
                        // selected rows are not attempted, and the message lists only what ran.
                        break;
                    }
                }
                else if (dt.Rows.Count == 1)
                {
                    // The lookup selects only cs_CustomerID, so column 0 is the Galaxy customer
                    // ID, used as the update key.
                    string GalaxyCusID = dt.Rows[0][0].ToString();
                    if (UpdateGalaxyCustomer(GalaxyCusID, MemberID, ref ErrorInfo))
                    {
                        strMsg.Append(string.Format("MemberID={0}, 会员编号={1}, {2} 更新成功", MemberID, strMemberNo, strComName));
                    }
                    else
                    {
                        strMsg.Append(string.Format("MemberID={0}, 会员编号={1}, {2} 更新失败: {3}", MemberID, strMemberNo, strComName, ErrorInfo));
                        break;
                    }
                }
                else
                {
                    // Multiple matches are reported without calling UpdateGalaxyCustomer, since
                    // the code has no way to pick one of the customers.
                    strMsg.Append(string.Format("MemberID={0}, 会员编号={1}, {2} 更新失败: 存在多个对应客户!", MemberID, strMemberNo, strComName));
                    break;
                }
			}

			// An empty builder means no row was processed, so no dialog is shown.
			if (strMsg.ToString()!="") Base.ShowInfoForm(strMsg.ToString());
		}

		/// <summary>
		/// Returns true once the procedure call completes without an exception; any exception from
		/// the member query, the XML building or the procedure is caught, and only its message
		/// reaches the caller through ErrorInfo.
		/// </summary>
		private bool UpdateGalaxyCustomer(string GalaxyCusID, string MemberID, ref string ErrorInfo)
		{
			try
			{
				// Convert.ToInt32 throws on an empty or non-numeric MemberID; the catch turns that
				// into ErrorInfo, so the caller sees a failed row rather than an unhandled
				// exception.
				DataTable dt = SQLMarket.GetDataTable("select * from jvt_item_市场会员 where memberID=" + Convert.ToInt32(MemberID));

				// 生成xml
				clsXML xmlTool = new clsXML();
				xmlTool.Start();

				// Sections are written in a fixed order: customer, customerinfo, customerproperty,
				// customersystemcode, customerinfomarket, each opened and closed between Start and
				// Finish.
				xmlTool.ElementStart("customer");
					xmlTool.WriteElementString("cm_code", GetColumnValue(dt,"会员编号"));
					xmlTool.WriteElementString("cm_fullname", GetColumnValue(dt,"公司名称"));
					xmlTool.WriteElementString("cm_shortname", GetColumnValue(dt, "公司简称"));
					// Pinyin is not read from a column; it is derived from the company name and
					// lowercased.
					xmlTool.WriteElementString("cm_pinyin", ToolsManagement.GetChineseSpell(GetColumnValue(dt, "公司名称")).ToLower());
					xmlTool.WriteElementString("cm_isactive", "true");
                    xmlTool.WriteElementString("infomarket", "1");
				xmlTool.ElementFinish();
					
				xmlTool.ElementStart("customerinfo");
					xmlTool.WriteElementString("ci_taxno", GetColumnValue(dt, "纳税登记号"));
					xmlTool.WriteElementString("ci_icno", GetColumnValue(dt, "企业工商编号"));
					xmlTool.WriteElementString("ci_regaddress", GetColumnValue(dt, "注册地址"));
					// For example a currency of RMB is written as CNY, while a name not in
					// ConvertCurrency's list is written as an empty element.
					xmlTool.WriteElementString("ci_regcurrency", ConvertCurrency(GetColumnValue(dt, "注册资金币种")));
					xmlTool.WriteElementString("ci_regamount", GetColumnValue(dt, "注册资金"));
					xmlTool.WriteElementString("ci_officeaddresspart1", GetColumnValue(dt, "办公地地址"));
					xmlTool.WriteElementString("ci_officepostcode", GetColumnValue(dt, "办公地邮编"));
					xmlTool.WriteElementString("ci_officetel", GetColumnValue(dt, "办公地电话"));
					xmlTool.WriteElementString("ci_officefax", GetColumnValue(dt, "办公地传真"));
					xmlTool.WriteElementString("ci_investor", GetColumnValue(dt, "主要投资方"));
				xmlTool.ElementFinish();

				xmlTool.ElementStart("customerproperty");
					// A category other than the three accepted by ConvertEntityCategory is written
					// as empty.
					xmlTool.WriteElementString("cp_entitycategory", ConvertEntityCategory(GetColumnValue(dt, "单位性质")));
					xmlTool.WriteElementString("cp_enterprisecategory", GetColumnValue(dt, "企业类型"));
					xmlTool.WriteElementString("cp_principalbusiness", GetColumnValue(dt, "主营类型"));
					xmlTool.WriteElementString("cp_principalproduct", GetColumnValue(dt, "主营产品项目"));
				xmlTool.ElementFinish();

                xmlTool.ElementStart("customersystemcode");
                    // The raw MemberID is stored as cs_market2no, the same column
                    // UpdateButton_Click searches, which ties the inserted or updated customer
                    // back to this member.
                    xmlTool.WriteElementString("cs_market2no", MemberID);
                xmlTool.ElementFinish();

				xmlTool.ElementStart("customerinfomarket");
					// A fixed value written for every member, independent of the row.
					xmlTool.WriteElementString("所属公司ID", "17");
					xmlTool.WriteElementString("归档号", GetColumnValue(dt, "归档号"));
					xmlTool.WriteElementString("电脑编号", GetColumnValue(dt, "电脑编号"));
					xmlTool.WriteElementString("责任人", GetColumnValue(dt, "责任人"));
					xmlTool.WriteElementString("招商员工", GetColumnValue(dt, "招商员工"));
					xmlTool.WriteElementString("入会时间", GetColumnValue(dt, "入会时间"));
					xmlTool.WriteElementString("退出时间", GetColumnValue(dt, "退出时间"));
					xmlTool.WriteElementString("年检时间", GetColumnValue(dt, "年检时间"));
					xmlTool.WriteElementString("税务等级", GetColumnValue(dt, "税务等级"));
					xmlTool.WriteElementString("税务专管员", GetColumnValue(dt, "税务专管员"));
					xmlTool.WriteElementString("办税员", GetColumnValue(dt, "办税员"));
					xmlTool.WriteElementString("办税员电话", GetColumnValue(dt, "办税员电话"));
					xmlTool.WriteElementString("会员开票开始日", GetColumnValue(dt, "会员开票开始日"));
					xmlTool.WriteElementString("会员开票截至日", GetColumnValue(dt, "会员开票截至日"));
					xmlTool.WriteElementString("库房房号", GetColumnValue(dt, "库房房号"));
					xmlTool.WriteElementString("库房箱号", GetColumnValue(dt, "库房箱号"));
                    // Only new customers get an initial password hash; updates omit the element so
                    // an existing password is not overwritten.
                    if (GalaxyCusID == "") xmlTool.WriteElementString("密码", ToolsManagement.MD5Create("123456"));
				xmlTool.ElementFinish();
				xmlTool.Finish();

				string strData = xmlTool.GetXml();
				// An empty GalaxyCusID is the signal for insert throughout this method, matching
				// the empty string passed by the caller when no link exists.
				if (GalaxyCusID == "")
				{
					string strNewGalaxyCusID = "";
                    // The new customer ID returned here is not used; the cs_market2no element
                    // written above is what lets the next run find this customer and update it.
                    SQL.ExecProc("", strData, "p_Customer_Insert", ref strNewGalaxyCusID);
				}
				else
				{
					// The update call passes the existing ID first and uses the form without an
					// output ID.
					SQL.ExecProc(GalaxyCusID, strData, "p_Customer_Update");
				}
				
				return true;
			}
			catch (Exception ex)
			{
				// Only the message survives; the caller appends it to the row's failure line and
				// stops the batch.
				ErrorInfo = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Reads only the first row, so the member query must return at least one row; with zero
		/// rows an existing column throws, while a missing column yields an empty string and never
		/// throws.
		/// </summary>
		private string GetColumnValue(DataTable dt, string strField)
		{
			// The value is the first row's ToString, so a DBNull becomes an empty string, and
			// dates and numbers take their default string form.
			if (dt.Columns.Contains(strField))
				return dt.Rows[0][strField].ToString();
			else
				return "";
		}

		/// <summary>
		/// Maps the market system's currency names to ISO codes, for example RMB to CNY; any
		/// unlisted value, such as lowercase after upper-casing non-Latin text, becomes an empty
		/// string.
		/// </summary>
		private string ConvertCurrency(string strCurrency)
		{
			// Upper-casing lets usd or rmb match, while the Chinese names are not changed by
			// ToUpper and must match exactly.
			switch(strCurrency.ToUpper()) 
			{ 
				case "USD":
					return "USD";
				case "RMB":
					return "CNY";
				case "日元":
					return "JPY";
				case "德国马克":
					return "DEM";
				case "港币":
					return "HKD";
				case "英镑":
					return "GBP";
				case "欧元":
					return "EUR";
				default: 
					return ""; 
			} 
		}

		/// <summary>
		/// Passes through only the three listed entity categories and blanks anything else, so
		/// unrecognised values are not sent to the customer system.
		/// </summary>
		private string ConvertEntityCategory(string strEntityCategory)
		{
			// ToUpper leaves these Chinese values unchanged; the original string, not the
			// upper-cased one, is what gets returned.
			switch(strEntityCategory.ToUpper()) 
			{ 
				case "独资": 
				case "合资": 
				case "内资": 
					return strEntityCategory;
				default: 
					return "";
			}
		}
		
		#region "标准方法实现"

		protected override void QueryData()
		{
			// Every non-empty box adds one condition; values are trimmed first, so a box holding
			// only spaces adds nothing.
			List<string> listQuery = new List<string>();
			// Each filter doubles single quotes before being embedded in a quoted SQL literal, so
			// a quote in the search text cannot end the string early.
			if (infoCustomer.Text.Trim() != "") listQuery.Add(string.Format("公司名称 like '%{0}%'", infoCustomer.Text.Trim().Replace("'", "''")));
			if (infoTaxNo.Text.Trim() != "") listQuery.Add(string.Format("纳税登记号 like '%{0}%'", infoTaxNo.Text.Trim().Replace("'", "''")));
			if (infoDossierNo.Text.Trim() != "") listQuery.Add(string.Format("归档号 like '%{0}%'", infoDossierNo.Text.Trim().Replace("'", "''")));

            // Member number is an exact match while the other three fields are substring matches.
            if (infoMemberNo.Text.Trim() != "") listQuery.Add(string.Format("会员编号='{0}'", infoMemberNo.Text.Trim().Replace("'", "''")));


            // With every box empty the list is empty; what that condition string means is decided
            // by BuildConditionString.
            string strCondition = Base.BuildConditionString(listQuery);
			// The table name "Member" and key MemberID must match the designer band and DataTable
			// so the grid binds its preset columns.
			SQLMarket.QueryData(ref ds, "Member", "jvt_item_市场会员", strCondition, strPrimaryKey);

			// Moves to the first row of the freshly loaded data.
			Grid.GotoFirst(ultGrid);
		}

		/// <summary>
		/// Reruns the query with whatever the boxes currently hold.
		/// </summary>
		protected override void RefreshButton_Click(object sender, EventArgs e)
		{
			QueryData();
		}

		/// <summary>
		/// The new, edit and delete overrides have empty bodies, so those base buttons do nothing
		/// on this form.
		/// </summary>
		protected override void NewButton_Click(object sender, EventArgs e)
		{

		}

		protected override void EditButton_Click(object sender, EventArgs e)
		{

		}

		protected override void DeleteButton_Click(object sender, EventArgs e)
		{

		}

		#endregion

		#region "界面逻辑"

		/// <summary>
		/// Wired to the grid in InitializeComponent, but both handlers have empty bodies.
		/// </summary>
		private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
	   
		}

		private void ultGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{

		}
		#endregion

		#region "生成代码"

		/// <summary>
		/// Designer setup: the grid's DataSource is ds, and its Member band lists the same column
		/// names as dataTable1, so query results bind to preset columns. The column named 企业工商编号
		/// carries the caption 工商编号, and the MemberID, 入会时间 and 注册资金 columns are typed int,
		/// DateTime and decimal.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Member", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcMemberId = new Infragistics.Win.UltraWinGrid.UltraGridColumn(strPrimaryKey);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("纳税登记号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("归档号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("企业工商编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入会时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("注册资金");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("注册资金币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("主营类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("会员编号");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoMemberNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.infoDossierNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCustomer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.infoTaxNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ugcMemberId.Header.VisiblePosition = 0;
            ugcMemberId.Width = 64;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 107;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridBand1.Columns.AddRange(new object[] {
            ugcMemberId,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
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
            this.ultGrid.Location = new System.Drawing.Point(0, 54);
            this.ultGrid.Size = new System.Drawing.Size(874, 490);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            this.ultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoMemberNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.infoDossierNo);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.infoCustomer);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.infoTaxNo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(874, 54);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "快速查询";
            // 
            // infoMemberNo
            // 
            this.infoMemberNo.Location = new System.Drawing.Point(630, 20);
            this.infoMemberNo.Name = "infoMemberNo";
            this.infoMemberNo.Size = new System.Drawing.Size(105, 21);
            this.infoMemberNo.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(568, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 15);
            this.label1.TabIndex = 11;
            this.label1.Text = "会员编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoDossierNo
            // 
            this.infoDossierNo.Location = new System.Drawing.Point(445, 20);
            this.infoDossierNo.Name = "infoDossierNo";
            this.infoDossierNo.Size = new System.Drawing.Size(105, 21);
            this.infoDossierNo.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(383, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 15);
            this.label5.TabIndex = 9;
            this.label5.Text = "归档号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(74, 20);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(105, 21);
            this.infoCustomer.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoTaxNo
            // 
            this.infoTaxNo.Location = new System.Drawing.Point(262, 20);
            this.infoTaxNo.Name = "infoTaxNo";
            this.infoTaxNo.Size = new System.Drawing.Size(105, 21);
            this.infoTaxNo.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(185, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "纳税登记号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn3});
            this.dataTable1.TableName = "Member";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "MemberID";
            this.dataColumn0.ColumnName = "MemberID";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "公司名称";
            this.dataColumn1.ColumnName = "公司名称";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "纳税登记号";
            this.dataColumn2.ColumnName = "纳税登记号";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "归档号";
            this.dataColumn4.ColumnName = "归档号";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "工商编号";
            this.dataColumn5.ColumnName = "企业工商编号";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "入会时间";
            this.dataColumn6.ColumnName = "入会时间";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "注册资金";
            this.dataColumn7.ColumnName = "注册资金";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "注册资金币种";
            this.dataColumn8.ColumnName = "注册资金币种";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "主营类型";
            this.dataColumn9.ColumnName = "主营类型";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "会员编号";
            this.dataColumn3.ColumnName = "会员编号";
            // 
            // frmCustomerMarket370
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 544);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmCustomerMarket370";
            this.Text = "二市场老系统会员";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

		}

		protected override void Dispose(bool disposing)
		{
			// The designer container is released only on an explicit Dispose, not during
			// finalisation; the base then releases its own resources.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

    }
}
