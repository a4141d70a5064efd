/*
 * Shows the vi_流动证明申请记录 table of the FORM_E_Balance data set in the base query form's grid.
 * QueryData loads rows using the base form's query condition. The batch item added to the query
 * menu collects pasted numbers, and QueryBills loads each one in turn, adding its rows to the same
 * table and reporting numbers that add none. Both paths trim the certificate number and importer
 * columns afterwards.
 */
using System;
using Form_BatchQuery = Galaxy.Client.BRIDEVO.Form_BatchQuery;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.NORVANIX
{
    public class Form_FORM_E_Balance : frmQueryFormBase
    {
        private System.ComponentModel.IContainer components;
        private BindingSource fORMEBalanceBindingSource;
        private FORM_E_Balance fORM_E_Balance;

        public Form_FORM_E_Balance()
        {
            InitializeComponent();

            this._strGridStyleName = "Galaxy.Client.NORVANIX.Form_FORM_E_Balance.ultGrid";
            this._strConditionKey = "Galaxy.Client.BRIDEVO.Form_FORM_E_Balance.frmBookQueryCondition";

            InitForm(false);
            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;

            // New, delete, print, refresh and edit are hidden, so rows on this form come only from
            // the query menu.
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.MenuPrintButton.Visible = false;
            _formFX.MenuRefreshButton.Visible = false;
            _formFX.MenuEditButton.Visible = false;
            // The batch item reuses the query button's image, and clicking it runs Balance.
            _formFX.MenuQueryButton.DropDownItems.Add("批量查询", _formFX.MenuQueryButton.Image, Balance);
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
        }

        private void Balance(object sender, EventArgs e)

        {
            // The batch dialog returns the field name first, then the pasted numbers.
            Form_BatchQuery frm = new Form_BatchQuery("FORM_E_No");
            // Whatever BatchQuery returns goes straight to QueryBills, which does nothing for a
            // null or empty array.
            string[] strBills = frm.BatchQuery();
            QueryBills(strBills);
        }

        protected override void QueryData()
        {
            AK.SqlInfo tSqlInfo = default(AK.SqlInfo);
            tSqlInfo.ExSql = "select * from vi_流动证明申请记录 ";
            tSqlInfo.TableName = "vi_流动证明申请记录";
            // Uses the condition held by the base form rather than building one here.
            tSqlInfo.QueryCondition = _strQueryCondition;
            tSqlInfo.AndWH = true;
            // An empty key, unlike the batch query, which keys rows on FORM_E_ID.
            tSqlInfo.Key = "";
            tSqlInfo.ChildSqlInfo = new System.Collections.Generic.List<AK.SqlInfo>();
            // Fills the data set that the binding source feeds to the grid.
            AK.ExecuteSqlWithXmlSchema(fORM_E_Balance, tSqlInfo);

            foreach (FORM_E_Balance.vi_流动证明申请记录Row row in fORM_E_Balance.vi_流动证明申请记录.Rows)
            {
                // Certificate number and importer are trimmed after loading so they display
                // without padding; this assumes neither column is null.
                row.原产地证号 = row.原产地证号.Trim();
                row.进口单位 = row.进口单位.Trim();
            }
        }

        private void QueryBills(string[] R)
        {
            // A null or empty result skips both the loads and the trim.
            if (R != null && R.Length > 0)
            {
                string strFieldName = R[0];
                if (R.Length > 1)
                {
                    // Clears the data set once, before any batch loads, so the earlier results are
                    // dropped.
                    fORM_E_Balance.Clear();
                    AK.SqlInfo tSqlInfo;
                    // R[0] holds the field name to filter on, so certificate numbers start at
                    // index 1; an array of only the field name loads nothing and still runs the
                    // trim loop.
                    for (int i = 1; i < R.Length; i++)
                    {
                        // Each number is escaped before going into the XML condition, so quotes or
                        // angle brackets in pasted text keep the condition well-formed.
                        string strCondition = string.Format("<Conditions><Condition Name=\"{0}\" Type=\"VarChar\" Value1=\"{1}\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>", strFieldName, System.Security.SecurityElement.Escape(R[i]));

                        // Resets the whole struct on every pass so no setting carries over from
                        // the previous number.
                        tSqlInfo = default(AK.SqlInfo);
                        tSqlInfo.ExSql = "select * from v_FORM_M_Balance ";
                        // into the listed table, which the not-found check below counts (the set holds no v_FORM_M_Balance)
                        tSqlInfo.TableName = "vi_流动证明申请记录";
                        tSqlInfo.QueryCondition = strCondition;
                        tSqlInfo.AndWH = true;
                        tSqlInfo.Key = "FORM_E_ID";
                        tSqlInfo.ChildSqlInfo = new System.Collections.Generic.List<AK.SqlInfo>();
                        // Row count before the load; if the save-current load adds no row, this
                        // certificate number is reported as not found.
                        int intTmp = fORM_E_Balance.vi_流动证明申请记录.Rows.Count;
                        // The SaveCurrent variant is used so each number's rows add to those
                        // already loaded; the table is cleared once before the loop, not per
                        // number.
                        AK.ExecuteSqlWithXmlSchema_SaveCurrent(fORM_E_Balance, tSqlInfo);
                        // For example, if the table holds 5 rows before the load and still 5
                        // after, this number is reported.
                        if (fORM_E_Balance.vi_流动证明申请记录.Rows.Count == intTmp)
                        {
                            // Each missing number is reported on its own, and the loop goes on
                            // with the next one.
                            ApplicationManagement.ReportError(string.Format("{0}没有找到！", R[i]));
                        }

                        // Lets the form repaint and handle messages between per-number queries in
                        // a long batch.
                        Application.DoEvents();
                    }
                }

                // Also runs on rows left from earlier numbers, so those get trimmed again.
                foreach (FORM_E_Balance.vi_流动证明申请记录Row row in fORM_E_Balance.vi_流动证明申请记录.Rows)
                {
                    row.原产地证号 = row.原产地证号.Trim();
                    row.进口单位 = row.进口单位.Trim();
                }

            }
        }

        /// <summary>
        /// Disposing the components container also disposes the binding source created in it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid through the binding source to the vi_流动证明申请记录 table, with FORM_E_ID shown
        /// first and 流动证明号 hidden. This method also sets the grid's look and the form's size and
        /// title.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_流动证明申请记录", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地证号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地证签发日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产国");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("流动证明号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出口数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出口报关单");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("装箱日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("集装箱");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货人商场");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("指运国");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出口分拨中心");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出口报关单2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORM_E_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内销单价");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.fORM_E_Balance = new Galaxy.Client.NORVANIX.FORM_E_Balance();
            this.fORMEBalanceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORM_E_Balance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORMEBalanceBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "vi_流动证明申请记录";
            this.ultGrid.DataSource = this.fORMEBalanceBindingSource;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn94.Header.VisiblePosition = 1;
            ultraGridColumn95.Header.VisiblePosition = 2;
            ultraGridColumn96.Header.VisiblePosition = 3;
            ultraGridColumn96.Width = 81;
            ultraGridColumn97.Header.VisiblePosition = 4;
            ultraGridColumn97.Width = 54;
            ultraGridColumn98.Header.VisiblePosition = 5;
            ultraGridColumn99.Header.VisiblePosition = 7;
            ultraGridColumn100.Header.VisiblePosition = 8;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.Caption = "数量";
            ultraGridColumn101.Header.VisiblePosition = 9;
            ultraGridColumn102.Header.VisiblePosition = 12;
            ultraGridColumn103.Header.VisiblePosition = 14;
            ultraGridColumn104.Header.VisiblePosition = 15;
            ultraGridColumn105.Header.VisiblePosition = 16;
            ultraGridColumn105.Width = 83;
            ultraGridColumn106.Header.VisiblePosition = 17;
            ultraGridColumn106.Width = 71;
            ultraGridColumn107.Header.VisiblePosition = 18;
            ultraGridColumn107.Width = 87;
            ultraGridColumn108.Header.VisiblePosition = 19;
            ultraGridColumn108.Width = 74;
            ultraGridColumn109.Header.VisiblePosition = 13;
            ultraGridColumn110.Header.VisiblePosition = 6;
            ultraGridColumn111.Header.VisiblePosition = 0;
            ultraGridColumn111.Width = 83;
            ultraGridColumn112.Header.VisiblePosition = 20;
            ultraGridColumn113.Header.VisiblePosition = 21;
            ultraGridColumn114.Header.VisiblePosition = 10;
            ultraGridColumn115.Header.VisiblePosition = 11;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTopLeftAngle;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Office2003;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.ExcelXP;
            this.ultGrid.Size = new System.Drawing.Size(1199, 506);
            // 
            // fORM_E_Balance
            // 
            this.fORM_E_Balance.DataSetName = "FORM_E_Balance";
            this.fORM_E_Balance.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fORMEBalanceBindingSource
            // 
            this.fORMEBalanceBindingSource.DataSource = this.fORM_E_Balance;
            this.fORMEBalanceBindingSource.Position = 0;
            // 
            // Form_FORM_E_Balance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 506);
            this.Name = "Form_FORM_E_Balance";
            this.Text = "Form E内销记录";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORM_E_Balance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORMEBalanceBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

    }

}
