/*
 * A query form that finds brand part codes for an original-equipment code. QueryData sends the
 * typed code to the server and loads the reply into a temporary dataset. It then copies only
 * distinct rows into the dataset bound to the grid. The constructor builds the controls first,
 * then attaches the cell-button handler. Clicking a part-number cell button copies that number to
 * the clipboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Galaxy.Base.Common;
using System.IO;

namespace Galaxy.Client.SoldaNix.Totiming
{
    public class frmQueryBrandCodeByOECode : Galaxy.Client.Smart.FormBase.frmQuery
    {
        #region Constructor
        public frmQueryBrandCodeByOECode()
        {
            InitializeComponent();

            InitForm();

            InitEvent();

            // This is set after InitializeComponent, when the grid and its columns exist.
            this._strPrimaryKey = "OE件";

            ultGridHelper.GXSetColumnHidden(this.ultGrid, "TID");
            // The button click on this column is handled by the lambda that InitEvent attached
            // earlier.
            ultGridHelper.GXSetColumnButton(this.ultGrid, "配件编号");

            this.InitData();
        }

        private void InitData()
        {
        }

        private void InitEvent()
        {
            this.ultGrid.ClickCellButton += (sender, e) =>
            {
                switch (e.Cell.Column.Key)
                {
                    case "配件编号":
                        Clipboard.SetText(e.Cell.Text);
                        Galaxy.Client.Smart.Base.ShowInfo("已复制到剪贴板");
                        break;
                }
            };
        }

        #endregion

        #region 数据查询

        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="id"></param>
        protected override void QueryData(string id)
        {
            // A blank code returns before ds.Clear runs, so the previous results stay on screen.
            if (string.IsNullOrWhiteSpace(this.ultOECode.Text))
                return;

            try
            {
                string strData;
                string strRequest = "Galaxy.Server.SoldaNix.Totiming.GetBrandCodeList";

                ValueHelper vh = new ValueHelper();

                vh.SetValue("dsXML", this.ds.GetXmlSchema());
                vh.SetValue("OECode", this.ultOECode.Text);

                // The grid is cleared before sending, so a failed request leaves it empty rather
                // than showing stale rows.
                this.ds.Clear();

                if (!RequestManagement.SendRequest(out strData, "获取配件信息", strRequest, vh.GetXml(), true))
                    return;

                dsTotiming dsTmp = new dsTotiming();
                dsTmp.ReadXml(new StringReader(strData));

                // ToTable(true, ...) keeps distinct combinations of these six columns and drops
                // TID. For example, two rows that differ only in TID become one row. Imported rows
                // then have an empty TID, which the grid keeps hidden.
                foreach (DataRow drow in dsTmp.t_BrandCodeList.DefaultView.ToTable(true, "配件名称", "配件品牌_MIX", "配件编号", "总成", "分总成", "OE件").Rows)
                    this.ds.t_BrandCodeList.ImportRow(drow);
            }
            catch (Exception ex)
            {
                // Rows imported before the exception stay in the grid.
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private dsTotiming ds;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultOECode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        /// <summary>
        /// The grid is bound to ds.t_BrandCodeList, with seven columns in a fixed order and TID
        /// last.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_BrandCodeList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("配件名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("配件品牌_MIX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("配件编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总成");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("分总成");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OE件");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TID");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ds = new Galaxy.Client.SoldaNix.Totiming.dsTotiming();
            this.ultOECode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultOECode)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.ultOECode);
            this.grpQuickQuery.Controls.Add(this.ultraLabel1);
            this.grpQuickQuery.Size = new System.Drawing.Size(784, 58);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_BrandCodeList";
            this.ultGrid.DataSource = this.ds;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance11;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 141;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 134;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 121;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rectangular;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rectangular;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance4;
            appearance3.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance2;
            appearance1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance1;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 58);
            this.ultGrid.Size = new System.Drawing.Size(784, 551);
            // 
            // ds
            // 
            this.ds.DataSetName = "dsTotiming";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultOECode
            // 
            this.ultOECode.Location = new System.Drawing.Point(84, 20);
            this.ultOECode.Name = "ultOECode";
            this.ultOECode.Size = new System.Drawing.Size(150, 22);
            this.ultOECode.TabIndex = 3;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(20, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(58, 15);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "原厂件号:";
            // 
            // frmQueryBrandCodeByOECode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 609);
            this.Name = "frmQueryBrandCodeByOECode";
            this.Text = "原厂件找品牌件";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultOECode)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
