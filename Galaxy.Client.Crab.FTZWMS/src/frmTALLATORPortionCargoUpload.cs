/*
 * Clicking the upload button builds a request body. If it is empty, a no-data line is logged.
 * Otherwise it is posted to the web service, and the reply is parsed into per-record results that
 * are logged one by one and then summarized. Every outcome, including caught exceptions, goes to a
 * single multiline text box. The database is not read or written.
 */
using Galaxy.Client.Environment;
using static Galaxy.Client.Environment.DBLite;
using Galaxy.Client.NebulaCommon.FormBase;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// 上传分拨货物备案数据
    /// </summary>
    public class frmTALLATORPortionCargoUpload : frmBaseEdit
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        /// <summary>
        /// Holds the whole upload log. Every message, success or error, is written into this box's
        /// Text.
        /// </summary>
        private TextBox txtResult;

        public frmTALLATORPortionCargoUpload()
        {
            InitializeComponent();
            // The lambda runs UploadPortionCargoData on each click. Nothing carries over between
            // clicks except the text already in the log.
            this.AddButton("上传", () => UploadPortionCargoData());
        }

        //上传分拨货物备案数据
        private void UploadPortionCargoData()
        {
            try
            {
                //组xml
                String UploadPortionCargoXml = "";
                // Null and empty both count as nothing to send, so no request is made in either
                // case.
                if (string.IsNullOrEmpty(UploadPortionCargoXml))
                {
                    // As in the other screen, log lines are prepended so the newest entry stays on
                    // top.
                    this.txtResult.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --无分拨货物备案数据需要上传！" + System.Environment.NewLine + this.txtResult.Text;
                }
                else
                {
                    //上传
                    string uploadPortionCargoUrl = WebServiceUrl.uploadInsideOut();
                    string returnValues = WebServiceHelper.UploadData(UploadPortionCargoXml, uploadPortionCargoUrl, "POST");

                    //处理上传返回结果
                    string strReturn = returnValues.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>", "").Trim();
                    // The ReturnInfo collection inside the parsed reply drives both the per-record
                    // loop and the totals in the summary line.
                    ReturnInfos returnInfos = XmlSerializerHelper.XmlToStr<ReturnInfos>(strReturn);
                    string showReturnInfo = string.Empty;
                    // Counts replies whose status is "1". The summary uses it for the success
                    // total and subtracts it from the reply count to get the failures.
                    int Success = 0;
                    // Unlike the inside-out screen, replies here are only logged. No database row
                    // is updated.
                    foreach (ReturnInfo ri in returnInfos.ReturnInfo)
                    {
                        TALLATOR_InsideOutHead insideOutHead = new TALLATOR_InsideOutHead();
                        insideOutHead.So_billno = ri.id;
                        insideOutHead.So_hsbilloutno = ri.billNo;
                        insideOutHead.So_statusdt = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        insideOutHead.So_sendfailremark = ri.remark;
                        // Only status "1" counts as success. Every other value is counted as a
                        // failure.
                        if (ri.status == "1")
                        {
                            insideOutHead.So_status = "1";//上传成功
                            Success += 1;
                            showReturnInfo = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --企业编号[" + ri.id + "]对应分拨货物备案[" + ri.billNo + "]号上传成功！\n";
                        }
                        else
                        {
                            insideOutHead.So_status = "2";//上传失败
                            showReturnInfo = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --企业编号[" + ri.id + "]分拨货物备案数据上传失败！错误[" + ri.replyNote + "]\n";
                        }

                        // Each record's line is added on its own, so the summary written after the
                        // loop ends up above all of them.
                        this.txtResult.Text = showReturnInfo + System.Environment.NewLine + this.txtResult.Text;
                    }
                    // The failure count is the number of replies minus the successes. For example,
                    // 4 replies with 1 success gives 3 failures.
                    showReturnInfo = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --分拨货物备案数据上传完成，成功[" + Success.ToString() + "]条，失败[" + (returnInfos.ReturnInfo.Count - Success).ToString() + "]条！\n";
                    this.txtResult.Text = showReturnInfo + System.Environment.NewLine + this.txtResult.Text;
                }
            }
            catch (Exception ex)
            {
                // An error message that contains the customs host name is reported as the customs
                // VPN not being open.
                if (ex.Message.Contains("wgq.sh.inter.customs"))
                {
                    this.txtResult.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --海关VPN未打开！\n" + System.Environment.NewLine + this.txtResult.Text;
                }
                else if (ex.Message.Contains("WebServiceUrl"))
                {
                    // This branch and the next one overwrite the whole log with one message
                    // instead of adding to it. The earlier entries are lost.
                    this.txtResult.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.InnerException.Message.ToString();
                }
                else
                {
                    // The inner exception is shown when one exists, and the outer exception
                    // otherwise.
                    this.txtResult.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + (ex.InnerException ?? ex).ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose. base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器工具

        /// <summary>
        /// Puts groupBox1 into panel1, which the base form provides, and fills the group box with
        /// the log box. SuspendLayout and the matching ResumeLayout and PerformLayout calls hold
        /// back layout until every size and dock is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtResult = new System.Windows.Forms.TextBox();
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtResult);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(874, 370);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "上传日志";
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
            // frmTALLATORPortionCargoUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 432);
            this.Name = "frmTALLATORPortionCargoUpload";
            this.Text = "上传分拨货物备案";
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
