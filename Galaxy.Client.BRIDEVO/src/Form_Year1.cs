/*
 * Loads entry numbers from a chosen Excel workbook into the one table of dS, fills each row's
 * duty, VAT and payment date from v_报关单Head through AK.ExecuteSql, and then writes those values
 * into the same workbook. The grid is bound to that table, so rows show as they are added, and its
 * caption counts progress in each loop. The buttons must run in order: button1 sets fn and each
 * row's 行号, and button2 reads both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Reads entry numbers from a declaration workbook and looks up duty, VAT and payment date for
    /// each. button2 then writes the results back into the same file.
    /// </summary>
    public class Form_Year1 : Form
    {
        private Panel panel1;
        private Button button2;
        private Button button1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private UltraGrid ultraGrid1;
        /// <summary>
        /// Holds the 报关单号 table, which has 行号 (long), 报关单号, 关税 and 增值税 (decimal), and 付税日期
        /// (DateTime); ultraGrid1 shows it through DataMember.
        /// </summary>
        private DataSet dS;
        private DataTable 报关单号;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn5;
        private DataColumn dataColumn4;
        private TabPage tabPage2;
        private OpenFileDialog oFD;
        /// <summary>
        /// Set by button1; button2 reopens this same path to write back.
        /// </summary>
        string fn = string.Empty;
        private IContainer components = null;

        public Form_Year1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (oFD.ShowDialog() == DialogResult.OK)
            {
                fn = oFD.FileName;
                // Clears the rows first so a second load does not mix in rows from the previous
                // file.
                this.dS.Tables[0].Rows.Clear();
                Microsoft.Office.Interop.Excel.Application _excel = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook Mybook = _excel.Workbooks.Open(fn);
                // Excel collections start at 1, so Sheets[1] is the first worksheet.
                Microsoft.Office.Interop.Excel.Worksheet mysheet = Mybook.Sheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
                // Entry numbers come from column 44 of the first sheet, starting at row 2.
                int notes1_col = 0x2c;
                int notes_row = 2;
                Microsoft.Office.Interop.Excel.Range range = (Microsoft.Office.Interop.Excel.Range)(mysheet.Cells[notes_row, notes1_col]);
                // Text is the cell's displayed text, so number formatting decides whether it is 18
                // characters long.
                string strNotes1 = range.Text;
                // Reading stops at the first cell whose displayed text isn't exactly 18
                // characters, so a blank cell ends the list.
                while (strNotes1.Length == 0x12)
                {
                    // The sheet row is kept so the write-back lands on the same row.
                    this.dS.Tables[0].Rows.Add(new object[] { notes_row, strNotes1 });
                    this.ultraGrid1.Text = string.Format("申报文件的报关单号清单({0})", this.dS.Tables[0].Rows.Count.ToString().Trim());
                    // Lets the grid and caption repaint during the loop; other clicks can also be
                    // handled here.
                    Application.DoEvents();
                    notes_row++;
                    range = (Microsoft.Office.Interop.Excel.Range)(mysheet.Cells[notes_row, notes1_col]);
                    strNotes1 = range.Text;
                }
                // The workbook is not saved here; it is only read.
                _excel.Quit();
                // Starts at 1 so the caption shows how many rows have been looked up, 1-based.
                int cnt = 1;
                foreach (DataRow dr in this.dS.Tables[0].Rows)
                {
                    // Doubled quotes keep the number inside the SQL literal. With no match the
                    // three columns stay null; with several matches the last one wins.
                    string sql = string.Format("SELECT 财务付税时间, 关税, 增税 FROM v_报关单Head WHERE (内销进口海关条码 = '{0}')", dr["报关单号"].ToString().Replace("'", "''"));
                    DataTable dt1 = AK.ExecuteSql(sql);
                    foreach (DataRow dr1 in dt1.Rows)
                    {
                        // The catch keeps one bad value from stopping the loop. Columns assigned
                        // before the failing one keep their new values.
                        try
                        {
                            dr["关税"] = dr1["关税"];
                            dr["增值税"] = dr1["增税"];
                            // A null payment time turns into an empty string, which cannot convert
                            // to the DateTime column. The empty catch absorbs that, and 付税日期 stays
                            // null.
                            dr["付税日期"] = dr1["财务付税时间"].ToString();
                        }
                        catch
                        {
                        }
                    }
                    this.ultraGrid1.Text = string.Format("申报文件的报关单号清单({0})", cnt.ToString().Trim());
                    cnt++;
                    Application.DoEvents();
                }
                // Enabled only after a load, because write-back needs fn and the stored row
                // numbers.
                this.button2.Enabled = true;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Excel.Application _excel = new Microsoft.Office.Interop.Excel.Application();
            // A new Excel instance opens fn again, because button1 has already quit its own
            // instance.
            Microsoft.Office.Interop.Excel.Workbook Mybook = _excel.Workbooks.Open(fn);
            Microsoft.Office.Interop.Excel.Worksheet mysheet = Mybook.Sheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
            int cnt = 1;
            foreach (DataRow dr in this.dS.Tables[0].Rows)
            {
                // Null values become empty strings, so unmatched rows get blank cells in columns
                // 48–50.
                mysheet.Cells[dr["行号"].ToString(), 48] = dr["关税"].ToString();
                mysheet.Cells[dr["行号"].ToString(), 49] = dr["增值税"].ToString();
                // The DateTime is written as its ToString text in the current culture, not as an
                // Excel date.
                mysheet.Cells[dr["行号"].ToString(), 50] = dr["付税日期"].ToString();
                this.ultraGrid1.Text = string.Format("申报文件的报关单号清单({0})", cnt.ToString().Trim());
                cnt++;
                Application.DoEvents();
            }
            // Changes exist only in the open workbook until Save writes them back to fn, so Save
            // must come before Quit.
            Mybook.Save();
            _excel.Quit();
            MessageBox.Show("OK");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel, buttons, tabs and bound grid. button2 starts disabled, the grid allows
        /// no editing, deleting or column moves, and the file dialog offers only .xls and .xlsx.
        /// </summary>
        private void InitializeComponent()
        {
            UltraGridBand ultraGridBand1 = new UltraGridBand("报关单号", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("行号");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("报关单号");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("关税");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("增值税");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("付税日期");
            this.panel1 = new Panel();
            this.button2 = new Button();
            this.button1 = new Button();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.ultraGrid1 = new UltraGrid();
            this.dS = new DataSet();
            this.报关单号 = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.tabPage2 = new TabPage();
            this.oFD = new OpenFileDialog();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((ISupportInitialize)(this.dS)).BeginInit();
            ((ISupportInitialize)(this.报关单号)).BeginInit();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(821, 36);
            this.panel1.TabIndex = 0;
            this.button2.Dock = DockStyle.Left;
            this.button2.Enabled = false;
            this.button2.Location = new Point(71, 0);
            this.button2.Name = "button2";
            this.button2.Size = new Size(71, 36);
            this.button2.TabIndex = 1;
            this.button2.Text = "回填数据";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button1.Dock = DockStyle.Left;
            this.button1.Location = new Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(71, 36);
            this.button1.TabIndex = 0;
            this.button1.Text = "申报文件";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 36);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(821, 364);
            this.tabControl1.TabIndex = 1;
            this.tabPage1.Controls.Add(this.ultraGrid1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(813, 338);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.ultraGrid1.DataMember = "报关单号";
            this.ultraGrid1.DataSource = this.dS;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 82;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 172;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 151;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 126;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 109;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5 });
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowGroupMoving = AllowGroupMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Location = new Point(3, 3);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(807, 332);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "申报文件的报关单号清单";
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new DataTable[] { this.报关单号 });
            this.报关单号.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn5, this.dataColumn4 });
            this.报关单号.TableName = "报关单号";
            this.dataColumn1.ColumnName = "行号";
            this.dataColumn1.DataType = typeof(long);
            this.dataColumn2.ColumnName = "报关单号";
            this.dataColumn3.ColumnName = "关税";
            this.dataColumn3.DataType = typeof(decimal);
            this.dataColumn5.ColumnName = "增值税";
            this.dataColumn5.DataType = typeof(decimal);
            this.dataColumn4.ColumnName = "付税日期";
            this.dataColumn4.DataType = typeof(DateTime);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(813, 338);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.oFD.Filter = "申报文件|*.xls|申报文件|*.xlsx";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(821, 400);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "Form_Year1";
            this.Text = "跨年度申报数据";
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((ISupportInitialize)(this.dS)).EndInit();
            ((ISupportInitialize)(this.报关单号)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
