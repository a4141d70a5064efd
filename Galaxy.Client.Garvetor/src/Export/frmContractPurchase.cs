/*
 * Shows a queryable list of export purchase contracts and exports a chosen contract to an Excel
 * template. The constructor sets up the toolbar, the grid and the filter controls, then loads data
 * right away. QueryData turns the contract date range, customer, company and user filters into
 * conditions and fills the grid's table from the contract view. ExportContractPurchase reads the
 * active row's contract ID, loads its header and goods rows, and writes them into a sheet of the
 * template. The goods-row count decides which sheet is used and how far the lower rows shift down.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using System.Data;
using System.IO;

namespace Galaxy.Client.Garvetor.Export
{
    public partial class frmContractPurchase : Smart.FormBase.frmQuery
    {
        public frmContractPurchase()
        {
            InitializeComponent();

            InitForm();
            _formFX.MenuGridOperationButton.Visible = false;

            // ExportContractPurchase reads the active row's ID through this column name, so it
            // must match the grid column of the same name.
            _strPrimaryKey = "采购合同ID";
            _strRemarkCategory = "出口采购合同";

            InitEvent();
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "");
            ultGridHelper.GXSetColumnHidden(ultGrid, "客户ID");

            // QueryData adds this helper as the contract-date condition, so it has to be assigned
            // before the QueryData call below.
            _dtHelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -100);
            ultComboEditorHelper.GXToCompany(infoCompany, "garvetor", true, true);


            QueryData();
        }

        private void InitEvent()
        {
            AddEditButton<frmContractPurchaseEdit>();
            AddDeleteButton("jck.p_Contract_Delete", "删除选中的采购合同, 是否继续?", "Garvetor.Export.采购合同.新建");

            var drop = AddDropDownButton("确认");
            // Confirm and undo confirm run the same procedure and differ only in the @Action
            // value, 1 or 2.
            AddButton(drop,"确认", "jck.p_Contract_Action", new string[] { "@Action" }, new string[] { "1" }, "审核选中的合同, 是否继续?", "Garvetor.Export.采购合同.新建", true);
            AddButton(drop, "撤销确认", "jck.p_Contract_Action", new string[] { "@Action" }, new string[] { "2" }, "撤销审核选中的合同, 是否继续?", "Garvetor.Export.采购合同.新建", true);

            AddButton("导出采购合同", () => {
                ExportContractPurchase();
            });
            
            //事件
            ultGridHelper.GXBindCellButtonClick(ultGrid);
            app.JCKBindCellButtonClick(ultGrid);
        }

        /// <summary>
        /// 快速查询
        /// </summary>
        /// <param name="id">主体ID,可为空</param>
        protected override void QueryData(string id)
        {
            // Clearing first keeps conditions from an earlier query from piling up on this one.
            _ConditionList.Clear();
            _ConditionList.AddDate(_dtHelper, "合同日期");
            _ConditionList.AddCustomer(infoCustomer, new string[0]);
            _ConditionList.AddCompany(infoCompany, "Garvetor");
            _ConditionList.AddUserCondition("业务员ID", "Garvetor");

            // Results go into the ExpPurchaseContract table of ds, which is the grid's DataMember,
            // ordered by contract ID with the newest first.
            DoQuery(ds, "ExpPurchaseContract", "jck.v_ExpPurchaseContract", "采购合同ID desc", id);

        }

        /// <summary>
        /// 导出出口采购合同
        /// </summary>
        private void ExportContractPurchase()
        {
            try
            {
                // Only a row in the top band can be exported, so a goods row or an empty selection
                // does nothing.
                if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
                    return;

                // If this call throws, the outer catch reports its message and nothing is
                // exported.
                Galaxy.Client.Smart.App.HasPermissionWithException("Garvetor.Export.采购合同.打印");

                string id = ultGridHelper.GXGetActiveRowID(ultGrid, _strPrimaryKey);
                if (id == "")
                {
                    Galaxy.Client.Smart.Base.ShowInfo("缺少采购合同ID！");
                    return;
                }

                int contractId;
                // A non-numeric ID is rejected here, and only the parsed integer goes into the
                // query text below.
                if (!int.TryParse(id, out contractId))
                {
                    Galaxy.Client.Smart.Base.ShowInfo("缺少采购合同ID！");
                    return;
                }

                string path = EnvironmentManagement.TempPath + "/ContractPurchase.xlt";
                // The template is written out from the embedded resource only when it is missing,
                // so a file already in the temp folder is reused as is.
                if (!File.Exists(path))
                {
                    File.WriteAllBytes(path, Galaxy.Client.Garvetor.Properties.Resources.ContractPurchase);
                }

                try
                {
                    xlsHelper excel = new xlsHelper();
                    excel.ExcelStart();

                    DataTable dt = SQL.GetDataTable(string.Format("SELECT 客户名称,所属公司,公司合同号,合同日期,订单号 FROM jck.v_ExpPurchaseContract where 采购合同ID={0}", contractId));
                    DataTable dtGoods = SQL.GetDataTable(string.Format("SELECT 品名, 规则型号, 单位, 数量, 金额 FROM jck.v_ExpPurchaseContractGoods where 采购合同ID={0}", contractId));

                    DateTime dt1 = DateTime.Parse(dt.Rows[0]["合同日期"].ToString());
                    string customer = dt.Rows[0]["客户名称"].ToString();
                    string country = "";

                    string page2 = "R20";
                    string company = dt.Rows[0]["所属公司"].ToString();
                    string number = dt.Rows[0]["订单号"].ToString();

                    ////品名超过10行处理
                    int indexNum = 0;
                    // With more than 10 goods rows the R20 sheet is used and indexNum becomes 10,
                    // which moves every row below the goods list down by 10. For example, with 12
                    // goods the clauses fill rows 34 to 45 and the date lands on row 52.
                    if (dtGoods.Rows.Count > 10)
                    {
                        excel.FileOpen(path, page2);
                        excel.SetSheetVisible(false, new string[] { "R10" });

                        indexNum = 10;
                    }
                    else
                    {
                        excel.FileOpen(path, "R10");
                        excel.SetSheetVisible(false, new string[] { page2 });
                    }

                    excel.SetCell(3, 3, customer);//客户销售合同
                    excel.SetCell(3, 10, dt.Rows[0]["公司合同号"].ToString());
                    excel.SetCell(4, 3, company);

                    excel.SetCell(5, 10, dt1);//日期
                    excel.SetCell(6, 10, dt.Rows[0]["公司合同号"].ToString());

                    // The template cell's own text is the format string, and the customer name
                    // fills its placeholder.
                    excel.SetCell(7, 2, string.Format(excel.GetCell(7, 2), customer));//客户                    

                    //条款
                    for (int i = 24; i < 36; i++)
                    {
                        // Of rows 24 to 35, the three rows skipped here keep the template text;
                        // row 25 also gets country, which is empty.
                        if (i == 32 || i == 33 || i == 34)/*不需要更改*/ continue;

                        if (i == 25)
                        {
                            excel.SetCell(i + indexNum, 2, string.Format(excel.GetCell(i + indexNum, 2), customer, country));//客户
                        }
                        else
                        {
                            excel.SetCell(i + indexNum, 2, string.Format(excel.GetCell(i + indexNum, 2), customer)); ;
                        }
                    }
                    // Writes the contract date plus three months.
                    excel.SetCell(42 + indexNum, 10, dt1.AddMonths(3));

                    // Goods always start at row 11 on either sheet, so the R10 sheet holds rows 11
                    // to 20.
                    int index = 11;
                    decimal totl = 0;

                    //明细
                    foreach (DataRow dr in dtGoods.Rows)
                    {
                        excel.SetCell(index, 2, dr["品名"].ToString());
                        excel.SetCell(index, 5, dr["规则型号"].ToString());
                        excel.SetCell(index, 6, number);
                        excel.SetCell(index, 7, dr["单位"].ToString());
                        excel.SetCell(index, 8, dr["数量"].ToString());
                        excel.SetCell(index, 10, dr["金额"].ToString());

                        // The total is a decimal sum of the amount text and is written in Chinese
                        // capital numerals after the loop.
                        totl += decimal.Parse(dr["金额"].ToString());
                        index++;
                    }

                    //大写
                    excel.SetCell(indexNum + 22, 5, Galaxy.Client.Environment.ToolsManagement.ConvertNum2CHN(totl));

                    // Excel is shown only after every cell has been filled.
                    excel.Visible = true;
                }
                catch (Exception ee)
                {
                    // Errors while building the workbook are reported here, while the permission
                    // and template-file errors above reach the outer catch.
                    Galaxy.Client.Smart.Base.ShowError("导出采购合同时发生错误：" + ee.Message);
                }
            }
            catch (Exception ee)
            {
                Galaxy.Client.Smart.Base.ShowError("导出数据时发生错误：" + ee.Message);
            }
        }
    }
}
