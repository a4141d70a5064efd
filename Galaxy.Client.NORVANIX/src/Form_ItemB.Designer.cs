namespace Galaxy.Client.NORVANIX
{
    partial class Form_ItemB
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private DS_ItemB dS_ItemB;
        private Galaxy.Client.Environment.Common.FormFX f;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dS_ItemB = new DS_ItemB();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ItemB)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_海关帐册B";
            this.Grid.DataSource = this.dS_ItemB;
            this.Grid.Location = new System.Drawing.Point(21, 52);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(991, 261);
            this.Grid.TabIndex = 0;
            // 
            // dS_ItemB
            // 
            this.dS_ItemB.DataSetName = "DS_ItemB";
            this.dS_ItemB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_ItemB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 342);
            this.Controls.Add(this.Grid);
            this.Name = "Form_ItemB";
            this.Text = "海关帐册";
            this.Shown += new System.EventHandler(this.Form_ItemB_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ItemB)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
