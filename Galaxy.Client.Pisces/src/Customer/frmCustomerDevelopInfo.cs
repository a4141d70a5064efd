/*
 * Shows the service records for member recruitment in a query grid, filters them from the
 * quick-query controls, and lets the user edit single cells that are saved one at a time.
 * QueryData turns each filled filter control into a text condition in _ConditionList and hands
 * them to DoQuery, which fills the ds table bound to ultGrid. Grid clicks, list picks and cell
 * buttons open an input dialog where needed and pass the new value to UpdateToServer.
 * UpdateToServer calls a stored procedure and, on success, writes the value into the active row.
 * Every handler takes the record ID and the target cell from ultGrid.ActiveRow, so the active row
 * is the shared state all edit paths depend on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinGrid;
using ultComboEditorHelper = Galaxy.Client.Smart.ultComboEditorHelper;
using ultGridHelper = Galaxy.Client.Smart.ultGridHelper;

namespace Galaxy.Client.Pisces.Customer
{
    /// <summary>
    /// 会员招商服务情况
    /// </summary>
    public class frmCustomerDevelopInfo : frmQuery
    {
        /// <summary>
        /// Designer container, released in Dispose only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoMarketEmployee;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox infoCustomer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox infoCode;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Its text becomes the cd_Progress condition in QueryData; it is filled in init from the
        /// 跟进情况 parameter codes.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor tb_cd_Progress;
        private System.Windows.Forms.Label lb_cd_Progress;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor tb_cd_Category;
        private System.Windows.Forms.Label lb_cd_Category;
        /// <summary>
        /// Bound as ultGrid's DataSource; its one table is named CustomerDevelopInfo, the name
        /// passed to DoQuery, and its DataColumn Captions are the header texts the grid handlers
        /// compare against.
        /// </summary>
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
        private System.Data.DataColumn dataColumn11;
        /// <summary>
        /// When checked, QueryData keeps only rows with co_Selected = 1; when unchecked, it adds no
        /// selected filter at all.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSelected;
        /// <summary>
        /// Filled in init with an empty entry plus two status values; its text is matched exactly
        /// against co_Status.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comStatus;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Opens the form with no query run, so the grid stays empty until the user searches.
        /// </summary>
        public frmCustomerDevelopInfo()
        {
            InitializeComponent();
            InitForm();
            // Must run after InitializeComponent, because it configures the grid and combo
            // controls created there.
            init();
        }
        ///<summary>
        /// 显示具体某个客户招商的服务情况
        ///<param name="cdid">客户招商ID</param>
        ///</summary>
        public frmCustomerDevelopInfo(string cdid)
        {
            // Same setup as the default constructor, so both paths configure the grid before any
            // data is loaded.
            InitializeComponent();
            InitForm();
            init();

            // Runs a query limited to the given customer-develop ID as soon as the form opens.
            QueryData(cdid);
        }

        /// <summary>
        /// Configures the grid and filter combos once per form; it is public, and calling it again
        /// would add another 导入 button.
        /// </summary>
        public void init()
        {
            // The grid handlers use this key to read the ID of the edited row.
            _strPrimaryKey = "co_ID";//编辑界面的数据集主表的主键
            // Passed to App.ShowRemark together with the row ID when the 附言 cell button is
            // clicked.
            _strRemarkCategory = "会员招商服务情况";

            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true);

            // Uses the same 综合市场 string that QueryData passes to App.BuildCompanyCondition.
            ultComboEditorHelper.GXToCompany(infoCompany, "综合市场");
            ultComboEditorHelper.GXToCustomerAssignUser(infoMarketEmployee);//客户分配员工名称 
            ultComboEditorHelper.GXFromParamCode(tb_cd_Category, "会员渠道");
            ultComboEditorHelper.GXFromParamCode(tb_cd_Progress, "跟进情况");

            // The leading empty string lets the user clear the status filter.
            ultComboEditorHelper.GXFromArray(comStatus, new[] { "", "未完成", "完成" });

            // These columns get cell buttons, and clicks on them are routed through
            // ultGrid_ClickCellButton.
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "co_JiaojieDT,co_DijiaoDT,co_HuopiDT,co_Remark,RemarkCount");
            ultGridHelper.GXBindCellButtonClick(ultGrid);

            // Shows the update user as a name from a value list instead of the raw integer ID.
            app.SetUltraGridUserValueList(ultGrid, "co_UpdateUserID");
            // In-grid editing is switched on here, but this form sends a value to the server only
            // through the handler paths that call UpdateToServer.
            ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;

            // Restricts in-grid status edits to these two values, which ultGrid_CellListSelect
            // then saves.
            ultGridHelper.GXSetColumnDropdownList(ultGrid, "co_Status", "未完成,完成");

            // The toolbar button runs showImportForm and nothing else.
            this.AddButton("导入", showImportForm);
        }

        //显示导入表单
        private void showImportForm()
        {
            // Shown modeless, so this form neither waits for the import nor queries again
            // afterward.
            frmCustomerDevelopImport frm = new frmCustomerDevelopImport();
            frm.Show();
        }

        //单引号转义，防止条件文本破坏SQL语句
        private static string SqlText(string value)
        {
            // Doubles each single quote so the text stays inside its quoted SQL literal, e.g. a'b
            // becomes a''b; null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 处理查询条件并调用DoQuery执行查询
        /// </summary>
        /// <param name="id">查询限于指定对象-可为空</param>
        protected override void QueryData(string id)
        {
            // The list is cleared first so that conditions from an earlier query do not pile up.
            _ConditionList.Clear();

            // One search term is tested against three columns at once, e.g. abc gives (cd_FullName
            // like '%abc%' or cm_Fullname like '%abc%' or cm_Pinyin like '%abc%').
            if (infoCustomer.Text.Trim() != "")
            {
                _ConditionList.Add(string.Format("(cd_FullName like '%{0}%' or cm_Fullname like '%{0}%' or cm_Pinyin like '%{0}%')",
                    SqlText(infoCustomer.Text.Trim())));
            }
            if (infoCode.Text.Trim() != "")
            {
                _ConditionList.Add(string.Format("cm_Code like '%{0}%'", SqlText(infoCode.Text.Trim())));
            }
            if (tb_cd_Category.Text.Trim() != "")
            {
                // Only the blank check is trimmed; the condition uses the text exactly as typed.
                _ConditionList.Add(string.Format("cd_Category='{0}'", SqlText(tb_cd_Category.Text)));
            }

            if (tb_cd_Progress.Text.Trim() != "")
            {
                _ConditionList.Add(string.Format("cd_Progress='{0}'", SqlText(tb_cd_Progress.Text)));
            }
            if (infoMarketEmployee.Text.Trim() != "")
            {
                // Matches records whose customer appears in CustomerInfoMarket under the chosen
                // assigned user, through an in-subquery.
                _ConditionList.Add(string.Format("cd_CustomerID in (select im_customerid from CustomerInfoMarket where im_assignuser='{0}')", SqlText(infoMarketEmployee.Text.Trim())));
            }
            if (infoCompany.Text.Trim() != "")
            {
                // The combo's Value, not its Text, is written without quotes, so the condition
                // compares cd_CompanyID as a number.
                _ConditionList.Add(string.Format("cd_CompanyID={0}", infoCompany.Value));
            }
            // An empty id means no restriction; the ID constructor passes a customer-develop ID
            // here.
            if (id != "")
            {
                _ConditionList.Add(string.Format("co_CustomerDevelopID='{0}'", SqlText(id)));
            }
            if (chkSelected.Checked)
            {
                _ConditionList.Add(string.Format("co_Selected = 1 "));
            }
            // The empty first entry in the status list means no status filter.
            if (comStatus.Text != "")
            {
                _ConditionList.Add(string.Format(" co_Status='{0}'", SqlText(comStatus.Text)));
            }

            // The company restriction is always added, even when a single ID is requested.
            _ConditionList.Add(App.BuildCompanyCondition("cd_CompanyID", "综合市场"));

            // Only the conditions collected in _ConditionList restrict the result; DoQuery also
            // receives the dataset, the grid's table name, the view v_CustomerDevelopInfo and the
            // co_ID key column.
            DoQuery(ds, "CustomerDevelopInfo", "v_CustomerDevelopInfo", "co_ID", "");
        }

        private void infoCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the customer box runs the query through the parameterless QueryData
                // overload.
                QueryData();
            }
        }

        //单击单元格事件，按键事件
        private void ultGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The row ID is read from the active row, not from e.Cell.Row, so this relies on the
            // clicked cell's row already being active.
            string txt1 = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;

            string txt = e.Cell.Column.Header.Caption;
            // Columns are matched by header caption, which comes from the DataColumn Caption.
            // Renaming "是否选择" in the designer silently disables this toggle.
            if (txt == "是否选择")
            {
                // The value sent is the inverse of the current cell value; the grid shows the new
                // value only after the server call succeeds.
                bool state = !Convert.ToBoolean(ultGrid.ActiveRow.Cells["co_Selected"].Value);
                // The bool travels as object and is sent as its ToString text, "True" or "False".
                UpdateToServer(txt1, "co_Selected", state);
            }
        }

        private void ultGrid_CellListSelect(object sender, CellEventArgs e)
        {
            // As in the click handler, the ID comes from the active row, not from e.Cell.
            string txt1 = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;

            string txt = e.Cell.Column.Header.Caption;
            // A choice from the co_Status dropdown list set in init is saved as soon as it is
            // picked, with no separate confirm step.
            if (txt == "完成情况")
            {
                UpdateToServer(txt1, "co_Status", ultGrid.ActiveRow.Cells["co_Status"].Text);
            }
        }

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Read once and passed to each date or text update, so each save targets this row's
            // co_ID.
            string txt1 = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;

            string txt = e.Cell.Column.Header.Caption;
            // Each case must match a DataColumn Caption exactly; only columns given buttons in
            // init reach this handler.
            switch (txt)
            {
                case "附言":
                    // 备注信息
                    App.ShowRemark(_strRemarkCategory, ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);
                    // Reads the primary key from the active row again rather than reusing txt1;
                    // both hold the same value.
                    break;
                case "交接日期":
                    UpdateDT(txt1, "co_JiaojieDT");
                    break;
                case "获批日期":
                    UpdateDT(txt1, "co_HuopiDT");
                    break;
                case "递交日期":
                    UpdateDT(txt1, "co_DijiaoDT");
                    break;
                case "完成情况":
                    UpdateDT(txt1, "co_DijiaoDT");
                    break;
                case "备注":
                    UpdateTxt(txt1, "co_Remark");
                    break;
            }
        }

        /// <summary>
        /// InvoiceID holds the co_ID of the active row, and key is the column to write.
        /// </summary>
        private void UpdateTxt(string InvoiceID, string key)
        {
            try
            {
                string str = "";

                // The dialog opens with the cell's current text, so an unchanged confirm saves the
                // same value again.
                str = ultGrid.ActiveCell.Text;

                string txt = Galaxy.Client.Smart.Base.GetInputMulti("请输入内容", str);
                // "Select.Cancel" is the input dialog's cancel marker; returning here leaves the
                // server and the grid untouched.
                if (txt == "Select.Cancel")
                {
                    return;
                }

                UpdateToServer(InvoiceID, key, txt);
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        private void UpdateDT(string InvoiceID, string key)
        {
            // Passes an empty third argument; the three-argument version ignores it and reads the
            // starting value from the active cell.
            UpdateDT(InvoiceID, key, "");
        }

        private void UpdateDT(string InvoiceID, string key, string txt)
        {
            try
            {
                string str = "";
                // An empty date cell opens the dialog at today's date in yyyy-MM-dd form instead
                // of a blank.
                if (ultGrid.ActiveCell.Text == "")
                {
                    str = DateTime.Now.ToString("yyyy-MM-dd");
                }
                else
                {
                    str = ultGrid.ActiveCell.Text;
                }

                string txtNew = Galaxy.Client.Smart.Base.GetInputDate("请输入日期", str, false);
                // Cancelling returns the same marker as the text input, so nothing is saved.
                if (txtNew == "Select.Cancel")
                {
                    return;
                }

                UpdateToServer(InvoiceID, key, txtNew);
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        private void UpdateToServer(string ID, string columnName, object txt)
        {
            try
            {
                // Permission name sent with every save through App.DocExecProc.
                string perm = "Pisces.CustomerDevelop.新增编辑"; //修改权限

                // Parameter names are matched by position with vals below, so both arrays must
                // keep the same order.
                string[] args = new string[] {"@txt", "@key"};
                // Every value reaches the procedure as text in @txt, and the target column name
                // goes in @key. The procedure decides which field to write from @key.
                string[] vals = new string[] {txt.ToString(), columnName};

                // The permission string is checked on each save, so without the edit right no
                // change is written.
                bool b = App.DocExecProc(ID, "", "p_CustomerDevelopInfo_UpdateDT", perm, args, vals);
                // The grid is changed only after a successful save, so a failed call leaves the
                // old value showing.
                if (b)
                {
                    //只更新当前单元格 如果新值为空 则将值清为空值(DBNull.Value)，不支持空日期类型
                    if (txt.ToString() != "")
                    {
                        // This writes to the active row, so the active row must still be the row
                        // whose ID was sent.
                        ultGrid.ActiveRow.Cells[columnName].Value = txt;
                    }
                    else
                    {
                        // An empty string cannot be stored in the DateTime columns, so an empty
                        // value clears the cell to DBNull, e.g. a blank remark or date becomes
                        // null.
                        ultGrid.ActiveRow.Cells[columnName].Value = DBNull.Value;
                    }

                    // Commits the edited cell into the bound DataSet so the displayed value and
                    // the table agree.
                    ultGrid.UpdateData();
                }
            }
            catch (Exception ex)
            {
                // Any failure, in the server call or in the grid write, only shows the message;
                // the cell keeps whatever value it had when the exception was thrown.
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Wired to the grid's InitializeRow event but does no work per row.
        /// </summary>
        private void ultGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// Standard form disposal: the designer container is freed first, then the base form.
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
        /// The grid band's column keys must match dataTable1's ColumnNames for binding, and the
        /// DataColumn Captions set here become the header texts the click, list and button handlers
        /// switch on; VisiblePosition places RemarkCount third although it is the last column
        /// added.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustomerDevelopInfo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("co_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("co_CustomerDevelopID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("co_Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("co_Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("co_Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("co_JiaojieDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("co_DijiaoDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("co_HuopiDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("co_UpdateUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("co_UpdateDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("co_Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemarkCount");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.infoMarketEmployee = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCustomer = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_cd_Progress = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_cd_Progress = new System.Windows.Forms.Label();
            this.tb_cd_Category = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lb_cd_Category = new System.Windows.Forms.Label();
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
            this.dataColumn11 = new System.Data.DataColumn();
            this.chkSelected = new System.Windows.Forms.CheckBox();
            this.comStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMarketEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_cd_Progress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_cd_Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.comStatus);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.chkSelected);
            this.grpQuickQuery.Controls.Add(this.tb_cd_Category);
            this.grpQuickQuery.Controls.Add(this.lb_cd_Category);
            this.grpQuickQuery.Controls.Add(this.tb_cd_Progress);
            this.grpQuickQuery.Controls.Add(this.lb_cd_Progress);
            this.grpQuickQuery.Controls.Add(this.infoMarketEmployee);
            this.grpQuickQuery.Controls.Add(this.label12);
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoCode);
            this.grpQuickQuery.Controls.Add(this.label7);
            this.grpQuickQuery.Size = new System.Drawing.Size(1145, 92);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 65;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 88;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 216;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 102;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 97;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 93;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 93;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Width = 72;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Width = 115;
            ultraGridColumn12.Header.VisiblePosition = 2;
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
            ultraGridColumn12});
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
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 92);
            this.ultGrid.Size = new System.Drawing.Size(1145, 448);
            this.ultGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultGrid_InitializeRow);
            this.ultGrid.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_CellListSelect);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            this.ultGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultGrid_ClickCell);
            // 
            // infoMarketEmployee
            // 
            this.infoMarketEmployee.Location = new System.Drawing.Point(287, 13);
            this.infoMarketEmployee.Name = "infoMarketEmployee";
            this.infoMarketEmployee.Size = new System.Drawing.Size(94, 22);
            this.infoMarketEmployee.TabIndex = 362;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(228, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 14);
            this.label12.TabIndex = 361;
            this.label12.Text = "所属市场";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(287, 41);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(94, 22);
            this.infoCompany.TabIndex = 360;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 15);
            this.label3.TabIndex = 342;
            this.label3.Text = "客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(77, 20);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(105, 21);
            this.infoCustomer.TabIndex = 343;
            this.infoCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.infoCustomer_KeyDown);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(217, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 347;
            this.label5.Text = "市场责任人";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCode
            // 
            this.infoCode.Location = new System.Drawing.Point(77, 47);
            this.infoCode.Name = "infoCode";
            this.infoCode.Size = new System.Drawing.Size(105, 21);
            this.infoCode.TabIndex = 351;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(15, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 15);
            this.label7.TabIndex = 350;
            this.label7.Text = "客户编码";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tb_cd_Progress
            // 
            this.tb_cd_Progress.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.tb_cd_Progress.Location = new System.Drawing.Point(493, 46);
            this.tb_cd_Progress.Name = "tb_cd_Progress";
            this.tb_cd_Progress.Size = new System.Drawing.Size(141, 22);
            this.tb_cd_Progress.TabIndex = 366;
            // 
            // lb_cd_Progress
            // 
            this.lb_cd_Progress.Location = new System.Drawing.Point(387, 45);
            this.lb_cd_Progress.Name = "lb_cd_Progress";
            this.lb_cd_Progress.Size = new System.Drawing.Size(100, 23);
            this.lb_cd_Progress.TabIndex = 365;
            this.lb_cd_Progress.Text = "入会情况";
            // 
            // tb_cd_Category
            // 
            this.tb_cd_Category.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.tb_cd_Category.Location = new System.Drawing.Point(493, 12);
            this.tb_cd_Category.Name = "tb_cd_Category";
            this.tb_cd_Category.Size = new System.Drawing.Size(141, 22);
            this.tb_cd_Category.TabIndex = 368;
            // 
            // lb_cd_Category
            // 
            this.lb_cd_Category.Location = new System.Drawing.Point(387, 16);
            this.lb_cd_Category.Name = "lb_cd_Category";
            this.lb_cd_Category.Size = new System.Drawing.Size(100, 23);
            this.lb_cd_Category.TabIndex = 367;
            this.lb_cd_Category.Text = "渠道来源";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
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
            this.dataColumn10,
            this.dataColumn11});
            this.dataTable1.TableName = "CustomerDevelopInfo";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "服务情况ID";
            this.dataColumn0.ColumnName = "co_ID";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "客户招商ID";
            this.dataColumn1.ColumnName = "co_CustomerDevelopID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "服务类别";
            this.dataColumn2.ColumnName = "co_Category";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "是否选择";
            this.dataColumn3.ColumnName = "co_Selected";
            this.dataColumn3.DataType = typeof(bool);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "完成情况";
            this.dataColumn4.ColumnName = "co_Status";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "交接日期";
            this.dataColumn5.ColumnName = "co_JiaojieDT";
            this.dataColumn5.DataType = typeof(System.DateTime);
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "递交日期";
            this.dataColumn6.ColumnName = "co_DijiaoDT";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "获批日期";
            this.dataColumn7.ColumnName = "co_HuopiDT";
            this.dataColumn7.DataType = typeof(System.DateTime);
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "更新人";
            this.dataColumn8.ColumnName = "co_UpdateUserID";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "更新日期";
            this.dataColumn9.ColumnName = "co_UpdateDT";
            this.dataColumn9.DataType = typeof(System.DateTime);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "备注";
            this.dataColumn10.ColumnName = "co_Remark";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "附言";
            this.dataColumn11.ColumnName = "RemarkCount";
            this.dataColumn11.DataType = typeof(int);
            // 
            // chkSelected
            // 
            this.chkSelected.AutoSize = true;
            this.chkSelected.Location = new System.Drawing.Point(640, 49);
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.Size = new System.Drawing.Size(74, 17);
            this.chkSelected.TabIndex = 369;
            this.chkSelected.Text = "是否选择";
            this.chkSelected.UseVisualStyleBackColor = true;
            // 
            // comStatus
            // 
            this.comStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.comStatus.Location = new System.Drawing.Point(746, 10);
            this.comStatus.Name = "comStatus";
            this.comStatus.Size = new System.Drawing.Size(141, 22);
            this.comStatus.TabIndex = 371;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(640, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 370;
            this.label1.Text = "完成情况";
            // 
            // frmCustomerDevelopInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1145, 540);
            this.Name = "frmCustomerDevelopInfo";
            this.Text = "会员招商服务情况";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMarketEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_cd_Progress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_cd_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comStatus)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
