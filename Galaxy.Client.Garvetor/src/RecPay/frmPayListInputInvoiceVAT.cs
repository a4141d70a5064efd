/*
 * Edit form for entering one VAT invoice against a fee list loaded from jck.v_PayList. The invoice
 * category comes from the caller's extra arguments, and the company and payee IDs come from the
 * loaded row. All of them are sent to jck.p_Paylist_InputInvoice.
 */
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
    /// 费用清单录入增值税发票：ShowForm(费用清单ID, 发票类别ID, 发票类别)，写入 jck.p_Paylist_InputInvoice（与 frmPayListInputInvoiceNotVAT
    /// 相同的 &lt;root&gt; 字段，所属公司和收款人取自费用清单）。
    /// </summary>
    public class frmPayListInputInvoiceVAT : frmRecordEdit
    {
        public frmPayListInputInvoiceVAT()
        {
            Text = "录入增值税发票";
            _view = "jck.v_PayList";
            _key = "费用清单ID";
            _proc = "jck.p_Paylist_InputInvoice";
            _element = null;
            _permission = "Garvetor.Fin.费用清单.录入发票";
            _fields = new string[] { "费用清单ID!", "发票类别ID!", "发票类别!", "票据号码*", "收到票据日期*", "金额*", "税率*", "税额*", "备注" };
            _detailSql = null;
        }

        protected override void AfterLoad()
        {
            // Applied only when both the category ID and the category name were passed.
            // ShowForm(id) on its own leaves the two fields as loaded.
            if (_args.Length > 2) { this["发票类别ID"] = _args[1]; this["发票类别"] = _args[2]; }
        }

        protected override void WriteXml(Galaxy.Client.Smart.xmlHelper xml)
        {
            xml.WriteElementString("费用清单ID", _id);
            xml.WriteElementString("所属公司ID", _row["所属公司ID"].ToString());
            xml.WriteElementString("应付票据类型ID", this["发票类别ID"]);
            xml.WriteElementString("收款人ID", _row["收款人ID"].ToString());
            base.WriteXml(xml);
        }
    }
}
