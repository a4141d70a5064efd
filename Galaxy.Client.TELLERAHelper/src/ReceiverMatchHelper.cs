/*
 * Fills the recipient columns of every invoice row in dtInv in one pass. DoMatch first blanks
 * those columns and saves the receiver file when the customer needs one. It then walks dtInv under
 * a progress form: for each row, PPInvoice reloads the shared dtRec, and the candidate count
 * chooses a placeholder, the single match, or the operator's pick from frmNReceiver. Results
 * collect in a private list and reach dtInv only once every row has an entry, then go to ultGrid.
 * CustomerID, dtInv, dtRec and ultGrid must be set before DoMatch; errors end in an error box, not
 * an exception.
 */
namespace Galaxy.Client.TELLERAHelper
{
    using Base = Galaxy.Client.Smart.Base;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Matches each invoice row in dtInv to one recipient. The matcher chosen by CustomerID refills
    /// dtRec with candidates for each invoice.
    /// </summary>
    public class ReceiverMatchHelper
    {
        // Fields
        private class InvReceiver
        {
            /// <summary>
            /// The string fields start empty and RecHold starts false, so a placeholder entry that
            /// sets only RecCompany writes blank recipient columns and 待寄 false.
            /// </summary>
            public string RecAddress = "";
            public string RecCompany = "";
            public string RecGroup = "";
            public bool RecHold;
            public string RecOther = "";
            public string RecPerson = "";
            public string RecPostcode = "";
            public string RecRegion = "";
            public string RecTel = "";
            public string RecTSXX = "";

            /// <summary>
            /// Holds the dtInv row position the entry was built for; write-back pairs entries with
            /// rows by list position.
            /// </summary>
            public int index;
        }
        /// <summary>
        /// An empty value stops DoMatch before matching. The value also goes to
        /// common.NeedReceiverFile and ReceiverFileHelper.DoSave, and is the switch key in
        /// PPInvoice.
        /// </summary>
        public string CustomerID = "";
        public string CustomerOption = "";
        /// <summary>
        /// Must have every column DoMatch reads and writes; its rows are changed in place, not
        /// copied.
        /// </summary>
        public DataTable dtInv;
        /// <summary>
        /// DoMatch reads its row count right after each PPInvoice call, and its first row on a
        /// single match. With several matches the whole table goes to frmNReceiver.
        /// </summary>
        public DataTable dtRec;
        /// <summary>
        /// Read only when common.NeedReceiverFile returns true for CustomerID; then an empty value
        /// aborts the pass.
        /// </summary>
        public string ReceiverFileName = "";
        /// <summary>
        /// Elapsed seconds from the start of DoMatch to the close of the progress form, e.g. 12.5
        /// for a twelve-and-a-half second run.
        /// </summary>
        public double TimeUsed;
        /// <summary>
        /// Its row count decides the early return, and UpdateData is called on it after the rows
        /// are cleared and again after write-back.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;

