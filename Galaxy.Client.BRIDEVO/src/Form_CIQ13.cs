/*
 * Reads an Excel file of inspection codes into the CIQList table and sends it to sp_CIQ13. When
 * the form is first shown it asks for the file, and Open fills the grid's DataSet from sheets SJ1
 * and SJ2, tagging each row with a book value. The 更新 button stays disabled until a read finishes
 * without error. Clicking it then sends the whole DataSet as XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// CIQ13位编码更新 of the account book (Form_Book), as Galaxy.Client.NORVANIX's Form_CIQ13: the SJ1 and SJ2 sheets of the chosen file
    /// (item number, 13-digit inspection code) go to sp_CIQ13, tagged with the login warehouse's two books.
    /// </summary>
    public class Form_CIQ13 : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Data.DataColumn 编码;
        private System.Data.DataColumn 项号;
        private System.Data.DataTable CIQList;
        private System.Data.DataSet dS;
        private System.Data.DataColumn 账册;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;

        public Form_CIQ13()
        {
            InitializeComponent();
        }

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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CIQList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("账册");
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.编码 = new System.Data.DataColumn();
            this.项号 = new System.Data.DataColumn();
            this.CIQList = new System.Data.DataTable();
            this.dS = new System.Data.DataSet();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.账册 = new System.Data.DataColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CIQList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(636, 65);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Left;
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(3, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(87, 45);
            this.button1.TabIndex = 0;
            this.button1.Text = "更新";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // 编码
            // 
            this.编码.Caption = "编码";
            this.编码.ColumnName = "编码";
            // 
            // 项号
            // 
            this.项号.Caption = "项号";
            this.项号.ColumnName = "项号";
            // 
            // CIQList
            // 
            this.CIQList.Columns.AddRange(new System.Data.DataColumn[] {
            this.项号,
            this.编码,
            this.账册});
            this.CIQList.TableName = "CIQList";
            // 
            // dS
            // 
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new System.Data.DataTable[] {
            this.CIQList});
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.dS;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 146;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 140;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 65);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(636, 317);
            this.ultraGrid1.TabIndex = 5;
            // 
            // 账册
            // 
            this.账册.ColumnName = "账册";
            // 
            // Form_CIQ13
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 382);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form_CIQ13";
            this.Text = "CIQ13位编码更新";
            this.Shown += new System.EventHandler(this.Form_CIQ13_Shown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CIQList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The chosen file's full path, set in the Shown handler and read by Open.
        /// </summary>
        private string fn = string.Empty;
        private void Form_CIQ13_Shown(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel2003|*.xls|Excel2007|*.xlsx";
            ofd.Title = "CIQ13位编码更新文件";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                fn = ofd.FileName;
                // The group box caption shows the first two characters of the file name.
                this.groupBox1.Text = ofd.SafeFileName.Substring(0, 2);
                if (System.IO.File.Exists(fn))
                {
                    Open();
                }
                else
                {
                    // If the chosen path no longer exists, the form closes without reading
                    // anything.
                    this.button1.Enabled = false;
                    this.Close();
                }

            }
        }
        /// <summary>
        /// Returns true only when both sheets were read, which is also the only path that enables
        /// the button. On any error, whatever rows were added so far stay in the grid and the
        /// button stays disabled.
        /// </summary>
        private bool Open()
        {
            // Passed for every optional argument of the Excel COM Open call.
            object m = System.Reflection.Missing.Value;
            
            Excel.Application excelApp = new Excel.Application();
            Excel.Workbook workBook = null;
            try
            {
                workBook = excelApp.Workbooks.Open(fn, m, m, m, m, m, m, m, m, m, m, m, m, m, m);
                Excel.Worksheet wsNew = workBook.Sheets["SJ1"] as Excel.Worksheet;
                wsNew.Columns.AutoFit();
                string code = string.Empty;
                string cdm13 = string.Empty;
                // Reading starts at row 2, so row 1 is never read.
                int rtn = 2;
                code = wsNew.Cells[rtn, 2].Text;
                // The loop ends at the first row whose column 2 shows empty text, so any rows
                // below a blank one are ignored.
                while (code.Length > 0)
                {
                    cdm13 = wsNew.Cells[rtn, 3].Text;
                    // Strips "A" from the item number and apostrophes from the code; for example
                    // "A12" becomes "12". SJ1 rows take the login warehouse as their book.
                    dS.Tables[0].Rows.Add(new object[] { code.Replace("A",string.Empty), cdm13.Replace("'", string.Empty) ,AK.LoginWH(this)});
                    rtn += 1;
                    this.button1.Text = "读取行" + rtn.ToString();
                    // Lets the form repaint the row counter while a long sheet is being read.
                    Application.DoEvents();
                    code = wsNew.Cells[rtn, 2].Text;
                }

                wsNew = workBook.Sheets["SJ2"] as Excel.Worksheet;
                wsNew.Columns.AutoFit();
                code = string.Empty;
                cdm13 = string.Empty;
                rtn = 2;
                code = wsNew.Cells[rtn, 2].Text;
                while (code.Length > 0)
                {
                    cdm13 = wsNew.Cells[rtn, 3].Text;
                    // For SJ2, "B" is stripped instead, and the book is the login warehouse
                    // followed by " 1".
                    dS.Tables[0].Rows.Add(new object[] { code.Replace("B", string.Empty), cdm13.Replace("'", string.Empty), AK.LoginWH(this) + " 1" });
                    rtn += 1;
                    this.button1.Text = "读取行" + rtn.ToString();
                    Application.DoEvents();
                    code = wsNew.Cells[rtn, 2].Text;
                }

                // Closes without saving, which discards the AutoFit changes made to the sheets.
                workBook.Close(false, m, m);
                excelApp.Quit();


                this.button1.Text = "更新";
                this.button1.Enabled = true;
                return true;
            }
            catch (Exception ex)
            {
                this.button1.Text = "更新";
                if (workBook != null) workBook.Close(false, m, m);
                excelApp.Quit();
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string sql = AK.CreateSql2008XmlByRst(dS);
            string Msg = string.Empty;
            // The rows of both sheets go to the procedure together in a single call; on failure
            // the form stays open with its rows so the user can try again.
            if (AK.ExecuteSP(out Msg, "sp_CIQ13",  sql))
            {
                MessageBox.Show("OK");
                this.Close();
            }
            else
            {
                MessageBox.Show("上传失败!");
            }
        }

    }
}
