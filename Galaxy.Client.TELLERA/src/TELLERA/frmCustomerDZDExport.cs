/*
 * Exports one charges spreadsheet per customer for a sign-date range, covering either every
 * customer of the current company or one chosen customer. The start button toggles the `stop`
 * flag, so one click both starts and stops a run. `Export_From_Pisces` loads a grouped summary
 * table and a detail table, creates a timestamped folder, and fills a copy of the embedded
 * template for each customer that has detail rows. A second click is handled during the loop's
 * `DoEvents` call, which sets `stop` and makes the loop break.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ins = Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.TELLERA {
    public partial class frmCustomerDZDExport : Galaxy.Client.TELLERA.frmHelper {
        /// <summary>
        /// Holds the value "0" when the session has no company, which disables the start button and
        /// blocks exports.
        /// </summary>
        string CompanyID = "";
        //标识当前是否终止任务的运行标识
        bool stop = true;

        public frmCustomerDZDExport() {
            InitializeComponent();
            InitForm();
            InitEvent();
        }


        private void InitForm() {
            infoCustomer.Enabled = false;

            HelperInfo = "设置日期范围(签收日期), 导出全部/指定客户的邮件清单; \r\n此项任务请在结算完成后进行!";

            CompanyID = app.GetCompanyID();
            infoCompany.Value = app.GetCompanyName();

            // With no company there is nothing to filter on, so the button is disabled.
            if (CompanyID == "0") { btnOK.Enabled = false; }

            Smart.ultTextEditorHelper.GXToCustomerTELLERA(infoCustomer, true, false);

            infoDT1.Value = Smart.Base.FirstDayOfPreviousMonth(DateTime.Now);
            infoDT2.Value = Smart.Base.LastDayOfPrdviousMonth(DateTime.Now);

        }

        private void InitEvent() {
            infoCutomerAll.Click += new EventHandler((b, c) => {
                infoCustomer.Enabled = false;
            });

            infoCustomerOne.Click += new EventHandler((b, c) => {
                infoCustomer.Enabled = true;
            });

            btnOK.Click += new EventHandler((b, c) => {
                Export_From_Pisces();
            });
        }

        //导出客户对账单
        private void Export_From_Pisces() {
            try {
                // Idle, `stop` is true and a click turns it false, which runs the export. During a
                // run, the re-entrant click turns it true and returns at once, and the running
                // loop then sees the flag and breaks.
                stop = !stop;
                if (stop) { return; }

                btnOK.Text = "终止";

                if (CompanyID == "0") { return; }
                DateTime dt1 = (DateTime)infoDT1.Value;
                DateTime dt2 = (DateTime)infoDT2.Value;

                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;

                // Both ends of the range are inclusive and are written as unquoted eight-digit
                // yyyyMMdd numbers.
                string strwhere = string.Format("签收日期>={0} and 签收日期<={1}", dt1.ToString("yyyyMMdd"), dt2.ToString("yyyyMMdd"));
                string sql = "";

                if (infoCustomerOne.Checked) {
                    sql = string.Format("select 客户id,客户名称,归档号,会员编号,sum(费用小计) as 费用合计 from tellera.v_CustomerDzd where {0} and 客户id={1} group by 客户id,客户名称,归档号,会员编号 order by 客户名称", strwhere, infoCustomer.Tag.ToString());
                } else {
                    sql = string.Format("select 客户id,客户名称,归档号,会员编号,sum(费用小计) as 费用合计 from tellera.v_CustomerDzd where {0} and 所属公司ID={1} group by 客户id,客户名称,归档号,会员编号 order by 客户名称", strwhere, CompanyID);
                }
                // Gives one row per customer, archive number and member number, with the charges
                // summed; these rows drive the loop and the progress bar.
                var ds = Smart.SQL.GetDataTable(sql);
                // Resets the flag and the caption so the next click starts a fresh run.
                if (ds.Rows.Count == 0) {
                    Smart.Base.ShowInfo("设定签收日期范围内无EMS记录!");
                    stop = true;
                    btnOK.Text = "开始";
                    return;
                }

                // The folder name is stamped to the minute, so runs within the same minute share a
                // folder; files already there are replaced below.
                string path = string.Format(@"c:\EMS客户对账单.{0}", DateTime.Now.ToString("yyyyMMddhhmm"));
                Smart.Base.CreateDirectory(path.Replace('\\', System.IO.Path.DirectorySeparatorChar));

                if (infoCustomerOne.Checked) {
                    sql = string.Format("select 客户id, 签收日期, EMS编号, 收件方信息, 信封费, 服务费, 邮寄费加调整, 费用小计 from tellera.v_CustomerDzd where 客户id={0} and {1} order by 签收日期,EMS编号", infoCustomer.Tag.ToString(), strwhere);
                } else {
                    sql = string.Format("select 客户id, 签收日期, EMS编号, 收件方信息, 信封费, 服务费, 邮寄费加调整, 费用小计 from tellera.v_CustomerDzd where 所属公司ID={0} and {1} order by 签收日期,EMS编号", CompanyID, strwhere);
                }

                // The detail rows are loaded once and matched to each customer in memory, rather
                // than by one query per customer.
                var ds1 = Smart.SQL.GetDataTable(sql);

                pb.Minimum = 0;
                pb.Maximum = ds.Rows.Count;

                for (int i = 0; i < ds.Rows.Count; i++) {
                    if (stop) { break; }
                    DataRow d = ds.Rows[i];
                    lblCustomer.Text = d["客户名称"].ToString().Replace("\r\n", "");
                    // Setting the value to i+1 lets the last customer fill the bar to `Maximum`.
                    pb.Value = i + 1;
                    this.Refresh();
                    string customer_id = d["客户id"].ToString();
                    DataRow[] d1 = ds1.Select(string.Format("客户id={0}", customer_id));
                    if (d1.Length > 0) {
                        // Line breaks are removed and every invalid file-name character becomes a
                        // separator, so a name like "A/B" gives "A_B.xls".
                        string SaleFile = string.Format(@"{0}\{1}.xls", path, string.Join("_", ds.Rows[i]["客户名称"].ToString().Replace("\r\n", "").Split(System.IO.Path.GetInvalidFileNameChars())));

                        if (System.IO.File.Exists(SaleFile)) {
                            System.IO.File.Delete(SaleFile);
                        }
                        // Each workbook starts as a fresh copy of the embedded template.
                        System.IO.File.WriteAllBytes(SaleFile, Galaxy.Client.TELLERA.Properties.Resources.EMS结费清单);

                        Smart.xlsHelper x = new Smart.xlsHelper();
                        x.ExcelStart();
                        x.FileOpen(SaleFile, 1);

                        x.SetCell(3, "C", d["客户名称"].ToString());
                        x.SetCell(4, "C", d["归档号"].ToString());
                        x.SetCell(5, "C", d["会员编号"].ToString());

                        // Column F holds the date range, the number of detail rows and the summed
                        // total; column C holds the customer's identity fields.
                        x.SetCell(3, "F", dt1.ToString("yyyy.MM.dd") + "~" + dt2.ToString("yyyy.MM.dd"));
                        x.SetCell(4, "F", d1.Length.ToString());
                        x.SetCell(5, "F", ds.Rows[i]["费用合计"].ToString());

                        //写入数据
                        x.SetCellByDataTable2(8, 1, d1, true);
                        // Excel is closed and quit for each customer before the next file is
                        // opened.
                        x.Save();
                        x.FileClose();
                        x.ExcelQuit();
                        Application.DoEvents();
                    }
                }
                // Reached both after a full run and after a stop break, so a stopped run also
                // reports completion.
                Smart.Base.ShowInfo("文件导出完毕!");
                stop = true;
                btnOK.Text = "开始";
                pb.Value = 0;

            } catch (Exception ex) {
                Smart.Base.ShowError(ex);
            } finally {
                // Restores the cursor on every path, including the early returns.
                this.Cursor = Cursors.Default;
            }
        }

        private void labInfo_Click(object sender, EventArgs e) {

        }
    }
}
