namespace Galaxy.Client.HP
{
    partial class Form_Part2One
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_待分送集报", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("内销出库单流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库单编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("范围");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选择");
            this.part2One = new Galaxy.Client.HP.Ds.Part2One();
            this.part2OneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.part2One)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.part2OneBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // part2One
            // 
            this.part2One.DataSetName = "Part2One";
            this.part2One.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // part2OneBindingSource
            // 
            this.part2OneBindingSource.DataSource = this.part2One;
            this.part2OneBindingSource.Position = 0;
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.part2One;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 138;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 161;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 121;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 52;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.Location = new System.Drawing.Point(12, 12);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(557, 393);
            this.ultGrid.TabIndex = 4;
            this.ultGrid.Text = "待集报的内销出库单";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(230, 411);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(102, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "生成报关建议书";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form_Part2One
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 439);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ultGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Part2One";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分送集报";
            ((System.ComponentModel.ISupportInitialize)(this.part2One)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.part2OneBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Galaxy.Client.HP.Ds.Part2One part2One;
        private System.Windows.Forms.BindingSource part2OneBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.Button button1;
    }
}
