/*
 * Lists invoices from kakou.v_Invoice in a grid and acts on them through cell buttons. QueryData
 * builds a WHERE clause from the filter controls, escaping each literal with SqlText, and loads
 * the result into dtList, which the grid shows through dS. Clicking a button in 到账确认 confirms or
 * undoes payment receipt, in 开票人 deletes the invoice, and in 发票号码 shows the matching Fee window.
 * Confirm, undo and delete each send an xmlHelper document carrying the row's ID to a stored
 * procedure through SQL.ExecProc2. Confirm and undo then refresh just that row by calling
 * QueryData with its ID, while a successful delete removes the row from the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Pass
{
	using Base = Galaxy.Client.Smart.Base;
	/// <summary>
	/// Invoice list screen. Rows come from kakou.v_Invoice, and cell buttons confirm or undo
	/// payment receipt, delete an invoice, or open the matching Fee list.
	/// </summary>
	public class Invoice : frmQuery
	{
        /// <summary>
        /// Created by SetDateRange in the constructor. QueryData reads its isChecked and getSQL, so
        /// it must exist before the first query runs.
        /// </summary>
        ultDateHelper.DateTimeHelper _dthelper;
        private IContainer components;
        private ComboBox cbo_Company;
        private Label label1;
        private CheckBox chkDT;
        private Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        /// <summary>
        /// Holds dtList, the grid's data source. Its twelve columns are filled by position from the
        /// view in QueryData.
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
        private ComboBox cb_Entrance;
        private Label label5;
        private ComboBox cb_Category;
        private Label label6;
        private TextBox txt_PayRemark;
        private Label label2;
        /// <summary>
        /// Edit window in days, counted from 开票日期. Undoing a receipt and deleting are both refused
        /// once it has passed.
        /// </summary>
        int LockDay = 60;

		/// <summary>
		/// InitializeComponent has to run first, because every later step uses the controls it
		/// creates.
		/// </summary>
		public Invoice()
		{

			InitializeComponent();
			base.InitForm();
            InitEvent();
            _formFX.MenuGridOperationButton.Visible = false;//功能:隐藏未实现的按钮

          
			// Key column whose text is sent as ID to the procedures and used for single-row
			// refresh.
			_strPrimaryKey="ID";

			ultGridHelper.GXSetGridNormalStyle(ultGrid,true,true);
			// Adds a summary to the grid for the 发票金额 amounts.
			ultGridHelper.GXSetColumnSummary(ultGrid,true,"发票金额");
            // These three columns get buttons. ClickCellButton dispatches on their keys.
            ultGridHelper.GXSetColumnButton(ultGrid, "开票人,到账确认,发票号码");

            comboBoxCompanys();
            // -2 sets the default range to the last two months. chkDT starts checked, so the first
            // query is limited to that range.
            _dthelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, SystemValue.Enum_Set_Dt.pre2);//-2:最近两个月
			// The initial load runs after the filters and date helper are set up, because
			// QueryData reads them.
			base.QueryData();
		}
        /// <summary>
        /// Fills cbo_Company once, at construction. Nothing in this form fills it again, so
        /// companies registered later only show up in a new window.
        /// </summary>
        void comboBoxCompanys()
        {

            try
            {
                // Offers only companies with inspection registrations updated in the last day. The
                // box still accepts typed text. Any failure leaves the list empty.
                string QueryString = "SELECT Company FROM kakou.InspectionRegister WHERE (UpdateTime > DATEADD(d, - 1 , GETDATE())) GROUP BY Company";
                // GROUP BY returns each company once, so the drop-down has no duplicates.
                DataTable _dt = SQL.GetDataTable(QueryString);
                foreach (DataRow _dr in _dt.Rows)
                {
                    cbo_Company.Items.Add(_dr[0].ToString());
                }
            }
            catch { }
        }
        /// <summary>
        /// Fills the two DropDownList filters from the shared SetComboBox lists. With that style,
        /// Text is always one of these items, so QueryData's "全部" checks match exactly when that
        /// item is selected.
        /// </summary>
        void InitEvent()
        {
            cb_Entrance.Items.AddRange(SetComboBox.Entrance.ToArray());
            cb_Category.Items.AddRange(SetComboBox.Category.ToArray());
            // Index 0 must exist in both lists, or these lines throw during construction.
            cb_Entrance.SelectedIndex = 0;
            cb_Category.SelectedIndex = 0;
        }
        static string SqlText(string value)
        {
            // Doubles single quotes so the text stays inside one quoted SQL literal, e.g. O'Neil
            // becomes O''Neil.
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Rebuilds or patches dtList, depending on id. SQL errors and parse errors from either
        /// branch are caught at the end and shown to the user.
        /// </summary>
        protected override void QueryData(string id)
        {
            try
            {
                // An empty id means a full reload with the current filters. Any other value is a
                // row ID to refresh in place.
                if (id == string.Empty)
                {
                    string SQLstr = "SELECT ID, 被查对象, 发票号码, 发票日期, 开票人, 开票日期, 发票金额, 到账确认, 到账日期, 付款备注, 查验地点, 查验类别 FROM kakou.v_Invoice ";
                    // Each filter appends " and " only when something is already present, so the
                    // WHERE clause never starts with "and". With no filter set, all rows are
                    // returned.
                    string condition = string.Empty;
                    if (cbo_Company.Text.Trim() != string.Empty)
                    {
                        // Substring match. The emptiness check trims, but the untrimmed text goes
                        // into the pattern.
                        condition = "被查对象 like '%" + SqlText(cbo_Company.Text) + "%'";
                    }
                    // "全部" means no filter on that field.
                    if (cb_Category.Text != "全部")
                    {
                        if (condition == string.Empty)
                        {
                            condition = "查验类别 = '" + SqlText(cb_Category.Text) + "'";
                        }
                        else
                        {
                            condition = condition + " and 查验类别 = '" + SqlText(cb_Category.Text) + "'";
                        }
                    }

                    if (cb_Entrance.Text != "全部")
                    {
                        if (condition == string.Empty)
                        {
                            condition = " 查验地点 = '" + SqlText(cb_Entrance.Text) + "'";
                        }
                        else
                        {
                            condition = condition + " and 查验地点 = '" + SqlText(cb_Entrance.Text) + "'";
                        }
                    }
                    // The date clause on 发票日期 comes from the helper and is added only while chkDT
                    // is checked.
                    if (_dthelper.isChecked)
                    {
                        if (condition == string.Empty)
                        {
                            condition = _dthelper.getSQL("发票日期");
                        }
                        else
                        {
                            condition = condition + " and " + _dthelper.getSQL("发票日期");
                        }
                    }
                    if (!string.IsNullOrEmpty(txt_PayRemark.Text.Trim()))
                    {
                        if (condition == string.Empty)
                        {
                            condition = string.Format(" 付款备注 like '%{0}%'", SqlText(txt_PayRemark.Text.Trim()));
                        }
                        else
                        {
                            condition += " and " + string.Format(" 付款备注 like '%{0}%'", SqlText(txt_PayRemark.Text.Trim()));
                        }
                    }
                    // Worked example: company text "ab", category "C", entrance 全部, date box
                    // unchecked and an empty remark give " where  被查对象 like '%ab%' and 查验类别 =
                    // 'C'".
                    if (condition != string.Empty)
                    {
                        SQLstr = SQLstr + " where  " + condition;
                    }
                    // The view's column list matches dtList's column order, so ItemArray can be
                    // loaded positionally. Reordering either side shifts values into the wrong
                    // columns. OverwriteChanges leaves the loaded rows unchanged.
                    dtList.Clear();
                    DataTable dt = SQL.GetDataTable(SQLstr);
                    foreach (DataRow dtRow in dt.Rows)
                    {
                        // dtList declares no primary key, so each call appends a new row. The
                        // Clear above is what keeps a reload from duplicating rows.
                        dtList.LoadDataRow(dtRow.ItemArray, LoadOption.OverwriteChanges);
                    }
                }
                else
                {
                    // Refreshes one row after a confirm or undo. int.Parse throws on a non-numeric
                    // id, and the catch below shows that as an error.
                    string QueryString = "SELECT ID, 被查对象, 发票号码, 发票日期, 开票人, 开票日期, 发票金额, 到账确认, 到账日期, 付款备注, 查验地点, 查验类别 FROM kakou.v_Invoice where ID = " + int.Parse(id);
                    // If the view has no row for this id, the loop body never runs and dtList is
                    // left unchanged.
                    foreach (DataRow _dr in SQL.GetDataTable(QueryString).Rows)
                    {
                        // Assumes the row is still in dtList. If it is missing, indexing [0]
                        // throws and the error is shown. Only the three payment columns are
                        // overwritten, so grid position and other cells stay as they are.
                        DataRow dr = dtList.Select("ID=" + id)[0];
                        dr["到账确认"] = _dr["到账确认"];
                        dr["到账日期"] = _dr["到账日期"];
                        dr["付款备注"] = _dr["付款备注"];
                    }
                }
            }
            catch (Exception exp)
            {
                // A failure after dtList.Clear leaves the list empty or only partly loaded until
                // the next successful query.
                Base.ShowError(exp.Message);
            }
        }

        /// <summary>
        /// The three key checks are separate ifs, but a cell has one key, so at most one branch
        /// runs for each click.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                // ExecProc2 fills this through its ref parameter. Only the delete branch reads it.
                string _strMessage = string.Empty;
                string _optype;
                if (e.Cell.Column.Key == "到账确认")
                {
                    // An empty 到账确认 cell means receipt is not yet confirmed, so the button
                    // confirms. Otherwise it offers to undo. Confirming has no LockDay check.
                    if (e.Cell.Text.Trim() == string.Empty)
                    {
                        #region 财务确认到账
                        // GetInput returns "Select.Cancel" when the dialog is cancelled. A blank
                        // remark is rejected by throwing, and the catch at the end shows the
                        // message.
                        _optype = Base.GetInput("到账信息", "支票", false);
                        if (_optype != "Select.Cancel")
                        {
                            if (_optype.Trim() == string.Empty)
                            {
                               throw new Exception("既然客户已经付款,您就写点付款备注吧!");
                            }

                            // The payload is a root element holding ID and IncomeInfo. With
                            // AllowEmptyString false the remark is trimmed before writing, and
                            // since blanks were rejected above, IncomeInfo is always present.
                            xmlHelper xh = new xmlHelper();
                            xh.Start();
                            xh.WriteElementString("ID", e.Cell.Row.Cells[_strPrimaryKey].Text);
                            xh.WriteElementString("IncomeInfo", _optype);
                            xh.Finish();
                            string _str = xh.GetXml();
                            SQL.ExecProc2("[kakou].[p_Invoice_confirm]", ""
                                , _str, ref _strMessage);
                            // Refreshes only this row's payment columns, so the current filters
                            // and the grid position are kept.
                            QueryData(e.Cell.Row.Cells[_strPrimaryKey].Text);
                        }
                        #endregion
                    }
                    else if (DateTime.Parse(e.Cell.Row.Cells["开票日期"].Value.ToString()).AddDays(LockDay) > Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime)
                    {
                        #region 取消财务确认到账
                        // Reached only while the invoice is inside the LockDay window. The parse
                        // of 开票日期 throws on an empty cell, and the catch shows that message.
                        if (MessageBox.Show("真的要取消到账吗?", "请确认", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // Same procedure as confirming. The only difference in the payload is
                            // that IncomeInfo is left out.
                            xmlHelper xh = new xmlHelper();
                            xh.Start();
                            xh.WriteElementString("ID", e.Cell.Row.Cells[_strPrimaryKey].Text);
                            xh.Finish();
                            string _str = xh.GetXml();
                            SQL.ExecProc2("[kakou].[p_Invoice_confirm]", ""
                                , _str, ref _strMessage);
                            QueryData(e.Cell.Row.Cells[_strPrimaryKey].Text);
                        }
                        #endregion

                    }
                    else
                    {
                        // Same refusal message as the delete branch. The number shown is read from
                        // LockDay, so the text follows any change to it.
                        MessageBox.Show("不能修改" + LockDay.ToString() + "天前的开票数据！");
                    }
                }
                if (e.Cell.Column.Key == "开票人")
                {
                    // 开票日期 is a text column in dtList and is parsed here with the current culture.
                    // Example: an invoice issued 59 days before the server time passes, because
                    // issue plus 60 days is still later than the server time; at exactly 60 days
                    // the test is false and the change is refused.
                    if (DateTime.Parse(e.Cell.Row.Cells["开票日期"].Value.ToString()).AddDays(LockDay) > Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime)
                    {
                        #region 删除该发票
                        if (MessageBox.Show("真的要删除这张发票吗?", "请确认", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            xmlHelper xh = new xmlHelper();
                            xh.Start();
                            xh.WriteElementString("ID", e.Cell.Row.Cells[_strPrimaryKey].Text);
                            xh.Finish();
                            string _str = xh.GetXml();
                            // The procedure's result message is the only success signal this code
                            // checks.
                            SQL.ExecProc2("[kakou].[p_Invoice_delete]", ""
                                , _str, ref _strMessage);
                            // The procedure reports "1" on success. Only then is the row removed
                            // from the grid, without a second prompt, since Delete(false)
                            // suppresses the grid's own confirmation.
                            if (_strMessage == "1")
                            {
                                e.Cell.Row.Delete(false);
                            }
                            else
                            {
                                // When the result is anything other than "1", the row stays in the
                                // grid.
                                Base.ShowError("删除失败!");
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("不能修改" + LockDay.ToString() + "天前的开票数据！");
                    }
                }
                // Shows the fees for the invoice number in this cell, using the cell's text as the
                // query key.
                if (e.Cell.Column.Key == "发票号码")
                {
                    bool open = false;
                    // Reuses an already open Fee child, matched by full type name, rather than
                    // opening a second one.
                    foreach (Form childform in ParentForm.MdiChildren)
                    {
                        // Compares the full type name as a string, so only an exact
                        // Galaxy.Client.Pass.Fee window counts as a match.
                        if (childform.GetType().ToString() == "Galaxy.Client.Pass.Fee")
                        {
                            #region 如果已经存在窗口,则改变窗口内容
                            open = true;
                            Fee fee = childform as Fee;
                            fee.QueryByInvoiceNo(e.Cell.Text);
                            #endregion
                            break;
                        }
                    }
                    // The loop above found no Fee child, so a new one is created under this form's
                    // MDI parent.
                    if (!open)
                    {
                        #region 如果不存在窗口,则打开一个Fee窗口
                        Galaxy.Client.Pass.Fee fee = new Fee();
                        fee.MdiParent = this.ParentForm;
                        fee.Show();
                        // Queried after Show so the new window is already attached to the MDI
                        // parent.
                        fee.QueryByInvoiceNo(e.Cell.Text);
                        #endregion
                    }
                }
            }
            catch (Exception exp) { Galaxy.Client.Smart.Base.ShowError(exp.Message); }
        }
        /// <summary>
        /// Releases the designer's component container, then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. Grid columns are keyed to dtList's column names, and ClickCellButton is
        /// wired up here, so the button handler works only after this runs. In dtList, ID is a
        /// non-null int, 发票日期 is DateTime and 发票金额 is double, and every other column is text.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("被查对象");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("开票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票金额");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到账确认");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到账日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验地点");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("查验类别");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.cbo_Company = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.cb_Entrance = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_Category = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_PayRemark = new System.Windows.Forms.TextBox();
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
            this.grpQuickQuery.Controls.Add(this.txt_PayRemark);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.cb_Entrance);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.cb_Category);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.cbo_Company);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);
            this.grpQuickQuery.Size = new System.Drawing.Size(971, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "dtList";
            this.ultGrid.DataSource = this.dS;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 51;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 100;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 81;
            ultraGridColumn6.Header.VisiblePosition = 5;
            appearance5.FontData.BoldAsString = "True";
            ultraGridColumn7.CellAppearance = appearance5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 84;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 70;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 88;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 110;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 78;
            ultraGridColumn12.Header.VisiblePosition = 11;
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
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance9;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(971, 388);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // cbo_Company
            // 
            this.cbo_Company.FormattingEnabled = true;
            this.cbo_Company.Location = new System.Drawing.Point(520, 28);
            this.cbo_Company.Name = "cbo_Company";
            this.cbo_Company.Size = new System.Drawing.Size(138, 21);
            this.cbo_Company.TabIndex = 391;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(459, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 390;
            this.label1.Text = "被查对象";
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(223, 32);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 389;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(238, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 388;
            this.label3.Text = "发票日期";
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(298, 56);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 387;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(298, 28);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 386;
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
            this.dataColumn12});
            this.dtList.TableName = "dtList";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "被查对象";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "发票号码";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "发票日期";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "开票人";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "开票日期";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "发票金额";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "到账确认";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "到账日期";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "付款备注";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "查验地点";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "查验类别";
            // 
            // cb_Entrance
            // 
            this.cb_Entrance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Entrance.FormattingEnabled = true;
            this.cb_Entrance.Location = new System.Drawing.Point(78, 54);
            this.cb_Entrance.Name = "cb_Entrance";
            this.cb_Entrance.Size = new System.Drawing.Size(115, 21);
            this.cb_Entrance.TabIndex = 397;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 396;
            this.label5.Text = "查验地点";
            // 
            // cb_Category
            // 
            this.cb_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Category.FormattingEnabled = true;
            this.cb_Category.Location = new System.Drawing.Point(78, 26);
            this.cb_Category.Name = "cb_Category";
            this.cb_Category.Size = new System.Drawing.Size(115, 21);
            this.cb_Category.TabIndex = 395;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 394;
            this.label6.Text = "查验类别";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(693, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 398;
            this.label2.Text = "付款备注包含";
            // 
            // txt_PayRemark
            // 
            this.txt_PayRemark.Location = new System.Drawing.Point(778, 28);
            this.txt_PayRemark.Name = "txt_PayRemark";
            this.txt_PayRemark.Size = new System.Drawing.Size(100, 21);
            this.txt_PayRemark.TabIndex = 399;
            // 
            // Invoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 496);
            this.Name = "Invoice";
            this.Text = "发票管理";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            this.ResumeLayout(false);

        }

	}
}
