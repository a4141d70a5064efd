/*
 * Lets the user distribute a tax-refund receipt across contracts. ShowForm takes an income ID, and
 * InitForm sets up the buttons and the grid. LoadData then reads that income record into the
 * read-only header fields and keeps its company ID before the dialog opens. The two add buttons
 * query refund-detail views filtered by that company ID and append rows to ds.v_EditTaxRefund,
 * skipping contracts already listed. Saving serializes every grid row to XML and passes it with
 * the income ID to a stored procedure.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment.InputBox;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Garvetor.Export
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmContractTaxRefundEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Set by ShowForm from the caller's first argument; LoadData parses it as a number, and
        /// btnSave sends it unchanged to the save procedure.
        /// </summary>
        private string _strIncomeID = "";
        /// <summary>
        /// Filled by LoadData from the income row's 所属公司ID; both add buttons restrict their queries
        /// to this company, so they rely on LoadData having succeeded first.
        /// </summary>
        private string _strCompanyID = "";

        public frmContractTaxRefundEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requires at least one argument. If the income record cannot be loaded, the dialog is
        /// never shown and Cancel is returned; otherwise the modal dialog's result is returned,
        /// which is OK after a successful save.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
           _strIncomeID= args[0];
           InitForm();
           if (!LoadData())
           {
               return DialogResult.Cancel;
           }
           return base.ShowDialog();
        }

        #region  加载数据
        private void InitForm()
        {
            base.AddButton("保存", () => { btnSave(); });
            base.AddButton("按合同ID添加", () => { btnSelectContract(); });
            base.AddButton("按退税批次添加", () => { btnRefundNo(); });
            ultGridHelper.GXSetGridEditStyle(ultRefund, false, false, "合同ID,客户名称,公司合同号", false);
            ultGridHelper.GXSetColumnSummary(ultRefund, true, "退税金额");
            ultRefund.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            // The delete column's callback removes whichever row is active in the grid.
            ultGridHelper.GXAddDeleteButtonColumn(ultRefund, (d) => {
                ultGridHelper.GXDeleteActiveRow(ultRefund);
            });
        }

        private bool LoadData()
        {
            try
            {
                long incomeID;
                // A blank or non-numeric ID is reported with the same message as an ID that has no
                // record.
                if (!long.TryParse(Convert.ToString(_strIncomeID).Trim(), out incomeID))
                {
                    throw new Exception("来款单不存在!");
                }
                DataTable dt = Galaxy.Client.Smart.SQL.GetDataTable("select * from jck.v_Income where 来款单ID=" + incomeID);
                // Exactly one matching row is required; zero rows and several rows are both
                // treated as not found.
                if (dt == null || dt.Rows.Count != 1)
                {
                    throw new Exception("来款单不存在!");
                }
                DataRow row=dt.Rows[0];
                _strCompanyID = row["所属公司ID"].ToString();
                this.txtIncomeID.Text = row["来款单ID"].ToString();
                this.txtCustomer.Text = row["来款客户名称"].ToString();
                // A date or amount that cannot be parsed throws here and ends in the catch, which
                // shows the message and makes ShowForm return Cancel.
                this.dtIncome.Value=DateTime.Parse(row["来款日期"].ToString());
                this.ultAmount.Value = decimal.Parse(row["金额"].ToString());
                this.ultAmountCNY.Value = decimal.Parse(row["金额CNY"].ToString());
                this.ultRemainAmount.Value = decimal.Parse(row["可用金额"].ToString());
                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }
        }
        #endregion

        #region button
        private void btnSave()
        {
            try
            {
                // Commits any cell still being edited to the bound table, so the loop below reads
                // the latest amounts.
                ultRefund.UpdateData();
                Galaxy.Client.Smart.xmlHelper xmlCls = new xmlHelper();
                xmlCls.Start();
                // Each grid row becomes one 合同 element holding its contract ID and refund amount;
                // an empty grid yields XML with no 合同 elements.
                for (int k = 0; k < ultRefund.Rows.Count; k++)
                {
                    var row = ultRefund.Rows[k];
                    xmlCls.ElementStart("合同");
                    xmlCls.WriteElementString("合同ID", row.Cells["合同ID"].Value, false);
                    xmlCls.WriteElementString("金额", row.Cells["退税金额"].Value, false);
                    xmlCls.ElementFinish();

                }

                xmlCls.Finish();
                string strParam = xmlCls.GetXml();
                // The procedure receives the income ID string and the XML; any exception it raises
                // is shown by the catch, and the form stays open.
                Galaxy.Client.Smart.SQL.ExecProc2("jck.p_ExpContractTaxRefund_Config", _strIncomeID, strParam);
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog and becomes ShowForm's return
                // value.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        private void btnSelectContract()
        {
            try
            {
                InputBoxResult<string> result = InputBoxCollection.ShowStringBox("请输入合同ID",false,true);
                // Cancelling the input box leaves the table unchanged and shows no error.
                if (!result.OK)
                {
                    return;
                }
                long contractID;
                if (!long.TryParse(Convert.ToString(result.GetValue(0)).Trim(), out contractID))
                {
                    throw new Exception("没有找到相应的合同！");
                }
                string sql=string.Format("select d.* from jck.v_ExpTaxRefundDetail d inner join jck.v_ExpTaxRefund e on d.退税配证ID=e.退税配证ID where d.合同ID={0} and e.所属公司ID={1}",contractID,_strCompanyID);
                DataTable dt = Galaxy.Client.Smart.SQL.GetDataTable(sql);
                if (dt == null || dt.Rows.Count==0)
                {
                    throw new Exception("没有找到相应的合同！");
                }
                // Only the first matching detail row is used, even if the contract appears in
                // several refund records.
                DataRow row = dt.Rows[0];
                dsExport.v_EditTaxRefundRow refundrow;
                DataRow[] rows = ds.v_EditTaxRefund.Select(string.Format("合同ID={0}", row["合同ID"].ToString()));
                // A contract already in the table is not added again, and no message is shown.
                if (rows.Length > 0)
                {
                    return;
                }
                refundrow = ds.v_EditTaxRefund.Newv_EditTaxRefundRow();
                refundrow.合同ID = int.Parse(row["合同ID"].ToString());
                refundrow.客户名称 = row["客户名称"].ToString();
                refundrow.公司合同号 = row["公司合同号"].ToString();
                // The starting refund amount is taken from the detail row's 预计退税金额 column.
                refundrow.退税金额 = decimal.Parse(row["预计退税金额"].ToString());
                ds.v_EditTaxRefund.Addv_EditTaxRefundRow(refundrow);

            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                
            }
        }

        private void btnRefundNo()
        {
            try
            {
                InputBoxResult<string> result = InputBoxCollection.ShowStringBox("请输入退税批次", false,true);
                if (!result.OK)
                {
                    return;
                }
                // Doubling single quotes keeps the entered batch text inside the quoted literal in
                // the query below.
                string refundNo = Convert.ToString(result.GetValue(0)).Replace("'", "''");
                string sql = string.Format("select d.* from jck.v_ExpTaxRefundDetail d inner join jck.v_ExpTaxRefund e on d.退税配证ID=e.退税配证ID where e.退税批次='{0}' and e.所属公司ID={1}", refundNo, _strCompanyID);
                DataTable dt = Galaxy.Client.Smart.SQL.GetDataTable(sql);
                if (dt == null || dt.Rows.Count == 0)
                {
                    throw new Exception("没有找到相应的退税批次！");
                }
                dsExport.v_EditTaxRefundRow refundrow;
                DataRow[] rows;
                DataRow row;
                // Rows added earlier in this loop are found by the Select below. So a contract
                // listed twice in the batch, such as two detail rows for contract 12, is added
                // once, with the first row's amount.
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    row = dt.Rows[k];
                    rows = ds.v_EditTaxRefund.Select(string.Format("合同ID={0}", row["合同ID"].ToString()));
                    if (rows.Length > 0)
                    {
                        continue;
                    }
                    refundrow = ds.v_EditTaxRefund.Newv_EditTaxRefundRow();
                    refundrow.合同ID = int.Parse(row["合同ID"].ToString());
                    refundrow.客户名称 = row["客户名称"].ToString();
                    refundrow.公司合同号 = row["公司合同号"].ToString();
                    refundrow.退税金额 = decimal.Parse(row["预计退税金额"].ToString());
                    ds.v_EditTaxRefund.Addv_EditTaxRefundRow(refundrow);
                }

            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);

            }
        }



        #endregion

    }
}
