/*
 * Collects stock-out transfer records still at status '0' with their detail lines, serializes them
 * to XML, posts them to a web service, and writes each returned result back to the database and to
 * an on-screen log. The upload button runs UploadInsideOutData, which calls CreateInsideOutXml to
 * query the heads, then the details, and nest the details under their heads. The reply is parsed
 * into ReturnInfos, and UpdateInsideOutUpload is called once per returned item. Log lines are put
 * in front of the existing text, so the newest entry shows first.
 */
using Galaxy.Client.Environment;
using static Galaxy.Client.Environment.DBLite;
using Galaxy.Client.NebulaCommon.FormBase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// 上传区内转出数据
    /// </summary>
    public class frmTALLATORInsideOutUpload : frmBaseEdit
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        /// <summary>
        /// Upload log shown in the form; each entry is prepended to the current text.
        /// </summary>
        private TextBox txtResult;

        public frmTALLATORInsideOutUpload()
        {
            InitializeComponent();
            // Registers an upload button on the base edit form whose click runs the whole upload
            // flow.
            this.AddButton("上传", () => UploadInsideOutData());
        }

        //上传区内转出数据
        private void UploadInsideOutData()
        {
            try
            {
                //组xml
                String UploadInsideOutXml = this.CreateInsideOutXml();
                // An empty string means there were no status '0' heads, or there were heads but no
                // detail rows; in either case nothing is posted.
                if (string.IsNullOrEmpty(UploadInsideOutXml))
                {
                    this.txtResult.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --无区内转出数据需要上传！" + System.Environment.NewLine + this.txtResult.Text;
                }
                else
                {
                    //上传
                    string uploadInsideOutUrl = WebServiceUrl.uploadInsideOut();
                    string returnValues = WebServiceHelper.UploadData(UploadInsideOutXml, uploadInsideOutUrl, "POST");

                    //处理上传返回结果
                    string strReturn = returnValues.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>", "").Trim();
                    ReturnInfos returnInfos = XmlSerializerHelper.XmlToStr<ReturnInfos>(strReturn);
                    string showReturnInfo = string.Empty;
                    int Success = 0;
                    // Each returned item becomes one database update and one log line. With 5
                    // items of which 3 have status "1", the summary reports 3 succeeded and 2
                    // failed.
                    foreach (ReturnInfo ri in returnInfos.ReturnInfo)
                    {
                        TALLATOR_InsideOutHead insideOutHead = new TALLATOR_InsideOutHead();
                        // The reply's id is written to So_billno, which UpdateInsideOutUpload uses
                        // as the WHERE key, so it must match the stored so_billNo.
                        insideOutHead.So_billno = ri.id;
                        insideOutHead.So_hsbilloutno = ri.billNo;
                        insideOutHead.So_statusdt = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        insideOutHead.So_sendfailremark = ri.remark;
                        // Only status "1" counts as success; any other value, including null,
                        // marks the row as failed with status "2".
                        if (ri.status == "1")
                        {
                            insideOutHead.So_status = "1";//上传成功
                            Success += 1;
                            showReturnInfo = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --企业编号[" + ri.id + "]对应区内转出[" + ri.billNo + "]单号上传成功！\n";
                        }
                        else
                        {
                            insideOutHead.So_status = "2";//上传失败
                            showReturnInfo = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --企业编号[" + ri.id + "]区内转出单数据上传失败！错误[" + ri.replyNote + "]\n";
                        }

                        UpdateInsideOutUpload(insideOutHead);
                        this.txtResult.Text = showReturnInfo + System.Environment.NewLine + this.txtResult.Text;
                    }
                    showReturnInfo = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --区内转出单数据上传完成，成功[" + Success.ToString() + "]条，失败[" + (returnInfos.ReturnInfo.Count - Success).ToString() + "]条！\n";
                    this.txtResult.Text = showReturnInfo + System.Environment.NewLine + this.txtResult.Text;
                }
            }
            catch (Exception ex)
            {
                // Errors are sorted by their message text: first a specific host name, then the
                // text "WebServiceUrl", and anything else shows the inner exception, or the
                // exception itself when there is none.
                if (ex.Message.Contains("wgq.sh.inter.customs"))
                {
                    this.txtResult.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --海关VPN未打开！\n" + System.Environment.NewLine + this.txtResult.Text;
                }
                else if (ex.Message.Contains("WebServiceUrl"))
                {
                    // Unlike the other branches, this branch replaces the whole log text instead
                    // of prepending to it.
                    this.txtResult.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.InnerException.Message.ToString();
                }
                else
                {
                    this.txtResult.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + (ex.InnerException ?? ex).ToString();
                }
            }
        }

        //创建区内转出xml
        public string CreateInsideOutXml()
        {
            string _insideOutXml = string.Empty;
            // Heads are loaded first; details are queried only when at least one head exists.
            List<TALLATOR_InsideOutHead> insideOutHdList = this.GetInsideOutList();
            if (insideOutHdList.Count > 0)
            {
                List<TALLATOR_InsideOutDetail> insideOutDtList = this.GetInsideOutDetailList();
               
                if (insideOutDtList.Count > 0)
                {
                    // Details are nested under their heads, and the resulting object graph is
                    // serialized as a single XML document.
                    TALLATOR_InsideOutHeads insideOutHeads = GetEntityForXml(insideOutHdList, insideOutDtList);
                    _insideOutXml = XmlSerializerHelper.ToXml(insideOutHeads);
                }
            }

            return _insideOutXml;
        }

        //获取区内转出单数据用于上传
        private List<TALLATOR_InsideOutHead> GetInsideOutList()
        {
            List<TALLATOR_InsideOutHead> InsideOutHeadList = new List<TALLATOR_InsideOutHead>();
            // so_inNo is not read from the transfer table: every row gets the same warehouse
            // number from bas_Config. Only rows with so_Status '0', meaning not yet uploaded, are
            // selected.
            string sql = @"SELECT so_ASNOutID,so_billNo,(select cf_Value from bas_Config where cf_Descripiton = 'FTZWMS Interface WHNo') as so_inNo,so_receiveUnitCode,
            so_receiveUnitName,so_receiverInNo,so_contractNo,so_outDate FROM tallator_StockOutTransfer where so_Status = '0'";
            DataTable dt = DB.SqlForDataTable(sql, null, null);
            if (dt.Rows.Count > 0)
            {
                // When there are no rows, the empty list created above is returned instead of a
                // converted one.
                InsideOutHeadList = ConvertHelper<TALLATOR_InsideOutHead>.ConvertToList(dt);
            }
            return InsideOutHeadList;
        }

        //获取区内转出单明细数据用于上传
        private List<TALLATOR_InsideOutDetail> GetInsideOutDetailList()
        {
            // The join applies the head's status '0' filter, so only details belonging to pending
            // heads are returned.
            string sql = @"select A.od_ASNOutID,A.od_SerialNo,A.od_inDetailId,A.od_outQty,A.od_Qty,A.od_outUnit,
            A.od_nWeight,A.od_gWeight,A.od_money,A.od_curr,A.od_country,A.od_tag from tallator_StockOutTransferDetail A inner join 
            tallator_StockOutTransfer B on A.od_ASNOutID = B.so_ASNOutID where B.so_Status = '0' ";
            List<TALLATOR_InsideOutDetail> InsideOutDetailList = new List<TALLATOR_InsideOutDetail>();
            DataTable dt = DB.SqlForDataTable(sql, null, null);
            if (dt.Rows.Count > 0)
            {
                InsideOutDetailList = ConvertHelper<TALLATOR_InsideOutDetail>.ConvertToList(dt);
            }
            return InsideOutDetailList;
        }


        //整理XML数据
        private TALLATOR_InsideOutHeads GetEntityForXml(List<TALLATOR_InsideOutHead> listInsideOutHead, List<TALLATOR_InsideOutDetail> listInsideOutDetail)
        {
            TALLATOR_InsideOutHeads insideOutHeadsXml = new TALLATOR_InsideOutHeads();
            List<TALLATOR_InsideOutHead> insideOutList = new List<TALLATOR_InsideOutHead>();

            foreach (TALLATOR_InsideOutHead item in listInsideOutHead)
            {
                // Links details to heads by ASN out ID; a head with no matching detail gets an
                // empty list. Each head scans the full detail list.
                item.listInsideOutDetail = listInsideOutDetail.FindAll(insideOutDetailList => insideOutDetailList.Od_asnoutid == item.So_asnoutid);

                insideOutList.Add(item);
            }

            insideOutHeadsXml.listInsideOutHead = insideOutList;

            return insideOutHeadsXml;
        }

        //更新区内转出上传状态数据
        private bool UpdateInsideOutUpload(TALLATOR_InsideOutHead insideOutHead)
        {
            // Stores the customs bill number, the new status, the timestamp and the failure remark
            // on every row whose so_billNo matches.
            string sql = @"update tallator_StockOutTransfer set so_HSBillOutNo = @so_HSBillOutNo,so_Status = @so_Status,
            so_StatusDT = @so_StatusDT,so_SendFailRemark = @so_SendFailRemark where so_billNo = @so_billNo ";
            // Parameter names and values are matched by position, so both arrays must keep the
            // same order.
            String[] parms = new String[] { "@so_HSBillOutNo", "@so_Status", "@so_StatusDT", "@so_SendFailRemark", "@so_billNo" };
            String[] values = new string[] {insideOutHead.So_hsbilloutno, insideOutHead.So_status, insideOutHead.So_statusdt,
            insideOutHead.So_sendfailremark, insideOutHead.So_billno
            };
            int m = DB.SqlForNonQuery(sql, parms, values);
            // Returns true when at least one row was updated; a bill number with no matching row
            // gives false.
            if (m > 0)
            {
                return true;
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器工具
        /// <summary>
        /// Places the multiline log box so it fills a group box, which in turn fills the base
        /// form's panel1.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtResult = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(878, 400);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResult.Location = new System.Drawing.Point(3, 18);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(868, 349);
            this.txtResult.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtResult);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(874, 370);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "上传日志";
            // 
            // frmTALLATORInsideOutUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 432);
            this.Name = "frmTALLATORInsideOutUpload";
            this.Text = "上传区内转出数据";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
