/*
 * Loads customers for an invoice-application date range and prints their mailing labels, two
 * across and eight down per page. The constructor styles the grid, defaults both dates and adds
 * the toolbar buttons. The query button fills the "Customer" table in ds, which ultGrid is bound
 * to, and the select-all and clear-all buttons flip the 选择 checkbox on every row. Printing commits
 * grid edits, keeps only checked rows sorted by 客户简称, and sends one PrintHelper page per 16
 * labels.
 */
#region namespace
using System;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Smart;
using System.Data.SqlClient;
using Galaxy.Base;
using System.Drawing.Printing; 
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinChart;
#endregion

namespace Galaxy.Client.Aries.LablePrint
{
    public partial class frmInvoice : Galaxy.Client.Smart.FormBase.frmEdit
    {
        public frmInvoice()
        {
            // InitializeComponent must run first because InitForm and InitForm2 use ultGrid,
            // infoDT1 and infoDT2, which it creates.
            InitializeComponent();
            InitForm();
            InitForm2();

        }

        void InitForm()
        {
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, false, false);
            // Locking every column except 选择 leaves the checkbox as the only cell the user can
            // change.
            ultGridHelper.GXSetColumnLockedExcept(this.ultGrid, "选择");
            ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");
            ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "客户ID"); 
            // Both dates default to now, so a first query covers only the current day.
            this.infoDT1.Value = DateTime.Now; 
            this.infoDT2.Value = DateTime.Now; 
        }

        void InitForm2()
        {
            this.AddButton("查询", () =>
            {
                QueryData(); 
            });

            this.AddButton("全选", () =>
            {
                foreach (UltraGridRow r in this.ultGrid.Rows)
                {
                    r.Cells["选择"].Value = true;
                }
                // UpdateData commits the changed cell values to the bound DataTable so that
                // PrintLable's DataView sees them.
                this.ultGrid.UpdateData();

            });

            this.AddButton("全消", () =>
            {
                foreach (UltraGridRow r in this.ultGrid.Rows)
                {
                    r.Cells["选择"].Value = false;
                }
                this.ultGrid.UpdateData();

            });
             
            this.AddButton("导出", () =>
            {
                ultGridHelper.GXExportToExcel(this.ultGrid);
            });

            this.AddButton("打印", () =>
            {
                PrintLable(); 
            });
            ultGridHelper.GXBindCellButtonClick(this.ultGrid);

        }

        void QueryData()
        {
            try
            {
                
                string yyyymmdd1 = yyyymmdd1 = Galaxy.Client.Smart.Base.GetYYYYMMDD(this.infoDT1.Value.ToString()); 
                string yyyymmdd2 = yyyymmdd2 = Galaxy.Client.Smart.Base.GetYYYYMMDD(this.infoDT2.Value.ToString());                
                // The dates go into the command text as literal values, and the company ID is
                // fixed at 17.
                string sql = string.Format("exec dbo.p_PrepareLable_Invoice @CompanyID={0}, @yyyymmdd1={1}, @yyyymmdd2={2}", 17, yyyymmdd1, yyyymmdd2);
                // Results land in the "Customer" table, whose columns match the grid band built in
                // the designer.
                Galaxy.Client.Smart.SQL.QueryData(this.ds, "Customer", sql, true);
              
            }
            catch (Exception err2)
            {

                Galaxy.Client.Smart.Base.ShowError(err2.Message);

            }
        }

        void PrintLable()
        { 
            try
            {
                // Commits a checkbox edit still pending in the active cell before the table is
                // read.
                ultGrid.UpdateData();
                DataView dv = new DataView(ds.Tables[0]);
                // 选择 disallows null and defaults to false, so rows never checked are filtered out.
                dv.RowFilter = "选择=1";
                dv.Sort = "客户简称"; 
                if (dv.Count == 0)
                {
                    // Thrown only to reach the catch below, which shows the message.
                    throw new Exception("请选择需要打印的客户!");
                }  
                PrinterSettings printer = Galaxy.Client.Smart.Base.SelectPrinter();
                // A null printer ends printing without any message.
                if (printer == null) return;
                PrintHelper helper = new PrintHelper(printer, 0, 10, 210, 297);
                int top = 0;
                int idx = 0;
                int pages = 0;
                // Page count is the ceiling of count/16: 17 checked rows give 1 page plus 1 for
                // the remainder, so 2 pages.
                pages = dv.Count / 16;
                if (dv.Count % 16 > 0)
                {
                    pages += 1; 
                } 
                for (int p = 0; p < pages; p++)
                {
                    // Clearing first keeps the previous page's labels from being printed again.
                    helper.ClearInfo();
                    for (int i = 0; i < 8; i++)
                    {
                        // Rows are 34 units apart, so the last row (i=7) starts at 238, above the
                        // page footer at 270.
                        top = i * 34;
                        for (int j = 0; j < 2; j++)
                        {
                            // On the last page this leaves the remaining slots empty; the row loop
                            // still runs but adds nothing.
                            if (idx >= dv.Count)
                            {
                                break;
                            } 
                            // The left label starts at x=8, and the right one repeats the same
                            // layout shifted by about 103 units.
                            if (j == 0)
                            {  
                                helper.AddInfo(dv[idx]["客户编码"].ToString(), 80, top + 4, 0, 0, 0, 9, false, "Arial");
                                helper.AddInfo(dv[idx]["邮编"].ToString(), 8, top + 4, 0, 0, 0, 9, false, "Arial");
                                // The remark is printed in angle brackets, and only when it is
                                // non-empty.
                                if (dv[idx]["发票寄送备注"].ToString() != "")
                                {
                                    helper.AddInfo("<" + dv[idx]["发票寄送备注"].ToString() + ">", 23, top + 4, 0, 0, 0, 9, false, "Arial");
                                }
                                helper.AddInfo(dv[idx]["地址"].ToString(), 8, 8 + top, 0, 0, 0, 9, false, "Arial");
                                helper.AddInfo(dv[idx]["客户名称"].ToString(), 8, 16 + top, 0, 0, 0, 9, false, "Arial");
                                helper.AddInfo("财务部收", 8, 26 + top, 0, 0, 0, 9, false, "Arial");
                            }
                            else
                            {
                                helper.AddInfo(dv[idx]["客户编码"].ToString(), 180, top + 4, 0, 0, 0, 9, false, "Arial");
                                helper.AddInfo(dv[idx]["邮编"].ToString(), 111, top + 4, 0, 0, 0, 9, false, "Arial");
                                if (dv[idx]["发票寄送备注"].ToString() != "")
                                {
                                    helper.AddInfo("<" + dv[idx]["发票寄送备注"].ToString() + ">", 126, top + 4, 0, 0, 0, 9, false, "Arial");
                                }
                                helper.AddInfo(dv[idx]["地址"].ToString(), 111, 8 + top, 0, 0, 0, 9, false, "Arial");
                                helper.AddInfo(dv[idx]["客户名称"].ToString(), 111, 16 + top, 0, 0, 0, 9, false, "Arial");
                                helper.AddInfo("财务部收", 111, 26 + top, 0, 0, 0, 9, false, "Arial");
                            } 
                            // idx is not reset per page, so labels continue across pages in sorted
                            // order.
                            idx += 1;
                        }
                    }
                    helper.AddInfo(string.Format("第{0}页 共{1}页", p + 1, pages), 90, 270, 0, 0, 0, 9, false, "Arial"); 
                    // StartPrint is called once per page, after that page's labels and its "page p
                    // of n" footer are added.
                    helper.StartPrint();
                }  

            }
            catch (Exception err)
            {
                Galaxy.Client.Smart.Base.ShowError(err.Message);
            } 
        }
    }
}
