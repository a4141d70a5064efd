/*
 * Loads a payment request by 付款申请ID from jck.v_BusinessPay, shows its CNY and advance amounts, and
 * collects a write-off amount and remark for jck.p_BusinessPay_WriteOff, with no detail rows.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
    /// 付款申请核销：ShowForm(付款申请ID)，核销金额与说明，写入 jck.p_BusinessPay_WriteOff。
    /// </summary>
    public class frmBusinessPayWriteOff : frmRecordEdit
    {
        public frmBusinessPayWriteOff()
        {
            Text = "付款申请核销";
            _view = "jck.v_BusinessPay";
            _key = "付款申请ID";
            _proc = "jck.p_BusinessPay_WriteOff";
            _element = "核销";
            _permission = "Garvetor.Fin.支出管理.核销";
            _fields = new string[] { "付款申请ID!", "客户名称!", "金额CNY!", "垫款金额CNY!", "核销金额*", "备注" };
            _detailSql = null;
        }
    }
}
