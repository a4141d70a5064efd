/*
 * Sets the inherited record-edit fields so the form works on one payment order from v_Payout,
 * found by 付款单ID, and saves its purchase slip through jck.p_AppPayToFBill_Insert under the 购汇水单
 * permission.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Import
{
    /// <summary>
    /// 购汇水单录入（付款单的购汇）：ShowForm(付款单ID) 为付款单录入银行的购汇水单，写入 jck.p_AppPayToFBill_Insert。
    /// </summary>
    public class frmAppPayToFBillEdit : frmRecordEdit
    {
        public frmAppPayToFBillEdit()
        {
            Text = "购汇水单";
            _view = "v_Payout";
            _key = "付款单ID";
            _proc = "jck.p_AppPayToFBill_Insert";
            _element = "水单";
            _permission = "Garvetor.Fin.支出管理.购汇水单";
            _fields = new string[] { "付款单ID!", "收款人名称!", "币种!", "金额!", "购汇日期*", "汇率*", "金额CNY*", "银行费用", "备注" };
            _detailSql = null;
        }
    }
}
