/*
 * Invoice dialog for a set of fee-line IDs. ShowForm splits its arguments into the IDs and a
 * read-only amount, defaults the invoice date to server time, and adds the 开票 button. SaveData
 * requires an invoice number and builds an XML document with the number, date, amount and one DT
 * element per ID. It then passes that document to [kakou].[p_Invoice_add] and closes the dialog
 * with OK. Errors are shown to the user, and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Pass
{
    using Base = Galaxy.Client.Smart.Base;

    /// <summary>
    /// 开票信息：为一组尚未开票的收费明细（kakou.FeeList）开一张发票。RegisterList（收费录入后）和 Fee（勾选的行）
    /// 打开它：args 为各收费明细 ID，最后一个元素为它们的实收金额合计（即发票金额）。
    /// 保存写入 kakou.Invoice，并把这些明细的 InvoiceID 指向它。
    /// </summary>
    public class InvoiceInfo : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private string[] _feeIds;
        private TextBox txt_Amount;
        private TextBox txt_InvoiceNo;
        private DateTimePicker dt_InvoiceDate;

        public InvoiceInfo()
        {
            this.Text = "开票信息";
            this.ClientSize = new System.Drawing.Size(320, 170);
            this.txt_Amount = AddRow("发票金额", new TextBox(), 0);
            this.txt_Amount.ReadOnly = true;
            this.txt_InvoiceNo = AddRow("发票号码", new TextBox(), 1);
            this.dt_InvoiceDate = AddRow("发票日期", new DateTimePicker(), 2);
        }

        /// <summary>
        /// Places a caption label and its editor on one 29-pixel row of panel1. For row 2 the label
        /// sits at y=70 and the editor at y=68, with the editor 2 pixels higher so the two line up.
        /// The same editor is returned so the caller can keep a typed reference.
        /// </summary>
        private T AddRow<T>(string strCaption, T editor, int row) where T : Control
        {
            Label label = new Label();
            label.Text = strCaption;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label.Location = new System.Drawing.Point(15, 12 + 29 * row);
            label.Size = new System.Drawing.Size(80, 16);
            editor.Location = new System.Drawing.Point(100, 10 + 29 * row);
            editor.Size = new System.Drawing.Size(180, 23);
            this.panel1.Controls.Add(label);
            this.panel1.Controls.Add(editor);
            return editor;
        }

        public DialogResult ShowForm(params string[] args)
        {
            // args must hold at least the amount. For {"12","15","300.00"}, _feeIds becomes
            // {"12","15"} and the amount box shows "300.00".
            _feeIds = new string[args.Length - 1];
            Array.Copy(args, _feeIds, _feeIds.Length);
            txt_Amount.Text = args[args.Length - 1];
            // Uses the server clock rather than the local clock, so the default date matches the
            // server's day.
            dt_InvoiceDate.Value = Galaxy.Client.Environment.EnvironmentManagement.ServerDatetime;
            AddButton("开票", () => { SaveData(); });
            return this.ShowDialog();
        }

        private void SaveData()
        {
            try
            {
                // CheckEmptyInput returns false for a blank number, and the save stops before any
                // XML is built.
                if (!CheckEmptyInput(txt_InvoiceNo, "请输入发票号码!"))
                    return;
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.WriteElementString("InviceNo", txt_InvoiceNo.Text.Trim());
                xh.WriteElementString("InviceDate", dt_InvoiceDate.Value.ToString("yyyy-MM-dd"));
                xh.WriteElementString("Amount", txt_Amount.Text);
                // Each fee ID becomes its own <DT><ID>…</ID></DT> element, so the procedure
                // receives every selected line in one call.
                foreach (string id in _feeIds)
                {
                    xh.ElementStart("DT");
                    xh.WriteElementString("ID", id);
                    xh.ElementFinish();
                }
                xh.Finish();
                // outID is passed by ref, so the value the procedure returns is available to the
                // opener after the dialog closes.
                SQL.ExecProc2("[kakou].[p_Invoice_add]", "", xh.GetXml(), ref outID);
                // Setting DialogResult on a modal form closes it, and ShowDialog returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure from validation or the procedure is only displayed. DialogResult
                // stays unset, so the form remains open and the user can retry.
                Base.ShowError(ex.Message);
            }
        }
    }
}
