/*
 * Lets the user split one received-payment slip across export sale contracts. ShowForm stores the
 * slip ID, adds the buttons and grid settings, then loads the slip header and its existing
 * contract rows; the dialog opens only if loading succeeds. LoadData and SelectSaleContracts both
 * call RowAllowEdit, which blocks editing and deleting of rows whose contract has a confirmed
 * invoice or is settled. Saving checks the amounts, writes the contract rows as XML and hands
 * them, with the slip ID, to a stored procedure. The slip ID must be set before LoadData runs.
 */
using System;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using System.Linq;
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Garvetor.Common.dsCommonTableAdapters;
using System.Data;
using App = Galaxy.Client.Smart.App;
using static Galaxy.Client.Smart.DBPisces;

namespace Galaxy.Client.Garvetor.Export
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmRecFromFBillConfig : Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Set only by ShowForm. LoadData rejects it when empty or not an integer, and SaveData
        /// passes this same text to the stored procedure.
        /// </summary>
        private string sdID = ""; //收汇水单ID

        public frmRecFromFBillConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args must hold at least one element, or args[0] throws before anything is shown. The
        /// result is Cancel when loading fails; otherwise it is the dialog's result, which SaveData
        /// sets to OK on success.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowForm(params string[] args)
        {
            sdID = args[0];
            InitEvent();
            InitForm();
            if (! LoadData())
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }
            return ShowDialog();
        }

        private void InitForm()
        {
            infoRemainAmount.GXToDouble();
            ultAmount.GXToDouble();
            ultAmoutCNY.GXToDouble();
            ultGrid.GXSetGridEditStyle(false, false,"",true);
            ultGrid.GXSetColumnNumeric("收汇金额,2");
            ultGrid.GXSetColumnSummary(true, "收汇金额");
            ultGrid.GXSetColumnLockedExcept("收汇金额");
        }

        private void InitEvent()
        {
            // The delete button removes the active row only when its AllowEdit flag is true, so
            // rows for invoiced or settled contracts cannot be removed.
            ultGrid.GXAddDeleteButtonColumn(d=>
            {
                if (Convert.ToBoolean(ultGrid.ActiveRow.Cells["AllowEdit"].Value))
                {
                    ultGrid.GXDeleteActiveRow();
                }
            });

            AddButton("添加合同", () =>
            {
                this.SelectSaleContracts();
            });

            AddButton("保存", () =>
            {

                this.SaveData();
            });
        }

        private bool LoadData()
        {
            statusBar.Visible = true;       //显示状态栏
            try
            {
                // Each failed check throws a message that the catch below shows; LoadData then
                // returns false, so ShowForm cancels without opening the dialog.
                if (sdID == "")
                {
 	                throw new Exception("必须指定收汇水单ID!");
                }
                int sdNumber;
                if (!int.TryParse(sdID, out sdNumber))
                {
                    throw new Exception("收汇水单ID无效!");
                }
                // The query text is built from the parsed integer, not from the raw sdID string.
                DataTable dtSD = SQL.GetDataTable(string.Format("select *  from jck.v_RecFromFBill where 收汇水单ID={0}", sdNumber));
                if (dtSD.Rows.Count == 0)
                {
                    throw new Exception("收汇水单不存在!");
                }
                DataRow row = dtSD.Rows[0];
                tb_收汇水单ID.Text = sdID;
                infoCustomer.Text = row["来款客户"].ToString();
                infoCustomer.Tag = row["来款客户ID"].ToString();
                infoCompany.Text = row["所属公司"].ToString();
                infoCompany.Tag = row["所属公司ID"].ToString();
                dtFormBill.DateTime = Convert.ToDateTime(row["收汇日期"]);
                infoCurrency.Text = row["货币"].ToString();
                ultAmount.Value = row["收汇金额"];
                ultRate.Value = row["结汇汇率"];
                ultAmoutCNY.Value = row["收汇金额CNY"];
                infoRemainAmount.Value = row["剩余未分配金额"];
                infoYSHContractID.Text = row["预收汇合同ID"].ToString();
                // When a pre-received contract exists, its customer ID goes into Tag.
                // SelectSaleContracts reads that Tag to limit which contracts the user may pick.
                if (row["预收汇合同ID"].ToString() != "")
                {
                    string custID = SQL.GetValue(string.Format("select ct_CustomerID from jck.contract where ct_id={0}", row["预收汇合同ID"]));
                    infoYSHCustomer.Tag = custID;
                    infoYSHCustomer.Text = App.GetCustomerNameByID(custID);
                }
                //载入合同列表
                SQL.QueryData(ds, "v_RecFromFBillContract", "jck.v_RecFromFBillContract", "收汇水单ID=" + sdNumber, "");
                
                // Each loaded row runs the two count queries in RowAllowEdit, so n contracts cost
                // 2n extra queries.
                foreach (DataRow a in ds.Tables["v_RecFromFBillContract"].Rows)
                {
                    a["AllowEdit"] = RowAllowEdit(a["合同ID"].ToString());
                }
                
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// 验证数据
        /// </summary>
        private void VerifyData()
        {
            // A total may exceed the received amount by up to 0.01. For example, with 1000.00
            // received, a total of 1000.005 passes and 1000.02 fails.
            if (ultGrid.GXGetColumnSummary_double("收汇金额") - Convert.ToDouble(ultAmount.Value) > 0.01)
            {
                throw new Exception("收汇分配金额不能大于收汇金额!");
            }
            //每个合同至少要有一笔大于0.01的收汇金额
            foreach (UltraGridRow a in ultGrid.Rows)
            {
                // This loop and the loop in SaveData both stop at the first row with a blank
                // contract ID, so they cover the same rows.
                if (string.IsNullOrWhiteSpace(a.Cells["合同ID"].Text))
                {
                    break;
                }
                // If the amount is DBNull, ToString gives an empty string and double.Parse throws.
                // SaveData catches that and shows the message.
                if (double.Parse(a.Cells["收汇金额"].Value.ToString()) < 0.01)
                {
                    throw new Exception("合同收汇分配金额不能为零!");
                }
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Both the permission check and the verification throw on failure. The catch shows
                // the message and leaves the dialog open, with no data sent.
                App.HasPermissionWithException("Garvetor.Export.收汇.金额分配");
                VerifyData();
                Smart.xmlHelper xml = new Smart.xmlHelper();
                xml.Start();
                foreach (UltraGridRow row in ultGrid.Rows)
                {
                    if (string.IsNullOrWhiteSpace(row.Cells["合同ID"].Text))
                    {
                        break;
                    }
                    // Each row becomes a 合同 element holding 合同ID and 金额 children, the XML that the
                    // procedure reads as @xmldata.
                    xml.ElementStart("合同");
                    xml.WriteElementString("合同ID", row.Cells["合同ID"].Value);
                    xml.WriteElementString("金额", row.Cells["收汇金额"].Value);
                    xml.ElementFinish();
                }
                xml.Finish();
                string strXml = xml.GetXml();
                DB.ProcForNonQueryWithUserIDCompanyIDOutParams("jck.p_RecFromFBill_Config", new string[] { "@id", "@xmldata" }, new string[] { sdID, strXml });
                // Setting DialogResult closes the modal dialog, and ShowForm returns OK.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 选择合同
        /// </summary>
        private void SelectSaleContracts()
        {
            // custID stays empty when there is no pre-received customer.
            string custID = "";
            if (infoYSHCustomer.Text != "")
            {
                custID=infoYSHCustomer.Tag.ToString();
            }
            dsCommon.v_ContractDataTable dt = app.SelectContracts(true, custID, infoCompany.Tag.ToString(), BusinessCategoryLimitType.ExportSalesOnly);
            // When the selection returns null, the list is left unchanged.
            if (dt == null)
            {
                return;
            }
            DataTable dtQX = ds.Tables["v_RecFromFBillContract"];
            foreach (var row in dt)
            {
                // Only the first contract added to an empty list gets the full received amount;
                // after that the list is no longer empty, so later contracts start at 0. Example:
                // with an empty list, 5000 received and contracts A and B chosen, A gets 5000 and
                // B gets 0. If A is not editable it is skipped, and B gets 5000.
                if (dtQX.Rows.Count == 0) //如果合同列表为空,则直接导入
                {
                    if (this.RowAllowEdit(row.合同ID.ToString()))
                    {
                        dtQX.Rows.Add(row.客户ID, row.客户名称, row.合同ID, row.公司合同号, Convert.ToDouble(ultAmount.Value), true);
                    }
                    
                    continue;
                }
                // Contracts already in the list are skipped, so the same 合同ID is never added
                // twice.
                if (dtQX.Select("合同ID=" + row.合同ID).Length == 0) //如果合同不存在
                {
                    if (this.RowAllowEdit(row.合同ID.ToString()))
                    {
                        dtQX.Rows.Add(row.客户ID, row.客户名称, row.合同ID, row.公司合同号, 0, true);
                    }
                }
            }
            // Pushes the table changes through to the grid display.
            ultGrid.UpdateData();
        }

        /// <summary>
        /// 行是否允许编辑.已经出发票及结算的合同不允许编辑
        /// </summary>
        /// <returns></returns>
        private bool RowAllowEdit(string contractID)
        {
            try
            {
                // A contract is locked if any of its invoices has been confirmed, or if the
                // contract itself has been settled. If a query fails, the error is shown and the
                // row is treated as locked.
                if (int.Parse(Galaxy.Client.Smart.SQL.GetValue(
                    string.Format("SELECT COUNT(si_ID) AS Expr1 FROM jck.ExpSaleInvoice WHERE (si_ConfirmUserID IS NOT NULL) AND (si_ExpSaleContractID = {0})", contractID)
                    )) > 0)
                {
                    return false;
                }
                if (int.Parse(Galaxy.Client.Smart.SQL.GetValue(
                    string.Format("SELECT COUNT(*) as a FROM jck.ExpSaleContract WHERE sl_ID={0} AND sl_SettleUserID IS NOT NULL", contractID)
                    )) > 0)
                {
                    return false;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }
        }

        private void ultGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Rows with no AllowEdit value stay editable; only an explicit false cancels the cell
            // change.
            if (e.Cell.Row.Cells["AllowEdit"].Value != DBNull.Value && !Convert.ToBoolean(e.Cell.Row.Cells["AllowEdit"].Value))
            {
                e.Cancel = true;
            }
        }

    }
}
