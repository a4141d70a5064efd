/*
 * Read-only display of one payment request: header fields from jck.v_BusinessPay and contract rows
 * from the detail query. It sets no procedure and no permission and overrides nothing, so all
 * behaviour comes from frmRecordEdit.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
    /// 付款申请查看：申请的抬头（jck.v_BusinessPay）与所付合同（jck.v_BusinessPayContractDetail）。
    /// </summary>
    public class frmBusinessPayView : frmRecordEdit
    {
        public frmBusinessPayView()
        {
            Text = "付款申请";
            _view = "jck.v_BusinessPay";
            _key = "付款申请ID";
            // Both are left null, unlike the transfer and write-off forms that use the same view
            // and key.
            _proc = null;
            _element = "付款申请";
            _permission = null;
            _fields = new string[] { "付款申请ID!", "所属公司!", "业务类型!", "付款类型!", "客户名称!", "支出类型!", "支付项目!", "支付方式!", "收款人!", "收款银行!", "收款帐号!", "币种!", "金额!", "金额CNY!", "垫款金额CNY!", "支付摘要!", "申请人!", "申请日期!", "备注!" };
            _detailSql = "select * from jck.v_BusinessPayContractDetail where 付款申请ID={0}";
        }
    }
}
