namespace Galaxy.Client.Helix.CIQ
{
    partial class frmCert
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridColumn NotesColumns0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单据类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("选择");
            Infragistics.Win.UltraWinGrid.UltraGridBand NotesBand0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Notes", -1);
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dS = new System.Data.DataSet();
            this.Certs = new System.Data.DataTable();
            this.单据类型 = new System.Data.DataColumn();
            this.选择 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Certs)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Grid);
            this.panel1.Size = new System.Drawing.Size(382, 364);
            this.panel1.Controls.SetChildIndex(this.Grid, 0);
            // 
            // Grid
            // 
            this.Grid.DataSource = this.dS;
            NotesColumns0.Header.VisiblePosition = 1;
            NotesColumns0.Width = 242;
            UltraGridColumn1.Header.VisiblePosition = 0;
            UltraGridColumn1.Width = 61;
            NotesBand0.Columns.AddRange(new object[] {
            NotesColumns0,
            UltraGridColumn1});
            this.Grid.DisplayLayout.BandsSerializer.Add(NotesBand0);
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(378, 334);
            this.Grid.TabIndex = 1;
            this.Grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);
            // 
            // dS
            // 
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new System.Data.DataTable[] {
            this.Certs});
            // 
            // Certs
            // 
            this.Certs.Columns.AddRange(new System.Data.DataColumn[] {
            this.单据类型,
            this.选择});
            this.Certs.TableName = "Certs";
            // 
            // 单据类型
            // 
            this.单据类型.Caption = "单据类型";
            this.单据类型.ColumnName = "单据类型";
            this.单据类型.ReadOnly = true;
            // 
            // 选择
            // 
            this.选择.Caption = "选择";
            this.选择.ColumnName = "选择";
            this.选择.DataType = typeof(bool);
            // 
            // frmCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 396);
            this.Name = "frmCert";
            this.Text = "所需单据";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Certs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private System.Data.DataSet dS;
        private System.Data.DataTable Certs;
        private System.Data.DataColumn 单据类型;
        private System.Data.DataColumn 选择;

    }
}
