/*
 * Collects the rows ticked in an invoice grid, together with sender details held in public fields,
 * into one XML document and passes it to the tellera.p_TELLERA_Import procedure. A caller sets
 * modeID, ultGrid, CustomerID, the sender fields and IncludeRedInv, then calls DoImport with the
 * hosting form and a permission name. DoImport shows each failure in a message box and resets the
 * cursor. It sets DialogResult to OK only after the procedure call returns. The private helpers
 * remove or detect characters in the ranges 0 to 31 and 127 to 255.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
    public class TELLERAImportHelper
    {
        public ImportModes modeID;
        public UltraGrid ultGrid;
        public string CustomerID = "";
        public string SenderPerson = "";
        public string SenderTel = "";
        public string SenderPostcode = "";
        public string SenderAddress = "";
        public bool IncludeRedInv;

        /// <summary>
        /// The permission check comes first, so a user without it never reaches validation or the
        /// database. Any exception, including one thrown by the procedure, lands in the catch and
        /// leaves DialogResult unchanged.
        /// </summary>
        public void DoImport(Form frm, string Permission)
        {
            try
            {
                frm.Cursor = Cursors.WaitCursor;
                App.HasPermissionWithException(Permission);
                bool hasData = false;

                // A postcode alone does not pass: at least one of person, phone or address must be
                // non-empty.
                if (SenderPerson + SenderTel + SenderAddress == "")
                    throw new Exception("请选择寄件人信息(A或B)!");

                #region xml
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("Sender");
                xml.WriteElementString("客户ID", CustomerID);
                xml.WriteElementString("联系人", SenderPerson);
                xml.WriteElementString("联系电话", SenderTel);
                xml.WriteElementString("邮编", SenderPostcode);
                xml.WriteElementString("地址", SenderAddress);
                // The enum is written as its integer value, not its name.
                xml.WriteElementString("modeID", (int)modeID);
                xml.ElementFinish();
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    UltraGridRow r = ultGrid.Rows[i];
                    // A row is skipped when it is unticked, marked 待寄, void, red while
                    // IncludeRedInv is false, or has a destination that is empty or starts with
                    // ***. A null or non-bool value in either check-box cell throws here, which
                    // ends the import with an error message.
                    if ((bool)r.Cells["选择"].Value == false) continue;
                    if ((bool)r.Cells["待寄"].Value == true) continue;
                    if (r.Cells["废票红票"].Text == "废票") continue;
                    if (r.Cells["废票红票"].Text == "红票" && !IncludeRedInv) continue;
                    string destination = ultGrid.Rows[i].Cells["收件单位名称"].Text;
                    if (destination == "" || destination.StartsWith("***")) continue;
                    hasData = true;
                    xml.ElementStart("Invoice");
                    xml.WriteElementString("发票日期", r.Cells["发票日期"].Text);
                    xml.WriteElementString("发票代码", r.Cells["发票代码"].Text);
                    xml.WriteElementString("发票号码", r.Cells["发票号码"].Text);
                    xml.WriteElementString("购方名称", r.Cells["购方名称"].Text);
                    xml.WriteElementString("购方税号", r.Cells["购方税号"].Text);
                    xml.WriteElementString("发票金额", r.Cells["发票金额"].Value.ToString());
                    xml.WriteElementString("发票税额", r.Cells["发票税额"].Value.ToString());
                    xml.WriteElementString("价税合计", r.Cells["价税合计"].Value.ToString());
                    xml.WriteElementString("发票摘要", r.Cells["发票摘要"].Text, true);
                    xml.WriteElementString("自定义1", r.Cells["自定义1"].Text, true);
                    xml.WriteElementString("自定义2", r.Cells["自定义2"].Text, true);
                    xml.WriteElementString("收件单位名称", r.Cells["收件单位名称"].Text, true);
                    xml.WriteElementString("收件人姓名", r.Cells["收件人姓名"].Text, true);
                    xml.WriteElementString("收件人电话", r.Cells["收件人电话"].Text, true);
                    xml.WriteElementString("省份ID", r.Cells["省份ID"].Text);
                    xml.WriteElementString("收件人城市", r.Cells["城市"].Text);
                    xml.WriteElementString("收件人邮编", r.Cells["收件人邮编"].Text, true);
                    xml.WriteElementString("收件人地址", r.Cells["收件人地址"].Text, true);
                    xml.WriteElementString("区域标志", r.Cells["区域"].Text);
                    xml.WriteElementString("分组标志", r.Cells["分组"].Text);
                    xml.WriteElementString("LHNO", r.Cells["LHNO"].Value.ToString());
                    xml.ElementFinish();
                }
                xml.Finish(); string sXml = xml.GetXml();
                // Every @ is removed from the finished XML, including any @ typed into cell text.
                sXml = sXml.Replace("@", "");
                #endregion
                // hasData is checked only after the whole document is built, so a grid with no
                // eligible rows fails here rather than sending just the sender element.
                if (!hasData) throw new Exception("没有数据可以生成EMS!");
                SQL.ExecProc2("tellera.p_TELLERA_Import", "", sXml);
                frm.Cursor = Cursors.Default;
                Base.ShowInfo("导入完成!");
                frm.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                frm.Cursor = Cursors.Default;
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Keeps characters from 32 to 126 and every character above 255, so Chinese text survives.
        /// For example, A, tab, B becomes AB. The v ?? "" branches leave v as it is, which drops
        /// the character.
        /// </summary>
        private static string 删除非法字符(string source)
        {
            char[] cList = source.ToCharArray();
            string v = "";
            foreach (char c in cList)
            {
                //字符 ASCII 码 : 
                //0～31及127(共33个)是控制字符或通信专用字符 
                //32～126（共95个）是字符 

                if (c >= 127 && c <= 255)
                    v = v ?? "";
                else if ((int)c < 32)
                    v = v ?? "";
                else
                    v += c.ToString();
            }
            return v;
        }
        private static string 删除非法字符(UltraGridRow r, string ColHead)
        {
            return 删除非法字符(r.Cells[ColHead].Text);
        }
        /// <summary>
        /// Uses the same ranges as the remover and returns true at the first match. An empty string
        /// gives false.
        /// </summary>
        private static bool 包含非法字符(string source)
        {
            char[] cList = source.ToCharArray();
            foreach (char c in cList)
            {
                //字符 ASCII 码 : 
                //0～31及127(共33个)是控制字符或通信专用字符 
                //32～126（共95个）是字符 

                if (c >= 127 && c <= 255)
                    return true;
                else if ((int)c < 32)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Throws with the column header and the offending text, so the message shows which column
        /// held the bad character.
        /// </summary>
        private static void 检查非法字符(UltraGridRow r, string ColHead)
        {
            string value = r.Cells[ColHead].Text;
            if (包含非法字符(value))
                throw new Exception("[{0}]{1}".With(ColHead, "包含非法字符\r\n" + value));
        }
        
    }
}
