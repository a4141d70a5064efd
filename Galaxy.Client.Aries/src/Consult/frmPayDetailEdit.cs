/*
 * args[0] is the agreement ID and args[1] is the payout line ID. An empty line ID means a new
 * line. For an existing line, the view row fills the fields and its 客户ID is kept in the Tag of the
 * customer field. SaveData checks the permission, the required item and the amount. It then builds
 * one XML document and picks the insert or update procedure by whether a line ID was given.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Consult
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// A payout line (协议支出) of a consulting agreement, the counterpart of frmRecDetailEdit:
    /// ShowForm(协议ID, 协议支出ID), an empty line ID adds a line. Saved through
    /// p_AgreementConsult_Insert_PayDetail / p_AgreementConsult_Update_PayDetail.
    /// </summary>
    public class frmPayDetailEdit : Galaxy.Client.Pisces.Common.frmFieldEdit
    {
        private string AgreementID;
        private string PayDetailID;

        public DialogResult ShowForm(params string[] args)
        {
            AgreementID = args[0];
            PayDetailID = args[1];
            this.Text = "协议支出";
            AddField("支出项目", "支出项目");
            AddField("明细项目", "明细项目");
            AddField("客户名称", "收款方", true);
            AddField("金额", "金额");
            // Makes 客户名称 a customer picker. SaveData sends the Tag of this field as CustomerID,
            // not its text.
            Galaxy.Client.Smart.ultTextEditorHelper.GXToCustomer(Fields["客户名称"], true, false);
            try
            {
                if (PayDetailID != "")
                {
                    // int.Parse runs inside the try block, so a non-numeric line ID shows an error
                    // and returns Cancel.
                    DataTable dt = SQL.GetDataTable("select * from v_AgreementPay where 协议支出ID=" + int.Parse(PayDetailID));
                    if (dt == null || dt.Rows.Count != 1) throw new Exception("记录不存在!");
                    LoadFields(dt.Rows[0]);
                    // LoadFields fills only the displayed text, so the customer ID is restored
                    // into Tag by hand. Without this, an unchanged customer would be saved from an
                    // empty Tag.
                    Fields["客户名称"].Tag = dt.Rows[0]["客户ID"].ToString();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return DialogResult.Cancel;
            }
            AddButton("保存", () => SaveData());
            return this.ShowDialog();
        }

        private void SaveData()
        {
            try
            {
                App.HasPermissionWithException("Pisces.Agreement.综合咨询协议.维护");
                RequireField("支出项目", "支出项目");
                decimal amount;
                // A blank or non-numeric amount stops the save with this message before any XML is
                // built.
                if (!decimal.TryParse(Fields["金额"].Text, out amount)) throw new Exception("金额无效!");

                xmlHelper h = new xmlHelper();
                h.Start();
                h.ElementStart("协议");
                // AgreementID is sent only on insert. An update finds the line by the ID passed to
                // the procedure.
                if (PayDetailID == "") h.WriteElementString("AgreementID", AgreementID);
                h.WriteElementString("PayItem", Fields["支出项目"].Text);
                h.WriteElementString("DetailItem", Fields["明细项目"].Text);
                h.WriteElementString("CustomerID", Fields["客户名称"].Tag, false);
                h.WriteElementString("Amount", amount.ToString());
                h.ElementFinish();
                h.Finish();

                if (PayDetailID == "")
                    SQL.ExecProc2("p_AgreementConsult_Insert_PayDetail", null, h.GetXml());
                else
                    SQL.ExecProc2("p_AgreementConsult_Update_PayDetail", PayDetailID, h.GetXml());
                // OK closes the modal dialog only after the procedure call returns. Errors keep
                // the form open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
    }
}
