/*
 * Lets the user check the voucher data for one apply ID, enter a credit voucher number and issue
 * date, and print the fields at fixed coordinates shifted by user-set X and Y offsets. ShowForm
 * loads the server data and the stored offsets before opening the dialog. The Print button then
 * prints, sends the voucher number to the server and stores the offsets. It stops at the first of
 * these steps that fails.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;

namespace Galaxy.Client.Expense
{
    public partial class frmCreditPrint : Form
    {
        /// <summary>
        /// Apply ID given to the constructor and sent with both server requests.
        /// </summary>
        private string _strApplyID;

        public frmCreditPrint(string strApplyID)
        {
            InitializeComponent();
            this._strApplyID = strApplyID;
            // The issue date defaults to today and can be changed before printing.
            this.ultDateTime.Value = DateTime.Today;

        }

        internal void ShowForm()
        {
            // Data and offsets are loaded before ShowDialog, which blocks until the form closes. A
            // load error is reported, but the dialog still opens.
            LoadCreditInfo();
            LoadSetting();
            this.ShowDialog();
        }

        private void LoadSetting()
        {
            // SaveSetting writes these same keys back after a successful print and save, so the
            // next print starts from the offsets last used.
            this.numOffsetX.Value = EnvironmentManagement.SharedSetting.GetValue("Galaxy.Client.Expense.frmCreditPrint.OffsetX", 0);
            this.numOffsetY.Value = EnvironmentManagement.SharedSetting.GetValue("Galaxy.Client.Expense.frmCreditPrint.OffsetY", -3);
        }

        private void SaveSetting()
        {
            EnvironmentManagement.SharedSetting.SetValue("Galaxy.Client.Expense.frmCreditPrint.OffsetX", this.numOffsetX.Value.ToString());
            EnvironmentManagement.SharedSetting.SetValue("Galaxy.Client.Expense.frmCreditPrint.OffsetY", this.numOffsetY.Value.ToString());
        }

        private void LoadCreditInfo()
        {
            string strReturn = null;

            try
            {
                string strCommand = "Galaxy.Server.Expense.CreditPrint.GetCreditInfo";

                // Clearing these tables keeps ReadXml from adding the server's rows on top of rows
                // from an earlier load.
                dsCredit.v_Expense_Apply.Clear();
                dsCredit.v_Payment_Paid.Clear();

                ValueHelper objValues = new ValueHelper();
                objValues.SetValue("ApplyID", _strApplyID);
                // The dataset's schema goes with the request, and the reply text is read back into
                // the same dataset below.
                objValues.SetValue("DsXML", dsCredit.GetXmlSchema());
                if (!RequestManagement.SendRequest(ref strReturn, "获取贷记凭证打印信息"
                    , strCommand, objValues.GetXml(), true))
                {
                    // When the request returns false, the fields are left as they are.
                    return;
                }

                dsCredit.ReadXml(new System.IO.StringReader(strReturn));

                // Only the first row is used; if the table has no rows, Rows[0] throws and the
                // catch below reports the error.
                dsExpense.v_Expense_CreditPrint_ListRow row = dsCredit.v_Expense_CreditPrint_List.Rows[0] as dsExpense.v_Expense_CreditPrint_ListRow;

                txtMoney.Text = row.TotalMoney.ToString();
                txtPayerName.Text = row.CompanyName;
                // Keeps the text before the first hyphen, so "A-B" shows as "A"; a name without a
                // hyphen is kept whole.
                txtPayerBank.Text = row.PayerBankName.Split('-')[0];
                txtPayerAccount.Text = row.PayerAccount;
                txtPayeeName.Text = row.BeneficialCompany;
                txtPayeeBank.Text = row.PayeeBankName.Split('-')[0];
                txtPayeeAccount.Text = row.PayeeAccount;
                txtPurpose.Text = row.Remark;
            }
            catch (Exception er)
            {
                ApplicationManagement.ReportError(this, "获取贷记凭证打印信息时发生错误："
                    + er.Message);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A number made only of spaces counts as empty, in line with the trimmed value
            // SaveCreditCode sends.
            if (txtCreditCode.Text.Trim() == "")
            {
                ApplicationManagement.ReportInformation(this, "请输入贷记凭证号！");
                return;
            }

            // Printing comes first: if it fails, nothing is saved and the form stays open. If
            // saving the number fails after printing, the offsets are not stored and the form also
            // stays open.
            if (!PrintCredit())
            {
                return;
            }

            if (!SaveCreditCode())
            {
                return;
            }

           SaveSetting();

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #region 打印功能
        /// <summary>
        /// 保存凭证信息
        /// </summary>
        /// <returns></returns>
        private bool SaveCreditCode()
        {
            string strReturn = null;

            try
            {
                string strCommand = "Galaxy.Server.Expense.CreditPrint.SaveCreditCode";

                ValueHelper objValues = new ValueHelper();
                objValues.SetValue("ApplyID", _strApplyID);
                objValues.SetValue("CreditCode", txtCreditCode.Text.Trim());
                objValues.SetValue("PrintDate", ultDateTime.Value.ToString());

                if (!RequestManagement.SendRequest(ref strReturn, "保存凭证单号", strCommand, objValues.GetXml(), true))
                {
                    return false;
                }

                return true;
            }
            catch (Exception er)
            {
                ApplicationManagement.ReportError(this, "保存凭证号时发生错误："
                    + er.Message);
                return false;
            }
        }

        /// <summary>
        /// 打印贷记凭证
        /// </summary>
        /// <returns></returns>
        protected virtual bool PrintCredit()
        {
            try
            {
                //偏移量
                float offsetX = float.Parse(this.numOffsetX.Value.ToString());
                // Each offset is added to every fixed coordinate below. With X 0 and Y -3, the
                // year drawn at (17, 6) lands at (17, 3).
                float offsetY = float.Parse(this.numOffsetY.Value.ToString());

                SimplePrint objPrint = new SimplePrint();

                Font font = new Font("arial", 10.0f);
                Font font2 = new Font("宋体", 8.0f);
                Font font3 = new Font("宋体", 10.0f);

                //出票日期
                objPrint.AddPrintString(DateTime.Parse(ultDateTime.Value.ToString()).Year.ToString(), font, 17 + offsetX, 6 + offsetY);
                // Each date part is parsed again from the editor value's string. A value that does
                // not parse throws, and the method returns false.
                objPrint.AddPrintString(DateTime.Parse(ultDateTime.Value.ToString()).Month.ToString(), font, 31 + offsetX, 6 + offsetY);
                objPrint.AddPrintString(DateTime.Parse(ultDateTime.Value.ToString()).Day.ToString(), font, 40 + offsetX, 6 + offsetY);

                //出票人信息
                objPrint.AddPrintString(txtPayerName.Text.Trim(), font2, 15 + offsetX, 13 + offsetY);
                objPrint.AddPrintString(txtPayerAccount.Text.Trim(), font2, 15 + offsetX, 19 + offsetY);
                objPrint.AddPrintString(txtPayerBank.Text.Trim(), font2, 15 + offsetX, 25 + offsetY);

                //收款人
                objPrint.AddPrintString(txtPayeeName.Text.Trim(), font2, 15 + offsetX, 39 + offsetY, 15);
                objPrint.AddPrintString(txtPayeeAccount.Text.Trim(), font2, 15 + offsetX, 45 + offsetY);
                objPrint.AddPrintString(txtPayeeBank.Text.Trim(), font2, 15 + offsetX, 51 + offsetY);

                //金额
                objPrint.AddPrintString("￥" + this.txtMoney.Text.Trim(), font3, 19 + offsetX, 33 + offsetY);

                //用途
                objPrint.AddPrintString(txtPurpose.Text.Trim(), font2, 12 + offsetX, 60 + offsetY, 17);


                //日期
                objPrint.AddPrintString(ToolsManagement.ConvertYear2CHN(DateTime.Parse(ultDateTime.Value.ToString()).Year), font, 102 + offsetX, 7 + offsetY);
                objPrint.AddPrintString(ToolsManagement.ConvertMonth2CHN(DateTime.Parse(ultDateTime.Value.ToString()).Month), font, 123 + offsetX, 7 + offsetY);
                objPrint.AddPrintString(ToolsManagement.ConvertDay2CHN(DateTime.Parse(ultDateTime.Value.ToString()).Day), font, 140 + offsetX, 7 + offsetY);

                // The payer block is repeated at x 86 only when the box is checked; the payee
                // block at x 158 is always printed.
                if (this.chkNeedPrint.Checked)
                {
                    //操作银行打印付款人；
                    objPrint.AddPrintString(txtPayerName.Text.Trim(), font2, 86 + offsetX, 13 + offsetY);
                    objPrint.AddPrintString(txtPayerAccount.Text.Trim(), font2, 86 + offsetX, 19 + offsetY);
                    objPrint.AddPrintString(txtPayerBank.Text.Trim(), font2, 86 + offsetX, 25 + offsetY);
                }

                //操作银行打印收款人；
                objPrint.AddPrintString(txtPayeeName.Text.Trim(), font2, 158 + offsetX, 13 + offsetY);
                objPrint.AddPrintString(txtPayeeAccount.Text.Trim(), font2, 158 + offsetX, 19 + offsetY);
                objPrint.AddPrintString(txtPayeeBank.Text.Trim(), font2, 158 + offsetX, 25 + offsetY);

                //金额
                objPrint.AddPrintString(ToolsManagement.ConvertNum2CHN(decimal.Parse(this.txtMoney.Text.Trim())), font3, 82 + offsetX, 34 + offsetY);
                // decimal.Parse needs txtMoney to hold a decimal string, as set from TotalMoney in
                // LoadCreditInfo; otherwise it throws and the catch returns false.
                objPrint.AddAmountInBox(decimal.Parse(this.txtMoney.Text.Trim()), font3, 180 + offsetX, 36 + offsetY, 3.85F, 10, "￥");

                //用途
                objPrint.AddPrintString(txtPurpose.Text.Trim(), font2, 77 + offsetX, 45 + offsetY);

                objPrint.Print();
            }
            catch (Exception er)
            {
                // Any failure in building or printing lands here, and the false result makes
                // btnPrint_Click stop before the voucher number is saved.
                ApplicationManagement.ReportError("打印凭证时发生错误：" + er.Message);
                return false;
            }

            return true;
        }
        #endregion
    }
}
