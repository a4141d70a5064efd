using System;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// 电汇凭证打印: a paid wire-transfer claim's payer, payee and amount, loaded as for the credit voucher (frmCreditPrint),
    /// printed at the positions of the wire-transfer voucher: the commission date, the remitter's and the payee's name,
    /// account and bank side by side, the amount in words and in boxes, and the purpose. The voucher number is kept as
    /// the credit voucher's, which the print list (frmExpenseRefundPrintList) shows.
    /// </summary>
    public class frmTelegraphPrint : frmCreditPrint
    {
        public frmTelegraphPrint(string strApplyID)
            : base(strApplyID)
        {
            this.Text = "电汇凭证打印";
        }

        private string FieldText(string strName)
        {
            return this.Controls.Find(strName, true)[0].Text.Trim();
        }

        protected override bool PrintCredit()
        {
            try
            {
                //偏移量
                float offsetX = float.Parse(((Infragistics.Win.UltraWinEditors.UltraNumericEditor)this.Controls.Find("numOffsetX", true)[0]).Value.ToString());
                float offsetY = float.Parse(((Infragistics.Win.UltraWinEditors.UltraNumericEditor)this.Controls.Find("numOffsetY", true)[0]).Value.ToString());
                DateTime dtDate = DateTime.Parse(((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)this.Controls.Find("ultDateTime", true)[0]).Value.ToString());
                decimal decMoney = decimal.Parse(FieldText("txtMoney"));

                SimplePrint objPrint = new SimplePrint();

                Font font = new Font("arial", 10.0f);
                Font font2 = new Font("宋体", 8.0f);
                Font font3 = new Font("宋体", 10.0f);

                //委托日期
                objPrint.AddPrintString(dtDate.Year.ToString(), font, 62 + offsetX, 12 + offsetY);
                objPrint.AddPrintString(dtDate.Month.ToString(), font, 76 + offsetX, 12 + offsetY);
                objPrint.AddPrintString(dtDate.Day.ToString(), font, 86 + offsetX, 12 + offsetY);

                //汇款人：全称、账号、汇出行名称
                objPrint.AddPrintString(FieldText("txtPayerName"), font2, 30 + offsetX, 21 + offsetY, 20);
                objPrint.AddPrintString(FieldText("txtPayerAccount"), font2, 30 + offsetX, 29 + offsetY);
                objPrint.AddPrintString(FieldText("txtPayerBank"), font2, 30 + offsetX, 45 + offsetY);

                //收款人：全称、账号、汇入行名称
                objPrint.AddPrintString(FieldText("txtPayeeName"), font2, 118 + offsetX, 21 + offsetY, 20);
                objPrint.AddPrintString(FieldText("txtPayeeAccount"), font2, 118 + offsetX, 29 + offsetY);
                objPrint.AddPrintString(FieldText("txtPayeeBank"), font2, 118 + offsetX, 45 + offsetY);

                //金额：大写、小写
                objPrint.AddPrintString(ToolsManagement.ConvertNum2CHN(decMoney), font3, 34 + offsetX, 55 + offsetY);
                objPrint.AddAmountInBox(decMoney, font3, 150 + offsetX, 55 + offsetY, 3.85F, 12, "￥");

                //附加信息及用途
                objPrint.AddPrintString(FieldText("txtPurpose"), font2, 30 + offsetX, 66 + offsetY, 30);

                objPrint.Print();
            }
            catch (Exception er)
            {
                ApplicationManagement.ReportError("打印电汇凭证时发生错误：" + er.Message);
                return false;
            }

            return true;
        }
    }
}
