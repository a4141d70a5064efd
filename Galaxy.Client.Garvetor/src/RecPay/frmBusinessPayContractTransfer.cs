/*
 * Loads one payment request from jck.v_BusinessPay, collects a target contract ID and a transfer
 * amount, and sends them to jck.p_BusinessPay_ProjectContractTransfer, with the request's contract
 * detail rows listed beneath.
 */
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
    /// 进口付款申请的合同转移：ShowForm(付款申请ID)，把付款申请在预付款合同上的金额转到客户的一个进口合同（合同ID、转移金额），
    /// 以出口合同转移的 &lt;合同&gt;&lt;合同ID&gt;&lt;金额&gt; 写入 jck.p_BusinessPay_ProjectContractTransfer。
    /// </summary>
    public class frmBusinessPayContractTransfer : frmRecordEdit
    {
        public frmBusinessPayContractTransfer()
        {
            Text = "付款申请转合同";
            _view = "jck.v_BusinessPay";
            _key = "付款申请ID";
            _proc = "jck.p_BusinessPay_ProjectContractTransfer";
            _element = "合同";
            _permission = "Garvetor.Fin.支出管理.生成付款申请";
            _fields = new string[] { "付款申请ID!", "客户名称!", "金额!", "币种!", "合同ID*", "转移金额*" };
            _detailSql = "select * from jck.v_BusinessPayContractDetail where 付款申请ID={0}";
        }

        /// <summary>
        /// Does not call base.WriteXml, so only these two elements are sent, and the value of the
        /// 转移金额 field goes out under the element name 金额.
        /// </summary>
        protected override void WriteXml(xmlHelper xml)
        {
            xml.WriteElementString("合同ID", this["合同ID"]);
            xml.WriteElementString("金额", this["转移金额"]);
        }
    }
}
