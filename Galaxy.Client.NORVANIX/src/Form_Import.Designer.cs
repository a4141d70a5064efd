namespace Galaxy.Client.NORVANIX
{
    partial class Form_Import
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_50 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBoxTimeout = new System.Windows.Forms.CheckBox();
            this.Err = new System.Windows.Forms.ListBox();
            this.btn_20 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.WH = new System.Windows.Forms.ComboBox();
            this.Cb = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.FolderTxt = new System.Windows.Forms.TextBox();
            this.FileList = new System.Windows.Forms.CheckedListBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_50);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.checkBoxTimeout);
            this.groupBox2.Controls.Add(this.Err);
            this.groupBox2.Controls.Add(this.btn_20);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 258);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(878, 144);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btn_50
            // 
            this.btn_50.Location = new System.Drawing.Point(6, 66);
            this.btn_50.Name = "btn_50";
            this.btn_50.Size = new System.Drawing.Size(107, 40);
            this.btn_50.TabIndex = 4;
            this.btn_50.Text = "导入选中文件50";
            this.btn_50.UseVisualStyleBackColor = true;
            this.btn_50.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(179, 26);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(122, 24);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "进口.按箱号合并";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // checkBoxTimeout
            // 
            this.checkBoxTimeout.Location = new System.Drawing.Point(199, 108);
            this.checkBoxTimeout.Name = "checkBoxTimeout";
            this.checkBoxTimeout.Size = new System.Drawing.Size(102, 24);
            this.checkBoxTimeout.TabIndex = 2;
            this.checkBoxTimeout.Text = "处理超时文件";
            this.checkBoxTimeout.UseVisualStyleBackColor = true;
            this.checkBoxTimeout.Visible = false;
            // 
            // Err
            // 
            this.Err.Dock = System.Windows.Forms.DockStyle.Right;
            this.Err.FormattingEnabled = true;
            this.Err.ItemHeight = 12;
            this.Err.Location = new System.Drawing.Point(324, 17);
            this.Err.MultiColumn = true;
            this.Err.Name = "Err";
            this.Err.Size = new System.Drawing.Size(551, 124);
            this.Err.TabIndex = 1;
            // 
            // btn_20
            // 
            this.btn_20.Enabled = false;
            this.btn_20.Location = new System.Drawing.Point(6, 20);
            this.btn_20.Name = "btn_20";
            this.btn_20.Size = new System.Drawing.Size(107, 40);
            this.btn_20.TabIndex = 0;
            this.btn_20.Text = "导入选中文件20";
            this.btn_20.UseVisualStyleBackColor = true;
            this.btn_20.Visible = false;
            this.btn_20.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.WH);
            this.groupBox1.Controls.Add(this.Cb);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.FolderTxt);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(878, 58);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // WH
            // 
            this.WH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WH.FormattingEnabled = true;
            this.WH.Location = new System.Drawing.Point(779, 20);
            this.WH.Name = "WH";
            this.WH.Size = new System.Drawing.Size(93, 22);
            this.WH.TabIndex = 4;
            // 
            // Cb
            // 
            this.Cb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.Cb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb.FormattingEnabled = true;
            this.Cb.Location = new System.Drawing.Point(673, 20);
            this.Cb.Name = "Cb";
            this.Cb.Size = new System.Drawing.Size(81, 22);
            this.Cb.TabIndex = 3;
            this.Cb.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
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
            this.FolderTxt.Size = new System.Drawing.Size(502, 23);
            this.FolderTxt.TabIndex = 1;
            // 
            // FileList
            // 
            this.FileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileList.FormattingEnabled = true;
            this.FileList.Location = new System.Drawing.Point(0, 58);
            this.FileList.Name = "FileList";
            this.FileList.Size = new System.Drawing.Size(878, 200);
            this.FileList.TabIndex = 3;
            // 
            // Form_Import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 402);
            this.Controls.Add(this.FileList);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "Form_Import";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入发票";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Import_FormClosed);
            this.Shown += new System.EventHandler(this.Form_Import_Shown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_20;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox FolderTxt;
        private System.Windows.Forms.CheckedListBox FileList;
        private System.Windows.Forms.ListBox Err;
        private System.Windows.Forms.ComboBox Cb;
        private System.Windows.Forms.ComboBox WH;
        private System.Windows.Forms.CheckBox checkBoxTimeout;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button btn_50;
    }
}
