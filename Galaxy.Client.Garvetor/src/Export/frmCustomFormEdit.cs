/*
 * Sets up the shared record editor for one customs declaration, opened by 报关单ID. It has a save
 * procedure and a permission but sets no detail query, so only these header fields are configured.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Export
{
    /// <summary>
    /// 出口报关单：填写增值税发票所对报关单的海关编号与出口日期（jck.v_CustomFormExport），写入 jck.p_CustomFormExport_Save。
    /// </summary>
    public class frmCustomFormEdit : frmRecordEdit
    {
        public frmCustomFormEdit()
        {
            Text = "出口报关单";
            _view = "jck.v_CustomFormExport";
            _key = "报关单ID";
            _proc = "jck.p_CustomFormExport_Save";
            _element = "报关单";
            _permission = "Garvetor.Export.报关单.录入";
            _fields = new string[] { "报关单ID!", "公司合同号!", "海关编号*", "货币!", "金额!", "出口日期*", "备注" };
        }
    }
}
