/*
 * Lists import invoices from hms.v_ImportInvoice in the grid the designer binds to the
 * ImportInvoice table, filtered by invoice date range, 合同编号, 发票编号 and 商户号. The constructor sets up
 * the base query form, adds the edit, delete and export buttons, styles the grid, sets the date
 * range and runs a first query. The export writes an embedded xls template to the temp folder. It
 * fills sheet 1 with contract header values and invoice detail rows, fills sheet 2 with the rows
 * from hms.p_ImportInvoice_Export, then opens the file.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime;
using System.Runtime.Remoting;

using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;


namespace Galaxy.Client.Taltedex
{
    public partial class frmImportInvoice : Galaxy.Client.Smart.FormBase.frmQuery
    {

        public frmImportInvoice()
        {

            InitializeComponent();
            InitForm(); // base Method

            _formFX.MenuGridOperationButton.Visible = false;

            // Must match the grid's id column name, because ExportHmsInvoice reads the selected
            // invoice id through this key.
            _strPrimaryKey = "进口发票ID";
            _strRemarkCategory = "";

            InitEvent();

            Galaxy.Client.Smart.ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2");
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额");
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnButtonBig(ultGrid, "");
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnButton(ultGrid, "");
            // Column names go in one comma-separated string, not an array.
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnAligmentToCenter(ultGrid, "进口发票ID,进口合同ID,商户号,成交方式,货币");

            // 设定日期范围
            _dateHelper = Galaxy.Client.Smart.ultDateHelper.SetDateRange(chkDT, infoDT1, infoDT2, -30);

            // Runs after _dateHelper is assigned, because the QueryData(string) override passes
            // _dateHelper to AddDate.
            QueryData();
            
        }


        private void InitEvent()
        {
            // 新增与修改      
            AddEditButton<frmImportInvoiceEdit>();
           
            // 删除      
            AddDeleteButton("hms.p_ImportInvoice_Delete", "删除进口发票, 是否继续?", "");

            // 导出发票
            AddButton("导出发票到xls文件", () =>
            {
                ExportHmsInvoice();
            }
            );
        }


        protected override void QueryData(string id)
        {
            // Conditions are rebuilt on every query, so filters from an earlier search do not pile
            // up.
            _ConditionList.Clear();
            _ConditionList.AddDate(_dateHelper, "发票日期");

            _ConditionList.AddControl(infoContractNo, "合同编号", true);

            _ConditionList.AddControl(infoInvoiceNo, "发票编号", true);

            _ConditionList.AddControl(infoSiteNo, "商户号", true);

            // Fills the ImportInvoice table of ds, the table named by the grid's DataMember, so
            // results show without rebinding.
            DoQuery(ds, "ImportInvoice", "hms.v_ImportInvoice",  "", id);


        }


        #region 发票导出

        private void ExportHmsInvoice()
        {

            try
            {
                // With no row selected the export does nothing and shows no message.
                if (this.ultGrid.ActiveRow == null)
                {
                    return;
                }


                Galaxy.Client.Smart.xlsHelper XLS = new Galaxy.Client.Smart.xlsHelper(); 


                string FilePath = "";

                try
                {

                    int InvoiceID = Convert.ToInt32(this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Value);
                    string InvoiceNo = this.ultGrid.ActiveRow.Cells["发票编号"].Text;
                    int ContractRID = Convert.ToInt32(this.ultGrid.ActiveRow.Cells["进口合同ID"].Value);

                    string strSQL = string.Format("select * from hms.v_ImportContract where 进口合同ID={0}", ContractRID);
                    System.Data.DataTable dt = Galaxy.Client.Smart.SQL.GetDataTable(@strSQL);
                    // If the contract view returns no row, this index throws, and the outer catch
                    // shows the error.
                    System.Data.DataRow dr = dt.Rows[0];

                    // Line breaks are stripped because the contract number becomes part of the
                    // file name.
                    string ContractNo = dr["合同编号"].ToString().Replace("\r\n", "");

                    FilePath = string.Format(@"{0}\{1}_{2}.xls", Galaxy.Client.Environment.EnvironmentManagement.TempPath, ContractNo, InvoiceNo);

                    // A leftover export from an earlier run is deleted first so the template can
                    // be written fresh.
                    if (System.IO.File.Exists(FilePath))
                    {
                        try
                        {
                            System.IO.File.Delete(FilePath);
                        }
                        catch
                        {
                            // When the delete fails, for example because the old file is still
                            // open, a suffix from 100 to 998 is added, giving a name like
                            // C1_INV9_457.xls.
                            System.Random random = new Random();
                            int num = random.Next(100, 999);

                            FilePath = string.Format(@"{0}\{1}_{2}_{3}.xls", Galaxy.Client.Environment.EnvironmentManagement.TempPath, ContractNo, InvoiceNo, num);
                        }
                    }

                    System.IO.File.WriteAllBytes(FilePath, Properties.Resources.发票导出模板);

                    XLS.ExcelStart();
                    XLS.FileOpen(FilePath, 1);

                    XLS.SetCurrentSheet(1);

                    XLS.SetCell(2, 3, ContractNo, "");
                    XLS.SetCell(2, 4, InvoiceNo, "");
                    XLS.SetCell(2, 5, dr["金额"], "");
                    // The view stores the rate times 100, so a value of 685.5 is written as 6.855.
                    XLS.SetCell(2, 6, Convert.ToDecimal(dr["汇率100"]) / 100, "");
                    XLS.SetCell(2, 7, Convert.ToDateTime(dr["合同日期"]).ToString("yyyy-MM-dd"), "");

                    XLS.SetCell(2, 8, dr["国际运费"], "");
                    XLS.SetCell(2, 9, dr["保险费"], "");
                    XLS.SetCell(2, 10, dr["运输结算费用"], "");
                    XLS.SetCell(2, 11, dr["港区费用"], "");
                    XLS.SetCell(2, 12, dr["检验费"], "");
                    XLS.SetCell(2, 13, dr["报关费"], "");
                    XLS.SetCell(2, 14, dr["报关手续费"], "");
                    XLS.SetCell(2, 15, dr["到付运费"], "");
                    XLS.SetCell(2, 16, dr["代收费用"], "");
                    XLS.SetCell(2, 17, dr["其他杂费"], "");
                   

                    strSQL = string.Format(@"select 发票号, SKU, 产品描述,关税税率, 单价,数量, 总价 from hms.v_ImportInvoiceDetail where 进口发票ID={0}",InvoiceID);
                    System.Data.DataTable dtAllInfo = Galaxy.Client.Smart.SQL.GetDataTable(@strSQL);

                    XLS.SetCellByDataTable2(23, 1, dtAllInfo, true);


                    XLS.SetCurrentSheet(2);

                    strSQL = string.Format(@"exec hms.p_ImportInvoice_Export @userid=null, @id={0}", InvoiceID); 
                    System.Data.DataTable dtTaltedex = Galaxy.Client.Smart.SQL.GetDataTable(@strSQL);

                    // More than 132 result rows aborts the export before sheet 2 is written, and
                    // the finally block still closes Excel.
                    if (dtTaltedex.Rows.Count > 132)
                    {
                        throw new Exception("明细行数过多 !");
                    }

                    XLS.SetCellByDataTable2(11, 1, dtTaltedex, true);

                    XLS.Save();

                }
                catch (Exception ex)
                {
                    // Only the message is kept. The error goes to the outer catch, which shows it
                    // after the finally block has closed Excel.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // The workbook is closed and Excel quit on both the success path and the
                    // failure path.
                    XLS.FileClose();
                    XLS.ExcelQuit();

                    System.GC.Collect();
                }

                // Reached only when the fill and save did not throw, so a failed export never
                // opens a half-filled file.
                Galaxy.Client.Environment.ToolsManagement.OpenExcelFile(FilePath);
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex);
            }

            
        }
        #endregion 
        
    }
}
