namespace Galaxy.Client.NORVANIX
{
    partial class Form_BarcodeLate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid uG_List;
        private DS_BarcodeLate dS_BarcodeLate;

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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_条码不及时", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票导入日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            this.uG_List = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dS_BarcodeLate = new Galaxy.Client.NORVANIX.DS_BarcodeLate();
            ((System.ComponentModel.ISupportInitialize)(this.uG_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_BarcodeLate)).BeginInit();
            this.SuspendLayout();
            // 
            // uG_List
            // 
            this.uG_List.DataSource = this.dS_BarcodeLate;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.ImageWithShadow;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 131;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 121;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.DefaultCellValue = "0001-01-01 00:00:00";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaskInput = "{date} ";
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultraGridColumn4.Width = 133;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 99;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.uG_List.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uG_List.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.uG_List.Location = new System.Drawing.Point(59, 31);
            this.uG_List.Name = "uG_List";
            this.uG_List.Size = new System.Drawing.Size(781, 383);
            this.uG_List.TabIndex = 0;
            // 
            // dS_BarcodeLate
            // 
            this.dS_BarcodeLate.DataSetName = "DS_BarcodeLate";
            this.dS_BarcodeLate.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_BarcodeLate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 461);
            this.Controls.Add(this.uG_List);
            this.Name = "Form_BarcodeLate";
            this.Text = "条码>15天未录入";
            this.Shown += new System.EventHandler(this.Form_BarcodeLate_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.uG_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_BarcodeLate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
