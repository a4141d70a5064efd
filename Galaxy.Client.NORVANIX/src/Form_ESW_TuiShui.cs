/*
 * A read-only query form that lists customs declarations eligible for tax drawback in a two-level
 * grid bound to a typed dataset. The grid's parent band shows inbound records and its child band
 * shows the matching outbound declarations, joined through the shared primary-key column. The
 * constructor must build the designer layout before InitForm sets up the grid and menu. QueryData
 * clears the dataset, sends the dataset schema and the current query condition to a server method,
 * then loads the XML reply back into the same dataset.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Client.Smart;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// 在列表中显示可退税的报关单信息
    /// </summary>
    public class Form_ESW_TuiShui : frmQueryFormBase
    {
        //主表相关内容描述，后面参数化时可以修改或通过菜单传入
        private const string _strTableName = "vi_ESW_可退税";
        /// <summary>
        /// This column name appears in both the parent and the child band, and it links each
        /// inbound row to its outbound rows.
        /// </summary>
        private const string _strPrimaryKey = "报关单流水号";
        /// <summary>
        /// The same server method name is also reused by the constructor as both the grid style
        /// name and the condition key.
        /// </summary>
        private const string _strQueryMethod = "Galaxy.Server.NORVANIX.esw.Select_vi_ESW_drawback";
        private System.ComponentModel.IContainer components;
        private DS_ESW_drawback dS_ESW_drawback1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand(_strTableName, -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进库单证日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(_strPrimaryKey);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_vi_ESW_可退税_vi_ESW_可退税_对应出口报关单");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_vi_ESW_可退税_vi_ESW_可退税_对应出口报关单", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(_strPrimaryKey);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库报关单");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库报关单时间");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            dS_ESW_drawback1 = new DS_ESW_drawback();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ESW_drawback1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = _strTableName;
            this.ultGrid.DataSource = this.dS_ESW_drawback1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance6;
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn24.Width = 132;
            ultraGridColumn25.Header.Caption = "入库报关单";
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn25.Width = 173;
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Width = 110;
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn28.Header.VisiblePosition = 4;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.Width = 173;
            ultraGridColumn31.Header.VisiblePosition = 2;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(577, 401);
            // 
            // dS_ESW_drawback1
            // 
            this.dS_ESW_drawback1.DataSetName = "DS_ESW_drawback";
            this.dS_ESW_drawback1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_ESW_TuiShui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 401);
            this.Name = "Form_ESW_TuiShui";
            this.Text = "可退税的报关单(入-出)";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ESW_drawback1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Form_ESW_TuiShui()
        {
            InitializeComponent();

            //设置参数内容
            this._strGridStyleName = _strQueryMethod;
            this._strConditionKey = _strQueryMethod;

            //初始化表格和主菜单
            InitForm(true);

            //选择模式不可用
            this._formFX.MenuNewButton.Visible = false;
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;

            this.ultGrid.DisplayLayout.Override.MinRowHeight = 25;
        }

        protected override void QueryData()
        {
            string strErr = string.Empty;
            // Without clearing first, ReadXml would merge the new rows into the rows from the
            // previous query.
            this.dS_ESW_drawback1.Clear();

            ValueHelper vlsFields = new ValueHelper();
            vlsFields.SetValue("dsXML", this.dS_ESW_drawback1.GetXmlSchema());
            vlsFields.SetValue("ConditionXML", this._strQueryCondition);

            // On success the out string holds the result XML, not error text, which is why it is
            // passed to ReadXml below.
            if (!RequestManagement.SendRequest(out strErr, "查询信息", _strQueryMethod, vlsFields.GetXml(), true))
            {
                return;
            }

            this.dS_ESW_drawback1.ReadXml(new System.IO.StringReader(strErr));
            // The count is taken from the grid after it rebinds to the refilled dataset.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }
    }
}
