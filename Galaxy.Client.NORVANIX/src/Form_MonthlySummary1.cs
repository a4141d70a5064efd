/*
 * Shows a monthly summary in a grid and exports it to an Excel workbook. The query button opens a
 * condition dialog. The dialog's callback stores the condition XML and calls QueryData, which
 * sends the dataset schema and the condition to the server and loads the reply into
 * vi_MonthlySummary1. The relabelled refresh button starts ReportToExcel on a worker thread. That
 * method copies the table through the UI thread, fills a template sheet row by row and merges each
 * run of equal 关联号 in column C.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using DataConvert;

using Galaxy.Base.Common;
using Galaxy.Base.Communication;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;

using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_MonthlySummary1
        : Form
    {
        /// <summary>
        /// Toolbar helper bound to Grid; the constructor hides most of its buttons and wires the
        /// two that stay visible.
        /// </summary>
        private FormFX f;
        private string _strQueryCondition = string.Empty;
        private string _strMenuButtonText = string.Empty;
        private ConditionForm _frmQueryCondition;
        
        public Form_MonthlySummary1()
        {
            InitializeComponent();

            //为表格绑定 MenuStrip
            f = new FormFX(Grid, true, true);
            f.MenuNewButton.Visible = false;              //不显示 [新建] Button
            f.MenuEditButton.Visible = false;              //不显示 [编辑] Button
            f.MenuColumnChooserButton.Visible = false;         //不显示 [列表选择器] Button
            f.MenuDeleteButton.Visible = false;             //不显示 [删除] Button
            f.MenuGraphicExampleButton.Visible = false;           //不显示 [图片样式] Button
            f.MenuExportToExcelButton.Visible = false;           //不显示 [导出到EXECL] Button
            f.MenuGridOperationButton.Visible = false;         //不显示 [表格操作] Button
            f.MenuPrintButton.Visible = false;              //不显示 [打印] Button
            // The refresh button is reused as the Excel export trigger, so the toolbar offers only
            // query and export.
            f.MenuRefreshButton.Text = "Excel报表";
            f.MenuRefreshButton.Click += new EventHandler(ToExcel);
            f.MenuQueryButton.ButtonClick += new EventHandler(Query);
            
            Grid.Dock = DockStyle.Fill;
            Grid.Text = "报表明细";
        }
        private void Query(object sender, EventArgs e)
        {
            // The cast requires the sender to be a ToolStripSplitButton, which holds when the
            // event comes from MenuQueryButton.ButtonClick.
            ToolStripSplitButton btn = (ToolStripSplitButton)sender;
            this._strMenuButtonText = btn.Text;


            // A new dialog is built on each click, and the reference is kept so the callback can
            // close it before querying.
            this._frmQueryCondition = new ConditionForm("Galaxy.Client.NORVANIX.MonthlySummary1", new ConditionEventHandler(this.ConditionQueryButton_Click));
            this._frmQueryCondition.CreateControls();
            this._frmQueryCondition.AcceptButton = null;
            this._frmQueryCondition.ShowForm();
           
        }
        private void QueryData(string _QueryCondition)
        {
            try
            {
                
                string str;
                ValueHelper v = new ValueHelper();
                // The request carries the dataset's XML schema under key "1" and the condition XML
                // under "QueryCondition".
                v.SetValue("1", dS_MonthlySummary1.GetXmlSchema());
                v.SetValue("QueryCondition", _QueryCondition);

                // The table is cleared before sending, so a failed or refused request leaves the
                // grid empty instead of showing the previous result.
                this.dS_MonthlySummary1.vi_MonthlySummary1.Clear();

                if (RequestManagement.SendRequest(out str, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_vi_MonthlySummary1", v.GetXml(), true))
                {
                    this.dS_MonthlySummary1.vi_MonthlySummary1.ReadXml(new StringReader(str));
                    if (this.dS_MonthlySummary1.vi_MonthlySummary1.Rows.Count > 0)
                        Grid.Rows[0].Height = 25;
                }
            }
            catch (Exception e)
            {
                ApplicationManagement.ReportError(this, e.Message);
            }
        }
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            
            if (this._frmQueryCondition != null)
                this._frmQueryCondition.Close();
            this._strQueryCondition = c.GetXml();
            this.QueryData(this._strQueryCondition);
            
        }

        private void ToExcel(object sender, EventArgs e)
        {
            // The export runs on a separate thread. It reads a copy of the rows taken on the UI
            // thread and writes status text from there while the grid stays usable.
            System.Threading.Thread report = new System.Threading.Thread(new System.Threading.ThreadStart(ReportToExcel));
            report.Start();

        }

        private void ReportToExcel()
        {
            // Declared outside the try so the catch can quit Excel if a failure comes after Excel
            // starts; it is still null if the reflection step fails.
            Excel.Application myExcel = null;
            try
            {
            // Loads the writer assembly from the application folder by file path and calls its
            // MonthlySummary1 method on a new instance, passing the temp folder; the template is
            // then opened from that same folder.
            string path = Application.StartupPath + "\\Galaxy.Client.SyraLor.dll";
            System.Reflection.Assembly asmFile = System.Reflection.Assembly.LoadFile(path);
            System.Type class1 = asmFile.GetType("Galaxy.Client.SyraLor.WriteFile");
            MethodInfo method = class1.GetMethod("MonthlySummary1");
            object Obj = asmFile.CreateInstance("Galaxy.Client.SyraLor.WriteFile");
            object[] _MethodPars = new object[1] { EnvironmentManagement.TempPath };
            object Rev = method.Invoke(Obj, _MethodPars);

            string temppath = EnvironmentManagement.TempPath;

           
            myExcel = new Excel.Application();
            myExcel.Workbooks.Add(temppath + "\\MonthlySummary1.xlt");
            Excel.Worksheet mysheet = myExcel.ActiveWorkbook.Sheets[1] as Excel.Worksheet;
            myExcel.Visible = false;

                // Sheet data starts at row 4. ysggh and hsggh hold the previous and current 关联号.
                // minrow is the first row of the current run, and maxrow is the next row to write,
                // which equals rownum after the first row.
                int rownum = 4;
                string ysggh = string.Empty;
                string hsggh = string.Empty;
                int minrow = 0;
                int maxrow = 0;
                DS_MonthlySummary1.vi_MonthlySummary1DataTable tblExport = null;
                MethodInvoker copy = delegate { tblExport = (DS_MonthlySummary1.vi_MonthlySummary1DataTable)this.dS_MonthlySummary1.vi_MonthlySummary1.Copy(); };
                // On the worker thread InvokeRequired is true and Invoke blocks until the copy is
                // made, so tblExport is set before it is read; Excel is filled from the copy, not
                // from the table the grid is bound to.
                if (this.InvokeRequired)
                    this.Invoke(copy);
                else
                    copy();
                int num = tblExport.Rows.Count;

                foreach (DS_MonthlySummary1.vi_MonthlySummary1Row r in tblExport.Rows)
                {
                    // rownum - 3 is the 1-based position: the first row, written to sheet row 4,
                    // shows 1/num.
                    ClsNORVANIX2.SetMainFormStatusText("正在导出，请稍等。（" + (rownum - 3).ToString() + "/" + num + "）");

                    if (rownum == 4)
                    {
                        ysggh = r["关联号"].ToString();
                        hsggh = r["关联号"].ToString();
                        minrow = 4;
                        maxrow = 4;
                    }
                    else
                    {
                        ysggh = hsggh;
                        hsggh = r["关联号"].ToString();
                        // Only adjacent rows are compared, so a run ends whenever the key changes,
                        // and equal keys separated by another key produce separate merged blocks.
                        // For keys A, A, B on rows 4 to 6, reaching B merges C4:C5, writes A into
                        // C4 and sets minrow to 6.
                        if (ysggh != hsggh)
                        {
                            {
                                //合并处理

                                Excel.Range rr;
                                rr = mysheet.Range["C"+minrow.ToString().Trim(), "C" + (maxrow-1).ToString().Trim()];
                                
                                rr.Select();

                                rr.Font.Bold = true;
                                rr.WrapText = false;
                                rr.Orientation = 0;
                                rr.AddIndent = false;
                                rr.ShrinkToFit = false;
                                rr.MergeCells = false;
                                rr.Merge();
                                rr.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                                rr.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

                             
                                mysheet.Cells[minrow, 3] = ysggh;



                                minrow = maxrow;
                            }

                        }
                    }

                    // Column C is left blank here; it is filled once per run when that run is
                    // merged.
                    mysheet.Cells[rownum, 2] = r["序号"].ToString();
                    mysheet.Cells[rownum, 4] = r["核销单号"].ToString();
                    mysheet.Cells[rownum, 5] = r["CSM"].ToString();
                    mysheet.Cells[rownum, 6] = r["集装箱号"].ToString();
                    mysheet.Cells[rownum, 7] = r["CustomBills"].ToString();
                    mysheet.Cells[rownum, 8] = r["报关单金额"].ToString();
                   

                    rownum++;
                    maxrow++;
                }


                //合并处理

                Excel.Range ra;
                // The last run never meets a key change inside the loop, so it is merged here with
                // the current key hsggh. With an empty table the loop never runs and minrow and
                // maxrow are still 0, so the addresses built here are C0 and C-1.
                ra = mysheet.Range["C" + minrow.ToString().Trim(), "C" + (maxrow-1).ToString().Trim()];

                ra.Select();

                ra.Font.Bold = true;
                ra.WrapText = false;
                ra.Orientation = 0;
                ra.AddIndent = false;
                ra.ShrinkToFit = false;
                ra.MergeCells = false;
                ra.Merge();
                ra.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                ra.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

                mysheet.Cells[minrow, 3] = hsggh;
            

                // Excel stays hidden while the cells are written and is shown only once the sheet
                // is complete; on success it is left running for the user.
                myExcel.Visible = true;

                ClsNORVANIX2.SetMainFormStatusText("导出完成。");
            }
            catch (Exception ee)
            {
                // On failure the Excel instance is quit and the message is shown from this worker
                // thread.
                if (myExcel != null)
                    myExcel.Quit();
                MessageBox.Show(ee.Message);
            }
        }



    }
}
