namespace Galaxy.Client.BRIDEVO
{
    partial class Form_LoadingList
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_Shipment = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_CSMID = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lab_ContainerNo = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.loadingList = new Galaxy.Client.BRIDEVO.Ds.LoadingList();
            this.loadingListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingListBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(978, 67);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(726, 22);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 23);
            this.button3.TabIndex = 5;
            this.button3.Text = "打开文件(新)";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(822, 22);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 24);
            this.button2.TabIndex = 4;
            this.button2.Text = "更新";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(627, 22);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "打开文件(旧)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(71, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(540, 22);
            this.label15.TabIndex = 1;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "导入文件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 31;
            this.label1.Text = "Shipment ID:";
            // 
            // lab_Shipment
            // 
            this.lab_Shipment.AutoSize = true;
            this.lab_Shipment.Location = new System.Drawing.Point(107, 89);
            this.lab_Shipment.Name = "lab_Shipment";
            this.lab_Shipment.Size = new System.Drawing.Size(11, 12);
            this.lab_Shipment.TabIndex = 32;
            this.lab_Shipment.Text = "?";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(356, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 33;
            this.label3.Text = "CSMID:";
            // 
            // lab_CSMID
            // 
            this.lab_CSMID.AutoSize = true;
            this.lab_CSMID.Location = new System.Drawing.Point(403, 89);
            this.lab_CSMID.Name = "lab_CSMID";
            this.lab_CSMID.Size = new System.Drawing.Size(11, 12);
            this.lab_CSMID.TabIndex = 35;
            this.lab_CSMID.Text = "?";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(590, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 36;
            this.label5.Text = "ContainerNo:";
            // 
            // lab_ContainerNo
            // 
            this.lab_ContainerNo.AutoSize = true;
            this.lab_ContainerNo.Location = new System.Drawing.Point(673, 89);
            this.lab_ContainerNo.Name = "lab_ContainerNo";
            this.lab_ContainerNo.Size = new System.Drawing.Size(11, 12);
            this.lab_ContainerNo.TabIndex = 37;
            this.lab_ContainerNo.Text = "?";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(107, 86);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(162, 20);
            this.comboBox1.TabIndex = 38;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataMember = "List";
            this.ultraGrid1.DataSource = this.loadingList;
            this.ultraGrid1.Location = new System.Drawing.Point(12, 126);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(952, 315);
            this.ultraGrid1.TabIndex = 34;
            this.ultraGrid1.Text = "装箱信息";
            // 
            // loadingList
            // 
            this.loadingList.DataSetName = "LoadingList";
            this.loadingList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // loadingListBindingSource
            // 
            this.loadingListBindingSource.DataSource = this.loadingList;
            this.loadingListBindingSource.Position = 0;
            // 
            // Form_LoadingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 444);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.lab_ContainerNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lab_CSMID);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lab_Shipment);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Name = "Form_LoadingList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loading List";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingListBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lab_Shipment;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Label lab_CSMID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lab_ContainerNo;
        private System.Windows.Forms.BindingSource loadingListBindingSource;
        private Ds.LoadingList loadingList;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button3;
    }
}
