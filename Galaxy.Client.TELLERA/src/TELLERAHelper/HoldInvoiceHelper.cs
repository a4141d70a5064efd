/*
 * Gathers the ticked grid rows that are marked as awaiting mailing into one XML document: a Sender
 * element first, then one Invoice element per row. That document goes to a stored procedure in a
 * single call. The caller must set the public sender fields, CustomerID, modeID and ultGrid before
 * calling SaveHoldInvoice. All checks run before any XML is built. Every exception, including one
 * from the database call, is caught and shown as a message rather than passed on.
 */
using System;

using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERAHelper
{
    public class HoldInvoiceHelper
    {
        /// <summary>
        /// Compared against the single allowed customer ID, and then written into the Sender
        /// element.
        /// </summary>
        public string CustomerID="";
        public string SenderPerson="";
        public string SenderTel="";
        public string SenderPostcode="";
        public string SenderAddress="";
        public int modeID;

        /// <summary>
        /// The grid must have 选择 and 待寄 columns holding bool values. An empty cell makes the
        /// unboxing cast throw, and the catch block reports that as an error.
        /// </summary>
        public UltraGrid ultGrid;
        
        /// <summary>
        /// Sends ticked rows marked 待寄 to tellera.p_HoldInvoice_Insert; allowed only for one customer
        /// id and not in mode 21.
        /// </summary>
        public void SaveHoldInvoice()
        {
            try
            {
                // Mode 21 is refused even for the one customer allowed below.
                if(modeID==Modes.泰科定制xls)
                {
                    throw new Exception("当前模式当前客户不支持该功能!");   
                }
                if(CustomerID!=Customers2.泰科电子)
                {
                    throw new Exception("当前模式当前客户不支持该功能!");   
                }

                // Only records that at least one qualifying row exists, so the scan below stops at
                // the first match.
                bool hasBack=false;//是否有待寄

                int i;
                bool selected,back;
                
                string name;
                for(i=0;i<ultGrid.Rows.Count;i++)
                {
                    selected=(bool)ultGrid.Rows[i].Cells["选择"].Value;
                    back=(bool)ultGrid.Rows[i].Cells["待寄"].Value;
                    name=ultGrid.Rows[i].Cells["收件单位名称"].Text;

                    if(selected)
                    {
                        // Here a name starting with "***" is skipped, while the writing loop below
                        // skips any name containing "***", so the count can be zero after this
                        // check passes.
                        if(back && name!="" && !name.StartsWith("***"))
                        {
                            hasBack=true;
                            break;
                        }
                    }
                }

                if(!hasBack)
                {
                    throw new Exception("无待寄发票!");
                }

                // The three fields are joined before the test, so any one of them being non-empty
                // is enough, and the postcode is not checked. For example, a phone of "123" alone
                // passes.
                if(this.SenderPerson+this.SenderTel+this.SenderAddress=="")
                {
                    throw new Exception("请选择寄件人信息(A或B)!");
                }
                
                // The helper's calls must come in this order: Start, then matched ElementStart and
                // ElementFinish pairs, then Finish, and GetXml last.
                xmlHelper helper=new xmlHelper();

                helper.Start();

                helper.ElementStart("Sender");

                helper.WriteElementString("客户ID",this.CustomerID);
                helper.WriteElementString("联系人",this.SenderPerson);
                helper.WriteElementString("联系电话",this.SenderTel);
                helper.WriteElementString("邮编",this.SenderPostcode);
                helper.WriteElementString("地址",this.SenderAddress);

                helper.ElementFinish();

                int invoiceCount=0;
                
                UltraGridRow row;

                string customerName;
                for(i=0;i<ultGrid.Rows.Count;i++)
                {
                    row=ultGrid.Rows[i];

                    // With && short-circuiting, the 选择 cell is read only when 待寄 is true.
                    if((bool)row.Cells["待寄"].Value && (bool)row.Cells["选择"].Value)
                    {
                        customerName=ultGrid.Rows[i].Cells["收件单位名称"].Text;
                        if(customerName!="" && customerName.IndexOf("***")<0)
                        {
                            helper.ElementStart("Invoice");

                            helper.WriteElementString("发票日期",row.Cells["发票日期"].Text);
                            helper.WriteElementString("发票号码",row.Cells["发票号码"].Text);
                            helper.WriteElementString("购方名称",row.Cells["购方名称"].Text);
                            helper.WriteElementString("购方税号",row.Cells["购方税号"].Text);
                            // The three amounts use Value.ToString(), so they carry the value's
                            // default formatting rather than the grid's display text. A null Value
                            // throws here.
                            helper.WriteElementString("发票金额",row.Cells["发票金额"].Value.ToString());
                            helper.WriteElementString("发票税额",row.Cells["发票税额"].Value.ToString());
                            helper.WriteElementString("价税合计",row.Cells["价税合计"].Value.ToString());
                            helper.WriteElementString("发票摘要",row.Cells["发票摘要"].Text);
                            // The 自定义1 column is sent under the element name 客户编号 here, unlike the
                            // import XML.
                            helper.WriteElementString("客户编号",row.Cells["自定义1"].Text);

                            helper.WriteElementString("收件人姓名",row.Cells["收件人姓名"].Text);
                            helper.WriteElementString("收件人电话",row.Cells["收件人电话"].Text);
                            helper.WriteElementString("收件人邮编",row.Cells["收件人邮编"].Text);
                            helper.WriteElementString("收件人地址",row.Cells["收件人地址"].Text);

                            helper.ElementFinish();

                            invoiceCount++;
                        }
                    }
                }
                
                helper.Finish();

                // No '@' stripping here, unlike the import path.
                string xml=helper.GetXml();

                // All selected invoices go in this one call, so any failure is reported once for
                // the whole batch.
                SQL.ExecProc2("tellera.p_HoldInvoice_Insert","",xml);
            
                // The count covers only rows actually written to the XML.
                Base.ShowInfo(string.Format("{0}张待寄发票提取完毕!",invoiceCount));
            }
            catch(Exception eee)
            {
                // Only the message is shown, and the stack trace is dropped.
                Base.ShowError(eee.Message);
            }
        }
    }
}
