/*
 * Shows MC change-order log rows from the vi_MC_Log view in a grid, and fills them through a batch
 * query item added to the inherited query menu. The constructor hides the other menu buttons and
 * wires the batch item to Log. Log asks Form_BatchQuery for a field name plus values and passes
 * them to QueryBills. QueryBills clears the bound MC_LOG dataset, runs one exact-match query per
 * value, appends the results, and reports each value that adds no rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// MC换单查询
    /// </summary>
    public class Form_MC_LOG : frmQueryFormBase
    {
        /// <summary>
        /// 报关单据_MC换单日志业务实体
        /// </summary>
        private Ds.MC_LOG mC_LOG;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// MC换单查询构造器
        /// </summary>
        public Form_MC_LOG()
        {
            InitializeComponent();
            // The grid layout key and the query-condition key are both assigned before
            // InitForm(false) runs.
            _strGridStyleName = "Galaxy.Client.BRIDEVO.Form_MC_LOG.ultGrid";
            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_MC_LOG.frmBookQueryCondition";
            InitForm(false);
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            this._formFX.MenuPrintButton.Visible = false;
            this._formFX.MenuRefreshButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuQueryButton.DropDownItems.Add("批量查询", this._formFX.MenuQueryButton.Image, new EventHandler(Log));
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
        }
        /// <summary>
        /// 响应点击批量查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Log(object sender, EventArgs e)
        {
            // The string passed lists the two fields offered, FORM_E_No and MC编号. QueryBills reads
            // the first element of the returned array as the field name and the remaining elements
            // as the values to look up.
            Form_BatchQuery f = new Form_BatchQuery("FORM_E_No,MC编号");
            string[] S = f.BatchQuery();
            QueryBills(S);
        }
        /// <summary>
        /// 查询单据数据
        /// </summary>
        /// <param name="S">备案编号（MC换单号）</param>
        private void QueryBills(string[] S)
        {
            // A null array, an empty array or an array holding only a field name runs no query and
            // does not clear the grid, so the previous results stay visible.
            if (S != null)
            {
                if (S.Length > 0)
                {
                    string _Key = S[0];
                    if(S.Length > 1)
                    {
                        mC_LOG.Clear();
                        for (int i = 1; i < S.Length; i++)
                        {
                            // Each value becomes one equality condition, neither a range nor
                            // fuzzy. For example, S = {"MC编号","A1","A2"} produces two separate
                            // queries, one for A1 and one for A2.
                            string _contion = string.Format("<Conditions><Condition Name=\"{0}\" Type=\"VarChar\" Value1=\"{1}\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>", _Key, S[i]);
                            AK.SqlInfo SqlInfo = new AK.SqlInfo
                            {
                                ExSql = "select * from vi_MC_Log ",
                                TableName = "vi_MC_Log",
                                QueryCondition = _contion,
                                AndWH = true,
                                Key = "FORM_E_ID",
                                ChildSqlInfo = new List<AK.SqlInfo>()
                            };
                            // The row count taken before the query is compared afterwards. An
                            // unchanged count means this value matched nothing, so an error naming
                            // it is reported and the loop moves on to the next value.
                            int mcNum = mC_LOG.vi_MC_Log.Rows.Count;
                            AK.ExecuteSqlWithXmlSchema_SaveCurrent(mC_LOG, SqlInfo);
                            if (mC_LOG.vi_MC_Log.Rows.Count == mcNum)
                                ApplicationManagement.ReportError(string.Format("{0}没有找到！",S[i]));
                            // Processes pending UI messages between queries so the window stays
                            // responsive during a long batch.
                            Application.DoEvents();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 回收资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, then lets the base form
            // dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_MC_Log", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORM_E_No");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORM_E_Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORM_E_备案单位数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("换单数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MC编号");
            this.mC_LOG = new Galaxy.Client.BRIDEVO.Ds.MC_LOG();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mC_LOG)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "vi_MC_Log";
            this.ultGrid.DataSource = this.mC_LOG;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn56.Header.VisiblePosition = 5;
            ultraGridColumn57.Header.VisiblePosition = 6;
            ultraGridColumn58.Header.VisiblePosition = 7;
            ultraGridColumn59.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59});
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance8.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1089, 486);
            // 
            // mC_LOG
            // 
            this.mC_LOG.DataSetName = "MC_LOG";
            this.mC_LOG.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_MC_LOG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1089, 486);
            this.Name = "Form_MC_LOG";
            this.Text = "MC换单记录";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mC_LOG)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
