/*
 * Builds and shows a printable payment-request report for one request id. After checking the id
 * and a permission, it loads three things into typed datasets: the request header, its contract
 * lines and its linked income rows. It copies header fields into a single report row, together
 * with the customer's receivable amounts and the approver names, and copies the contract lines
 * into a second table. It then opens a modal report form bound to these tables. Any exception
 * along the way is shown as an error message instead of being passed on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor
{
    public class print
    {

        /// <summary>
        /// 打印付款申请
        /// </summary>
        /// <param name="id"></param>
        public static void PrintBusinessPay(string id)
        {
            try
            {
                // An empty id ends the method silently, and so does a non-numeric one below, so
                // only text that parses as a long reaches the query filters.
                if (id == "")
                {
                    return;
                };

                long idValue;
                if (!long.TryParse(id, out idValue))
                {
                    return;
                }

                // This runs before any query, so an exception thrown here stops the print before
                // any data is loaded and is shown by the handler at the end.
                App.HasPermissionWithException("Garvetor.Fin.支出管理.打印付款申请");

                string strId = id;

                Galaxy.Client.Garvetor.RecPay.dsRecPay ds = new Galaxy.Client.Garvetor.RecPay.dsRecPay();
                Galaxy.Client.Garvetor.Import.dsImport d3 = new Galaxy.Client.Garvetor.Import.dsImport();

                // Loads the header view, the contract lines with a positive amount, and the linked
                // income rows, which go straight into the report dataset's income table.
                SQL.QueryData(ds, "v_BusinessPay", "jck.v_BusinessPay", "付款申请ID="+strId, "", false);
                SQL.QueryData(ds, "v_BusinessPay_Contract", "jck.v_BusinessPayContractDetail", "金额>0 AND 付款申请ID="+strId, "", false);
                SQL.QueryData(d3, "rp_BusinessPay_Income", "SELECT b.付款申请ID,b.来款单ID,b.协议客户名称,b.来款日期,b.来款金额CNY,b.使用金额CNY as 本次使用金额,i.代收代付可用 as 剩余金额CNY FROM v_BusinessPayToIncome b INNER JOIN jck.v_Income i ON b.来款单ID=i.来款单ID where 付款申请ID=" + strId, false);

                // If no header matches, there is nothing to print, and the method returns without
                // opening the report form.
                if (ds.v_BusinessPay.Rows.Count == 0)
                {
                    return;
                }
                
                Galaxy.Client.Garvetor.RecPay.dsRecPay.v_BusinessPayRow dr = ds.v_BusinessPay.Rows[0] as Galaxy.Client.Garvetor.RecPay.dsRecPay.v_BusinessPayRow;
                
                Galaxy.Client.Garvetor.Import.dsImport.rp_BusinessPayRow drP = d3.rp_BusinessPay.Newrp_BusinessPayRow();
                
                drP.备注 = dr.Is备注Null() ? string.Empty : dr.备注;
                drP.币种 = dr.币种;
                drP.垫款金额CNY = dr.垫款金额CNY;
                drP.付款金额 = dr.金额;
                // The 超额垫付款 type is printed wrapped in asterisks; every other type is copied
                // unchanged.
                if (dr.付款类型 == "超额垫付款")
                {
                    drP.付款类型 = "****超额垫付款****";
                }
                else
                {
                    drP.付款类型 = dr.付款类型;
                }
                drP.付款申请ID = strId;
                drP.公司名称 = dr.所属公司;
                drP.客户名称 = dr.客户名称;
                drP.申请人 = dr.申请人;
                drP.申请日期 = dr.申请日期;
                drP.收款单位 = dr.收款人;
                drP.收款银行 = dr.Is收款银行Null() ? string.Empty : dr.收款银行;
                drP.收款账号 = dr.Is收款帐号Null() ? string.Empty : dr.收款帐号;
                drP.业务类型 = dr.业务类型;
                drP.用途 = dr.支付项目;
                drP.支出类型 = dr.支出类型;
                drP.支付方式 = dr.支付方式;
                drP.支付附言 = dr.Is支付摘要Null() ? string.Empty : dr.支付摘要;

                //应收款
                DataTable dtApplyInfo = SQL.GetDataTable(string.Format("SELECT RecPayCategoryID,UnRecAmt FROM [dbo].[v_CustomerReceivables] WHERE CompanyID={0} AND CustomerID={1}", dr.所属公司ID, dr.客户ID));
                // Each receivable row sets one field chosen by its category: 1, 2 or 3, with other
                // categories ignored. A later row in the same category overwrites an earlier one.
                // For example, rows (1, 500) and (3, 120) give 代收代付应收款=500 and 发票应收款=120, and
                // leave 成本付款应收款 unset.
                double dblApplyTotal = 0;

                foreach (DataRow drApplyInfo in dtApplyInfo.Rows)
                {
                    dblApplyTotal = Convert.ToDouble(drApplyInfo["UnRecAmt"]);
                    switch (Convert.ToInt32(drApplyInfo["RecPayCategoryID"]))
                    {
                        case 1:
                            drP.代收代付应收款 = dblApplyTotal;
                            break;
                        case 2:
                            drP.成本付款应收款 = dblApplyTotal;
                            break;
                        case 3:
                            drP.发票应收款 = dblApplyTotal;
                            break;
                        default:
                            break;
                    }
                }

                //取审核人
                string[] userNames = SQL.GetValue(string.Format("select jck.f_GetBusinessPayAuditUsers({0})",strId)).Split(',');

                // Split always returns at least one element, so an empty result gives an empty
                // first approver. Names fill slots 1 to 6 in order and any beyond six are dropped.
                // For example, "A,B" sets 审核1名称=A and 审核2名称=B.
                if (userNames.Length > 0)
                {
                    drP.审核1名称 = userNames[0];
                }

                if (userNames.Length > 1)
                {
                    drP.审核2名称 = userNames[1];
                }

                if (userNames.Length > 2)
                {
                    drP.审核3名称 = userNames[2];
                }

                if (userNames.Length > 3)
                {
                    drP.审核4名称 = userNames[3];
                }

                if (userNames.Length > 4)
                {
                    drP.审核5名称 = userNames[4];
                }

                if (userNames.Length > 5)
                {
                    drP.审核6名称 = userNames[5];
                }

                // The single header row becomes the report's main data source.
                d3.rp_BusinessPay.Addrp_BusinessPayRow(drP);

                // Each contract line becomes one report row that carries the request id, with an
                // empty contract number where the source value is null.
                foreach (Galaxy.Client.Garvetor.RecPay.dsRecPay.v_BusinessPay_ContractRow d in ds.v_BusinessPay_Contract)
                {
                    Galaxy.Client.Garvetor.Import.dsImport.rp_BusinessPay_ContractRow dC = d3.rp_BusinessPay_Contract.Newrp_BusinessPay_ContractRow();

                    dC.付款申请ID = strId;
                    dC.公司合同号 = d.Is公司合同号Null() ? string.Empty : d.公司合同号;
                    dC.合同ID = d.合同ID.ToString();
                    dC.支付项目 = d.支付项目;
                    dC.金额 = d.金额;

                    d3.rp_BusinessPay_Contract.Addrp_BusinessPay_ContractRow(dC);
                }


                // The rpBusinessPay.rdlc template takes rp_BusinessPay as its main dataset. The
                // extra dataset names pair with the tables by position: income first, then
                // contracts. The using block disposes the form once the modal dialog closes.
                using (Galaxy.Client.Garvetor.Common.frmReport f = new Galaxy.Client.Garvetor.Common.frmReport(
                        "Galaxy.Client.Garvetor.Import.Template.rpBusinessPay.rdlc",
                        d3.rp_BusinessPay, "rp_BusinessPay",
                        true, null,
                        new string[] { "rpBusinessPay_Income", "rpBusinessPay_Contract" },
                        new DataTable[] { d3.rp_BusinessPay_Income, d3.rp_BusinessPay_Contract }
                        ))
                {
                    f.ShowDialog();
                }


            }
            catch (Exception ex)
            {
                // Failures from validation, queries, field copying or the report all end here as
                // one error message.
                Smart.Base.ShowError("打印时出错:" + ex.Message);
            }
        }
    }
}
