/*
 * Builds one import request from a company, a batch text and a spreadsheet path, then sends it in
 * a single procedure call. The constructor lays the inputs out in a two-column table and adds two
 * buttons: one fills the path from a file picker, the other runs ImportData. ImportData validates
 * the inputs, turns each usable sheet line into a list element and refuses an empty result. It
 * then calls the procedure and closes with OK. Any exception, including a failed permission check,
 * only shows its message and leaves the dialog open for another try.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Export
{
    /// <summary>
    /// 导入退税申报：所属公司与退税批次，从 Excel（第一张表：海关编号、预计退税金额）读入各报关单的申报金额，
    /// 一次写入 jck.p_ExpTaxRefund_Import（新的退税申报与其明细）。
    /// </summary>
    public class frmTaxRefundBatchImport : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private readonly TextBox infoBatchNo = new TextBox();
        private readonly Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        private readonly TextBox infoFile = new TextBox();

        public frmTaxRefundBatchImport()
        {
            Text = "导入退税申报";
            TableLayoutPanel tlp = new TableLayoutPanel();
            tlp.ColumnCount = 2;
            tlp.Dock = DockStyle.Fill;
            tlp.Controls.Add(new Label { Text = "所属公司", AutoSize = true }, 0, 0);
            tlp.Controls.Add(infoCompany, 1, 0);
            tlp.Controls.Add(new Label { Text = "退税批次", AutoSize = true }, 0, 1);
            tlp.Controls.Add(infoBatchNo, 1, 1);
            tlp.Controls.Add(new Label { Text = "Excel文件", AutoSize = true }, 0, 2);
            tlp.Controls.Add(infoFile, 1, 2);
            infoBatchNo.Width = infoFile.Width = infoCompany.Width = 300;
            panel1.Controls.Add(tlp);
            Width = 480;
            Height = 220;

            // The company list is filled on Load, not in the constructor, so it is built when the
            // form is about to appear.
            Load += delegate { ultComboEditorHelper.GXToCompany(infoCompany, "garvetor", true, true); };
            AddButton("选择文件", delegate()
            {
                string f = Galaxy.Client.Smart.Base.SelectXlsFile();
                // An empty result from the picker leaves the earlier path in the box.
                if (!string.IsNullOrEmpty(f)) infoFile.Text = f;
            });
            AddButton("导入", ImportData);
        }

        private void ImportData()
        {
            try
            {
                App.HasPermissionWithException("Garvetor.Export.退税.退税款分配");
                if (infoCompany.Value == null) throw new Exception("请选择所属公司!");
                if (infoBatchNo.Text.Trim() == "") throw new Exception("请输入退税批次!");
                if (infoFile.Text.Trim() == "") throw new Exception("请选择Excel文件!");

                List<List<string>> lines = Galaxy.Client.Smart.Base.GetXlsFileTOList(infoFile.Text, 2);
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.WriteElementString("所属公司ID", infoCompany.Value.ToString());
                xml.WriteElementString("退税批次", infoBatchNo.Text.Trim());
                // n counts the declarations written, and it drives both the empty-file error and
                // the count in the final message.
                int n = 0;
                foreach (List<string> l in lines)
                {
                    decimal amount;
                    // The heading line and blank lines carry no amount.
                    // A line is the sheet's row number, then its cells: the declaration number and the refund.
                    if (l.Count < 3 || l[1].Trim() == "" || !decimal.TryParse(l[2], out amount)) continue;
                    xml.ElementStart("list");
                    xml.WriteElementString("hsno", l[1].Trim());
                    xml.WriteElementString("amt", amount, true);
                    xml.ElementFinish();
                    n++;
                }
                xml.Finish();
                // Checked after Finish, so a file with no usable line builds the XML but never
                // reaches the database.
                if (n == 0) throw new Exception("文件中没有可导入的报关单!");

                string outID = "";
                // outID is only there for the ref parameter, and its returned value is not used.
                SQL.ExecProc2("jck.p_ExpTaxRefund_Import", "", xml.GetXml(), ref outID);
                Galaxy.Client.Smart.Base.ShowInfo(string.Format("导入完毕: {0} 张报关单!", n));
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
