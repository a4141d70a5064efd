/*
 * Loads receipt rows from a tab-separated text file or the first worksheet of an Excel workbook,
 * merges rows that share carton, csm, supplier and art, and builds sup, bill, bill_dt and
 * bill_dt_from rows in the typed dataset eswDS_in_temp_L, with at most 20 distinct arts on each
 * generated bill. The supplier combo and the three grids are bound to that one dataset, so
 * choosing a supplier, then a bill, then a line walks down the relations, and grid edits write
 * straight into the rows. The operate button moves quantity between bills, and legal-quantity
 * edits are pushed to the parent line, so line totals stay equal to their source rows. Upload runs
 * check(), which compares line totals with Sum_Qty and asks the server whether any csm was already
 * used. It then writes the dataset to in_esw.xml, which the cache button can reload, and sends one
 * request per supplier. Sum_Qty is state shared by the loaders, the cache loader and check(), so
 * it must match whatever data is loaded when upload runs.
 */
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Form that loads a receipt data file, builds the supplier → bill → bill_dt → bill_dt_from
    /// tables in eswDS_in_temp_L, lets the user edit and move quantities, then validates and
    /// uploads one request per supplier.
    /// </summary>
    public class Form_ESW_In : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private Button btnUpload;
        private Label label2;
        private Button btnOpen;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox5;
        private GroupBox groupBox4;
        private Panel panel1;
        private ComboBox cbB_sup;
        private Button button3;
        private Button button2;
        /// <summary>
        /// The only store for loaded data. The combo and all grids bind to it, and the move handler
        /// restores it in place from a copy, so it must never be replaced by a new instance.
        /// </summary>
        private eswDS_in_temp eswDS_in_temp_L;
        private DataGridView GridBill;
        private Panel panel2;
        private GroupBox groupBox7;
        private DataGridView Grid_Dt;
        private GroupBox groupBox6;
        private DataGridView Grid_Dt_From;
        private DataGridViewTextBoxColumn fromidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn billdtidDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn supDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn artDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn c_qty;
        private DataGridViewTextBoxColumn csmDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn shipmentORctn;
        private DataGridViewButtonColumn operate;
        private Button button1;
        private DataGridViewTextBoxColumn billdtidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn billIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn supDataGridViewTextBoxColumn1;
        private DataGridViewButtonColumn artDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gnameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gmodalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn essential;
        private DataGridViewTextBoxColumn hsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn unitDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cqtyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nWDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn gWDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn volDataGridViewTextBoxColumn;
        private TextBox textBox1;
        private Label label1;        
        /// <summary>
        /// Running total of every quantity accepted from the file (for Excel, only rows that pass
        /// the csm filter). check() compares it exactly with the sum of bill_dt quantities, and
        /// button1 recomputes it from cached source rows.
        /// </summary>
        private double Sum_Qty = 0;
        private DataGridViewButtonColumn iDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn bar18DataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn tradeCategoryDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn supDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn candelDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn cur;
        private DataGridViewTextBoxColumn rate;
        /// <summary>
        /// Default exchange rate given to every bill created by the loaders and by button2. Each
        /// bill keeps its own copy afterwards, editable in the rate column.
        /// </summary>
        private double USDRate;

        /// <summary>
        /// Releases the designer's component container along with the form when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The handlers read cells by position, so column order matters.
        /// Grid_Dt_From holds from_id, bill_dt_id, sup, art, qty, c_qty, csm and shipmentORctn at 0
        /// to 7, then the operate button. GridBill holds ID at 0 and candel at 4, and Grid_Dt holds
        /// the art button at 3. AutoGenerateColumns is off, so only these bound columns appear.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOpen = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Grid_Dt = new System.Windows.Forms.DataGridView();
            this.billdtidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.artDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.gnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmodalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.essential = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cqtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nWDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gWDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.volDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eswDS_in_temp_L = new Galaxy.Client.NORVANIX.eswDS_in_temp();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Grid_Dt_From = new System.Windows.Forms.DataGridView();
            this.fromidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billdtidDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.artDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtyDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csmDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shipmentORctn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operate = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.GridBill = new System.Windows.Forms.DataGridView();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbB_sup = new System.Windows.Forms.ComboBox();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.bar18DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeCategoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.supDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.candelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cur = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Dt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eswDS_in_temp_L)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Dt_From)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridBill)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.btnUpload);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnOpen);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1211, 94);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "指定入库数据文件";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(157, 56);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(135, 21);
            this.textBox1.TabIndex = 11;
            this.textBox1.Text = "SUPPDC";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "CSM包含的识别字符串";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(874, 59);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "加载缓存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Enabled = false;
            this.btnUpload.Location = new System.Drawing.Point(768, 59);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 8;
            this.btnUpload.Text = "上传";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(22, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(927, 23);
            this.label2.TabIndex = 7;
            this.label2.Text = "点击鼠标左键选择文件";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Enabled = false;
            this.btnOpen.Location = new System.Drawing.Point(663, 59);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 6;
            this.btnOpen.Text = "打开";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 94);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1211, 427);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox7);
            this.panel2.Controls.Add(this.groupBox6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(403, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(805, 407);
            this.panel2.TabIndex = 1;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.Grid_Dt);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(805, 287);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "报关单明细";
            // 
            // Grid_Dt
            // 
            this.Grid_Dt.AllowUserToAddRows = false;
            this.Grid_Dt.AllowUserToDeleteRows = false;
            this.Grid_Dt.AllowUserToResizeColumns = false;
            this.Grid_Dt.AllowUserToResizeRows = false;
            this.Grid_Dt.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Dt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_Dt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_Dt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.amountDataGridViewTextBoxColumn,
            this.nWDataGridViewTextBoxColumn,
            this.gWDataGridViewTextBoxColumn,
            this.volDataGridViewTextBoxColumn});
            this.Grid_Dt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Dt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid_Dt.Location = new System.Drawing.Point(3, 17);
            this.Grid_Dt.MultiSelect = false;
            this.Grid_Dt.Name = "Grid_Dt";
            this.Grid_Dt.RowHeadersWidth = 20;
            this.Grid_Dt.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid_Dt.RowTemplate.Height = 23;
            this.Grid_Dt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid_Dt.Size = new System.Drawing.Size(799, 267);
            this.Grid_Dt.TabIndex = 0;
            this.Grid_Dt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_Dt_CellClick);
            this.Grid_Dt.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_Dt_CellLeave);
            // 
            // billdtidDataGridViewTextBoxColumn
            // 
            this.billdtidDataGridViewTextBoxColumn.DataPropertyName = "bill_dt_id";
            this.billdtidDataGridViewTextBoxColumn.Frozen = true;
            this.billdtidDataGridViewTextBoxColumn.HeaderText = "bill_dt_id";
            this.billdtidDataGridViewTextBoxColumn.Name = "billdtidDataGridViewTextBoxColumn";
            this.billdtidDataGridViewTextBoxColumn.ReadOnly = true;
            this.billdtidDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billdtidDataGridViewTextBoxColumn.Visible = false;
            // 
            // billIDDataGridViewTextBoxColumn
            // 
            this.billIDDataGridViewTextBoxColumn.DataPropertyName = "billID";
            this.billIDDataGridViewTextBoxColumn.Frozen = true;
            this.billIDDataGridViewTextBoxColumn.HeaderText = "billID";
            this.billIDDataGridViewTextBoxColumn.Name = "billIDDataGridViewTextBoxColumn";
            this.billIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.billIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // supDataGridViewTextBoxColumn1
            // 
            this.supDataGridViewTextBoxColumn1.DataPropertyName = "sup";
            this.supDataGridViewTextBoxColumn1.Frozen = true;
            this.supDataGridViewTextBoxColumn1.HeaderText = "sup";
            this.supDataGridViewTextBoxColumn1.Name = "supDataGridViewTextBoxColumn1";
            this.supDataGridViewTextBoxColumn1.ReadOnly = true;
            this.supDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.supDataGridViewTextBoxColumn1.Width = 50;
            // 
            // artDataGridViewTextBoxColumn
            // 
            this.artDataGridViewTextBoxColumn.DataPropertyName = "art";
            this.artDataGridViewTextBoxColumn.Frozen = true;
            this.artDataGridViewTextBoxColumn.HeaderText = "art";
            this.artDataGridViewTextBoxColumn.Name = "artDataGridViewTextBoxColumn";
            this.artDataGridViewTextBoxColumn.ReadOnly = true;
            this.artDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.artDataGridViewTextBoxColumn.Width = 60;
            // 
            // gnameDataGridViewTextBoxColumn
            // 
            this.gnameDataGridViewTextBoxColumn.DataPropertyName = "g_name";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gnameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.gnameDataGridViewTextBoxColumn.Frozen = true;
            this.gnameDataGridViewTextBoxColumn.HeaderText = "g_name";
            this.gnameDataGridViewTextBoxColumn.Name = "gnameDataGridViewTextBoxColumn";
            this.gnameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gnameDataGridViewTextBoxColumn.Width = 180;
            // 
            // gmodalDataGridViewTextBoxColumn
            // 
            this.gmodalDataGridViewTextBoxColumn.DataPropertyName = "g_modal";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gmodalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.gmodalDataGridViewTextBoxColumn.Frozen = true;
            this.gmodalDataGridViewTextBoxColumn.HeaderText = "g_modal";
            this.gmodalDataGridViewTextBoxColumn.Name = "gmodalDataGridViewTextBoxColumn";
            this.gmodalDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gmodalDataGridViewTextBoxColumn.Width = 180;
            // 
            // essential
            // 
            this.essential.DataPropertyName = "essential";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.essential.DefaultCellStyle = dataGridViewCellStyle4;
            this.essential.HeaderText = "申报要素";
            this.essential.Name = "essential";
            this.essential.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.essential.Width = 160;
            // 
            // hsDataGridViewTextBoxColumn
            // 
            this.hsDataGridViewTextBoxColumn.DataPropertyName = "hs";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.hsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.hsDataGridViewTextBoxColumn.HeaderText = "hs";
            this.hsDataGridViewTextBoxColumn.Name = "hsDataGridViewTextBoxColumn";
            this.hsDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.hsDataGridViewTextBoxColumn.Width = 70;
            // 
            // qtyDataGridViewTextBoxColumn
            // 
            this.qtyDataGridViewTextBoxColumn.DataPropertyName = "qty";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.qtyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.qtyDataGridViewTextBoxColumn.HeaderText = "qty";
            this.qtyDataGridViewTextBoxColumn.Name = "qtyDataGridViewTextBoxColumn";
            this.qtyDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtyDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qtyDataGridViewTextBoxColumn.Width = 80;
            // 
            // unitDataGridViewTextBoxColumn
            // 
            this.unitDataGridViewTextBoxColumn.DataPropertyName = "Unit";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.unitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.unitDataGridViewTextBoxColumn.HeaderText = "法定单位";
            this.unitDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "个",
            "套",
            "件",
            "只",
            "升",
            "条",
            "米",
            "千克",
            "支",
            "千瓦时",
            "千块",
            "艘",
            "克",
            "辆",
            "幅",
            "片",
            "克拉",
            "台",
            "块",
            "张",
            "根",
            "座",
            "盘",
            "把",
            "千支",
            "立方米",
            "枝",
            "双",
            "平方米",
            "副",
            "千升",
            "架",
            "株",
            "百个"});
            this.unitDataGridViewTextBoxColumn.Name = "unitDataGridViewTextBoxColumn";
            this.unitDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cqtyDataGridViewTextBoxColumn
            // 
            this.cqtyDataGridViewTextBoxColumn.DataPropertyName = "c_qty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.cqtyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.cqtyDataGridViewTextBoxColumn.HeaderText = "法定数量";
            this.cqtyDataGridViewTextBoxColumn.Name = "cqtyDataGridViewTextBoxColumn";
            this.cqtyDataGridViewTextBoxColumn.ReadOnly = true;
            this.cqtyDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "amount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.amountDataGridViewTextBoxColumn.HeaderText = "amount";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.amountDataGridViewTextBoxColumn.Width = 80;
            // 
            // nWDataGridViewTextBoxColumn
            // 
            this.nWDataGridViewTextBoxColumn.DataPropertyName = "NW";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.nWDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.nWDataGridViewTextBoxColumn.HeaderText = "NW";
            this.nWDataGridViewTextBoxColumn.Name = "nWDataGridViewTextBoxColumn";
            this.nWDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nWDataGridViewTextBoxColumn.Width = 70;
            // 
            // gWDataGridViewTextBoxColumn
            // 
            this.gWDataGridViewTextBoxColumn.DataPropertyName = "GW";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.gWDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.gWDataGridViewTextBoxColumn.HeaderText = "GW";
            this.gWDataGridViewTextBoxColumn.Name = "gWDataGridViewTextBoxColumn";
            this.gWDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gWDataGridViewTextBoxColumn.Width = 70;
            // 
            // volDataGridViewTextBoxColumn
            // 
            this.volDataGridViewTextBoxColumn.DataPropertyName = "Vol";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.volDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.volDataGridViewTextBoxColumn.HeaderText = "Vol";
            this.volDataGridViewTextBoxColumn.Name = "volDataGridViewTextBoxColumn";
            this.volDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.volDataGridViewTextBoxColumn.Width = 70;
            // 
            // eswDS_in_temp_L
            // 
            this.eswDS_in_temp_L.DataSetName = "eswDS_in_temp";
            this.eswDS_in_temp_L.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Grid_Dt_From);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox6.Location = new System.Drawing.Point(0, 287);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(805, 120);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "报关单明细组成";
            // 
            // Grid_Dt_From
            // 
            this.Grid_Dt_From.AllowUserToAddRows = false;
            this.Grid_Dt_From.AllowUserToDeleteRows = false;
            this.Grid_Dt_From.AllowUserToResizeColumns = false;
            this.Grid_Dt_From.AllowUserToResizeRows = false;
            this.Grid_Dt_From.AutoGenerateColumns = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_Dt_From.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.Grid_Dt_From.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_Dt_From.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fromidDataGridViewTextBoxColumn,
            this.billdtidDataGridViewTextBoxColumn1,
            this.supDataGridViewTextBoxColumn2,
            this.artDataGridViewTextBoxColumn1,
            this.qtyDataGridViewTextBoxColumn1,
            this.c_qty,
            this.csmDataGridViewTextBoxColumn,
            this.shipmentORctn,
            this.operate});
            this.Grid_Dt_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Dt_From.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid_Dt_From.Location = new System.Drawing.Point(3, 17);
            this.Grid_Dt_From.MultiSelect = false;
            this.Grid_Dt_From.Name = "Grid_Dt_From";
            this.Grid_Dt_From.RowHeadersWidth = 20;
            this.Grid_Dt_From.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid_Dt_From.RowTemplate.Height = 23;
            this.Grid_Dt_From.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid_Dt_From.Size = new System.Drawing.Size(799, 100);
            this.Grid_Dt_From.TabIndex = 0;
            this.Grid_Dt_From.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Grid_Dt_From_CellBeginEdit);
            this.Grid_Dt_From.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_Dt_From_CellContentClick);
            this.Grid_Dt_From.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_Dt_From_CellEndEdit);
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
            this.artDataGridViewTextBoxColumn1.Width = 80;
            // 
            // qtyDataGridViewTextBoxColumn1
            // 
            this.qtyDataGridViewTextBoxColumn1.DataPropertyName = "qty";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.qtyDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle14;
            this.qtyDataGridViewTextBoxColumn1.HeaderText = "qty";
            this.qtyDataGridViewTextBoxColumn1.Name = "qtyDataGridViewTextBoxColumn1";
            this.qtyDataGridViewTextBoxColumn1.ReadOnly = true;
            this.qtyDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // c_qty
            // 
            this.c_qty.DataPropertyName = "c_qty";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.c_qty.DefaultCellStyle = dataGridViewCellStyle15;
            this.c_qty.HeaderText = "法定数量";
            this.c_qty.Name = "c_qty";
            this.c_qty.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // csmDataGridViewTextBoxColumn
            // 
            this.csmDataGridViewTextBoxColumn.DataPropertyName = "csm";
            this.csmDataGridViewTextBoxColumn.HeaderText = "csm";
            this.csmDataGridViewTextBoxColumn.Name = "csmDataGridViewTextBoxColumn";
            this.csmDataGridViewTextBoxColumn.ReadOnly = true;
            this.csmDataGridViewTextBoxColumn.Width = 150;
            // 
            // shipmentORctn
            // 
            this.shipmentORctn.DataPropertyName = "shipmentORctn";
            this.shipmentORctn.HeaderText = "shipment";
            this.shipmentORctn.Name = "shipmentORctn";
            this.shipmentORctn.ReadOnly = true;
            // 
            // operate
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.Gray;
            this.operate.DefaultCellStyle = dataGridViewCellStyle16;
            this.operate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.operate.HeaderText = "操作";
            this.operate.Name = "operate";
            this.operate.ReadOnly = true;
            this.operate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.operate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.operate.Text = "操作";
            this.operate.UseColumnTextForButtonValue = true;
            this.operate.Width = 60;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Location = new System.Drawing.Point(3, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 407);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Tag = "数据文件包含X家客户";
            this.groupBox3.Text = "数据文件包含X家客户";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.GridBill);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 50);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(394, 312);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Tag = "X客户需要N张报关单";
            this.groupBox4.Text = "X客户需要N张报关单";
            // 
            // GridBill
            // 
            this.GridBill.AllowUserToAddRows = false;
            this.GridBill.AllowUserToDeleteRows = false;
            this.GridBill.AllowUserToResizeColumns = false;
            this.GridBill.AllowUserToResizeRows = false;
            this.GridBill.AutoGenerateColumns = false;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.GridBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.bar18DataGridViewTextBoxColumn,
            this.tradeCategoryDataGridViewTextBoxColumn,
            this.supDataGridViewTextBoxColumn,
            this.candelDataGridViewTextBoxColumn,
            this.cur,
            this.rate});
            this.GridBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridBill.Location = new System.Drawing.Point(3, 17);
            this.GridBill.MultiSelect = false;
            this.GridBill.Name = "GridBill";
            this.GridBill.RowHeadersWidth = 20;
            this.GridBill.RowTemplate.Height = 23;
            this.GridBill.Size = new System.Drawing.Size(388, 292);
            this.GridBill.TabIndex = 3;
            this.GridBill.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridBill_RowEnter);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button3);
            this.groupBox5.Controls.Add(this.button2);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox5.Location = new System.Drawing.Point(3, 362);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(394, 42);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "报关单操作";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(114, 15);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(61, 21);
            this.button3.TabIndex = 1;
            this.button3.Text = "删除";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(16, 15);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(57, 21);
            this.button2.TabIndex = 0;
            this.button2.Text = "添加";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbB_sup);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(394, 33);
            this.panel1.TabIndex = 0;
            // 
            // cbB_sup
            // 
            this.cbB_sup.DataSource = this.eswDS_in_temp_L.sup;
            this.cbB_sup.DisplayMember = "sup";
            this.cbB_sup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_sup.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbB_sup.FormattingEnabled = true;
            this.cbB_sup.Location = new System.Drawing.Point(6, 7);
            this.cbB_sup.Name = "cbB_sup";
            this.cbB_sup.Size = new System.Drawing.Size(154, 22);
            this.cbB_sup.TabIndex = 0;
            this.cbB_sup.SelectedIndexChanged += new System.EventHandler(this.cbB_sup_SelectedIndexChanged);
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.Gray;
            this.iDDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.iDDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.iDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iDDataGridViewTextBoxColumn.Width = 35;
            // 
            // bar18DataGridViewTextBoxColumn
            // 
            this.bar18DataGridViewTextBoxColumn.DataPropertyName = "Bar18";
            this.bar18DataGridViewTextBoxColumn.HeaderText = "海关条码";
            this.bar18DataGridViewTextBoxColumn.Name = "bar18DataGridViewTextBoxColumn";
            this.bar18DataGridViewTextBoxColumn.ReadOnly = true;
            this.bar18DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bar18DataGridViewTextBoxColumn.Width = 60;
            // 
            // tradeCategoryDataGridViewTextBoxColumn
            // 
            this.tradeCategoryDataGridViewTextBoxColumn.DataPropertyName = "TradeCategory";
            this.tradeCategoryDataGridViewTextBoxColumn.HeaderText = "贸易方式";
            this.tradeCategoryDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "一般贸易",
            "手册"});
            this.tradeCategoryDataGridViewTextBoxColumn.Name = "tradeCategoryDataGridViewTextBoxColumn";
            this.tradeCategoryDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tradeCategoryDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tradeCategoryDataGridViewTextBoxColumn.Width = 80;
            // 
            // supDataGridViewTextBoxColumn
            // 
            this.supDataGridViewTextBoxColumn.DataPropertyName = "sup";
            this.supDataGridViewTextBoxColumn.HeaderText = "sup";
            this.supDataGridViewTextBoxColumn.Name = "supDataGridViewTextBoxColumn";
            this.supDataGridViewTextBoxColumn.ReadOnly = true;
            this.supDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.supDataGridViewTextBoxColumn.Width = 50;
            // 
            // candelDataGridViewTextBoxColumn
            // 
            this.candelDataGridViewTextBoxColumn.DataPropertyName = "candel";
            this.candelDataGridViewTextBoxColumn.HeaderText = "candel";
            this.candelDataGridViewTextBoxColumn.MinimumWidth = 2;
            this.candelDataGridViewTextBoxColumn.Name = "candelDataGridViewTextBoxColumn";
            this.candelDataGridViewTextBoxColumn.ReadOnly = true;
            this.candelDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.candelDataGridViewTextBoxColumn.Visible = false;
            this.candelDataGridViewTextBoxColumn.Width = 2;
            // 
            // cur
            // 
            this.cur.DataPropertyName = "cur";
            this.cur.HeaderText = "币种";
            this.cur.Items.AddRange(new object[] {
            "USD",
            "CNY"});
            this.cur.Name = "cur";
            this.cur.Width = 50;
            // 
            // rate
            // 
            this.rate.DataPropertyName = "rate";
            dataGridViewCellStyle19.Format = "N6";
            dataGridViewCellStyle19.NullValue = null;
            this.rate.DefaultCellStyle = dataGridViewCellStyle19;
            this.rate.HeaderText = "汇率";
            this.rate.Name = "rate";
            this.rate.Width = 80;
            // 
            // Form_ESW_In
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1211, 521);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MinimumSize = new System.Drawing.Size(1000, 450);
            this.Name = "Form_ESW_In";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库单证制作";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Dt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eswDS_in_temp_L)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Dt_From)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridBill)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// InitializeComponent must run first, because the grids and the dataset passed to
        /// FollowRelation are created there.
        /// </summary>
        public Form_ESW_In()
        {
            InitializeComponent();
            // The grids show the bills of the supplier chosen (ShowBills), the lines of the bill and the sources of the
            // line current above them, as the relation paths sup.sup_bill... would, which Mono's binding refuses.
            ClsNORVANIX2.FollowRelation(GridBill, Grid_Dt, "bill_bill_dt");
            ClsNORVANIX2.FollowRelation(Grid_Dt, Grid_Dt_From, "bill_dt_bill_dt_from");
            // The rate is read once when the form opens and used as the default for every bill
            // created.
            USDRate = GetUSDRate();
        }

        /// <summary>
        /// The subquery finds the latest ikeayear among USD rows, and the join returns that year's
        /// USD rows. If several rows share that year, the first one returned is used. Parsing uses
        /// the current culture, and because the form's constructor calls this method, a query or
        /// parse failure stops the form from being created.
        /// </summary>
        private double GetUSDRate()
        {
            string strCmd = @"SELECT t_norvanixRate_1.ikeausd2cny
                                FROM   (SELECT MAX(ikeayear) AS ikeayear
                                          FROM t_norvanixRate
                                         WHERE (Currency = N'USD')) AS f INNER JOIN
                                       t_norvanixRate AS t_norvanixRate_1 ON f.ikeayear = t_norvanixRate_1.ikeayear
                               WHERE  (t_norvanixRate_1.Currency = N'USD')";
            DataTable dt1 = ClsNORVANIX.ExecuteSql(strCmd, false);
            // Takes the USD rate from the row with the highest ikeayear. This throws if no USD row
            // exists.
            return double.Parse(dt1.Rows[0][0].ToString());
        }

        /// <summary>
        /// label2 is both the file picker and the store for the chosen path, which btnOpen, OpenTxt
        /// and OpenExl all read from its Text.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            // The file dialog opens only while the label does not already hold an existing path.
            if (!System.IO.File.Exists(label2.Text))
            {
                string _openFilePath = string.Empty;
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Multiselect = false;
                // The dialog result is not checked. A cancel leaves FileName empty, so the label
                // is blanked and btnOpen stays disabled through the File.Exists test below.
                openFileDialog1.ShowDialog();
                _openFilePath = openFileDialog1.FileName;
                label2.Text = _openFilePath;
                if (System.IO.File.Exists(_openFilePath))
                {
                    btnOpen.Enabled = true;
                }
                else
                {
                    btnOpen.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Picks the loader by the path text, then disables itself so the same file is not loaded
        /// twice from this button. It then selects a supplier and fills the bill grid from the new
        /// rows.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Any path that does not contain ".txt" is opened through Excel.
            if (!label2.Text.Contains(".txt"))
            {
                OpenExl();
            }
            else
            {
                OpenTxt();
            }
            btnOpen.Enabled = false;
            // This runs even when loading reported an error. With no suppliers, the combo has no
            // items and ShowBills gets an empty supplier.
            this.ChooseSup();
        }

        // Mono's combo does not take the first supplier when its list fills, as .NET's does: it is chosen here.
        private void ChooseSup()
        {
            // A selection left from earlier data is kept. Only an unset index is moved to the
            // first item.
            if (cbB_sup.SelectedIndex < 0 && cbB_sup.Items.Count > 0)
            {
                cbB_sup.SelectedIndex = 0;
            }
            // Called directly as well, so the bill grid and caption refresh even when the index
            // did not change and no SelectedIndexChanged event fires.
            this.ShowBills(cbB_sup.Text);
        }

        /// <summary>
        /// Reads every line of the file into rawDt, then builds the sup, bill, bill_dt and
        /// bill_dt_from rows the same way OpenExl does. There is no csm filter and no per-row check
        /// here. Every line longer than 10 non-blank characters is parsed and counted.
        /// </summary>
        private void OpenTxt()
        {

            // rawDt holds one row per distinct carton, csm, supplier and art, with the summed
            // quantity. It is the only input to the grouping steps below.
            DataTable rawDt = new DataTable("Dt");
            rawDt.Columns.Add("ctn", typeof(string));
            rawDt.Columns.Add("csm", typeof(string));
            rawDt.Columns.Add("sup", typeof(string));
            rawDt.Columns.Add("art", typeof(string));
            rawDt.Columns.Add("qty", typeof(double));


            System.IO.StreamReader viewfile;
            // The file is decoded as GB2312, so text in other encodings will not match when
            // compared or filtered.
            viewfile = new System.IO.StreamReader(this.label2.Text, System.Text.Encoding.GetEncoding("GB2312"));
            string aLine = string.Empty;
            string csm;
            string ctn;
            string v;
            string art;
            double qty;
            while (!(viewfile.EndOfStream))
            {
                aLine = viewfile.ReadLine();
                // Lines with 10 or fewer non-blank characters are skipped as empty.
                if (aLine.Trim().Length > 10)
                {
                    // Tab-separated columns: 4 csm, 5 carton, 8 art, 17 supplier, 19 quantity.
                    string[] rec = aLine.Split('\t');
                    // Only csm and carton are trimmed, and only at the end. Supplier and art keep
                    // any surrounding spaces, and those spaces become part of the filter keys
                    // below.
                    csm = rec[4].TrimEnd();
                    ctn = rec[5].TrimEnd();
                    v = rec[17];
                    art = rec[8];
                    // Parsed with the current culture. Text that is not a number throws out of the
                    // loader.
                    qty = double.Parse(rec[19]);
                    // Every accepted line adds to Sum_Qty, including lines later merged into an
                    // existing rawDt row, so the total stays the sum of all file quantities.
                    Sum_Qty = qty + Sum_Qty;

                    // Duplicate carton/csm/supplier/art rows are summed into one.
                    DataRow[] dataRow = rawDt.Select("ctn='" + ctn + "' and csm='" + csm + "' and sup='" + v + "' and art='" + art + "'");
                    if (dataRow.Length > 0)
                    {
                        dataRow[0]["qty"] = double.Parse(dataRow[0]["qty"].ToString()) + qty;
                    }
                    else
                    {
                        rawDt.Rows.Add(ctn, csm, v, art, qty);
                    }
                    // Each supplier gets one sup row, stamped with the current user's id. Because
                    // the combo is bound to this table, the combo fills as suppliers are found.
                    if (eswDS_in_temp_L.sup.Select("sup='" + v + "'").Length == 0)
                    {
                        eswDS_in_temp_L.sup.AddsupRow(v, UserManagement.CurrentUser.UserId);
                    }
                }
            }
            viewfile.Close();

            // First pass: for each supplier, count its distinct arts to decide how many bills it
            // needs.
            foreach (eswDS_in_temp.supRow row in eswDS_in_temp_L.sup.Rows)
            {

                // row[0] is the supplier column of the sup row.
                DataRow[] Rows = rawDt.Select("sup='" + row[0].ToString() + "'");
                List<string> artProcessed = new List<string>();
                foreach (DataRow r in Rows)
                {
                    string artT = r["art"].ToString();
                    if (!artProcessed.Contains(artT))
                    {
                        artProcessed.Add(artT);
                    }
                }
                // One bill per started block of 20 distinct arts, using integer division. For
                // example, 45 arts gives 1 + 44/20 = 3 bills, 20 arts gives 1 + 19/20 = 1, and 21
                // arts gives 2.
                for (int z = 0; z < 1 + (artProcessed.Count - 1) / 20; z++)
                {
                    // Loader bills get the default bar and trade-category text, the supplier as
                    // parent, candel 1 (so button3 refuses to delete them), USD and the rate read
                    // at start-up.
                    eswDS_in_temp_L.bill.AddbillRow("海关条码", "一般贸易", row, 1, "USD", USDRate);
                }
            }
            {
                // TempDt is a working copy whose rows are removed as they are assigned, so the
                // next bill of the same supplier starts where the previous bill stopped.
                DataTable TempDt = rawDt.Copy();
                // Bills are visited in the order they were added, so each supplier's bills are
                // filled one after another from the same shrinking TempDt.
                foreach (eswDS_in_temp.billRow bill in eswDS_in_temp_L.bill.Rows)
                {
                    // Counts only new bill_dt lines created on this bill. Merges into an existing
                    // line do not count.
                    int artGroup = 0;
                    // Select returns an array, so removing rows from TempDt inside this loop does
                    // not disturb the iteration.
                    foreach (DataRow r in TempDt.Select("sup='"+bill.sup+"'"))
                    {
                        // The lookup is by supplier and art, not by bill, so a repeated art is
                        // added to the line already created for it, even if that line is on an
                        // earlier bill. Only a new art counts toward the 20-line limit.
                        DataRow[] qur = eswDS_in_temp_L.bill_dt.Select("sup='"+bill.sup+"' and art='" + r["art"].ToString() + "'");
                        if (qur.Length == 0)
                        {
                            // For a current user whose id matches this fixed id, new lines get
                            // filled-in values: the name with the art appended, hs as the art
                            // padded right with '0' to 10 characters (12345678 becomes
                            // 1234567800), unit 个, and one numeric field set to qty × 10. For any
                            // other user, new lines get placeholders with empty hs and unit, which
                            // check() rejects until they are edited.
                            if (UserManagement.CurrentUser.UserId == "23385C9B-0C60-4641-91DA-C1E4C94D2EF6".ToLower())
                            {
                                eswDS_in_temp_L.bill_dt.Addbill_dtRow(bill, bill.sup, r["art"].ToString(), "品名" + r["art"].ToString(), "规格", "要素", double.Parse(r["qty"].ToString()), double.Parse(r["qty"].ToString()), 0, 0, double.Parse(r["qty"].ToString())*10, 0, r["art"].ToString().PadRight(10, '0'), "个");
                            }
                            else
                            {
                                eswDS_in_temp_L.bill_dt.Addbill_dtRow(bill, bill.sup, r["art"].ToString(), "品名", "规格", "要素", double.Parse(r["qty"].ToString()), double.Parse(r["qty"].ToString()), 0, 0, 0, 0, string.Empty, string.Empty);
                            }
                            artGroup++;
                        }
                        else
                        {
                            // c_qty is reset to the merged qty, so after loading a line's legal
                            // quantity always equals its quantity. For example, 5 plus 7 gives qty
                            // 12 and c_qty 12.
                            qur[0]["qty"] = double.Parse(qur[0]["qty"].ToString()) + double.Parse(r["qty"].ToString());
                            qur[0]["c_qty"] = double.Parse(qur[0]["qty"].ToString());
                        }
                        // Removing the row means later bills of this supplier never see it again.
                        // That is how the 20-art split carries over to the next bill.
                        TempDt.Rows.Remove(r);
                        // Once a bill holds 20 distinct arts it stops taking rows. The remaining
                        // rows for this supplier stay in TempDt for the supplier's next bill.
                        if (artGroup == 20)
                        {
                            break;
                        }
                    }
                }

                // A fresh copy is needed because the grouping loop above emptied TempDt. Every raw
                // row (carton/csm) of an art becomes one bill_dt_from row under that art's bill_dt
                // line.
                TempDt = rawDt.Copy();
                // Because each supplier and art has exactly one bill_dt line, all raw rows of an
                // art attach to that single line, whichever bill it sits on. Source rows start
                // with c_qty equal to qty.
                foreach (eswDS_in_temp.bill_dtRow bill_dt in eswDS_in_temp_L.bill_dt.Rows)
                {

                    DataRow[] rows = TempDt.Select("sup='" + bill_dt.sup + "' and art='" + bill_dt["art"].ToString() + "'");
                    foreach (DataRow r in rows)
                    {
                        eswDS_in_temp_L.bill_dt_from.Addbill_dt_fromRow(bill_dt, bill_dt.sup, bill_dt["art"].ToString(), double.Parse(r["qty"].ToString()), double.Parse(r["qty"].ToString()), r["csm"].ToString(), r["ctn"].ToString());
                    }
                }
                // cbB_sup is bound to the sup table, so its item count is the number of suppliers
                // loaded. Upload is enabled only if at least one supplier was found.
                if (cbB_sup.Items.Count > 0)
                {
                    btnUpload.Enabled = true;
                }
                else
                {
                    // The combo's item count stands for the number of suppliers loaded, so an
                    // empty file or a file with no usable lines ends here.
                    ApplicationManagement.ReportError("打开文件失败!");
                }
            }
        }

        /// <summary>
        /// Opens the workbook in a new Excel instance and reads the first worksheet: carton in
        /// column 1, csm in 3, supplier in 4, art in 5, quantity in 6. It uses each cell's
        /// displayed Text, so number formatting affects what is parsed. Any exception clears the
        /// dataset and closes Excel.
        /// </summary>
        private void OpenExl()
        {
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                DataTable rawDt = new DataTable("Dt");
                rawDt.Columns.Add("ctn", typeof(string));
                rawDt.Columns.Add("csm", typeof(string));
                rawDt.Columns.Add("sup", typeof(string));
                rawDt.Columns.Add("art", typeof(string));
                rawDt.Columns.Add("qty", typeof(double));
                // Missing.Value fills every optional parameter of Workbooks.Open.
                excel.Workbooks.Open(this.label2.Text, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                // Excel collections are 1-based. The instance was just created, so the opened
                // workbook is the first one.
                Microsoft.Office.Interop.Excel.Workbook workbook = excel.Workbooks[1];
                Microsoft.Office.Interop.Excel.Worksheet worksheet = workbook.Worksheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
                // The first csm is read before the loop, and each later one at the end of a pass,
                // so the loop test always sees the csm of row i.
                string csm = ((Excel.Range)worksheet.Cells[3, 3]).Text.ToString().Trim();
                int i = 3;
                string ctn, v, art;
                double qty;
                // Reading starts at row 3 and stops at the first row whose column 3 text is 3
                // characters or fewer.
                while (csm.Length > 3)
                {
                    ctn = ((Excel.Range)worksheet.Cells[i, 1]).Text.ToString().Trim();
                    v = ((Excel.Range)worksheet.Cells[i, 4]).Text.ToString().Trim();
                    // The art is left-padded with zeros to 8 characters. For example, "1234"
                    // becomes "00001234".
                    art = ((Excel.Range)worksheet.Cells[i, 5]).Text.ToString().Trim().PadLeft(8, '0');
                    // The displayed text is parsed with the current culture. Text that is not a
                    // number throws into the catch below, which clears everything.
                    qty = double.Parse(((Excel.Range)worksheet.Cells[i, 6]).Text.ToString().Trim());

                    // Only rows whose csm contains the identifier text from textBox1 are loaded.
                    // Other rows are skipped but still advance the row counter.
                    if (csm.Contains(this.textBox1.Text.Trim()))
                    {

                        if (v.Length == 0)
                        {
                            ApplicationManagement.ReportError("第" + i.ToString() + "行供应商代码有空！");
                            // On a bad row both tables are reset and reading stops. Grouping below
                            // then runs on empty tables.
                            rawDt.Reset();
                            eswDS_in_temp_L.Clear();
                            // break skips the next csm read and goes straight to closing Excel and
                            // grouping, which finds no suppliers and reports the open failure.
                            break;
                        }
                        if (art.Length == 0)
                        {
                            ApplicationManagement.ReportError("第" + i.ToString() + "行料号有空！");
                            rawDt.Reset();
                            eswDS_in_temp_L.Clear();
                            break;
                        }
                        // A quantity below 0.01 is treated as an error.
                        if (qty < 0.01)
                        {
                            ApplicationManagement.ReportError("第" + i.ToString() + "行数量有错！");
                            rawDt.Reset();
                            eswDS_in_temp_L.Clear();
                            break;
                        }
                        Sum_Qty = qty + Sum_Qty;

                        // Rows with the same carton, csm, supplier and art are merged into one
                        // with their quantities summed.
                        DataRow[] dataRow = rawDt.Select("ctn='" + ctn + "' and csm='" + csm + "' and sup='" + v + "' and art='" + art + "'");
                        if (dataRow.Length > 0)
                        {
                            dataRow[0]["qty"] = double.Parse(dataRow[0]["qty"].ToString()) + qty;
                        }
                        else
                        {
                            rawDt.Rows.Add(ctn, csm, v, art, qty);
                        }
                        // Suppliers are added only from rows that passed the csm filter and all
                        // three checks, so a supplier whose rows were all filtered out never
                        // appears.
                        if (eswDS_in_temp_L.sup.Select("sup='" + v + "'").Length == 0)
                        {
                            eswDS_in_temp_L.sup.AddsupRow(v, UserManagement.CurrentUser.UserId);
                        }
                    }
                    // i is advanced inside the index, so the next loop pass reads the following
                    // row.
                    csm = ((Excel.Range)worksheet.Cells[i += 1, 3]).Text.ToString().Trim();
                }
                // Excel is closed once reading is done, so the grouping below no longer depends on
                // the COM instance.
                excel.Quit();

                // The tag template's X is replaced with the number of suppliers found.
                groupBox3.Text = groupBox3.Tag.ToString().Replace("X", cbB_sup.Items.Count.ToString());

                foreach (eswDS_in_temp.supRow row in eswDS_in_temp_L.sup.Rows)
                {

                    DataRow[] Rows = rawDt.Select("sup='" + row[0].ToString() + "'");
                    List<string> artProcessed = new List<string>();
                    foreach (DataRow r in Rows)
                    {
                        string artT = r["art"].ToString();
                        if (!artProcessed.Contains(artT))
                        {
                            artProcessed.Add(artT);
                        }
                    }
                    // Same block-of-20 rule as the text loader. For example, 41 distinct arts
                    // gives 1 + 40/20 = 3 bills.
                    for (int z = 0; z < 1 + (artProcessed.Count - 1) / 20; z++)
                    {
                        // candel 1 marks these as loader bills that button3 will not delete.
                        eswDS_in_temp_L.bill.AddbillRow("海关条码", "一般贸易", row, 1, "USD", USDRate);
                    }
                }
                {
                    DataTable TempDt = rawDt.Copy();
                    foreach (eswDS_in_temp.billRow bill in eswDS_in_temp_L.bill.Rows)
                    {
                        // Reset for each bill, so every bill, including a supplier's second and
                        // third, may take up to 20 new arts.
                        int artGroup = 0;
                        // Rows are removed from TempDt as they are assigned, so a supplier's
                        // second and later bills continue with the rows that earlier bills did not
                        // take.
                        foreach (DataRow r in TempDt.Select("sup='" + bill.sup + "'"))
                        {
                            // The match is on supplier and art across all bills. A repeat art
                            // merges into its existing line and does not count toward this bill's
                            // 20.
                            DataRow[] qur = eswDS_in_temp_L.bill_dt.Select("sup='" + bill.sup + "' and art='" + r["art"].ToString() + "'");
                            if (qur.Length == 0)
                            {
                                // The same user-dependent defaults as in OpenTxt. The matching id
                                // gets filled values derived from the art and qty, and every other
                                // user gets placeholders that check() rejects.
                                if (UserManagement.CurrentUser.UserId == "23385C9B-0C60-4641-91DA-C1E4C94D2EF6".ToLower())
                                {
                                    eswDS_in_temp_L.bill_dt.Addbill_dtRow(bill, bill.sup, r["art"].ToString(), "品名" + r["art"].ToString(), "规格", "要素", double.Parse(r["qty"].ToString()), double.Parse(r["qty"].ToString()), 0, 0, double.Parse(r["qty"].ToString()) * 10, 0, r["art"].ToString().PadRight(10, '0'), "个");
                                }
                                else
                                {
                                    eswDS_in_temp_L.bill_dt.Addbill_dtRow(bill, bill.sup, r["art"].ToString(), "品名", "规格", "要素", double.Parse(r["qty"].ToString()), double.Parse(r["qty"].ToString()), 0, 0, 0, 0, string.Empty, string.Empty);
                                }
                                artGroup++;
                            }
                            else
                            {
                                qur[0]["qty"] = double.Parse(qur[0]["qty"].ToString()) + double.Parse(r["qty"].ToString());
                                // As in OpenTxt, merging sets c_qty equal to the new qty.
                                qur[0]["c_qty"] = double.Parse(qur[0]["qty"].ToString());
                            }
                            TempDt.Rows.Remove(r);
                            // A bill is closed after 20 new arts. Leftover rows go to the
                            // supplier's next bill in the outer loop.
                            if (artGroup == 20)
                            {
                                break;
                            }
                        }
                    }

                    // A new copy is made because grouping drained TempDt. Each raw row becomes a
                    // bill_dt_from child of the bill_dt line for its supplier and art.
                    TempDt = rawDt.Copy();
                    foreach (eswDS_in_temp.bill_dtRow bill_dt in eswDS_in_temp_L.bill_dt.Rows)
                    {

                        DataRow[] rows = TempDt.Select("sup='" + bill_dt.sup + "' and art='" + bill_dt["art"].ToString() + "'");
                        foreach (DataRow r in rows)
                        {
                            // Each source row keeps its csm and carton, which are the values the
                            // move handler later uses to find a matching source row on the target
                            // bill.
                            eswDS_in_temp_L.bill_dt_from.Addbill_dt_fromRow(bill_dt, bill_dt.sup, bill_dt["art"].ToString(), double.Parse(r["qty"].ToString()), double.Parse(r["qty"].ToString()), r["csm"].ToString(), r["ctn"].ToString());
                        }
                    }
                    if (cbB_sup.Items.Count > 0)
                    {
                        btnUpload.Enabled = true;
                    }
                    else
                    {
                        ApplicationManagement.ReportError("打开文件失败!");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure clears all loaded data and closes Excel before reporting.
                eswDS_in_temp_L.Reset();
                // Quit is also called here, so a failure while reading or grouping does not leave
                // the Excel process running.
                excel.Quit();
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        /// <summary>
        /// Also raised when the bound sup table fills or clears, so the bill grid follows the data
        /// as well as the user's choice.
        /// </summary>
        private void cbB_sup_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowBills(cbB_sup.Text);
        }

        /// <summary>
        /// The grid gets its rows from the selected DataRowView through the sup_bill relation. The
        /// sup text is used only to count bills for the caption. For supplier S1 with 2 bills, X
        /// becomes S1 and N becomes 2 in the tag template. With no selection, the grid is unbound.
        /// </summary>
        private void ShowBills(string sup)
        {
            DataRow[] rowBills = eswDS_in_temp_L.bill.Select("sup='" + sup + "'");
            GridBill.DataSource = cbB_sup.SelectedItem is DataRowView ? ((DataRowView)cbB_sup.SelectedItem).CreateChildView("sup_bill") : null;
            this.groupBox4.Text = groupBox4.Tag.ToString().Replace("X", sup).Replace("N", rowBills.Length.ToString());
        }

        private void GridBill_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            string BillID = GridBill.Rows[e.RowIndex].Cells[0].Value.ToString();
        }

        /// <summary>
        /// Adds an empty bill to the supplier shown in the combo, using the same defaults as the
        /// loaders. It needs lines moved in through the operate button before check() will accept
        /// it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Manually added bills get candel 0, so they are the only ones button3 may delete.
            this.eswDS_in_temp_L.bill.AddbillRow("海关条码", "一般贸易", eswDS_in_temp_L.sup.FindBysup(cbB_sup.Text), 0, "USD", USDRate); 
            // Refreshes the caption count. The grid already shows the new row through the relation
            // view.
            this.ShowBills(cbB_sup.Text);
        }

        /// <summary>
        /// Deletes the selected bill only if it was added by button2 and has no lines, so loader
        /// bills and any bill holding data stay.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // GridBill keeps the default row-header selection mode, so a row counts as selected
            // only after its header is clicked. Selecting a cell alone leads to the prompt below.
            if (GridBill.SelectedRows.Count > 0)
            {
                // Cell 4 is the candel flag: 1 marks bills created during loading, 0 marks bills
                // added by button2.
                if (int.Parse(GridBill.SelectedRows[0].Cells[4].Value.ToString()) == 1)
                {
                    ApplicationManagement.ReportInformation(this,"由系统生成的报关单不能删除！");
                    return;
                }
                // Grid_Dt shows the lines of the selected bill through the data relation, so any
                // row here means the bill still has lines.
                if (Grid_Dt.RowCount > 0)
                {
                    ApplicationManagement.ReportInformation(this, "不能删除非空的报关单！");
                    return;
                }
                else
                {
                    // The bill is found by its ID in column 0. Removing it from the table also
                    // drops it from the bound grid.
                    foreach (eswDS_in_temp.billRow row in this.eswDS_in_temp_L.bill.Select("ID=" + GridBill.SelectedRows[0].Cells[0].Value.ToString()))
                    {
                        this.eswDS_in_temp_L.bill.RemovebillRow(row);
                    }
                    this.ShowBills(cbB_sup.Text);
                }
            }
            else
            {
                ApplicationManagement.ReportInformation(this,"请选中要删除的报关单！");
            }
        }

        /// <summary>
        /// Moves part of a source row's quantity to another bill of the same supplier. It asks
        /// Form_ESW_IN_op2 for the amount and target, subtracts from the source row and its line,
        /// drops either one if what is left is below 0.01, then adds to the target bill's line for
        /// the same art, creating that line if needed. The operate button is the only column acted
        /// on.
        /// </summary>
        private void Grid_Dt_From_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A snapshot of the whole dataset is taken before the move. If any step throws, the
            // bound dataset is refilled from this snapshot.
            eswDS_in_temp eswDS_in_temp_L_Bak = eswDS_in_temp_L.Copy() as eswDS_in_temp;
            try
            {
                if (Grid_Dt_From.Columns[e.ColumnIndex].Name == "operate")
                {
                    //弹出【选择报关单】窗口，用户选择一张需要拆分的报关单:op2
                    int op2 = 2;
                    if (op2 == 2)
                    {
                        DataTable dataTable = new DataTable();
                        dataTable.Columns.Add("报关单ID", Type.GetType("System.Int32"));

                        // Column 2 is the supplier, so the dialog offers only bills of the row's
                        // own supplier, including the source bill itself.
                        foreach (DataRow row in eswDS_in_temp_L.bill.Select("sup='" + Grid_Dt_From[2, e.RowIndex].Value.ToString() + "'"))
                        {
                            dataTable.Rows.Add(row["ID"]);
                        }
                        // The bill currently selected in GridBill is passed to the dialog along
                        // with the supplier's bill IDs.
                        int billID = int.Parse(this.GridBill[0, GridBill.CurrentRow.Index].Value.ToString());
                        // The source row's qty from column 4 is passed along with the bill list
                        // and the current bill.
                        string opResult = new Form_ESW_IN_op2().Show_op2(double.Parse(Grid_Dt_From[4, e.RowIndex].Value.ToString()), dataTable, billID);
                        if (opResult != string.Empty)
                        {
                            // The dialog result is read as "qty|billID": o[0] is the quantity to
                            // move and o[1] is the target bill ID. An empty result means nothing
                            // is moved.
                            string[] o = opResult.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                            // Both parts are parsed, so a result without a '|' part throws, and
                            // the catch rolls back the move.
                            int selectedID = int.Parse(o[1]);
                            //qty
                            double numTOdeleted = double.Parse(o[0]);
                            //bill_dt_bill_dt_from
                            int from_id = int.Parse(Grid_Dt_From[0, e.RowIndex].Value.ToString());
                            int bill_dt_id = int.Parse(Grid_Dt_From[1, e.RowIndex].Value.ToString());
                            string sup = Grid_Dt_From[2, e.RowIndex].Value.ToString();
                            string art = Grid_Dt_From[3, e.RowIndex].Value.ToString();
                            double from_qty = double.Parse(Grid_Dt_From[4, e.RowIndex].Value.ToString());
                            double from_c_qty = double.Parse(Grid_Dt_From[5, e.RowIndex].Value.ToString());
                            string from_csm = Grid_Dt_From[6, e.RowIndex].Value.ToString();
                            string from_ship = Grid_Dt_From[7, e.RowIndex].Value.ToString();
                            // The legal quantity moves in proportion to the quantity moved,
                            // rounded to 2 places. For example, moving 30 of qty 120 with c_qty 60
                            // moves 15.
                            double numTOdeleted_CQTY = Math.Round(numTOdeleted / from_qty * from_c_qty, 2);

                            //删除bill_dt_bill_dt_from中的一行
                            eswDS_in_temp.bill_dt_fromRow[] rows_form = this.eswDS_in_temp_L.bill_dt_from.Select("from_id=" + from_id.ToString()) as eswDS_in_temp.bill_dt_fromRow[];
                            // Continuing the example, moving 30 of 120 with c_qty 60 leaves the
                            // source at qty 90 and c_qty 45.
                            rows_form[0].c_qty = rows_form[0].c_qty - numTOdeleted_CQTY;
                            rows_form[0].qty = rows_form[0].qty - numTOdeleted;
                            // A remainder below 0.01 counts as empty and the source row is
                            // removed. The same rule applies to the parent line below.
                            if (rows_form[0].qty < 0.01)
                            {
                                eswDS_in_temp_L.bill_dt_from.Removebill_dt_fromRow(rows_form[0]);
                            }
                            // The parent line loses the same quantity and legal quantity, so its
                            // totals still match its remaining source rows.
                            eswDS_in_temp.bill_dtRow[] rows_bill_dt = this.eswDS_in_temp_L.bill_dt.Select("bill_dt_id=" + bill_dt_id.ToString()) as eswDS_in_temp.bill_dtRow[];
                            rows_bill_dt[0].c_qty = rows_bill_dt[0].c_qty - numTOdeleted_CQTY;
                            rows_bill_dt[0].qty = rows_bill_dt[0].qty - numTOdeleted;
                            if (rows_bill_dt[0].qty < 0.01)
                            {
                                eswDS_in_temp_L.bill_dt.Removebill_dtRow(rows_bill_dt[0]);
                            }
                            //判断移入的报关单中是否已经存在这颗料.
                            // 1: 存在, 
                            //          1: bill_dt_bill_dt_from中是否已经存在.i: 存在，修改该行.ii: 不存在，增加一行
                            // 2: 不存在，增加bill_dt, bill_dt_bill_dt_from各一行
                            //bill_dt
                            rows_bill_dt = eswDS_in_temp_L.bill_dt.Select("billID=" + selectedID + " and sup='" + sup + "' and art='" + art + "' ") as eswDS_in_temp.bill_dtRow[];
                            // If the target bill already has this art, its line grows. The
                            // matching source row, found by csm and shipment, is then merged into
                            // it or added.
                            if (rows_bill_dt.Length > 0)
                            {
                                // The target gains exactly what the source lost, both qty and
                                // rounded c_qty, so the totals across bills are unchanged.
                                rows_bill_dt[0].qty = rows_bill_dt[0].qty + numTOdeleted;
                                rows_bill_dt[0].c_qty = rows_bill_dt[0].c_qty + numTOdeleted_CQTY;

                                //bill_dt_bill_dt_from中修改或新增一行
                                eswDS_in_temp.bill_dt_fromRow[] _rows_bill_dt_from = eswDS_in_temp_L.bill_dt_from.Select("sup='" + sup + "' and  art='" + art + "' and  csm='" + from_csm + "' and  shipmentORctn='" + from_ship + "' and bill_dt_id=" + rows_bill_dt[0].bill_dt_id.ToString()) as eswDS_in_temp.bill_dt_fromRow[];

                                if (_rows_bill_dt_from.Length > 0)
                                {
                                    _rows_bill_dt_from[0].c_qty = _rows_bill_dt_from[0].c_qty + numTOdeleted_CQTY;
                                    _rows_bill_dt_from[0].qty = _rows_bill_dt_from[0].qty + numTOdeleted;
                                }
                                else
                                {
                                    eswDS_in_temp_L.bill_dt_from.Addbill_dt_fromRow(rows_bill_dt[0], sup, art, numTOdeleted, numTOdeleted_CQTY, from_csm, from_ship);
                                }
                            }
                            else
                            {
                                // If the target bill has no line for this art, a new line is
                                // created with placeholder texts and zero weights and amount.
                                // These must be filled in before check() accepts it.
                                eswDS_in_temp.billRow[] billRow = eswDS_in_temp_L.bill.Select("ID=" + selectedID) as eswDS_in_temp.billRow[];
                                // The new line starts with empty hs and unit, so check() fails
                                // until the user fills them in Grid_Dt.
                                eswDS_in_temp_L.bill_dt.Addbill_dtRow(billRow[0], sup, art, "品名", "规格", "要素", numTOdeleted, numTOdeleted_CQTY, 0, 0, 0, 0, string.Empty, string.Empty);

                                // The new line is re-queried so the child row can be attached to
                                // the row instance now held by the table.
                                rows_bill_dt = eswDS_in_temp_L.bill_dt.Select("billID=" + selectedID + " and sup='" + sup + "' and art='" + art + "' ") as eswDS_in_temp.bill_dtRow[];
                                eswDS_in_temp_L.bill_dt_from.Addbill_dt_fromRow(rows_bill_dt[0], sup, art, numTOdeleted, numTOdeleted_CQTY, from_csm, from_ship);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The snapshot is cleared and merged back into the same instance instead of being
                // assigned, so the combo, grids and relation views stay bound to eswDS_in_temp_L.
                eswDS_in_temp_L.Clear();
                eswDS_in_temp_L.Merge(eswDS_in_temp_L_Bak);
                MessageBox.Show(ex.Message, "发生错误，操作将被取消！");
            }
        }

        /// <summary>
        /// Runs the upload checks in order and stops at the first failure. Most failures report a
        /// message, but the two quantity-total checks return false silently, leaving only
        /// btnUpload's general error.
        /// </summary>
        private bool check()
        {
            //1: similar art, similar hs
            double bfrQty = 0;
            double lasQty = 0;
            // Iterates a copy so the loop runs on a fixed snapshot while the Select below queries
            // the live table.
            foreach (DataRow row in this.eswDS_in_temp_L.bill_dt.Copy().Rows)
            {
                string art = row["art"].ToString();
                string hs = row["hs"].ToString();
                // One art must carry a single HS code across all bills. Any bill_dt row with the
                // same art and a different hs fails the check.
                DataRow[] l1 = this.eswDS_in_temp_L.bill_dt.Select("art = '" + art + "'  and hs <> '" + hs + "'");
                if (l1.Length > 0)
                {
                    string idstrings = string.Empty;
                    foreach (DataRow r1 in l1)
                    {
                        if (idstrings == string.Empty)
                        {
                            idstrings = r1["ID"].ToString();
                        }
                        else
                        {
                            idstrings = idstrings + "," + r1["ID"].ToString();
                        }
                    }
                    ApplicationManagement.ReportError(row["ID"].ToString() + "号报关单中" + row["art"].ToString() + " 与" + idstrings + "号报关单下的HS不同!");
                    return false;
                }
            }
            // Each bill must hold between 1 and 20 lines. An empty bill from button2 blocks upload
            // until it gets lines or is deleted.
            foreach (DataRow row in eswDS_in_temp_L.bill.Rows)
            {
                if (eswDS_in_temp_L.bill_dt.Select("billID=" + row["ID"].ToString()).Length == 0)
                {
                    ApplicationManagement.ReportError(row["ID"].ToString() + "号报关单下无明细!");
                    return false;
                }
                // The 20-line limit is checked again here because lines can be added by moving
                // quantities between bills.
                if (eswDS_in_temp_L.bill_dt.Select("billID=" + row["ID"].ToString()).Length > 20)
                {
                    ApplicationManagement.ReportError(row["ID"].ToString() + "号报关单下明细超过20条!");
                    return false;
                }
            }
            //报关单明细中细节是否有遗漏
            foreach (DataRow row in eswDS_in_temp_L.bill_dt.Rows)
            {
                #region s
                // An HS code must be exactly 8 or 10 characters after trimming.
                if (row["hs"].ToString().Trim().Length != 10 && row["hs"].ToString().Trim().Length != 8)
                {
                    ApplicationManagement.ReportError(row["billID"].ToString() + "号报关单下有hs没填！");
                    return false;
                }
                // Gross weight may equal net weight but must not be less than it.
                if (double.Parse(row["GW"].ToString()) < double.Parse(row["NW"].ToString()))
                {
                    ApplicationManagement.ReportError(row["billID"].ToString() + "号报关单下有NW>GW！");
                    return false;
                }
                // Unit needs only one non-blank character, because single-character units such as
                // 个 are valid.
                if (row["Unit"].ToString().Trim().Length < 1)
                {
                    ApplicationManagement.ReportError(row["billID"].ToString() + "号报关单下有法定单位没填！");
                    return false;
                }
                // A name, model or essential element shorter than 2 characters counts as not
                // filled in.
                if (row["g_name"].ToString().Trim().Length < 2)
                {
                    ApplicationManagement.ReportError(row["billID"].ToString() + "号报关单下有品名没填！");
                    return false;
                }
                if (row["g_modal"].ToString().Trim().Length < 2)
                {
                    ApplicationManagement.ReportError(row["billID"].ToString() + "号报关单下有规格没填！");
                    return false;
                }
                // Amount must be at least 0.01, so the zero amount of a placeholder line fails
                // here.
                if (double.Parse(row["amount"].ToString()) < 0.01)
                {
                    ApplicationManagement.ReportError(row["billID"].ToString() + "号报关单下有金额没填！");
                    return false;
                }
                if (row["essential"].ToString().Trim().Length < 2)
                {
                    ApplicationManagement.ReportError(row["billID"].ToString() + "号报关单下有申报要素没填！");
                    return false;
                }
                #endregion
                // bfrQty and lasQty are running totals over all lines so far. They are compared
                // after each line, so the two must stay equal at every step, not only at the end.
                bfrQty = bfrQty + double.Parse(row["qty"].ToString());

                // The sources of this line are looked up by bill_dt_id, the same link the move and
                // edit handlers keep in step.
                DataRow[] rows = eswDS_in_temp_L.bill_dt_from.Select("bill_dt_id=" + row["bill_dt_id"].ToString());
                foreach (DataRow r in rows)
                {
                    lasQty = lasQty + double.Parse(r["qty"].ToString());
                }
                // Since both totals grow together, this holds only if each line's qty equals the
                // sum of its sources. A line of 50 with sources 20 and 30 passes, while sources of
                // 20 and 25 fail.
                if (bfrQty != lasQty)
                {
                    return false;
                }
            }
            // The detail total must exactly equal Sum_Qty, using exact double comparison. Sum_Qty
            // is accumulated by the file loaders and recomputed by the cache loader.
            if (Sum_Qty != bfrQty)
            {
                return false;
            }
            //4:测试csm重复
            {
                // Each distinct csm is checked once against the server. Any csm already recorded
                // there rejects the whole upload.
                List<string> csm = new List<string>();
                // Collects each distinct csm once, so the server is queried once per csm and not
                // once per source row.
                foreach (DataRow row in eswDS_in_temp_L.bill_dt_from.Rows)
                {
                    if (!csm.Contains(row["csm"].ToString()))
                    {
                        csm.Add(row["csm"].ToString());
                    }
                }
                foreach (string row in csm)
                {
                    // Single quotes are doubled because the csm is placed inside a SQL string
                    // literal.
                    string strCmd = @"SELECT esw_BarBill_Dt_FormID, CSMID
                                        FROM vi_ESW_BarBill_Detail_From
                                       WHERE (CSMID = '" + row.Trim().Replace("'", "''") + "')";
                    // Any returned row means this csm is already recorded on the server.
                    DataTable dataTable = ClsNORVANIX.ExecuteSql(strCmd, false);
                    if (dataTable.Rows.Count > 0)
                    {
                        ApplicationManagement.ReportError("CSM ID: " + row + "已经用过了,请核查!");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Cleans quote characters, runs check(), caches the dataset to in_esw.xml, then sends one
        /// request per supplier. The cache is deleted and the form closed only after every supplier
        /// succeeds. If a send fails, the file stays for button1 to reload. If check() fails,
        /// nothing is written or sent.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // All rows are marked unchanged before the quote replacement below and the XML
            // snapshot.
            eswDS_in_temp_L.AcceptChanges();
            //确保字段中没有单引号和双引号.
            foreach (eswDS_in_temp.bill_dtRow row in eswDS_in_temp_L.bill_dt.Rows)
            {
                // Straight quotes in name and model are replaced with typographic ones before the
                // data is serialized and sent.
                row.g_name = row.g_name.Replace("'", "’");
                row.g_modal = row.g_modal.Replace("'", "’");
                row.g_name = row.g_name.Replace("\"", "”");
                row.g_modal = row.g_modal.Replace("\"", "”");
            }
            // The replacements happen before check() and before the cache is written, so both the
            // cache and the sent XML carry the replaced characters.
            if (check())
            {
                //生成一个xml，用来向导数据库中的.
                this.eswDS_in_temp_L.WriteXml(Application.StartupPath + "\\in_esw.xml");

                // Suppliers are sent in sup table order.
                foreach (eswDS_in_temp.supRow supRow in eswDS_in_temp_L.sup.Rows)
                {
                    // Each supplier is sent as a separate dataset holding only its own bill, line
                    // and source rows.
                    eswDS_in_temp dataSet_Temp = new eswDS_in_temp();
                    // ImportRow copies the row's values, IDs included, so the child rows imported
                    // below still match their parents in the new dataset.
                    dataSet_Temp.sup.ImportRow(supRow);
                    foreach (DataRow billRow in eswDS_in_temp_L.bill.Select("sup='" + supRow.sup + "'"))
                    {
                        eswDS_in_temp.billRow Row = billRow as eswDS_in_temp.billRow;
                        // A bill is imported before its lines, and a line before its sources, so
                        // each parent exists before its children arrive.
                        dataSet_Temp.bill.ImportRow(Row);
                        foreach (DataRow dt in eswDS_in_temp_L.bill_dt.Select("billID=" + Row.ID))
                        {
                            eswDS_in_temp.bill_dtRow dt_Row = dt as eswDS_in_temp.bill_dtRow;
                            dataSet_Temp.bill_dt.ImportRow(dt_Row);
                            foreach (DataRow frm in eswDS_in_temp_L.bill_dt_from.Select("bill_dt_id=" + dt_Row.bill_dt_id))
                            {
                                eswDS_in_temp.bill_dt_fromRow frm_Row = frm as eswDS_in_temp.bill_dt_fromRow;
                                dataSet_Temp.bill_dt_from.ImportRow(frm_Row);
                            }
                        }
                    }

                    // The schema namespace is stripped and an explicit utf-16 declaration is
                    // prepended before sending.
                    string postDataXmlString = dataSet_Temp.GetXml().Replace(@"xmlns=""http://tempuri.org/eswDS_in_temp.xsd""", "");
                    // The declaration names utf-16 to match the .NET string that carries the XML.
                    postDataXmlString = @"<?xml version=""1.0"" encoding=""utf-16""?>" + System.Environment.NewLine + postDataXmlString;
                    ValueHelper values = new ValueHelper();
                    values.SetValue("XML", postDataXmlString);
                    // OP carries a label text followed by the full XML of this supplier.
                    values.SetValue("OP", "导入报文" + postDataXmlString);
                    string error = string.Empty;
                    // The request names a server-side class and carries the values XML. On
                    // failure, error holds the text shown to the user.
                    if (!RequestManagement.SendRequest(out error, "chaxun", @"Galaxy.Server.NORVANIX.esw.Import_esw_in", values.GetXml(), true))
                    {
                        MessageBox.Show(error);
                        ApplicationManagement.ReportError("在导" + supRow.sup + "的报关单时发生错误" + System.Environment.NewLine + error);
                        // Stops at the first supplier that fails. Suppliers sent before it have
                        // already been submitted.
                        return;
                    }
                }
                ApplicationManagement.ReportOk("单证上传成功！");
                // Deleted only here, after all suppliers succeeded, so a partial failure still
                // leaves the cache available to button1.
                File.Delete(Application.StartupPath + "\\in_esw.xml");
                this.Close();
            }
            else
            {
                ApplicationManagement.ReportError("单证有错误，请检查，或可联系开发人员。");
            }
        }

        private void Grid_Dt_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Repaints so edits committed in one cell are shown right away.
            Grid_Dt.Refresh();
        }

        /// <summary>
        /// Only edits to column 5, the source row's legal quantity, are handled. The binding has
        /// already written the new value to the source row, and this step carries the difference up
        /// to its line so the line's c_qty stays the sum of its sources.
        /// </summary>
        private void Grid_Dt_From_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 5)
                {
                    // Grid_Dt_From.Tag holds the value from before the edit, stored in
                    // CellBeginEdit. Only the difference goes to the parent line. For example,
                    // editing 10 to 14 adds 4 to the bill_dt c_qty.
                    if (double.Parse(Grid_Dt_From.Tag.ToString()) != double.Parse(Grid_Dt_From[e.ColumnIndex, e.RowIndex].Value.ToString()))
                    {
                        // Column 1 holds the parent bill_dt_id, the key used to find the line.
                        string bill_dt_id = Grid_Dt_From[1, e.RowIndex].Value.ToString();
                        eswDS_in_temp.bill_dtRow[] bill_dt = this.eswDS_in_temp_L.bill_dt.Select("bill_dt_id=" + bill_dt_id) as eswDS_in_temp.bill_dtRow[];
                        bill_dt[0].c_qty = bill_dt[0].c_qty + (double.Parse(Grid_Dt_From[e.ColumnIndex, e.RowIndex].Value.ToString()) - double.Parse(Grid_Dt_From.Tag.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        /// <summary>
        /// One Tag slot is enough because only one cell is edited at a time, and each begin-edit
        /// overwrites the previous value.
        /// </summary>
        private void Grid_Dt_From_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                // Saves the old c_qty so CellEndEdit can apply only the change.
                Grid_Dt_From.Tag = double.Parse(Grid_Dt_From[e.ColumnIndex, e.RowIndex].Value.ToString());
            }
        }

        /// <summary>
        /// Reloads the dataset cached by btnUpload, selects a supplier, and rebuilds Sum_Qty from
        /// the loaded source rows. Upload is enabled only when at least one bill is present.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Application.StartupPath + "\\in_esw.xml"))
            {

                // Child tables are cleared before their parents to follow the relation order of
                // the dataset.
                eswDS_in_temp_L.bill_dt_from.Rows.Clear();
                eswDS_in_temp_L.bill_dt.Rows.Clear();
                eswDS_in_temp_L.bill.Rows.Clear();
                eswDS_in_temp_L.sup.Rows.Clear();


                // ReadXml fills the existing typed tables, so the bound combo and grids show the
                // cached rows without being rebound.
                this.eswDS_in_temp_L.ReadXml(Application.StartupPath + "\\in_esw.xml");
                // Selects the first supplier if none is chosen and refreshes the bill grid, as
                // after a file load.
                this.ChooseSup();

            }
            else
            {
                ApplicationManagement.ReportError("没有缓存数据加载!");
            }
            // Sum_Qty is rebuilt from the bill_dt_from rows so check() compares against the cached
            // data and not the file loaded earlier.
            if (eswDS_in_temp_L.bill.Rows.Count > 0)
            {
                Sum_Qty = 0;
                foreach (DataRow r in eswDS_in_temp_L.bill_dt_from.Rows)
                {
                    double qty = double.Parse(r["qty"].ToString());
                    Sum_Qty += qty;
                }
                // Upload can be used straight after a cache reload, without opening a file first.
                btnUpload.Enabled = true;
            }
            else
            {
                btnUpload.Enabled = false;
            }
        }

        /// <summary>
        /// Clicking the art button cell opens the history form for that art and supplier, and
        /// copies a chosen entry into the line's name, model, hs, unit and, when present, its
        /// essential elements.
        /// </summary>
        private void Grid_Dt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                
                Form_ESW_Art_history art = new Form_ESW_Art_history(this.Grid_Dt.Rows[e.RowIndex].Cells["artDataGridViewTextBoxColumn"].Value.ToString(),this.Grid_Dt.Rows[e.RowIndex].Cells["supDataGridViewTextBoxColumn1"].Value.ToString());
                // The dialog's result is read right after construction. A history string is
                // name|model|hs|unit, with an optional fifth part for the essential elements.
                if (art.DialogResult == DialogResult.OK)
                {
                    // Writing to the bound cells updates the bill_dt row, so these values take
                    // part in check() and upload like manual edits.
                    string[] values = art.histroy.Split('|');
                    this.Grid_Dt.Rows[e.RowIndex].Cells["gnameDataGridViewTextBoxColumn"].Value = values[0];
                    this.Grid_Dt.Rows[e.RowIndex].Cells["gmodalDataGridViewTextBoxColumn"].Value = values[1];
                    this.Grid_Dt.Rows[e.RowIndex].Cells["hsDataGridViewTextBoxColumn"].Value = values[2];
                    this.Grid_Dt.Rows[e.RowIndex].Cells["unitDataGridViewTextBoxColumn"].Value = values[3];
                    if (values.Length == 5)
                    {
                        this.Grid_Dt.Rows[e.RowIndex].Cells["essential"].Value = values[4];
                    }

                }
               
                // Disposed here whatever the dialog result, since nothing is read from it after
                // this point.
                art.Dispose();
            }
        }
    }
}
