/*
 * Lists exchange receipts from a server view in a grid and opens an edit dialog for one receipt.
 * It builds on frmQueryFormBase: the constructor sets the style and condition keys, calls
 * InitForm, then relabels the edit buttons and hides new and delete. QueryData overrides the base
 * query to send the DataSet schema with the base's stored condition fields and to load the XML
 * reply. The edit handler opens the dialog only for a top-level row whose remaining amounts are
 * used up and that has no assigned employee yet.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Dalbero.Operation
{
    public class frmExpExchange : frmQueryFormBase
    {
        private const string _strTableName = "vi_Dalbero_ExpExchangeMemo";
        private const string _strPrimaryKey = "编号";
        private const string _strQueryMethod = "Galaxy.Server.Dalbero.Operation.QueryExpExchange";

        private System.ComponentModel.IContainer components;
        private dsOperation dsExpExchange;

        public frmExpExchange()
        {
            InitializeComponent();

            this._strGridStyleName = "Dalbero.Operation.frmExpExchange.ultGrid";
            this._strConditionKey = "Dalbero.Operation.frmExpExchangeCondition";
            this.InitForm(true);

            // Both the toolbar and the context-menu edit button get the new caption; the toolbar
            // new and delete buttons and the context-menu delete button are hidden.
            this._formFX.MenuEditButton.Text = "配证";
            this._formFX.ContextMenuEditButton.Text = "配证";

            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            this._formFX.ContextMenuDeleteButton.Visible = false;
        }

        protected override void QueryData()
        {
            string strResult = string.Empty;
            // The DataSet is cleared before the request, so a failed request leaves the grid
            // empty.
            this.dsExpExchange.Clear();
            ValueHelper vh = new ValueHelper();
            vh.SetValue("dsXML", this.dsExpExchange.GetXmlSchema());
            vh.SetValue("ConditionXML", this._strQueryCondition);
            vh.SetValue("AttachCondition", this._strAttachCondition);
            if (!RequestManagement.SendRequest(out strResult, "查询信息", _strQueryMethod, vh.GetXml(), true))
            {
                return;
            }
            this.dsExpExchange.ReadXml(new StringReader(strResult));
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        protected override void EditButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Ignores calls with no active row or with a row outside band 0, the only band
                // defined in this grid's layout.
                if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0)
                {
                    return;
                }

                //如果还未分配完，不能配证
                if (decimal.Parse(this.ultGrid.ActiveRow.Cells["剩余收汇金额"].Value.ToString()) >= 0.01m
                    || decimal.Parse(this.ultGrid.ActiveRow.Cells["剩余扣款金额"].Value.ToString()) >= 0.01m)
                {
                    // A remainder of 0.01 or more in either amount blocks the dialog: 0.005 left
                    // counts as used up, 0.01 does not. A null or non-numeric cell makes
                    // decimal.Parse throw, and the catch shows that error.
                    ApplicationManagement.ReportInformation(this, "当前收汇金额还未分配完毕！");
                    return;
                }
                
                //如果已分配员工，弹出提示。
                if (this.ultGrid.ActiveRow.Cells["分配员工"].Value.ToString() != "")
                {
                    // Any non-empty value in 分配员工 counts as done; a DBNull value converts to an
                    // empty string and so counts as unassigned.
                    ApplicationManagement.ReportInformation(this, "已完成配证！");
                    return;
                }

                // The dialog gets the row's 编号 as text and its 收汇总金额 parsed as a decimal; the
                // using block disposes it once ShowDialog returns.
                using (Galaxy.Client.Dalbero.Operation.frmExpExchangeEdit frm = new Galaxy.Client.Dalbero.Operation.frmExpExchangeEdit(this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString(), decimal.Parse(this.ultGrid.ActiveRow.Cells["收汇总金额"].Value.ToString())))
                {
                    frm.ShowDialog();
                }
            }
            catch (System.Exception exc)
            {
                // Errors are shown as information here, where frmPurchaser shows them as warnings.
                ApplicationManagement.ReportInformation(this, exc.Message);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_Dalbero_ExpExchangeMemo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收汇日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款客户");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收汇金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("汇率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收汇RMB金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款客户编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("财务确认日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收汇总金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("剩余收汇金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("扣款金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("剩余扣款金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分配员工");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column_16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分配时间");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.dsExpExchange = new Galaxy.Client.Dalbero.Operation.dsOperation();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsExpExchange)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "vi_Dalbero_ExpExchangeMemo";
            this.ultGrid.DataSource = this.dsExpExchange;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            band_0.Columns.AddRange(new object[] {
            column_0,
            column_1,
            column_2,
            column_3,
            column_4,
            column_5,
            column_6,
            column_7,
            column_8,
            column_9,
            column_10,
            column_11,
            column_12,
            column_13,
            column_14,
            column_15,
            column_16});
            column_0.Header.VisiblePosition = 0;
            column_1.Header.VisiblePosition = 1;
            column_2.Header.VisiblePosition = 2;
            column_3.Header.VisiblePosition = 3;
            column_4.Header.VisiblePosition = 4;
            column_5.Header.VisiblePosition = 5;
            column_6.Header.VisiblePosition = 6;
            column_7.Header.VisiblePosition = 7;
            column_7.Hidden = true;
            column_8.Header.VisiblePosition = 8;
            column_9.Header.VisiblePosition = 9;
            column_10.Header.VisiblePosition = 10;
            column_11.Header.VisiblePosition = 11;
            column_12.Header.VisiblePosition = 12;
            column_13.Header.VisiblePosition = 13;
            column_14.Header.VisiblePosition = 14;
            column_15.Header.VisiblePosition = 15;
            column_16.Header.VisiblePosition = 16;
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band_0);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(657, 429);
            // 
            // dsExpExchange
            // 
            this.dsExpExchange.DataSetName = "dsOperation";
            this.dsExpExchange.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmExpExchange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 429);
            this.Name = "frmExpExchange";
            this.Text = "收汇配证";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsExpExchange)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
