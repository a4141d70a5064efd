/*
 * Sets the inherited record-edit fields so the form shows one purchase slip from
 * jck.v_AppPayToFBill, found by 购汇水单ID; _proc and _permission are null, so it names no save
 * procedure and no permission.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Import
{
    /// <summary>
    /// 购汇水单查看：jck.v_AppPayToFBill 的一张水单。
    /// </summary>
    public class frmAppPayToFBillView : frmRecordEdit
    {
        public frmAppPayToFBillView()
        {
            Text = "购汇水单";
            _view = "jck.v_AppPayToFBill";
            _key = "购汇水单ID";
            _proc = null;
            _element = "水单";
            _permission = null;
            _fields = new string[] { "购汇水单ID!", "客户名称!", "购汇日期!", "货币!", "金额!", "汇率!", "金额CNY!", "金额USD!", "购汇类别!", "银行名称!", "银行账号!", "银行费用!", "申请人!" };
            _detailSql = null;
        }
    }
}
