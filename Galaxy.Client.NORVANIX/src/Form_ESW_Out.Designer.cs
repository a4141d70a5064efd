namespace Galaxy.Client.NORVANIX
{
    partial class Form_ESW_Out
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Updata = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCSM = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Grid_Bill_Dt = new System.Windows.Forms.DataGridView();
            this.eswDS_Out_temp1 = new eswDS_Out_temp();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Grid_Bill_Dt_From = new System.Windows.Forms.DataGridView();
            this.fromidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billdtidDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.artDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtyDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cqtyDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csmDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shipmentORctnDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indtfromidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Grid_Bill = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bar18DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeCategoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.candelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.curDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shipmentORctn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dS_CSM = new System.Data.DataSet();
            this.CSM = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.billdtidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.artDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmodalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.essential = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cqtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nWDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gWDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.volDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Bill_Dt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eswDS_Out_temp1)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Bill_Dt_From)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Bill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_CSM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSM)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Updata);
            this.panel1.Controls.Add(this.btnOpen);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1129, 147);
            this.panel1.TabIndex = 1;
            // 
            // Updata
            // 
            this.Updata.Location = new System.Drawing.Point(697, 99);
            this.Updata.Name = "Updata";
            this.Updata.Size = new System.Drawing.Size(107, 30);
            this.Updata.TabIndex = 3;
            this.Updata.Text = "上传";
            this.Updata.UseVisualStyleBackColor = true;
            this.Updata.Click += new System.EventHandler(this.Updata_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(697, 50);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(107, 30);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "生成";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(681, 147);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textBox2);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtCSM);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(673, 122);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "先报后装箱";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(278, 10);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(138, 21);
            this.textBox2.TabIndex = 5;
            this.textBox2.Text = "abcdefghik";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(243, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "箱号";
            // 
            // txtCSM
            // 
            this.txtCSM.Location = new System.Drawing.Point(55, 10);
            this.txtCSM.Multiline = true;
            this.txtCSM.Name = "txtCSM";
            this.txtCSM.Size = new System.Drawing.Size(138, 98);
            this.txtCSM.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "CSM ID";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtInfo);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(673, 122);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "先装箱后报";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.SystemColors.Control;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfo.Location = new System.Drawing.Point(6, 68);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(661, 48);
            this.txtInfo.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(667, 59);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "指定装箱数据文件";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(22, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(630, 23);
            this.label3.TabIndex = 7;
            this.label3.Text = "点击鼠标左键选择文件";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 147);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1129, 393);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "单证预览";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Grid_Bill_Dt);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(363, 17);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(763, 233);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "报关单明细";
            // 
            // Grid_Bill_Dt
            // 
            this.Grid_Bill_Dt.AllowUserToAddRows = false;
            this.Grid_Bill_Dt.AllowUserToDeleteRows = false;
            this.Grid_Bill_Dt.AllowUserToResizeColumns = false;
            this.Grid_Bill_Dt.AllowUserToResizeRows = false;
            this.Grid_Bill_Dt.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Bill_Dt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_Bill_Dt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_Bill_Dt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.billdtidDataGridViewTextBoxColumn,
            this.billIDDataGridViewTextBoxColumn,
            this.supDataGridViewTextBoxColumn1,
            this.artDataGridViewTextBoxColumn,
            this.gnameDataGridViewTextBoxColumn,
            this.gmodalDataGridViewTextBoxColumn,
            this.essential,
            this.hsDataGridViewTextBoxColumn,
            this.qtyDataGridViewTextBoxColumn,
            this.unitDataGridViewTextBoxColumn,
            this.cqtyDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.nWDataGridViewTextBoxColumn,
            this.gWDataGridViewTextBoxColumn,
            this.volDataGridViewTextBoxColumn});
            this.Grid_Bill_Dt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Bill_Dt.Location = new System.Drawing.Point(3, 17);
            this.Grid_Bill_Dt.MultiSelect = false;
            this.Grid_Bill_Dt.Name = "Grid_Bill_Dt";
            this.Grid_Bill_Dt.ReadOnly = true;
            this.Grid_Bill_Dt.RowHeadersWidth = 20;
            this.Grid_Bill_Dt.RowTemplate.Height = 23;
            this.Grid_Bill_Dt.Size = new System.Drawing.Size(757, 213);
            this.Grid_Bill_Dt.TabIndex = 0;
            // 
            // eswDS_Out_temp1
            // 
            this.eswDS_Out_temp1.DataSetName = "eswDS_Out_temp";
            this.eswDS_Out_temp1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Grid_Bill_Dt_From);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(363, 250);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(763, 140);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "明细组成";
            // 
            // Grid_Bill_Dt_From
            // 
            this.Grid_Bill_Dt_From.AllowUserToAddRows = false;
            this.Grid_Bill_Dt_From.AllowUserToDeleteRows = false;
            this.Grid_Bill_Dt_From.AllowUserToResizeColumns = false;
            this.Grid_Bill_Dt_From.AllowUserToResizeRows = false;
            this.Grid_Bill_Dt_From.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Bill_Dt_From.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid_Bill_Dt_From.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_Bill_Dt_From.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fromidDataGridViewTextBoxColumn,
            this.billdtidDataGridViewTextBoxColumn1,
            this.supDataGridViewTextBoxColumn2,
            this.artDataGridViewTextBoxColumn1,
            this.qtyDataGridViewTextBoxColumn1,
            this.cqtyDataGridViewTextBoxColumn1,
            this.csmDataGridViewTextBoxColumn,
            this.shipmentORctnDataGridViewTextBoxColumn,
            this.indtfromidDataGridViewTextBoxColumn});
            this.Grid_Bill_Dt_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Bill_Dt_From.Location = new System.Drawing.Point(3, 17);
            this.Grid_Bill_Dt_From.MultiSelect = false;
            this.Grid_Bill_Dt_From.Name = "Grid_Bill_Dt_From";
            this.Grid_Bill_Dt_From.ReadOnly = true;
            this.Grid_Bill_Dt_From.RowHeadersWidth = 20;
            this.Grid_Bill_Dt_From.RowTemplate.Height = 23;
            this.Grid_Bill_Dt_From.Size = new System.Drawing.Size(757, 120);
            this.Grid_Bill_Dt_From.TabIndex = 0;
            // 
            // fromidDataGridViewTextBoxColumn
            // 
            this.fromidDataGridViewTextBoxColumn.DataPropertyName = "from_id";
            this.fromidDataGridViewTextBoxColumn.HeaderText = "from_id";
            this.fromidDataGridViewTextBoxColumn.Name = "fromidDataGridViewTextBoxColumn";
            this.fromidDataGridViewTextBoxColumn.ReadOnly = true;
            this.fromidDataGridViewTextBoxColumn.Visible = false;
            // 
            // billdtidDataGridViewTextBoxColumn1
            // 
            this.billdtidDataGridViewTextBoxColumn1.DataPropertyName = "bill_dt_id";
            this.billdtidDataGridViewTextBoxColumn1.HeaderText = "bill_dt_id";
            this.billdtidDataGridViewTextBoxColumn1.Name = "billdtidDataGridViewTextBoxColumn1";
            this.billdtidDataGridViewTextBoxColumn1.ReadOnly = true;
            this.billdtidDataGridViewTextBoxColumn1.Visible = false;
            // 
            // supDataGridViewTextBoxColumn2
            // 
            this.supDataGridViewTextBoxColumn2.DataPropertyName = "sup";
            this.supDataGridViewTextBoxColumn2.HeaderText = "sup";
            this.supDataGridViewTextBoxColumn2.Name = "supDataGridViewTextBoxColumn2";
            this.supDataGridViewTextBoxColumn2.ReadOnly = true;
            this.supDataGridViewTextBoxColumn2.Width = 50;
            // 
            // artDataGridViewTextBoxColumn1
            // 
            this.artDataGridViewTextBoxColumn1.DataPropertyName = "art";
            this.artDataGridViewTextBoxColumn1.HeaderText = "art";
            this.artDataGridViewTextBoxColumn1.Name = "artDataGridViewTextBoxColumn1";
            this.artDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // qtyDataGridViewTextBoxColumn1
            // 
            this.qtyDataGridViewTextBoxColumn1.DataPropertyName = "qty";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.qtyDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.qtyDataGridViewTextBoxColumn1.HeaderText = "qty";
            this.qtyDataGridViewTextBoxColumn1.Name = "qtyDataGridViewTextBoxColumn1";
            this.qtyDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // cqtyDataGridViewTextBoxColumn1
            // 
            this.cqtyDataGridViewTextBoxColumn1.DataPropertyName = "c_qty";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.cqtyDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.cqtyDataGridViewTextBoxColumn1.HeaderText = "c_qty";
            this.cqtyDataGridViewTextBoxColumn1.Name = "cqtyDataGridViewTextBoxColumn1";
            this.cqtyDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // csmDataGridViewTextBoxColumn
            // 
            this.csmDataGridViewTextBoxColumn.DataPropertyName = "csm";
            this.csmDataGridViewTextBoxColumn.HeaderText = "csm";
            this.csmDataGridViewTextBoxColumn.Name = "csmDataGridViewTextBoxColumn";
            this.csmDataGridViewTextBoxColumn.ReadOnly = true;
            this.csmDataGridViewTextBoxColumn.Width = 150;
            // 
            // shipmentORctnDataGridViewTextBoxColumn
            // 
            this.shipmentORctnDataGridViewTextBoxColumn.DataPropertyName = "shipmentORctn";
            this.shipmentORctnDataGridViewTextBoxColumn.HeaderText = "shipmentORctn";
            this.shipmentORctnDataGridViewTextBoxColumn.Name = "shipmentORctnDataGridViewTextBoxColumn";
            this.shipmentORctnDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // indtfromidDataGridViewTextBoxColumn
            // 
            this.indtfromidDataGridViewTextBoxColumn.DataPropertyName = "in_dt_from_id";
            this.indtfromidDataGridViewTextBoxColumn.HeaderText = "in_dt_from_id";
            this.indtfromidDataGridViewTextBoxColumn.Name = "indtfromidDataGridViewTextBoxColumn";
            this.indtfromidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Grid_Bill);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Location = new System.Drawing.Point(3, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(360, 373);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "需要X张报关单";
            // 
            // Grid_Bill
            // 
            this.Grid_Bill.AllowUserToAddRows = false;
            this.Grid_Bill.AllowUserToDeleteRows = false;
            this.Grid_Bill.AllowUserToResizeColumns = false;
            this.Grid_Bill.AllowUserToResizeRows = false;
            this.Grid_Bill.AutoGenerateColumns = false;
            this.Grid_Bill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_Bill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.bar18DataGridViewTextBoxColumn,
            this.tradeCategoryDataGridViewTextBoxColumn,
            this.supDataGridViewTextBoxColumn,
            this.candelDataGridViewTextBoxColumn,
            this.curDataGridViewTextBoxColumn,
            this.rateDataGridViewTextBoxColumn,
            this.shipmentORctn});
            this.Grid_Bill.DataMember = "bill";
            this.Grid_Bill.DataSource = this.eswDS_Out_temp1;
            this.Grid_Bill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Bill.Location = new System.Drawing.Point(3, 17);
            this.Grid_Bill.Name = "Grid_Bill";
            this.Grid_Bill.ReadOnly = true;
            this.Grid_Bill.RowHeadersWidth = 20;
            this.Grid_Bill.RowTemplate.Height = 23;
            this.Grid_Bill.Size = new System.Drawing.Size(354, 353);
            this.Grid_Bill.TabIndex = 1;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Width = 35;
            // 
            // bar18DataGridViewTextBoxColumn
            // 
            this.bar18DataGridViewTextBoxColumn.DataPropertyName = "Bar18";
            this.bar18DataGridViewTextBoxColumn.HeaderText = "海关条码";
            this.bar18DataGridViewTextBoxColumn.Name = "bar18DataGridViewTextBoxColumn";
            this.bar18DataGridViewTextBoxColumn.ReadOnly = true;
            this.bar18DataGridViewTextBoxColumn.Width = 60;
            // 
            // tradeCategoryDataGridViewTextBoxColumn
            // 
            this.tradeCategoryDataGridViewTextBoxColumn.DataPropertyName = "TradeCategory";
            this.tradeCategoryDataGridViewTextBoxColumn.HeaderText = "贸易方式";
            this.tradeCategoryDataGridViewTextBoxColumn.Name = "tradeCategoryDataGridViewTextBoxColumn";
            this.tradeCategoryDataGridViewTextBoxColumn.ReadOnly = true;
            this.tradeCategoryDataGridViewTextBoxColumn.Width = 80;
            // 
            // supDataGridViewTextBoxColumn
            // 
            this.supDataGridViewTextBoxColumn.DataPropertyName = "sup";
            this.supDataGridViewTextBoxColumn.HeaderText = "sup";
            this.supDataGridViewTextBoxColumn.Name = "supDataGridViewTextBoxColumn";
            this.supDataGridViewTextBoxColumn.ReadOnly = true;
            this.supDataGridViewTextBoxColumn.Visible = false;
            // 
            // candelDataGridViewTextBoxColumn
            // 
            this.candelDataGridViewTextBoxColumn.DataPropertyName = "candel";
            this.candelDataGridViewTextBoxColumn.HeaderText = "candel";
            this.candelDataGridViewTextBoxColumn.Name = "candelDataGridViewTextBoxColumn";
            this.candelDataGridViewTextBoxColumn.ReadOnly = true;
            this.candelDataGridViewTextBoxColumn.Visible = false;
            // 
            // curDataGridViewTextBoxColumn
            // 
            this.curDataGridViewTextBoxColumn.DataPropertyName = "cur";
            this.curDataGridViewTextBoxColumn.HeaderText = "币种";
            this.curDataGridViewTextBoxColumn.Name = "curDataGridViewTextBoxColumn";
            this.curDataGridViewTextBoxColumn.ReadOnly = true;
            this.curDataGridViewTextBoxColumn.Width = 50;
            // 
            // rateDataGridViewTextBoxColumn
            // 
            this.rateDataGridViewTextBoxColumn.DataPropertyName = "rate";
            this.rateDataGridViewTextBoxColumn.HeaderText = "汇率";
            this.rateDataGridViewTextBoxColumn.Name = "rateDataGridViewTextBoxColumn";
            this.rateDataGridViewTextBoxColumn.ReadOnly = true;
            this.rateDataGridViewTextBoxColumn.Width = 80;
            // 
            // shipmentORctn
            // 
            this.shipmentORctn.DataPropertyName = "shipmentORctn";
            this.shipmentORctn.HeaderText = "箱号";
            this.shipmentORctn.Name = "shipmentORctn";
            this.shipmentORctn.ReadOnly = true;
            // 
            // dS_CSM
            // 
            this.dS_CSM.DataSetName = "dS_CSM";
            this.dS_CSM.Tables.AddRange(new System.Data.DataTable[] {
            this.CSM});
            // 
            // CSM
            // 
            this.CSM.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
            this.CSM.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "CSM"}, true)});
            this.CSM.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.CSM.TableName = "CSM";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "CSM";
            this.dataColumn1.MaxLength = 30;
            this.dataColumn1.ReadOnly = true;
            // 
            // billdtidDataGridViewTextBoxColumn
            // 
            this.billdtidDataGridViewTextBoxColumn.DataPropertyName = "bill_dt_id";
            this.billdtidDataGridViewTextBoxColumn.HeaderText = "bill_dt_id";
            this.billdtidDataGridViewTextBoxColumn.Name = "billdtidDataGridViewTextBoxColumn";
            this.billdtidDataGridViewTextBoxColumn.ReadOnly = true;
            this.billdtidDataGridViewTextBoxColumn.Visible = false;
            // 
            // billIDDataGridViewTextBoxColumn
            // 
            this.billIDDataGridViewTextBoxColumn.DataPropertyName = "billID";
            this.billIDDataGridViewTextBoxColumn.HeaderText = "billID";
            this.billIDDataGridViewTextBoxColumn.Name = "billIDDataGridViewTextBoxColumn";
            this.billIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.billIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // supDataGridViewTextBoxColumn1
            // 
            this.supDataGridViewTextBoxColumn1.DataPropertyName = "sup";
            this.supDataGridViewTextBoxColumn1.HeaderText = "sup";
            this.supDataGridViewTextBoxColumn1.Name = "supDataGridViewTextBoxColumn1";
            this.supDataGridViewTextBoxColumn1.ReadOnly = true;
            this.supDataGridViewTextBoxColumn1.Width = 50;
            // 
            // artDataGridViewTextBoxColumn
            // 
            this.artDataGridViewTextBoxColumn.DataPropertyName = "art";
            this.artDataGridViewTextBoxColumn.HeaderText = "art";
            this.artDataGridViewTextBoxColumn.Name = "artDataGridViewTextBoxColumn";
            this.artDataGridViewTextBoxColumn.ReadOnly = true;
            this.artDataGridViewTextBoxColumn.Width = 60;
            // 
            // gnameDataGridViewTextBoxColumn
            // 
            this.gnameDataGridViewTextBoxColumn.DataPropertyName = "g_name";
            this.gnameDataGridViewTextBoxColumn.HeaderText = "g_name";
            this.gnameDataGridViewTextBoxColumn.Name = "gnameDataGridViewTextBoxColumn";
            this.gnameDataGridViewTextBoxColumn.ReadOnly = true;
            this.gnameDataGridViewTextBoxColumn.Width = 180;
            // 
            // gmodalDataGridViewTextBoxColumn
            // 
            this.gmodalDataGridViewTextBoxColumn.DataPropertyName = "g_modal";
            this.gmodalDataGridViewTextBoxColumn.HeaderText = "g_modal";
            this.gmodalDataGridViewTextBoxColumn.Name = "gmodalDataGridViewTextBoxColumn";
            this.gmodalDataGridViewTextBoxColumn.ReadOnly = true;
            this.gmodalDataGridViewTextBoxColumn.Width = 180;
            // 
            // essential
            // 
            this.essential.DataPropertyName = "essential";
            this.essential.HeaderText = "essential";
            this.essential.Name = "essential";
            this.essential.ReadOnly = true;
            this.essential.Width = 150;
            // 
            // hsDataGridViewTextBoxColumn
            // 
            this.hsDataGridViewTextBoxColumn.DataPropertyName = "hs";
            this.hsDataGridViewTextBoxColumn.HeaderText = "hs";
            this.hsDataGridViewTextBoxColumn.Name = "hsDataGridViewTextBoxColumn";
            this.hsDataGridViewTextBoxColumn.ReadOnly = true;
            this.hsDataGridViewTextBoxColumn.Width = 70;
            // 
            // qtyDataGridViewTextBoxColumn
            // 
            this.qtyDataGridViewTextBoxColumn.DataPropertyName = "qty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.qtyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.qtyDataGridViewTextBoxColumn.HeaderText = "qty";
            this.qtyDataGridViewTextBoxColumn.Name = "qtyDataGridViewTextBoxColumn";
            this.qtyDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtyDataGridViewTextBoxColumn.Width = 80;
            // 
            // unitDataGridViewTextBoxColumn
            // 
            this.unitDataGridViewTextBoxColumn.DataPropertyName = "Unit";
            this.unitDataGridViewTextBoxColumn.HeaderText = "法定单位";
            this.unitDataGridViewTextBoxColumn.Name = "unitDataGridViewTextBoxColumn";
            this.unitDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cqtyDataGridViewTextBoxColumn
            // 
            this.cqtyDataGridViewTextBoxColumn.DataPropertyName = "c_qty";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.cqtyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.cqtyDataGridViewTextBoxColumn.HeaderText = "法定数量";
            this.cqtyDataGridViewTextBoxColumn.Name = "cqtyDataGridViewTextBoxColumn";
            this.cqtyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "price";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N4";
            dataGridViewCellStyle7.NullValue = null;
            this.priceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.priceDataGridViewTextBoxColumn.HeaderText = "price";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            this.priceDataGridViewTextBoxColumn.ReadOnly = true;
            this.priceDataGridViewTextBoxColumn.Width = 80;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "amount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.amountDataGridViewTextBoxColumn.HeaderText = "amount";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.ReadOnly = true;
            this.amountDataGridViewTextBoxColumn.Width = 80;
            // 
            // nWDataGridViewTextBoxColumn
            // 
            this.nWDataGridViewTextBoxColumn.DataPropertyName = "NW";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.nWDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.nWDataGridViewTextBoxColumn.HeaderText = "NW";
            this.nWDataGridViewTextBoxColumn.Name = "nWDataGridViewTextBoxColumn";
            this.nWDataGridViewTextBoxColumn.ReadOnly = true;
            this.nWDataGridViewTextBoxColumn.Width = 70;
            // 
            // gWDataGridViewTextBoxColumn
            // 
            this.gWDataGridViewTextBoxColumn.DataPropertyName = "GW";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.gWDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.gWDataGridViewTextBoxColumn.HeaderText = "GW";
            this.gWDataGridViewTextBoxColumn.Name = "gWDataGridViewTextBoxColumn";
            this.gWDataGridViewTextBoxColumn.ReadOnly = true;
            this.gWDataGridViewTextBoxColumn.Width = 70;
            // 
            // volDataGridViewTextBoxColumn
            // 
            this.volDataGridViewTextBoxColumn.DataPropertyName = "Vol";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.volDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.volDataGridViewTextBoxColumn.HeaderText = "Vol";
            this.volDataGridViewTextBoxColumn.Name = "volDataGridViewTextBoxColumn";
            this.volDataGridViewTextBoxColumn.ReadOnly = true;
            this.volDataGridViewTextBoxColumn.Width = 70;
            // 
            // Form_ESW_Out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1129, 540);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Name = "Form_ESW_Out";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出库单证";
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Bill_Dt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eswDS_Out_temp1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Bill_Dt_From)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Bill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_CSM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSM)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Updata;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCSM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private eswDS_Out_temp eswDS_Out_temp1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView Grid_Bill;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DataGridView Grid_Bill_Dt;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView Grid_Bill_Dt_From;
        private System.Windows.Forms.TextBox txtInfo;
        private System.Data.DataSet dS_CSM;
        private System.Data.DataTable CSM;
        private System.Data.DataColumn dataColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bar18DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeCategoryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn supDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn candelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn curDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shipmentORctn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billdtidDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn supDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn artDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cqtyDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn csmDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shipmentORctnDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn indtfromidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billdtidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn supDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn artDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmodalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn essential;
        private System.Windows.Forms.DataGridViewTextBoxColumn hsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cqtyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nWDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gWDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn volDataGridViewTextBoxColumn;
    }
}
