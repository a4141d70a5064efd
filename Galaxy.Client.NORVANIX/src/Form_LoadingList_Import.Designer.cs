namespace Galaxy.Client.NORVANIX
{
    partial class Form_LoadingList_Import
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Cb = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.FolderTxt = new System.Windows.Forms.TextBox();
            this.FileList = new System.Windows.Forms.CheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.Err = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Cb);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.FolderTxt);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(767, 58);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // Cb
            // 
            this.Cb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.Cb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb.FormattingEnabled = true;
            this.Cb.Location = new System.Drawing.Point(674, 20);
            this.Cb.Name = "Cb";
            this.Cb.Size = new System.Drawing.Size(81, 22);
            this.Cb.TabIndex = 3;
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new System.Drawing.Point(12, 14);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(147, 29);
            this.button3.TabIndex = 2;
            this.button3.Text = "打开导入文件所在目录";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // FolderTxt
            // 
            this.FolderTxt.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.FolderTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FolderTxt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FolderTxt.Location = new System.Drawing.Point(165, 19);
            this.FolderTxt.Name = "FolderTxt";
            this.FolderTxt.ReadOnly = true;
            this.FolderTxt.Size = new System.Drawing.Size(503, 23);
            this.FolderTxt.TabIndex = 1;
            // 
            // FileList
            // 
            this.FileList.FormattingEnabled = true;
            this.FileList.Location = new System.Drawing.Point(0, 64);
            this.FileList.Name = "FileList";
            this.FileList.Size = new System.Drawing.Size(765, 196);
            this.FileList.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.Err);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(0, 266);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(765, 144);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(12, 69);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(195, 35);
            this.button2.TabIndex = 2;
            this.button2.Text = "导入选中文件(新)";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Err
            // 
            this.Err.Dock = System.Windows.Forms.DockStyle.Right;
            this.Err.FormattingEnabled = true;
            this.Err.ItemHeight = 12;
            this.Err.Location = new System.Drawing.Point(213, 17);
            this.Err.Name = "Err";
            this.Err.Size = new System.Drawing.Size(549, 124);
            this.Err.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(12, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(195, 35);
            this.button1.TabIndex = 0;
            this.button1.Text = "导入选中文件(旧)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form_LoadingList_Import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 415);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.FileList);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form_LoadingList_Import";
            this.Text = "出库装箱单Excel文件导入";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox Cb;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox FolderTxt;
        private System.Windows.Forms.CheckedListBox FileList;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox Err;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
