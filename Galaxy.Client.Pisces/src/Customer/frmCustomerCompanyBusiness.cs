/*
 * Shows a read-only grid of customer company-business rows fetched from a server query. The FormFX
 * wrapper supplies the menu: its new, edit and delete items are hidden, and its query and refresh
 * items are wired to this form. Querying opens a ConditionForm, and its callback stores the
 * condition XML and runs QueryData. QueryData sends that condition together with the dataset
 * schema and replaces the table's rows with the XML reply. Refresh repeats the last query, or asks
 * for conditions if none has been given yet.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment.Common;
using Infragistics.Win.UltraWinGrid;


namespace Galaxy.Client.Pisces.Customer
{
    public class frmCustomerCompanyBusiness : Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn0;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;

        private FormFX _formFX = null;
        private ConditionForm _frmQueryCondition = null;
        /// <summary>
        /// Condition XML from the last confirmed condition dialog; it stays empty until the first
        /// query, and RefreshButton_Click checks this to decide whether to ask for conditions.
        /// </summary>
        private string _strQueryCondition = string.Empty;            //查询条件；            
        private string _strAttachCondition = string.Empty;           //查询条件附加条件

        /// <summary>
        /// Keys for the stored grid style, the condition dialog and the server method;
        /// _strTableName and _strPrimaryKey must match the table and column names built in
        /// InitializeComponent.
        /// </summary>
        private const string _strGridStyleName = "Pisces.Customer.frmCustomerCompanyBusiness.ultGrid";
        private const string _strTableName = "CustomerCompanyBusiness";
        private const string _strPrimaryKey = "cb_CustomerID";
        private const string _strConditionKey = "Pisces.Customer.frmCustomerCompanyBusiness";
        private const string _strQueryMethod = "Galaxy.Server.Pisces.Customer.QueryCustomerCompanyBusiness";
        private const string _strRemarkCategory = "客户业务信息";

        #region 构造函数
        public frmCustomerCompanyBusiness()
        {
            InitializeComponent();
            // This has to follow InitializeComponent because FormFX is given the grid that
            // InitializeComponent creates.
            this._formFX = new FormFX(ultGrid, true, true);
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            this._formFX.MenuQueryButton.ButtonClick += new EventHandler(QueryButton_Click);
            this._formFX.MenuRefreshButton.Click += new EventHandler(RefreshButton_Click);
            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
        }
        #endregion

        #region 方法

        //查询信息
        private void QueryData()
        {
            string strResult = string.Empty;
            Galaxy.Base.Common.ValueHelper argbuffer = new Galaxy.Base.Common.ValueHelper();
            // The request carries the local dataset schema plus both condition strings, packed
            // into one XML argument.
            argbuffer.SetValue("dsXML", ds.GetXmlSchema());
            argbuffer.SetValue("ConditionXML", this._strQueryCondition);
            argbuffer.SetValue("AttachCondition", this._strAttachCondition);
            // A failed request returns early, so the rows from the previous query stay on screen.
            if (!RequestManagement.SendRequest(out strResult, "查询信息", _strQueryMethod, argbuffer.GetXml(), true))
                return;
            // Clearing first makes ReadXml replace the old rows rather than add to them.
            ds.Tables[_strTableName].Clear();
            ds.ReadXml(new System.IO.StringReader(strResult));
            // The count comes from the grid's visible rows, so rows hidden in the grid are not
            // included.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }

        #endregion

        #region 事件

        #region 条件查询按钮相关
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // Closes the condition dialog that raised this callback before the query runs.
            if (_frmQueryCondition != null)
                _frmQueryCondition.Close();
            this._strQueryCondition = c.GetXml();
            QueryData();
        }
        private void QueryButton_Click(Object sender, EventArgs e)
        {
            _frmQueryCondition = new ConditionForm(_strConditionKey, new ConditionEventHandler(ConditionQueryButton_Click));
            _frmQueryCondition.ShowForm();
        }
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // With no condition yet, refresh opens the condition dialog instead of querying;
            // otherwise it repeats the last query unchanged.
            if (this._strQueryCondition == string.Empty)
            {
                QueryButton_Click(null, null);
                return;
            }
            QueryData();
        }
        #endregion

        #region 在编辑区激活查看附言窗体

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            string strCaption = e.Cell.Column.Header.Caption;
            // Button clicks in the 编号 column are ignored.
            if (strCaption == "编号")
                return;
            // The remark window is opened for the active row's customer ID under the 客户业务信息
            // category.
            if (strCaption == "附言")
                Smart.App.ShowRemark(_strRemarkCategory, this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);
        }
        #endregion

        #endregion

        #region 由系统管理的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustomerCompanyBusiness", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cb_CustomerID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cm_FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cm_Pinyin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cb_CompanyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cb_BusinessCategoryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_BusinessCategory");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_ParentCategory");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cb_UpdateUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("us_FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cb_UpdateDT");
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "CustomerCompanyBusiness";
            this.ultGrid.DataSource = this.ds;

            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 68;

            ultraGridColumn2.Header.VisiblePosition = 1;

            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Hidden = true;

            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;

            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 124;

            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;

            ultraGridColumn7.Header.VisiblePosition = 6;

            ultraGridColumn8.Header.VisiblePosition = 2;

            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;

            ultraGridColumn10.Header.VisiblePosition = 9;

            ultraGridColumn11.Header.VisiblePosition = 10;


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
            ultraGridColumn11});

            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(779, 496);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewdataSet1";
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
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10});
            this.dataTable1.TableName = "CustomerCompanyBusiness";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "客户编号";
            this.dataColumn0.ColumnName = "cb_CustomerID";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "客户名称";
            this.dataColumn1.ColumnName = "cm_FullName";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "助记码";
            this.dataColumn2.ColumnName = "cm_Pinyin";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "公司编号";
            this.dataColumn3.ColumnName = "cb_CompanyID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "所属公司";
            this.dataColumn4.ColumnName = "cp_Company";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "业务分类编号";
            this.dataColumn5.ColumnName = "cb_BusinessCategoryID";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "业务分类";
            this.dataColumn6.ColumnName = "bc_BusinessCategory";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "业务主分类";
            this.dataColumn7.ColumnName = "bc_ParentCategory";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "更新人";
            this.dataColumn8.ColumnName = "cb_UpdateUserID";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "更新人";
            this.dataColumn9.ColumnName = "us_FullName";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "更新时间";
            this.dataColumn10.ColumnName = "cb_UpdateDT";
            this.dataColumn10.DataType = typeof(System.DateTime);
            // 
            // frmCustomerCompanyBusiness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 496);
            this.Controls.Add(this.ultGrid);
            this.Name = "frmCustomerCompanyBusiness";
            this.Text = "客户公司业务";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
