using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using System.Data.SqlClient;
using Galaxy.Base;
using Appearance = Infragistics.Win.Appearance;

namespace Galaxy.Client.Garvetor.RecPay
{
    public class frmContractPayUnConfirmExp : frmContractPayUnConfirm
    {
        private IContainer components;

        public frmContractPayUnConfirmExp()
        {
            InitializeComponent();
            // Called after InitializeComponent so the grid layout exists first; "exp" is all that
            // differs from the import form.
            INITFORM("exp");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column keys bind to the data by name; the ID columns stay hidden yet keep their values.
        /// </summary>
        private void InitializeComponent()
        {
            UltraGridBand band0 = new UltraGridBand("ContractPayUnConfirm", -1);
            Appearance appearance1 = new Appearance();
            UltraGridColumn column;
            UltraGridColumn column2;
            UltraGridColumn column3;
            UltraGridColumn column4;
            UltraGridColumn column5;
            UltraGridColumn column6;
            UltraGridColumn column7;
            UltraGridColumn column8;
            UltraGridColumn column9;
            UltraGridColumn column10;
            UltraGridColumn column11;
            UltraGridColumn column12;
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            ((ISupportInitialize)base.ultGrid).BeginInit();
            base.SuspendLayout();
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            base.ultGrid.DisplayLayout.Appearance = appearance1;
            column = new UltraGridColumn("合同ID");
            column.Header.VisiblePosition = 0;
            column.Width = 0x77;
            column2 = new UltraGridColumn("公司合同号");
            column2.Header.VisiblePosition = 1;
            column2.Width = 0x88;
            column3 = new UltraGridColumn("所属公司");
            column3.Header.VisiblePosition = 11;
            column3.Width = 0x99;
            column4 = new UltraGridColumn("客户名称");
            column4.Header.VisiblePosition = 2;
            column4.Width = 0xa8;
            column5 = new UltraGridColumn("支付金额");
            column5.Header.VisiblePosition = 4;
            column5.Width = 0x79;
            column6 = new UltraGridColumn("所属公司ID");
            column6.Header.VisiblePosition = 5;
            column6.Hidden = true;
            column7 = new UltraGridColumn("客户ID");
            column7.Header.VisiblePosition = 6;
            column7.Hidden = true;
            column8 = new UltraGridColumn("业务员ID");
            column8.Header.VisiblePosition = 7;
            column8.Hidden = true;
            column9 = new UltraGridColumn("部门ID");
            column9.Header.VisiblePosition = 8;
            column9.Hidden = true;
            column10 = new UltraGridColumn("业务员");
            column10.Header.VisiblePosition = 9;
            column10.Width = 0x44;
            column11 = new UltraGridColumn("部门");
            column11.Header.VisiblePosition = 10;
            column11.Width = 80;
            column12 = new UltraGridColumn("合同日期");
            column12.Header.VisiblePosition = 3;
            band0.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12 });
            base.ultGrid.DisplayLayout.BandsSerializer.Add(band0);
            base.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            base.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            base.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            base.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            base.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            base.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            base.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            base.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            base.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance4.BackColor = SystemColors.Window;
            base.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = Color.Silver;
            appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
            base.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            base.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.Horizontal;
            appearance6.BorderColor = SystemColors.Window;
            base.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            base.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            base.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            base.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = SystemColors.ControlLight;
            base.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            base.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            base.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            base.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x403, 0x1d1);
            base.Name = "frmContractPayUnConfirmExp";
            this.Text = "出口合同费收确认";
            ((ISupportInitialize)base.ultGrid).EndInit();
            base.ResumeLayout(false);
        }
    }
}
