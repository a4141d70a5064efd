/*
 * Splits the amount of each goods line of an input VAT invoice across contracts. The header comes
 * from the invoice view and the allocation lines come ordered by contract, then by line. AfterLoad
 * leaves only 金额 editable. VerifyData checks per-line and per-contract totals, and WriteXml sends
 * one 合同 element per non-zero allocation.
 */
using System;
using System.Data;
using System.Linq;
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Export
{
    /// <summary>
    /// 出口增值税发票的分配：发票（jck.v_ExpVATInvoice）各行货物按其合同分配的金额（jck.v_ExpVATInvoiceConfigLine），如收汇水单的
    /// 金额分配（frmRecFromFBillConfig）只改金额，合同分配为零或超过发票金额不能保存，保存写入 jck.p_ExpVATInvoice_Config。
    /// </summary>
    public class frmExpVatInvoiceConfig : frmRecordEdit
    {
        public frmExpVatInvoiceConfig()
        {
            Text = "增值税发票分配";
            _view = "jck.v_ExpVATInvoice";
            _key = "发票ID";
            _proc = "jck.p_ExpVATInvoice_Config";
            _element = null;
            _permission = "Garvetor.Export.增值税发票.分配";
            _fields = new string[] { "发票ID!", "发票号码!", "销货单位!", "金额!", "税额!" };
            _detailSql = "select * from jck.v_ExpVATInvoiceConfigLine where 进项发票ID={0} order by 合同ID, 明细ID";
        }

        protected override void AfterLoad()
        {
            Width = 800;
            ultGrid.GXSetGridEditStyle(false, false, "", false);
            ultGrid.GXSetColumnNumeric("发票金额,2,金额,2");
            ultGrid.GXSetColumnSummary(true, "金额");
            ultGrid.GXSetColumnLockedExcept("金额");
            ultGrid.GXSetColumnHidden("进项发票ID,明细ID");
        }

        private double Sum(IGrouping<object, DataRow> rows)
        {
            return rows.Sum(r => Convert.ToDouble(r["金额"]));
        }

        protected override void VerifyData()
        {
            // Commits the cell being edited into _detail so the checks see the value just typed.
            // Example: a line with 发票金额 100.00 allotted 60.00 + 40.005 is 0.005 over and passes,
            // while 60.00 + 40.02 is 0.02 over and fails.
            ultGrid.UpdateData();
            // A goods line (so the invoice) may be allotted up to its amount, 0.01 over for rounding; each contract at least 0.01.
            if (_detail.Rows.Cast<DataRow>().GroupBy(r => r["明细ID"]).Any(g => Sum(g) - Convert.ToDouble(g.First()["发票金额"]) > 0.01))
                throw new Exception("分配金额不能大于发票金额!");
            // A contract whose allocations add up to less than 0.01, such as 0 on every line,
            // blocks the whole save.
            if (_detail.Rows.Cast<DataRow>().GroupBy(r => r["合同ID"]).Any(g => Sum(g) < 0.01))
                throw new Exception("合同分配金额不能为零!");
        }

        protected override void WriteXml(xmlHelper xml)
        {
            foreach (DataRow r in _detail.Rows)
            {
                // Zero allocations are skipped, so the procedure receives only the contract and
                // line pairs that carry an amount.
                if (Convert.ToDouble(r["金额"]) == 0) continue;
                xml.ElementStart("合同");
                xml.WriteElementString("合同ID", r["合同ID"]);
                xml.WriteElementString("明细ID", r["明细ID"]);
                xml.WriteElementString("金额", r["金额"]);
                xml.ElementFinish();
            }
        }
    }
}
