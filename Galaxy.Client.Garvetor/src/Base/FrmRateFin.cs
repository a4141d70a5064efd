/*
 * Shows exchange-rate rows from the v_ExchangeRateFin view in a grid and lets users set or confirm
 * a rate through cell buttons. The constructor builds the controls, fills the company list, sets a
 * date range, calls an insert procedure and then runs the first query. QueryData builds a WHERE
 * clause from the date range and the optional company, and refills the dsBase table that the grid
 * is bound to. The cell-button handler sends XML updates keyed by date, company ID and currency to
 * stored procedures, then copies the change into the grid row without querying again.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Base
{
    /// <summary>
    /// Query form that overrides QueryData from frmQuery and handles clicks on the rate and
    /// confirmer cell buttons.
    /// </summary>
    public class FrmRateFin : Galaxy.Client.Smart.FormBase.frmQuery
    {
        public FrmRateFin()
        {
            InitializeComponent();
            this.InitForm();
            InitEvent();
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            // The company ID column is only hidden, not removed, because the cell-button handler
            // reads its text to identify the row on the server.
            ultGridHelper.GXSetColumnHidden(ultGrid, "所属公司ID");
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            //增加所属公司
            ultComboEditorHelper.GXToCompany(this.infoCompany, "garvetor", true, true);
            // The default range covers the last 71 days up to today.
            DateTimeFrom.Value = DateTime.Today.AddDays(-71);
            // The upper bound is today's date at midnight, and QueryData compares only the date
            // part, so rows dated today are still included.
            DateTimeTo.Value = DateTime.Today;
            
            //自动增加专用为空的汇率
            SQL.ExecProc2("dbo.p_ExchangeRateFin_Insert", "", "<root/>");
            
            // The insert procedure runs before this first query, so any rows it adds appear in the
            // initial load.
            QueryData("");
        }

        private void InitEvent()
        {
        }

        protected override void QueryData(string id)
        {
            // The dates are written as culture-independent "yyyy-MM-dd" text, e.g. "2024-03-05", the
            // form of the view's 日期 text, so the filter does not depend on the workstation's short-date format.
            string strWhere = string.Format(@" where 日期 between '{0}' and '{1}'", Convert.ToDateTime(this.DateTimeFrom.Value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), Convert.ToDateTime(this.DateTimeTo.Value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            // An empty company value means no company filter, so rows for every company in the
            // date range are returned.
            if (this.infoCompany.Value.ToString() != string.Empty)
            {
                // Single quotes are doubled, so a company ID such as O'Hara becomes O''Hara and
                // stays inside the SQL literal.
                strWhere += string.Format(" and 所属公司ID='{0}'", this.infoCompany.Value.ToString().Replace("'", "''"));
            }
            // Results fill dsBase.v_ExchangeRateFin, which ultGrid shows through
            // dsBaseBindingSource, newest date first and then by currency.
            DoQuery(this.dsBase.v_ExchangeRateFin, "SELECT 日期, 所属公司ID, 所属公司, 货币, 货币名称, 记账汇率, 确认人ID,确认人, 确认时间 FROM v_ExchangeRateFin " + strWhere + " ORDER BY 日期 DESC, 货币", "");
        }

        /// <summary>
        /// Wired to ultGrid.ClickCellButton in InitializeComponent; only the 记账汇率 edit button and
        /// the 确认人 button reach a case, and other columns fall through to default.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                switch (e.Cell.Column.Key)
                {
                    case "记账汇率":
                        // A rate can only be entered while the row has no confirmer. Once
                        // confirmed, the rate stays fixed until someone with the confirm
                        // permission clears the confirmation.
                        if (e.Cell.Row.Cells["确认人"].Text.Trim().Length < 1)
                        {
                            // This check sits inside the unconfirmed branch, so clicking a
                            // confirmed row reports the error message without checking the rate
                            // permission.
                            App.HasPermissionWithException("Garvetor.Base.汇率.设置财务记账汇率");
                            Environment.InputBox.InputBoxResult<decimal> ibr = Environment.InputBox.InputBoxCollection.ShowDecimalBox("请输入结算汇率*100",true);
                            // If the user cancels the box, nothing is sent and the cell is
                            // unchanged.
                            if (ibr.OK)
                            {
                                // The value entered is the rate multiplied by 100, written to
                                // rf_Rate100. For example, 6.8523 is entered as 685.23. The row is
                                // located on the server by date, company ID and currency.
                                string xmlString = string.Format(@"<root><rf_date>{0}</rf_date><rf_CompanyID>{1}</rf_CompanyID><rf_Currency>{2}</rf_Currency><update><field>rf_Rate100</field><fieldvalue>{3}</fieldvalue></update></root>", e.Cell.Row.Cells["日期"].Text, e.Cell.Row.Cells["所属公司ID"].Text, e.Cell.Row.Cells["货币"].Text, ibr.GetValue(0));
                                SQL.ExecProc2("dbo.P_ExchangeRateFin_Update", "", xmlString);
                                // The grid cell is only updated after the procedure call returns.
                                // If the call throws, the catch reports the error and the cell
                                // keeps its old value.
                                e.Cell.Value = ibr.GetValue(0);
                            }
                        }
                        else
                            ApplicationManagement.ReportError("已经确认，不能修改！");
                        break;
                    case "确认人":
                        // The permission check comes before the branch, so both confirming and
                        // unconfirming need the confirm permission. Without it, the exception is
                        // reported by the catch below.
                        App.HasPermissionWithException("Garvetor.Base.汇率.确认财务记账汇率");
                        //判断是否已经确认
                        if (e.Cell.Text.Trim().Length < 1)
                        {
                            // The confirmer is stored by the user's integer ID, while the grid
                            // shows the user name in this cell.
                            string xmlString = string.Format(@"<root><rf_date>{0}</rf_date><rf_CompanyID>{1}</rf_CompanyID><rf_Currency>{2}</rf_Currency><update><field>rf_ConfirmUserID</field><fieldvalue>{3}</fieldvalue></update></root>", e.Cell.Row.Cells["日期"].Text, e.Cell.Row.Cells["所属公司ID"].Text, e.Cell.Row.Cells["货币"].Text, UserManagement.CurrentUser.UserIntId);
                            SQL.ExecProc2("p_ExchangeRateFin_update", "", xmlString);
                            e.Cell.Value = UserManagement.CurrentUser.UserName;
                            // The hidden confirmer ID is set as well, so the row matches what a
                            // fresh query would return.
                            e.Cell.Row.Cells["确认人ID"].Value = UserManagement.CurrentUser.UserIntId;
                            // The confirmation time shown is the server date with the time part
                            // dropped, so it may differ from what the database stores until the
                            // next query.
                            e.Cell.Row.Cells["确认时间"].Value = EnvironmentManagement.ServerDatetime.Date;
                        }
                        else
                        {
                            // Sending an empty rf_ConfirmUserID clears the confirmation, and the
                            // grid then blanks the confirmer, confirmer ID and time to match.
                            string xmlString = string.Format(@"<root><rf_date>{0}</rf_date><rf_CompanyID>{1}</rf_CompanyID><rf_Currency>{2}</rf_Currency><update><field>rf_ConfirmUserID</field><fieldvalue>{3}</fieldvalue></update></root>", e.Cell.Row.Cells["日期"].Text, e.Cell.Row.Cells["所属公司ID"].Text, e.Cell.Row.Cells["货币"].Text, "");
                            SQL.ExecProc2("p_ExchangeRateFin_update", "", xmlString);
                            e.Cell.Value = DBNull.Value;
                            e.Cell.Row.Cells["确认人ID"].Value = DBNull.Value;
                            e.Cell.Row.Cells["确认时间"].Value = DBNull.Value;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every exception in either case ends here and is shown only as its message. The
                // grid assignments that follow a failing call are skipped, so the row keeps its
                // earlier values.
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        #region Dispose

        /// <summary>
        /// Disposes the designer container's components when called with disposing true, then lets
        /// the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Binds ultGrid to the v_ExchangeRateFin member of dsBase, gives the rate column an edit
        /// button and a {double:4.4} input mask, hides the confirmer ID column, makes the confirmer
        /// column a button, and wires the click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_ExchangeRateFin", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("记账汇率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("确认时间");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.dsBase = new Galaxy.Client.Garvetor.Base.dsBase();
            this.dsBaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.DateTimeTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.DateTimeFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBaseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCompany);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.DateTimeTo);
            this.grpQuickQuery.Controls.Add(this.DateTimeFrom);
            this.grpQuickQuery.Size = new System.Drawing.Size(977, 81);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_ExchangeRateFin";
            this.ultGrid.DataSource = this.dsBaseBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 175;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 70;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 88;
            ultraGridColumn6.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.MaskInput = "{double:4.4}";
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn6.Width = 130;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn8.Width = 61;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 124;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 81);
            this.ultGrid.Size = new System.Drawing.Size(977, 528);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // dsBase
            // 
            this.dsBase.DataSetName = "dsBase";
            this.dsBase.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsBaseBindingSource
            // 
            this.dsBaseBindingSource.DataSource = this.dsBase;
            this.dsBaseBindingSource.Position = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(274, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "日期";
            // 
            // DateTimeTo
            // 
            this.DateTimeTo.Location = new System.Drawing.Point(309, 48);
            this.DateTimeTo.Name = "DateTimeTo";
            this.DateTimeTo.Size = new System.Drawing.Size(139, 22);
            this.DateTimeTo.TabIndex = 5;
            // 
            // DateTimeFrom
            // 
            this.DateTimeFrom.Location = new System.Drawing.Point(309, 20);
            this.DateTimeFrom.Name = "DateTimeFrom";
            this.DateTimeFrom.Size = new System.Drawing.Size(139, 22);
            this.DateTimeFrom.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "所属公司";
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCompany.Location = new System.Drawing.Point(89, 20);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Nullable = false;
            this.infoCompany.Size = new System.Drawing.Size(139, 22);
            this.infoCompany.TabIndex = 326;
            // 
            // FrmRateFin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 609);
            this.Name = "FrmRateFin";
            this.Text = "财务记账汇率";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBaseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource dsBaseBindingSource;
        /// <summary>
        /// Typed dataset whose v_ExchangeRateFin table is refilled by each QueryData call and
        /// edited in place by the cell-button handler.
        /// </summary>
        private dsBase dsBase;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateTimeTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateTimeFrom;
        /// <summary>
        /// Filled with companies in the constructor, and its value becomes the 所属公司ID filter in
        /// QueryData when it is not empty.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;

        #endregion
    }
}
