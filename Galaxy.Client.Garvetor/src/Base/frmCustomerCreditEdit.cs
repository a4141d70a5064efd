/*
 * Only sets the values frmRecordEdit reads: the view jck.v_CustomerCredit keyed on 客户授信ID, the
 * element name and the 录入 permission. All loading and saving comes from the base form.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Base
{
    /// <summary>
    /// 客户授信录入（frmCustomerCredit 的新增）：客户、所属公司、起止日期与授信金额，写入 jck.p_CustomerCredit_Insert。
    /// </summary>
    public class frmCustomerCreditEdit : frmRecordEdit
    {
        public frmCustomerCreditEdit()
        {
            Text = "客户授信";
            _view = "jck.v_CustomerCredit";
            _key = "客户授信ID";
            _proc = "jck.p_CustomerCredit_Insert";
            _element = "客户授信";
            _permission = "Garvetor.Base.客户授信.录入";
            _fields = new string[] { "客户ID*", "所属公司ID*", "起始日期*", "结束日期*", "金额*", "天数", "备注" };
        }
    }
}
