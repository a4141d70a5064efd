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
    partial class Form_WHQuery_Amount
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_库存进价金额报表_进出4", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("帐册项号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("规格");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口和内销禁用型号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("余量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("库存进价金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("帐册");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("币种");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSWHAmountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_WH_Amount = new Galaxy.Client.NORVANIX.DS_WH_Amount();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSWHAmountBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_WH_Amount)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_库存进价金额报表_进出4";
            this.Grid.DataSource = this.dSWHAmountBindingSource;
            ultraGridColumn4.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn4.Width = 88;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 89;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 123;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 159;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 114;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn19.Header.VisiblePosition = 6;
            ultraGridColumn23.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.MaskInput = "-n,nnn,nnn.nn";
            ultraGridColumn20.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn20.Width = 80;
            ultraGridColumn22.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn22.Header.VisiblePosition = 9;
            ultraGridColumn22.Width = 114;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn19,
            ultraGridColumn23,
            ultraGridColumn20,
            ultraGridColumn22});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.Grid.Location = new System.Drawing.Point(12, 47);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(1012, 325);
            this.Grid.TabIndex = 0;
            this.Grid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            // 
            // dSWHAmountBindingSource
            // 
            this.dSWHAmountBindingSource.DataSource = this.dS_WH_Amount;
            this.dSWHAmountBindingSource.Position = 0;
            // 
            // dS_WH_Amount
            // 
            this.dS_WH_Amount.DataSetName = "DS_WH_Amount";
            this.dS_WH_Amount.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_WHQuery_Amount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1057, 432);
            this.Controls.Add(this.Grid);
            this.Name = "Form_WHQuery_Amount";
            this.Text = "库存进价金额";
            this.Activated += new System.EventHandler(this.Form_WHQuery_Activated);
            this.Shown += new System.EventHandler(this.Form_WHQuery_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSWHAmountBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_WH_Amount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
