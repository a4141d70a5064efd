/*
 * The header comes from jck.v_ExpTaxRefundCustomer and the per-contract lines from
 * jck.v_ExpTaxRefundContract, both keyed by the same TCID. No save procedure or permission is set,
 * and every field carries !.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Export
{
    /// <summary>
    /// 客户退税的合同：一次退税（TCID）所含合同与其退税金额（jck.v_ExpTaxRefundContract）。
    /// </summary>
    public class frmTaxRefundContract : frmRecordEdit
    {
        public frmTaxRefundContract()
        {
            Text = "退税合同";
            _view = "jck.v_ExpTaxRefundCustomer";
            _key = "TCID";
            _proc = null;
            _element = "退税";
            _permission = null;
            _fields = new string[] { "TCID!", "客户名称!", "合同数!", "预计退税金额!", "到帐金额!" };
            _detailSql = "select * from jck.v_ExpTaxRefundContract where TCID={0}";
        }
    }
}
