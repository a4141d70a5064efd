/*
 * Fills the receiver columns of an invoice table by matching each invoice against a customer's
 * stored recipients. DoMatch clears those columns and imports the receiver file into the staging
 * table when one is set. It then loads the customer's recipients once, plus hold recipients for
 * customer 2769. OneInvoice runs for each invoice under a progress form, and
 * GridUpdateReceiverInfo writes every result back in one pass. OneInvoice hands the actual
 * matching to ReceiverMatchHelper1 or ReceiverMatchHelper2 by company ID. It turns zero, one or
 * several matches into an InvReceiver. Callers set the public fields before calling DoMatch.
 */
using System;

using System.Collections.Generic;
using Galaxy.Client.Environment.Common;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;


namespace Galaxy.Client.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
    public class ReceiverMatchHelper
    {
        public string CustomerID = "";
        public string ReceiverFileName = "";
        public string CustomerOption = "";  //把客户选项传递而已.

        /// <summary>
        /// Invoice rows whose receiver columns are cleared and refilled. Results are written back
        /// by row position.
        /// </summary>
        public DataTable dtInv;
        /// <summary>
        /// Replaced by each OneInvoice call with that invoice's matches.
        /// </summary>
        public DataTable dtRec;
        public Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        public bool byBuyerName;

        /// <summary>
        /// Seconds from DoMatch start to the grid update. It is left unchanged when DoMatch returns
        /// early, is cancelled into a mismatch or fails.
        /// </summary>
        public double TimeUsed = 0.0;

        /// <summary>
        /// Loaded once per DoMatch and passed to every per-invoice match, so recipients are queried
        /// once and not per invoice.
        /// </summary>
        public DataTable dtAllReceivers = null;
        /// <summary>
        /// Loaded only for customer 2769. Otherwise it keeps its earlier value, null at first.
        /// </summary>
        public DataTable dtAllHoldReceivers = null;
        public bool includeRedInv = false;

        /// <summary>
        /// One invoice's match result. index is its row in dtInv. RecCompany also carries the
        /// marker text when an invoice is skipped.
        /// </summary>
        class InvReceiver
        {
            public int index;
            public string RecCompany = "";
            public string RecPerson = "";
            public string RecTel = "";
            public string RecProvinceID = "";
            public string RecProvince = "";
            public string RecCity = "";
            public string RecPostcode = "";
            public string RecAddress = "";
            public string RecTSXX = "";
            public string RecOther =  "";
            public string RecRegion = "";
            public string RecGroup = "";
            public bool   RecHold = false;
        }
        

        /// <summary>
        /// FromReceiverB chooses the staging view tellera.v_ReceiverB, which an uploaded file has just
        /// filled, instead of tellera.v_Receiver.
        /// </summary>
        public void DoMatch(bool FromReceiverB)
        {
            frmProgressBarForm oFrm = null;
            //转换都放在这里
            List<InvReceiver> lstInvRec = new List<InvReceiver>();

            DateTime dt_1 = DateTime.Now;
            try
            {
                // An empty grid returns before anything is cleared, imported or loaded.
                if (this.ultGrid.Rows.Count == 0) return;
                if (CustomerID == "")
                    throw new Exception("匹配收件人之前请先选择客户(寄件单位)!");

                // Clearing comes first, so after a later failure the rows stay blank instead of
                // holding old matches.
                GridClearReceiverInfo();

                //1 先处理收件人文件, 收件人文件存放到收件人B过渡表中
                if (ReceiverFileName != "")
                {
                    // Runs before the recipient query. Any exception it throws reaches the outer
                    // catch and stops the match.
                    ReceiverFileHelper.DoSave(CustomerID, ReceiverFileName);
                }

                //2 提取收件人 (一个发票下面可能有多个收件人!)
                string StrSql="";
                if (!FromReceiverB)
                {
                    // Customer 57218 reads the recipients of customer 2610. The staging view below
                    // has no such substitution.
                    if (CustomerID == "57218")
                        StrSql = string.Format("select * from tellera.v_Receiver where 客户ID={0}", 2610);
                    else
                        StrSql = string.Format("select * from tellera.v_Receiver where 客户ID={0}", long.Parse(CustomerID));
                }
                else
                    StrSql = string.Format("select * from tellera.v_ReceiverB where 客户ID={0}", long.Parse(CustomerID));
                // A non-numeric CustomerID makes long.Parse throw, and the outer catch reports it.
                dtAllReceivers = SQL.GetDataTable(StrSql);

                if (CustomerID == "2769")
                {
                    StrSql = string.Format("select * from tellera.v_HoldReceiver where 客户ID={0}", CustomerID);
                    dtAllHoldReceivers = SQL.GetDataTable(StrSql);
                } 

                //3 对发票清单逐个发票进行匹配
                oFrm = new frmProgressBarForm(dtInv.Rows.Count, PercentTextType.索引文本, 0, null);
                oFrm.Show(); Application.DoEvents();
                for (int i = 0; i < dtInv.Rows.Count; i++)
                {
                    try
                    {
                        // Cancel stops the loop, but the partial list still reaches
                        // GridUpdateReceiverInfo. Because its count no longer equals dtInv's,
                        // nothing is written and the rows stay cleared.
                        if (oFrm.isCanceled) break;
                        DataRow dr = dtInv.Rows[i];
                        oFrm.AddValue(string.Format("{0} {1}", dr["发票号码"], dr["购方名称"]), 1);

                        InvReceiver oInvRec = OneInvoice(dr);
                        oInvRec.index = i;
                        lstInvRec.Add(oInvRec);

                    }
                    catch (Exception ex)
                    {
                        // The first failing invoice ends the whole run, tagged with its invoice
                        // number.
                        throw new Exception(string.Format("发票号码: {0}\r\n\r\n错误: {1}", dtInv.Rows[i]["发票号码"], ex.Message));
                    }
                }
                
                oFrm.Close();

                //最后一步: 把所有的匹配结果都赋值给界面上的发票清单!
                GridUpdateReceiverInfo(lstInvRec);
                DateTime dt_2 = DateTime.Now;
                TimeSpan ts_21 = dt_2.Subtract(dt_1);
                TimeUsed = ts_21.TotalSeconds;
            }
            catch (Exception ex)
            {
                if (oFrm != null)
                    oFrm.Close();
                Base.ShowError(ex);
            }

        }

        /// <summary>
        /// Blanks every receiver column and sets 待寄 to false. UpdateData then commits pending grid
        /// edits.
        /// </summary>
        void GridClearReceiverInfo()
        {
            for (int i = 0; i < dtInv.Rows.Count; i++)
            {
                DataRow dr = dtInv.Rows[i];
                //清除所有的收件人数据
                dr["收件单位名称"] = "";
                dr["收件人姓名"] = "";
                dr["收件人电话"] = "";
                dr["省份ID"] = "";
                dr["省份"] = "";
                dr["城市"] = "";
                dr["收件人邮编"] = "";
                dr["收件人地址"] = "";
                dr["自定义1"] = "";
                dr["自定义2"] = "";
                dr["区域"] = "";
                dr["分组"] = "";
                dr["待寄"] = false;
            }
            this.ultGrid.UpdateData();
        }

        InvReceiver OneInvoice(DataRow inv)
        {
            InvReceiver oInvRec = new InvReceiver();

            string Buy = inv["购方名称"].ToString();
            string BuySH = inv["购方税号"].ToString();
            string SaleDesc = inv["发票摘要"].ToString();
            string InvNo = inv["发票号码"].ToString();

            //invoice header
            if (inv["废票红票"].ToString() == "废票")
            {
                // Void invoices return at once with only this marker, so the other fields stay
                // empty and no match is tried. Red invoices are treated the same unless
                // includeRedInv is set.
                oInvRec.RecCompany = "***废票，不做导入！***";
                return oInvRec;
            }

            if (inv["废票红票"].ToString() == "红票" && !includeRedInv)
            {
                oInvRec.RecCompany = "***红票，不做导入！***";
                return oInvRec;
            }

            // The first grid row with this invoice number decides: if 选择 is not ticked, the
            // invoice is skipped. An invoice number not found in the grid is matched anyway.
            for (int d = 0; d < this.ultGrid.Rows.Count; d++)
            {
                if ((string)ultGrid.Rows[d].Cells["发票号码"].Text == InvNo)
                {
                    if ((bool)ultGrid.Rows[d].Cells["选择"].Value == true)
                        break;
                    oInvRec.RecCompany = "***未选择，不做匹配！***";
                    return oInvRec;
                }
            }

            // Company ID picks the matcher: 26 and 27 use ReceiverMatchHelper1, and 17 uses
            // ReceiverMatchHelper2.
            if (RunTime.ImportTELLERA.CompanyID == "26" || RunTime.ImportTELLERA.CompanyID == "27")
                dtRec = ReceiverMatchHelper1.DoMatch(CustomerID, this.dtAllReceivers, this.dtAllHoldReceivers, Buy, BuySH, InvNo, SaleDesc, CustomerOption, byBuyerName);
            else if(RunTime.ImportTELLERA.CompanyID=="17")
                dtRec = ReceiverMatchHelper2.DoMatch(CustomerID, this.dtAllReceivers, this.dtAllHoldReceivers, Buy, BuySH, InvNo, SaleDesc, CustomerOption, byBuyerName);
            
            int matchCount = dtRec.Rows.Count;
            // No match gives a marker, with LHNO appended after two spaces when it is not empty.
            if (matchCount == 0)
            {
                oInvRec.RecCompany = "***未匹配到收件人, 不做导入!***";

                if (inv["LHNO"].ToString() != "")
                    oInvRec.RecCompany += "  " + inv["LHNO"].ToString();

                return oInvRec;
            }

            // A single match is copied straight in. 其他信息 is read only when the result has that
            // column. Hold is true for any 待寄标志 other than "0".
            if (matchCount == 1)
            {
                DataRow dr1 = dtRec.Rows[0];
                oInvRec.RecCompany = dr1["收件单位名称"].ToString();
                oInvRec.RecPerson = dr1["联系人"].ToString();
                oInvRec.RecTel = dr1["电话"].ToString();
                //增加收件人省份
                oInvRec.RecProvinceID = dr1["省份ID"].ToString();
                oInvRec.RecProvince = dr1["省份"].ToString();

                oInvRec.RecCity = dr1["城市"].ToString();
                oInvRec.RecPostcode = dr1["邮编"].ToString();
                oInvRec.RecAddress = dr1["地址"].ToString();
                oInvRec.RecTSXX = dr1["特殊信息"].ToString();
                if (dtRec.Columns.Contains("其他信息"))
                {
                    oInvRec.RecOther = dr1["其他信息"].ToString();
                }
                oInvRec.RecRegion = dr1["区域标志"].ToString();
                oInvRec.RecGroup = dr1["分组标志"].ToString();
                oInvRec.RecHold = (dr1["待寄标志"].ToString() != "0");

                return oInvRec;
            }
                // Several matches open frmNReceiver as a modal dialog, and its row frm.r fills the
                // fields. There hold is true only when 待寄标志 is exactly "1". Cancelling leaves only
                // the multiple-receivers marker.
                using (frmNReceiver frm = new frmNReceiver(dtRec, SaleDesc, InvNo, Buy))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        oInvRec.RecCompany = frm.r.Cells["收件单位名称"].Text;
                        oInvRec.RecPerson = frm.r.Cells["联系人"].Text;
                        oInvRec.RecTel = frm.r.Cells["电话"].Text;
                        oInvRec.RecProvinceID = frm.r.Cells["省份ID"].Text;
                        oInvRec.RecProvince = frm.r.Cells["省份"].Text;

                        oInvRec.RecCity = frm.r.Cells["城市"].Text;
                        oInvRec.RecPostcode = frm.r.Cells["邮编"].Text;
                        oInvRec.RecAddress = frm.r.Cells["地址"].Text;
                        oInvRec.RecTSXX = frm.r.Cells["特殊信息"].Text;
                        oInvRec.RecOther = "";
                        oInvRec.RecRegion = frm.r.Cells["区域标志"].Text;
                        oInvRec.RecGroup = frm.r.Cells["分组标志"].Text;
                        oInvRec.RecHold = (frm.r.Cells["待寄标志"].Text == "1");

                        return oInvRec;
                    }
                    else
                    {
                        oInvRec.RecCompany = "***多个收件人, 不做导入!***";
                        return oInvRec;
                    }
                }
        }

    

        /// <summary>
        /// Results are written by position, so lstInvRec[i] must belong to dtInv row i. When the
        /// counts differ, nothing is written at all.
        /// </summary>
        void GridUpdateReceiverInfo(List<InvReceiver> lstInvRec)
        {
            if (dtInv.Rows.Count == lstInvRec.Count)
            {
                for (int i = 0; i < dtInv.Rows.Count; i++)
                {
                    DataRow dr = dtInv.Rows[i];

                    dr["收件单位名称"] = lstInvRec[i].RecCompany;
                    dr["收件人姓名"] = lstInvRec[i].RecPerson;
                    dr["收件人电话"] = lstInvRec[i].RecTel;
                    // A result with a province ID is copied with its name. Without one,
                    // ProvinceHelper.UpdateRowProvince sets the row from the province text.
                    if (lstInvRec[i].RecProvinceID != "")
                    {
                        dr["省份ID"] = lstInvRec[i].RecProvinceID;
                        dr["省份"] = lstInvRec[i].RecProvince;
                    }
                    else
                    {
                        ProvinceHelper.UpdateRowProvince(lstInvRec[i].RecProvince, dr);
                    }

                    dr["城市"] = lstInvRec[i].RecCity;
                    dr["收件人邮编"] = lstInvRec[i].RecPostcode;
                    dr["收件人地址"] = lstInvRec[i].RecAddress;
                    dr["自定义1"] = lstInvRec[i].RecTSXX;
                    dr["自定义2"] = lstInvRec[i].RecOther;
                    dr["区域"] = lstInvRec[i].RecRegion;
                    dr["分组"] = lstInvRec[i].RecGroup;
                    dr["待寄"] = lstInvRec[i].RecHold;
                }
                this.ultGrid.UpdateData();
            }
        }
    }
}
