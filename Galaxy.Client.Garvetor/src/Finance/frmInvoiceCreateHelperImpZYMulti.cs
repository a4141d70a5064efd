/*
 * Sets up a record-edit form whose constructor fills the base class's view, key, insert procedure,
 * XML element, permission, fields and detail query. For a new record, AfterLoad adds a button that
 * lists matching storage-in rows and keeps the user's pick in _detail. VerifyData then demands at
 * least one picked row. WriteXml appends one 入库单 element per picked row after the base fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Finance
{
    /// <summary>
    /// 进口自营VAT发票（多张入库单）：新增时选择客户在所属公司下未开票的进口入库单（jck.v_ImpStorageIn），
    /// 按其金额开一张增值税发票（jck.p_IssueInvoice_Insert_ImpZY）；ShowForm(发票ID) 查看已开的发票与明细。
    /// </summary>
    public class frmInvoiceCreateHelperImpZYMulti : frmRecordEdit
    {
        public frmInvoiceCreateHelperImpZYMulti()
        {
            Text = "进口自营VAT发票";
            _view = "jck.v_IssueInvoice";
            _key = "发票ID";
            _proc = "jck.p_IssueInvoice_Insert_ImpZY";
            _element = "开票申请";
            _permission = "Garvetor.Fin.开票管理.新建开票申请";
            _fields = new string[] { "发票ID!", "所属公司ID*", "客户ID*", "税率*", "备注" };
            _detailSql = "select * from dbo.v_IssueInvoiceDetail where 发票ID={0}";
        }

        protected override void AfterLoad()
        {
            // A record that already has an ID gets no picker, so its storage-in list cannot be
            // changed here.
            if (_id != "") return;
            AddButton("选择入库单", delegate()
            {
                if (this["所属公司ID"] == "" || this["客户ID"] == "") { Galaxy.Client.Smart.Base.ShowError("请先输入所属公司与客户!"); return; }
                ConditionHelper ch = new ConditionHelper();
                ch.Add("开票申请ID is null");
                ch.Add("所属公司ID", this["所属公司ID"]);
                ch.Add("客户ID", this["客户ID"]);
                DataTable dt = SQL.GetDataTable("select 入库单ID, 合同ID, 公司合同号, 货币, 金额, 汇率, 金额CNY, 关税, 增值税, 消费税 from jck.v_ImpStorageIn where " + ch.ConditionString + " order by 入库单ID");
                using (Galaxy.Client.Smart.frmSelect.frmSelect frm = new Galaxy.Client.Smart.frmSelect.frmSelect("选择入库单", dt, true, "入库单ID"))
                {
                    if (frm.ShowDialog() != DialogResult.OK) return;
                    // Replaces any earlier pick; cancelling the dialog keeps the previous one.
                    _detail = frm.ReturnValue;
                }
            });
        }

        protected override void VerifyData()
        {
            base.VerifyData();
            if (_detail == null || _detail.Rows.Count == 0) throw new Exception("请选择入库单!");
        }

        protected override void WriteXml(xmlHelper xml)
        {
            base.WriteXml(xml);
            // No null check here; this relies on _detail being filled, which VerifyData enforces.
            foreach (DataRow r in _detail.Rows)
            {
                xml.ElementStart("入库单");
                xml.WriteElementString("入库单ID", r["入库单ID"].ToString());
                xml.ElementFinish();
            }
        }
    }
}
