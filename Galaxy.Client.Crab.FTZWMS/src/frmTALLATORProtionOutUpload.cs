/*
 * Builds one XML upload of all tallator_StockOutFB bills with status '0', POSTs it to the customs
 * web service, and writes each returned result back to that table. The button added in the
 * constructor starts UploadProtionOutData. That method gets the payload from CreateProtionOutXml,
 * which reads the headers and details and lets GetEntityForXml attach details to headers by bill
 * number. Each reply entry goes to UpdateProtionOutUpload, which sets status '1' or '2', so the
 * bill no longer matches the status '0' queries. Log lines are put in front of the txtResult text,
 * so the newest line is on top.
 */
using Galaxy.Client.NebulaCommon.FormBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static Galaxy.Client.Environment.DBLite;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// Screen that uploads pending distribution-outbound bills (status '0') to customs in one
    /// request, then writes each bill's reply back to tallator_StockOutFB.
    /// </summary>
    public class frmTALLATORProtionOutUpload : frmBaseEdit
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private TextBox txtResult;

        public frmTALLATORProtionOutUpload()
        {
            InitializeComponent();
            // This button is the only thing shown here that starts the upload.
            this.AddButton("上传", () => { UploadProtionOutData(); });
        }

        /// <summary>
        /// 上传分拨出库数据
        /// </summary>
        private void UploadProtionOutData()
        {
            try
            {
                string strProtionOutXml = CreateProtionOutXml();
                // An empty string means either no headers with status '0' or no matching detail
                // rows; both cases log the same message and send no request.
                if (string.IsNullOrEmpty(strProtionOutXml))
                {
                    this.txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --无分拨出库数据需要上传！" + System.Environment.NewLine + this.txtResult.Text;
                    return;
                }

                string strURL = WebServiceUrl.uploadPortionOut();  //门户网站Web Service调用接口
                string result = WebServiceHelper.UploadData(strProtionOutXml, strURL, "POST");

                // Only this exact declaration text is removed before XmlToStr parses the reply; a
                // declaration written any other way is left in place.
                result = result.Replace(@"<?xml version=""1.0"" encoding=""UTF-8"" standalone=""yes""?>", "").Trim();
                ReturnInfos returnInfos = XmlSerializerHelper.XmlToStr<ReturnInfos>(result);

                string execResult = string.Empty;
                int sucCount = 0;
                foreach (ReturnInfo info in returnInfos.ReturnInfo)
                {
                    TALLATOR_ProtionOut protionOut = new TALLATOR_ProtionOut();
                    // The reply's id becomes the so_billNo key of the update, so it has to match
                    // the bill number that was sent.
                    protionOut.So_billno = info.id;
                    protionOut.So_hsbillno = info.billNo;
                    protionOut.So_statusdt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Any status other than "1", including null, is stored as '2'; for example a
                    // reply status "0" writes '2'.
                    protionOut.So_status = info.status == "1" ? "1" : "2";
                    protionOut.So_sendfailremark = info.remark;
                    // The update's true/false result is not checked, so a reply whose id matches
                    // no row still gets a log line.
                    UpdateProtionOutUpload(protionOut);

                    if (info.status == "1") //成功
                    {
                        sucCount++;
                        // execResult is overwritten in each pass and written out at the end of the
                        // loop, so each reply entry produces one log line.
                        execResult = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --企业编号[" + info.id + "]对应分拨单号[" + info.billNo + "]上传成功！\n";
                    }
                    else //失败
                    {
                        execResult = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --企业编号[" + info.id + "]分拨出库数据上传失败！错误[" + info.replyNote + "]\n";
                    }

                    this.txtResult.Text = execResult + System.Environment.NewLine + this.txtResult.Text;
                }
                // Failures are counted as replies minus successes; for example 5 entries with 3
                // successes logs 2 failures. A bill that was sent but is missing from the reply is
                // not counted.
                execResult = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --分拨出库数据上传完成，成功[" + sucCount.ToString() + "]条，失败[" + (returnInfos.ReturnInfo.Count - sucCount).ToString() + "]条！" + "\n";
                this.txtResult.Text = execResult + System.Environment.NewLine + this.txtResult.Text;

            }
            catch (Exception ex)
            {
                // The error is classified by text: a message that contains the customs host name
                // is logged as the VPN not being open.
                if (ex.Message.Contains("wgq.sh.inter.customs"))
                {
                    this.txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --海关VPN未打开！\n" + System.Environment.NewLine + this.txtResult.Text;
                }
                else if (ex.Message.Contains("WebServiceUrl"))
                {
                    // Unlike the other branches, this one replaces the whole log instead of adding
                    // to it, and it shows the inner exception's message.
                    this.txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.InnerException.Message.ToString();
                }
                else
                {
                    // This branch also replaces the log rather than prepending to it.
                    this.txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.Message.ToString();
                }
            }
        }

        /// <summary>
        /// 产生分拨出库XML
        /// </summary>
        /// <returns></returns>
        public string CreateProtionOutXml()
        {
            string strXmlStr = string.Empty;
            List<TALLATOR_ProtionOut> listProtionOut = GetProtionOutList();
            // Details are only queried when at least one header is waiting.
            if (listProtionOut.Count > 0)
            {
                List<TALLATOR_ProtionOutDetail> listProtionDetail = GetProtionOutDetailList();
                if (listProtionDetail.Count > 0)
                {
                    TALLATOR_ProtionOutHeads protionOutHeads = GetEntityForXml(listProtionOut, listProtionDetail);

                    strXmlStr = XmlSerializerHelper.ToXml(protionOutHeads);
                }
            }

            return strXmlStr;
        }

        /// <summary>
        /// 查询获取分拨出库列表
        /// </summary>
        /// <returns></returns>
        private List<TALLATOR_ProtionOut> GetProtionOutList()
        {
            // so_inNo is not a column of the bill table; the subquery fills it from bas_Config, so
            // every row gets the same value.
            string sql = "select so_billNo,(select cf_Value from bas_Config where cf_Descripiton = 'FTZWMS Interface WHNo') as so_inNo,so_carrierCode,so_carrierName,so_contractNo,so_destination,so_voucherNo,so_needSeal,so_sealNo,so_marks,so_remark,so_orgNo,so_guaranteeNo from tallator_StockOutFB where so_Status = '0'";
            DataTable dt = DB.SqlForDataTable(sql, null, null);
            List<TALLATOR_ProtionOut> listArrivalObj = new List<TALLATOR_ProtionOut>();
            // When there are no rows, an empty list is returned instead of null, so callers can
            // test Count safely.
            if (dt.Rows.Count > 0)
            {
                listArrivalObj = ConvertHelper<TALLATOR_ProtionOut>.ConvertToList(dt);
            }

            return listArrivalObj;
        }

        /// <summary>
        /// 查询获取分拨出库明细列表
        /// </summary>
        /// <returns></returns>
        private List<TALLATOR_ProtionOutDetail> GetProtionOutDetailList()
        {
            // Details are limited to status '0' headers through so_ASNOutID, but GetEntityForXml
            // matches them to headers by od_billNo.
            string sql = @"select A.od_ASNOutID,A.od_SerialNo,A.od_billNo,A.od_inDetailId,A.od_qty,A.od_money,A.od_nWeight,A.od_gWeight,A.od_country,A.od_curr from tallator_StockOutFBDetail A inner join tallator_StockOutFB B on A.od_ASNOutID = B.so_ASNOutID where B.so_Status = '0' ";
            DataTable dt = DB.SqlForDataTable(sql, null, null);
            List<TALLATOR_ProtionOutDetail> listArrivalObj = new List<TALLATOR_ProtionOutDetail>();
            if (dt.Rows.Count > 0)
            {
                listArrivalObj = ConvertHelper<TALLATOR_ProtionOutDetail>.ConvertToList(dt);
            }

            return listArrivalObj;
        }

        /// <summary>
        /// 获取分拨出库上传实体
        /// </summary>
        /// <param name="listProtionOut"></param>
        /// <param name="listProtionOutDetail"></param>
        /// <returns></returns>
        private TALLATOR_ProtionOutHeads GetEntityForXml(List<TALLATOR_ProtionOut> listProtionOut, List<TALLATOR_ProtionOutDetail> listProtionOutDetail)
        {
            TALLATOR_ProtionOutHeads protionOutHeads = new TALLATOR_ProtionOutHeads();
            // count is the number of headers, including any header that ends up with no details.
            protionOutHeads.count = listProtionOut.Count;
            List<TALLATOR_ProtionOut> listAllotStockIn = new List<TALLATOR_ProtionOut>();
            foreach (TALLATOR_ProtionOut item in listProtionOut)
            {
                // FindAll gives an empty list when a header has no detail with its bill number, so
                // that header is still sent, with no details.
                item.ProtionOutDetailList = listProtionOutDetail.FindAll(protionOutDetail => protionOutDetail.Od_billno == item.So_billno);
                listAllotStockIn.Add(item);
            }
            protionOutHeads.ProtionOutHeadList = listAllotStockIn;

            return protionOutHeads;
        }

        /// <summary>
        /// 更新分拨出库上传结果信息
        /// </summary>
        /// <param name="protionOut"></param>
        /// <returns></returns>
        private bool UpdateProtionOutUpload(TALLATOR_ProtionOut protionOut)
        {
            // The update is keyed only by so_billNo, so every row with that bill number takes the
            // result.
            string sql = @"update tallator_StockOutFB set so_HSBillNo = @so_HSBillNo,so_Status = @so_Status,so_StatusDT = @so_StatusDT,so_SendFailRemark = @so_SendFailRemark where so_billNo = @so_billNo ";
            string[] cmdNames = new string[] { "@so_HSBillNo", "@so_Status", "@so_StatusDT", "@so_SendFailRemark", "@so_billNo" };
            string[] cmdValues = new string[] { protionOut.So_hsbillno, protionOut.So_status, protionOut.So_statusdt, protionOut.So_sendfailremark, protionOut.So_billno };
            int count = DB.SqlForNonQuery(sql, cmdNames, cmdValues);
            // Returns true when at least one row changed.
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The check skips disposal when the component container was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the log text box fills the group box, which fills the inherited panel1 beneath
        /// the base form's button area.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtResult = new TextBox();
            this.groupBox1 = new GroupBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new Size(878, 400);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // txtResult
            // 
            this.txtResult.BackColor = SystemColors.MenuBar;
            this.txtResult.Dock = DockStyle.Fill;
            this.txtResult.Location = new Point(3, 18);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ScrollBars = ScrollBars.Vertical;
            this.txtResult.Size = new Size(868, 349);
            this.txtResult.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtResult);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(874, 370);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "上传日志";
            // 
            // frmTALLATORProtionOutUpload
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(878, 432);
            this.Name = "frmTALLATORProtionOutUpload";
            this.Text = "上传分拨出库数据";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
