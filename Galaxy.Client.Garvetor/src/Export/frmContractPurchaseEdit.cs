using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Export
{
    /// <summary>
    /// 出口采购合同：抬头（jck.v_ExpPurchaseContract）与货物（jck.v_ExpPurchaseContractGoods），写入 jck.p_ContractExport_Save。
    /// </summary>
    public class frmContractPurchaseEdit : frmRecordEdit
    {
        public frmContractPurchaseEdit()
        {
            Text = "出口采购合同";
            _view = "jck.v_ExpPurchaseContract";
            _key = "采购合同ID";
            _proc = "jck.p_ContractExport_Save";
            _element = "合同";
            _permission = "Garvetor.Export.合同.录入";
            _fields = new string[] { "采购合同ID!", "项目合同ID*", "协议ID*", "公司合同号!", "合同日期*", "货币*", "金额*", "卖方", "订单号", "备注" };
            _detailSql = "select * from jck.v_ExpPurchaseContractGoods where 合同ID={0}";
        }

        /// <summary>
        /// frmProject's 创建采购合同 opens ShowForm("2", project): the contract kind and the project of a new contract;
        /// otherwise the first argument is the contract's id.
        /// </summary>
        protected override string GetID()
        {
            return _args.Length > 1 ? "" : base.GetID();
        }

        protected override void AfterLoad()
        {
            if (_id == "" && _args.Length > 1) this["项目合同ID"] = _args[1];
        }
    }
}
