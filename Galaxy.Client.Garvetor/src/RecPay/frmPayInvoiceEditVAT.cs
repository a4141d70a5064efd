using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.RecPay
{
    /// <summary>
    /// 应付票据（增值税发票）：ShowForm("new"|"edit", 应付票据ID)，写入 jck.p_PayInvoice_Save（应付票据类型 1）。
    /// </summary>
    public class frmPayInvoiceEditVAT : frmRecordEdit
    {
        public frmPayInvoiceEditVAT()
        {
            Text = "应付票据(增值税)";
            _view = "dbo.v_PayInvoice";
            _key = "应付票据ID";
            _proc = "jck.p_PayInvoice_Save";
            _element = "应付票据";
            _permission = "Garvetor.Fin.应付票据.录入";
            _fields = new string[] { "应付票据ID!", "所属公司ID*", "票据号码*", "票据摘要", "收款人ID*", "货币*", "金额*", "税率*", "税额*", "收到票据日期*", "期望支付日期", "备注" };
            _detailSql = null;
        }

        /// <summary>
        /// Called as ShowForm("edit", id) or ShowForm("add", 应付票据类型ID, 应付票据类型): the record key is the second argument
        /// of an edit.
        /// </summary>
        protected override string GetID()
        {
            return _args.Length > 1 && _args[0] == "edit" ? _args[1] : "";
        }

        /// <summary>
        /// A new bill is of the type chosen for it.
        /// </summary>
        protected override void WriteXml(Galaxy.Client.Smart.xmlHelper xml)
        {
            base.WriteXml(xml);
            if (_id == "" && _args.Length > 1) xml.WriteElementString("应付票据类型ID", _args[1]);
        }
    }
}
