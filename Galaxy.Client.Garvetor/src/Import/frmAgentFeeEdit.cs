/*
 * Runs a modal dialog that settles agent fees for import contracts matching a chosen customer,
 * company, business category and settlement range. ShowForm calls InitForm to register the settle
 * button and fill the controls, then shows the dialog. The settle button runs btnSave, which
 * checks the inputs, builds a WHERE clause, reads contract IDs from the agent-fee view, asks the
 * database for each contract's fee amount and exchange rate, writes them into one XML document and
 * passes it to a stored procedure. GetRate picks an exchange rate with a different query for each
 * rate category.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Garvetor.Import
{
    /// <summary>
    /// 待开票进行结算选项
    /// </summary>
    public partial class frmAgentFeeEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        Dictionary<string[], string> SettleRate = new Dictionary<string[],string>();
        #region Init

        public frmAgentFeeEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The args are not read; the result is OK only after a settlement finishes without error.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            InitForm();
            return ShowDialog();
        }

        private void InitForm()
        {
            // Adds a button to the base form that runs btnSave, so settling happens only through
            // this button.
            AddButton("结算", () => btnSave());
            ultComboEditorHelper.GXToCompany(infoCompany, "garvetor",true, true);
            ultTextEditorHelper.GXToCustomer(ultCustomer, true, false);
            // Index 0 applies no category filter, while indexes 1 and 2 become business type IDs 5
            // and 6 in btnSave.
            cboBusinessCategory.DataSource = new string[] { "全部", "代理", "自营" };
            cboBusinessCategory.SelectedIndex = 0;
            // Index 0 applies only the invoiced-amount filter, and index 1 also requires the
            // contract to have no agent fee ID yet.
            cb_SettleRange.SelectedIndex = 0;
        }

        #endregion

        #region Button

        void btnSave()
        {
            try {
                String vWhere = string.Empty;
                #region 约束
                // The checks run in order, and the first empty field reports an error and returns
                // with the dialog still open.
                if (ultCustomer.Text == string.Empty)
                {
                    ApplicationManagement.ReportError("请指定客户");
                    return;
                }
                if (infoCompany.Text == string.Empty)
                {
                    ApplicationManagement.ReportError("请指定所属公司");
                    return;
                }
                if (cboBusinessCategory.Text == string.Empty)
                {
                    ApplicationManagement.ReportError("请指定业务类型");
                    return;
                }
                #endregion
                #region 条件
                // Example: customer Tag 12, company value 3, category index 1 and range index 1
                // give "(客户ID=12) AND (所属公司ID=3) AND (业务类型ID=5) AND (代理费ID IS NULL) AND (代理费已开票金额
                // IS NULL OR 代理费已开票金额 = 0 )".
                vWhere += string.Format("(客户ID={0})", ultCustomer.Tag.ToString());
                vWhere += string.Format(" AND (所属公司ID={0})", infoCompany.SelectedItem.DataValue.ToString());
                switch (cboBusinessCategory.SelectedIndex)
                {

                    case 1:
                        vWhere += " AND (业务类型ID=5)";
                        break;
                    case 2:
                        vWhere += " AND (业务类型ID=6)";
                        break;
                }
                if (cb_SettleRange.SelectedIndex == 1)
                {
                    vWhere += " AND (代理费ID IS NULL)";
                }
                // This filter is added for every range, so a contract with an invoiced agent fee
                // is never selected.
                vWhere += " AND (代理费已开票金额 IS NULL  OR 代理费已开票金额 = 0 )";
                #endregion
                #region 执行
                //查询到代理费list
                DataTable dt = Galaxy.Client.Smart.SQL.GetDataTable("SELECT [合同ID] FROM jck.v_ContractImport_AgentFee WHERE " + vWhere);
                xmlHelper agentFeeXls = new xmlHelper();
                agentFeeXls.Start();
                double vSum = 0;
                double vRate = 0;

                // Each contract costs two more queries. If either result cannot be parsed as a
                // double, the exception goes to the catch block and no XML is sent. With no rows,
                // an XML document with no elements is still passed on.
                foreach (DataRow dr in dt.Rows)
                {
                    vSum = double.Parse(Galaxy.Client.Smart.SQL.GetValue(string.Format("SELECT jck.f_ContractImport_GetAgentFee({0}) AS a", dr["合同ID"].ToString())));
                    vRate = double.Parse(SQL.GetValue(string.Format("SELECT jck.f_ContractImport_GetAgentFeeExchangeRate({0}) AS a", dr["合同ID"].ToString())));
                    agentFeeXls.ElementStart("代理费结算");
                    agentFeeXls.WriteElementString("合同ID", dr["合同ID"].ToString());
                    agentFeeXls.WriteElementString("汇率", vRate, false);
                    agentFeeXls.WriteElementString("金额", vSum, false);
                    agentFeeXls.ElementFinish();
                }
                // Finish must close the document before GetXml reads it.
                agentFeeXls.Finish();
                string vXlsAgentFee = agentFeeXls.GetXml();
                //传输xml
                SQL.ExecProc2("jck.p_Contract_CreateAgentFee", "", vXlsAgentFee);
                #endregion
                // Setting DialogResult to OK closes the modal dialog, and ShowForm returns OK.
                Galaxy.Client.Smart.Base.ShowInfo("结算完毕!");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex) {
                // Database and parse errors alike are shown as a message, and the dialog stays
                // open.
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        /// <summary>
        /// Returns the rate as a string, and CNY gives "100". Category 5 gives "0", and an
        /// unmatched category gives an empty string.
        /// </summary>
        string GetRate(string ai_ExchangeRateCategoryID,string Currency,string Date,string Contract_ID)
        {
            //根据不同　汇率取value
            if (Currency == "CNY") { return "100"; }

            string v_Rate = string.Empty;
            // Doubling single quotes lets the currency sit inside a quoted SQL literal.
            string vCurrency = Currency == null ? null : Currency.Replace("'", "''");
            DataTable dt;
            switch (ai_ExchangeRateCategoryID)
            {
                case "1":
                    // Takes the earliest daily rate within the same calendar year and month as
                    // Date.
                    dt = SQL.GetDataTable(string.Format("SELECT TOP (1) rd_Rate100 " +
                   "FROM ExchangeRateDaliy WHERE (rd_Currency = '{0}') AND (YEAR(rd_Date) = {1}) AND (MONTH(rd_Date) = {2}) " +
                   "ORDER BY rd_Date", vCurrency, DateTime.Parse(Date).Year.ToString(), DateTime.Parse(Date).Month.ToString()));
                    if (dt.Rows.Count == 1) { v_Rate = dt.Rows[0][0].ToString(); } else { v_Rate = "0"; }
                    break;
                case "2":
                    // Takes the earliest daily rate on or after Date.
                    dt = SQL.GetDataTable(string.Format("SELECT TOP (1) rd_Rate100 " +
                   "FROM ExchangeRateDaliy WHERE (rd_Currency = '" + vCurrency + "') AND (rd_Date >={0}) " +
                   "ORDER BY rd_Date", Date));
                    if (dt.Rows.Count == 1) { v_Rate = dt.Rows[0][0].ToString(); } else { v_Rate = "0"; }
                    break;
                case "3":
                    // Takes the tax bill rate from the contract's customs forms, skipping null
                    // rates.
                    dt = SQL.GetDataTable("SELECT jck.CustomFormImport.ci_TaxBillRate100  " +
                        "FROM jck.CustomFormImport INNER JOIN jck.CustomForm ON jck.CustomFormImport.ci_CFID = jck.CustomForm.cf_ID " +
                        " WHERE (jck.CustomForm.cf_ContractID = " + Contract_ID + ") AND (jck.CustomFormImport.ci_TaxBillRate100 IS NOT NULL)");
                    if (dt.Rows.Count > 0) { v_Rate = dt.Rows[0][0].ToString(); } else { v_Rate = "0"; }
                    break;
                case "4":
                    // Takes the payment rate linked to the contract through its business payment.
                    dt = SQL.GetDataTable("SELECT jck.AppPayToFBill.ab_100Rate FROM BusinessPay " +
                " INNER JOIN BusinessPayDetail ON BusinessPay.bp_BusinessPayID = BusinessPayDetail.pd_BusinessPayID " +
                "INNER JOIN jck.AppPayToFBill ON BusinessPay.bp_PayoutID = jck.AppPayToFBill.ab_PayoutID " +
                "WHERE (BusinessPayDetail.pd_BusinessID = " + Contract_ID + ")");
                    if (dt.Rows.Count > 0) { v_Rate = dt.Rows[0][0].ToString(); } else { v_Rate = "0"; }
                    break;
                case "5":
                    v_Rate="0";
                    break;
            }
            return v_Rate;
        }
        #endregion

        /// <summary>
        /// Releases the designer components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}

}
