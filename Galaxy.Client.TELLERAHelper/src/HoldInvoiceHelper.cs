/*
 * Builds a hold-invoice submission from an Infragistics grid. The caller sets ultGrid, modeID,
 * CustomerID and the sender fields, then calls SaveHoldInvoice. That method refuses the 泰科定制xls
 * mode and any customer other than Customers2.泰科电子. It scans the grid once to confirm at least one
 * qualifying row and checks the sender. It then scans again to write a Sender element followed by
 * one Invoice element per qualifying row. The finished XML goes to the database in a single
 * procedure call, and the number of Invoice elements written is reported to the user.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.TELLERAHelper
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Collects the selected pending invoices from ultGrid, with the sender details, into one XML
    /// document and passes it to tellera.p_HoldInvoice_Insert. Every failure, including the checks
    /// below, is shown as an error box and not rethrown.
    /// </summary>
    public class HoldInvoiceHelper
    {
        /// <summary>
        /// Set by the caller before SaveHoldInvoice; only the Modes.泰科定制xls value is refused.
        /// </summary>
        public int modeID = 0;
        public UltraGrid ultGrid;

        public void SaveHoldInvoice()
        {
           
            try
            {
                if (this.modeID == Modes.泰科定制xls)
                {
                    throw new Exception("当前模式当前客户不支持该功能!");
                }
                if (CustomerID != Customers2.泰科电子)
                {
                    throw new Exception("当前模式当前客户不支持该功能!");
                }

                //检查是否有待寄发票
                bool bl_isHas = false;
                // The first pass only decides whether anything qualifies. It stops at the first
                // row that is checked in 选择, flagged 待寄, and has a 收件单位名称 that is non-empty and
                // does not start with "***".
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    // Casting a null or non-bool cell value throws, and the catch below turns that
                    // into an error box like any other failure.
                    bool isDJ = (bool)ultGrid.Rows[i].Cells["选择"].Value;
                    bool isDaiJi = (bool)ultGrid.Rows[i].Cells["待寄"].Value;
                    string strCompanyName = ultGrid.Rows[i].Cells["收件单位名称"].Text;
                    if (isDJ == true)
                    {
                        if (isDaiJi == true && strCompanyName != "" && !strCompanyName.StartsWith("***"))
                        {
                            bl_isHas = true;
                            break;
                        }
                    }
                }
                if (bl_isHas == false)
                {
                    throw new Exception("无待寄发票!");
                }
                // Null strings concatenate as empty, so this fails only when person, phone and
                // address are all empty; one filled field is enough. The postcode is not part of
                // the test.
                if (this.SenderPerson + this.SenderTel + this.SenderAddress == "")
                {
                    throw new Exception("请选择寄件人信息(A或B)!");
                }
                // The calls must run in order: Start, then balanced ElementStart/ElementFinish
                // pairs, then Finish before GetXml. The Sender element is written ahead of every
                // Invoice.
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("Sender");
                xml.WriteElementString("客户ID", this.CustomerID);
                xml.WriteElementString("联系人", this.SenderPerson);
                xml.WriteElementString("联系电话", this.SenderTel);
                xml.WriteElementString("邮编", this.SenderPostcode);
                xml.WriteElementString("地址", this.SenderAddress);
                xml.ElementFinish();

                int strCount = 0;
                // The second pass repeats the selection test and writes each qualifying row. Here
                // a company name containing "***" anywhere is skipped, not only one starting with
                // it.
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    UltraGridRow uR = ultGrid.Rows[i];
                    if ((bool)uR.Cells["待寄"].Value && (bool)uR.Cells["选择"].Value)
                    {
                        string strCompanyName = ultGrid.Rows[i].Cells["收件单位名称"].Text;
                        if (strCompanyName != "" && strCompanyName.IndexOf("***") < 0)
                        {
                            xml.ElementStart("Invoice");
                            xml.WriteElementString("发票日期", uR.Cells["发票日期"].Text);
                            xml.WriteElementString("发票号码", uR.Cells["发票号码"].Text);
                            xml.WriteElementString("购方名称", uR.Cells["购方名称"].Text);
                            xml.WriteElementString("购方税号", uR.Cells["购方税号"].Text);
                            // Amounts use Value.ToString() rather than Text, so the raw cell value
                            // is written instead of the grid's displayed text.
                            xml.WriteElementString("发票金额", uR.Cells["发票金额"].Value.ToString());
                            xml.WriteElementString("发票税额", uR.Cells["发票税额"].Value.ToString());
                            xml.WriteElementString("价税合计", uR.Cells["价税合计"].Value.ToString());
                            xml.WriteElementString("发票摘要", uR.Cells["发票摘要"].Text);
                            // The 客户编号 element is filled from the 自定义1 column.
                            xml.WriteElementString("客户编号", uR.Cells["自定义1"].Text);

                            xml.WriteElementString("收件人姓名", uR.Cells["收件人姓名"].Text);
                            xml.WriteElementString("收件人电话", uR.Cells["收件人电话"].Text);
                            xml.WriteElementString("收件人邮编", uR.Cells["收件人邮编"].Text);
                            xml.WriteElementString("收件人地址", uR.Cells["收件人地址"].Text);
                            xml.ElementFinish();
                            strCount++;
                        }
                    }
                }
                xml.Finish();
                string strXml = xml.GetXml();
                // The whole batch goes in one call, so the procedure receives the sender and every
                // selected invoice in one XML document.
                SQL.ExecProc2("tellera.p_HoldInvoice_Insert", "", strXml);
                // strCount equals the number of Invoice elements written in the second pass.
                Base.ShowInfo(string.Format("{0}张待寄发票提取完毕!", strCount));
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }

           

        }


        /// <summary>
        /// Written into the Sender element. CustomerID must also equal Customers2.泰科电子 or the save
        /// is refused.
        /// </summary>
        public string CustomerID = "";//客户ID
        public string SenderPerson = "";//寄件人姓名
        public string SenderTel = "";//寄件人电话
        /// <summary>
        /// The postcode is written into the XML but never checked, so it may be empty.
        /// </summary>
        public string SenderPostcode = "";
        public string SenderAddress = "";
    }
}
