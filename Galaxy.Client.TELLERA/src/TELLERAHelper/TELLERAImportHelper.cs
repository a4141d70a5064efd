/*
 * Turns ticked rows of an UltraGrid into one XML document and passes it to the
 * tellera.p_TELLERA_Import stored procedure through SQL.ExecProc2. The caller sets the sender
 * fields, modeID and ultGrid before calling DoImport. DoImport first scans the grid for at least
 * one eligible row, then writes a Sender element and one Invoice element per eligible row with
 * xmlHelper. RemoveControlChars cleans the invoice summary before it is written. The form's cursor
 * is reset on both the success path and the error path.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Galaxy.Client.TELLERAHelper
{
    public class TELLERAImportHelper
    {
        /// <summary>
        /// These are written unchecked into the Sender element, and only SenderPerson, SenderTel
        /// and SenderAddress take part in the empty check.
        /// </summary>
        public string CustomerID="";
        public string SenderPerson="";
        public string SenderTel="";
        public string SenderPostcode="";
        public string SenderAddress="";

        public int modeID;

        /// <summary>
        /// The grid must have the columns read below. 选择 and 待寄 are cast straight to bool, so a
        /// null or DBNull cell throws and ends the import with an error message.
        /// </summary>
        public UltraGrid ultGrid;

        /// <summary>
        /// Builds one XML batch from the ticked grid rows and sends it to tellera.p_TELLERA_Import; every
        /// failure, including a missing permission, is shown as a message instead of being thrown.
        /// </summary>
        public void DoImport(Form frm,string Permission)
        {
            try
            {
                frm.Cursor=Cursors.WaitCursor;

                App.HasPermissionWithException(Permission);

                //检查是否有数据
                bool hasSelected=false;

                int i;
                bool selected,back;
                
                string name;
                // This first pass only proves that an eligible row exists and stops at the first
                // one it finds; nothing is written yet.
                for(i=0;i<ultGrid.Rows.Count;i++)
                {
                    selected=(bool)ultGrid.Rows[i].Cells["选择"].Value;
                    back=(bool)ultGrid.Rows[i].Cells["待寄"].Value;
                    name=ultGrid.Rows[i].Cells["收件单位名称"].Text;

                    if(selected && !back && name!="")
                    {
                        // Here a name containing *** anywhere is not counted.
                        if(name.IndexOf("***")<0)
                        {
                            hasSelected=true;
                            break;
                        }
                    }
                }

                if(!hasSelected)
                {
                    throw new Exception("没有数据可以生成EMS!");
                }

                // This fails only when all three fields are empty; for example, with just
                // SenderTel set the check passes.
                if(this.SenderPerson+this.SenderTel+this.SenderAddress=="")
                {
                    throw new Exception("请选择寄件人信息(A或B)!");
                }
                
                xmlHelper helper=new xmlHelper();

                helper.Start();

                helper.ElementStart("Sender");

                helper.WriteElementString("客户ID",this.CustomerID);
                helper.WriteElementString("联系人",this.SenderPerson);
                helper.WriteElementString("联系电话",this.SenderTel);
                helper.WriteElementString("邮编",this.SenderPostcode);
                helper.WriteElementString("地址",this.SenderAddress);
                helper.WriteElementString("modeID",modeID,false);

                helper.ElementFinish();

                UltraGridRow row;

                string customerName;
                string summary;

                // The second pass repeats the 选择 and 待寄 test, but here only names that start with
                // *** are skipped.
                for(i=0;i<ultGrid.Rows.Count;i++)
                {
                    row=ultGrid.Rows[i];

                    if(!(bool)row.Cells["待寄"].Value && (bool)row.Cells["选择"].Value)
                    {
                        customerName=ultGrid.Rows[i].Cells["收件单位名称"].Text;
                        if(customerName!="" && !customerName.StartsWith("***"))
                        {
                            helper.ElementStart("Invoice");

                            helper.WriteElementString("发票日期",row.Cells["发票日期"].Text);
                            helper.WriteElementString("发票号码",row.Cells["发票号码"].Text);
                            helper.WriteElementString("购方名称",row.Cells["购方名称"].Text);
                            helper.WriteElementString("购方税号",row.Cells["购方税号"].Text);
                            // Amounts use Value.ToString(), so a null cell throws
                            // NullReferenceException, which the catch below turns into a message.
                            helper.WriteElementString("发票金额",row.Cells["发票金额"].Value.ToString());
                            helper.WriteElementString("发票税额",row.Cells["发票税额"].Value.ToString());
                            helper.WriteElementString("价税合计",row.Cells["价税合计"].Value.ToString());
                            summary=RemoveControlChars(row.Cells["发票摘要"].Text);
                            helper.WriteElementString("发票摘要",summary);
                            helper.WriteElementString("自定义1",row.Cells["自定义1"].Text);
                            helper.WriteElementString("自定义2",row.Cells["自定义2"].Text);

                            helper.WriteElementString("收件单位名称",row.Cells["收件单位名称"].Text);
                            helper.WriteElementString("收件人姓名",row.Cells["收件人姓名"].Text);
                            helper.WriteElementString("收件人电话",row.Cells["收件人电话"].Text);
                            helper.WriteElementString("省份ID",row.Cells["省份ID"].Text);
                            helper.WriteElementString("收件人邮编",row.Cells["收件人邮编"].Text);
                            helper.WriteElementString("收件人地址",row.Cells["收件人地址"].Text);
                            // The element names differ from the column names here: 区域 is written
                            // as 区域标志, and 分组 as 分组标志.
                            helper.WriteElementString("区域标志",row.Cells["区域"].Text);
                            helper.WriteElementString("分组标志",row.Cells["分组"].Text);
                            helper.WriteElementString("LHNO",row.Cells["LHNO"].Value.ToString());

                            helper.ElementFinish();
                        }
                    }
                }
                
                helper.Finish();

                // This removes every @ from the whole document, field values included, so an
                // address "A@B" is sent as "AB".
                string xml=helper.GetXml().Replace("@","");

                SQL.ExecProc2("tellera.p_TELLERA_Import","",xml);

                frm.Cursor=Cursors.Default;

                Base.ShowInfo("导入完成!");

                // This is reached only after the procedure call returns. Setting DialogResult
                // closes a form shown with ShowDialog.
                frm.DialogResult=DialogResult.OK;
            }
            catch(Exception eee)
            {
                frm.Cursor=Cursors.Default;
                Base.ShowError(eee.Message);
            }
        }

        /// <summary>
        /// Drops characters below 32, such as tab and line breaks, and those from 127 to 255, and
        /// keeps all others, including Chinese text. For example, "a\tb©" becomes "ab" because © is
        /// 169.
        /// </summary>
        private static string RemoveControlChars(string source)
        {
            char[] cs=source.ToCharArray();
            string result="";

            for(int i=0;i<cs.Length;i++)
            {
                if(cs[i]>=127 && cs[i]<=255)
                {
                    result+="";
                }
                else if(cs[i]<32)
                {
                    result+="";
                }
                else
                {
                    result+=cs[i].ToString();
                }
            }

            return result;
        }
    }
}
