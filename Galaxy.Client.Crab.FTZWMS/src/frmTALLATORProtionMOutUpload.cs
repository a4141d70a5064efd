/*
 * Builds an XML batch from the pending rows of tallator_FBDeclForm (status '0') and their detail
 * rows, posts it to a web service, and writes each returned result back to the header table. The
 * upload button calls UploadProtionMOutData, which gets the XML from CreateProtionMOutXml. That
 * method reads the headers and details, attaches details to each header by bill number, and
 * serializes the result. Each reply entry updates one header row through UpdateProtionMOutUpload
 * and adds a message to the log text box, with the newest messages at the top.
 */
namespace Galaxy.Client.Crab.FTZWMS
{
    using Galaxy.Client.Environment;
    using static Galaxy.Client.Environment.DBLite;
    using Galaxy.Client.NebulaCommon.FormBase;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmTALLATORProtionMOutUpload : frmBaseEdit
    {
        private IContainer components;
        private GroupBox groupBox1;
        private TextBox txtResult;

        public frmTALLATORProtionMOutUpload()
        {
            this.InitializeComponent();
            // The upload button is the only entry point that starts the read, send and write-back
            // sequence.
            base.AddButton("上传", () => this.UploadProtionMOutData());
        }

        private void UploadProtionMOutData()
        {
            try
            {
                string xmlData = this.CreateProtionMOutXml();
                // An empty string means there were no pending headers or no matching details, so
                // nothing is posted to the service.
                if (string.IsNullOrEmpty(xmlData))
                {
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --无集中报关申请单数据需要上传！" + Environment.NewLine + txtResult.Text;
                }
                else
                {
                    string strUrl = WebServiceUrl.uploadPortionMOut();
                    string resultXml = WebServiceHelper.UploadData(xmlData, strUrl, "POST");
                    // Only this exact declaration text is removed before XmlToStr deserializes the
                    // reply. A declaration with different quoting or attributes stays in the
                    // string.
                    resultXml = resultXml.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>", "").Trim();
                    ReturnInfos returnInfos = XmlSerializerHelper.XmlToStr<ReturnInfos>(resultXml);
                    string stateMsg = string.Empty;
                    int successCount = 0;
                    foreach (ReturnInfo returnInfo in returnInfos.ReturnInfo)
                    {
                        // A reply status of "1" is stored as "1", and any other value is stored as
                        // "2". Either way the row leaves status '0', so the next upload will not
                        // select it again.
                        TALLATOR_ProtionMOutHead protionMOutHead = new TALLATOR_ProtionMOutHead
                        {
                            Df_billno = returnInfo.id,
                            Df_hsbillno = returnInfo.billNo,
                            Df_statusdt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                            Df_status = returnInfo.status == "1" ? "1" : "2",
                            Df_sendfailremark = returnInfo.remark
                        };
                        // The update matches df_billNo against the reply id. The boolean result is
                        // not checked, so the entry is counted and logged even if no row matched.
                        this.UpdateProtionMOutUpload(protionMOutHead);
                        if (returnInfo.status == "1")
                        {
                            successCount++;
                            stateMsg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --企业编号[" + returnInfo.id + "]对应集中报关申请单[" + returnInfo.billNo + "]单号上传成功！\n";
                        }
                        else
                        {
                            stateMsg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --企业编号[" + returnInfo.id + "]集中报关申请单数据上传失败！错误[" + returnInfo.replyNote + "]\n";
                        }
                        txtResult.Text = stateMsg + Environment.NewLine + txtResult.Text;
                    }
                    // The failure count is the number of reply entries minus the successes. For
                    // example, 5 entries with 3 of status "1" log 3 successes and 2 failures.
                    stateMsg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --集中报关申请单数据上传完成，成功[" + successCount.ToString() + "]条，失败[" + (returnInfos.ReturnInfo.Count - successCount).ToString() + "]条！\n";
                    txtResult.Text = stateMsg + Environment.NewLine + txtResult.Text;
                }
            }
            catch (Exception ex)
            {
                // The message text decides which log line is shown.
                if (ex.Message.Contains("wgq.sh.inter.customs"))
                {
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --海关VPN未打开！\n" + Environment.NewLine + txtResult.Text;
                }
                else if (ex.Message.Contains("WebServiceUrl"))
                {
                    // This branch and the next replace the whole log instead of adding to the top,
                    // so earlier messages are cleared.
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.InnerException.Message.ToString();
                }
                else
                {
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.Message.ToString();
                }
            }
        }

        public string CreateProtionMOutXml()
        {
            string xmlData = string.Empty;
            List<TALLATOR_ProtionMOutHead> listProtionMOutHead = this.GetProtionMOutList();
            if (listProtionMOutHead.Count > 0)
            {
                // Details are read only when at least one header is pending. If there are no
                // details, no XML is built even though headers exist.
                List<TALLATOR_ProtionMOutDetail> listProtionMOutDetail = this.GetProtionMOutDetailList();
                if (listProtionMOutDetail.Count > 0)
                {
                    TALLATOR_ProtionMOutHeads protionMOutHeads = this.GetEntityForXml(listProtionMOutHead, listProtionMOutDetail);
                    xmlData = XmlSerializerHelper.ToXml(protionMOutHeads);
                }
            }
            return xmlData;
        }

        private List<TALLATOR_ProtionMOutHead> GetProtionMOutList()
        {
            // df_inNo comes from a single bas_Config value, so every header row gets the same
            // value.
            string cmdText = "select df_HSIQFormID,df_billNo,df_HSBillNo,(select cf_Value from bas_Config where cf_Descripiton = 'FTZWMS Interface WHNo') as df_inNo,df_receiveUnitCode,df_receiveUnitName,df_trafMode,df_trafName,df_trademode,df_distinatePort, df_destination,df_transMode,df_nWeight,df_gWeight,df_ieDate,df_iePort,df_declarationDate,df_blNo, df_freight,df_insur,df_otherFee,df_contractNo,df_remark from tallator_FBDeclForm where df_Status = '0'";
            DataTable dataTable = DB.SqlForDataTable(cmdText, null, null);
            List<TALLATOR_ProtionMOutHead> list = new List<TALLATOR_ProtionMOutHead>();
            if (dataTable.Rows.Count > 0)
            {
                list = ConvertHelper<TALLATOR_ProtionMOutHead>.ConvertToList(dataTable);
            }
            return list;
        }

        private List<TALLATOR_ProtionMOutDetail> GetProtionMOutDetailList()
        {
            // The join limits details to those whose header is still at status '0', matching the
            // set read by GetProtionMOutList.
            string cmdText = "select A.od_billNo,A.od_billDetailId,A.od_money from tallator_FBDeclFormDetail A inner join tallator_FBDeclForm B on A.od_HSIQFormID = B.df_HSIQFormID where B.df_Status = '0'";
            DataTable dataTable = DB.SqlForDataTable(cmdText, null, null);
            List<TALLATOR_ProtionMOutDetail> list = new List<TALLATOR_ProtionMOutDetail>();
            if (dataTable.Rows.Count > 0)
            {
                list = ConvertHelper<TALLATOR_ProtionMOutDetail>.ConvertToList(dataTable);
            }
            return list;
        }

        private TALLATOR_ProtionMOutHeads GetEntityForXml(List<TALLATOR_ProtionMOutHead> listProtionMOutHead, List<TALLATOR_ProtionMOutDetail> ListProtionMOutDetail)
        {
            TALLATOR_ProtionMOutHeads protionMOutHeads = new TALLATOR_ProtionMOutHeads();
            // count is the number of headers, not the number of detail rows.
            protionMOutHeads.count = listProtionMOutHead.Count;
            List<TALLATOR_ProtionMOutHead> list = new List<TALLATOR_ProtionMOutHead>();
            foreach (TALLATOR_ProtionMOutHead item in listProtionMOutHead)
            {
                TALLATOR_ProtionMOutHead head = item;
                // A header with no matching detail gets an empty list. A detail whose bill number
                // matches no header is left out of the XML.
                head.listProtionMOutODetail = ListProtionMOutDetail.FindAll(protionMOutDetail => protionMOutDetail.Od_billno == head.Df_billno);
                list.Add(head);
            }
            protionMOutHeads.listProtionMOutHead = list;
            return protionMOutHeads;
        }

        private bool UpdateProtionMOutUpload(TALLATOR_ProtionMOutHead protionMOutHead)
        {
            // The parameter names and values are two parallel arrays and must stay in the same
            // order.
            string cmdText = "update tallator_FBDeclForm set df_HSBillNo = @df_HSBillNo,df_Status = @df_Status,df_StatusDT = @df_StatusDT,df_SendFailRemark = @df_SendFailRemark where df_billNo = @df_billNo ";
            string[] pNames = new string[] { "@df_HSBillNo", "@df_Status", "@df_StatusDT", "@df_SendFailRemark", "@df_billNo" };
            string[] pValues = new string[] { protionMOutHead.Df_hsbillno, protionMOutHead.Df_status, protionMOutHead.Df_statusdt, protionMOutHead.Df_sendfailremark, protionMOutHead.Df_billno };
            // Returns true when at least one row was changed.
            if (DB.SqlForNonQuery(cmdText, pNames, pValues) > 0)
            {
                return true;
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer added no container components.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 belongs to the base form. The group box and the log box inside it are docked to
        /// fill it, so the log grows with the window.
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
            // frmTALLATORProtionMOutUpload
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(878, 432);
            this.Name = "frmTALLATORProtionMOutUpload";
            this.Text = "上传分拨报关申请单数据";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
