/*
 * Lets a user load an Excel sheet of items whose unit price must change, preview the rows that
 * have a positive price difference, and send them to the server. The right-hand grid shows the
 * items already stored for the logged-on warehouse. When the form is first shown, it makes sure a
 * warehouse is logged on and then loads that stored list. Double-clicking the file label fills the
 * shared DT table and the left grid. The import button sends each DT row as XML to a stored
 * procedure and then reloads the stored list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Excel = Microsoft.Office.Interop.Excel;


namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// 在销售中需要修改单价的商品
    /// </summary>
    public class Form_NoModiftyPrice : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox2;
        private UltraGrid InitGrid;
        private Label TxtFile;
        private UltraGrid Grid;
        private Button button1;
        private GroupBox groupBox1;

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
            this.groupBox2 = new GroupBox();
            this.InitGrid = new UltraGrid();
            this.TxtFile = new Label();
            this.Grid = new UltraGrid();
            this.button1 = new Button();
            this.groupBox1 = new GroupBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InitGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.InitGrid);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(420, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(486, 396);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "内贸需要修改单价的商品";
            // 
            // InitGrid
            // 
            this.InitGrid.Location = new Point(24, 20);
            this.InitGrid.Name = "InitGrid";
            this.InitGrid.Size = new Size(430, 354);
            this.InitGrid.TabIndex = 0;
            this.InitGrid.Text = "商品清单";
            // 
            // TxtFile
            // 
            this.TxtFile.BorderStyle = BorderStyle.Fixed3D;
            this.TxtFile.Location = new Point(12, 17);
            this.TxtFile.Name = "TxtFile";
            this.TxtFile.Size = new Size(402, 40);
            this.TxtFile.TabIndex = 1;
            this.TxtFile.Text = "双击选择包含数据的文件";
            this.TxtFile.DoubleClick += new EventHandler(this.TxtFile_DoubleClick);
            // 
            // Grid
            // 
            this.Grid.Location = new Point(12, 60);
            this.Grid.Name = "Grid";
            this.Grid.Size = new Size(402, 277);
            this.Grid.TabIndex = 0;
            this.Grid.Text = "文件包含内容";
            // 
            // button1
            // 
            this.button1.Location = new Point(12, 352);
            this.button1.Name = "button1";
            this.button1.Size = new Size(78, 31);
            this.button1.TabIndex = 2;
            this.button1.Text = "导入";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.TxtFile);
            this.groupBox1.Controls.Add(this.Grid);
            this.groupBox1.Dock = DockStyle.Left;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(420, 396);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "导入内贸需要修改单价的商品的文件";
            this.groupBox1.Resize += new EventHandler(this.groupBox1_Resize);
            // 
            // Form_NoModiftyPrice
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(906, 396);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form_NoModiftyPrice";
            this.Text = "在内贸中需要修改单价的商品";
            this.Shown += new EventHandler(this.Form_NoModiftyPrice_Shown);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InitGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds the rows parsed from the chosen file; it is emptied at the start of each file pick
        /// and is read by the import button.
        /// </summary>
        private DataTable DT = new DataTable();
        public Form_NoModiftyPrice()
        {
            InitializeComponent();
            // The column order is a contract: the parser adds rows as positional arrays and
            // button1_Click reads them back by index 0 to 5, so reordering breaks both.
            DT.Columns.Add("BigWH", typeof(string));
            DT.Columns.Add("BookName", typeof(string));
            DT.Columns.Add("BookID", typeof(int));
            DT.Columns.Add("ArticleNo", typeof(string));
            DT.Columns.Add("Qty", typeof(double));
            DT.Columns.Add("StartDate", typeof(DateTime));

            this.InitGrid.Dock = DockStyle.Fill;
        }

        private void Form_NoModiftyPrice_Shown(object sender, EventArgs e)
        {
            // The warehouse is only chosen when none is logged on yet; the stored list is loaded
            // once a warehouse is set.
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                //选择需要登记的仓库
                if (ClsNORVANIX.InitLogonWH() == false)
                {
                    // If no warehouse gets chosen, the form disposes itself and nothing is
                    // queried.
                    base.Dispose();
                    return;
                }
                else
                {
                    ClsNORVANIX.LogonWH = ClsNORVANIX.LogonWH;
                    this.selectRst();
                }
            }
            else
            {
                this.selectRst();
            }
        }

        private void groupBox1_Resize(object sender, EventArgs e)
        {
            // Keeps the left panel at half the form width, so a 906-pixel-wide form gives a
            // 453-pixel panel and a label of about 430 pixels (95%).
            this.groupBox1.Width = this.Width / 2;
            this.TxtFile.Width = Convert.ToInt32(this.groupBox1.Width * 0.95);
            this.Grid.Height = this.Height - 140;
            // Places the button 20 pixels below the grid, whose height follows the form height
            // minus 140.
            this.button1.Top = this.Grid.Top + this.Grid.Height + 20;
            this.Grid.Width = this.TxtFile.Width;
        }

        private void TxtFile_DoubleClick(object sender, EventArgs e)
        {

            Excel.Application ExcelObj = new Excel.Application();
            try
            {
                this.DT.Rows.Clear();
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Multiselect = false;
                fileDialog.DefaultExt = "xls";
                fileDialog.Filter = "Excel|*.xls"; //设置要选择的文件的类型
                fileDialog.ShowDialog();
                // A cancelled dialog leaves FileName empty, so File.Exists fails and Excel is
                // simply quit.
                TxtFile.Text = fileDialog.FileName;
                if (File.Exists(TxtFile.Text))
                {
                    Excel.Workbook ExcelWorkBook;
                    //Missing 处理
                    Object Nothing = Missing.Value;
                    //打开
                    ExcelWorkBook = ExcelObj.Workbooks.Open(TxtFile.Text, Nothing, Nothing, Nothing, Nothing,
                                                     Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing);
                    Excel.Worksheet Sheet1;
                    Sheet1 = ExcelWorkBook.Sheets[1] as Excel.Worksheet;//获取第一个sheet

                    // Column 2 of each row is the sentinel: reading starts at row 2 and stops at
                    // the first row whose column-2 text is blank.
                    string Art = ((Excel.Range)Sheet1.Cells[2, 2]).Text.ToString();

                    int cs = 2;
                    while (Art.Trim().Length > 0)
                    {
                        // Every imported row gets this fixed warehouse and book name, whatever the
                        // sheet holds.
                        string BigWH = "奉贤仓库";
                        string BookName = "奉贤仓库";
                        // The BookID column is typed int, so column-2 text that cannot convert to
                        // an integer makes Rows.Add throw, and the catch below reports it.
                        string BookID = Art;
                        string ArticleNo = ((Excel.Range)Sheet1.Cells[cs, 1]).Text.ToString().Trim();
                        
                        string Xsdj = ((Excel.Range)Sheet1.Cells[cs, 3]).Text.ToString().Trim();
                        string SthDJ = ((Excel.Range)Sheet1.Cells[cs, 4]).Text.ToString().Trim();
                        // Quantity is column 3 minus column 4: 12.5 and 10 give 2.5 and the row is
                        // kept, while 10 and 10 give 0 and the row is skipped. Non-numeric text
                        // throws FormatException into the catch.
                        Double Qty = double.Parse(Xsdj) - double.Parse(SthDJ);

                        string Rq = ((Excel.Range)Sheet1.Cells[cs, 5]).Text.ToString().Trim();

                        if (Qty > 0)
                            this.DT.Rows.Add(new object[] { BigWH, BookName, BookID, ArticleNo, Qty, DateTime.Parse(Rq) });
                        Art = ((Excel.Range)Sheet1.Cells[++cs, 2]).Text.ToString();

                    }
                    ExcelObj.Quit();
                    this.Grid.DataSource = DT;
                }
                else
                {
                    ExcelObj.Quit();
                }

            }
            catch (Exception ex)
            {
                // On any parse or Excel error, Excel is still quit before the message is shown.
                ExcelObj.Quit();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        private void selectRst()
        {
            string strSql = "SELECT BigWH,BookName,BookID,ArticleNo,Qty ,StartDate FROM t_AddpriceItem";
            // Single quotes in the warehouse name are doubled so that the value stays inside the
            // SQL string literal.
            strSql += " where BigWH='" + (ClsNORVANIX.LogonWH ?? string.Empty).Replace("'", "''") + "'";
            DataTable dt = ClsNORVANIX.ExecuteSql(strSql, true);
            this.InitGrid.DataSource = dt;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            foreach (DataRow dr in DT.Rows)
            {
                // Sends the values as name/value pairs in DT's column order; StartDate is turned
                // into text by DateTime.ToString under the current culture.
                string[,] attr = {{"BigWH",dr[0].ToString()},{"BookName",dr[1].ToString()},
                                          {"BookID",dr[2].ToString()},{"ArticleNo",dr[3].ToString()},
                                          {"Qty",dr[4].ToString()},{"StartDate",dr[5].ToString()}
                                         };
                string Xml = ClsNORVANIX.CreateXMlBYArray(attr);
                if (ImportItem(Xml) == false)
                {
                    // The first failure shows that row's BookID and stops the loop; rows sent
                    // before it are not undone, and later rows are not sent.
                    System.Windows.Forms.MessageBox.Show(dr[2].ToString(), "出错提示");
                    break;
                }
            }
            // This message appears even after a failure, and the stored list is then refreshed in
            // either case.
            System.Windows.Forms.MessageBox.Show("导入完毕！");
            this.selectRst();
        }

        private bool ImportItem(string Xml)
        {
            try
            {
                Galaxy.Base.Common.ValueHelper vh = new Galaxy.Base.Common.ValueHelper();
                vh.SetValue("XML", Xml);
                vh.SetValue("SPName", "sp_AddPriceItems");

                string strxml = string.Empty;
                // Succeeds only when the request is delivered and the reply, trimmed and
                // lower-cased, is exactly "true"; any exception is logged and counts as failure.
                if (RequestManagement.SendRequest(out strxml, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", vh.GetXml(), false))
                {
                    if (strxml.ToLower().Trim() == "true")
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogManagement.WriteError(ex.Message);
                return false;
            }
        }
    }
}