        // Methods
        public void DoMatch()
        {
            // Kept null until the progress form is created, so the catch block can tell whether
            // there is a form to close.
            Galaxy.Client.Environment.Common.frmProgressBarForm frmPBar = null;
            // Gets one entry per processed dtInv row, in row order.
            List<InvReceiver> RecList = new List<InvReceiver>();
            DateTime startTime = DateTime.Now;
            try
            {
                // An empty grid returns without clearing dtInv or updating TimeUsed. This test
                // counts grid rows, while the loops below count dtInv rows.
                if (this.ultGrid.Rows.Count == 0)
                {
                    return;
                }
                if (this.CustomerID == "")
                {
                    throw new Exception("匹配收件人之前请先选择客户(寄件单位)!");
                }
                // Rows are cleared before the receiver-file check, so a missing file still leaves
                // the recipient columns blank, 收件单位名称 too.
                int i = 0;
                while (i < this.dtInv.Rows.Count)
                {
                    DataRow r1 = this.dtInv.Rows[i];
                    r1["收件单位名称"] = "";
                    r1["收件人姓名"] = "";
                    r1["收件人电话"] = "";
                    r1["收件人邮编"] = "";
                    r1["收件人地址"] = "";
                    r1["自定义1"] = "";
                    r1["自定义2"] = "";
                    r1["区域"] = "";
                    r1["分组"] = "";
                    r1["待寄"] = false;
                    i++;
                }
                // Pushes the cleared values to the grid's data source before matching begins.
                this.ultGrid.UpdateData();
                if (common.NeedReceiverFile(this.CustomerID))
                {
                    if (this.ReceiverFileName == "")
                    {
                        throw new Exception("该客户需要提供收件人文件, 请设置收件人文件!");
                    }
                    // Runs before the progress form opens, so a failure here aborts the pass with
                    // every row already cleared.
                    ReceiverFileHelper.DoSave(this.CustomerID, this.ReceiverFileName);
                }
                // The maximum is the dtInv row count; each iteration adds 1 through AddValue, so
                // 40 invoices take 40 steps to reach full.
                frmPBar = new Galaxy.Client.Environment.Common.frmProgressBarForm(this.dtInv.Rows.Count, Galaxy.Client.Environment.Common.PercentTextType.PerentOnly, 0, null);
                frmPBar.Show();
                // Lets the progress form paint before the loop holds the UI thread.
                Application.DoEvents();
                i = 0;
                while (i < this.dtInv.Rows.Count)
                {
                    // Cancelling leaves RecList shorter than dtInv. The count check below then
                    // skips write-back, so every row stays cleared.
                    if (frmPBar.isCanceled)
                    {
                        break;
                    }
                    DataRow r2 = this.dtInv.Rows[i];
                    frmPBar.AddValue(string.Format("{0} {1}", r2["发票号码"], r2["购方名称"]), 1);
                    // Red and void invoices get a placeholder name beginning with "***".
                    // TELLERAImportHelper skips any recipient name starting with "***".
                    if ((r2["废票红票"].ToString() == "红票") || (r2["废票红票"].ToString() == "废票"))
                    {
                        InvReceiver R = new InvReceiver();
                        R.index = i;
                        R.RecCompany = "***红票和废票，不做导入！***";
                        RecList.Add(R);
                    }
                    else
                    {
                        // Must run before reading the count: dtRec holds only the candidates for
                        // this invoice.
                        this.PPInvoice(r2);
                        int RecCount = this.dtRec.Rows.Count;
                        if (RecCount == 0)
                        {
                            InvReceiver R = new InvReceiver();
                            R.index = i;
                            R.RecCompany = "***未匹配到收件人, 不做导入!***";
                            RecList.Add(R);
                        }
                        else if (RecCount == 1)
                        {
                            InvReceiver R = new InvReceiver();
                            R.index = i;
                            // With exactly one candidate, row 0 is that candidate.
                            R.RecCompany = this.dtRec.Rows[0]["收件单位名称"].ToString();
                            R.RecPerson = this.dtRec.Rows[0]["联系人"].ToString();
                            R.RecTel = this.dtRec.Rows[0]["电话"].ToString();
                            R.RecPostcode = this.dtRec.Rows[0]["邮编"].ToString();
                            R.RecAddress = this.dtRec.Rows[0]["地址"].ToString();
                            R.RecTSXX = this.dtRec.Rows[0]["特殊信息"].ToString();
                            R.RecOther = this.dtRec.Rows[0]["其他信息"].ToString();
                            R.RecRegion = this.dtRec.Rows[0]["区域标志"].ToString();
                            R.RecGroup = this.dtRec.Rows[0]["分组标志"].ToString();
                            // A DBNull hold flag makes this cast throw. The catch then aborts the
                            // whole pass and writes nothing back.
                            R.RecHold = (bool)this.dtRec.Rows[0]["待寄标志"];
                            RecList.Add(R);
                        }
                        else if (RecCount > 1)
                        {
                            // A modal prompt per invoice, so the pass waits on the operator for
                            // each multi-match.
                            Galaxy.Client.Smart.Base.ShowInfo(string.Format("[{0}] [{1}]\r\n发现多个收件人, 需要进一步确定！", r2["发票号码"], r2["购方名称"]));
                            using (frmNReceiver frm = new frmNReceiver(this.dtRec, r2["发票摘要"].ToString()))
                            {
                                // OK comes only from double-clicking a row. Closing the dialog any
                                // other way records the "***" placeholder.
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    InvReceiver R = new InvReceiver();
                                    R.index = i;
                                    // frm.r is the grid row the operator chose. Text fields are
                                    // read as display text, while the hold flag below is cast from
                                    // the cell value.
                                    R.RecCompany = frm.r.Cells["收件单位名称"].Text;
                                    R.RecPerson = frm.r.Cells["联系人"].Text;
                                    R.RecTel = frm.r.Cells["电话"].Text;
                                    R.RecPostcode = frm.r.Cells["邮编"].Text;
                                    R.RecAddress = frm.r.Cells["地址"].Text;
                                    R.RecTSXX = frm.r.Cells["特殊信息"].Text;
                                    // Only this path leaves RecOther empty; the single-match path
                                    // copies 其他信息.
                                    R.RecOther = "";
                                    R.RecRegion = frm.r.Cells["区域标志"].Text;
                                    R.RecGroup = frm.r.Cells["分组标志"].Text;
                                    R.RecHold = (bool)frm.r.Cells["待寄标志"].Value;
                                    RecList.Add(R);
                                }
                                else
                                {
                                    InvReceiver R = new InvReceiver();
                                    R.index = i;
                                    R.RecCompany = "***多个收件人, 不做导入!***";
                                    RecList.Add(R);
                                }
                            }
                        }
                    }
                    i++;
                }
                // Each completed iteration adds exactly one entry, so equal counts mean RecList[i]
                // belongs to row i.
                if (this.dtInv.Rows.Count == RecList.Count)
                {
                    // Copies each entry into its row. 自定义1 receives 特殊信息 here, and
                    // HoldInvoiceHelper later writes that column as 客户编号.
                    i = 0;
                    while (i < this.dtInv.Rows.Count)
                    {
                        DataRow r3 = this.dtInv.Rows[i];
                        r3["收件单位名称"] = RecList[i].RecCompany;
                        r3["收件人姓名"] = RecList[i].RecPerson;
                        r3["收件人电话"] = RecList[i].RecTel;
                        r3["收件人邮编"] = RecList[i].RecPostcode;
                        r3["收件人地址"] = RecList[i].RecAddress;
                        r3["自定义1"] = RecList[i].RecTSXX;
                        r3["自定义2"] = RecList[i].RecOther;
                        r3["区域"] = RecList[i].RecRegion;
                        r3["分组"] = RecList[i].RecGroup;
                        // Always a bool: false for placeholder entries. This suits the bool casts
                        // HoldInvoiceHelper applies to 待寄.
                        r3["待寄"] = RecList[i].RecHold;
                        i++;
                    }
                    // Sends the written values to the grid; skipped when the pass was cancelled.
                    this.ultGrid.UpdateData();
                }
                // Reached on both a full pass and a cancelled one.
                frmPBar.Close();
                DateTime endTime = DateTime.Now;
                // Set only when the pass finishes or is cancelled; an error leaves the earlier
                // value.
                this.TimeUsed = endTime.Subtract(startTime).TotalSeconds;
            }
            catch (Exception ex)
            {
                // The progress form may not exist yet if validation threw first.
                if (frmPBar != null)
                {
                    frmPBar.Close();
                }
                // Shows only the message; the exception is not rethrown, so callers cannot tell a
                // failed pass from a successful one.
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Picks the matcher by CustomerID. The key differs: tax ID, invoice remark or invoice
        /// number. Any unlisted customer falls to STD with tax ID and customer ID. Only two
        /// matchers receive CustomerOption.
        /// </summary>
        private void PPInvoice(DataRow inv)
        {
            // Read with ToString, so a DBNull field becomes an empty key for the matcher.
            string TaxID = inv["购方税号"].ToString();
            string REMARK = inv["发票摘要"].ToString();
            string INVNO = inv["发票号码"].ToString();
            // Cases compare the exact string. "" never gets here because DoMatch throws first, and
            // a value such as "0858" matches no case and goes to STD.
            switch (this.CustomerID)
            {
                case "1858":
                    ReceiverMatchHelper2.YDLT(dtRec, TaxID, this.CustomerOption);
                    return;
                case "0":
                    ReceiverMatchHelper1.JBLH(dtRec, TaxID, this.CustomerOption);
                    return;
                case "4896":
                    ReceiverMatchHelper1.MNTWK(dtRec, REMARK);
                    return;
                case "2567":
                    ReceiverMatchHelper2.TKDZ(dtRec, REMARK);
                    return;
                case "1924":
                    ReceiverMatchHelper2.CSGX(dtRec, REMARK);
                    return;
                case "2655":
                    ReceiverMatchHelper2.DFS(dtRec, REMARK);
                    return;
                case "2225":
                    ReceiverMatchHelper2.FTS(dtRec, REMARK);
                    return;
                case "8075":
                    // The only case that passes both the invoice remark and the tax ID.
                    ReceiverMatchHelper2.RCS(dtRec, REMARK, TaxID);
                    return;
                case "5027":
                    ReceiverMatchHelper1.wo_pj(dtRec, REMARK);
                    return;
                case "22025":
                    ReceiverMatchHelper1.wo_wl(dtRec, REMARK);
                    return;
                case "5072":
                    ReceiverMatchHelper1.LJW(dtRec, REMARK);
                    return;
                case "20892":
                    ReceiverMatchHelper1.bslsl(dtRec, REMARK);
                    return;
                case "1759":
                    ReceiverMatchHelper2.MTL(dtRec, REMARK);
                    return;
                case "2769":
                    ReceiverMatchHelper2.YLM(dtRec, REMARK);
                    return;
                case "1394":
                    ReceiverMatchHelper2.AXGM(dtRec, REMARK);
                    return;
                case "962":
                    ReceiverMatchHelper2.Perkin(dtRec, REMARK);
                    return;
                case "2481":
                    ReceiverMatchHelper2.FLCY(dtRec, REMARK);
                    return;
                case "1703":
                    ReceiverMatchHelper2.MZZDH(dtRec, TaxID);
                    return;
                case "8088":
                    ReceiverMatchHelper2.MKHG(dtRec, REMARK);
                    return;
                case "1775":
                    ReceiverMatchHelper2.XYKZ(dtRec, REMARK);
                    return;
                case "2456":
                    // The only case keyed by invoice number.
                    ReceiverMatchHelper2.JNS(dtRec, INVNO);
                    return;
                case "4957":
                    ReceiverMatchHelper1.MDL(dtRec, REMARK);
                    return;
                case "4935":
                    ReceiverMatchHelper1.CD(dtRec, REMARK);
                    return;
                default:
                    // The only call that receives CustomerID itself, so one matcher serves every
                    // unlisted customer.
                    ReceiverMatchHelper2.STD(dtRec, TaxID, CustomerID);
                    return;
            }
        }
    }
}
