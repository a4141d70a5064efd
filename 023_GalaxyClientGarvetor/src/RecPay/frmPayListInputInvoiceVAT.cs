using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
    /// 费用清单录入增值税发票：ShowForm(费用清单ID, 发票类别ID, 发票类别)，写入 jck.p_Paylist_InputInvoice。
    /// </summary>
    public class frmPayListInputInvoiceVAT : frmRecordEdit
    {
        public frmPayListInputInvoiceVAT()
        {
            Text = "录入增值税发票";
            _view = "jck.v_PayList";
            _key = "费用清单ID";
            _proc = "jck.p_Paylist_InputInvoice";
            _element = "发票";
            _permission = "Garvetor.Fin.费用清单.录入发票";
            _fields = new string[] { "费用清单ID!", "发票类别ID!", "发票类别!", "发票号码*", "发票日期*", "金额*", "税率*", "税额*", "备注" };
            _detailSql = null;
        }

        protected override void AfterLoad()
        {
            if (_args.Length > 2) { this["发票类别ID"] = _args[1]; this["发票类别"] = _args[2]; }
        }

        protected override void WriteXml(Galaxy.Client.Smart.xmlHelper xml)
        {
            xml.WriteElementString("发票类别ID", this["发票类别ID"]);
            base.WriteXml(xml);
        }
    }
}
