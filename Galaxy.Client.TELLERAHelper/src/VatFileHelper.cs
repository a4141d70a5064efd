/*
 * Loads invoice listings from several text and spreadsheet layouts into a DataTable the caller
 * supplies, and imports per-customer recipient spreadsheets into the database.
 * VatFileHelper.DoRead picks one reader by mode ID. Each reader clears the table, walks the rows,
 * and adds one DataRow per accepted invoice. The two text readers also collect a seller tax number
 * and resolve it through FindCustomerByTaxNo into the public CustomerID and CustomerName fields.
 * ReceiverFileHelper.DoSave picks a layout by customer ID, builds one XML element per recipient
 * with xmlHelper, and sends the whole document in one stored-procedure call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERAHelper
{
    using Base = Galaxy.Client.Smart.Base;
    ////////////////////////////////////////// 增值税专用发票读取 ///////////////////////////////////////////////

    /// <summary>
    /// 增值税专用发票读取
    /// </summary>
    public class VatFileHelper
    {

        /// <summary>
        /// Filled only by FindCustomerByTaxNo. Only the two text readers reset it, so after a
        /// spreadsheet read it still holds whatever the last text read left.
        /// </summary>
        public string CustomerID = "";
        public string CustomerName = "";

        /// <summary>
        /// Compares the mode against the Modes constants in turn. An ID that matches none does
        /// nothing, so the table and customer fields stay as they were.
        /// </summary>
        public void DoRead(int modeID, DataTable dtInvoice, string VATFileName)
        {
            if (modeID == Modes.金税txt)
            {
                Read_js_txt(dtInvoice, VATFileName);
            }
            else if (modeID == Modes.拉赫txt)
            {
                Read_lh_txt(dtInvoice, VATFileName);
            }

            else if (modeID == Modes.帅江xls)
            {
                Read_sj_xls(dtInvoice, VATFileName);
            }
            else if (modeID == Modes.拉赫xls)
            {
                Read_lh_xls(dtInvoice, VATFileName);
            }
            else if (modeID == Modes.金税xls)
            {
                Read_js_xls(dtInvoice, VATFileName);
            }

            else if (modeID == Modes.泰科定制xls)
            {
                Read_tk(dtInvoice, VATFileName);
            }
            else if (modeID == Modes.飞世尔定制xls)
            {
                Read_fse(dtInvoice, VATFileName);
            }
        }

        /// <summary>
        /// Reads a "~~"-delimited text export. Field 3 is the invoice code, 4 the number, 6 the
        /// date, 9 the amount, 11 the tax, 12 and 13 the buyer name and tax number, 17 the seller
        /// tax number, and 20 the summary.
        /// </summary>
        private void Read_js_txt(DataTable dt, string VatFileName)
        {
            CustomerID = "";
            CustomerName = "";

            try
            {
                // Rows are added one by one, so an exception partway through leaves the rows read
                // before it in the table.
                dt.Rows.Clear();

                List<string> vlist = Base.GetTxtFileToList(VatFileName);
                int iRow = 0;

                string SalerTaxNo = "";

                for (int i = 0; i < vlist.Count; i++)
                {
                    string vline = vlist[i].ToString();
                    // Guards the six-character Substring below; shorter lines are skipped instead
                    // of throwing.
                    if (vline.Length < 6) { continue; }
                    string vlType = vline.Substring(0, 6);

                    // Only these four prefixes count as invoice lines. For example "0~~1~~…" is
                    // kept, while a header line or "2~~0~~…" is skipped.
                    if (vlType != "0~~0~~" && vlType != "0~~1~~" && vlType != "1~~0~~" && vlType != "1~~1~~") { continue; }

                    // "~" is not a regex metacharacter, so this splits on the literal pair;
                    // "0~~1~~X" gives ["0", "1", "X"].
                    string[] vAr = Regex.Split(vline, "~~");
                    iRow++;

                    // Overwritten on every accepted line, so only the last line's seller tax
                    // number reaches the customer lookup.
                    SalerTaxNo = vAr[17];

                    DataRow dr = dt.NewRow();
                    // A leading 0 marks 红票 only when amount field 9 is negative, and otherwise
                    // leaves the column at its default. A leading 1 marks 废票 whatever the sign.
                    if (vlType == "0~~0~~" || vlType == "0~~1~~")
                    {
                        if (Convert.ToDouble(vAr[9]) < 0)
                            dr["废票红票"] = "红票";
                    }
                    else if (vlType == "1~~0~~" || vlType == "1~~1~~")
                    {
                        dr["废票红票"] = "废票";
                    }

                    dr["购方名称"] = vAr[12];
                    dr["购方税号"] = vAr[13];
                    dr["发票代码"] = vAr[3];
                    dr["发票号码"] = Base.Right("00000000" + vAr[4], 8);

                    // The date is stored before its check. A value that is not eight characters
                    // then throws into the catch, which ends the read and skips the customer
                    // lookup.
                    dr["发票日期"] = vAr[6];
                    if (vAr[6].Length != 8)
                    {
                        throw new Exception("日期格式错误!");
                    }

                    dr["发票金额"] = Convert.ToDouble(vAr[9]);
                    dr["发票税额"] = Convert.ToDouble(vAr[11]);
                    // The total is computed as amount plus tax; it is not read from the file.
                    dr["价税合计"] = Convert.ToDouble(vAr[9]) + Convert.ToDouble(vAr[11]);
                    dr["发票摘要"] = vAr[20];
                    dr["待寄"] = false;

                    dt.Rows.Add(dr);
                }

                // Runs after all lines. If it throws, the catch shows the message, the rows
                // already added remain, and CustomerID and CustomerName stay empty.
                FindCustomerByTaxNo(SalerTaxNo);

            }
            catch (Exception ex) { Base.ShowError(ex.Message); }
        }

        /// <summary>
        /// Reads a key=value text file. Lines starting with ";" are skipped, and a "taxno" line
        /// gives the seller tax number. Other lines carry "~~" fields after "=": 0 buyer tax
        /// number, 1 invoice number, 2 date, 3 void flag, 4 red flag, and an optional 5 summary.
        /// Amounts are zero, and name and code are empty.
        /// </summary>
        private void Read_lh_txt(DataTable dt, string VatFile)
        {
            CustomerID = "";
            CustomerName = "";

            try
            {
                dt.Rows.Clear();

                List<string> vlist = Base.GetTxtFileToList(VatFile);
                int iRow = 0;

                string SalerTaxNo = "";

                for (int i = 0; i < vlist.Count; i++)
                {
                    string vline = vlist[i].ToString();

                    if (vline == "") { continue; }
                    if (vline.Substring(0, 1) == ";") { continue; }

                    // For "taxno = 123" the removals and Trim leave "123". The continue keeps this
                    // line from being parsed as an invoice.
                    if (vline.Substring(0, 5) == "taxno")
                    {
                        SalerTaxNo = vline.Replace("taxno", "").Replace("=", "").Trim();
                        continue;
                    }
                    // Lines with fewer than three "~~" parts (at most one separator) are not
                    // invoice lines.
                    string[] vAr = Regex.Split(vline, "~~");
                    if (vAr.Length < 3)
                        continue;

                    vAr = null;

                    // Keeps only the text after the first "="; "K=110~~5~~…" becomes "110~~5~~…"
                    // before the "~~" split below.
                    vAr = Regex.Split(vline, "=");
                    vline = vAr[1].Trim();
                    vAr = null;

                    vAr = Regex.Split(vline, "~~");

                    iRow++;
                    DataRow dr = dt.NewRow();
                    if (vAr[3] == "1")
                        dr["废票红票"] = "废票";
                    // Checked after the void flag, so a line with both flags set to "1" ends up as
                    // 红票.
                    if (vAr[4] == "1")
                        dr["废票红票"] = "红票";

                    dr["购方名称"] = "";
                    dr["购方税号"] = vAr[0];
                    dr["发票代码"] = "";
                    dr["发票号码"] = Base.Right("00000000" + vAr[1], 8);
                    // Convert.ToDateTime parses with the current culture; the result is rewritten
                    // as yyyyMMdd to match the other readers.
                    dr["发票日期"] = Convert.ToDateTime(vAr[2]).ToString("yyyyMMdd");
                    dr["发票金额"] = 0d;
                    dr["发票税额"] = 0d;
                    dr["价税合计"] = 0d;

                    // A summary is taken only when exactly six fields exist; with five it is
                    // empty.
                    if (vAr.Length == 6)
                        dr["发票摘要"] = vAr[5];
                    else
                        dr["发票摘要"] = "";

                    dr["待寄"] = false;

                    dt.Rows.Add(dr);

                }

                FindCustomerByTaxNo(SalerTaxNo);

            }
            catch { Base.ShowError("文件格式有误!"); }
        }

        /// <summary>
        /// Reads a 26-column sheet whose header is row index 1 and whose data starts at index 2.
        /// Rows of type 专用发票, 普通发票 or 发票 are kept. Column 25 equal to "是" marks 废票, and a negative
        /// total in column 16 marks 红票, which overrides 废票. This reader does not touch CustomerID
        /// or CustomerName.
        /// </summary>
        private void Read_sj_xls(DataTable dt, string VatFile)
        {
            try
            {
                dt.Rows.Clear();
                List<List<string>> vlist = Base.GetXlsFileTOList(VatFile, 26, "", false);

                // Removing the dots turns the expected text into the four header cells joined,
                // "发票种类类别代码发票号码购方名称", which is compared against columns 1, 2, 3 and 5
                // concatenated.
                if (vlist[1][1] + vlist[1][2] + vlist[1][3] + vlist[1][5] != "发票种类.类别代码.发票号码.购方名称".Replace(".", ""))
                {
                    throw new Exception("文件格式有误!");
                }

                for (int i = 2; i < vlist.Count; i++)
                {
                    // The first row with columns 1–4 all empty ends the scan; rows after it are
                    // ignored even if filled.
                    if (vlist[i][1] + vlist[i][2] + vlist[i][3] + vlist[i][4] == "") { break; }
                    if (vlist[i][1] == "专用发票" || vlist[i][1] == "普通发票" || vlist[i][1] == "发票")
                    {
                        DataRow dr = dt.NewRow();
                        if (vlist[i][25].ToUpper() == "是") { dr["废票红票"] = "废票"; }
                        if (Convert.ToDouble(vlist[i][16]) < 0) { dr["废票红票"] = "红票"; }

                        dr["购方名称"] = vlist[i][5];
                        dr["购方税号"] = vlist[i][6];
                        dr["发票代码"] = vlist[i][2];
                        dr["发票号码"] = Base.Right("00000000" + vlist[i][3], 8);
                        dr["发票日期"] = Convert.ToDateTime(vlist[i][11]).ToString("yyyyMMdd");
                        dr["发票金额"] = Convert.ToDouble(vlist[i][13]);
                        dr["发票税额"] = Convert.ToDouble(vlist[i][15]);
                        // Taken straight from column 16, unlike the text readers, which add amount
                        // and tax.
                        dr["价税合计"] = Convert.ToDouble(vlist[i][16]);
                        dr["发票摘要"] = vlist[i][19];
                        dr["待寄"] = false;

                        dt.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex) { Base.ShowError(ex.Message); }

        }
        /// <summary>
        /// Like Read_sj_xls, but each column is shifted by one: the type is in column 2, and the
        /// scan stops at the first row where column 2 is empty. Void is "TRUE" in column 19 (any
        /// case, through ToUpper), and the total is read from column 18.
        /// </summary>
        private void Read_lh_xls(DataTable dt, string VatFile)
        {
            try
            {
                dt.Rows.Clear();
                List<List<string>> vlist = Base.GetXlsFileTOList(VatFile, 26, "", false);

                if (vlist[1][1] + vlist[1][2] + vlist[1][3] + vlist[1][4] != "序号.发票种类.类别代码.发票号码".Replace(".", ""))
                {
                    throw new Exception("文件格式有误!");
                }

                for (int i = 2; i < vlist.Count; i++)
                {
                    if (vlist[i][2] == "") { break; }
                    if (vlist[i][2] == "专用发票" || vlist[i][2] == "普通发票" || vlist[i][2] == "发票")
                    {
                        DataRow dr = dt.NewRow();
                        if (vlist[i][19].ToUpper() == "TRUE") { dr["废票红票"] = "废票"; }
                        // The red test uses column 14, the same column stored as the tax amount.
                        if (Convert.ToDouble(vlist[i][14]) < 0) { dr["废票红票"] = "红票"; }

                        dr["购方名称"] = vlist[i][6];
                        dr["购方税号"] = vlist[i][7];
                        dr["发票代码"] = vlist[i][3];
                        dr["发票号码"] = Base.Right("00000000" + vlist[i][4], 8);
                        dr["发票日期"] = Convert.ToDateTime(vlist[i][10]).ToString("yyyyMMdd");
                        dr["发票金额"] = Convert.ToDouble(vlist[i][12]);
                        dr["发票税额"] = Convert.ToDouble(vlist[i][14]);
                        dr["价税合计"] = Convert.ToDouble(vlist[i][18]);
                        dr["发票摘要"] = vlist[i][22];
                        dr["待寄"] = false;

                        dt.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex) { Base.ShowError(ex.Message); }

        }

        /// <summary>
        /// There is no header check and no stop condition: every row from index 2 is scanned. Only
        /// 专用发票 and 普通发票 are kept, not plain 发票. Void is "TRUE" in column 24, and a negative tax in
        /// column 15 marks 红票.
        /// </summary>
        private void Read_js_xls(DataTable dt, string VatFile)
        {
            try
            {
                dt.Rows.Clear();
                List<List<string>> vlist = Base.GetXlsFileTOList(VatFile, 26, "", false);

                for (int i = 2; i < vlist.Count; i++)
                {
                    if (vlist[i][1] == "专用发票" || vlist[i][1] == "普通发票")
                    {
                        DataRow dr = dt.NewRow();
                        if (vlist[i][24].ToUpper() == "TRUE") { dr["废票红票"] = "废票"; }
                        if (Convert.ToDouble(vlist[i][15]) < 0) { dr["废票红票"] = "红票"; }

                        dr["购方名称"] = vlist[i][5];
                        dr["购方税号"] = vlist[i][6];
                        dr["发票代码"] = vlist[i][2];
                        dr["发票号码"] = Base.Right("00000000" + vlist[i][3], 8);
                        dr["发票日期"] = Convert.ToDateTime(vlist[i][11]).ToString("yyyyMMdd");
                        dr["发票金额"] = Convert.ToDouble(vlist[i][13]);
                        dr["发票税额"] = Convert.ToDouble(vlist[i][15]);
                        // Summed from amount and tax, as in the text reader, not read from a total
                        // column.
                        dr["价税合计"] = Convert.ToDouble(vlist[i][13]) + Convert.ToDouble(vlist[i][15]);
                        dr["发票摘要"] = vlist[i][18];
                        dr["待寄"] = false;

                        dt.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex) { Base.ShowError(ex.Message); }

        }

        /// <summary>
        /// Reads a 15-column sheet with headers in columns 1–5. Rows with amount ≤ 0 are skipped,
        /// so negative and zero invoices are both left out. Square brackets are stripped from text
        /// cells, and the date is kept as written, not reformatted. Column 6 goes to 自定义1 and is
        /// used to find 区域 and 分组 in tellera.v_Receiver.
        /// </summary>
        private void Read_tk(DataTable dt, string VatFile)
        {
            try
            {
                dt.Rows.Clear();
                List<List<string>> vlist = Base.GetXlsFileTOList(VatFile, 15, "", false);

                if (vlist[1][1] + vlist[1][2] + vlist[1][3] + vlist[1][4] + vlist[1][5] != "发票日期发票号码发票金额发票税额发票合计")
                {
                    throw new Exception("excel文件格式不对, 请检查: \r\nA=发票日期 B=发票号码 C=发票金额 D=发票税额 E=发票合计 ....");
                }

                for (int i = 2; i < vlist.Count; i++)
                {
                    // The first row with both date and number empty ends the scan.
                    if (vlist[i][1]+vlist[i][2]=="") { break; }

                    if (Convert.ToDouble(vlist[i][3]) <= 0) { continue; }

                    DataRow dr = dt.NewRow();
                    dr["废票红票"] = "";

                    dr["发票日期"] = vlist[i][1].Replace("[", "").Replace("]", "");
                    dr["发票号码"] = vlist[i][2].Replace("[", "").Replace("]", "");
                    dr["发票金额"] = Convert.ToDouble(vlist[i][3]);
                    dr["发票税额"] = Convert.ToDouble(vlist[i][4]);
                    dr["价税合计"] = Convert.ToDouble(vlist[i][5]);

                    dr["自定义1"] = vlist[i][6].Replace("[", "").Replace("]", "");
                    dr["购方税号"] = vlist[i][7].Replace("[", "").Replace("]", "");
                    dr["购方名称"] = vlist[i][8].Replace("[", "").Replace("]", "");
                    // Starts as the buyer name; it is replaced by the marker text below when the
                    // receiver lookup does not give exactly one row.
                    dr["收件单位名称"] = vlist[i][8].Replace("[", "").Replace("]", "");
                    dr["收件人地址"] = vlist[i][9].Replace("[", "").Replace("]", "");
                    dr["收件人姓名"] = vlist[i][10].Replace("[", "").Replace("]", "");
                    dr["收件人电话"] = vlist[i][11].Replace("[", "").Replace("]", "");
                    dr["收件人邮编"] = vlist[i][12].Replace("[", "").Replace("]", "");
                    dr["发票摘要"] = vlist[i][13].Replace("[", "").Replace("]", "");

                    dr["待寄"] = false;

                    // Doubling single quotes keeps the value inside the SQL literal. With 自定义1
                    // "AB12" the query matches any receiver whose uppercased 特殊信息 contains "AB12".
                    // An empty value becomes '%%' and matches every non-null row.
                    string sql = string.Format("select * from tellera.v_Receiver where upper(特殊信息) like '%{0}%'", dr["自定义1"].ToString().Replace("'", "''"));
                    DataTable dt0 = SQL.GetDataTable(sql);
                    // Zero or several matches leave 区域 and 分组 unset, but the row is still added,
                    // flagged through 收件单位名称.
                    if (dt0.Rows.Count == 1)
                    {
                        dr["区域"] = dt0.Rows[0]["区域标志"];
                        dr["分组"] = dt0.Rows[0]["分组标志"];
                    }
                    else
                    {
                        dr["收件单位名称"] = "***找不到匹配的EMS收件人或着找到多个匹配的EMS收件人，不做导入！***";
                    }

                    dt.Rows.Add(dr);
                }

            }
            catch (Exception ex) { Base.ShowError(ex.Message); }
        }

        /// <summary>
        /// Reads a 23-column sheet whose header is row index 3 and whose data starts at index 4.
        /// Rows that have column 12 filled, or columns 5–8 all empty, are skipped, and so are
        /// negative amounts. 区域 is always "A". The summary joins column 4 with column 20 unless
        /// column 20 already contains it.
        /// </summary>
        private void Read_fse(DataTable dt, string VatFile)
        {
            int runRow = 0;
            try
            {
                dt.Rows.Clear();
                List<List<string>> vlist = Base.GetXlsFileTOList3(VatFile, 23, "");

                //第3行, 第2列开始 
                if (vlist[3][2] + vlist[3][3] + vlist[3][4] + vlist[3][5] != "发票种类发票号码销售单据编号购方名称")
                {
                    throw new Exception("excel文件格式不对, 请检查: \r\nB=发票种类 C=发票号码 D=销售单据编号 E=购方名称 ....");
                }

                for (int i = 4; i < vlist.Count; i++)
                {
                    // Holds the index of the current row for the error messages; it stays 0 when
                    // the failure happens before the loop, for example in the header check.
                    runRow = i;

                    // Stops at the first row whose columns 3–5 are all empty.
                    if (vlist[i][3]+vlist[i][4]+vlist[i][5] == "") { break; }

                    //空白发?
                    if (vlist[i][12] != "" || vlist[i][5] + vlist[i][6] + vlist[i][7] + vlist[i][8] == "") { continue; }

                    //金额<0时, 对应发票是红票, 导入时要去掉, 不然找不到对应的正票
                    if (Convert.ToDouble(vlist[i][13]) < 0) { continue; } 

                    DataRow dr = dt.NewRow();
                    dr["废票红票"] = "";
                    dr["发票日期"] = Convert.ToDateTime(vlist[i][9]).ToString("yyyyMMdd");
                    dr["发票号码"] = vlist[i][3];
                    dr["发票金额"] = Convert.ToDouble(vlist[i][13]);
                    dr["发票税额"] = Convert.ToDouble(vlist[i][14]);
                    dr["价税合计"] = Convert.ToDouble(vlist[i][15]);
                    dr["购方税号"] = vlist[i][17];

                    dr["购方名称"] = vlist[i][5];
                    dr["收件单位名称"] = vlist[i][5];

                    dr["收件人地址"] = vlist[i][6];
                    dr["收件人姓名"] = vlist[i][7];
                    dr["收件人电话"] = vlist[i][8];
                    dr["收件人邮编"] = "";

                    if (vlist[i][4] == "")
                    {
                        dr["发票摘要"] = vlist[i][20];
                    }
                    else
                    {
                        // With column 4 "S1" and column 20 "abc" the result is "S1 abc". With
                        // column 20 "x S1" it stays "x S1", which avoids a duplicate.
                        dr["发票摘要"] = (vlist[i][20].IndexOf(vlist[i][4]) >= 0) ? vlist[i][20] : vlist[i][4]+" "+vlist[i][20];
                    }

                    dr["区域"] = "A";

                    dr["待寄"] = false;

                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                // Picks the message by the ending of the exception text. A file locked by another
                // process and a numeric format failure get their own prompts. Other errors get the
                // row index added once the loop has started.
                if (ex.Message.EndsWith("being used by another process.")) { Base.ShowError("请关闭excel文件!"); }
                else if (ex.Message.EndsWith("correct format.")) { Base.ShowError(string.Format("第{0}行: 请检查excel文件中金额/税额/价税合计列是否有效!", runRow)); }
                else if (runRow != 0) { Base.ShowError(string.Format("第{0}行: {1}", runRow, ex.Message)); }
                else { Base.ShowError(ex.Message); }
            }
        }

        /// <summary>
        /// Clears both fields and then needs exactly one CustomerInfo row whose uppercased tax
        /// number starts with TaxNo. For example "1234567890" matches a stored "1234567890AB". Zero
        /// or several matches throw. CustomerName then comes from the Customer table by that ID.
        /// </summary>
        private void FindCustomerByTaxNo(string TaxNo)
        {
            CustomerID = "";
            CustomerName = "";

            // A tax number shorter than ten characters, including the empty one, returns quietly
            // with both fields empty and no error.
            if (TaxNo.Length < 10) { return; }
            //销售方税号-->找出寄件单位ID
            string sqlStr = string.Format("select count(*) from CustomerInfo where upper(ci_TaxNo) like '{0}%'", TaxNo.ToUpper().Replace("'", "''"));
            // GetValue is compared as the string "1", so any other count throws the lookup-failed
            // exception.
            if (SQL.GetValue(sqlStr)!="1") { throw new Exception("根据销售方税号查找客户(寄件单位)失败!"); }
            sqlStr = string.Format("select ci_CustomerID from CustomerInfo where upper(ci_TaxNo) like '{0}%'", TaxNo.ToUpper().Replace("'", "''"));
            CustomerID = SQL.GetValue(sqlStr);
            // The ID is inserted without quotes, so this relies on the value found above being
            // numeric text.
            sqlStr = string.Format("select cm_FullName from Customer where cm_CustomerID={0}", CustomerID);
            CustomerName = SQL.GetValue(sqlStr);
        }
    }

    /// <summary>
    /// 寄件单位的收件人表读取
    /// </summary>
    class ReceiverFileHelper
    {
        //预先指定的文件格式和字段数
        //1924, 1759, 1394, 962, 1703
        internal static void DoSave(string CustomerID, string strFileName)
        {
            // An empty ID or file name returns without importing anything and without an error.
            if (CustomerID == "" || strFileName == "") { return; }

            switch (CustomerID)
            {
                case "1924":
                case "1759":
                case "1394":
                case "962":
                case "1703":
                    // These five IDs share one layout; STD writes the ID it was passed, while each
                    // dedicated reader below writes its own fixed ID.
                    STD(CustomerID, strFileName);
                    break;

                case "2769":
                    CALRINOR(strFileName);
                    break;

                case "2481":
                    DRARORIX(strFileName);
                    break;
                case "8088":
                    ELMELIO(strFileName);
                    break;
                case "1775":
                    RALLEVAN(strFileName);
                    break;
                case "2456":
                    SOLTEZA(strFileName);
                    break;
                case "4957":
                    CALSARIX(strFileName);
                    break;
                default:
                    // Any other ID throws, so no file is read.
                    throw new Exception("非预先设置的客户ID, 无法处理客户收件人文件!");
            }
        }

        //标准的客户收件人表格式
        private static void STD(string CustomerID, string strFileName)
        {
            // Reads a 10-column sheet with data from row index 2. A row whose columns 1–4 are all
            // empty is skipped, not treated as the end. Any validation error throws before the
            // single ExecProc2 call, so a bad row stops the whole file from being saved.
            List<List<string>> vlist = Base.GetXlsFileTOList3(strFileName, 10, "");

            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 2; i < vlist.Count; i++)
            {
                if (vlist[i][1] + vlist[i][2] + vlist[i][3] + vlist[i][4] == "") { continue; }

                try
                {
                    // Fails only when name and phone are both empty; one of them is enough.
                    if (vlist[i][3] + vlist[i][4] == "") { throw new Exception("联系人姓名电话为空!"); }
                    if (vlist[i][6] == "") { throw new Exception("收件人地址为空!"); }
                    if (!CheckRegion(vlist[i][7])) { throw new Exception("区域标志无效!"); }
                }
                catch (Exception ex) { throw new Exception(string.Format("收件人文件第{0}行错误: {1}", i, ex.Message)); }

                xml.ElementStart("客户收件人");
                xml.WriteElementString("客户ID", CustomerID);
                xml.WriteElementString("公司名称", vlist[i][1]);
                xml.WriteElementString("公司税号", vlist[i][2]);
                xml.WriteElementString("收件人姓名", vlist[i][3]);
                xml.WriteElementString("收件人电话", vlist[i][4]);
                xml.WriteElementString("收件人邮编", vlist[i][5]);
                xml.WriteElementString("收件人地址", vlist[i][6]);
                // Uppercased so that "b" is stored as "B"; CheckRegion has already accepted either
                // case.
                xml.WriteElementString("区域标志", vlist[i][7].ToUpper());
                xml.WriteElementString("特殊信息", vlist[i][8].Trim());
                xml.ElementFinish();
            }

            xml.Finish();
            string xmlstr = xml.GetXml();

            // One call sends every recipient of the file as a single XML document.
            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlstr);

            xml = null;
        }

        private static void ELMELIO(string strFileName)
        {
            // Reads a 12-column sheet with data from row index 4. It skips blank rows and rows
            // without an address in column 8. An invalid region becomes "A" instead of failing.
            List<List<string>> vlist = Base.GetXlsFileTOList3(strFileName, 12, "");

            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 4; i < vlist.Count; i++)
            {
                if (vlist[i][1] + vlist[i][2] + vlist[i][3] + vlist[i][4] == "") { continue; }
                if (vlist[i][8] == "") { continue; }

                xml.ElementStart("客户收件人");
                xml.WriteElementString("客户ID", "8088");
                xml.WriteElementString("公司名称", vlist[i][3]);
                xml.WriteElementString("公司税号", vlist[i][5]);
                xml.WriteElementString("收件人姓名", vlist[i][6]);
                xml.WriteElementString("收件人电话", vlist[i][7]);
                xml.WriteElementString("收件人邮编", vlist[i][9]);
                xml.WriteElementString("收件人地址", vlist[i][8]);

                string region = vlist[i][11];
                // Not uppercased here: a lowercase "b" passes CheckRegion and is written as "b".
                if (!CheckRegion(region)) { region = "A"; }

                xml.WriteElementString("区域标志", region);
                // Keeps at most ten characters; a 12-character value keeps its first ten.
                if (vlist[i][4].Length <= 10)
                {
                    xml.WriteElementString("特殊信息", vlist[i][4]);
                }
                else
                {
                    xml.WriteElementString("特殊信息", vlist[i][4].Substring(0, 10));
                }
                xml.ElementFinish();
            }

            xml.Finish();
            string xmlstr = xml.GetXml();

            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlstr);

            xml = null;
        }


        // 第1页, 第1个, SO, 收件单位, 地址, 联系人, 区域标志(a/b/c/d)
        private static void CALRINOR(string strFileName)
        {
            // Rows must have an SO number and a 收件单位 code. The three codes COD-WGQ, COD-TP and PE
            // swap in fixed company, contact and address values and skip the address, contact and
            // region checks. Other rows take their values from the sheet. The phone is always ".".
            List<List<string>> vlist = Base.GetXlsFileTOList3(strFileName, 10, "");

            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 2; i < vlist.Count; i++)
            {
                if (vlist[i][1] + vlist[i][2] + vlist[i][3] + vlist[i][4] == "") { continue; }
                // The element is opened before validation; a failure throws out of the method
                // anyway, so the open element is never sent.
                xml.ElementStart("客户收件人");

                try
                {
                    if (vlist[i][2] == "") { throw new Exception("SO为空!"); }
                    if (vlist[i][3] == "") { throw new Exception("收件单位为空!"); }
                    if (vlist[i][3] != "COD-WGQ" && vlist[i][3] != "COD-TP" && vlist[i][3] != "PE")
                    {
                        if (vlist[i][4] == "") { throw new Exception("地址为空!"); }
                        if (vlist[i][5] == "") { throw new Exception("联系人为空!"); }
                        if (!CheckRegion(vlist[i][6])) { throw new Exception("区域标志无效!"); }
                    }
                }
                catch (Exception ex) { throw new Exception(string.Format("收件人文件第{0}行错误: {1}", i, ex.Message)); }

                if (vlist[i][3] == "COD-WGQ")
                {
                    xml.WriteElementString("公司名称", "示例电子(仓库)");
                    xml.WriteElementString("收件人姓名", "张三Zhang, Sam 55500001*1000");
                    xml.WriteElementString("收件人电话", ".");
                    xml.WriteElementString("收件人邮编", "");
                    xml.WriteElementString("收件人地址", "示例市示例区示例路1号 示例仓库");
                    xml.WriteElementString("区域标志", "A");
                }
                else if (vlist[i][3] == "COD-TP")
                {
                    xml.WriteElementString("公司名称", "示例电子(仓库)");
                    xml.WriteElementString("收件人姓名", "Lee 55500002");
                    xml.WriteElementString("收件人电话", ".");
                    xml.WriteElementString("收件人邮编", "");
                    xml.WriteElementString("收件人地址", "示例市示例区示例路2号");
                    xml.WriteElementString("区域标志", "A");
                }
                else if (vlist[i][3] == "PE")
                {
                    xml.WriteElementString("公司名称", "示例电子");
                    xml.WriteElementString("收件人姓名", "Wang 55500003-1000");
                    xml.WriteElementString("收件人电话", ".");
                    xml.WriteElementString("收件人邮编", "");
                    xml.WriteElementString("收件人地址", "示例区示例路3号示例大厦3F");
                    xml.WriteElementString("区域标志", "A");
                }
                else
                {
                    xml.WriteElementString("公司名称", vlist[i][3]);
                    xml.WriteElementString("收件人姓名", vlist[i][5]);
                    xml.WriteElementString("收件人电话", ".");
                    xml.WriteElementString("收件人邮编", "");
                    xml.WriteElementString("收件人地址", vlist[i][4]);
                    // Written as found in the sheet, without uppercasing.
                    xml.WriteElementString("区域标志", vlist[i][6]);
                }

                xml.WriteElementString("客户ID", "2769");
                // Joins columns 1 and 2 with "/"; "1" and "SO9" give "1/SO9".
                xml.WriteElementString("特殊信息", vlist[i][1] + "/" + vlist[i][2]);
                xml.ElementFinish();

            }

            xml.Finish();
            string xmlstr = xml.GetXml();

            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlstr);

            xml = null;
        }

        private static void DRARORIX(string strFileName)
        {
            // Reads a 20-column sheet with data from row index 3. There is no validation and no
            // 公司税号 element, the region is always "A", and 特殊信息 comes from column 9.
            List<List<string>> vlist = Base.GetXlsFileTOList3(strFileName, 20, "");

            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 3; i < vlist.Count; i++)
            {
                if (vlist[i][1] + vlist[i][2] + vlist[i][3] + vlist[i][4] == "") { continue; }
                xml.ElementStart("客户收件人");

                xml.WriteElementString("客户ID", "2481");
                xml.WriteElementString("公司名称", vlist[i][10]);
                xml.WriteElementString("收件人姓名", vlist[i][11]);
                xml.WriteElementString("收件人电话", vlist[i][13]);
                xml.WriteElementString("收件人邮编", vlist[i][14]);
                xml.WriteElementString("收件人地址", vlist[i][12]);
                xml.WriteElementString("区域标志", "A");
                xml.WriteElementString("特殊信息", vlist[i][9]);
                xml.ElementFinish();
            }

            xml.Finish();
            string xmlstr = xml.GetXml();

            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlstr);

            xml = null;
        }

        private static void RALLEVAN(string strFileName)
        {
            // Reads every sheet. Each sheet is one recipient at fixed cells: row 5 column 3 is the
            // company, row 6 column 3 the address, and row 7 columns 3, 5 and 9 the name, phone
            // and postcode.
            List<List<List<string>>> v_sheets = Base.GetXlsFileTOList_NSheets(strFileName, 10, false);

            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int ii = 0; ii < v_sheets.Count; ii++)
            {
                List<List<string>> vlist = v_sheets[ii];

                // A sheet missing the company, the address, or both contact cells is skipped
                // without an error.
                if (vlist[5][3] == "") { continue; }
                if (vlist[6][3] == "") { continue; }
                if (vlist[7][3] + vlist[7][5] == "") { continue; }
                xml.ElementStart("客户收件人");

                xml.WriteElementString("客户ID", "1775");

                xml.WriteElementString("公司名称", vlist[5][3]);
                xml.WriteElementString("收件人姓名", vlist[7][3]);
                xml.WriteElementString("收件人电话", vlist[7][5]);
                xml.WriteElementString("收件人邮编", vlist[7][9]);
                xml.WriteElementString("收件人地址", vlist[6][3]);
                xml.WriteElementString("区域标志", "A");

                string po = "";
                // Takes column 3 of the first row whose column 1 contains "STAR PO" in any case;
                // 特殊信息 stays empty when no such row exists.
                for (int j = 0; j < vlist.Count; j++)
                {
                    if (vlist[j][1].ToUpper().IndexOf("STAR PO") >= 0)
                    {
                        po = vlist[j][3];
                        break;
                    }
                }
                xml.WriteElementString("特殊信息", po);
                xml.ElementFinish();
            }

            xml.Finish();
            string xmlstr = xml.GetXml();

            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlstr);

            xml = null;
        }

        private static void SOLTEZA(string strFileName)
        {
            // Reads an 18-column sheet and stops at the first row with columns 1–3 all empty. This
            // is a break, unlike the continue the other readers use. The name is column 14 without
            // "*", a space, then column 15.
            List<List<string>> vlist = Base.GetXlsFileTOList3(strFileName, 18, "");

            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 2; i < vlist.Count; i++)
            {
                if (vlist[i][1] + vlist[i][2] + vlist[i][3] == "") { break; }
                xml.ElementStart("客户收件人");

                xml.WriteElementString("客户ID", "2456");
                xml.WriteElementString("公司名称", vlist[i][9]);
                xml.WriteElementString("收件人姓名", vlist[i][14].Replace("*","")+" "+vlist[i][15]);
                xml.WriteElementString("收件人电话", vlist[i][16]);
                xml.WriteElementString("收件人邮编", vlist[i][12]);
                xml.WriteElementString("收件人地址", vlist[i][13]);
                xml.WriteElementString("区域标志", "A");
                xml.WriteElementString("特殊信息", vlist[i][1]);

                // Spaces and hyphens are removed before the split into no1 and no2; "1234-5678"
                // becomes "12345678".
                string sni = vlist[i][1].Replace(" ","").Replace("-","");
                string no1 = "";
                string no2 = "";
                // The cleaned value must be 8 to 16 characters. Fewer than 8, or more than 16,
                // makes a Substring call throw and ends the import.
                if (sni.Length == 8) 
                {
                    no1 = sni;
                    no2 = sni;
                }
                else
                {
                    no1 = sni.Substring(0, 8);
                    no2 = sni.Substring(8);
                    // The tail overlays the end of no1: "1234567891" gives no1 "12345678" and tail
                    // "91", so no2 is "123456" + "91" = "12345691".
                    no2 = no1.Substring(0, 8 - no2.Length) + no2;
                }

                xml.WriteElementString("no1", no1);
                xml.WriteElementString("no2", no2);
                
                xml.ElementFinish();
            }

            xml.Finish();
            string xmlstr = xml.GetXml();

            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlstr);

            xml = null;
        }

        private static void CALSARIX(string strFileName)
        {
            // Reads a 10-column sheet with data from row index 2 and skips rows whose columns 1–4
            // are empty. The region in column 9 is uppercased, and an invalid one falls back to
            // "A".
            List<List<string>> vlist = Base.GetXlsFileTOList(strFileName, 10, "",false);

            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 2; i < vlist.Count; i++)
            {
                if (vlist[i][1] + vlist[i][2] + vlist[i][3] + vlist[i][4] == "") { continue; }
                xml.ElementStart("客户收件人");

                xml.WriteElementString("客户ID", "4957");
                xml.WriteElementString("公司名称", vlist[i][2]);
                xml.WriteElementString("收件人姓名", vlist[i][3]);
                xml.WriteElementString("收件人电话", vlist[i][4]);
                xml.WriteElementString("收件人邮编", vlist[i][6]);
                xml.WriteElementString("收件人地址", vlist[i][5]);
                string region = vlist[i][9].ToUpper();
                if (!CheckRegion(region)) { region = "A"; }
                xml.WriteElementString("区域标志", region);
                xml.WriteElementString("特殊信息", vlist[i][1]);
                xml.ElementFinish();
            }

            xml.Finish();
            string xmlstr = xml.GetXml();

            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlstr);

            xml = null;
        }


        /// <summary>
        /// Case-insensitive: "c" returns true, while "E" and "" return false.
        /// </summary>
        private static bool CheckRegion(string Region)
        {
            Region = Region.ToUpper();
            return (Region == "A" || Region == "B" || Region == "C" || Region == "D");
        }
    }
}
