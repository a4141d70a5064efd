/*
 * Shows vacation bills in a grid bound to a single-table DataSet, which is refilled from server
 * replies. The constructor builds the controls, wires the menu buttons, loads the saved grid
 * layout and fills the badge-to-name list. It then binds the grid, chooses a permission-based row
 * filter, and runs a first query for bills whose expiry date is no earlier than two days ago.
 * Later queries come back through the condition form's callback. Every query sends the user's
 * condition XML together with that fixed filter to the server.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment.Common;
using Galaxy.Base.Common;

namespace Galaxy.Client.HRPlus
{
	/// <summary>
	/// 休假单管理
	/// </summary>
	public class frmVacationBill : System.Windows.Forms.Form
	{
		#region 页面数据变量

		/// <summary>
		/// Key under which GridFX.LoadGridColumnStyle finds the saved column layout of ultraGrid1.
		/// </summary>
		private const string _strGridStyleName  = "Galaxy.Client.HRPlus.frmVacationBill.ultraGrid1";	//表格布局名
		private System.ComponentModel.IContainer components;
		private DataSet dataSet1;
		/// <summary>
		/// The table is named "VacationBill", and QueryData and the constructor's BindingSource
		/// both reach it by that name, so the name must stay in step with them.
		/// </summary>
		private DataTable dtVacationBill;
		private DataColumn dataColumn1;
		private DataColumn dataColumn2;
		private DataColumn dataColumn3;
		private DataColumn dataColumn4;
		private DataColumn dataColumn5;
		private DataColumn dataColumn6;
		private DataColumn dataColumn7;
		private DataColumn dataColumn8;
		private DataColumn dataColumn9;
		private DataColumn dataColumn10;
		private DataColumn dataColumn11;
		#endregion

		#region 页面控件定义

		private Galaxy.Client.Environment.Common.FormFX _formFX;	//表单功能
		private Galaxy.Client.Environment.ConditionHelper.ConditionForm _frmQueryCondition;
		private UltraGrid ultraGrid1;

		#endregion

		#region 数据查询和界面绑定

		private string _strQueryCondition = string.Empty;	//用户的检索条件
		/// <summary>
		/// SQL fragment set once in the constructor from the user's permissions and sent with every
		/// query; an empty string adds no restriction.
		/// </summary>
		private string _strAttachCondition = string.Empty;	//外挂的查询条件
		private void QueryData(string strConditionXML)
		{
			//整理查询请求参数
			string strResponse = null;
			string strMethod = "Galaxy.Server.HRPlus.VacationBill.QueryVacationBill";
			ValueHelper mv = new ValueHelper();
			// The DataSet's schema goes with each request, and the reply is read back into the
			// same DataSet.
			mv.SetValue("dsXML", this.dataSet1.GetXmlSchema());
			mv.SetValue("ConditionXML", strConditionXML);
			mv.SetValue("AttachCondition", _strAttachCondition);

			//发送请求
			if(!RequestManagement.SendRequest(ref strResponse, "查询休假单信息", strMethod, mv.GetXml(), true)) return;
			
			//装载查询到的数据
			this.dataSet1.Tables["VacationBill"].Clear();
			// ReadXml adds rows to the existing table, so the Clear above keeps rows from an
			// earlier query from piling up; the status count that follows reads the grid's visible
			// rows after the grid has rebound.
			this.dataSet1.ReadXml(new System.IO.StringReader(strResponse));

			//更新状态
			FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultraGrid1.Rows.VisibleRowCount.ToString()));
		}

		/// <summary>
		/// 为下拉列表绑定数据
		/// </summary>
		private void FillGridValueList()
		{
			//姓名和工号相应
			string strResponse = null;
			string strMethod = "Galaxy.Server.HRPlus.Employee.GetEmployeeBadgeAndName";
			// On a failed request the method returns and the value list stays empty.
			if(!RequestManagement.SendRequest(ref strResponse, "查询员工工号和姓名信息", strMethod, "", true))
				return;
			DataSet dsBadgeAndName = new DataSet();
			dsBadgeAndName.ReadXml(new StringReader(strResponse));
			foreach(DataRow dr in dsBadgeAndName.Tables["Employee"].Rows)
			{
				// Badge is the stored value and Name the shown text; vb_Badge and vb_InputBadge
				// are created with the same number as this list in InitializeComponent, which ties
				// both columns to it.
				this.ultraGrid1.DisplayLayout.ValueLists["BadgeAndName"].ValueListItems.Add(Convert.ToString(dr["Badge"]), Convert.ToString(dr["Name"]));
			}
		}

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string EscapeSqlText(object value)
		{
			// Doubles each single quote so a value fits inside a quoted SQL literal, e.g. O'Neil
			// becomes O''Neil; the constructor splices these values into _strAttachCondition.
			return Convert.ToString(value).Replace("'", "''");
		}

		#endregion

		#region 构造、事件处理等函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public frmVacationBill()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			//HRPlus初始化
			if(!EnvironmentManagement.RuntimeValue.GetValue("HRPlus.IsInit", false))
				MainAddin.HRPlusInit();

			//表单功能菜单
			_formFX = new FormFX(this.ultraGrid1, true, true);
			// _formFX is built after InitializeComponent because it needs ultraGrid1 to exist.
			_formFX.MenuNewButton.Click += new EventHandler(this.NewButton_Click);
			_formFX.MenuEditButton.Visible = false;
			_formFX.MenuDeleteButton.Click += new EventHandler(this.DeleteButton_Click);
			_formFX.MenuQueryButton.ButtonClick += new EventHandler(this.QueryButton_Click);
			_formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
			
			//表格布局
			GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultraGrid1);

			//姓名工号下拉列表
			FillGridValueList();

			//初始绑定数据
			BindingSource bs0 = new BindingSource(this.dataSet1, "VacationBill");
			// Binding happens before the first query so its rows show at once and the status count
			// sees them.
			this.ultraGrid1.DataSource = bs0;

			//获取人员权限
			if(UserManagement.CurrentUser.GetPetmission("0046"))	//查阅全部权限
			{
				_strAttachCondition = string.Empty;
			}
			else if(UserManagement.CurrentUser.GetPetmission("0070"))	//查阅部门权限
			{
				// For example, department ID D01 gives vb_Badge IN(SELECT Badge FROM Employee
				// WHERE DepID='D01').
				_strAttachCondition = string.Format("vb_Badge IN(SELECT Badge FROM Employee WHERE DepID='{0}')", 
												  EscapeSqlText(EnvironmentManagement.RuntimeValue.GetValue("HRPlus.DepartmentID", "")));
			}
			else	//查询记录自己产生（主管和普通员工）的休假单信息
			{
				_strAttachCondition = string.Format(" vb_Badge='{0}'", 
												  EscapeSqlText(EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", "")));
			}

			//首次载入时，显示有效期不早于两天前的休假单
			this.QueryData(string.Format
							(
							 "<Conditions><Condition Name=\"vb_ExpireDT\" Type=\"DateTime\" Value1=\"{0}\" Value2=\"\" IsRange=\"True\" IsBlur=\"False\" /></Conditions>",
							 DateTime.Now.Date.AddDays(-2).ToShortDateString()
							 )
						  );

		}

		/// <summary>
		/// 新增休假单
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void NewButton_Click(object sender, EventArgs e)
		{
			//验证权限
			if(!UserManagement.CurrentUser.GetPetmission("0045", true))
				return;

			frmEditVacationBill frm = new frmEditVacationBill();
			frm.ShowDialog();

			frm = null;
		}

		/// <summary>
		/// 删除休假单
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeleteButton_Click(object sender, EventArgs e)
		{
			//验证权限
			if(!UserManagement.CurrentUser.GetPetmission("0049", true))
				return;

			//向服务器发送删除请求
			string strResponse = null;
			// Needs an active row with a non-empty vb_ID; with no row selected, nothing happens
			// and no message is shown.
			if(this.ultraGrid1.ActiveRow != null && this.ultraGrid1.ActiveRow.Cells["vb_ID"].Text != string.Empty)
			{
				string strMethod = "Galaxy.Server.HRPlus.VacationBill.DeleteVacationBill";
				ValueHelper mv = new ValueHelper();
				mv.SetValue("VBID", this.ultraGrid1.ActiveRow.Cells["vb_ID"].Text);		//编号
				mv.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", ""));
				// The row is removed locally only after the server reports success; Delete(false)
				// removes it without the grid's confirmation prompt.
				if(!RequestManagement.SendRequest(ref strResponse, "删除休假单", strMethod, mv.GetXml(), true)) return;
				//从数据集中删除
				this.ultraGrid1.ActiveRow.Delete(false);
			}
		}

		/// <summary>
		/// 查询按钮处理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void QueryButton_Click(object sender, EventArgs e)
		{
			// A new condition form is built on every click, keyed by this form's type name, and it
			// calls ConditionQueryButton_Click with the built conditions.
			_frmQueryCondition = new Galaxy.Client.Environment.ConditionHelper.ConditionForm("Galaxy.Client.HRPlus.frmVacationBill", new ConditionEventHandler(this.ConditionQueryButton_Click));
			_frmQueryCondition.ShowForm();
		}

		/// <summary>
		/// 查询按钮处理
		/// </summary> 
		/// <param name="c"></param>
		private void ConditionQueryButton_Click(Galaxy.Client.Environment.ConditionHelper.ConditionCreator c)
		{
			if(_frmQueryCondition != null) _frmQueryCondition.Close();

			// The condition XML is kept in _strQueryCondition as well as being passed to
			// QueryData.
			_strQueryCondition = c.GetXml();
			this.QueryData(_strQueryCondition);
		}

		/// <summary>
		/// 刷新按钮处理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RefreshButton_Click(object sender, EventArgs e)
		{
		}
	
		#endregion

		/// <summary>
		/// 清理所有正在使用的资源。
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

		#region Windows 窗体设计器生成的代码
		#region Design Code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand _band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _col0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vb_ID", 0);	//编号
			Infragistics.Win.UltraWinGrid.UltraGridColumn _col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _col2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DepartmentName", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _col3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vb_Badge", 3, 5682662);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _col4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeaveType", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _col5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vb_Days", 5);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn _col6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vb_ExpireDT", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _col7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainDays", 7);
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn _col8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vb_InputBadge", 8, 5682662);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _col9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vb_InputDT", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _col10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vb_Remark", 10);//备注
			Infragistics.Win.ValueList _valueList0 = new Infragistics.Win.ValueList(5682662);//姓名工号匹配
			this.dataSet1 = new System.Data.DataSet();
			this.dtVacationBill = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn5 = new System.Data.DataColumn();
			this.dataColumn6 = new System.Data.DataColumn();
			this.dataColumn7 = new System.Data.DataColumn();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataColumn11 = new System.Data.DataColumn();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtVacationBill)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dtVacationBill});
			// 
			// dtVacationBill
			// 
			this.dtVacationBill.Columns.AddRange(new System.Data.DataColumn[] {
																				  this.dataColumn1,
																				  this.dataColumn2,
																				  this.dataColumn3,
																				  this.dataColumn4,
																				  this.dataColumn5,
																				  this.dataColumn6,
																				  this.dataColumn7,
																				  this.dataColumn8,
																				  this.dataColumn9,
																				  this.dataColumn10,
																				  this.dataColumn11});
			this.dtVacationBill.TableName = "VacationBill";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "vb_ID";
			this.dataColumn1.DataType = typeof(int);
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "CompanyName";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "DepartmentName";
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "vb_Badge";
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "LeaveType";
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "vb_Days";
			this.dataColumn6.DataType = typeof(double);
			// 
			// dataColumn7
			// 
			this.dataColumn7.ColumnName = "vb_ExpireDT";
			this.dataColumn7.DataType = typeof(System.DateTime);
			// 
			// dataColumn8
			// 
			this.dataColumn8.ColumnName = "RemainDays";
			this.dataColumn8.DataType = typeof(double);
			// 
			// dataColumn9
			// 
			this.dataColumn9.ColumnName = "vb_InputBadge";
			// 
			// dataColumn10
			// 
			this.dataColumn10.ColumnName = "vb_InputDT";
			this.dataColumn10.DataType = typeof(System.DateTime);
			// 
			// dataColumn11
			// 
			this.dataColumn11.ColumnName = "vb_Remark";
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(_band0);
			_col0.DataType = typeof(int);
			_col0.Header.Caption = "编号";
			_col0.Header.VisiblePosition = 0;
			_col0.Width = 76;
			_col1.Header.Caption = "公司";
			_col1.Header.VisiblePosition = 1;
			_col2.Header.Caption = "部门";
			_col2.Header.VisiblePosition = 2;
			_col3.Header.Caption = "姓名";
			_col3.Header.VisiblePosition = 3;
			_col4.Header.Caption = "类别";
			_col4.Header.VisiblePosition = 4;
			appearance10.TextHAlignAsString = "Right";
			_col5.CellAppearance = appearance10;
			_col5.DataType = typeof(double);
			_col5.Header.Caption = "天数";
			_col5.Header.VisiblePosition = 5;
			_col5.MaskInput = "{double:4.1}";
			_col6.DataType = typeof(System.DateTime);
			_col6.Format = "yyyy-MM-dd";
			_col6.Header.Caption = "有效期";
			_col6.Header.VisiblePosition = 6;
			appearance11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			appearance11.TextHAlignAsString = "Right";
			_col7.CellAppearance = appearance11;
			_col7.DataType = typeof(double);
			_col7.Header.Caption = "剩余可用天数";
			_col7.Header.VisiblePosition = 7;
			_col7.MaskInput = "{double:4.1}";
			_col8.Header.Caption = "录入人";
			_col8.Header.VisiblePosition = 8;
			_col9.DataType = typeof(System.DateTime);
			_col9.Format = "yyyy-MM-dd";
			_col9.Header.Caption = "录入日期";
			_col9.Header.VisiblePosition = 9;
			_col10.Header.Caption = "备注";
			_col10.Header.VisiblePosition = 10;
			_band0.Columns.AddRange(new object[] {
													 _col0,
													 _col1,
													 _col2,
													 _col3,
													 _col4,
													 _col5,
													 _col6,
													 _col7,
													 _col8,
													 _col9,
													 _col10});
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			_valueList0.Key = "BadgeAndName";
			this.ultraGrid1.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
																								   _valueList0});
			this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(745, 564);
			this.ultraGrid1.TabIndex = 0;
			// 
			// frmVacationBill
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(745, 564);
			this.Controls.Add(this.ultraGrid1);
			this.Name = "frmVacationBill";
			this.Text = "休假单管理";
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtVacationBill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
