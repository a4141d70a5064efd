using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
    /// 付款申请转到项目合同：ShowForm(付款申请ID)，选定项目合同ID，写入 jck.p_BusinessPay_ProjectContractTransfer。
    /// </summary>
    public class frmBusinessPayContractTransfer : frmRecordEdit
    {
        public frmBusinessPayContractTransfer()
        {
            Text = "付款申请转合同";
            _view = "jck.v_BusinessPay";
            _key = "付款申请ID";
            _proc = "jck.p_BusinessPay_ProjectContractTransfer";
            _element = "付款申请";
            _permission = "Garvetor.Fin.支出管理.生成付款申请";
            _fields = new string[] { "付款申请ID!", "客户名称!", "金额!", "币种!", "项目合同ID*", "备注" };
            _detailSql = "select * from jck.v_BusinessPayContractDetail where 付款申请ID={0}";
        }
    }
}
