using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Import
{
    /// <summary>
    /// 进口报关单：ShowForm(报关单ID) 编辑，ShowForm("", 合同ID) 为合同新增报关单；写入 jck.p_CustomFormImport_Save。
    /// </summary>
    public class frmCustomFormEdit : frmRecordEdit
    {
        public frmCustomFormEdit()
        {
            Text = "进口报关单";
            _view = "jck.v_CustomFormImportAmount";
            _key = "报关单ID";
            _proc = "jck.p_CustomFormImport_Save";
            _element = "报关单";
            _permission = "Garvetor.Import.报关单.录入";
            _fields = new string[] { "合同ID*", "公司合同号!", "海关编号*", "货币*", "金额*", "申报日期*", "进口日期", "税单汇率", "备注" };
            _detailSql = null;
        }

        /// <summary>
        /// A new declaration belongs to the contract given as the second argument.
        /// </summary>
        protected override void AfterLoad()
        {
            if (_id == "" && _args.Length > 1) this["合同ID"] = _args[1];
        }
    }
}
