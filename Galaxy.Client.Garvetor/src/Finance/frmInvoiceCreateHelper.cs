/*
 * All the work is in the constructor, which sets the shared record editor up to create an invoice
 * application: the view, key column, save procedure, element name, permission and field list.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Finance
{
    /// <summary>
    /// 新增开票申请：所属公司、客户、合同、发票类型与金额，写入 jck.p_IssueInvoice_Insert。
    /// </summary>
    public class frmInvoiceCreateHelper : frmRecordEdit
    {
        public frmInvoiceCreateHelper()
        {
            Text = "新增开票申请";
            _view = "jck.v_IssueInvoice";
            _key = "开票申请ID";
            _proc = "jck.p_IssueInvoice_Insert";
            _element = "开票申请";
            _permission = "Garvetor.Fin.开票管理.新建开票申请";
            _fields = new string[] { "所属公司ID*", "客户ID*", "合同ID*", "发票类型ID*", "货币*", "金额*", "税率", "备注" };
        }
    }
}
