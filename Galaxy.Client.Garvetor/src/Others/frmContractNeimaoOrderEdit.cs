/*
 * Points the shared record editor at the sales-order view, key, save procedure, permission and
 * fields, and seeds 合同ID on a new record.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Others
{
    /// <summary>
    /// 内贸销售订单：ShowForm(编号) 编辑，ShowForm("", 合同ID) 为内贸合同新增订单；订单的货物在 jck.v_NeimaoGoodsOutOrder，写入 jck.p_NeimaoGoodsOutOrder_Save。
    /// </summary>
    public class frmContractNeimaoOrderEdit : frmRecordEdit
    {
        public frmContractNeimaoOrderEdit()
        {
            Text = "内贸销售订单";
            _view = "jck.v_NeimaoGoodsOutOrder";
            _key = "编号";
            _proc = "jck.p_NeimaoGoodsOutOrder_Save";
            _element = "销售订单";
            _permission = "Garvetor.Others.合同.录入";
            _fields = new string[] { "编号!", "合同ID*", "公司合同号!", "销售日期*", "备注" };
            _detailSql = null;
        }

        protected override void AfterLoad()
        {
            // Runs only for a new record with at least two arguments; an existing order keeps the
            // 合同ID it loaded.
            if (_id == "" && _args.Length > 1) this["合同ID"] = _args[1];
        }
    }
}
