/*
 * Sets the inherited record-edit fields so the form loads one customs declaration from
 * jck.v_CustomFormImportAmount by 报关单ID, lists contract, numbers, 货币, 金额, 税单汇率, 返回日期 and 备注, and
 * saves through jck.p_CustomFormImport_Save under the 报关单.录入 permission.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Import
{
    /// <summary>
    /// 报关单金额的录入（报关单金额列表的编辑）：金额、税单汇率与返回日期，写入 jck.p_CustomFormImport_Save。
    /// </summary>
    public class frmCustomFormInputAmount : frmRecordEdit
    {
        public frmCustomFormInputAmount()
        {
            Text = "报关单金额";
            _view = "jck.v_CustomFormImportAmount";
            _key = "报关单ID";
            _proc = "jck.p_CustomFormImport_Save";
            _element = "报关单";
            _permission = "Garvetor.Import.报关单.录入";
            _fields = new string[] { "合同ID!", "公司合同号!", "海关编号!", "货币!", "金额*", "税单汇率", "返回日期", "备注" };
            _detailSql = null;
        }
    }
}
