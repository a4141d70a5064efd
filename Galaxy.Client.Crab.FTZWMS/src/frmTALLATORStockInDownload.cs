/*
 * Fetches inbound stock data from customs for each pending declaration number and records every
 * reply that reports rows. The download button runs DownloadStockInData, which reads the pending
 * rows with GetDownloadEntryNo. For each row, GetInStatsList builds a query with GetQueryParam,
 * posts it and returns the reply, and UpdateStockInQryStatus saves that reply. The query mixes the
 * row's declaration number with the screen's filter boxes, so whatever the user typed there
 * applies to every request in the run. Progress lines and a final total are prepended to the log
 * box, so the newest message is on top.
 */
using static Galaxy.Client.Environment.DBLite;
using static Galaxy.Client.Environment.EnvironmentManagement;
using Galaxy.Client.NebulaCommon.FormBase;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Galaxy.Client.Crab.FTZWMS
{
    /// <summary>
    /// Screen that fetches inbound stock data from customs for each declaration number at status
    /// '1' and stores the raw reply, setting the status to '3'.
    /// </summary>
    public class frmTALLATORStockInDownload : frmBaseEdit
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        /// <summary>
        /// The filter boxes below, such as txtorgCargoId, feed GetQueryParam. Their trimmed text is
        /// copied into the query for every declaration downloaded in one run.
        /// </summary>
        private TextBox txtorgCargoId;
        private Label label4;
        private TextBox txthsCode;
        private Label label10;
        private TextBox txtmodel;
        private TextBox txtgName;
        private TextBox txtcusNo;
        private Label label8;
        private Label label7;
        private TextBox txtownerCode;
        private TextBox txtbillNo;
        private Label label5;
        private Label label3;
        private Label label2;
        private Label label11;
        private TextBox txtinNo;
        private Label label1;
        private TextBox txttag;
        /// <summary>
        /// Every message is prepended to this box, so its text grows with each declaration and with
        /// each run until the form is closed.
        /// </summary>
        private TextBox txtResult;

        public frmTALLATORStockInDownload()
        {
            // This must run before the next two lines, because it creates txtinNo and
            // txtownerCode. Without it, assigning their Text would throw a NullReferenceException.
            InitializeComponent();
            // The warehouse number and owner code come from runtime values, and their text boxes
            // are read-only. Both are required before any download starts.
            txtinNo.Text = RuntimeValue.GetValue<string>("TALLATOR_INNO");
            txtownerCode.Text = RuntimeValue.GetValue<string>("TALLATOR_OWNERCODE");
            // The click runs the whole download synchronously, so the button's handler returns
            // only after every declaration has been tried.
            this.AddButton("下载", () => { DownloadStockInData(); });
        }

        /// <summary>
        /// 下载进境入库库存数据
        /// </summary>
        private void DownloadStockInData()
        {
            try
            {
                // Stop before any request if the identifying fields are blank, because every query
                // sends them.
                if (string.IsNullOrWhiteSpace(txtinNo.Text.Trim()) || string.IsNullOrWhiteSpace(txtownerCode.Text.Trim()))
                {
                    // Thrown inside the try, so the catch's last branch replaces the log with this
                    // message, and no request is made.
                    throw new Exception("仓库号、货主编码未初始化，请与IT部门联系！");
                }

                // The URL is read once and reused for every declaration in the loop.
                string strURL = WebServiceUrl.downloadStockIn();

                // A null table is treated the same as an empty one and logs that there is nothing
                // to download.
                DataTable dtEntryNo = GetDownloadEntryNo();
                if (dtEntryNo != null && dtEntryNo.Rows.Count > 0)
                {
                    string execResult = string.Empty;
                    // Overwritten through the out parameter of each GetInStatsList call, so it
                    // holds only the current reply's count.
                    int count = 0;
                    // Counts only replies whose count is zero or missing. An exception skips the
                    // tally and ends the run.
                    int errCount = 0;
                    foreach (DataRow dr in dtEntryNo.Rows)
                    {
                        // Wait one second before each request, which spaces out calls to customs.
                        // This runs on the UI thread, so the screen freezes for about one second
                        // per declaration.
                        Thread.Sleep(1000);
                        // The entry number is passed as parCusNo. If it is blank, the query falls
                        // back to the declaration box on the screen.
                        string strStatsList = GetInStatsList(strURL, dr["si_entryNo"].ToString(), out count);
                        // A record counts as downloaded only if the reply's count is positive. If
                        // not, the row keeps status '1' and is tried again on the next run.
                        if (count > 0)
                        {
                            TALLATOR_StockIn stockIn = new TALLATOR_StockIn();
                            stockIn.Si_entryno = dr["si_entryNo"].ToString();
                            stockIn.Si_status = "3";
                            // The whole reply, minus its XML declaration, is stored as the query
                            // result.
                            stockIn.Si_queryresultxml = strStatsList;
                            stockIn.Si_statusdt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            // The returned bool is ignored. A row that the update misses is still
                            // logged as downloaded.
                            UpdateStockInQryStatus(stockIn);

                            execResult = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --报关单号[" + dr["si_entryNo"].ToString() + "]进境入库库存数据下载成功，下一条下载中！\n";
                        }
                        else
                        {
                            errCount++;
                            execResult = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --报关单号[" + dr["si_entryNo"].ToString() + "]进境入库库存数据下载失败（下载报文为空），下一条下载中！\n";
                        }

                        this.txtResult.Text = execResult + System.Environment.NewLine + this.txtResult.Text;
                    }
                    // Successes are the row total minus failures. For example, 10 declarations
                    // with 2 empty replies logs 8 succeeded and 2 failed.
                    execResult = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --海关库存数据下载完成，成功下载[" + (dtEntryNo.Rows.Count - errCount).ToString() + "]条，下载失败[" + errCount.ToString() + "]条！" + "\n";
                    this.txtResult.Text = execResult + System.Environment.NewLine + this.txtResult.Text;
                }
                else
                {
                    this.txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --没有进境入库库存数据需要下载！\n" + System.Environment.NewLine + this.txtResult.Text;
                }
            }
            catch (Exception ex)
            {

                // The catch tells failures apart by the text of the exception message. An
                // exception ends the loop, so later declarations are not tried on this run.
                if (ex.Message.Contains("wgq.sh.inter.customs"))
                {
                    this.txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --海关VPN未打开！\n" + System.Environment.NewLine + this.txtResult.Text;
                }
                else if (ex.Message.Contains("WebServiceUrl"))
                {
                    // Unlike the other branches, this one replaces the whole log instead of
                    // prepending to it, and it reads InnerException.Message.
                    this.txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.InnerException.Message.ToString();
                }
                else
                {
                    this.txtResult.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " --" + ex.Message.ToString();
                }
            }
        }

        /// <summary>
        /// 获取需下载报关单号
        /// </summary>
        /// <returns></returns>
        private DataTable GetDownloadEntryNo()
        {
            // Only rows at status '1' are pending. A successful download moves a row to '3', so it
            // is not fetched again.
            string sql = "select si_entryNo,si_billNo from tallator_stockIn where si_Status = '1'";
            // The caller reads only si_entryNo from each returned row.
            return DB.SqlForDataTable(sql, null, null);
        }

        /// <summary>
        /// 按报关单号取得进境入库库存数据
        /// </summary>
        /// <param name="strURL"></param>
        /// <param name="custNo"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        private string GetInStatsList(string strURL, string custNo, out int count)
        {
            // Built fresh for each declaration, so edits to the filter boxes between runs change
            // the next run's queries.
            string strParam = GetQueryParam(custNo);
            // This method has no try, so a failed post or parse goes straight to
            // DownloadStockInData's catch and stops the loop.
            string result = WebServiceHelper.UploadData(strParam, strURL, "POST");

            result = result.Replace(@"<?xml version=""1.0"" encoding=""UTF-8"" standalone=""yes""?>", "").Trim();
            // The reply is parsed only to read its count. The full text, not the parsed object, is
            // what the caller stores.
            StockInDetails stockInDetails = XmlSerializerHelper.XmlToStr<StockInDetails>(result);
            // A missing or empty count is treated as 0, so the download counts as failed. A count
            // that is not a number throws, and the run stops.
            count = string.IsNullOrEmpty(stockInDetails.count) ? 0 : Convert.ToInt32(stockInDetails.count);

            return result;
        }

        /// <summary>
        /// 取得查询条件对象
        /// </summary>
        /// <returns></returns>
        private string GetQueryParam(string parCusNo)
        {
            string strXML = "";
            try
            {
                // The declaration number from the row is used. The screen's own field is used only
                // when the row's value is blank.
                string cusNo = string.IsNullOrWhiteSpace(parCusNo) ? txtcusNo.Text.Trim() : parCusNo;
                // These are optional filters. A blank box yields an empty element, for example
                // <billNo></billNo>, in the query.
                string billNo = txtbillNo.Text.Trim();
                string inNo = txtinNo.Text.Trim();
                string orgCargoId = txtorgCargoId.Text.Trim();
                string ownerCode = txtownerCode.Text.Trim();
                // Always sent as an empty element. No screen field feeds it.
                string ownerName = "";
                string gName = txtgName.Text.Trim();
                string hsCode = txthsCode.Text.Trim();
                string model = txtmodel.Text.Trim();
                string tag = txttag.Text.Trim();//标签
                string page = "1";

                // The values are inserted as-is, without XML escaping. Only page 1 is requested,
                // with up to 500 rows, so any result beyond that is not fetched.
                strXML = string.Format(@"<?xml version=""1.0"" encoding=""utf-8""?><QueryParam xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema""><cusNo>{0}</cusNo><billNo>{1}</billNo><inNo>{2}</inNo><orgCargoId>{3}</orgCargoId><ownerCode>{4}</ownerCode><ownerName>{5}</ownerName><gName>{6}</gName><hsCode>{7}</hsCode><model>{8}</model><cargoType></cargoType><flag>1</flag><tag>{9}</tag><page>{10}</page><rows>500</rows></QueryParam>", cusNo, billNo, inNo, orgCargoId, ownerCode, ownerName, gName, hsCode, model, tag, page);
            }
            catch (Exception ex)
            {
                // If building the query fails, the error is shown and an empty string is returned,
                // and that empty string is then posted as the request.
                MessageBox.Show(ex.Message);
            }
            return strXML;
        }

        /// <summary>
        /// 更新进境入库库存下载信息
        /// </summary>
        /// <param name="stockIn"></param>
        /// <returns></returns>
        private bool UpdateStockInQryStatus(TALLATOR_StockIn stockIn)
        {
            // The row is matched on si_entryNo. If there are duplicate declaration numbers, all of
            // them are updated together.
            string sql = @"update tallator_stockIn set si_Status = @si_Status,si_QueryResultXml = @si_QueryResultXml,si_StatusDT = @si_StatusDT where si_entryNo = @si_entryNo ";
            string[] cmdNames = new string[] { "@si_Status", "@si_QueryResultXml", "@si_StatusDT", "@si_entryNo" };
            string[] cmdValues = new string[] { stockIn.Si_status, stockIn.Si_queryresultxml, stockIn.Si_statusdt, stockIn.Si_entryno };
            // The number of rows changed. A value of 0 means no row has that declaration number,
            // and the method returns false.
            int count = DB.SqlForNonQuery(sql, cmdNames, cmdValues);
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Disposes the container only when called with disposing true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filters docked at the top and the log filling the rest of panel1. txtinNo
        /// and txtownerCode are read-only, and txthsCode and txtownerCode accept at most 10
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.txttag = new TextBox();
            this.label1 = new Label();
            this.txtorgCargoId = new TextBox();
            this.label4 = new Label();
            this.txtinNo = new TextBox();
            this.txtmodel = new TextBox();
            this.txthsCode = new TextBox();
            this.label10 = new Label();
            this.txtgName = new TextBox();
            this.txtcusNo = new TextBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.txtownerCode = new TextBox();
            this.txtbillNo = new TextBox();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label11 = new Label();
            this.groupBox2 = new GroupBox();
            this.txtResult = new TextBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txttag);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtorgCargoId);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtinNo);
            this.groupBox1.Controls.Add(this.txtmodel);
            this.groupBox1.Controls.Add(this.txthsCode);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtgName);
            this.groupBox1.Controls.Add(this.txtcusNo);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtownerCode);
            this.groupBox1.Controls.Add(this.txtbillNo);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(768, 111);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // txttag
            // 
            this.txttag.Location = new Point(568, 79);
            this.txttag.Name = "txttag";
            this.txttag.Size = new Size(159, 22);
            this.txttag.TabIndex = 48;
            // 
            // label1
            // 
            this.label1.Location = new Point(510, 83);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 14);
            this.label1.TabIndex = 47;
            this.label1.Text = "标签";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtorgCargoId
            // 
            this.txtorgCargoId.Location = new Point(80, 77);
            this.txtorgCargoId.Name = "txtorgCargoId";
            this.txtorgCargoId.Size = new Size(155, 22);
            this.txtorgCargoId.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.Location = new Point(33, 79);
            this.label4.Name = "label4";
            this.label4.Size = new Size(43, 14);
            this.label4.TabIndex = 31;
            this.label4.Text = "物料号";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtinNo
            // 
            this.txtinNo.Location = new Point(568, 19);
            this.txtinNo.Name = "txtinNo";
            this.txtinNo.ReadOnly = true;
            this.txtinNo.Size = new Size(159, 22);
            this.txtinNo.TabIndex = 46;
            // 
            // txtmodel
            // 
            this.txtmodel.Location = new Point(324, 80);
            this.txtmodel.Name = "txtmodel";
            this.txtmodel.Size = new Size(159, 22);
            this.txtmodel.TabIndex = 45;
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
            this.label10.Location = new Point(265, 50);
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
            // txtcusNo
            // 
            this.txtcusNo.Location = new Point(80, 18);
            this.txtcusNo.Name = "txtcusNo";
            this.txtcusNo.Size = new Size(155, 22);
            this.txtcusNo.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Location = new Point(266, 83);
            this.label8.Name = "label8";
            this.label8.Size = new Size(55, 14);
            this.label8.TabIndex = 38;
            this.label8.Text = "规格型号";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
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
            // txtbillNo
            // 
            this.txtbillNo.Location = new Point(324, 19);
            this.txtbillNo.Name = "txtbillNo";
            this.txtbillNo.Size = new Size(159, 22);
            this.txtbillNo.TabIndex = 33;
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
            this.label3.Location = new Point(523, 22);
            this.label3.Name = "label3";
            this.label3.Size = new Size(43, 14);
            this.label3.TabIndex = 30;
            this.label3.Text = "仓库号";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new Point(266, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 14);
            this.label2.TabIndex = 29;
            this.label2.Text = "入库单号";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new Point(24, 20);
            this.label11.Name = "label11";
            this.label11.Size = new Size(55, 14);
            this.label11.TabIndex = 28;
            this.label11.Text = "报关单号";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtResult);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(768, 284);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "日志列表";
            // 
            // txtResult
            // 
            this.txtResult.BackColor = SystemColors.Control;
            this.txtResult.Dock = DockStyle.Fill;
            this.txtResult.Location = new Point(3, 18);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ScrollBars = ScrollBars.Vertical;
            this.txtResult.Size = new Size(762, 263);
            this.txtResult.TabIndex = 1;
            // 
            // frmTALLATORStockInDownload
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(772, 457);
            this.Name = "frmTALLATORStockInDownload";
            this.Text = "下载进境入库库存";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
