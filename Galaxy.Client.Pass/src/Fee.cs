/*
 * Lists fee rows read from the database, each joined to its inspection registration, the user who
 * entered it and, where one exists, its invoice. The list can be filtered by category, place,
 * company, inspection number and a date range on one of three dates. The constructor builds the
 * controls, fills the combo boxes, creates the date helper and then runs the first full load
 * through QueryData. QueryData rebuilds dtList from a WHERE clause assembled from the filter
 * controls, or refreshes the invoice fields of a single row. The invoice button calls
 * InvoiceSelected, then invoiceInfo, then ultGridCheckRow, passes the ticked IDs and their total
 * to the InvoiceInfo dialog, and on OK re-queries each of those rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using FormBase = Galaxy.Client.Smart.FormBase;


namespace Galaxy.Client.Pass
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Fee query screen: lists fee rows joined to their inspection registration and optional
    /// invoice, and lets permitted users invoice the ticked rows that have no invoice yet.
    /// </summary>
    public class Fee : FormBase.frmQuery
    {
        /// <summary>
        /// Date-range helper bound to chkDT, dtFrom and dtTo. Its isChecked decides whether
        /// QueryData adds a date condition, and its getSQL output for the chosen column is appended
        /// to the WHERE clause.
        /// </summary>
        ultDateHelper.DateTimeHelper _dthelper;
        private System.ComponentModel.IContainer components;
        private CheckBox chkDT;
        private Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        /// <summary>
        /// The grid is bound to this DataSet with DataMember "dtList". Clearing and loading dtList
        /// is how every query changes what the grid shows.
        /// </summary>
        private DataSet dS;
        private DataTable dtList;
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
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private ComboBox cbo_Company;
        private Label label1;
        private DataColumn dataColumn14;
        private TextBox txt_Number;
        private Label label2;
        private ComboBox cb_Entrance;
        private Label label5;
        private ComboBox cb_Category;
        private Label label6;
        private ComboBox cbo_DateCategory;
        /// <summary>
        /// The 录费时间 column, typed DateTime. Only the full reload in QueryData selects it, so rows
        /// loaded by QueryByInvoiceNo leave it empty.
        /// </summary>
        private DataColumn dataColumn15;

        public Fee()
        {
            // The designer controls must exist before InitForm and InitEvent touch them.
            InitializeComponent();
            base.InitForm();
            InitEvent();
           
            this._formFX.MenuGridOperationButton.Visible = false;
            // Key column name given to the base query form. It matches the ID column of dtList.
            this._strPrimaryKey = "ID";
         
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            // Shows a summary of the paid-amount column below the grid.
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "实收金额");
            // Adds the tick column that ultGridCheckRow reads and ultGrid_BeforeCellUpdate guards.
            ultGridHelper.GXAddCheckBoxColumn(this.ultGrid);
            // cbo_Company only gets suggestion items here and its text stays empty, so the first
            // load adds no company condition.
            comboBoxCompanys();
            // This must run before base.QueryData below, because QueryData reads
            // _dthelper.isChecked and would fail on a null helper.
            this._dthelper = ultDateHelper.SetDateRange(this.chkDT, this.dtFrom, this.dtTo, SystemValue.Enum_Set_Dt.pre2);

           
            // Runs after InitEvent has filled the combo boxes, so the category and place filters
            // read "全部" and add no condition on first load.
            base.QueryData();
          
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// Fills the company suggestions with companies registered in the last 45 days, one per
        /// name because of GROUP BY. Any error is swallowed and leaves the list empty; the combo
        /// still accepts typed text.
        /// </summary>
        private void comboBoxCompanys()
        {
            try
            {
                // GETDATE() makes the 45-day window follow the database server's clock, not the
                // client's.
                string sqlstr = "SELECT Company FROM kakou.InspectionRegister WHERE (UpdateTime > DATEADD(d, - 45, GETDATE())) GROUP BY Company";
                DataTable dt = SQL.GetDataTable(sqlstr);
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Column 0 is the single selected Company column.
                        this.cbo_Company.Items.Add(dr[0].ToString());
                    }
            }
            catch(System.Exception) { }
        }
        /// <summary>
        /// Sets up the filter controls and the optional invoice button. Setting SelectedIndex to 0
        /// needs each SetComboBox list to have at least one item, or the assignment throws.
        /// </summary>
        private void InitEvent()
        {
            // The batch-invoice button exists only for users holding this permission.
            if (UserManagement.CurrentUser.GetPetmission("Pass.开票管理"))
            {
                this.AddButton("选中开票", () => { InvoiceSelected(); });
            }
            this.cbo_DateCategory.Items.AddRange(new string[] { "登记日期", "发票日期","录费日期" });
            // The default of 0 selects registration date, which matches the 登记日期 caption on
            // label3.
            this.cbo_DateCategory.SelectedIndex = 0;
            this.cb_Entrance.Items.AddRange(SetComboBox.Entrance.ToArray());
            this.cb_Category.Items.AddRange(SetComboBox.Category.ToArray());
            this.cb_Category.SelectedIndex = 0;
            this.cb_Entrance.SelectedIndex = 0;

            
          
        }
        /// <summary>
        /// Returns the IDs of ticked rows that have no invoice number, followed by their summed
        /// paid amount as the last element. Example: ticked rows 12 (100.5) and 15 (50) give {"12",
        /// "15", "150.5"}. With no such rows it returns an empty array and no total.
        /// </summary>
        string[] ultGridCheckRow()
        {
            List<string> v = new List<string>();
            double total = 0;
            foreach (UltraGridRow row in this.ultGrid.Rows)
            {
                // Column 0 is taken to be the check box column. Ticked rows that already have an
                // invoice are skipped here as well as being blocked in BeforeCellUpdate.
                if (row.Cells[0].Value.ToString().ToLower() == "true" && row.Cells["发票号码"].Value.ToString() == string.Empty)
                {
                    v.Add(row.Cells["ID"].Value.ToString());
                    // The paid amount must parse as a number; an empty cell makes double.Parse
                    // throw.
                    total += double.Parse(row.Cells["实收金额"].Value.ToString());
                }
            }
            if (v.Count > 0)
            {
                // The total is formatted with the current culture, so its decimal separator
                // follows the machine's settings.
                v.Add(total.ToString());
            }
            return v.ToArray();
        }
        /// <summary>
        /// Runs the batch-invoice flow: it collects the eligible ticked rows, shows InvoiceInfo
        /// modally, and refreshes those rows only when the dialog returns OK.
        /// </summary>
        private void invoiceInfo()
        { 
            string[] _id = ultGridCheckRow();
            // An empty array means nothing eligible was ticked, so the invoice dialog is not
            // opened.
            if (_id.Length < 1)
            {
                return;
            }
            // The using block disposes the dialog once ShowForm has returned, whatever result it
            // gave.
            using (InvoiceInfo _InvoiceInfo = new InvoiceInfo())
            {
                if (_InvoiceInfo.ShowForm(_id)==DialogResult.OK)
                {
                    // Length - 1 stops before the trailing total, so only the real IDs are
                    // refreshed.
                    for (int i = 0; i < _id.Length - 1; i++)
                    {
                        // Each ID runs its own single-row query. Ten invoiced rows mean ten round
                        // trips, and the other rows in the grid are left untouched.
                        this.QueryData(_id[i]);
                    }
                }
       
                
            }
           
           


        }
        /// <summary>
        /// An empty id reloads the whole list from the filter controls. Any other id refreshes only
        /// the invoice number and date of that row already in dtList.
        /// </summary>
        protected override void QueryData(string id)
        {

            
            try
            {
             
                // Only the empty string selects the full reload. The base class and invoiceInfo
                // choose the branch by what they pass here.
                if (id == string.Empty)
                {
                    // This is the only query that selects 录费时间, as its fifteenth column, which is
                    // also the fifteenth column of dtList.
                    string sqlstr = "SELECT kakou.FeeList.ID, kakou.FeeList.ChargingItem AS 收费项目, kakou.FeeList.Unit AS 收费单位, kakou.FeeList.Price AS 收费单价, kakou.FeeList.Qty AS 计费次数, kakou.FeeList.Amount1 AS 应收金额,kakou.FeeList.Amount2 AS 实收金额, Users.us_FullName AS 费用录入人, kakou.Invoice.InviceNo AS 发票号码, kakou.Invoice.InviceDate AS 发票日期, kakou.InspectionRegister.UpdateTime AS 登记日期,  kakou.InspectionRegister.Catrgory AS 查验类别,kakou.InspectionRegister.Company AS 被查对象,kakou.InspectionRegister.Number AS 查验号码,kakou.FeeList.UpdateTime as 录费时间 FROM kakou.FeeList INNER JOIN Users ON kakou.FeeList.UpdateUser = Users.us_UserID INNER JOIN kakou.InspectionRegister ON kakou.FeeList.InspectionRegisterID = kakou.InspectionRegister.ID LEFT OUTER JOIN kakou.Invoice ON kakou.FeeList.InvoiceID = kakou.Invoice.ID";

                    string strwhere = string.Empty;
                    // "全部" means no filter on this field.
                    if (this.cb_Category.Text != "全部")
                    {
                        // Category is the first condition that can be set, so it never needs a
                        // leading "and".
                        strwhere = "kakou.InspectionRegister.Catrgory = '" + SqlText(cb_Category.Text) + "'";
                    }
                    if (this.cb_Entrance.Text != "全部")
                    {
                        // Each condition is joined with " and " only when an earlier one exists,
                        // so the WHERE clause never starts with "and".
                        if (strwhere == string.Empty)
                        {
                            strwhere = " kakou.InspectionRegister.Place = '" + SqlText(this.cb_Entrance.Text) + "'";
                        }
                        else
                        {
                            strwhere += " and kakou.InspectionRegister.Place = '" + SqlText(this.cb_Entrance.Text) + "'";
                        }
                    }
                    

                    if (this.cbo_Company.Text.Trim() != string.Empty)
                    {
                        if (strwhere == string.Empty)
                        {
                            // Company is a substring match; the inspection number below is an
                            // exact match on the trimmed text.
                            strwhere = " kakou.InspectionRegister.Company like '%" + SqlText(this.cbo_Company.Text) + "%'";
                        }
                        else
                        {
                            strwhere += " and  kakou.InspectionRegister.Company like '%" + SqlText(this.cbo_Company.Text) + "%'";
                        }
                    }
                    // The date condition sits between the company and number conditions. chkDT
                    // starts checked, so the first load is limited to the helper's default range.
                    if (_dthelper.isChecked)
                    {
                        string datestr = string.Empty;
                        // The index follows the item order set in InitEvent: 0 registration date,
                        // 1 invoice date, 2 fee entry date. Filtering on invoice date drops
                        // uninvoiced rows, since the left join leaves that date null.
                        if (this.cbo_DateCategory.SelectedIndex == 0)
                        {
                            datestr = "kakou.InspectionRegister.UpdateTime";
                        }
                        else if (this.cbo_DateCategory.SelectedIndex == 1)
                        {
                            datestr = "kakou.Invoice.InviceDate";
                        }
                        else
                        {
                            datestr = "kakou.FeeList.UpdateTime";
                        }
                        if (strwhere == string.Empty)
                        {
                            strwhere = _dthelper.getSQL(datestr);
                        }
                        else
                        {
                            strwhere += " and " + _dthelper.getSQL(datestr);
                        }
                    }
                    if (this.txt_Number.Text.Trim() != string.Empty)
                    {
                        if (strwhere == string.Empty)
                        {
                            strwhere = " kakou.InspectionRegister.Number ='" + SqlText(this.txt_Number.Text.Trim()) + "' ";
                        }
                        else
                        {
                            strwhere += " and  kakou.InspectionRegister.Number ='" + SqlText(this.txt_Number.Text.Trim()) + "' ";
                        }
                    }

                    // With every filter empty or set to "全部" and the date box unchecked, there is
                    // no WHERE clause and the whole joined fee list loads.
                    if (strwhere != string.Empty)
                    {
                        sqlstr += " where  " + strwhere;
                    }
                   
                // Clearing happens before the query runs. If the query throws, the grid stays
                // empty and the catch below shows the error message.
                this.dtList.Clear();
                // dtList defines no primary key in InitializeComponent, so LoadDataRow appends
                // each incoming row instead of merging it with an existing one.
                DataTable private_dt = SQL.GetDataTable(sqlstr);
                foreach (DataRow dr in private_dt.Rows)
                {
                    // Values are loaded by position, so the SELECT column order must match the
                    // column order of dtList.
                    dtList.LoadDataRow(dr.ItemArray, LoadOption.OverwriteChanges);
                }
                  
                }
                else
                {
                          // The id is put into the SQL unquoted and is expected to be a numeric
                          // fee ID taken from the grid.
                          string sqlstr = "SELECT kakou.FeeList.ID, kakou.FeeList.ChargingItem AS 收费项目, kakou.FeeList.Unit AS 收费单位, kakou.FeeList.Price AS 收费单价, kakou.FeeList.Qty AS 计费次数, kakou.FeeList.Amount1 AS 应收金额,kakou.FeeList.Amount2 AS 实收金额, Users.us_FullName AS 费用录入人, kakou.Invoice.InviceNo AS 发票号码, kakou.Invoice.InviceDate AS 发票日期, kakou.InspectionRegister.UpdateTime AS 登记日期,  kakou.InspectionRegister.Catrgory AS 查验类别,kakou.InspectionRegister.Company AS 被查对象,kakou.InspectionRegister.Number AS 查验号码 FROM kakou.FeeList INNER JOIN Users ON kakou.FeeList.UpdateUser = Users.us_UserID INNER JOIN kakou.InspectionRegister ON kakou.FeeList.InspectionRegisterID = kakou.InspectionRegister.ID LEFT OUTER JOIN kakou.Invoice ON kakou.FeeList.InvoiceID = kakou.Invoice.ID where kakou.FeeList.ID="+id;
                          // At most one row is expected because the query filters on a single fee
                          // ID. If no row comes back, dtList is left unchanged.
                          foreach (DataRow dr in SQL.GetDataTable(sqlstr).Rows)
                           {
                                  // Assumes the row is still in dtList; Select returning no rows
                                  // makes [0] throw.
                                  DataRow drr = dtList.Select(string.Format("ID='{0}'", id))[0];
                                   // Only the invoice number and date are copied, so the rest of
                                   // the row keeps its loaded values, including 录费时间, which this
                                   // query does not select.
                                   drr["发票号码"] = dr["发票号码"];
                                   drr["发票日期"] = dr["发票日期"];
                           }



                }

                

                // Uninvoiced rows are marked pink after every load or single-row refresh.
                foreach(UltraGridRow row in this.ultGrid.Rows)
                {
                    // A missing invoice from the left join arrives as DBNull, and
                    // DBNull.ToString() is empty, so such rows count as uninvoiced. The same test
                    // in ultGridCheckRow and BeforeCellUpdate relies on this.
                    if (row.Cells["发票号码"].Value.ToString() == string.Empty)
                    {
                        row.Appearance.BackColor = Color.LightPink;
                    }
                }
               
            
            }
            catch (Exception ex)
            {
                // Errors from the query or from row handling are shown as a message and not
                // rethrown.
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Setting e.Cancel rejects the cell edit before the grid commits the new value.
        /// </summary>
        private void ultGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Blocks ticking a row that already has an invoice number.
            if (e.Cell.Column.Key == "选择" && (e.Cell.Row.Cells["发票号码"].Value.ToString() != string.Empty))
                e.Cancel = true;
        }
        /// <summary>
        /// Replaces the list with the fees of one invoice number, ignoring the filter controls.
        /// This query has no 录费时间 column, so that column stays empty for these rows.
        /// </summary>
        public void QueryByInvoiceNo(string InvoiceNo)
        {
            // Invoice number is an exact match here, unlike the substring match used for company.
            string sqlstr = "SELECT kakou.FeeList.ID, kakou.FeeList.ChargingItem AS 收费项目, kakou.FeeList.Unit AS 收费单位, kakou.FeeList.Price AS 收费单价, kakou.FeeList.Qty AS 计费次数, kakou.FeeList.Amount1 AS 应收金额,kakou.FeeList.Amount2 AS 实收金额, Users.us_FullName AS 费用录入人, kakou.Invoice.InviceNo AS 发票号码, kakou.Invoice.InviceDate AS 发票日期, kakou.InspectionRegister.UpdateTime AS 登记日期,  kakou.InspectionRegister.Catrgory AS 查验类别,kakou.InspectionRegister.Company AS 被查对象,kakou.InspectionRegister.Number AS 查验号码 FROM kakou.FeeList INNER JOIN Users ON kakou.FeeList.UpdateUser = Users.us_UserID INNER JOIN kakou.InspectionRegister ON kakou.FeeList.InspectionRegisterID = kakou.InspectionRegister.ID LEFT OUTER JOIN kakou.Invoice ON kakou.FeeList.InvoiceID = kakou.Invoice.ID where kakou.Invoice.InviceNo='" + SqlText(InvoiceNo) + "'";
            this.dtList.Clear();
            // The rows are loaded by position, so this query's column order must follow dtList's
            // first fourteen columns.
            DataTable dt=Galaxy.Client.Smart.SQL.GetDataTable(sqlstr);
            foreach (DataRow dr in dt.Rows)
            {
                dtList.LoadDataRow(dr.ItemArray, LoadOption.OverwriteChanges);
            }
            // Brings this form to the front after it is filled from elsewhere.
            this.Activate();

        }
           

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region summary xxx代码区 xxx /summary
        /// <summary>
        /// Designer layout. Each grid column key must equal a dtList column name for the binding to
        /// fill it. VisiblePosition changes only the display order, not dtList's positional order.
        /// ID is typed int and the amount columns double; columns with no type set hold strings.
        /// </summary>
        private void InitializeComponent()
        {

            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收费项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收费单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收费单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("计费次数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应收金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("实收金额");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("费用录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("登记日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("被查对象");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录费时间");

            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dS = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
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
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_Company = new System.Windows.Forms.ComboBox();
            this.txt_Number = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_Entrance = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_Category = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbo_DateCategory = new System.Windows.Forms.ComboBox();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.cbo_DateCategory);
            this.grpQuickQuery.Controls.Add(this.cb_Entrance);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.cb_Category);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.txt_Number);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.cbo_Company);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);

            this.grpQuickQuery.Size = new System.Drawing.Size(1074, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "dtList";
            this.ultGrid.DataSource = this.dS;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 53;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Width = 70;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Width = 76;
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 70;
            ultraGridColumn6.Header.VisiblePosition = 8;
            appearance3.FontData.BoldAsString = "True";
            ultraGridColumn7.CellAppearance = appearance3;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn7.Width = 99;
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Width = 100;
            ultraGridColumn9.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn9.Header.VisiblePosition = 12;
            ultraGridColumn10.Header.VisiblePosition = 13;
            ultraGridColumn11.Header.VisiblePosition = 14;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 78;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.Width = 109;
            ultraGridColumn15.Header.VisiblePosition = 11;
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
            ultraGridColumn15});
            
          
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance16.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance29;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1074, 333);
            this.ultGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ultGrid_BeforeCellUpdate);
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(216, 28);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 383;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(231, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 382;
            this.label3.Text = "登记日期";
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(329, 52);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 381;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(329, 24);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 380;
            // 
            // dS
            // 
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.Columns.AddRange(new System.Data.DataColumn[] {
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
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15});
            this.dtList.TableName = "dtList";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "收费项目";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "收费单位";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "收费单价";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "计费次数";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "应收金额";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "实收金额";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "费用录入人";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "发票号码";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "发票日期";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "登记日期";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "查验类别";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "被查对象";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "查验号码";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "录费时间";
            this.dataColumn15.DataType = typeof(System.DateTime);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(456, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 384;
            this.label1.Text = "被查对象";
            // 
            // cbo_Company
            // 
            this.cbo_Company.FormattingEnabled = true;
            this.cbo_Company.Location = new System.Drawing.Point(517, 25);
            this.cbo_Company.Name = "cbo_Company";
            this.cbo_Company.Size = new System.Drawing.Size(138, 21);
            this.cbo_Company.TabIndex = 385;
            // 
            // txt_Number
            // 
            this.txt_Number.Location = new System.Drawing.Point(735, 24);
            this.txt_Number.Name = "txt_Number";
            this.txt_Number.Size = new System.Drawing.Size(100, 21);
            this.txt_Number.TabIndex = 388;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(674, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 386;
            this.label2.Text = "查验号码";
            // 
            // cb_Entrance
            // 
            this.cb_Entrance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Entrance.FormattingEnabled = true;
            this.cb_Entrance.Location = new System.Drawing.Point(80, 54);
            this.cb_Entrance.Name = "cb_Entrance";
            this.cb_Entrance.Size = new System.Drawing.Size(115, 21);
            this.cb_Entrance.TabIndex = 393;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 392;
            this.label5.Text = "查验地点";
            // 
            // cb_Category
            // 
            this.cb_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Category.FormattingEnabled = true;
            this.cb_Category.Location = new System.Drawing.Point(80, 26);
            this.cb_Category.Name = "cb_Category";
            this.cb_Category.Size = new System.Drawing.Size(115, 21);
            this.cb_Category.TabIndex = 391;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 390;
            this.label6.Text = "查验类别";
            // 
            // cbo_DateCategory
            // 
            this.cbo_DateCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_DateCategory.FormattingEnabled = true;
            this.cbo_DateCategory.Location = new System.Drawing.Point(234, 25);
            this.cbo_DateCategory.Name = "cbo_DateCategory";
            this.cbo_DateCategory.Size = new System.Drawing.Size(89, 21);
            this.cbo_DateCategory.TabIndex = 394;
            // 
            // Fee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 441);
            this.Name = "Fee";
            this.Text = "开票管理";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Target of the "选中开票" button added in InitEvent.
        /// </summary>
        private void InvoiceSelected()
        {
            // Wraps invoiceInfo so the button's lambda has a named target.
            invoiceInfo();
        }
    }
}
