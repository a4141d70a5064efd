/*
 * Sets up the shared record editor for one export sale invoice, linked to a sale contract by
 * 销售合同ID. Its detail lines are read with the invoice ID put in for {0}, and nothing beyond these
 * settings is overridden.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Export
{
    /// <summary>
    /// 出口销售发票：jck.v_ExpSaleInvoice 的一张发票与其明细，写入 jck.p_ExpSaleInvoice_Save。
    /// </summary>
    public class frmSaleInvoiceEdit : frmRecordEdit
    {
        public frmSaleInvoiceEdit()
        {
            Text = "出口销售发票";
            _view = "jck.v_ExpSaleInvoice";
            _key = "销售发票ID";
            _proc = "jck.p_ExpSaleInvoice_Save";
            _element = "销售发票";
            _permission = "Garvetor.Export.销售发票.新建";
            _fields = new string[] { "销售发票ID!", "销售合同ID*", "公司合同号!", "发票客户名称*", "发票日期*", "发票号码*", "RefNo", "货币*", "金额*", "附加金额", "备注" };
            _detailSql = "select * from jck.v_ExpSaleInvoiceDetail where 销售发票ID={0}";
        }
    }
}
