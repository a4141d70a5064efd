/*
 * Downloads customs query results for outbound records that are waiting on a reply. The download
 * button runs DownloadProtionOutData, which reads every tallator_StockOutFB row with status '1'
 * and, for each one, calls GetProtionOutDetailList. That method builds the query XML in
 * GetQueryParam from the row's so_HSBillNo and the filter boxes on screen, posts it, and reads the
 * reply's count. A positive count makes UpdateProtionOutQryStatus store the reply and set status
 * '3'. Every step reports to the txtResult log.
 */
namespace Galaxy.Client.Crab.FTZWMS
{
    using Galaxy.Client.Environment;
    using static Galaxy.Client.Environment.DBLite;
    using Galaxy.Client.NebulaCommon.FormBase;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Form that queries the customs service once per outbound record with status '1', storing the
    /// reply XML and setting the status to '3' when the reply holds data.
    /// </summary>
    public class frmTALLATORProtionOutDownload : frmBaseEdit
    {
        private IContainer components;
        private GroupBox groupBox2;
        /// <summary>
        /// The log box. Most messages are put in front of the existing text, so the newest entry is
        /// at the top.
        /// </summary>
        private TextBox txtResult;
        private GroupBox groupBox1;
        /// <summary>
        /// This filter box and the goods name and HS code boxes are read by GetQueryParam on every
        /// request, so whatever is typed in them narrows the query for every record in a run.
        /// </summary>
        private TextBox txtorgCargoId;
        private Label label4;
        private TextBox txtinNo;
        private TextBox txthsCode;
        private Label label10;
        private TextBox txtgName;
        /// <summary>
        /// Read only when the bill number passed to GetQueryParam is blank. DownloadProtionOutData
        /// always passes so_HSBillNo, so this box counts only for rows where that column is empty.
        /// </summary>
        private TextBox txtbillNo;
        private Label label7;
        private TextBox txtownerCode;
        private Label label5;
        private Label label3;
        private Label label11;

        public frmTALLATORProtionOutDownload()
        {
            // Must run first, because the text boxes filled below are created here.
            this.InitializeComponent();
            // The warehouse number and owner code come from runtime settings and are read-only on
            // screen. DownloadProtionOutData refuses to run if either is blank.
            this.txtinNo.Text = EnvironmentManagement.RuntimeValue.GetValue<string>("TALLATOR_INNO");
            this.txtownerCode.Text = EnvironmentManagement.RuntimeValue.GetValue<string>("TALLATOR_OWNERCODE");
            base.AddButton("下载", () => this.DownloadProtionOutData());
        }

        /// <summary>
        /// Returns the raw reply with its XML declaration removed. count is the reply's count
        /// field, and 0 when that field is empty.
        /// </summary>
        private string GetProtionOutDetailList(string strUrl, string billNo, string page, out int count)
        {
            // The page is passed through unchanged. GetQueryParam turns a blank page into "1".
            string queryParam = this.GetQueryParam(billNo, page);
            string resultXml = WebServiceHelper.UploadData(queryParam, strUrl, "POST");
            resultXml = resultXml.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>", "").Trim();
            ProtionOutDetails protionOutDetails = XmlSerializerHelper.XmlToStr<ProtionOutDetails>(resultXml);
            // Convert.ToInt32 throws FormatException on a non-numeric count. The exception reaches
            // DownloadProtionOutData's catch and stops the whole run. For example, "12" gives 12
            // and "" gives 0.
            count = string.IsNullOrEmpty(protionOutDetails.count) ? 0 : Convert.ToInt32(protionOutDetails.count);
            // The whole reply is returned, not only its detail list, and this is what gets stored
            // in so_QueryResultXml.
            return resultXml;
        }

        private string GetQueryParam(string strBillNo, string strPage)
        {
            string xmlData = "";
            try
            {
                // A blank page means "1", and a blank bill number falls back to the bill number
                // typed on the form. rows is fixed at 500, and only the first page is ever
                // requested here.
                string page = string.IsNullOrWhiteSpace(strPage) ? "1" : strPage;
                string billNo = string.IsNullOrWhiteSpace(strBillNo) ? this.txtbillNo.Text.Trim() : strBillNo;
                string inNo = this.txtinNo.Text.Trim();
                string orgCargoId = this.txtorgCargoId.Text.Trim();
                string ownerCode = this.txtownerCode.Text.Trim();
                // The owner name is always sent empty. Only the owner code identifies the owner.
                string ownerName = "";
                string gName = this.txtgName.Text.Trim();
                string hsCode = this.txthsCode.Text.Trim();
                // Values are inserted without XML escaping, so a filter containing characters such
                // as & or < produces malformed XML.
                xmlData = string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><QueryParam xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><billNo>{0}</billNo><ownerCode>{1}</ownerCode><ownerName>{2}</ownerName><gName>{3}</gName><hsCode>{4}</hsCode><orgCargoId>{5}</orgCargoId><inNo>{6}</inNo><page>{7}</page><rows>500</rows></QueryParam>", new object[] { billNo, ownerCode, ownerName, gName, hsCode, orgCargoId, inNo, page });
            }
            catch (Exception ex)
            {
                // On failure this shows the error and returns an empty string, which is still
                // posted to the service.
                MessageBox.Show(ex.Message);
            }
            return xmlData;
        }

