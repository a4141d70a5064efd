/*
 * Turns an invoice export, either a text file or a spreadsheet, into mailing XML through several
 * steps that share one DataSet. PrepareInvoice picks the steps by ModeID. For modes 52 to 54 it
 * first loads a receiver spreadsheet into the CusReceiver table. It then fills the Invoice table
 * from the invoice file, derives each row's 特殊信息 from its summary, and matches each row to a
 * recipient, either from CusReceiver or by querying v_telleraReceiver. TELLERACreate is called
 * afterwards on the Invoice table and writes only rows whose recipient was matched and which are
 * not held; the readers share a ProgressBar and Label that they show while working and hide in
 * finally.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Market.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
    class TELLERAImport
    {
        /// <summary>
        /// Entry point for the preparation step. The input checks come first, so a missing file or
        /// customer stops before any table is cleared. Every exception from the helpers lands in
        /// the catch below and is shown as a message, so the caller never receives an exception,
        /// and the Invoice table may be left partly filled.
        /// </summary>
        public static void PrepareInvoice(int ModeID, int CusID, string InvoiceFile, string ReceiverFile, DataSet ds, ProgressBar pbr, Label lblInfo)
        {
            try
            {
                if (InvoiceFile == "") throw new Exception("请选择发票文件！");
                // Modes 52 to 54 look recipients up in the receiver file, so it is required for
                // those modes only.
                if ((ModeID == 52 || ModeID ==53 || ModeID==54) && (ReceiverFile == "")) throw new Exception("请选择该客户的收件人文件！");
                // Only modes 11 and 51 are checked for a customer here; modes 12 to 15 still
                // filter their database lookup in MatchReceiver on CusID, whatever its value.
                if ((ModeID == 11 || ModeID == 51) && (CusID == 0)) throw new Exception("使用模式11或51时需要指定客户，请选择客户！");

                // A ModeID not listed below matches no case, so nothing happens and no message is
                // shown.
                switch (ModeID)
                {
                    // Text-file modes: the text export carries no amounts and no buyer name, so
                    // those columns stay empty, and TELLERACreate leaves out the amount elements
                    // for these rows.
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                        // 读取发票文件（txt）
                        ReadInvoiceFile_txt(InvoiceFile, ds, pbr, lblInfo);
                        // 准备特殊信息（使用txt文件的模式）
                        PrepareTSXX(ModeID, ds);
                        // 匹配收件人（使用txt文件的模式）
                        MatchReceiver(ModeID, CusID, ds, pbr, lblInfo);
                        break;
                    // Mode 51 reads the spreadsheet layout with softwareID 1 and then matches by
                    // buyer tax number through the database.
                    case 51:
                        // 读取发票文件（xls-金蝶）
                        ReadInvoiceFile_xls(InvoiceFile, 1, ds, pbr, lblInfo);
                        // 准备特殊信息
                        PrepareTSXX(ModeID, ds);
                        // 匹配收件人
                        MatchReceiver(ModeID, CusID, ds, pbr, lblInfo);
                        break;
                    // The receiver file is read before the invoices because MatchReceiver looks
                    // each invoice up in the CusReceiver table it fills. Modes 52 and 54 differ
                    // only in how PrepareTSXX builds that key.
                    case 52:
                        // 读取收件人文件
                        ReadReceiverFile(ModeID, ReceiverFile, ds, pbr, lblInfo);
                        // 读取发票文件（xls-金蝶）
                        ReadInvoiceFile_xls(InvoiceFile, 1, ds, pbr, lblInfo);
                        // 准备特殊信息
                        PrepareTSXX(ModeID, ds);
                        // 匹配收件人
                        MatchReceiver(ModeID, CusID, ds, pbr, lblInfo);
                        break;
                    // Mode 53 is the only mode that uses the softwareID 2 column layout and the
                    // composite CC/SO key.
                    case 53:
                        // 读取收件人文件
                        ReadReceiverFile(ModeID, ReceiverFile, ds, pbr, lblInfo);
                        // 读取发票文件（xls）
                        ReadInvoiceFile_xls(InvoiceFile, 2, ds, pbr, lblInfo);
                        // 准备特殊信息
                        PrepareTSXX(ModeID, ds);
                        // 匹配收件人
                        MatchReceiver(ModeID, CusID, ds, pbr, lblInfo);
                        break;
                    case 54:
                        // 读取收件人文件
                        ReadReceiverFile(ModeID, ReceiverFile, ds, pbr, lblInfo);
                        // 读取发票文件（xls-金蝶）
                        ReadInvoiceFile_xls(InvoiceFile, 1, ds, pbr, lblInfo);
                        // 准备特殊信息
                        PrepareTSXX(ModeID, ds);
                        // 匹配收件人
                        MatchReceiver(ModeID, CusID, ds, pbr, lblInfo);
                        break;
                }
            }
            catch (Exception e)
            {
                // Only the message text reaches the user, because the helpers rethrow just
                // e.Message.
                Base.ShowInfo(e.Message);
            }
        }

        /// <summary>
        /// Derives the match key 特殊信息 from each invoice's 发票摘要 according to the mode; MatchReceiver
        /// then reads this column. The column is reset to an empty string first, so a row whose
        /// summary does not fit the expected pattern keeps an empty key and is later marked as not
        /// importable in the modes that need a key.
        /// </summary>
        private static void PrepareTSXX(int ModeID,DataSet ds)
        {
            string s;
            string[] ss;
            foreach (DataRow dr in ds.Tables["Invoice"].Rows)
            {
                s = dr["发票摘要"].ToString();
                dr["特殊信息"] = "";
                switch (ModeID)
                {
                    // Mode 11 matches on tax number only, so its key stays empty.
                    case 11:
                        // 销售一部
                        break;
                    case 12:
                        // 发票摘要样本：
                        // *客户：000100062206 *件数：1
                        if (s.Length < 3) continue;
                        if (s.Substring(0, 3) != "客户：") break;
                        // Only summaries that start with the three-character prefix 客户： get a key.
                        // Example: 客户：000123 x loses the prefix to give 000123 x, the part before
                        // the first space is 000123, and the leading 000 is stripped, giving 123.
                        s = s.Remove(0, 3);
                        s = s.Split(' ')[0];
                        if (s.Substring(0, 3) == "000") s = s.Remove(0, 3);
                        dr["特殊信息"] = s;
                        break;
                    case 13:
                        // Modes 13 and 14 set a fixed marker that MatchReceiver compares for
                        // equality with the 自定义1 column, together with the tax number.
                        dr["特殊信息"] = "W";
                        break;
                    case 14:
                        dr["特殊信息"] = "K";
                        break;
                    case 15:
                        // 发票摘要样本：
                        // 609339 AEBVC-2
                        if (s.Length < 6) continue;
                        // Takes the first six characters, so a summary 123456 ABC gives 123456;
                        // shorter summaries keep the empty key.
                        s = s.Substring(0, 6);
                        dr["特殊信息"] = s;
                        break;
                    case 52:
                        // 发票摘要样本：
                        // XTJ-2012220035-0902-5 C/O=COD280540 发票号码：0070642 sdfgsd
                        if (s == "") continue;
                        // A space-separated token qualifies if it has at least 19 characters and
                        // starts with C/O=, and it yields the 15 characters after the prefix:
                        // C/O=ABCDEFGHIJKLMNO gives ABCDEFGHIJKLMNO. If several tokens qualify,
                        // the last one wins. The result has to equal an order number from column H
                        // of the receiver file.
                        ss = s.Split(' ');
                        foreach (string s1 in ss)
                        {
                            if (s1.Length < 19) continue;
                            if (s1.Substring(0, 4) == "C/O=") dr["特殊信息"] = s1.Substring(4, 15);
                        }
                        break;
                    case 53:
                        // 发票摘要样本：
                        // CC:V13SH011239/SO:VSYT13PV/MDL_240006/N/CC:V13SH011239/SO:VSYT13PV/MDL_240006/N
                        if (s == "") continue;
                        // The first two slash-separated parts must start with CC: and SO: and be
                        // at least four characters long. The prefixes are removed and the two
                        // parts rejoined, so CC:V1/SO:P2/MDL gives V1/P2, the same form
                        // ReadReceiverFile builds for mode 53 from columns A and B.
                        ss = s.Split('/');
                        if (ss.Length < 2) continue;
                        if (ss[0].Length < 4 || ss[1].Length < 4) continue;
                        if (ss[0].Substring(0, 3) != "CC:" || ss[1].Substring(0, 3) != "SO:") continue;
                        ss[0] = ss[0].Replace("CC:", "");
                        ss[1] = ss[1].Replace("SO:", "");
                        s = ss[0] + "/" + ss[1];
                        dr["特殊信息"] = s;
                        break;
                    case 54:
                        // 发票摘要（采购订单号）样本：
                        // 643964056/PO32167  收货编号：0107495
                        if (s.Length < 8) continue;
                        // The first eight characters are the order number that ReadReceiverFile
                        // keyed from column H, so 12345678/PO1 gives 12345678.
                        dr["特殊信息"] = s.Substring(0,8);
                        break;
                }
            }
        }

        private static void ReadInvoiceFile_txt(string InvoiceFile, DataSet ds, ProgressBar pbr, Label lblInfo)
        {
            ArrayList al = null;
            DataTable dt = ds.Tables["Invoice"];
            try
            {
                // Rows are cleared first, so each call replaces earlier results instead of
                // appending to them.
                dt.Rows.Clear();
                al = Base.GetTxtFileToArrayList(InvoiceFile);
                if (al.Count == 0) throw new Exception("发票文件为空! ");
                int firstRow;
                int lastRow;
                string s = "";
                s = al[0].ToString();
                if (s.Substring(0, 1) == ";")
                {
                    // 文件规则一
                    firstRow = 10;
                    lastRow = 15;
                }
                else
                {
                    // 文件规则二
                    firstRow = 6;
                    lastRow = 11;
                }

                // 正常情况，发票文件在firstRow行中应含有TAXNO
                s = al[firstRow - 1].ToString().ToUpper();
                s = s.Replace("TAXNO", "");
                s = s.Replace("=", "");
                s = s.Trim();

                int i = 1;
                pbr.Visible = true;
                // Maximum is the line count plus one, so Value, which goes up to the last line
                // index, stays within range.
                pbr.Maximum = al.Count + 1;
                lblInfo.Visible = true;
                lblInfo.Text = "正在读取发票文件...";
                lblInfo.Refresh();
                // x is a 0-based index, so lastRow - 1 points at the first data line.
                for (int x = lastRow - 1; x <= al.Count - 1; x++)
                {
                    pbr.Value = x;
                    s = al[x].ToString().Trim();
                    if (s == "") continue;
                    string[] s1;
                    s1 = s.Split('=');
                    // A line that does not split into exactly two parts on = is ignored.
                    if (s1.Length != 2) continue;
                    // Collapsing ~~ to ~ lets both separators work. TAX1~~0001~~D~~0~~0~~note
                    // becomes TAX1~0001~D~0~0~note, which splits into tax number, invoice number,
                    // date, void flag, returned flag and summary. At least five fields are needed;
                    // fewer raise an exception that ends the whole read. The sixth field is
                    // optional.
                    s = s1[1].Replace("~~", "~");
                    s1 = s.Split('~');
                    if (s1[3] == "1") continue;     // 是否发票作废
                    if (s1[4] == "1") continue;     // 是否退回

                    DataRow dr = dt.Rows.Add();
                    // 行号 counts only the kept invoices, starting at 1, so skipped lines leave no
                    // gaps in the numbering.
                    dr["行号"] = i;
                    i++;
                    dr["购方税号"] = s1[0].ToUpper().Trim();
                    dr["发票号码"] = s1[1];
                    dr["发票日期"] = s1[2];
                    if (s1.Length >= 6)
                        dr["发票摘要"] = s1[5];
                    else
                        dr["发票摘要"] = "";
                }
                // A file that holds only void, returned or ignored lines ends in this error rather
                // than in an empty table.
                if (dt.Rows.Count == 0) throw new Exception("发票文件可能未包含有效的发票信息!");
            }
            catch (Exception e)
            {
                // Only the message is passed on, and PrepareInvoice shows it.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs whether the read succeeded or failed, so the progress controls are hidden
                // either way.
                pbr.Visible = false;
                lblInfo.Visible = false;
                al = null;
            }
        }

        /// <summary>
        /// Refills the Invoice table from a spreadsheet through clsXLS, which is started and opened
        /// here and closed and quit in finally. softwareID selects the column layout: 1 and 2 are
        /// handled, and any other value reads nothing and ends in the empty-table error. Row 1 is
        /// skipped as a header, and reading stops at the first row whose invoice-type cell is
        /// empty.
        /// </summary>
        private static void ReadInvoiceFile_xls(string InvoiceFile, int softwareID,  DataSet ds, ProgressBar pbr, Label lblInfo)
        {
            string s = "";
            clsXLS xls = new clsXLS();
            DataTable dt = ds.Tables["Invoice"];
            try
            {
                dt.Rows.Clear();
                xls.ExcelStart();
                xls.FileOpen(InvoiceFile);
                pbr.Visible = true;
                pbr.Maximum = xls.Count + 1;
                lblInfo.Visible = true;
                lblInfo.Text = "正在读取发票文件...";
                lblInfo.Refresh();
                int i;
                DataRow dr;

                if (softwareID == 1)    // softwareID 1 代表金蝶软件
                {
                    for (i = 2; i <= xls.Count; i++)
                    {
                        pbr.Value = i;
                        s = xls.GetCell(i, "B");
                        if (s == "") break;
                        if (s != "专用发票" && s != "普通发票" ) continue;      // 选取发票范围：专用发票；普通发票
                        s = xls.GetCell(i, "S");              // 是否已作废状态：（S）发票作废 ; (T)发票退回
                        s = s.ToUpper();
                        if (s == "TRUE") continue;          // T代表退回；F表示有效
                        s = xls.GetCell(i, "T");              // (T)发票退回
                        if (s.ToUpper() == "TRUE") continue;
                        s = xls.GetCell(i, "L");              // 金额小于零的过滤
                        // decimal.Parse throws on a non-numeric amount cell, and that aborts the
                        // whole read through the catch below. Rows with negative amounts are
                        // skipped.
                        if (decimal.Parse(s) < 0) continue;

                        dr = dt.Rows.Add();
                        // 行号 is the spreadsheet row minus one, so row 2 gives 1. Skipped rows
                        // leave gaps, unlike the text reader.
                        dr["行号"] = (i - 1).ToString();
                        dr["购方税号"] = xls.GetCell(i, "G").ToUpper();
                        dr["购方名称"] = xls.GetCell(i, "F");
                        dr["发票代码"] = xls.GetCell(i, "C");
                        // Left-pads the number to eight digits: 1234 becomes 000000001234, and the
                        // last eight characters, 00001234, are kept. A number longer than eight
                        // digits keeps only its last eight.
                        s = "00000000" + xls.GetCell(i, "D");
                        s = s.Substring(s.Length - 8,8);
                        dr["发票号码"] = s;
                        dr["发票日期"] = xls.GetCell(i, "J");

                        dr["发票金额"] = xls.GetCell(i, "L");
                        dr["发票税额"] = xls.GetCell(i, "N");
                        // In this layout the total is read from its own column; the softwareID 2
                        // layout computes it instead.
                        dr["价税合计"] = xls.GetCell(i, "R");
                        dr["发票摘要"] = xls.GetCell(i, "V");
                    }
                }

                if (softwareID == 2)    // softwareID 2 代表另一种开票软件
                {
                    for (i = 2; i <= xls.Count; i++)
                    {
                        pbr.Value = i;
                        s = xls.GetCell(i, "A");
                        if (s == "") break;
                        if (s != "专用发票" && s != "普通发票") continue;      // 选取发票范围：专用发票；普通发票
                        s = xls.GetCell(i, "X");              // 是否已作废状态
                        if (s.ToUpper() == "TRUE") continue;          // T代表作废；F表示有效
                        s = xls.GetCell(i, "M");              // 金额小于零的过滤
                        if (decimal.Parse(s) < 0) continue;

                        dr = dt.Rows.Add();
                        dr["行号"] = (i - 1).ToString();
                        dr["购方税号"] = xls.GetCell(i, "F").ToUpper();
                        dr["购方名称"] = xls.GetCell(i, "E");
                        dr["发票代码"] = xls.GetCell(i, "B");
                        s = "00000000" + xls.GetCell(i, "C");
                        s = s.Substring(s.Length - 8,8);
                        dr["发票号码"] = s;
                        dr["发票日期"] = xls.GetCell(i, "K");
                        dr["发票金额"] = xls.GetCell(i, "M");
                        dr["发票税额"] = xls.GetCell(i, "O");
                        // The total is amount plus tax, e.g. 100.00 + 13.00 = 113.00. Both cells
                        // are parsed again here, so a non-numeric tax cell also aborts the read.
                        decimal m1 = decimal.Parse(xls.GetCell(i, "M"));
                        decimal m2 = decimal.Parse(xls.GetCell(i, "O"));
                        dr["价税合计"] = m1 + m2;
                        dr["发票摘要"] = xls.GetCell(i, "R");
                    }
                }
                if (dt.Rows.Count == 0) throw new Exception("发票文件可能未包含有效的发票信息!");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // FileClose and ExcelQuit run even when reading failed, pairing the ExcelStart and
                // FileOpen calls above.
                xls.FileClose();
                xls.ExcelQuit();
                xls = null;
                pbr.Visible = false;
                lblInfo.Visible = false;
            }
        }

        /// <summary>
        /// Loads the customer's receiver spreadsheet into CusReceiver, keyed by the same value that
        /// PrepareTSXX derives for this mode. Row 1 is a header. Rows with an empty column A are
        /// skipped rather than ending the read. A missing required field throws with its
        /// spreadsheet row number. When a key appears more than once, only its first row is kept.
        /// </summary>
        private static void ReadReceiverFile(int ModeID, string ReceiverFile, DataSet ds, ProgressBar pbr, Label lblInfo)
        {
            clsXLS xls = new clsXLS();
            DataTable dt = ds.Tables["CusReceiver"];
            try
            {
                xls.ExcelStart();
                xls.FileOpen(ReceiverFile);
                pbr.Visible = true;
                pbr.Maximum = xls.Count + 1;
                lblInfo.Visible = true;
                lblInfo.Text = "正在读取客户收件人文件...";
                lblInfo.Refresh();
                int i;
                string s;
                DataRow dr;
                DataRow old_dr;

                // Columns: A company, C contact, D phone, E postcode, F address, G region, and H
                // the order number used as key.
                if (ModeID == 52 || ModeID == 54) // 以订单号为关键字
                {
                    dt.Rows.Clear();
                    for (i = 2; i <= xls.Count; i++)
                    {
                        pbr.Value = i;
                        s = "";
                        s = xls.GetCell(i, "A");
                        if (s == "") continue;
                        s = xls.GetCell(i, "C");              // 关键字：联系人
                        if (s == "") throw new Exception("收件人文件第" + i + "行[联系人]为空!");
                        s = xls.GetCell(i, "F");              // 关键字：地址
                        if (s == "") throw new Exception("收件人文件第" + i + "行[地址]为空!");
                        s = xls.GetCell(i, "G");              // 关键字：区域标志
                        // The region flag must be exactly A, B or C; any other value stops the
                        // whole read.
                        if (s != "A" && s != "B" && s != "C") throw new Exception("收件人文件第" + i + "行[区域标志]有误!");
                        s = xls.GetCell(i, "H");              // 关键字：订单号
                        if (s == "") throw new Exception("收件人文件第" + i + "行[订单号]为空!");

                        // Making the key column the primary key is what lets Rows.Find look up the
                        // order number below.
                        dt.PrimaryKey = new[] { dt.Columns["key"] };
                        // A key that is already present belongs to a duplicate row, which is
                        // ignored, so the first occurrence wins.
                        old_dr = dt.Rows.Find(s);
                        if (old_dr == null)
                        {
                            dr = dt.NewRow();
                            dr["公司名称"] = xls.GetCell(i, "A");
                            dr["联系人"] = xls.GetCell(i, "C");
                            dr["联系电话"] = xls.GetCell(i, "D");
                            dr["邮编"] = xls.GetCell(i, "E"); ;
                            dr["地址"] = xls.GetCell(i, "F");
                            dr["区域ID"] = xls.GetCell(i, "G");
                            dr["key"] = xls.GetCell(i, "H");
                            dt.Rows.Add(dr);
                        }
                    }
                }
                // Columns: A summary part, B SO, C receiver company, D contact and phone, E
                // address, F region. The key is A/B, the same form PrepareTSXX builds for mode 53.
                if (ModeID == 53) // 以“发票摘要/SO”为关键字
                {
                    dt.Rows.Clear();
                    for (i = 2; i <= xls.Count; i++)
                    {
                        pbr.Value = i;
                        s = "";
                        s = xls.GetCell(i, "A");  // 发票摘要
                        if (s == "") continue;
                        s = xls.GetCell(i, "B");  // SO
                        if (s == "") throw new Exception("收件人文件第" + i + "行[SO]为空!");
                        s = xls.GetCell(i, "C");  // 收件人单位
                        if (s == "") throw new Exception("收件人文件第" + i + "行[收件人单位]为空!");
                        s = s.ToUpper();
                        // Three receiver codes, compared without regard to case, stand for fixed
                        // recipients, so their contact, address and region columns are not
                        // required.
                        if (s != "COD-WGQ" && s != "COD-TP" && s != "PE")
                        {
                            s = xls.GetCell(i, "D");              //   联系人及电话
                            if (s == "") throw new Exception("收件人文件第" + i + "行[联系人及电话]为空!");
                            s = xls.GetCell(i, "E");              //   联系人地址
                            if (s == "") throw new Exception("收件人文件第" + i + "行[联系人地址]为空!");
                            s = xls.GetCell(i, "F");              //   区域标志
                            if (s != "A" && s != "B" && s != "C") throw new Exception("收件人文件第" + i + "行[区域标志]有误!");
                        }

                        s = xls.GetCell(i, "A") + "/" + xls.GetCell(i, "B");
                        old_dr = dt.Rows.Find(s);
                        if (old_dr == null)
                        {
                            dr = dt.NewRow();
                            dr["key"] = xls.GetCell(i, "A") + "/" + xls.GetCell(i, "B");
                            s = xls.GetCell(i, "C").ToUpper();
                            // The fixed recipients set company, contact, address and region A.
                            // Other codes copy columns C to F. Mode 53 never sets phone or
                            // postcode, so column D carries contact and phone together.
                            if (s == "COD-WGQ")
                            {
                                dr["公司名称"] = "示例电子(仓库)";
                                dr["联系人"] = "联系人甲 55500000*0001";
                                dr["地址"] = "示例市示例区示例路1号 UPS仓库";
                                dr["区域ID"] = "A";
                            }
                            else if (s == "COD-TP")
                            {
                                dr["公司名称"] = "示例电子(仓库)";
                                dr["联系人"] = "联系人乙 55500002";
                                dr["地址"] = "示例市示例区示例路2号";
                                dr["区域ID"] = "A";
                            }
                            else if (s == "PE")
                            {
                                dr["公司名称"] = "示例电子";
                                dr["联系人"] = "联系人丙 55500000-0003";
                                dr["地址"] = "示例区示例路1号";
                                dr["区域ID"] = "A";
                            }
                            else
                            {
                                dr["公司名称"] = xls.GetCell(i, "C");
                                dr["联系人"] = xls.GetCell(i, "D");
                                dr["地址"] = xls.GetCell(i, "E");
                                dr["区域ID"] = xls.GetCell(i, "F");
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The validation errors raised above arrive here and are rethrown with their
                // message only.
                throw new Exception(e.Message);
            }
            finally
            {
                xls.FileClose();
                xls.ExcelQuit();
                xls = null;
                pbr.Visible = false;
                lblInfo.Visible = false;
            }
        }

        /// <summary>
        /// Fills the recipient fields of each invoice row. A row that cannot be matched gets 收件公司
        /// starting with "***", and TELLERACreate uses that prefix to leave it out.
        /// </summary>
        private static void MatchReceiver(int ModeID, int CusID, DataSet ds, ProgressBar pbr, Label lblInfo)
        {
            // Invoice rows are filled in place. The Receiver table only buffers each database
            // query and is cleared and refilled for every row.
            DataTable dtInvoice = ds.Tables["Invoice"];
            DataTable dt = ds.Tables["Receiver"];
            DataRow dr;
            try
            {
                // Mode 61 leaves the rows untouched, and an empty Invoice table also returns at
                // once.
                if (ModeID == 61) return;
                if (dtInvoice.Rows.Count == 0) return;
                pbr.Visible = true;
                pbr.Maximum = dtInvoice.Rows.Count;
                lblInfo.Visible = true;
                lblInfo.Text = "正在匹配收件人信息.......";
                lblInfo.Refresh();
                // Each row is handled on its own, and the database modes run one query per invoice
                // row.
                for (int i = 0; i <= dtInvoice.Rows.Count - 1; i++)
                {
                    dr = dtInvoice.Rows[i];
                    pbr.Value = i;
                    // xtkhh is the key PrepareTSXX stored, and gfsh is the buyer tax number.
                    string xtkhh = dr["特殊信息"].ToString();
                    string gfsh = dr["购方税号"].ToString();
                    string r2g = "";

                    switch (ModeID)
                    {
                        case 11:
                            // 公司销售第一部
                            if (gfsh == "") { dr["收件公司"] = "***税号为空，不做导入！***"; continue; }
                            // Single quotes are doubled so that the value stays inside the SQL
                            // string literal: O'B becomes O''B. With % on both sides, the
                            // condition accepts any stored tax number that contains this one.
                            r2g = "收件公司税号 like '%" + gfsh.Replace("'", "''") + "%'";
                            break;
                        case 12:
                            if (xtkhh == "") { dr["收件公司"] = "***甲公司客户号为空，不做导入！***"; continue; }
                            r2g = "自定义1 like '%" + xtkhh.Replace("'", "''") + "%'";
                            break;
                        case 13:
                        case 14:
                            if (gfsh == "") { dr["收件公司"] = "***购方税号为空，不做导入！***"; continue; }
                            // Modes 13 and 14 need both conditions: 自定义1 must equal the W or K
                            // marker, and the stored tax number must contain the buyer's.
                            r2g = "自定义1 = '" + xtkhh.Replace("'", "''") + "' and 收件公司税号 like '%" + gfsh.Replace("'", "''") + "%'";
                            break;
                        case 15:
                            if (xtkhh == "") { dr["收件公司"] = "***乙公司客户号为空，不做导入！***"; continue; }
                            r2g = "自定义1 like '%" + xtkhh.Replace("'", "''") + "%'";
                            break;
                        case 51:
                            // EMS开票
                            if (gfsh == "") { dr["收件公司"] = "***购方税号为空，不做导入！***"; continue; }
                            r2g = "收件公司税号 like '%" + gfsh.Replace("'", "''") + "%'";
                            break;
                        case 52:
                        case 53:
                        case 54:
                            // -------按收件人文件的主键匹配。
                            if (xtkhh == "") { dr["收件公司"] = "***匹配信息为空，不做导入！***"; continue; }
                            DataRow CusDr=null;
                            // Rows.Find searches the primary key of CusReceiver, which holds the
                            // key column that ReadReceiverFile filled.
                            CusDr = ds.Tables["CusReceiver"].Rows.Find(xtkhh);
                            if (CusDr == null) { dr["收件公司"] = "***找不到匹配的EMS收件人，不做导入！***"; continue; }
                            dr["收件公司"] = CusDr["公司名称"].ToString();
                            dr["联系人"] = CusDr["联系人"].ToString();
                            dr["联系电话"] = CusDr["联系电话"].ToString();
                            dr["地址"] = CusDr["地址"].ToString();
                            dr["邮编"] = CusDr["邮编"].ToString();
                            dr["区域ID"] = CusDr["区域ID"].ToString();
                            continue;
                    }

                    // --------------------------------------------默认的双关键字匹配--------------------------------
                    r2g = string.Format(@"select * from v_telleraReceiver where (客户ID={0}) and ({1})", CusID, r2g);
                    // Cleared before each query so that the count below reflects only this
                    // invoice's lookup.
                    dt.Rows.Clear();
                    SQL.QueryData(ds, "Receiver", r2g);
                    // Exactly one match is required. No match or several matches both mark the row
                    // as not importable rather than picking one.
                    switch (dt.Rows.Count)
                    {
                        case 0:
                            dr["收件公司"] = "***找不到匹配的EMS收件人，不做导入！***";
                            break;
                        case 1:
                            dr["收件公司"] = dt.Rows[0]["收件公司名称"].ToString();
                            dr["联系人"] = dt.Rows[0]["联系人"].ToString();
                            dr["联系电话"] = dt.Rows[0]["联系电话"].ToString();
                            dr["地址"] = dt.Rows[0]["地址"].ToString();
                            dr["邮编"] = dt.Rows[0]["邮编"].ToString();
                            dr["区域ID"] = dt.Rows[0]["区域ID"].ToString();
                            // Only these modes carry a group (自定义2) and a hold flag. 自定义3 = "1"
                            // marks the invoice as held, and TELLERACreate skips it.
                            if (ModeID == 12 || ModeID == 61)
                            {
                                dr["分组"] = dt.Rows[0]["自定义2"].ToString();
                                if (dt.Rows[0]["自定义3"].ToString() == "1") dr["待寄"] = "Y";
                            }
                            break;
                        default:
                            dr["收件公司"] = "***找到多个匹配的EMS收件人，不做导入！***";
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Passes the message on to PrepareInvoice, which shows it. Rows handled before the
                // failure keep their results.
                throw new Exception(e.Message);
            }
            finally
            {
                pbr.Visible = false;
                lblInfo.Visible = false;
                dr = null;
            }
        }

        /// <summary>
        /// Builds and returns the mailing XML: one SenderInfo element, then one TELLERAInvoice element per
        /// sendable invoice row.
        /// </summary>
        public static string TELLERACreate(DataTable dtInvoice, int CusID
                                        , string SenderPerson, string SenderTel, string SenderZip, string SenderAddress 
                                        )
        {
           
            // Nothing is written if the table is empty or no sender contact is set. Only
            // SenderPerson is checked, so the other sender fields may be empty strings.
            try
            {
                if (dtInvoice.Rows.Count == 0) throw new Exception("发票清单为空，无法导入！");
                // 检查寄件方信息
                if (SenderPerson == "") throw new Exception("请设置寄件方信息！");
                // 生成xml信息
                clsXML createXML = new clsXML();

                // The calls are paired: each ElementStart is closed by ElementFinish, and Finish
                // comes before GetXml reads the result.
                createXML.Start();
                createXML.ElementStart("SenderInfo");
                createXML.WriteElementString("寄件客户ID", CusID.ToString());
                createXML.WriteElementString("联系人", SenderPerson);
                createXML.WriteElementString("联系电话", SenderTel);
                createXML.WriteElementString("邮编", SenderZip);
                createXML.WriteElementString("地址", SenderAddress);
                createXML.ElementFinish();

                // 此为多发票下单版本
                for (int i = 0; i <= dtInvoice.Rows.Count - 1; i++)
                {
                    DataRow dr = dtInvoice.Rows[i];        // dr代表发票信息行
                    string s;
                    s = dr["待寄"].ToString();              // 待寄暂不寄送
                    // Rows held by MatchReceiver and rows whose 收件公司 starts with *** are skipped.
                    // If every row is skipped, the XML holds only SenderInfo.
                    if (s == "Y") continue;
                    s = dr["收件公司"].ToString();
                    // A company value shorter than three characters, including an empty one, is
                    // not checked for the prefix and is written out.
                    if (s.Length >= 3)
                    {
                        s = s.Substring(0, 3);
                        if (s == "***") continue;           // 收件人有效？
                    }
                    createXML.ElementStart("TELLERAInvoice");
                    createXML.WriteElementString("发票号码", dr["发票号码"].ToString());
                    createXML.WriteElementString("发票日期", dr["发票日期"].ToString());
                    createXML.WriteElementString("购方名称", dr["购方名称"].ToString());
                    // The amount fields are written only when present, since rows from the text
                    // reader carry no amounts.
                    if (dr["发票金额"].ToString()!="") createXML.WriteElementString("发票金额", dr["发票金额"].ToString());
                    if (dr["发票税额"].ToString()!="") createXML.WriteElementString("发票税额", dr["发票税额"].ToString());
                    if (dr["价税合计"].ToString()!="") createXML.WriteElementString("价税合计", dr["价税合计"].ToString());
                    createXML.WriteElementString("发票摘要", dr["发票摘要"].ToString());

                    createXML.WriteElementString("收件公司", dr["收件公司"].ToString());
                    createXML.WriteElementString("联系人", dr["联系人"].ToString());
                    createXML.WriteElementString("联系电话", dr["联系电话"].ToString());
                    createXML.WriteElementString("邮编", dr["邮编"].ToString());
                    createXML.WriteElementString("地址", dr["地址"].ToString());

                    createXML.WriteElementString("区域ID", dr["区域ID"].ToString());                    
                    // 分组 is set only in modes 12 and 61; in the other modes it is written as an
                    // empty element.
                    createXML.WriteElementString("分组", dr["分组"].ToString());

                    createXML.WriteElementString("特殊信息", dr["特殊信息"].ToString());    
                    
                    createXML.ElementFinish();
                }
                createXML.Finish();
                string s1 = createXML.GetXml();
                createXML = null;
                return s1;
            }
            catch (Exception e)
            {
                // Errors are shown to the user rather than thrown; callers then get an empty
                // string instead of the XML.
                Base.ShowInfo(e.Message);
            }
            return "";
        }


    }
}
