using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Garvetor.Export
{
    partial class frmTaxRefundCustomer : Galaxy.Client.Smart.FormBase.frmEdit
    {
        //Form 重写 Dispose，以清理组件列表。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        //组件设计器所必需的
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoEPAmount;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBatchNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoTRID;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label1;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改此过程。
        //不要使用代码编辑器修改它。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ExpTaxRefundCustomer", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预计退税金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到帐金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("来款单ID");
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            this.label13 = new System.Windows.Forms.Label();
            this.infoTRID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoBatchNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoEPAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoTRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBatchNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEPAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoEPAmount);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoBatchNo);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.infoTRID);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(788, 630);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.label23, 0);
            this.panel1.Controls.SetChildIndex(this.infoTRID, 0);
            this.panel1.Controls.SetChildIndex(this.label13, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.infoBatchNo, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoEPAmount, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(20, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 15);
            this.label13.TabIndex = 391;
            this.label13.Text = "退税申报ID";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoTRID
            // 
            this.infoTRID.Location = new System.Drawing.Point(92, 8);
            this.infoTRID.Name = "infoTRID";
            this.infoTRID.ReadOnly = true;
            this.infoTRID.Size = new System.Drawing.Size(120, 21);
            this.infoTRID.TabIndex = 390;
            this.infoTRID.TabStop = false;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(23, 32);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 23);
            this.label23.TabIndex = 388;
            this.label23.Text = "所属公司";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 384;
            this.label1.Text = "退税批次";
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(92, 34);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(196, 21);
            this.infoCompany.TabIndex = 392;
            this.infoCompany.TabStop = false;
            // 
            // infoBatchNo
            // 
            this.infoBatchNo.Location = new System.Drawing.Point(92, 63);
            this.infoBatchNo.Name = "infoBatchNo";
            this.infoBatchNo.ReadOnly = true;
            this.infoBatchNo.Size = new System.Drawing.Size(196, 21);
            this.infoBatchNo.TabIndex = 393;
            this.infoBatchNo.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(294, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 394;
            this.label2.Text = "预计退税金额";
            // 
            // infoEPAmount
            // 
            this.infoEPAmount.Location = new System.Drawing.Point(379, 63);
            this.infoEPAmount.Name = "infoEPAmount";
            this.infoEPAmount.ReadOnly = true;
            this.infoEPAmount.Size = new System.Drawing.Size(134, 21);
            this.infoEPAmount.TabIndex = 395;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(589, 63);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.ReadOnly = true;
            this.infoAmount.Size = new System.Drawing.Size(134, 21);
            this.infoAmount.TabIndex = 397;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(528, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 396;
            this.label3.Text = "到帐金额";
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "ExpTaxRefundCustomer";
            this.ultGrid.DataSource = this.ds;
            Appearance1.BackColor = System.Drawing.SystemColors.Window;
            Appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = Appearance1;
            UltraGridColumn1.Header.VisiblePosition = 0;
            UltraGridColumn2.Header.VisiblePosition = 1;
            UltraGridColumn3.Header.VisiblePosition = 2;
            UltraGridColumn3.Width = 267;
            UltraGridColumn4.Header.VisiblePosition = 3;
            UltraGridColumn5.Header.VisiblePosition = 4;
            UltraGridColumn5.Width = 95;
            UltraGridColumn6.Header.VisiblePosition = 5;
            UltraGridColumn7.Header.VisiblePosition = 6;
            UltraGridBand1.Columns.AddRange(new object[] {
            UltraGridColumn1,
            UltraGridColumn2,
            UltraGridColumn3,
            UltraGridColumn4,
            UltraGridColumn5,
            UltraGridColumn6,
            UltraGridColumn7});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            Appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = Appearance3;
            Appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance4;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            Appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = Appearance6;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance5.BackColor = System.Drawing.SystemColors.Window;
            Appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = Appearance5;
            Appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            Appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = Appearance7;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = Appearance8;
            Appearance9.BorderColor = System.Drawing.Color.Silver;
            Appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = Appearance9;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            Appearance10.BackColor = System.Drawing.SystemColors.Control;
            Appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = Appearance10;
            Appearance11.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = Appearance11;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appearance2.BackColor = System.Drawing.SystemColors.Window;
            Appearance2.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = Appearance2;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            Appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = Appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(3, 90);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(778, 505);
            this.ultGrid.TabIndex = 398;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
            this.dataTable1.TableName = "ExpTaxRefundCustomer";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "TCID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "客户ID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "客户名称";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "合同数";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "预计退税金额";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "到帐金额";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "来款单ID";
            this.dataColumn7.DataType = typeof(int);
            // 
            // frmTaxRefundCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 662);
            this.Name = "frmTaxRefundCustomer";
            this.Text = "退税申报_客户";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoTRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBatchNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEPAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