        private DataTable GetDownloadBillNo()
        {
            string cmdText = "select so_billNo,so_HSBillNo from tallator_StockOutFB where so_Status = '1'";
            return DB.SqlForDataTable(cmdText, null, null);
        }

        private bool UpdateProtionOutQryStatus(TALLATOR_ProtionOut protionOut)
        {
            // Rows are matched on so_HSBillNo, so every record sharing that number is updated
            // together.
            string cmdText = "update tallator_StockOutFB set so_Status = @so_Status,so_QueryResultXml = @so_QueryResultXml,so_StatusDT = @so_StatusDT where so_HSBillNo = @so_HSBillNo ";
            string[] pNames = new string[] { "@so_Status", "@so_QueryResultXml", "@so_StatusDT", "@so_HSBillNo" };
            string[] pValues = new string[] { protionOut.So_status, protionOut.So_queryresultxml, protionOut.So_statusdt, protionOut.So_hsbillno };
            // True when at least one row changed. DownloadProtionOutData ignores the result.
            if (DB.SqlForNonQuery(cmdText, pNames, pValues) > 0)
            {
                return true;
            }
            return false;
        }

        private void DownloadProtionOutData()
        {
            try
            {
                // This check runs before any request so that no query is sent without a warehouse
                // and owner code.
                if (string.IsNullOrWhiteSpace(this.txtinNo.Text.Trim()) || string.IsNullOrWhiteSpace(this.txtownerCode.Text.Trim()))
                {
                    // This message contains neither matched text, so it lands in the last catch
                    // branch, which replaces the whole log with it.
                    throw new Exception("仓库号、货主编码未初始化，请与IT部门联系！");
                }
                // The URL is read once and reused for every record in the loop.
                string strUrl = WebServiceUrl.downloadPortionOut();
                DataTable dataTable = this.GetDownloadBillNo();
                // A null table and an empty table both lead to the "nothing to download" message.
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    string stateMsg = string.Empty;
                    // Overwritten by the out parameter on every pass, so it only holds the current
                    // record's count.
                    int count = 0;
                    int failCount = 0;
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        // Waits one second before each query, which spaces the requests to the
                        // service. The UI thread is blocked for about one second per record.
                        Thread.Sleep(1000);
                        // An empty page string means page 1. A DBNull so_HSBillNo becomes ""
                        // through ToString, which switches the query to the bill number typed on
                        // the form.
                        string resultXml = this.GetProtionOutDetailList(strUrl, dr["so_HSBillNo"].ToString(), "", out count);
                        // A count of zero leaves the status at '1', so that record is queried
                        // again on the next run.
                        if (count > 0)
                        {
                            // Only the key, status, reply and timestamp are set, because these are
                            // the only fields the update statement reads.
                            TALLATOR_ProtionOut protionOut = new TALLATOR_ProtionOut
                            {
                                So_hsbillno = dr["so_HSBillNo"].ToString(),
                                So_status = "3",
                                So_queryresultxml = resultXml,
                                So_statusdt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                            };
                            this.UpdateProtionOutQryStatus(protionOut);
                            stateMsg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --分拨单号[" + dr["so_HSBillNo"].ToString() + "]分拨出库卡扣单数据下载成功，下一条下载中！\n";
                        }
                        else
                        {
                            // For example, 5 pending rows with 2 zero-count replies log 3
                            // successes and 2 failures.
                            failCount++;
                            stateMsg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --分拨单号[" + dr["so_HSBillNo"].ToString() + "]分拨出库卡扣单状态未过卡（下载报文为空），下一条下载中！\n";
                        }
                        txtResult.Text = stateMsg + Environment.NewLine + txtResult.Text;
                    }
                    // The success count is the number of rows minus the failures. Rows whose
                    // database update matched nothing are still counted as successes.
                    stateMsg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --分拨出库卡扣单数据下载完成，成功下载[" + (dataTable.Rows.Count - failCount).ToString() + "]条，下载失败[" + failCount.ToString() + "]条！\n";
                    txtResult.Text = stateMsg + Environment.NewLine + txtResult.Text;
                }
                else
                {
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --没有分拨出库卡扣单数据需要下载！\n" + Environment.NewLine + txtResult.Text;
                }
            }
            catch (Exception ex)
            {
                // An exception in any record ends the loop. Records already processed keep status
                // '3', and the rest stay at '1' for the next run.
                if (ex.Message.Contains("wgq.sh.inter.customs"))
                {
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --海关VPN未打开！\n" + Environment.NewLine + txtResult.Text;
                }
                else if (ex.Message.Contains("WebServiceUrl"))
                {
                    // This replaces the whole log instead of prepending to it, and it needs
                    // InnerException to be set.
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.InnerException.Message.ToString();
                }
                else
                {
                    // Replacing the text also discards the per-record lines this run had already
                    // logged.
                    txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.Message.ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so only the base form's disposal does
            // any work here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The query filters sit in a group docked at the top, and the log group fills the rest of
        /// the panel. The warehouse and owner boxes are read-only, and the owner code and HS code
        /// boxes accept at most 10 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtorgCargoId = new TextBox();
            this.label4 = new Label();
            this.txtinNo = new TextBox();
            this.txthsCode = new TextBox();
            this.label10 = new Label();
            this.txtgName = new TextBox();
            this.txtbillNo = new TextBox();
            this.label7 = new Label();
            this.txtownerCode = new TextBox();
            this.label5 = new Label();
            this.label3 = new Label();
            this.txtResult = new TextBox();
            this.groupBox2 = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.label11 = new Label();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new Size(772, 425);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            // 
            // txtorgCargoId
            // 
            this.txtorgCargoId.Location = new Point(568, 19);
            this.txtorgCargoId.Name = "txtorgCargoId";
            this.txtorgCargoId.Size = new Size(155, 22);
            this.txtorgCargoId.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.Location = new Point(521, 22);
            this.label4.Name = "label4";
            this.label4.Size = new Size(43, 14);
            this.label4.TabIndex = 31;
            this.label4.Text = "物料号";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtinNo
            // 
            this.txtinNo.Location = new Point(324, 19);
            this.txtinNo.Name = "txtinNo";
            this.txtinNo.ReadOnly = true;
            this.txtinNo.Size = new Size(159, 22);
            this.txtinNo.TabIndex = 46;
            // 
            // txthsCode
            // 
            this.txthsCode.Location = new Point(324, 49);
            this.txthsCode.MaxLength = 10;
            this.txthsCode.Name = "txthsCode";
            this.txthsCode.Size = new Size(159, 22);
            this.txthsCode.TabIndex = 44;
            // 
            // label10
            // 
            this.label10.Location = new Point(266, 50);
            this.label10.Name = "label10";
            this.label10.Size = new Size(55, 14);
            this.label10.TabIndex = 40;
            this.label10.Text = "商品编码";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtgName
            // 
            this.txtgName.Location = new Point(568, 48);
            this.txtgName.Name = "txtgName";
            this.txtgName.Size = new Size(159, 22);
            this.txtgName.TabIndex = 43;
            // 
            // txtbillNo
            // 
            this.txtbillNo.Location = new Point(80, 18);
            this.txtbillNo.Name = "txtbillNo";
            this.txtbillNo.Size = new Size(155, 22);
            this.txtbillNo.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Location = new Point(510, 51);
            this.label7.Name = "label7";
            this.label7.Size = new Size(55, 14);
            this.label7.TabIndex = 37;
            this.label7.Text = "货物名称";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtownerCode
            // 
            this.txtownerCode.Location = new Point(80, 48);
            this.txtownerCode.MaxLength = 10;
            this.txtownerCode.Name = "txtownerCode";
            this.txtownerCode.ReadOnly = true;
            this.txtownerCode.Size = new Size(155, 22);
            this.txtownerCode.TabIndex = 35;
            // 
            // label5
            // 
            this.label5.Location = new Point(22, 49);
            this.label5.Name = "label5";
            this.label5.Size = new Size(55, 14);
            this.label5.TabIndex = 32;
            this.label5.Text = "货主编码";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new Point(278, 21);
            this.label3.Name = "label3";
            this.label3.Size = new Size(43, 14);
            this.label3.TabIndex = 30;
            this.label3.Text = "仓库号";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtResult
            // 
            this.txtResult.BackColor = SystemColors.Control;
            this.txtResult.Dock = DockStyle.Fill;
            this.txtResult.Location = new Point(3, 18);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ScrollBars = ScrollBars.Vertical;
            this.txtResult.Size = new Size(762, 291);
            this.txtResult.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtResult);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 83);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(768, 312);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "日志列表";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtorgCargoId);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtinNo);
            this.groupBox1.Controls.Add(this.txthsCode);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtgName);
            this.groupBox1.Controls.Add(this.txtbillNo);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtownerCode);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(768, 83);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // label11
            // 
            this.label11.Location = new Point(24, 20);
            this.label11.Name = "label11";
            this.label11.Size = new Size(55, 14);
            this.label11.TabIndex = 28;
            this.label11.Text = "分拨单号";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frmTALLATORProtionOutDownload
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(772, 457);
            this.Name = "frmTALLATORProtionOutDownload";
            this.Text = "下载分拨出库卡扣单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
