/*
 * Read-only query form showing outbound declaration rows, each with a child band of related
 * inbound declarations, bound to the typed dataset DS_ESW_drawback_Out2In. The constructor reuses
 * the server method name as grid style and condition key, then hides the new, edit and delete menu
 * buttons. QueryData clears the dataset, sends its schema and the current condition XML to the
 * server method, and loads the returned XML into the same dataset so the grid shows the new rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Galaxy.Client.Environment.Common;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.NORVANIX
{
    public class Form_ESW_TuiShui_1 : frmQueryFormBase
    {

        private const string _strTableName = "vi_ESW_可退税";
        private const string _strPrimaryKey = "报关单流水号";
        /// <summary>
        /// Server method name, also used in the constructor as the grid style key and query
        /// condition key.
        /// </summary>
        private const string _strQueryMethod = "Galaxy.Server.NORVANIX.esw.Select_vi_ESW_drawback1";

        private System.ComponentModel.IContainer components;
        private DS_ESW_drawback_Out2In dS_ESW_drawback_Out2In;

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_ESW_可退税出库报关单", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _报关单流水号 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _出库海关条码 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _海关帐册确认时间 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关帐册确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vi_ESW_可退税出库报关单_vi_ESW_可退税出库报关单_对应入库报关单");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_ESW_可退税出库报关单_vi_ESW_可退税出库报关单_对应入库报关单", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _报关单流水号1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _入库海关条码 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入库海关条码");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.dS_ESW_drawback_Out2In = new Galaxy.Client.NORVANIX.DS_ESW_drawback_Out2In();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ESW_drawback_Out2In)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "vi_ESW_可退税出库报关单";
            this.ultGrid.DataSource = this.dS_ESW_drawback_Out2In;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance27;
            _报关单流水号.Header.VisiblePosition = 0;
            _报关单流水号.Width = 124;
            _出库海关条码.Header.VisiblePosition = 1;
            _出库海关条码.Width = 186;
            _海关帐册确认时间.Header.VisiblePosition = 2;
            _海关帐册确认时间.Width = 151;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            _报关单流水号,
            _出库海关条码,
            _海关帐册确认时间,
            ultraGridColumn1});
            _报关单流水号1.Header.VisiblePosition = 0;
            _报关单流水号1.Width = 105;
            _入库海关条码.Header.VisiblePosition = 1;
            _入库海关条码.Width = 186;
            ultraGridBand2.Columns.AddRange(new object[] {
            _报关单流水号1,
            _入库海关条码});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            // 
            // dS_ESW_drawback_Out2In
            // 
            this.dS_ESW_drawback_Out2In.DataSetName = "DS_ESW_drawback_Out2In";
            this.dS_ESW_drawback_Out2In.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_ESW_TuiShui_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Name = "Form_ESW_TuiShui_1";
            this.Text = "可退税的报关单(出-入)";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ESW_drawback_Out2In)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public Form_ESW_TuiShui_1()
        {
            InitializeComponent();
            this._strGridStyleName = _strQueryMethod;
            this._strConditionKey = _strQueryMethod;
            this.InitForm(true);

            this._formFX.MenuNewButton.Visible = false;

            this._formFX.MenuEditButton.Visible = false;

            this._formFX.MenuDeleteButton.Visible = false;

            ultGrid.DisplayLayout.Override.MinRowHeight = 25;
        }

        protected override void QueryData() {
            string strXML = string.Empty;
            // ReadXml adds into the existing dataset, so without clearing, rows from an earlier
            // query would stay alongside the new result.
            this.dS_ESW_drawback_Out2In.Clear();
            ValueHelper vhParam = new ValueHelper();
            // The dataset's own schema travels with the request as dsXML, together with the
            // condition XML held in _strQueryCondition.
            vhParam.SetValue("dsXML", this.dS_ESW_drawback_Out2In.GetXmlSchema());
            vhParam.SetValue("ConditionXML", this._strQueryCondition);
            // On a failed request the method returns with the dataset already cleared, so the grid
            // shows no rows.
            if (!RequestManagement.SendRequest(out strXML, "查询信息", _strQueryMethod, vhParam.GetXml(), true)) {
                return;
            }
            this.dS_ESW_drawback_Out2In.ReadXml(new System.IO.StringReader(strXML));
            // The count reported is the grid's visible rows, not the dataset's row count.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }
    }
}
