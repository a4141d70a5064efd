/*
 * Sets up the shared record editor for one export sale contract. The constructor gives it the
 * header view and key, the save procedure, the permission, the header fields and a detail query
 * whose {0} takes the contract ID.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Export
{
    /// <summary>
    /// 出口销售合同：合同的抬头（jck.v_ExpSaleContract_View）与货物（jck.v_ExpSaleContractGoods），写入 jck.p_ContractExport_Save。
    /// </summary>
    public class frmContractSaleEdit : frmRecordEdit
    {
        public frmContractSaleEdit()
        {
            Text = "出口销售合同";
            _view = "jck.v_ExpSaleContract_View";
            _key = "合同ID";
            _proc = "jck.p_ContractExport_Save";
            _element = "合同";
            _permission = "Garvetor.Export.合同.录入";
            _fields = new string[] { "合同ID!", "项目合同ID", "协议ID*", "公司合同号!", "客户合同号", "合同日期*", "货币*", "金额*", "买方", "备注" };
            _detailSql = "select * from jck.v_ExpSaleContractGoods where 合同ID={0}";
        }

        /// <summary>
        /// A new contract opened from a project (frmProject's 创建销售合同) belongs to it.
        /// </summary>
        protected override void AfterLoad()
        {
            // The project link is copied only when _id is empty and a second argument was passed.
            // With a non-empty _id, the field keeps its loaded value.
            if (_id == "" && _args.Length > 1) this["项目合同ID"] = _args[1];
        }
    }
}
