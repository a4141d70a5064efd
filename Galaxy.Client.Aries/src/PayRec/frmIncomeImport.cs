/*
 * Loads incoming payments from a bank's Excel statement into the "Income" grid, matches each
 * payment to a customer, and posts the checked rows as one XML batch to the stored procedure
 * p_Income_Insert. The constructor picks the caption, receiving account and spreadsheet column
 * layout from the company and bank. Those fields are then shared by the handlers. The expected
 * order is read file, match customers (automatically or by the cell button), then import. The
 * export and email handlers report the rows whose customer ID is still empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;

using Galaxy.Client.Aries.PayRec;
using Galaxy.Client.Smart;
using Galaxy.Client.Aries.CONST;

namespace Galaxy.Client.Aries.PayRec
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmIncomeImport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Compared against the CompanyID constants' text, and parsed with Convert.ToInt32 when
        /// choosing email recipients, so email only works when it holds digits.
        /// </summary>
        string _CompanyID = "";
        string _BankName = "";
        /// <summary>
        /// Zero-based indexes into each row list that GetXlsFileTOList returns; StartRow is the
        /// first list index read. All stay 0 unless SetBankFile sets them, and ColTime 0 means the
        /// layout has no time column.
        /// </summary>
        int StartRow, ColDate, ColTime, ColAmount, ColCustomerAccount, ColCustomerName, ColRemark;
        /// <summary>
        /// Written as 收款银行ID in every imported record; stays 0 when no company/bank branch below
        /// matches.
        /// </summary>
        int BankAccountID;
        public frmIncomeImport(string strCompanyID, string BankName)
        {
            // Must run before the branches below, which set the caption and button states on
            // controls it creates.
            InitializeComponent();
            
            _CompanyID = strCompanyID;
            _BankName = BankName;

            //设置标题（与公司及银行有关）
            if (_CompanyID == CompanyID.CompanyID二市场.ToString())
            {
                if (BankName == Bank.浦发银行)
                {
                    this.Text = "二市场.来款导入.浦发银行";
                    BankAccountID = 2;
                    SetBankFile(BankName);
                }
            }
            else if (_CompanyID == CompanyID.CompanyID一市场.ToString())
            {
                if (BankName == Bank.光大银行)
                {
                    this.Text = "一市场.光大银行.来款导入";
                    BankAccountID = 1000010;
                    SetBankFile(BankName);
                }
                else if (BankName == Bank.光大银行新格式)
                {
                    this.Text = "一市场.光大银行新格式.来款导入";
                    BankAccountID = 1000010;
                    SetBankFile(BankName);
                }
                else if (BankName == Bank.交通银行)
                {
                    this.Text = "一市场.交通银行.来款导入";
                    BankAccountID = 1000015;
                    SetBankFile(BankName);
                }
                else if (BankName == Bank.浦发银行)
                {
                    this.Text = "一市场.浦发银行.来款导入";
                    BankAccountID = 1000262;
                    SetBankFile(BankName);
                }
            }
            else if (_CompanyID == CompanyID.CompanyID三市场.ToString())
            {
                if (BankName == Bank.光大银行)
                {
                    this.Text = "三市场.光大银行.来款导入";
                    BankAccountID = 1000012;
                    SetBankFile(BankName);
                }
                else if (BankName == Bank.光大银行新格式)
                {
                    this.Text = "三市场.光大银行新格式.来款导入";
                    BankAccountID = 1000012;
                    SetBankFile(BankName);
                }
                else if (BankName == Bank.浦发银行)
                {
                    this.Text = "三市场.浦发银行.来款导入";
                    BankAccountID = 1000261;
                    SetBankFile(BankName);
                }
            }
            else if (_CompanyID == CompanyID.CompanyID外物流.ToString())
            {
                if (BankName == Bank.光大银行)
                {
                    this.Text = "外物流.光大银行.来款导入";
                    BankAccountID = 1000018;
                    // Bank.光大银行 equals BankName inside this branch, so the layout is the same as
                    // passing BankName.
                    SetBankFile(Bank.光大银行);
                }
            }
            else if (_CompanyID == CompanyID.CompanyID商务咨询.ToString())
            {
                if (BankName == Bank.光大银行)
                {
                    this.Text = "商务咨询.光大银行.来款导入";
                    BankAccountID = 1000036;
                    SetBankFile(Bank.光大银行);
                }
                else if (BankName == Bank.光大银行新格式)
                {
                    this.Text = "商务咨询.光大银行新格式.来款导入";
                    BankAccountID = 1000036;
                    SetBankFile(BankName);
                }
            }
            else if (_CompanyID == CompanyID.CompanyID营运中心.ToString())
            {
                if (BankName == Bank.光大银行)
                {
                    this.Text = "营运中心.光大银行.来款导入";
                    BankAccountID = 1000012;
                    SetBankFile(BankName);
                }
                else if (BankName == Bank.浦发银行)
                {
                    this.Text = "营运中心.浦发银行.来款导入";
                    BankAccountID = 1000118;
                    SetBankFile(BankName);
                }
            }
            else
            {
                // With no layout or account chosen, reading and importing are switched off;
                // matching, export and close remain usable.
                btnRead.Enabled = false;
                btnOK.Enabled = false;
            }

            // Two-decimal amounts, a summary row, cell buttons on 对方户名 and 客户ID that raise
            // ultGrid_ClickCellButton, and a checkbox column whose checked rows btnOK_Click
            // imports.
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
            ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2");
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "对方户名,客户ID");
            ultGridHelper.GXAddCheckBoxColumn(ultGrid);

            lbInfo.Text = "提示: 选择银行excel文件, 按【读入文件】,再【匹配客户】,客户ID非空表示匹配客户成功, 客户ID为空表示匹配失败, 需单击对方户名手工设置.";
            // The export of unmatched payments is offered only to the 商务咨询 company.
            btnExportF.Visible = (_CompanyID == CompanyID.CompanyID商务咨询.ToString());
        }

        /// <summary>
        /// 设置银行excel文件格式
        /// </summary>
        /// <param name="BankName"></param>
        private void SetBankFile(string BankName)
        {
            // Each branch returns, so only the first matching bank applies; an unknown bank leaves
            // the fields as they were. For 浦发银行, list indexes 0 to 4 are skipped and reading
            // starts at index 5.
            if (BankName == Bank.浦发银行)
            {
                StartRow = 5;   //记录开始行
                ColDate = 1;
                ColTime = 2;
                ColAmount = 5;  //贷方发生额(到款)  
                ColCustomerAccount = 7;
                ColCustomerName = 8;
                ColRemark = 10;
                return;
            }

            if (BankName == Bank.光大银行)
            {
                StartRow = 16;   //记录开始行
                ColDate = 1;
                ColTime = 2;
                ColAmount = 4;  //贷方发生额(到款)  
                ColCustomerAccount = 6;
                ColCustomerName = 7;
                ColRemark = 9;
                return;
            }

            if (BankName == Bank.光大银行新格式)
            {
                StartRow = 2;   //记录开始行
                ColDate = 2;
                // ColTime 0 makes btnRead_Click write "000000" instead of reading a time cell.
                ColTime = 0;    //没有时间
                ColAmount = 11;
                ColCustomerAccount = 9;
                ColCustomerName = 8;
                ColRemark = 12;
                return;
            }

            if (BankName == Bank.交通银行)
            {
                StartRow = 3;   //记录开始行
                ColDate = 1;
                ColTime = 0;
                ColAmount = 7;  //贷方发生额(到款)  
                ColCustomerAccount = 9;
                ColCustomerName = 10;
                ColRemark = 2;
                return;
            }
        }

        private void infoFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // An empty result, meaning nothing chosen, leaves the previous path in the box.
            string f = Base.SelectXlsFile(false);
            if (f != "")
            {
                infoFile.Text = f;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any pending cell edit to ds first, so a customer ID typed just before
                // pressing import is included.
                ultGrid.UpdateData();
                // Checked rows are identified by 行号. Both sort keys are int columns, yyyyMMdd and
                // HHmmss, so numeric order is chronological order.
                DataView dv = ultGridHelper.GXGetCheckedRows(ultGrid, "行号").DefaultView;
                dv.Sort = "交易日期,交易时间";
                if (dv.Count == 0)
                {
                    throw new System.Exception("请选择需要导入的记录!");
                }
                // All checked rows are validated before any XML is built, so one missing customer
                // ID stops the whole batch.
                for (int i = 0; i < dv.Count; i++)
                {
                    if (dv[i]["客户ID"].ToString() == "")
                    {
                        throw new System.Exception(dv[i]["对方户名"] + "还未指明客户ID!");
                    }
                }

                xmlHelper xh = new xmlHelper();
                xh.Start();

                
                for (int i = 0; i < dv.Count; i++)
                {
                    xh.ElementStart("Income");  //xml
                    xh.WriteElementString("所属公司ID", _CompanyID);
                    // The same customer ID fills both the paying-customer and agreement-customer
                    // fields.
                    xh.WriteElementString("来款客户ID", dv[i]["客户ID"], false);
                    xh.WriteElementString("协议客户ID", dv[i]["客户ID"], false);
                    xh.WriteElementString("对方户名", dv[i]["对方户名"], false);
                    xh.WriteElementString("对方帐号", dv[i]["对方帐号"], false);
                    xh.WriteElementString("来款凭证号码", "");
                    xh.WriteElementString("来款摘要", dv[i]["备注"], false);
                    //来款日期
                    int nDate = int.Parse(dv[i]["交易日期"].ToString());
                    string yy = (nDate / 10000).ToString();
                    string mm = (nDate % 10000 / 100).ToString();
                    string dd = (nDate % 100).ToString();
                    xh.WriteElementString("来款日期", yy + "-" + mm + "- " + dd);
                    xh.WriteElementString("币种", "CNY");  
                    xh.WriteElementString("金额", dv[i]["金额"], true);
                    xh.WriteElementString("金额CNY", dv[i]["金额"], true);
                    xh.WriteElementString("汇率", "100");
                    xh.WriteElementString("收款银行ID", BankAccountID, false);
                    xh.WriteElementString("备注", "");    //空
                    xh.ElementFinish();
                }   //for
                xh.Finish();

                // Throws when the permission is missing; the catch below shows the message, and
                // nothing is sent.
                App.HasPermissionWithException("Aries.PayRec.来款单.新增编辑");
                string strErr = "";
                // The whole batch goes to the database in one call as a single XML document.
                SQL.ExecProc2("p_Income_Insert", "", xh.GetXml(), ref strErr);

                Base.ShowInfo("导入完毕!");
                // When the form was opened with ShowDialog, setting DialogResult closes it and
                // reports OK to the caller.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                // Validation, parse and database errors all end here, and DialogResult stays
                // unset.
                Base.ShowError(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // Two fixed texts removed from every remark before it is stored; they differ only in
            // how the account number is written.
            string S1 = "收款人 账号:100000-00000000001 户名:示例公司";
            string S1Z = "收款人 账号:10000000000000001 户名:示例公司";
            try
            {
                if (infoFile.Text == "")
                {
                    throw new System.Exception("请选择银行文件!");
                }

                this.Cursor = Cursors.WaitCursor;
                // Rows come back as string lists indexed by the Col fields. The table is cleared
                // below, so re-reading replaces earlier rows and any matches made on them.
                List<List<string>> l = Base.GetXlsFileTOList(infoFile.Text, 15, "", false, 500);
                ds.Tables["Income"].Rows.Clear();
                // Rows with an empty amount cell are skipped. 行号 keeps the list index, not a
                // running count.
                for (int i = StartRow; i < l.Count; i++) //格式化各个单元格
                {
                    //贷方发生额为空的行跳过
                    if (l[i][ColAmount] == "") continue;
                    DataRow dr = ds.Tables["Income"].NewRow();
                    dr["行号"] = i;
                    string t = l[i][ColDate];
                    // A cell that parses as a date becomes yyyyMMdd. Otherwise the raw text is
                    // kept and must convert into the int column. If it cannot, the assignment
                    // throws, and the rows already added stay in the grid.
                    try
                    {
                        t = Convert.ToDateTime(t).ToString("yyyyMMdd");
                    }
                    catch { }

                    string timeValue = "";
                    if (ColTime == 0) {  //有的没有时间
                        timeValue = "000000";
                    } else {
                        // "10:23:05" becomes "102305". "9:05:00" becomes "90500", then PadLeft
                        // makes it "090500", and the int column stores 90500.
                        timeValue = l[i][ColTime].Replace(":", "");
                    }
                    dr["交易日期"] = t;
                    dr["交易时间"] = timeValue.PadLeft(6, '0');
                    // A non-numeric amount throws here and ends the read at this row.
                    dr["金额"] = Convert.ToDecimal(l[i][ColAmount]);
                    dr["对方帐号"] = l[i][ColCustomerAccount];
                    dr["对方户名"] = l[i][ColCustomerName];
                    string r = l[i][ColRemark];
                    r = r.Replace(S1, "");
                    r = r.Replace(S1Z, "");
                    dr["备注"] = r.Trim();
                    ds.Tables["Income"].Rows.Add(dr);
                }   //for
            }
            catch (System.Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            finally
            {
                // Restores the cursor whether reading succeeded or failed.
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {            
            // Nothing to match on an empty grid; this also keeps the progress bar hidden.
            if (ultGrid.Rows.Count == 0) return;
            try
            {
                pgb.Maximum = ultGrid.Rows.Count;
                pgb.Visible = true;
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    pgb.Value = i;
                    string customerName = ultGrid.Rows[i].Cells["对方户名"].Text;
                    // Removes ASCII and full-width parentheses so the name compares against
                    // dbo.f_RemoveParenthesis(cm_FullName). Quotes are doubled for the SQL
                    // literal.
                    customerName = customerName.Replace("(", "");
                    customerName = customerName.Replace(")", "");
                    customerName = customerName.Replace("（", "");
                    customerName = customerName.Replace("）", "");

                    DataTable dt = SQL.GetDataTable(string.Format("select cm_CustomerID from Customer where dbo.f_RemoveParenthesis(cm_FullName)='{0}'", customerName.Replace("'", "''")));
                    // Only a single exact match fills 客户ID; zero or several matches leave the
                    // cell, including any earlier value, unchanged.
                    if (dt != null && dt.Rows.Count == 1)
                    {
                        ultGrid.Rows[i].Cells["客户ID"].Value = dt.Rows[0][0].ToString();
                        // Commits each assignment to ds, so a later failure keeps the matches
                        // already made.
                        ultGrid.UpdateData();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            finally
            {
                // Hidden again even when a query throws part way through.
                pgb.Visible = false;
            }
        }

        private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "对方户名":
                    // The chosen customer goes into the active row, which is the row whose button
                    // was clicked.
                    using (Smart.frmSelect.frmSelectCustomer f = new Smart.frmSelect.frmSelectCustomer(false, false))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            this.ultGrid.ActiveRow.Cells["客户ID"].Value = f.CustomerID[0];
                            this.ultGrid.UpdateData();
                        }
                    }
                    break;
                case "客户ID":
                    // Opens the customer record for the ID in the clicked cell, which may be empty
                    // when unmatched.
                    RelatedForm.ShowFormCustomerInfo(this.ultGrid.ActiveCell.Text, true);
                    break;
                default:
                    break;
            }
        }

        private void btnExpID_Click(object sender, EventArgs e)
        {
            // Exports the grid as shown, including matched customer IDs, so results can be checked
            // outside the program.
            ultGridHelper.GXExportToExcel(ultGrid);
        }

        //邮件通知管理
        private void btnEmail_Click(object sender, EventArgs e)
        {
            //客户匹配不成功的通知
            if (ultGrid.Rows.Count == 0) return;

            // n numbers the unmatched rows. Each row becomes one tab-separated line after the
            // header line, ready for ConvertToHtmlTable.
            int n = 0;
            List<string> L = new List<string>();
            L.Add("序号\t交易日期\t金额\t对方帐号\t对方户名\t备注"); //加表头
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow gr = ultGrid.Rows[i];
                if (gr.Cells["客户ID"].Text == "")
                {
                    n = n + 1;
                    L.Add(string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5} ",
                        n,
                        gr.Cells["交易日期"].Text,
                        gr.Cells["金额"].Text,
                        gr.Cells["对方帐号"].Text,
                        gr.Cells["对方户名"].Text,
                        gr.Cells["备注"].Text
                        ));
                }
            }

            try
            {
                if ( n == 0)
                {
                    throw new System.Exception("匹配客户全部成功, 无需邮件通知!");
                }
                // When every row is unmatched, matching probably was not run, so the user is asked
                // before sending.
                if (n == ultGrid.Rows.Count)
                {
                    if (!Base.ShowQuestion("你可能还没有执行匹配操作, 是否还要继续邮件通知?"))
                    {
                        return;
                    }                    
                }
                if (!Base.ShowQuestion("将匹配不成功的记录Email给相关人员, 是否继续?"))
                {
                    return;
                }

                EmailHelper e1 = new EmailHelper();
                // The mail server is the client setting smtp.host.
                e1.SMTPHost = Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("smtp.host", "127.0.0.1");
                e1.SenderAccount = "noreply@mail.example";
                e1.SenderDisplayName = "Galaxy系统";
                e1.SenderPassword = "<SMTP_PASSWORD>";
                
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine("下列到款无法在Galaxy系统里匹配到正确的客户, 请核对详细信息, 需要在Galaxy系统里建立客户的请尽快建立并通知财务!\r\n");
                sb.AppendLine(ConvertToHtmlTable(L));
                sb.AppendLine("\r\n本邮件由Galaxy系统发送, 请勿直接回复!");

                // The recipient list depends on the company. A non-numeric _CompanyID or a missing
                // recipient throws and is shown by the catch. A false result from Send is turned
                // into an exception carrying ErrInfo.
                if (e1.Send(GetEmailPerson(Convert.ToInt32(_CompanyID)), "", "test", sb.ToString()) == false)
                {
                    throw new System.Exception(string.Format("{0}", e1.ErrInfo));
                }

                Base.ShowInfo("发送通知成功!");
            }
            catch (System.Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        //根据公司得到邮件发送地址
        private string GetEmailPerson(int CompanyID)
        {
            string r = "";
            // Each listed company ID maps to one parameter number, 40 to 44, read via SQL.GetPara;
            // any other company gets an empty result.
            switch ((CompanyID))
            {
                case 17:
                    r = SQL.GetPara(40);
                    break;
                case 26:
                    r = SQL.GetPara(41);
                    break;
                case 27:
                    r = SQL.GetPara(42);
                    break;
                case 41:
                    r = SQL.GetPara(43);
                    break;
                case 43:
                    r = SQL.GetPara(44);
                    break;
                default:
                    r = "";
                    break;
            }
            // An unlisted company and an empty stored parameter both end in this error, so no mail
            // is sent without a recipient.
            if (r == "")
            {
                throw new System.Exception("未设置邮件收件人, 请通知IT!");
            }
            return r;
        }

        private string ConvertToHtmlTable(List<string> lines)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<table>");
            for (int i = 0; i < lines.Count; i++)
            {
                // Each tab-separated field becomes one cell, so the header line becomes the first
                // table row, in the same form as the data rows.
                string[] l = lines[i].Split('\t');
                sb.Append("<tr>");
                for (int j = 0; j < l.Length; j++)
                {
                    sb.Append("<td>");
                    sb.Append(l[j]);
                    sb.Append("</td>");
                }
                sb.Append("</tr>");
            }
            sb.Append("</table>");

            return sb.ToString();
        }

        //导出匹配失败的来款
        private void btnExportF_Click(object sender, EventArgs e)
        {
            // Builds a sheet of 14 rows of nine empty cells, a nine-column header, then one row
            // per unmatched payment.
            List<List<string>> L = new List<List<string>>();

            List<string> L1 = new List<string>();   //内层行
            for (int i = 0; i < 9; i++)             //9个空字符串
            {
                L1.Add("");
            }
            for (int i = 0; i < 14; i++)            //14个空行
            {
                L.Add(L1);
            }
            //表头
            List<string> L2 = new List<string>();
            L2.Add("交易日期");
            L2.Add("交易时间");
            L2.Add("借方发生额");
            L2.Add("贷方发生额");
            L2.Add("账户余额");
            L2.Add("对方账号");
            L2.Add("对方户名");
            L2.Add("凭证号");
            L2.Add("摘要");
            L.Add(L2);
            for (int i = 0; i < ultGrid.Rows.Count; i++)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow gr = ultGrid.Rows[i];
                // Rows that already have a customer ID are left out.
                if (gr.Cells["客户id"].Text != "") continue;
                

                List<string> L3 = new List<string>();
                string s = gr.Cells["交易日期"].Text;
                // An 8-digit date is split with dashes; for example, 12345678 becomes
                // "1234-56-78". Other lengths pass through unchanged.
                if (s.Length == 8)
                {
                    s = string.Format("{0}-{1}-{2}", s.Substring(0, 4), s.Substring(4, 2), s.Substring(6, 2));
                }
                L3.Add(s);      //交易日期
                s = gr.Cells["交易时间"].Text;
                // The int time column drops a leading zero, so 90500 is restored to "090500" and
                // then formatted as "09:05:00".
                if (s.Length == 5)
                {
                    s = "0" + s;
                }
                if (s.Length == 6)
                {
                    s = string.Format("{0}:{1}:{2}", s.Substring(0, 2), s.Substring(2, 2), s.Substring(4, 2));
                }
                L3.Add(s);      //交易时间
                // Empty cells keep each value under its header position: debit, balance and
                // voucher number have no source in the grid.
                L3.Add("");     //借方发生额
                L3.Add(gr.Cells["金额"].Text);        //贷方发生额
                L3.Add("");     //账户余额
                L3.Add(gr.Cells["对方帐号"].Text);     //对方账号
                L3.Add(gr.Cells["对方户名"].Text);        //对方户名
                L3.Add("");     //凭证号
                L3.Add(gr.Cells["备注"].Text);          //摘要
                L.Add(L3);

            }

            // The list of rows, blank rows and header included, is handed to SaveToExcel3 to write
            // as a spreadsheet.
            Base.SaveToExcel3(L);
        }



    }
}
