/*
 * Runs a modal picker for moving a quantity to another declaration. Show_op2 copies the candidate
 * rows into the Bill table, excluding the one whose ID equals NoIn. It then limits the spinner to
 * the range 0.01 to Qty and blocks in ShowDialog. A click on an ID button stores "quantity|ID" in
 * R and closes the form, so Show_op2 returns that text, or an empty string if the dialog was
 * closed another way.
 */
namespace Galaxy.Client.NORVANIX
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    public class Form_ESW_IN_op2 : Form
    {
        private IContainer components = null;
        private DataGridView dataGridView1;
        private DataSet dataSet1;
        private DataColumn 报关单ID;
        private DataGridViewButtonColumn 报关单IDDataGridViewTextBoxColumn;
        private DataTable Bill;
        private GroupBox groupBox1;
        private NumericUpDown numericUpDown1;
        private string R;
        public Form_ESW_IN_op2()
        {
            this.R = string.Empty;
            this.InitializeComponent();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was clicked. Column 0 is the grid's only column,
            // the ID button.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                this.R = this.numericUpDown1.Value.ToString() + "|" + this.dataGridView1[0, e.RowIndex].Value.ToString();
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.numericUpDown1 = new NumericUpDown();
            this.dataGridView1 = new DataGridView();
            this.报关单IDDataGridViewTextBoxColumn = new DataGridViewButtonColumn();
            this.dataSet1 = new DataSet();
            this.Bill = new DataTable();
            this.报关单ID = new DataColumn();
            this.groupBox1.SuspendLayout();
            this.numericUpDown1.BeginInit();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.dataSet1.BeginInit();
            this.Bill.BeginInit();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.numericUpDown1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x124, 0x3a);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "移动数量";
            this.numericUpDown1.DecimalPlaces = 2;
            this.numericUpDown1.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.numericUpDown1.Location = new Point(0x33, 20);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(0xa6, 0x1a);
            this.numericUpDown1.TabIndex = 1;
            this.numericUpDown1.TextAlign = HorizontalAlignment.Right;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.报关单IDDataGridViewTextBoxColumn });
            this.dataGridView1.DataMember = "Bill";
            this.dataGridView1.DataSource = this.dataSet1;
            this.dataGridView1.Location = new Point(3, 0x40);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 0x17;
            this.dataGridView1.Size = new Size(0x121, 0xcb);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.报关单IDDataGridViewTextBoxColumn.DataPropertyName = "报关单ID";
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            this.报关单IDDataGridViewTextBoxColumn.DefaultCellStyle = style;
            this.报关单IDDataGridViewTextBoxColumn.HeaderText = "报关单ID";
            this.报关单IDDataGridViewTextBoxColumn.Name = "报关单IDDataGridViewTextBoxColumn";
            this.报关单IDDataGridViewTextBoxColumn.ReadOnly = true;
            this.报关单IDDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
            this.报关单IDDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.报关单IDDataGridViewTextBoxColumn.Width = 200;
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new DataTable[] { this.Bill });
            this.Bill.Columns.AddRange(new DataColumn[] { this.报关单ID });
            this.Bill.Constraints.AddRange(new Constraint[] { new UniqueConstraint("Constraint1", new string[] { "报关单ID" }, true) });
            this.Bill.PrimaryKey = new DataColumn[] { this.报关单ID };
            this.Bill.TableName = "Bill";
            this.报关单ID.AllowDBNull = false;
            this.报关单ID.ColumnName = "报关单ID";
            this.报关单ID.DataType = typeof(int);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x124, 0x110);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.groupBox1);
            base.Name = "Form_ESW_IN_op2";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "移至某报关单";
            base.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.numericUpDown1.EndInit();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.dataSet1.EndInit();
            this.Bill.EndInit();
            base.ResumeLayout(false);
        }

        public string Show_op2(double Qty, DataTable Dt, int NoIn)
        {
            foreach (DataRow row in Dt.Rows)
            {
                // Each row's first column must parse as an int. ImportRow matches columns by name,
                // and a repeated ID breaks Bill's primary key.
                if (int.Parse(row[0].ToString()) != NoIn)
                {
                    this.dataSet1.Tables[0].ImportRow(row);
                }
            }
            // This constructs 0.01, the smallest step for a spinner with two decimal places. The
            // spinner then starts at the full quantity, Qty.
            this.numericUpDown1.Minimum = new decimal(1, 0, 0, false, 2);
            this.numericUpDown1.Maximum = decimal.Parse(Qty.ToString());
            this.numericUpDown1.Text = Qty.ToString();
            this.ShowDialog();
            return this.R;
        }
    }
}
