namespace Galaxy.Client.NORVANIX
{
    partial class Form_BatchNORVANIXConfirm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.TxtFile = new System.Windows.Forms.Label();
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.TxtFile);
            this.groupBox1.Controls.Add(this.Grid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(748, 449);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "导入初始库存文件";
            this.groupBox1.Resize += new System.EventHandler(this.groupBox1_Resize);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(110, 352);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(628, 73);
            this.textBox1.TabIndex = 3;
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
            this.TxtFile.Size = new System.Drawing.Size(726, 40);
            this.TxtFile.TabIndex = 1;
            this.TxtFile.Text = "双击选择报关时间的文件";
            this.TxtFile.DoubleClick += new System.EventHandler(this.TxtFile_DoubleClick);
            // 
            // Grid
            // 
            this.Grid.Location = new System.Drawing.Point(12, 60);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(726, 277);
            this.Grid.TabIndex = 0;
            this.Grid.Text = "文件包含内容";
            // 
            // Form_BatchNORVANIXConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 449);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form_BatchNORVANIXConfirm";
            this.Text = "IKEA出入库批量确认";
            this.Shown += new System.EventHandler(this.Form_BatchNORVANIXConfirm_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label TxtFile;
        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private System.Windows.Forms.TextBox textBox1;


    }
}
