/*
 * Shows Form E domestic-sale records in a grid, filled either by the base form's condition query
 * through QueryData or by a batch lookup of numbers through Balance and QueryBills. Both paths
 * load the same typed DataSet bound to ultGrid, and both trim the certificate number and importer
 * after loading. The batch path appends one lookup per number and reports each number whose lookup
 * added no rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.BRIDEVO
{
    public class Form_FORM_E_Balance:frmQueryFormBase
    {
        /// <summary>
        /// Typed set bound to ultGrid through the DataMember vi_流动证明申请记录. Both query paths write
        /// into that one table.
        /// </summary>
        private Ds.FORM_E_Balance fORM_E_Balance;
        private System.ComponentModel.IContainer components =null;
        public Form_FORM_E_Balance()
        {
            InitializeComponent();
            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_FORM_E_Balance.frmBookQueryCondition";
            InitForm(false);
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            // Apart from the query button, the base form's menu actions are hidden, so the grid is
            // only viewed here.
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            this._formFX.MenuPrintButton.Visible = false;
            this._formFX.MenuRefreshButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            // Batch query is offered as an entry under the query button, beside the normal
            // condition query.
            this._formFX.MenuQueryButton.DropDownItems.Add("批量查询", this._formFX.MenuQueryButton.Image, new EventHandler(this.Balance));
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
        }

        private void Balance(object sender, EventArgs e)
        {
            // The result goes to QueryBills unchanged. QueryBills returns early on null or an
            // empty array, so BatchQuery may return either.
            Form_BatchQuery frmBatch = new Form_BatchQuery("FORM_E_No");
            string[] RS = frmBatch.BatchQuery();
            QueryBills(RS);
        }

        protected override void QueryData()
        {
            AK.SqlInfo SqlInfo1;
            SqlInfo1 = new AK.SqlInfo();
            // The condition text comes from the base form's query dialog. Unlike QueryBills, this
            // uses ExecuteSqlWithXmlSchema rather than the _SaveCurrent variant.
            SqlInfo1.ExSql = @"select * from vi_流动证明申请记录 ";
            SqlInfo1.TableName = "vi_流动证明申请记录";
            SqlInfo1.QueryCondition = _strQueryCondition;
            SqlInfo1.AndWH = true;
            SqlInfo1.Key = "";
            SqlInfo1.ChildSqlInfo = new List<AK.SqlInfo>();
            AK.ExecuteSqlWithXmlSchema(this.fORM_E_Balance, SqlInfo1);
            foreach (Ds.FORM_E_Balance.vi_流动证明申请记录Row R in this.fORM_E_Balance.vi_流动证明申请记录.Rows)
            {
                // Certificate number and importer are trimmed after loading, so padded values from
                // the view display and group as equal in the grid.
                R.原产地证号 = R.原产地证号.Trim();
                R.进口单位 = R.进口单位.Trim();
            }
        }

        private void QueryBills(string[] RS)
        {
            if (RS == null)
            {
                return;
            }

            if (RS.Length <= 0)
            {
                return;
            }
            // The first element is the condition field name and the rest are the values to look
            // up. With a single element nothing is queried and only the trim pass below runs.
            string key = RS[0];
            if (RS.Length > 1)
            {
                // The table is emptied only when there is at least one value, so a cancelled or
                // empty batch leaves the previous results on screen.
                this.fORM_E_Balance.Clear();
                for (int i = 1; i < RS.Length; i++)
                {
                    // The value is placed into the XML unescaped, so a quote or angle bracket in a
                    // pasted number breaks the condition document.
                    string strCondition = string.Format("<Conditions><Condition Name=\"{0}\" Type=\"VarChar\" Value1=\"{1}\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>", key, RS[i]);
                    AK.SqlInfo SqlInfo = new AK.SqlInfo();
                    SqlInfo.ExSql = "select * from v_FORM_M_Balance ";
                    // into the listed table, which the not-found check below counts (the set holds no v_FORM_M_Balance)
                    SqlInfo.TableName = "vi_流动证明申请记录";
                    SqlInfo.QueryCondition = strCondition;
                    SqlInfo.AndWH = true;
                    SqlInfo.Key = "FORM_E_ID";
                    SqlInfo.ChildSqlInfo = new List<AK.SqlInfo>();
                    int BeginCount = this.fORM_E_Balance.vi_流动证明申请记录.Rows.Count;
                    AK.ExecuteSqlWithXmlSchema_SaveCurrent(this.fORM_E_Balance, SqlInfo);
                    // Each lookup appends to the same table, so a number counts as not found only
                    // when its query added no rows. Comparing against the count taken just before
                    // the call isolates this one number's result.
                    if (this.fORM_E_Balance.vi_流动证明申请记录.Rows.Count == BeginCount)
                    {
                        ApplicationManagement.ReportError(string.Format("{0}没有找到！", RS[i]));
                    }
                    // Each number costs a server round trip, and pumping messages here keeps the
                    // form responsive during a long batch.
                    Application.DoEvents();
                }
            }

            // This pass covers every row in the table, including rows kept from earlier lookups.
            // Trimming an already trimmed value leaves it unchanged.
            foreach (Ds.FORM_E_Balance.vi_流动证明申请记录Row R in this.fORM_E_Balance.vi_流动证明申请记录.Rows)
            {
                R.原产地证号 = R.原产地证号.Trim();
                R.进口单位 = R.进口单位.Trim();
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal runs.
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
        /// The band key, the grid's DataMember and the DataSet table name are the same string, so
        /// the designed columns attach to the loaded table. 流动证明号 is hidden. The visible positions
        /// place 内销单价 and 进口单价 right after 数量, then 报关单1 followed by 报关单2, before the packing
        /// columns. Changing a column key here without changing the view leaves that column empty.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_流动证明申请记录", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地证号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地证签发日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产国");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("流动证明号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("装箱日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("集装箱");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收货人商场");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("指运国");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出口分拨中心");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORM_E_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内销单价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口单价");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.fORM_E_Balance = new Galaxy.Client.BRIDEVO.Ds.FORM_E_Balance();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORM_E_Balance)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "vi_流动证明申请记录";
            this.ultGrid.DataSource = this.fORM_E_Balance;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.Caption = "保税出库报关单号";
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn13.Header.VisiblePosition = 15;
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn15.Header.Caption = "内贸报关单号";
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn16.Header.VisiblePosition = 17;
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn18.Header.VisiblePosition = 8;
            ultraGridColumn19.Header.Caption = "进口单价+1%";
            ultraGridColumn19.Header.VisiblePosition = 9;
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
            ultraGridColumn18,
            ultraGridColumn19});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance19;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance22;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1101, 494);
            // 
            // fORM_E_Balance
            // 
            this.fORM_E_Balance.DataSetName = "FORM_E_Balance";
            this.fORM_E_Balance.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_FORM_E_Balance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1101, 494);
            this.Name = "Form_FORM_E_Balance";
            this.Text = "Form E内销记录";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fORM_E_Balance)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
