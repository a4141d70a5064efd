namespace Galaxy.Client.NORVANIX
{
    partial class Form_InitWHQty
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
            this.InitGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.TxtFile = new System.Windows.Forms.Label();
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.InitGrid)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // InitGrid
            // 
            this.InitGrid.Location = new System.Drawing.Point(53, 50);
            this.InitGrid.Name = "InitGrid";
            this.InitGrid.Size = new System.Drawing.Size(317, 126);
            this.InitGrid.TabIndex = 0;
            this.InitGrid.Text = "初始库存";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.TxtFile);
            this.groupBox1.Controls.Add(this.Grid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 395);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "导入初始库存文件";
            this.groupBox1.Resize += new System.EventHandler(this.groupBox1_Resize);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 352);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(78, 31);
            this.button1.TabIndex = 2;
            this.button1.Text = "导入";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // TxtFile
            // 
            this.TxtFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TxtFile.Location = new System.Drawing.Point(12, 17);
            this.TxtFile.Name = "TxtFile";
            this.TxtFile.Size = new System.Drawing.Size(402, 40);
            this.TxtFile.TabIndex = 1;
            this.TxtFile.Text = "双击选择库存基准数文件";
            this.TxtFile.DoubleClick += new System.EventHandler(this.TxtFile_DoubleClick);
            // 
            // Grid
            // 
            this.Grid.Location = new System.Drawing.Point(12, 60);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(402, 277);
            this.Grid.TabIndex = 0;
            this.Grid.Text = "文件包含内容";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.InitGrid);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(420, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(447, 395);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "初始库存";
            // 
            // Form_InitWHQty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 395);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form_InitWHQty";
            this.Text = "初始库存管理";
            this.Shown += new System.EventHandler(this.Form_InitWHQty_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.InitGrid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid InitGrid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label TxtFile;
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private System.Windows.Forms.Button button1;
    }
}
