/*
 * Exports selected grid rows as one XML batch and passes it to the stored procedure
 * tellera.p_TELLERA_Import. Before DoImport runs, the caller must fill in ultGrid and the sender
 * fields, because DoImport reads only those fields. DoImport checks the grid twice: first to
 * confirm that at least one row qualifies, then to write an Invoice element for each qualifying
 * row. Every failure, whether a permission, validation or database error, ends in the same catch
 * block, which restores the cursor and shows the message.
 */
namespace Galaxy.Client.TELLERAHelper
{
    using Base = Galaxy.Client.Smart.Base;
    using Galaxy.Client.Smart;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Builds one XML batch: a Sender block, then an Invoice block per eligible row. Sends it to
    /// tellera.p_TELLERA_Import in a single call.
    /// </summary>
    public class TELLERAImportHelper
    {
        // Fields
        public string CustomerID = "";
        /// <summary>
        /// Written as is into the Sender block, next to the sender contact fields.
        /// </summary>
        public int modeID;
        public string SenderAddress = "";
        public string SenderPerson = "";
        public string SenderPostcode = "";
        public string SenderTel = "";
        public UltraGrid ultGrid;

        // Methods
        public void DoImport(Form frm, string Permission)
        {
            try
            {
                frm.Cursor = Cursors.WaitCursor;
                // The wait cursor is set before this check, so a permission failure relies on the
                // catch block to reset it.
                App.HasPermissionWithException(Permission);
                bool IsChoice = false;
                // Pre-scan: a row qualifies when 选择 is true, 待寄 is false, and 收件单位名称 is non-empty
                // with no "***" anywhere in it; the first match ends the scan.
                for (int i = 0; i < this.ultGrid.Rows.Count; i++)
                {
                    bool xz = (bool)this.ultGrid.Rows[i].Cells["选择"].Value;
                    bool dj = (bool)this.ultGrid.Rows[i].Cells["待寄"].Value;
                    string dw = this.ultGrid.Rows[i].Cells["收件单位名称"].Text;
                    if (((xz && !dj) && ((dw != "") && (dw.IndexOf("***") < 0))))
                    {
                        IsChoice = true;
                        break;
                    }
                }
                if (!IsChoice)
                {
                    throw new Exception("没有数据可以生成EMS!");
                }
                // The concatenation is empty only when person, telephone and address are all
                // empty; the postcode is not checked.
                if (((this.SenderPerson + this.SenderTel) + this.SenderAddress) == "")
                {
                    throw new Exception("请选择寄件人信息(A或B)!");
                }
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("Sender");
                xml.WriteElementString("客户ID", this.CustomerID);
                xml.WriteElementString("联系人", this.SenderPerson);
                xml.WriteElementString("联系电话", this.SenderTel);
                xml.WriteElementString("邮编", this.SenderPostcode);
                xml.WriteElementString("地址", this.SenderAddress);
                xml.WriteElementString("modeID", this.modeID, false);
                xml.ElementFinish();
                for (int i = 0; i < this.ultGrid.Rows.Count; i++)
                {
                    UltraGridRow r = this.ultGrid.Rows[i];
                    // Same as 选择 being true and 待寄 being false; other rows get no Invoice element.
                    if (!((bool)r.Cells["待寄"].Value || !((bool)r.Cells["选择"].Value)))
                    {
                        string dw = this.ultGrid.Rows[i].Cells["收件单位名称"].Text;
                        // Here a unit name is rejected only when it is empty or begins with "***".
                        if (!(((dw == "") || dw.StartsWith("***"))))
                        {
                            xml.ElementStart("Invoice");
                            xml.WriteElementString("发票日期", r.Cells["发票日期"].Text);
                            xml.WriteElementString("发票号码", r.Cells["发票号码"].Text);
                            xml.WriteElementString("购方名称", r.Cells["购方名称"].Text);
                            xml.WriteElementString("购方税号", r.Cells["购方税号"].Text);
                            // Amounts are taken from the cell Value rather than its display Text.
                            xml.WriteElementString("发票金额", r.Cells["发票金额"].Value.ToString());
                            xml.WriteElementString("发票税额", r.Cells["发票税额"].Value.ToString());
                            xml.WriteElementString("价税合计", r.Cells["价税合计"].Value.ToString());
                            // The summary text is cleaned of control characters before it is
                            // written.
                            string newRM = RemoveControlChars(r.Cells["发票摘要"].Text);
                            xml.WriteElementString("发票摘要", newRM);
                            xml.WriteElementString("自定义1", r.Cells["自定义1"].Text);
                            xml.WriteElementString("自定义2", r.Cells["自定义2"].Text);
                            xml.WriteElementString("收件单位名称", r.Cells["收件单位名称"].Text);
                            xml.WriteElementString("收件人姓名", r.Cells["收件人姓名"].Text);
                            xml.WriteElementString("收件人电话", r.Cells["收件人电话"].Text);
                            xml.WriteElementString("收件人邮编", r.Cells["收件人邮编"].Text);
                            xml.WriteElementString("收件人地址", r.Cells["收件人地址"].Text);
                            xml.WriteElementString("区域标志", r.Cells["区域"].Text);
                            xml.WriteElementString("分组标志", r.Cells["分组"].Text);
                            xml.ElementFinish();
                        }
                    }
                }
                xml.Finish();
                // Removes every '@' from the whole XML string, including any inside field values.
                string xmlData = xml.GetXml().Replace("@", "");
                // The whole batch goes to the procedure in one call; the dialog is closed with OK
                // only after this call returns.
                SQL.ExecProc2("tellera.p_TELLERA_Import", "", xmlData);
                frm.Cursor = Cursors.Default;
                Base.ShowInfo("导入完成!");
                frm.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult is not set on failure, so the form stays open after the error is
                // shown.
                frm.Cursor = Cursors.Default;
                Base.ShowError(ex.Message);
            }
        }

        private static string RemoveControlChars(string source)
        {
            char[] array = source.ToCharArray();
            string result = "";
            for (int i = 0; i < array.Length; i++)
            {
                if ((array[i] >= '\x007f') && (array[i] <= 255))
                {
                    // The character is dropped; result is never null here, so it stays unchanged.
                    result = result ?? "";
                }
                else if (array[i] < ' ')
                {
                    result = result ?? "";
                }
                else
                {
                    result = result + array[i].ToString();
                }
            }
            return result;
        }
    }
}
