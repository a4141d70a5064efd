/*
 * Loads one import receipt's header by id and reads invoice lines from a spreadsheet into a bound
 * table. It then fills duty rates and customs fees per line, groups the lines into VAT invoices
 * and posts each invoice as XML to a stored procedure. ShowForm wires the toolbar, formats the
 * grid, loads the header and opens the dialog. After that the user triggers loading, rate lookup,
 * fee calculation and saving in any order, and each step checks its own inputs. The header totals
 * and the two rates read from the spreadsheet are the shared state that the loading and saving
 * steps compare against or copy into the XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart.QueryForms;

namespace Galaxy.Client.Garvetor.Import
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Toolbar helpers such as AddButton, the panel1 container and the SQL, App and ultGridHelper
    /// members come from outside this class. This class adds only the receipt-specific logic.
    /// </summary>
    public class frmImpStorageInToInvoiceHelper : frmEdit
    {
        /// <summary>
        /// Tax-bill exchange rate times 100, read from the spreadsheet by LoadExcelFile.
        /// Update_CMFee divides by 100, so a value of 650 converts 1.00 to 6.50.
        /// </summary>
        private decimal SuiDanRate100;
        /// <summary>
        /// VAT rate as a percent, for example 17. LoadExcelFile uses it to split gross amounts, and
        /// SaveData writes it into every invoice and invoice line.
        /// </summary>
        private decimal VATRate100;
        /// <summary>
        /// Receipt id as text. LoadData parses it and shows it unchanged in infoSIID.
        /// </summary>
        private string id = "";

        public frmImpStorageInToInvoiceHelper()
        {
            // Builds the controls and the one-table DataSet before ShowForm can run.
            InitializeComponent();
        }

        /// <summary>
        /// Order matters. Events and grid formats are set before LoadData fills the header, and
        /// ShowDialog blocks until the form closes.
        /// </summary>
        public void ShowForm(string id)
        {
            // Stored first because LoadData reads it.
            this.id = id;
            InitEvent();            
            InitForm();

            LoadData();
            
            // The caller gets DialogResult.OK only when SaveData finishes every invoice.
            this.ShowDialog();
        }

        private void InitEvent()
        {
            // The three toolbar entries map to the load, calculate and save steps. Nothing
            // enforces the order in which they are clicked.
            AddButton("载入发票文件",()=>{
                LoadExcelFile();
            });

            // The two calculations share one drop-down, and rates must be fetched or typed before
            // fees can be computed.
            ToolStripDropDownButton tools = AddDropDownButton("计算");
            AddMenuItem(tools, "获取关税税率", () =>
            {
                Update_DutyRate();
            });
            AddMenuItem(tools, "计算海关税费", () =>
            {
                Update_CMFee();
            });

            AddButton("生成增值税发票", () =>
            {
                SaveData();
            });
        }

        /// <summary>
        /// Looks up a duty rate for every grid row by its HSCode. Rows with no rate found are
        /// blanked and counted, so the user sees how many must be set by hand.
        /// </summary>
        private void Update_DutyRate()
        {
            try
            {
                // Counts rows whose HSCode had no rate.
                int cnt = 0;
                foreach (UltraGridRow row in ultGrid.Rows)
                {
                    // An empty HSCode is still sent to the lookup function.
                    string hscode = row.Cells["HSCode"].Text;
                    // Quotes in the code are doubled before going into the SQL text. A negative
                    // result means no rate was found, so rows get DBNull and never a negative
                    // rate.
                    decimal rate = Convert.ToDecimal(SQL.GetValue(string.Format("select jck.f_GetDutyRateByHSCode('{0}')",hscode.Replace("'", "''"))));
                    if (rate >= 0)
                    {
                        row.Cells["关税税率"].Value = rate;
                    }
                    else
                    {
                        row.Cells["关税税率"].Value = DBNull.Value;                        
                        cnt ++;
                    }
                }
                // Commits the cell edits to the bound table so later totals and the column
                // summaries see the new rates.
                ultGrid.UpdateData();
                // The message appears only when at least one row was left blank.
                if (cnt > 0)
                {
                    Smart.Base.ShowInfo(string.Format("共有{0}个HSCode找不到关税税率, 必须手工设置 !",cnt));
                }
            }
            catch (Exception err)
            {
                // Any exception, such as a failed lookup, ends the loop before UpdateData runs and
                // is shown to the user.
                Smart.Base.ShowError(err);
            }
        }

        /// <summary>
        /// Fills customs duty and import VAT for each row from the declared amount. SuiDanRate100
        /// stays 0 until a file is loaded, and then every fee comes out 0.
        /// </summary>
        private void Update_CMFee()
        {
            try
            {
                foreach (UltraGridRow row in ultGrid.Rows)
                {
                    // One row without a rate stops the loop. Rows before it keep the values
                    // already written to them.
                    if (row.Cells["关税税率"].Text == "")
                        throw new Exception("当前明细行还未设置关税税率 !");

                    // The text is parsed with Convert.ToDecimal, so a hand-typed rate must be a
                    // valid number.
                    decimal drate = Convert.ToDecimal(row.Cells["关税税率"].Text);
                    if (drate < 0) throw new Exception("当前明细行关税税率无效 !");
                    // Customs VAT uses this fixed factor, not VATRate100 from the spreadsheet.
                    decimal vrate = 0.17M;
                    // Worked example: 1000.00 declared at a rate of 650 gives tmp 6500.00. A duty
                    // rate of 10 gives a duty of 650.00. VAT is (650.00 + 6500.00) * 0.17 =
                    // 1215.50. Each step is rounded to 2 places.
                    decimal tmp = Base.Round2(Convert.ToDecimal(row.Cells["报关金额原币"].Text) * SuiDanRate100 / 100);
                    decimal dutyFee = Base.Round2(tmp * drate / 100);
                    decimal vatFee = Base.Round2((dutyFee + tmp) * vrate);
                    
                    row.Cells["海关关税"].Value = dutyFee;
                    row.Cells["海关增值税"].Value = vatFee;
                    // Excise is set to 0 on every row, so the header excise must also be 0 for
                    // VerifyData to pass.
                    row.Cells["消费税"].Value = 0;
                }
                // Commits the fee cells so the column summaries that VerifyData reads include
                // them.
                ultGrid.UpdateData();
            }
            catch (Exception err)
            {
                Smart.Base.ShowError(err);
            }
        }
        
        private void InitForm()
        {
            ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "发票序号,购货单位,金额,税额,价税合计,报关金额原币,货物或应税劳务名称", true);
            // Decimal places per column: 4 for quantity and 2 for every money column.
            ultGridHelper.GXSetColumnNumeric(ultGrid, "数量,4,金额,2,税额,2,价税合计,2,报关金额原币,2,海关关税,2,海关增值税,2,消费税,2");
            // VerifyData reads these summaries back. Any column it compares must stay in this
            // list.
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "报关金额原币,金额,税额,价税合计,海关关税,海关增值税,消费税");
        }

        /// <summary>
        /// ShowForm ignores the returned flag and opens the dialog even when loading failed.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                long siid;
                // The id must parse as a long and match exactly one receipt row. Otherwise only an
                // error is shown and the header stays empty.
                if (!long.TryParse(id, out siid)) throw new Exception("数据不存在!");
                // siid is a parsed long, so only digits reach the SQL text.
                DataTable dt = SQL.GetDataTable(string.Format(@"select * from jck.v_ImpStorageIn where 进口入库单ID={0}",siid));
                if (dt == null || dt.Rows.Count != 1) throw new Exception("数据不存在!");
                DataRow row = dt.Rows[0];
                infoSIID.Text = id;
                // Tag keeps the ID that SaveData writes into the XML, while Value keeps the
                // display name.
                infoCompany.Tag = row["所属公司ID"];
                infoCompany.Value = row["所属公司"];
                infoCustomer.Tag = row["客户ID"];
                infoCustomer.Value = row["客户名称"];
                infoContractID.Value = row["合同ID"];
                infoCompanyContractNo.Value = row["公司合同号"];
                // The three customs totals are what VerifyData compares the grid sums against.
                infoCMDuty.Value = row["关税"];
                infoCMVAT.Value = row["增值税"];
                infoCMExciseDuty.Value = row["消费税"];
                infoCurrency.Value = row["货币"];
                // The foreign-currency amount that the spreadsheet's declared amounts must add up
                // to.
                infoAmount.Value = row["金额"];
                // The header exchange rate times 100, used by PrepareInvoice. This is separate
                // from SuiDanRate100.
                infoRate100.Value = row["汇率"];
                // The CNY total that PrepareInvoice makes the invoices add up to exactly.
                infoAmountCNY.Value = row["金额CNY"];
                
                return true;
            }
            catch(Exception err)
            {
                Smart.Base.ShowError(err.Message);
                return false;
            }
        }
        
        /// <summary>
        /// Replaces the grid content with lines from the chosen spreadsheet. Cancelling the file
        /// dialog leaves the current rows untouched.
        /// </summary>
        private void LoadExcelFile()
        {
            try
            {
                // An empty path means the dialog was cancelled.
                string f = Base.SelectXlsFile(false);
                if (f == "") return;
                // The table is cleared before any parsing. If a line fails, the rows read before
                // it stay in the grid.
                DataTable dt = ds.Tables[0]; dt.Rows.Clear();
                // Returns rows of cell strings. The code below reads column indexes 1 through 9,
                // with the rates in column 2.
                List<List<string>> rows = Base.GetXlsFileTOList(f, 10, "",false,500);
                GC.Collect();

                //检查汇率
                if (!decimal.TryParse(rows[1][2], out SuiDanRate100))
                    throw new Exception("excel文件第1行第2列应该是税单汇率, 请检查是否准确 !");
                
                // The VAT rate sits in the same column one row below the tax-bill exchange rate.
                if (!decimal.TryParse(rows[2][2], out VATRate100))
                    throw new Exception("excel文件第2行第2列应该是增票税率, 请检查是否准确 !");

                // A rate written as a fraction is turned into percent, so 0.17 becomes 17. Values
                // of 1 or more are taken as percent already, and values below 0.01 pass through
                // unchanged.
                if (VATRate100 >= 0.01M && VATRate100 < 1)
                    VATRate100 = VATRate100*100;

                // Sums the rounded declared amounts of the rows read.
                decimal total = 0;

                // Invoice lines start at list index 4. The first line with an empty invoice number
                // ends the read, so anything below a blank line is ignored.
                for (int i = 4; i < rows.Count; i++)
                {
                    // Column 1 holds the invoice number.
                    if (rows[i][1] == "")
                        break;
                    // The rate and fee columns are not set here and start as DBNull.
                    // Update_DutyRate and Update_CMFee must run before VerifyData will pass.
                    DataRow newrow = dt.NewRow();
                        
                    // Lines sharing an invoice number and buyer become one invoice in
                    // PrepareInvoice.
                    newrow["发票序号"] =rows[i][1];
                    newrow["发票备注"] =rows[i][2];
                    newrow["购货单位"] =rows[i][3];
                    newrow["HSCode"] =rows[i][4];
                    newrow["货物或应税劳务名称"] = rows[i][5];//HSName
                    newrow["单位"] =rows[i][6];
                    // zszk is the declared foreign-currency amount.
                    decimal qty=0, jshj=0, jsje=0, jsse=0, zszk=0;

                    // The number in the message is the list index i, not a spreadsheet row label.
                    if (!decimal.TryParse(rows[i][7], out qty))
                            throw new Exception(string.Format("第{0}行发生错误: 数量无效 !", i));
                    if (!decimal.TryParse(rows[i][8], out jshj)) 
                            throw new Exception(string.Format("第{0}行发生错误: 价税合计无效 !", i));
                    if (!decimal.TryParse(rows[i][9], out zszk))
                        throw new Exception(string.Format("第{0}行发生错误: 报关金额无效 !", i));
                

                    // The gross amount is rounded before the split, so net and tax derive from a
                    // 2-place value.
                    jshj = Base.Round2(jshj);
                    zszk = Base.Round2(zszk);

                    // The gross amount is split at the VAT rate, and tax is taken as the remainder
                    // so net plus tax always equals gross. Example: 117.00 at 17 gives 100.00 net
                    // and 17.00 tax.
                    jsje = Base.Round2(jshj / (1 + VATRate100 / 100));
                    jsse = Base.Round2(jshj - jsje);

                    newrow["数量"] =qty;
                    newrow["价税合计"] = jshj;
                    newrow["金额"] = jsje;
                    newrow["税额"] = jsse;
                    newrow["报关金额原币"] = zszk;

                    // Adds the already-rounded value, so the later rounding is exact.
                    total += zszk;

                    dt.Rows.Add(newrow);
                }

                total = Base.Round2(total);
                // The rounded sum of declared amounts must equal the receipt amount exactly. On a
                // mismatch an error is shown, but the loaded rows remain.
                if (total != Convert.ToDecimal(infoAmount.Value))
                {
                    // The message shows both sums so the user can see the gap.
                    throw new Exception(string.Format("报关金额合计数={0}, 进口入库单金额={1}, 两者不一致 !", total, infoAmount.Value));
                }

            }
            catch(Exception err)
            {
                // A failed TryParse sets its rate field to 0. That 0 is then used by Update_CMFee
                // and SaveData until a file loads cleanly.
                Smart.Base.ShowError(err);
            }
        }

        /// <summary>
        /// Records one invoice per distinct pair of invoice number and buyer, each through its own
        /// procedure call.
        /// </summary>
        private void SaveData()
        {
            // Declared outside the try so the finally block can report it.
            int cnt = 0;
            try
            {
                // Any failed check throws into the catch before any invoice is built or posted.
                VerifyData();
                //获得所有需要生成的发票
                List<Invoice> imList=PrepareInvoice();
                // A null result means PrepareInvoice has already shown its error.
                if(imList==null) return;
                foreach (Invoice im in imList)
                {
                    // A fresh writer per invoice, so each procedure call gets one self-contained
                    // document.
                    xmlHelper xxml = new xmlHelper();
                    xxml.Start();
                    xxml.WriteElementString("所属公司ID", infoCompany.Tag.ToString());
                    xxml.WriteElementString("客户ID", infoCustomer.Tag.ToString());
                    xxml.WriteElementString("购货单位", im.Buyer);
                    // The rate written here and on each line is the one read from the spreadsheet.
                    xxml.WriteElementString("税率", VATRate100, false);
                    xxml.WriteElementString("发票金额", im.Amount, false);
                    xxml.WriteElementString("发票税额", im.Tax, false);
                    xxml.WriteElementString("发票价税合计", im.Total, false);
                    xxml.WriteElementString("发票备注", im.InvRemark);
                    // The contract section repeats the invoice totals after the customs sums for
                    // this invoice.
                    xxml.ElementStart("合同明细");
                    xxml.WriteElementString("合同ID", infoContractID.Value,false);
                    xxml.WriteElementString("货币", infoCurrency.Value, false);
                    xxml.WriteElementString("关税", im.CMDuty, false);
                    xxml.WriteElementString("增值税", im.CMVAT, false);
                    xxml.WriteElementString("消费税", im.CMXFS, false);
                    xxml.WriteElementString("金额", im.ContractAmount, false);
                    // The header rate is used here, not the tax-bill rate from the spreadsheet.
                    xxml.WriteElementString("汇率100", infoRate100.Value, false);
                    // For the last invoice this already includes PrepareInvoice's rounding
                    // adjustment.
                    xxml.WriteElementString("金额CNY", im.ContractAmountCNY, false);
                    xxml.WriteElementString("发票金额", im.Amount, false);
                    xxml.WriteElementString("发票税额", im.Tax, false);
                    xxml.WriteElementString("发票价税合计", im.Total, false);
                    xxml.ElementFinish();

                    // One invoice-line element per grid row that belongs to this invoice.
                    for (int i=0;i<im.details.Length;i++) 
                    {
                        xxml.ElementStart("发票明细");
                        // Cell values are written through ToString, while the unit price is passed
                        // as a decimal.
                        xxml.WriteElementString("品名", im.details[i]["货物或应税劳务名称"].ToString());
                        xxml.WriteElementString("单位", im.details[i]["单位"].ToString());
                        xxml.WriteElementString("数量", im.details[i]["数量"].ToString());
                        // Unit price is net amount divided by quantity. VerifyData has already
                        // rejected a quantity of 0 or less.
                        xxml.WriteElementString("单价", Convert.ToDecimal(im.details[i]["金额"].ToString()) / Convert.ToDecimal(im.details[i]["数量"].ToString()), false);
                        xxml.WriteElementString("金额", im.details[i]["金额"].ToString());
                        xxml.WriteElementString("税率", VATRate100, false);
                        xxml.WriteElementString("税额", im.details[i]["税额"].ToString());
                        xxml.WriteElementString("价税合计", im.details[i]["价税合计"].ToString());                        
                        xxml.ElementFinish();
                    }
                    xxml.Finish();
                    
                    string s = xxml.GetXml();

                    // Each invoice is posted in its own call.
                    SQL.ExecProc2("jck.p_IssueInvoice_Insert_ImpZY", "", s, ref outID);
                    // Counts only after the call returns without throwing.
                    cnt++;
                }
                // Reached only if every invoice was recorded. A failure part way leaves the dialog
                // open, and the invoices recorded before it stay recorded.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                Smart.Base.ShowError(err.Message);
            }
            finally
            {
                // Runs even after a failure, so the count shows how many invoices were created
                // before the error.
                if (cnt > 0)
                {
                    Smart.Base.ShowInfo(string.Format("一共生成了 {0} 张发票 !", cnt));
                }
            }
        }

        /// <summary>
        /// Groups grid rows into invoices and sums their amounts. It returns null after showing an
        /// error.
        /// </summary>
        private List<Invoice> PrepareInvoice()
        {
            try
            {
                // Running total of the per-invoice CNY amounts before adjustment.
                decimal total = 0;
                List<Invoice> ret = new List<Invoice>();
                DataTable dt = ds.Tables[0];
                //从这个表里面抽取出来 发票序号,购货单位 的唯一列子表----共N条记录
                DataTable dinv = dt.DefaultView.ToTable(true, new string[] { "发票序号", "购货单位" });
                // One Invoice per distinct pair of invoice number and buyer.
                for (int i = 0; i < dinv.Rows.Count; i++)
                {
                    Invoice im = new Invoice();
                    // Quotes in the key values are doubled before they go into the filter text, as
                    // in the lookup SQL.
                    im.InvIndex = dinv.Rows[i][0].ToString();
                    im.Buyer = dinv.Rows[i][1].ToString();
                    //读取这张发票的所有数据
                    DataRow[] rows = dt.Select(string.Format("发票序号='{0}' and 购货单位='{1}'", dinv.Rows[i][0].ToString().Replace("'", "''"), dinv.Rows[i][1].ToString().Replace("'", "''")));
                    foreach (DataRow row in rows)
                    {
                        // These unboxing casts need non-null cells. VerifyData checks the fee
                        // columns, and LoadExcelFile fills 金额, 税额 and 报关金额原币 on every row it adds.
                        im.Amount += (decimal)row["金额"];
                        im.Tax += (decimal)row["税额"];
                        im.Total += (decimal)row["价税合计"];

                        im.CMDuty += (decimal)row["海关关税"];
                        im.CMVAT += (decimal)row["海关增值税"];
                        im.CMXFS += (decimal)row["消费税"];
                        im.ContractAmount += (decimal)row["报关金额原币"];
                        // Blank remarks are skipped, so they add no extra spaces.
                        if (row["发票备注"].ToString() != "")
                        {
                            // Non-empty remarks of all lines are joined with single spaces.
                            im.InvRemark = (im.InvRemark + " " + row["发票备注"].ToString()).Trim();
                        }
                    }
                    // The source rows are kept so SaveData can emit one line element per row.
                    im.details = rows;
                    // Example: 1000.00 at a rate of 650 gives 6500.00 CNY, rounded per invoice.
                    im.ContractAmountCNY = Base.Round2(im.ContractAmount * Convert.ToDecimal(infoRate100.Value) / 100);
                    // The rounded value is summed, so dd below captures all of the rounding drift.
                    total += im.ContractAmountCNY;
                    ret.Add(im);
                }
                // Per-invoice rounding can drift from the receipt's CNY amount. The whole
                // difference goes to the last invoice, so the invoices sum to it exactly. Example:
                // 3333.33 + 3333.33 + 3333.33 against 10000.00 adds 0.01 to the last one.
                // VerifyData has already required at least one row, so the list is not empty.
                decimal dd = Convert.ToDecimal(infoAmountCNY.Value) - total;
                if (dd != 0)
                {
                    // The adjustment can be negative when the rounded parts overshoot the header
                    // total.
                    ret[ret.Count - 1].ContractAmountCNY += dd;
                }
                return ret;
            }
            catch (Exception err)
            {
                Smart.Base.ShowError(err);
                // SaveData treats null as already reported and stops without posting.
                return null;
            }
            
        }

        /// <summary>
        /// Throws on the first problem, so SaveData writes nothing when any check fails.
        /// </summary>
        private void VerifyData()
        {
            // Commits pending cell edits before the values are read.
            ultGrid.UpdateData();
            // Runs before any row check, so it can stop the save first.
            App.HasPermissionWithException("");
            // An empty grid is rejected here. That also keeps PrepareInvoice's list non-empty.
            if (ultGrid.Rows.Count == 0) throw new Exception("商品明细不能为空!");

            // Rows are checked in grid order, and the messages do not name the failing row.
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                if (ultGridHelper.GXCellIsNull(ultGrid, i, "货物或应税劳务名称")) throw new Exception("货物或应税劳务名称不能为空 !");
                if (ultGridHelper.GXCellIsNull(ultGrid, i, "数量")) throw new Exception("数量无效 !");
                if (ultGridHelper.GXCellIsNull(ultGrid, i, "价税合计")) throw new Exception("价税合计无效 !");

                if (ultGridHelper.GXCellIsNull(ultGrid, i, "海关关税")) throw new Exception("海关关税无效 !");
                if (ultGridHelper.GXCellIsNull(ultGrid, i, "海关增值税")) throw new Exception("海关增值税无效 !");
                if (ultGridHelper.GXCellIsNull(ultGrid, i, "消费税")) throw new Exception("消费税无效 !");


                // Quantity and gross amount must be positive. The customs fees may be zero but not
                // negative.
                if ((decimal)ultGrid.Rows[i].Cells["数量"].Value <= 0)
                    throw new Exception("数量无效 !");

                // The direct casts work because the bound columns are typed decimal and null cells
                // were rejected above.
                if ((decimal)ultGrid.Rows[i].Cells["价税合计"].Value <= 0)
                    throw new Exception("价税合计无效 !");

                if ((decimal)ultGrid.Rows[i].Cells["海关关税"].Value < 0)
                    throw new Exception("海关关税无效 !");

                if ((decimal)ultGrid.Rows[i].Cells["海关增值税"].Value < 0)
                    throw new Exception("海关增值税无效 !");

                if ((decimal)ultGrid.Rows[i].Cells["消费税"].Value < 0)
                    throw new Exception("消费税无效 !");

            }

            // The summaries are the ones InitForm set up, so they reflect the committed cell
            // values.
            decimal sumZszk = ultGridHelper.GXGetColumnSummary_decimal(ultGrid, "报关金额原币");
            decimal sumCMDuty = ultGridHelper.GXGetColumnSummary_decimal(ultGrid, "海关关税");
            decimal sumCMVAT = ultGridHelper.GXGetColumnSummary_decimal(ultGrid, "海关增值税");
            decimal sumCMXFS = ultGridHelper.GXGetColumnSummary_decimal(ultGrid, "消费税");
            
            // The header editors hold doubles, and Convert.ToDecimal turns them into decimals for
            // an exact comparison.
            decimal xAmount = Convert.ToDecimal(infoAmount.Value);
            decimal xCMDuty = Convert.ToDecimal(infoCMDuty.Value);
            decimal xCMVAT = Convert.ToDecimal(infoCMVAT.Value);
            decimal xCMXFS = Convert.ToDecimal(infoCMExciseDuty.Value);

            // Grid totals must match the receipt header exactly, with no rounding tolerance.
            // Changing per-row rounding can break these checks.
            if (sumZszk != xAmount) throw new Exception("请检查报关金额的主体和明细是否一致 !");
            // A header duty that differs from the sum of the per-row rounded duties fails here.
            // The user then has to edit row fees by hand.
            if (sumCMDuty != xCMDuty) throw new Exception("请检查海关关税的主体和明细是否一致 !");
            if (sumCMVAT != xCMVAT) throw new Exception("请检查海关增值税的主体和明细是否一致 !");
            if (sumCMXFS != xCMXFS) throw new Exception("请检查消费税的主体和明细是否一致 !");    
        }

        /// <summary>
        /// Totals and source rows for one invoice, keyed by invoice number and buyer.
        /// </summary>
        private class Invoice
        {
            /// <summary>
            /// Sums of net amount, tax and gross over the invoice's rows.
            /// </summary>
            public decimal Amount;
            public decimal Tax;
            public decimal Total;
            /// <summary>
            /// Sums of customs duty, customs VAT and excise over the same rows.
            /// </summary>
            public decimal CMDuty;
            public decimal CMVAT;
            public decimal CMXFS;
            /// <summary>
            /// Declared foreign-currency total, converted to CNY in ContractAmountCNY.
            /// </summary>
            public decimal ContractAmount;
            public decimal ContractAmountCNY;
            /// <summary>
            /// The grid rows making up this invoice, read by SaveData for the line elements.
            /// </summary>
            public DataRow[] details;
            public string InvIndex = "";
            public string Buyer = "";
            /// <summary>
            /// Space-joined non-empty remarks of the rows.
            /// </summary>
            public string InvRemark = "";
        }

        /// <summary>
        /// Never assigned here, so the inner branch of Dispose does not run.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container if one exists, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header editors, the grid and a one-table DataSet. The grid binds to the table
        /// named 发票明细, and every column name used in the methods above must match a column defined
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("发票明细", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货物或应税劳务名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("价税合计");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购货单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关金额原币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关税税率");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关关税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关增值税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("消费税");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税额");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.infoSIID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoRate100 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCompanyContractNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCMVAT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoCMExciseDuty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoContractID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCMDuty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoAmountCNY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSIID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRate100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyContractNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMExciseDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(984, 615);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.panel3, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(980, 152);
            this.panel2.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.infoSIID);
            this.groupBox1.Controls.Add(this.infoCompany);
            this.groupBox1.Controls.Add(this.infoRate100);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.infoCompanyContractNo);
            this.groupBox1.Controls.Add(this.infoCMVAT);
            this.groupBox1.Controls.Add(this.infoCMExciseDuty);
            this.groupBox1.Controls.Add(this.infoCustomer);
            this.groupBox1.Controls.Add(this.infoContractID);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.infoAmount);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.infoCurrency);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.infoCMDuty);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.infoAmountCNY);
            this.groupBox1.Location = new System.Drawing.Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(807, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "入库单信息";
            // 
            // infoSIID
            // 
            this.infoSIID.Location = new System.Drawing.Point(77, 19);
            this.infoSIID.Name = "infoSIID";
            this.infoSIID.ReadOnly = true;
            this.infoSIID.Size = new System.Drawing.Size(117, 23);
            this.infoSIID.TabIndex = 534;
            // 
            // infoCompany
            // 
            this.infoCompany.Location = new System.Drawing.Point(273, 21);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.ReadOnly = true;
            this.infoCompany.Size = new System.Drawing.Size(325, 23);
            this.infoCompany.TabIndex = 529;
            // 
            // infoRate100
            // 
            this.infoRate100.Location = new System.Drawing.Point(481, 108);
            this.infoRate100.MinValue = 0D;
            this.infoRate100.Name = "infoRate100";
            this.infoRate100.Nullable = true;
            this.infoRate100.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoRate100.PromptChar = ' ';
            this.infoRate100.ReadOnly = true;
            this.infoRate100.Size = new System.Drawing.Size(117, 23);
            this.infoRate100.TabIndex = 526;
            this.infoRate100.Value = null;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(6, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 16);
            this.label5.TabIndex = 535;
            this.label5.Text = "入库单ID";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(603, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 516;
            this.label3.Text = "公司合同号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(600, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 14);
            this.label22.TabIndex = 513;
            this.label22.Text = "合同ID";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(405, 111);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 14);
            this.label10.TabIndex = 525;
            this.label10.Text = "汇率*100";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(198, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 514;
            this.label1.Text = "所属公司";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompanyContractNo
            // 
            this.infoCompanyContractNo.Location = new System.Drawing.Point(676, 50);
            this.infoCompanyContractNo.Name = "infoCompanyContractNo";
            this.infoCompanyContractNo.ReadOnly = true;
            this.infoCompanyContractNo.Size = new System.Drawing.Size(117, 23);
            this.infoCompanyContractNo.TabIndex = 531;
            // 
            // infoCMVAT
            // 
            this.infoCMVAT.Location = new System.Drawing.Point(273, 79);
            this.infoCMVAT.MinValue = 0D;
            this.infoCMVAT.Name = "infoCMVAT";
            this.infoCMVAT.Nullable = true;
            this.infoCMVAT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCMVAT.PromptChar = ' ';
            this.infoCMVAT.ReadOnly = true;
            this.infoCMVAT.Size = new System.Drawing.Size(117, 23);
            this.infoCMVAT.TabIndex = 520;
            this.infoCMVAT.Value = null;
            // 
            // infoCMExciseDuty
            // 
            this.infoCMExciseDuty.Location = new System.Drawing.Point(481, 79);
            this.infoCMExciseDuty.MinValue = 0D;
            this.infoCMExciseDuty.Name = "infoCMExciseDuty";
            this.infoCMExciseDuty.Nullable = true;
            this.infoCMExciseDuty.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCMExciseDuty.PromptChar = ' ';
            this.infoCMExciseDuty.ReadOnly = true;
            this.infoCMExciseDuty.Size = new System.Drawing.Size(117, 23);
            this.infoCMExciseDuty.TabIndex = 522;
            this.infoCMExciseDuty.Value = null;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(273, 50);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(325, 23);
            this.infoCustomer.TabIndex = 530;
            // 
            // infoContractID
            // 
            this.infoContractID.Location = new System.Drawing.Point(676, 22);
            this.infoContractID.Name = "infoContractID";
            this.infoContractID.ReadOnly = true;
            this.infoContractID.Size = new System.Drawing.Size(117, 23);
            this.infoContractID.TabIndex = 512;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(405, 83);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 14);
            this.label9.TabIndex = 521;
            this.label9.Text = "消费税";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(273, 108);
            this.infoAmount.MinValue = 0D;
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Nullable = true;
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.PromptChar = ' ';
            this.infoAmount.ReadOnly = true;
            this.infoAmount.Size = new System.Drawing.Size(117, 23);
            this.infoAmount.TabIndex = 524;
            this.infoAmount.Value = null;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(600, 112);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 14);
            this.label13.TabIndex = 528;
            this.label13.Text = "金额CNY";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(24, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 14);
            this.label4.TabIndex = 532;
            this.label4.Text = "货币";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(197, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 14);
            this.label7.TabIndex = 519;
            this.label7.Text = "增值税";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(2, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 14);
            this.label6.TabIndex = 517;
            this.label6.Text = "关税";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(77, 108);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.ReadOnly = true;
            this.infoCurrency.Size = new System.Drawing.Size(117, 23);
            this.infoCurrency.TabIndex = 533;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(182, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 14);
            this.label2.TabIndex = 515;
            this.label2.Text = "客户名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCMDuty
            // 
            this.infoCMDuty.Location = new System.Drawing.Point(77, 79);
            this.infoCMDuty.MinValue = 0D;
            this.infoCMDuty.Name = "infoCMDuty";
            this.infoCMDuty.Nullable = true;
            this.infoCMDuty.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoCMDuty.PromptChar = ' ';
            this.infoCMDuty.ReadOnly = true;
            this.infoCMDuty.Size = new System.Drawing.Size(117, 23);
            this.infoCMDuty.TabIndex = 518;
            this.infoCMDuty.Value = null;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(197, 111);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 14);
            this.label11.TabIndex = 523;
            this.label11.Text = "金额";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmountCNY
            // 
            this.infoAmountCNY.Location = new System.Drawing.Point(676, 108);
            this.infoAmountCNY.MinValue = 0D;
            this.infoAmountCNY.Name = "infoAmountCNY";
            this.infoAmountCNY.Nullable = true;
            this.infoAmountCNY.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmountCNY.PromptChar = ' ';
            this.infoAmountCNY.ReadOnly = true;
            this.infoAmountCNY.Size = new System.Drawing.Size(117, 23);
            this.infoAmountCNY.TabIndex = 527;
            this.infoAmountCNY.Value = null;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultGrid);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 152);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(980, 433);
            this.panel3.TabIndex = 2;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "发票明细";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 5;
            ultraGridColumn1.Width = 141;
            ultraGridColumn2.Header.VisiblePosition = 7;
            ultraGridColumn2.Width = 52;
            ultraGridColumn3.Header.VisiblePosition = 10;
            ultraGridColumn3.Width = 90;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Width = 36;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Width = 98;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Width = 89;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Width = 67;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn11.Width = 74;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn12.Width = 78;
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.Width = 79;
            ultraGridColumn15.Header.VisiblePosition = 9;
            ultraGridColumn15.Width = 78;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(980, 433);
            this.ultGrid.TabIndex = 537;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn23,
            this.dataColumn2,
            this.dataColumn1,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
            this.dataTable2.TableName = "发票明细";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "货物或应税劳务名称";
            this.dataColumn18.ColumnName = "货物或应税劳务名称";
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "数量";
            this.dataColumn19.ColumnName = "数量";
            this.dataColumn19.DataType = typeof(decimal);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "价税合计";
            this.dataColumn23.DataType = typeof(decimal);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "单位";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "发票序号";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "购货单位";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "发票备注";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "HSCode";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "报关金额原币";
            this.dataColumn6.DataType = typeof(decimal);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "关税税率";
            this.dataColumn7.DataType = typeof(decimal);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "海关关税";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "海关增值税";
            this.dataColumn9.DataType = typeof(decimal);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "消费税";
            this.dataColumn10.DataType = typeof(decimal);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "金额";
            this.dataColumn11.DataType = typeof(decimal);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "税额";
            this.dataColumn12.DataType = typeof(decimal);
            // 
            // frmImpStorageInToInvoiceHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 647);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = true;
            this.Name = "frmImpStorageInToInvoiceHelper";
            this.Text = "从进口入库单创建增值税发票(批量)";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSIID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRate100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompanyContractNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMExciseDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCMDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Bound to ds. Its rows and cells are the same data that ds.Tables[0] holds once
        /// UpdateData commits the edits.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSIID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        /// <summary>
        /// Receives the header exchange rate in LoadData and is read by PrepareInvoice and
        /// SaveData.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoRate100;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompanyContractNo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoCMVAT;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoCMExciseDuty;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoContractID;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Receipt amount in foreign currency. LoadExcelFile and VerifyData compare the declared
        /// total against it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCurrency;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoCMDuty;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// CNY total that PrepareInvoice makes the invoices sum to.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountCNY;
        private System.Data.DataSet ds;
        /// <summary>
        /// The only table in ds. LoadExcelFile and PrepareInvoice reach it by index 0.
        /// </summary>
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn18;
        /// <summary>
        /// Numeric columns are typed decimal, and the text columns use the default string type.
        /// </summary>
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
    }
}
