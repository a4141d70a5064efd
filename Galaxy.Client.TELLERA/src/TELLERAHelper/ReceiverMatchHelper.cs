/*
 * Fills receiver details into the invoice table dtInv and its grid ultGrid by matching each
 * invoice against candidate receivers. DoMatch clears the receiver columns, optionally imports the
 * receiver file through ReceiverFileHelper.DoSave, then calls OneInvoice for each invoice under a
 * cancellable progress bar. GridUpdateReceiverInfo writes the collected results back. OneInvoice
 * passes dtRec to ReceiverMatchHelper1 or ReceiverMatchHelper2, chosen by ImportTELLERA.CompanyID,
 * then reads dtRec as the candidate list, asking the user to choose when several match.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.TELLERA.RunTime;

using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.TELLERAHelper
{
    //发票与收件人的匹配: 

    public class ReceiverMatchHelper
    {
        /// <summary>
        /// Invoice rows to be filled. Their receiver columns are cleared and rewritten by DoMatch,
        /// and each row's 发票号码 is looked up in ultGrid.
        /// </summary>
        public DataTable dtInv;
        /// <summary>
        /// Passed to the match helper for each invoice and then read as that invoice's candidates.
        /// Its row count decides between no match, one match and a user choice.
        /// </summary>
        public DataTable dtRec;
        /// <summary>
        /// Required: DoMatch throws when this is empty, unless the grid has no rows. The same value
        /// selects the layout in ReceiverFileHelper.
        /// </summary>
        public string CustomerID = "";
        /// <summary>
        /// When non-empty, the file is imported before matching. An import error aborts the whole
        /// run through the catch in DoMatch.
        /// </summary>
        public string ReceiverFileName = "";
        public string CustomerOption = "";

        public UltraGrid ultGrid;
        /// <summary>
        /// Seconds from the start of DoMatch to the grid update, including file import and any
        /// dialogs. It is set only on a run that completes, so an empty grid or an error leaves the
        /// previous value.
        /// </summary>
        public double TimeUsed = 0.0;

        /// <summary>
        /// Receiver columns are cleared first, so a run that fails or is cancelled leaves them
        /// empty rather than holding values from an earlier run.
        /// </summary>
        public void DoMatch()
        {
            Environment.Common.frmProgressBarForm pb = null;
            System.Collections.Generic.List<InvReceiver> lstInvRec = new System.Collections.Generic.List<InvReceiver>();

            System.DateTime beginTime = System.DateTime.Now;
            try
            {
                if (ultGrid.Rows.Count == 0) //发票为空
                    return;
                if (CustomerID == "")
                    throw new Exception("匹配收件人之前请先选择客户(寄件单位)!");

                GridClearReceiverInfo(); //清空

                //收件人文件导入
                if (ReceiverFileName != "") //2012-03-13
                    ReceiverFileHelper.DoSave(CustomerID, ReceiverFileName);

                pb = new Common.frmProgressBarForm(dtInv.Rows.Count); //匹配和收件人文件导入时的进度条
                pb.Show();
                Application.DoEvents();
                // Cancelling stops the loop early. The shorter list then fails the count check in
                // GridUpdateReceiverInfo, and nothing is written back.
                for (int i = 0; i < dtInv.Rows.Count; i++) //01.先读取所有的分析结果到List
                {
                    if (pb.isCanceled) //中止按钮
                        break;

                    DataRow rInv = dtInv.Rows[i];
                    pb.AddValue(string.Format("{0} {1}", rInv["发票号码"], rInv["购方名称"]));

                    InvReceiver rec = OneInvoice(rInv);
                    rec.index = i;
                    lstInvRec.Add(rec);
                }
                pb.Close();

                GridUpdateReceiverInfo(lstInvRec);

                System.DateTime endTime = System.DateTime.Now;
                System.TimeSpan p = endTime.Subtract(beginTime);
                TimeUsed = p.TotalSeconds;
            }
            catch (Exception ex)
            {
                if (pb != null)
                    pb.Close();

                // Errors are shown to the user and not rethrown, so callers get no exception from
                // a failed run.
                Galaxy.Client.Smart.Base.ShowError(ex);
            } 
        }

        /// <summary>
        /// Resets every receiver column, setting 待寄 to false and the rest to empty strings, then
        /// pushes the changes to the grid.
        /// </summary>
        private void GridClearReceiverInfo()
        {
            for (int i = 0; i < dtInv.Rows.Count; i++) //清空
            {
                DataRow r = dtInv.Rows[i];
                r["收件单位名称"] = "";
                r["收件人姓名"] = "";
                r["收件人电话"] = "";
                r["省份ID"] = "";
                r["省份"] = "";
                r["收件人邮编"] = "";
                r["收件人地址"] = "";
                r["自定义1"] = "";
                r["自定义2"] = "";
                r["区域"] = "";
                r["分组"] = "";
                r["待寄"] = false;
            }
            ultGrid.UpdateData();
        }

        /// <summary>
        /// Returns a result for every invoice. Skipped invoices carry only a marker text in
        /// RecCompany, which later lands in the 收件单位名称 column.
        /// </summary>
        private InvReceiver OneInvoice(DataRow inv)
        {
            //02.匹配1个发票的收件人, 来自: tellera.p_ReceiverS_MatchOne
            InvReceiver rec = new InvReceiver();

            string Company = inv["购方名称"].ToString();
            string CompanyID = inv["购方税号"].ToString();
            string InvSXMS = inv["发票摘要"].ToString();
            string InvID = inv["发票号码"].ToString();

            if ((inv["废票红票"].ToString() == "红票") || (inv["废票红票"].ToString() == "废票"))
            {
                rec.RecCompany = "***红票和废票，不做导入！***";
                return rec;
            }

            // The first grid row with the same invoice number decides. If it is unticked, the
            // invoice is skipped. If it is ticked, or no grid row has that number, matching goes
            // ahead.
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                if (ultGrid.Rows[i].Cells["发票号码"].Text == InvID)
                {
                    if ((bool)ultGrid.Rows[i].Cells["选择"].Value == true)
                        break;
                    else
                    {
                        rec.RecCompany = "***未选择，不做匹配！***";
                        return rec;
                    }
                }
            }


            //按公司更换匹配规则
            if (ImportTELLERA.CompanyID == "26")
            {
                ReceiverMatchHelper1.DoMatch(CustomerID, dtRec, Company, CompanyID, InvID, InvSXMS, CustomerOption);
            }
            else if (ImportTELLERA.CompanyID == "17")
            { 
                ReceiverMatchHelper2.DoMatch(CustomerID, dtRec, Company, CompanyID, InvID, InvSXMS, CustomerOption);
            }



            int count = dtRec.Rows.Count; //匹配数量
            if (count == 0) //2016-02-27
            {
                rec.RecCompany = "***未匹配到收件人, 不做导入!***";

                // A non-empty LHNO is appended to the marker after two spaces.
                if (inv["LHNO"].ToString() != "")
                {
                    rec.RecCompany = rec.RecCompany + "  " + inv["LHNO"].ToString();
                }
                return rec;
            }
                

            // A single match is copied directly, including 其他信息 into RecOther.
            if (count == 1) //匹配到1个收件人: 公司名称, 邮编, 省份:使用常规收件人进行匹配, 要求收件人文件包含省份字段! 2014-06-13
            {
                rec.RecCompany = dtRec.Rows[0]["收件单位名称"].ToString();
                rec.RecPerson = dtRec.Rows[0]["联系人"].ToString();
                rec.RecTel = dtRec.Rows[0]["电话"].ToString();
                rec.RecProvinceID = dtRec.Rows[0]["省份ID"].ToString();
                rec.RecProvince = dtRec.Rows[0]["省份"].ToString();
                rec.RecPostcode = dtRec.Rows[0]["邮编"].ToString();
                rec.RecAddress = dtRec.Rows[0]["地址"].ToString();
                rec.RecTSXX = dtRec.Rows[0]["特殊信息"].ToString();
                rec.RecOther = dtRec.Rows[0]["其他信息"].ToString();
                rec.RecRegion = dtRec.Rows[0]["区域标志"].ToString();
                rec.RecGroup = dtRec.Rows[0]["分组标志"].ToString();
                rec.RecHold = (bool)dtRec.Rows[0]["待寄标志"];
                 
                return rec;
            }
            else //多个匹配: 如果是多个发票汇总到1处, 这里要人工选择, 账单的情况
            {
                // Several matches open a chooser showing the candidates and the invoice summary.
                // OK copies the chosen row with RecOther left empty, and any other result marks
                // the invoice as having multiple receivers.
                using (frmNReceiver f = new frmNReceiver(dtRec, inv["发票摘要"].ToString()))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        rec.RecCompany = f.r.Cells["收件单位名称"].Text;
                        rec.RecPerson = f.r.Cells["联系人"].Text;
                        rec.RecTel = f.r.Cells["电话"].Text;
                        rec.RecProvinceID = f.r.Cells["省份ID"].Text;
                        rec.RecProvince = f.r.Cells["省份"].Text;
                        rec.RecPostcode = f.r.Cells["邮编"].Text;
                        rec.RecAddress = f.r.Cells["地址"].Text;
                        rec.RecTSXX = f.r.Cells["特殊信息"].Text;
                        rec.RecOther = "";
                        rec.RecRegion = f.r.Cells["区域标志"].Text;
                        rec.RecGroup = f.r.Cells["分组标志"].Text;
                        rec.RecHold = (bool)f.r.Cells["待寄标志"].Value;

                        return rec;
                    }
                    else
                    {
                        rec.RecCompany = "***多个收件人, 不做导入!***";
                        return rec;
                    }
                }
            }
        }


        /// <summary>
        /// One invoice's outcome, copied into dtInv by GridUpdateReceiverInfo. RecTSXX goes to 自定义1
        /// and RecOther to 自定义2.
        /// </summary>
        private class InvReceiver
        {
            public int index;
            public string RecCompany = "";
            public string RecPerson = "";
            public string RecTel = "";
            public string RecProvinceID = "";
            public string RecProvince = "";
            public string RecPostcode = "";
            public string RecAddress = "";
            public string RecTSXX = "";
            public string RecOther = "";
            public string RecRegion = "";
            public string RecGroup = "";
            public bool RecHold = false;
        }

        /// <summary>
        /// Rows are written by list position, so the list must hold one result per dtInv row in the
        /// same order. On a count mismatch nothing is written.
        /// </summary>
        private void GridUpdateReceiverInfo(System.Collections.Generic.List<InvReceiver> lstInvRec)
        {
            //检查个数是否与grid一致: count(grid) = lstInvRec.count
            if (dtInv.Rows.Count == lstInvRec.Count)
            { 
                for(int i = 0;i < dtInv.Rows.Count;i++) //循环发票
                {
                    DataRow r = dtInv.Rows[i];

                    r["收件单位名称"] = lstInvRec[i].RecCompany;

                    r["收件人姓名"] = lstInvRec[i].RecPerson;
                    r["收件人电话"] = lstInvRec[i].RecTel;

                    // A result with a province ID sets the ID and name directly. Otherwise the
                    // province name, which is empty for marker rows, is passed with the row to
                    // app.UpdateRowProvince.
                    if (lstInvRec[i].RecProvinceID != "")
                    {
                        r["省份ID"] = lstInvRec[i].RecProvinceID;
                        r["省份"] = lstInvRec[i].RecProvince;
                    }
                    else
                    {
                        Galaxy.Client.TELLERA.app.UpdateRowProvince(lstInvRec[i].RecProvince, r);
                    }

                    r["收件人邮编"] = lstInvRec[i].RecPostcode;
                    r["收件人地址"] = lstInvRec[i].RecAddress;
                    r["自定义1"] = lstInvRec[i].RecTSXX;
                    r["自定义2"] = lstInvRec[i].RecOther;
                    r["区域"] = lstInvRec[i].RecRegion;
                    r["分组"] = lstInvRec[i].RecGroup;
                    r["待寄"] = lstInvRec[i].RecHold;
                }
                ultGrid.UpdateData();
            }
        }
    }
}
