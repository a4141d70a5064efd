using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Export
{
    /// <summary>
    /// 出口增值税发票的分配：发票（jck.v_ExpVATInvoice）按合同与收款人分配的金额（jck.v_ExpVATInvoiceByContractPayee），确认写入 jck.p_ExpVATInvoice_Config。
    /// </summary>
    public class frmExpVatInvoiceConfig : frmRecordEdit
    {
        public frmExpVatInvoiceConfig()
        {
            Text = "增值税发票分配";
            _view = "jck.v_ExpVATInvoice";
            _key = "发票ID";
            _proc = "jck.p_ExpVATInvoice_Config";
            _element = "发票";
            _permission = "Garvetor.Export.增值税发票.分配";
            _fields = new string[] { "发票ID!", "发票号码!", "金额!", "税额!", "备注" };
            _detailSql = "select * from jck.v_ExpVATInvoiceByContractPayee where 发票ID={0}";
        }
    }
}
