/*
 * Collects the invoice rows that are ticked and flagged 待寄 in a grid, together with one set of
 * sender details, into an XML document and passes it to the stored procedure
 * tellera.p_HoldInvoice_Insert. The caller fills the public fields and then calls SaveHoldInvoice.
 * That method runs several guards first, then writes one Sender element and one Invoice element
 * per qualifying row. Every failure, including those thrown by the guards, ends up as an error
 * message box rather than an exception to the caller.
 */
using System;
using System.Data;

using System.Drawing.Imaging;

using System.Web;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA
{   
    using Base = Galaxy.Client.Smart.Base;
    public class HoldInvoiceHelper
    {
        /// <summary>
        /// modeID and ultGrid must both be assigned before SaveHoldInvoice runs, and the grid needs
        /// the bool columns 选择 and 待寄.
        /// </summary>
        public ImportModes modeID;
        public UltraGrid ultGrid;       

        public string CustomerID = "";      
        public string SenderPerson = "";
        public string SenderTel = "";        
        public string SenderPostcode = "";
        public string SenderAddress = "";        
        public void SaveHoldInvoice()
        {
            try
            {                                
                if (modeID == ImportModes.客户定制)
                {
                    throw new Exception("当前模式不支持该功能!");
                }

                if (modeID == ImportModes.客户待寄发票)
                {
                    throw new Exception("当前模式不支持该功能!");
                }

                long customerKey;
                // The customer id must parse as a long and appear in tellera.v_待寄发票客户; parsing
                // first also means only a number is placed into the SQL text.
                if (!long.TryParse(this.CustomerID, out customerKey) ||
                    Galaxy.Client.Smart.SQL.GetValue(string.Format("select count(*) from tellera.v_待寄发票客户 where 客户id = {0} ", customerKey)) == "0")
                {
                    throw new Exception("当前客户不支持该功能!");
                }                

                bool b = false;
                // This pre-scan stops at the first qualifying row so that nothing is written when
                // no row qualifies.
                for (int i = 0; i < this.ultGrid.Rows.Count; i++)
                {
                    bool tag = (bool)this.ultGrid.Rows[i].Cells["选择"].Value;
                    bool hold =(bool)this.ultGrid.Rows[i].Cells["待寄"].Value;

                    string name = this.ultGrid.Rows[i].Cells["收件单位名称"].Text;
                    // The pre-scan rejects only names that start with "***", while the writing
                    // loop below skips any name containing it, so a name such as "AB***" passes
                    // here but is not written.
                    if (tag && hold && name != "" && !name.StartsWith("***"))
                    {
                        b = true;
                        break;
                    }
                }

                if (!b)
                {
                    throw new Exception("无待寄发票!");
                }

                // Only a fully blank sender is rejected: a telephone alone, such as "123", passes,
                // and the postcode is not checked.
                if (this.SenderPerson + this.SenderTel + this.SenderAddress == "")
                {
                    throw new Exception("请选择寄件人信息(A或B)!");
                }

                // The calls must run in the order Start, element pairs, Finish and then GetXml, so
                // that each ElementStart has a matching ElementFinish.
                xmlHelper xml = new xmlHelper();
                xml.Start();

                xml.ElementStart("Sender");
                xml.WriteElementString("客户ID", this.CustomerID);
                xml.WriteElementString("联系人", this.SenderPerson);
                xml.WriteElementString("联系电话", this.SenderTel);
                xml.WriteElementString("邮编", this.SenderPostcode);
                xml.WriteElementString("地址", this.SenderAddress);                
                xml.ElementFinish();

                int cnt = 0;
                for (int i = 0; i < this.ultGrid.Rows.Count; i++)
                {
                    UltraGridRow r = this.ultGrid.Rows[i];
                    if ((bool)r.Cells["待寄"].Value && (bool)r.Cells["选择"].Value)
                    {
                        string str = this.ultGrid.Rows[i].Cells["收件单位名称"].Text;
                        if (str != "" && str.IndexOf("***") < 0)
                        {
                            xml.ElementStart("Invoice");
                            xml.WriteElementString("发票日期", r.Cells["发票日期"].Text);
                            xml.WriteElementString("发票代码", r.Cells["发票代码"].Text);
                            xml.WriteElementString("发票号码", r.Cells["发票号码"].Text);
                            xml.WriteElementString("购方名称", r.Cells["购方名称"].Text);
                            xml.WriteElementString("购方税号", r.Cells["购方税号"].Text);
                            xml.WriteElementString("发票金额", r.Cells["发票金额"].Value.ToString());
                            xml.WriteElementString("发票税额", r.Cells["发票税额"].Value.ToString());
                            xml.WriteElementString("价税合计", r.Cells["价税合计"].Value.ToString());
                            xml.WriteElementString("发票摘要", r.Cells["发票摘要"].Text);
                            
                            // The customer number is read from the 自定义1 column, not from
                            // CustomerID.
                            xml.WriteElementString("客户编号", r.Cells["自定义1"].Text);
                            xml.WriteElementString("收件人单位", r.Cells["收件单位名称"].Text);
                            xml.WriteElementString("收件人姓名", r.Cells["收件人姓名"].Text);
                            xml.WriteElementString("收件人电话", r.Cells["收件人电话"].Text);
                            xml.WriteElementString("收件人邮编", r.Cells["收件人邮编"].Text);
                            xml.WriteElementString("收件人地址", r.Cells["收件人地址"].Text);
                            xml.WriteElementString("收件人省份ID", r.Cells["省份ID"].Text);
                            xml.ElementFinish();
                            cnt++;
                        }
                    }
                }

                xml.Finish();
                string info = xml.GetXml();

                // This is reached only when every guard passed, and cnt then counts the Invoice
                // elements written.
                Galaxy.Client.Smart.SQL.ExecProc2("tellera.p_HoldInvoice_Insert", "", info);
                Base.ShowInfo(string.Format("{0}张待寄发票提取完毕!", cnt));
            }
            catch (Exception e)
            {
                // The message of any exception, including the guard messages above, is shown to
                // the user, and nothing is inserted.
                Base.ShowError(e.Message);
            }                      
        }
    }
}
