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
    }
}
