using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Aries.Common;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Invoice
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Edits the description and the specification of one invoice line; ShowForm(发票明细ID, 描述, 规格型号)
    /// hands them in and desc/spec give them back after OK. The caller writes them into its grid.
    /// </summary>
    public class frmInvoiceEditDetail : Galaxy.Client.Pisces.Common.frmFieldEdit
    {
        public string desc = "";
        public string spec = "";

        public DialogResult ShowForm(string id, string msg, string strSpec)
        {
            this.Text = "发票明细 " + id;
            AddField("描述", "描述").Text = msg;
            AddField("规格型号", "规格型号").Text = strSpec;
            AddButton("确定", () =>
            {
                try
                {
                    RequireField("描述", "描述");
                    desc = Fields["描述"].Text;
                    spec = Fields["规格型号"].Text;
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    Base.ShowError(ex.Message);
                }
            });
            return this.ShowDialog();
        }
    }

    /// <summary>
    /// Prints the chosen service invoices one after another on the tax-control terminal
    /// (CustomerHelper.IssueInvoicePrint); N counts those printed, so the caller requeries when any was.
    /// </summary>
    public class frmInvoicePrint : frmGridView
    {
        public int N = 0;
        private readonly List<int> _IDs;

        public frmInvoicePrint(List<int> InvoiceIDs)
        {
            _IDs = InvoiceIDs;
            List<string> ids = InvoiceIDs.ConvertAll(i => i.ToString());
            ShowTable("打印发票", "select 发票ID, 客户名称, 发票金额, 发票号码, 发票备注 from v_IssueInvoice_FWY where 发票ID in (" + string.Join(",", ids) + ") order by 发票ID");
            AddButton("打印", () => PrintAll());
        }

        private void PrintAll()
        {
            foreach (int id in _IDs)
            {
                // Print shows its own error and returns null; printing stops at the first failure.
                if (CustomerHelper.IssueInvoicePrint.Print(id) == null) break;
                N++;
            }
            Base.ShowInfo(string.Format("已打印 {0} 张发票", N));
            if (N > 0) this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Compares an invoice list exported by the tax-control terminal (an Excel sheet: invoice number in the first
    /// column, amount in the second) with the service-invoice register and lists the numbers missing from the
    /// register or whose amounts differ.
    /// </summary>
    public class frmInvoiceCompare : frmGridView
    {
        public frmInvoiceCompare()
        {
            this.Text = "开票比对";
            AddButton("选择文件比对", () => Compare(Base.SelectXlsFile()));
        }

        public void Compare(string strFile)
        {
            if (string.IsNullOrEmpty(strFile)) return;
            DataTable dt = new DataTable("比对");
            dt.Columns.Add("发票号码");
            dt.Columns.Add("文件金额", typeof(decimal));
            dt.Columns.Add("系统金额", typeof(decimal));
            dt.Columns.Add("结果");
            foreach (List<string> line in Base.GetXlsFileTOList(strFile, 2))
            {
                decimal amount;
                if (line.Count < 2 || line[0].Trim() == "" || !decimal.TryParse(line[1], out amount)) continue;
                string no = line[0].Trim().Replace("'", "''");
                string sys = SQL.GetValue("select sum(发票金额) from v_IssueInvoice_FWY where 发票号码='" + no + "'");
                if (string.IsNullOrEmpty(sys))
                    dt.Rows.Add(line[0].Trim(), amount, DBNull.Value, "系统中无此发票");
                else if (Convert.ToDecimal(sys) != amount)
                    dt.Rows.Add(line[0].Trim(), amount, Convert.ToDecimal(sys), "金额不符");
            }
            ShowTable(dt);
        }
    }
}
