/*
 * A dialog that loads stock movement rows from an Excel workbook, shows them in a grid and writes
 * them out as an XML file on the desktop. Double-clicking the read-only text box picks a workbook,
 * and the text change starts OpenExl. OpenExl reads the "进出明细" sheet through Excel interop into
 * the shared wbk dataset, merging rows that share a COP_G_NO code by summing their quantities. The
 * export button is enabled only by a completed read, so button1_Click always finds the head row
 * and list rows that OpenExl built.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.BRIDEVO.Report
{
    /// <summary>
    /// 非保进出清单导亿通
    /// </summary>
    public class Form_Stock_Art_unbond : Form
    {

        private Button button1;
        private UltraGrid ultraGrid1;
        private TextBox textBox1;
        private Label label1;
        /// <summary>
        /// Shared between OpenExl, which clears and fills it, and button1_Click, which reads it, so
        /// an export always reflects the last file read.
        /// </summary>
        private Galaxy.Client.BRIDEVO.Ds.WBK_INOUT wbk = new Ds.WBK_INOUT();
         /// <summary>
        /// 信息文件选择时读取Excel内容
        /// </summary>  
        /// <param name="sender">控件代码</param>
        /// <param name="e">事件参数</param>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // A path that is not an existing file starts no read and leaves the grid and button as
            // they were.
            if (System.IO.File.Exists(textBox1.Text))
            {
                // Lets the form repaint, for example after the file dialog closes, before the
                // blocking Excel read starts.
                Application.DoEvents();
                OpenExl();
            }

          
        }

        private void OpenExl()
        {
            // Disabled before anything else so a partial or failed read can never be exported.
            button1.Enabled = false;
            // Clearing also drops the previous head row, so the row added next is head row 0,
            // which the export reads.
            wbk.Clear();
            //新建台头
            wbk.WBK_INOUT_HEAD.Rows.Add(new object[] {String.Format("{0:yyyyMMdd}", EnvironmentManagement.ServerDatetime), "3117940494", "" });

            // Starts a separate Excel instance, which the finally block closes and quits.
            Microsoft.Office.Interop.Excel.Application excelApp =
            new Microsoft.Office.Interop.Excel.Application();
            // The workbook is opened before the try, so a failure to open it is not caught or
            // reported here.
            Microsoft.Office.Interop.Excel.Workbook wbook = excelApp.Workbooks.Open(textBox1.Text);
            try
            {
                //取值
                int Col_COP_G_NO = 2;
                // Excel column numbers are 1-based, so these read columns B through I.
                int Col_Product_No = 3;
                int Col_IN_Qty = 4;
                int Col_OUT_QTY = 5;
                int Col_Domestic_QTY = 6;
                int Col_Entry_date = 7;
                int Col_Out_Date = 8;
                int Col_Check_No = 9;
                // The sheet is found by name; if it is missing, the cast yields null and the first
                // cell access throws into the catch.
                Microsoft.Office.Interop.Excel.Worksheet shert = wbook.Sheets["进出明细"] as Microsoft.Office.Interop.Excel.Worksheet;
                // Reading begins at row 3.
                int row = 3;
                string COP_G_NO = (shert.Cells[row, Col_COP_G_NO] as Microsoft.Office.Interop.Excel.Range).Text;
                List<string> tag = new List<string> { };
                // The loop ends at the first row whose trimmed code is not exactly 8 characters,
                // for example an empty cell, so nothing after such a row is read.
                while (COP_G_NO.Trim().Length == 8)
                {
                    // Progress is shown on the disabled button, and DoEvents keeps the form
                    // responsive during the long read.
                    button1.Text = "读到第" + row + "行";
                    Application.DoEvents();
                    string productNo = (shert.Cells[row, Col_Product_No] as Microsoft.Office.Interop.Excel.Range).Text;
                    //替换'和/
                    productNo = productNo.Replace("'", "’");
                    // Apostrophes and slashes in the product number become full-width look-alike
                    // characters.
                    productNo = productNo.Replace("/", "╱");


                    string INQTY = (shert.Cells[row, Col_IN_Qty] as Microsoft.Office.Interop.Excel.Range).Text;
                    // An empty cell counts as 0; non-numeric text makes Double.Parse throw and
                    // aborts the whole read. Values are rounded to 2 decimals, so 3.456 becomes
                    // 3.46.
                    double INQTY_D = 0;
                    if (INQTY.Trim() != String.Empty)
                    {
                        INQTY_D = Math.Round(Double.Parse((shert.Cells[row, Col_IN_Qty] as Microsoft.Office.Interop.Excel.Range).Text), 2);
                    }
                    string OUTQTY = (shert.Cells[row, Col_OUT_QTY] as Microsoft.Office.Interop.Excel.Range).Text;
                    double OUTQTY_D = 0;
                    if (OUTQTY.Trim() != String.Empty)
                    {
                        OUTQTY_D = Math.Round(Double.Parse((shert.Cells[row, Col_OUT_QTY] as Microsoft.Office.Interop.Excel.Range).Text), 2);

                    }
                    string domesticQTY = (shert.Cells[row, Col_Domestic_QTY] as Microsoft.Office.Interop.Excel.Range).Text;
                    double domesticQTY_D = 0;
                    if (domesticQTY.Trim() != String.Empty)
                    {
                        domesticQTY_D = Math.Round(Double.Parse((shert.Cells[row, Col_Domestic_QTY] as Microsoft.Office.Interop.Excel.Range).Text), 2);

                    }
                    string Entry_date = (shert.Cells[row, Col_Check_No] as Microsoft.Office.Interop.Excel.Range).Text;
                    // Both date cells are required, since DateTime.Parse throws on empty text; the
                    // time part is replaced with 00:00.
                    string intd = String.Format("{0:yyyy-MM-dd 00:00}", DateTime.Parse((shert.Cells[row, Col_Entry_date] as Microsoft.Office.Interop.Excel.Range).Text));
                    string outd = String.Format("{0:yyyy-MM-dd 00:00}", DateTime.Parse((shert.Cells[row, Col_Out_Date] as Microsoft.Office.Interop.Excel.Range).Text));

                    // tag holds the codes already added; the first occurrence of a code creates
                    // the list row.
                    if (!tag.Contains(COP_G_NO))
                    {
                        tag.Add(COP_G_NO);
                        wbk.WBK_INOUT_LIST.Rows.Add(new object[] { COP_G_NO, productNo, INQTY_D, OUTQTY_D, domesticQTY_D, Entry_date, intd, outd });
                    }
                    else
                    {
                        // A repeated code finds its existing row, escaping quotes for the filter,
                        // and adds the quantities to it. For example, inbound 10 and then 5 give
                        // 15. Product number and dates stay as in the first occurrence.
                        Ds.WBK_INOUT.WBK_INOUT_LISTRow[] rows = wbk.WBK_INOUT_LIST.Select("COP_G_NO='" + COP_G_NO.Replace("'", "''") + "'") as Ds.WBK_INOUT.WBK_INOUT_LISTRow[];
                        rows[0].In_Qty = Double.Parse(rows[0].In_Qty.ToString()) + INQTY_D;
                        // Out_Qty holds text here, so the sum is parsed and stored back as a
                        // string.
                        rows[0].Out_Qty = (Double.Parse(rows[0].Out_Qty) + OUTQTY_D).ToString();
                        rows[0].Domestic_Qty = (Double.Parse(rows[0].Domestic_Qty.ToString()) + domesticQTY_D).ToString();
                    }
                    // The pre-increment moves to the next row before its code is read for the loop
                    // test.
                    COP_G_NO = (shert.Cells[++row, Col_COP_G_NO] as Microsoft.Office.Interop.Excel.Range).Text;

                }

                // The export button is enabled only after a full read; a failed read leaves it
                // disabled.
                button1.Text = "导出";
                // The grid is bound only after the whole sheet has been read.
                ultraGrid1.DataSource = wbk.WBK_INOUT_LIST;
                button1.Enabled = true;
            }
            catch (Exception ea)
            {
                // Only the message is shown; rows added before the failure remain in wbk.
                ApplicationManagement.ReportError(ea.Message);
            }
            finally
            {
                // Closes without saving and quits Excel on success and on error.
                wbook.Close(false, Type.Missing, Type.Missing);
                excelApp.Quit();
            }

        }


        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender">控件代码</param>
        /// <param name="e">事件参数</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Builds the XML from wbk in memory and saves it once at the end.
            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();

            //xml文件说明
            System.Xml.XmlDeclaration xmldec = xmlDocument.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlDocument.AppendChild(xmldec);


            //找到第一行，为主结点
            System.Xml.XmlElement bizelem = xmlDocument.CreateElement("WBK_INOUT_HEAD");
            //主节点属性
            bizelem.SetAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
            // The namespace declarations are written as plain attributes on the root element.
            bizelem.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            xmlDocument.AppendChild(bizelem);

            //子结点1
            System.Xml.XmlElement school_subelem1 = xmlDocument.CreateElement("RDATE");
            // Head row 0 exists whenever this runs, because the button is enabled only after
            // OpenExl succeeds.
            school_subelem1.InnerText = wbk.WBK_INOUT_HEAD.Rows[0]["RDATE"].ToString();
            System.Xml.XmlElement school_subelem2 = xmlDocument.CreateElement("Trade_Code".ToUpper());
            school_subelem2.InnerText = wbk.WBK_INOUT_HEAD.Rows[0]["Trade_Code"].ToString();
            // MEMO is written as an empty element.
            System.Xml.XmlElement school_subelem3 = xmlDocument.CreateElement("MEMO");

            bizelem.AppendChild(school_subelem1);
            bizelem.AppendChild(school_subelem2);
            bizelem.AppendChild(school_subelem3);

            foreach (Ds.WBK_INOUT.WBK_INOUT_LISTRow row in wbk.WBK_INOUT_LIST.Rows)
            {
                System.Xml.XmlElement school_subelem = xmlDocument.CreateElement("WBK_INOUT_LIST");
                // One element per dataset column, named after the upper-cased column name and in
                // column order, so changing the dataset's columns changes the XML.
                for (int i = 0; i < wbk.WBK_INOUT_LIST.Columns.Count; i++)
                {
                    System.Xml.XmlElement columnCount = xmlDocument.CreateElement(wbk.WBK_INOUT_LIST.Columns[i].ColumnName.ToUpper());
                    columnCount.InnerText = row[i].ToString();
                    school_subelem.AppendChild(columnCount);
                }
                bizelem.AppendChild(school_subelem);
            }


            // The file name uses RDATE, so a second export on the same day replaces the earlier
            // file.
            xmlDocument.Save(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\WBK_COP_IOT_" + wbk.WBK_INOUT_HEAD.Rows[0]["RDATE"].ToString() + ".xml");
            ApplicationManagement.ReportOk("保存到桌面上：WBK_COP_IOT_" + wbk.WBK_INOUT_HEAD.Rows[0]["RDATE"].ToString() + ".xml");
        }

        private void textBox1_DoubleClick(object sender, EventArgs e)
        {
            // The dialog result is not checked; FileName is copied as is, and the TextChanged
            // check decides whether a read starts.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel2003|*.xls|Excel2007|*.xlsx";
            ofd.ShowDialog();
            textBox1.Text = ofd.FileName;
        }       

        /// <summary>
        /// 构造方法
        /// </summary>     
        public Form_Stock_Art_unbond()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">是否为释放状态</param>
        protected override void Dispose(bool disposing)
        {
            // components is only created by designer code, so it may be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();            
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(771, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "导出";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Location = new System.Drawing.Point(22, 52);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(856, 408);
            this.ultraGrid1.TabIndex = 6;
            this.ultraGrid1.Text = "非保库存";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(103, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(669, 21);
            this.textBox1.TabIndex = 5;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.DoubleClick += new System.EventHandler(this.textBox1_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "非保库存文件";
            // 
            // Form_Stock_Art_unbond
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 482);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Stock_Art_unbond";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "非保进出清单导亿通";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
