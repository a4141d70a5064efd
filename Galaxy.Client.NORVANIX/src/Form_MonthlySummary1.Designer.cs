using System;
using System.Collections.Generic;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Base.Common;
using Galaxy.Base.Communication;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Client.Environment.Controls;

namespace Galaxy.Client.NORVANIX
{
    partial class Form_MonthlySummary1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_MonthlySummary1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关联号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关联号Int");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单金额");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("集装箱号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ListID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomBills");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSMonthlySummary1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_MonthlySummary1 = new Galaxy.Client.NORVANIX.DS_MonthlySummary1();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSMonthlySummary1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_MonthlySummary1)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_MonthlySummary1";
            this.Grid.DataSource = this.dSMonthlySummary1BindingSource;
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridColumn24.Hidden = true;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance1;
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn16.Width = 114;
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn19.Header.VisiblePosition = 9;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 2;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn21.CellAppearance = appearance3;
            ultraGridColumn21.Header.Caption = "报关单数";
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.BooleanText;
            ultraGridColumn21.Width = 118;
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn15,
            ultraGridColumn24,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn25});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Grid.Location = new System.Drawing.Point(12, 32);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(813, 354);
            this.Grid.TabIndex = 0;
            // 
            // dSMonthlySummary1BindingSource
            // 
            this.dSMonthlySummary1BindingSource.DataSource = this.dS_MonthlySummary1;
            this.dSMonthlySummary1BindingSource.Position = 0;
            // 
            // dS_MonthlySummary1
            // 
            this.dS_MonthlySummary1.DataSetName = "DS_MonthlySummary1";
            this.dS_MonthlySummary1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_MonthlySummary1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 471);
            this.Controls.Add(this.Grid);
            this.Name = "Form_MonthlySummary1";
            this.Text = "Form_MonthlySummary1";
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSMonthlySummary1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_MonthlySummary1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private System.Windows.Forms.BindingSource dSMonthlySummary1BindingSource;
        private DS_MonthlySummary1 dS_MonthlySummary1;
    }
}
