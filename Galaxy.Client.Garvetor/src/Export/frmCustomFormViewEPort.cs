/*
 * Opens the same declaration view as frmCustomFormEdit, but it sets no save procedure, permission
 * or detail query and marks every field with !. frmVATInvoiceView opens it when a declaration
 * already has a customs number.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Export
{
    /// <summary>
    /// 出口报关单查看（电子口岸数据）：jck.v_CustomFormExport 的一行。
    /// </summary>
    public class frmCustomFormViewEPort : frmRecordEdit
    {
        public frmCustomFormViewEPort()
        {
            Text = "出口报关单";
            _view = "jck.v_CustomFormExport";
            _key = "报关单ID";
            _proc = null;
            _element = "报关单";
            _permission = null;
            _fields = new string[] { "报关单ID!", "海关编号!", "公司合同号!", "货币!", "金额!", "出口日期!", "备注!" };
            _detailSql = null;
        }
    }
}
