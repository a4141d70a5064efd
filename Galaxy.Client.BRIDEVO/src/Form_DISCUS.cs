/*
 * Imports tab-separated DISCUS text files into the database, building one invoice with its bills
 * and detail lines per file. The constructor loads the Book mapping, from cache or database,
 * before the controls exist, and Shown closes the form if that mapping is empty. The user picks a
 * business category, double-clicks the path label to list matching .txt files, and presses the one
 * import button enabled for that category. Each button reloads CIQLevel, then parses every checked
 * file against Book and CIQLevel, grouping lines into bills of at most 20 or 50 distinct contract
 * items. The resulting DISCUS dataset is turned into XML and passed to the sp_discus stored
 * procedure, with progress written to the status box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Galaxy.Client.BRIDEVO.Ds;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    public partial class Form_DISCUS : Form
    {
        /// <summary>
        /// Book is loaded before InitializeComponent so it is ready when Shown checks it. Setting
        /// SelectedIndex afterwards fires comboBox1_SelectedIndexChanged, which enables the import
        /// button for the default category. The two hidden buttons become visible only when the
        /// current user id equals the fixed id, compared case-insensitively.
        /// </summary>
        public Form_DISCUS()
        {
            GetBook();
            InitializeComponent();
            comboBox1.SelectedIndex = 0;
            if (UserManagement.CurrentUser.UserId.ToLower() == "00000000-0000-0000-0000-000000000001".ToLower())
            {
                button2.Visible = true;
                button3.Visible = true;
            }
        }
        /// <summary>
        /// Detail rows with this HSCode are moved into a bill of their own after parsing, for 内销
        /// and 进口 imports only; see the import button handlers.
        /// </summary>
        string Luxury_HSCode = "27101999";
        /// <summary>
        /// Lists the .txt files of the chosen folder: names starting with INV for 进口, and with DEC
        /// for every other category, all checked by default. A cancelled dialog gives an empty
        /// SelectedPath, so Directory.Exists fails and the list stays cleared. The path kept in
        /// label2 is later joined with each checked name to open the file.
        /// </summary>
        private void label2_DoubleClick(object sender, EventArgs e)
        {
            string s = string.Empty;
            FolderBrowserDialog f = new FolderBrowserDialog();
            f.ShowDialog();
            s = f.SelectedPath;
            label2.Text = s;
            FileList.Items.Clear();
            if (Directory.Exists(s))
            {
                DirectoryInfo d = new DirectoryInfo(s);
                FileInfo[] x = d.GetFiles();
                foreach (FileInfo f1 in x)
                {
                    if (f1.Extension.ToLower() == ".txt")
                    {
                        if (comboBox1.Text == "进口")
                        {
                            if (f1.Name.Substring(0, 3) == "INV")
                            {
                                FileList.Items.Add(f1.Name, CheckState.Checked);
                            }
                        }
                        else
                        {
                            if (f1.Name.Substring(0, 3) == "DEC")
                            {
                                FileList.Items.Add(f1.Name, CheckState.Checked);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Product mapping rows loaded by GetBook. The parsers look rows up by COP_G_NO (file field
        /// 8) and by CONTR_ITEM plus book_code, and read CIQ1, CIQ2, book_code, CONTR_ITEM, itemid,
        /// codes, names and scale from them.
        /// </summary>
        DataTable Book;
        /// <summary>
        /// Maps CIQ1/CIQ2 pairs to a CIQLevel and is reloaded on every import click for the current
        /// category. The parsers use it to set each line's Grade, which defaults to 100 when no row
        /// matches.
        /// </summary>
        DataTable CIQLevel;
        /// <summary>
        /// Filled by GetNORVANIXInputData; button3_Click hands it to AK.ReadLocalNORVANIXInputData
        /// before it is shown in a grid.
        /// </summary>
        DataTable NORVANIXDs = new DataTable();

        /// <summary>
        /// Handler of the 导入20 button, which comboBox1_SelectedIndexChanged enables only for 内销.
        /// Each checked file is parsed by File2DS_discus and, if it produced detail rows, sent to
        /// sp_discus. The category box and path label are disabled meanwhile, so the parser's
        /// category checks and the file path stay fixed for the whole run.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // 出口 uses its own CIQ level set, while 内销 and 进口 share the 内销进口 set.
            if (comboBox1.Text.Trim() == "出口")
            {
                CIQLevel = AK.ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='出口'");
            }
            else
            {
                CIQLevel = AK.ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='内销进口'");
            }
            btn_20.Enabled = false;
            comboBox1.Enabled = false;
            label2.Enabled = false;
            textBox1.Clear();
            try
            {
                // An exception from any file ends the loop, so later checked files are not
                // imported; the catch only logs the message.
                foreach (Object ob in FileList.CheckedItems)
                {
                    // The parser returns an empty DISCUS when a part is not in Book, when the user
                    // declines the confirmation, or on any error.
                    Ds.DISCUS discus = File2DS_discus(label2.Text + "\\" + ob.ToString());
                    // Shows a warning for this one article and supplier pair; the import still
                    // goes on.
                    if (discus.In_Out_Detail.Select("Article='20169248' and SupplierID ='16931'").Length > 0)
                    {
                        MessageBox.Show("包含供应商16931 的货号为20169248的商品，请联系张三！");
                    }
                    if (comboBox1.Text == "内销" || comboBox1.Text == "进口")
                    {
                        if (discus.In_Out_Detail.Select("HSCode='" + Luxury_HSCode + "'").Count() > 0)
                        {
                            // The new bill gets OrderNO equal to the old bill count plus one,
                            // which equals Rows.Count after the add, so the lookup by OrderNO
                            // finds it. For example, with 3 bills the new one is OrderNO 4 and
                            // Rows.Count is 4. Each matching detail row is then re-pointed to that
                            // bill's Bill_ID.
                            discus.In_Out_Bill.AddIn_Out_BillRow(discus.Invoice.Rows[0] as DISCUS.InvoiceRow, "", discus.In_Out_Bill.Rows.Count + 1, 0, 0);
                            foreach (DataRow row in discus.In_Out_Detail.Select("HSCode='" + Luxury_HSCode + "'"))
                            {
                                DISCUS.In_Out_DetailRow ioDetailRow = row as DISCUS.In_Out_DetailRow;
                                ioDetailRow.Bill_ID = int.Parse(discus.In_Out_Bill.Select("OrderNO=" + discus.In_Out_Bill.Rows.Count.ToString())[0]["Bill_ID"].ToString());
                            }
                        }
                    }
                    // An empty detail table means the parser bailed out or found nothing, so the
                    // file is logged as cancelled instead of being sent.
                    if (discus.In_Out_Detail.Rows.Count > 0)
                    {
                        // The whole dataset is serialized by AK.CreateSql2008XmlByRst and passed
                        // as the single argument of sp_discus. On failure, sss holds the text that
                        // is appended to the status box.
                        string ss = AK.CreateSql2008XmlByRst(discus);
                        string sss = string.Empty;
                        if (AK.ExecuteSP(out sss, "sp_discus", ss, false))
                        {
                            textBox1.AppendText(ob.ToString() + "成功导入。" + System.Environment.NewLine);
                        }
                        else
                        {
                            textBox1.AppendText("***导入错误" + ob.ToString() + sss + System.Environment.NewLine);
                        }
                        // Lets the status box repaint between files, since the loop runs on the UI
                        // thread.
                        Application.DoEvents();
                    }
                    else
                    {
                        textBox1.AppendText(System.Environment.NewLine + ob.ToString() + "取消导入。");
                    }
                }
            }
            catch (Exception exp)
            {
                textBox1.AppendText(System.Environment.NewLine + exp.Message);
            }
            finally
            {
                // Re-enables the controls whatever happened and ends the log with 操作结束 in every
                // case.
                btn_20.Enabled = true;
                comboBox1.Enabled = true;
                label2.Enabled = true;
                textBox1.AppendText(System.Environment.NewLine + "操作结束。");
            }
        }


        /// <summary>
        /// Variant of File2DS_discus used by the 导入50 button. It follows the same file layout and
        /// steps, but bills split at 50 distinct items instead of 20. CIQ1 and CIQ2 are upper-cased
        /// before the CIQLevel lookup. 进口 lines whose CIQ1 contains P, or whose G_NAME contains
        /// 餐巾纸, get Grade 1. ContainerNo is not shortened.
        /// </summary>
        private DISCUS File2DS_discus_50(string filename)
        {
            List<string> err = new List<string>();
            try
            {
                DISCUS.FXDataTable fx = new DISCUS.FXDataTable();
                DISCUS.FXDataTable FxSave = new DISCUS.FXDataTable();
                // The file is read as GB2312 text. Only lines longer than 100 characters after
                // trimming count as data lines, so blank and short lines are skipped.
                StreamReader sr = new StreamReader(filename, Encoding.GetEncoding("GB2312"));
                string s;
                while (!sr.EndOfStream)
                {
                    s = sr.ReadLine();
                    if (s.Trim().Length > 100)
                    {
                        // Fields are tab-separated and trimmed. Field 8 is the part code matched
                        // against Book.COP_G_NO, and field 6 appears in the unregistered-part
                        // message.
                        string[] ss = s.Split('\t');
                        for (int i = 0; i < ss.Length; i++)
                        {
                            ss[i] = ss[i].Trim();
                        }
                        DataRow[] dr = Book.Select("COP_G_NO='" + ss[8] + "'");
                        if (dr.Length > 0)
                        {
                            // Grade comes from the first CIQLevel row matching the Book row's CIQ1
                            // and CIQ2, or is 100 when none matches. Grade later orders the lines
                            // within a book_code.
                            Int16 grade = 100;
                            string ciq1 = dr[0]["CIQ1"].ToString().Trim().ToUpper();
                            string ciq2 = dr[0]["CIQ2"].ToString().Trim().ToUpper();
                            string bookcode = dr[0]["book_code"].ToString().Trim().ToUpper();

                            DataRow[] drr = CIQLevel.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", ciq1, ciq2));
                            if (drr.Length == 0)
                            {
                                grade = 100;
                            }
                            else
                            {
                                grade = Int16.Parse(drr[0]["CIQLevel"].ToString());
                            }

                            // For 进口 only, a CIQ1 containing P or a G_NAME containing 餐巾纸 forces
                            // Grade 1, whatever the CIQLevel match gave.
                            if (comboBox1.Text == "进口")
                            {
                                if (ciq1.Contains("P") || dr[0]["G_NAME"].ToString().Contains("餐巾纸"))
                                {
                                    grade = 1;
                                }
                            }

                            // The column layout differs by category. For 进口, the warehouse check
                            // reads field 30 and fields 16 and 34 are stored; otherwise the check
                            // reads field 28 and fields 6 and 30 are stored. A code other than 294
                            // throws, and the catch turns the whole file into an empty DISCUS. Two
                            // of the numeric values are fields 22 and 23, each multiplied by field
                            // 19.
                            if (comboBox1.Text == "进口")
                            {
                                if (ss[30].Trim() != "294")
                                {
                                    throw new Exception(filename + "中仓库代码有错误！");
                                }
                                FxSave.AddFXRow(ss[0], ss[1], ss[4], ss[5], "", ss[8], ss[9], ss[16], ss[17], ss[18], double.Parse(ss[25]), double.Parse(ss[19]), double.Parse(ss[22]) * double.Parse(ss[19]), double.Parse(ss[23]) * double.Parse(ss[19]), double.Parse(ss[24]), double.Parse(ss[26]), ss[34], ss[33], int.Parse(dr[0]["CONTR_ITEM"].ToString()), string.Empty, grade, bookcode);
                            }
                            else
                            {
                                if (ss[28].Trim() != "294")
                                {
                                    throw new Exception(filename + "中仓库代码有错误！");
                                }
                                FxSave.AddFXRow(ss[0], ss[1], ss[4], ss[5], ss[6], ss[8], ss[9], "", ss[17], ss[18], double.Parse(ss[25]), double.Parse(ss[19]), double.Parse(ss[22]) * double.Parse(ss[19]), double.Parse(ss[23]) * double.Parse(ss[19]), double.Parse(ss[24]), double.Parse(ss[26]), "", ss[33], int.Parse(dr[0]["CONTR_ITEM"].ToString()), ss[30], grade, bookcode);
                            }
                        }
                        else
                        {
                            // A Book miss is logged once per distinct message. Any miss makes err
                            // non-empty, so the file yields an empty DISCUS after reading.
                            if (!err.Contains(shortfilename(filename) + "中" + ss[8] + "没有备案！（HS:" + ss[6] + "）"))
                            {
                                textBox1.AppendText(System.Environment.NewLine + shortfilename(filename) + "中" + ss[8] + "没有备案！（HS:" + ss[6] + "）");
                                err.Add(shortfilename(filename) + "中" + ss[8] + "没有备案！（HS:" + ss[6] + "）");
                            }
                        }
                    }
                }
                sr.Close();
                // Rows are copied into fx in book_code, Grade, CONTR_ITEM order, so the merge loop
                // and fxall see them in that order.
                foreach (DataRow dr in FxSave.Select("", "book_code,Grade,CONTR_ITEM"))
                {
                    fx.ImportRow(dr);
                }
                // Conversion runs only when every part was found in Book and the user confirms.
                // Answering No throws, and the catch logs the cancel message and returns an empty
                // DISCUS.
                if (err.Count == 0)
                {
                    if (MessageBox.Show("所有料号都已经备案，要导入吗？", "BRIDEVO", MessageBoxButtons.YesNo) == DialogResult.No) throw new Exception("您取消了导入！");
                    //开始转换数据
                    DISCUS.FXDataTable fxall = new DISCUS.FXDataTable();
                    string InvoiceNos = string.Empty;
                    string csmids = string.Empty;
                    string Currency = string.Empty;
                    string Containers = string.Empty;
                    string JobNos = string.Empty;
                    string orders = string.Empty;
                    string recivers = string.Empty;
                    // Lines are merged by ART_NO, SUP_NO and origin. NET, QTY, GRO, Amount and VOL
                    // are summed, and Price is recomputed as Amount / QTY: for example, QTY 10
                    // with Amount 50 plus QTY 5 with Amount 40 gives QTY 15, Amount 90, Price 6. A
                    // merged row whose QTY sums to 0 is removed, so it gets no detail line.
                    foreach (DISCUS.FXRow r in fx.Rows)
                    {
                        // InvoiceNo, CSMID and ContainerNo collect distinct values through
                        // StringAdd. Currency, JobNo, SellCode and ReceiverNo end up holding the
                        // last row's values.
                        InvoiceNos = StringAdd(InvoiceNos, r.INVO_NO);
                        csmids = StringAdd(csmids, r.CSM_NO);
                        Currency = r.Currency;
                        JobNos = r.JOB_NO;
                        orders = r.SellCode;
                        recivers = r.ReceiverNo;
                        Containers = StringAdd(Containers, r.ContainerNo);
                        string artno = r.ART_NO;
                        string sup_no = r.SUP_NO;
                        string country = r.原产国;
                        DISCUS.FXRow[] f = fxall.Select("ART_NO='" + artno + "' and SUP_NO='" + sup_no + "' and 原产国='" + country + "'") as DISCUS.FXRow[];
                        if (f.LongLength > 0)
                        {
                            f[0].NET = f[0].NET + r.NET;
                            f[0].QTY = f[0].QTY + r.QTY;
                            f[0].GRO = f[0].GRO + r.GRO;
                            f[0].Amount = f[0].Amount + r.Amount;
                            f[0].Price = f[0].Amount / f[0].QTY;
                            f[0].VOL = f[0].VOL + r.VOL;
                            if (f[0].QTY == 0)
                            {
                                fxall.Rows.Remove(f[0]);
                            }
                        }
                        else
                        {
                            fxall.Rows.Add(r.ItemArray);
                        }
                    }
                    // One Invoice row per file, plus a first bill with OrderNO 1 that the loop
                    // below fills before it opens more bills.
                    DISCUS discusall = new DISCUS();
                    DISCUS.InvoiceRow invRow = discusall.Invoice.NewInvoiceRow();
                    invRow.InvID = 0;
                    invRow.InvoiceNo = InvoiceNos;
                    invRow.CSMID = csmids;
                    invRow.Currency = Currency;
                    invRow.ContainerNo = Containers;
                    invRow.JobNo = JobNos;
                    invRow.DISCUSFile = shortfilename(filename);
                    invRow.warehouse = AK.LoginWH(new Form());
                    invRow.AddUserID = Guid.Parse(UserManagement.CurrentUser.UserId);
                    invRow.SellCode = orders;
                    invRow.BusinessCategory = comboBox1.Text.Trim();
                    invRow.ReceiverNo = recivers;
                    discusall.Invoice.AddInvoiceRow(invRow);
                    discusall.In_Out_Bill.AddIn_Out_BillRow(invRow, "", discusall.In_Out_Bill.Rows.Count + 1, 0, 0);
                    // cons holds the distinct CONTR_ITEM + origin + book_code keys of the current
                    // bill. A new bill starts when book_code changes, or when the bill already
                    // holds 50 keys and the line brings a new one. A line whose key is already in
                    // cons joins the bill even at 50. Each new key adds 1 to the bill's
                    // CONTR_ITEMs. Example: 120 distinct keys under one book_code give bills of
                    // 50, 50 and 20.
                    List<string> cons = new List<string>();
                    // bookcode starts as the first sorted row's book_code, so the first line does
                    // not open a second bill. With no rows the index throws, and the catch returns
                    // an empty DISCUS.
                    string bookcode = fxall.Select("", "book_code,Grade,CONTR_ITEM")[0]["book_code"].ToString();
                    foreach (DataRow drr in fxall.Select("", "book_code,Grade,CONTR_ITEM"))
                    {
                        // The Book row is found again by CONTR_ITEM and book_code to supply the
                        // item id, codes, names, spec and scale for the detail line.
                        DataRow[] drbook = Book.Select("CONTR_ITEM='" + drr["CONTR_ITEM"] + "' and book_code='" + drr["book_code"].ToString() + "'");
                        if (drr["book_code"].ToString() != bookcode)
                        {
                            cons.Clear();
                            discusall.In_Out_Bill.AddIn_Out_BillRow(invRow, "", discusall.In_Out_Bill.Rows.Count + 1, 0, 0);
                            bookcode = drr["book_code"].ToString();
                        }
                        else
                        {
                            if (cons.Count == 50 && !cons.Contains(drbook[0]["CONTR_ITEM"].ToString() + drr["原产国"].ToString() + drr["book_code"].ToString()))
                            {
                                cons.Clear();
                                discusall.In_Out_Bill.AddIn_Out_BillRow(invRow, "", discusall.In_Out_Bill.Rows.Count + 1, 0, 0);
                            }
                        }
                        if (!cons.Contains(drbook[0]["CONTR_ITEM"].ToString() + drr["原产国"].ToString() + drr["book_code"].ToString()))
                        {
                            discusall.In_Out_Bill.Rows[discusall.In_Out_Bill.Rows.Count - 1]["CONTR_ITEMs"] = int.Parse(discusall.In_Out_Bill.Rows[discusall.In_Out_Bill.Rows.Count - 1]["CONTR_ITEMs"].ToString()) + 1;
                            cons.Add(drbook[0]["CONTR_ITEM"].ToString() + drr["原产国"].ToString() + drr["book_code"].ToString());
                        }
                        int itemid = int.Parse(drbook[0]["itemid"].ToString());
                        int contr_items = int.Parse(drbook[0]["CONTR_ITEM"].ToString());
                        string code_t = drbook[0]["CODE_T"].ToString();
                        string code_s = drbook[0]["CODE_S"].ToString();
                        string art_name = drbook[0]["Art_Name"].ToString();
                        string inv_name = drbook[0]["Inv_Name"].ToString();
                        string spec = drbook[0]["Spec"].ToString();
                        string g_name = drbook[0]["G_NAME"].ToString();
                        string nameown = drbook[0]["NAMEOWN"].ToString();
                        string c_nameown = drbook[0]["C_NAMEOWN"].ToString();
                        double scale = double.Parse(drbook[0]["scale"].ToString());
                        Int16 grade = Int16.Parse(drr["Grade"].ToString());
                        // Each detail line goes to the last bill. QTY, Price and Amount are passed
                        // twice, in two argument positions, followed by the merged weights,
                        // volume, origin and Grade.
                        discusall.In_Out_Detail.AddIn_Out_DetailRow(discusall.In_Out_Bill.Rows[discusall.In_Out_Bill.Rows.Count - 1] as DISCUS.In_Out_BillRow, itemid, contr_items, drr["SUP_NO"].ToString(), drr["ART_NO"].ToString(), code_t, code_s, drr["ART_NAME_MAIN"].ToString(), art_name, inv_name, spec, g_name, nameown, double.Parse(drr["QTY"].ToString()), double.Parse(drr["Price"].ToString()), double.Parse(drr["Amount"].ToString()), double.Parse(drr["QTY"].ToString()), double.Parse(drr["Price"].ToString()), double.Parse(drr["Amount"].ToString()), scale, double.Parse(drr["NET"].ToString()), double.Parse(drr["GRO"].ToString()), double.Parse(drr["VOL"].ToString()), 0, drr["原产国"].ToString(), grade, c_nameown);
                    }
                    // Links each detail line back to the unmerged fx rows of the same article,
                    // supplier and origin, keeping one In_Out_Detail_CSMID row per CSM_NO with
                    // summed quantity. For example, fx rows of QTY 4 and 6 under one CSM_NO give a
                    // single row with Qty 10.
                    foreach (DISCUS.In_Out_DetailRow r in discusall.In_Out_Detail.Rows)
                    {
                        foreach (DataRow rr in fx.Select("ART_NO='" + r.Article + "' and SUP_NO='" + r.SupplierID + "' and 原产国='" + r.CountryofOrigin + "'"))
                        {
                            DISCUS.FXRow fr = rr as DISCUS.FXRow;
                            DISCUS.In_Out_Detail_CSMIDRow[] rs = discusall.In_Out_Detail_CSMID.Select("CSMID='" + fr.CSM_NO + "' and IODetail_ID=" + r.IODetail_ID) as DISCUS.In_Out_Detail_CSMIDRow[];
                            if (rs.Length == 0)
                            {
                                discusall.In_Out_Detail_CSMID.AddIn_Out_Detail_CSMIDRow(r, fr.CSM_NO, decimal.Parse(fr.QTY.ToString()));
                            }
                            else
                            {
                                rs[0].Qty = rs[0].Qty + decimal.Parse(fr.QTY.ToString());
                            }
                        }
                    }
                    return discusall;
                }
                return new DISCUS();
            }
            catch (Exception exp)
            {
                // Every failure, including the warehouse-code throw and a declined confirmation,
                // is reported and logged, and the caller gets an empty DISCUS, which it treats as
                // cancelled.
                ApplicationManagement.ReportError(exp.Message);
                textBox1.AppendText(System.Environment.NewLine + exp.Message);
                return new DISCUS();
            }
        }
        /// <summary>
        /// Turns one DISCUS text file into a DISCUS dataset for the 导入20 button. The steps match
        /// File2DS_discus_50 except that bills split at 20 distinct CONTR_ITEM + origin + book_code
        /// keys, CIQ1 and CIQ2 are only trimmed, there is no Grade 1 override, and a long
        /// ContainerNo is shortened.
        /// </summary>
        private DISCUS File2DS_discus(string filename)
        {
            List<string> err = new List<string>();
            try
            {
                DISCUS.FXDataTable fx = new DISCUS.FXDataTable();
                DISCUS.FXDataTable FxSave = new DISCUS.FXDataTable();
                StreamReader sr = new StreamReader(filename, Encoding.GetEncoding("GB2312"));
                string s;
                while (!sr.EndOfStream)
                {
                    s = sr.ReadLine();
                    // Data lines are those longer than 100 trimmed characters. Their fields come
                    // from tab splits, and field 8 is looked up in Book.COP_G_NO.
                    if (s.Trim().Length > 100)
                    {
                        string[] ss = s.Split('\t');
                        for (int i = 0; i < ss.Length; i++)
                        {
                            ss[i] = ss[i].Trim();
                        }
                        DataRow[] dr = Book.Select("COP_G_NO='" + ss[8] + "'");
                        if (dr.Length > 0)
                        {
                            Int16 grade = 100;
                            // CIQ1 and CIQ2 keep their stored case here, so a CIQLevel row that
                            // differs only in case does not match and Grade stays 100.
                            string ciq1 = dr[0]["CIQ1"].ToString().Trim();
                            string ciq2 = dr[0]["CIQ2"].ToString().Trim();
                            string bookcode = dr[0]["book_code"].ToString().Trim().ToUpper();

                            DataRow[] drr = CIQLevel.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", ciq1, ciq2));
                            if (drr.Length == 0)
                            {
                                grade = 100;
                            }
                            else
                            {
                                grade = Int16.Parse(drr[0]["CIQLevel"].ToString());
                            }

                            // The warehouse code is field 30 for 进口 and field 28 otherwise.
                            // Anything but 294 aborts the file through the catch.
                            if (comboBox1.Text == "进口")
                            {
                                if (ss[30].Trim() != "294")
                                {
                                    throw new Exception(filename + "中仓库代码有错误！");
                                }
                                FxSave.AddFXRow(ss[0], ss[1], ss[4], ss[5], "", ss[8], ss[9], ss[16], ss[17], ss[18], double.Parse(ss[25]), double.Parse(ss[19]), double.Parse(ss[22]) * double.Parse(ss[19]), double.Parse(ss[23]) * double.Parse(ss[19]), double.Parse(ss[24]), double.Parse(ss[26]), ss[34], ss[33], int.Parse(dr[0]["CONTR_ITEM"].ToString()), string.Empty, grade, bookcode);
                            }
                            else
                            {
                                if (ss[28].Trim() != "294")
                                {
                                    throw new Exception(filename + "中仓库代码有错误！");
                                }
                                FxSave.AddFXRow(ss[0], ss[1], ss[4], ss[5], ss[6], ss[8], ss[9], "", ss[17], ss[18], double.Parse(ss[25]), double.Parse(ss[19]), double.Parse(ss[22]) * double.Parse(ss[19]), double.Parse(ss[23]) * double.Parse(ss[19]), double.Parse(ss[24]), double.Parse(ss[26]), "", ss[33], int.Parse(dr[0]["CONTR_ITEM"].ToString()), ss[30], grade, bookcode);
                            }
                        }
                        else
                        {
                            // Each unregistered part code is logged once, and any of them blocks
                            // conversion of the whole file.
                            if (!err.Contains(shortfilename(filename) + "中" + ss[8] + "没有备案！（HS:" + ss[6] + "）"))
                            {
                                textBox1.AppendText(System.Environment.NewLine + shortfilename(filename) + "中" + ss[8] + "没有备案！（HS:" + ss[6] + "）");
                                err.Add(shortfilename(filename) + "中" + ss[8] + "没有备案！（HS:" + ss[6] + "）");
                            }
                        }
                    }
                }
                sr.Close();
                foreach (DataRow dr in FxSave.Select("", "book_code,Grade,CONTR_ITEM"))
                {
                    fx.ImportRow(dr);
                }
                // The dataset is built only when err is empty and the user answers Yes; otherwise
                // the file comes back empty.
                if (err.Count == 0)
                {
                    if (MessageBox.Show("所有料号都已经备案，要导入吗？", "BRIDEVO", MessageBoxButtons.YesNo) == DialogResult.No) throw new Exception("您取消了导入！");
                    //开始转换数据
                    DISCUS.FXDataTable fxall = new DISCUS.FXDataTable();
                    string InvoiceNos = string.Empty;
                    string csmids = string.Empty;
                    string Currency = string.Empty;
                    string Containers = string.Empty;
                    string JobNos = string.Empty;
                    string orders = string.Empty;
                    string recivers = string.Empty;
                    // Same merge as in File2DS_discus_50: lines are summed per article, supplier
                    // and origin, Price is recomputed from the sums, and zero-QTY totals are
                    // dropped.
                    foreach (DISCUS.FXRow r in fx.Rows)
                    {
                        InvoiceNos = StringAdd(InvoiceNos, r.INVO_NO);
                        csmids = StringAdd(csmids, r.CSM_NO);
                        Currency = r.Currency;
                        JobNos = r.JOB_NO;
                        orders = r.SellCode;
                        recivers = r.ReceiverNo;
                        Containers = StringAdd(Containers, r.ContainerNo);
                        string artno = r.ART_NO;
                        string sup_no = r.SUP_NO;
                        string country = r.原产国;
                        DISCUS.FXRow[] f = fxall.Select("ART_NO='" + artno + "' and SUP_NO='" + sup_no + "' and 原产国='" + country + "'") as DISCUS.FXRow[];
                        if (f.LongLength > 0)
                        {
                            f[0].NET = f[0].NET + r.NET;
                            f[0].QTY = f[0].QTY + r.QTY;
                            f[0].GRO = f[0].GRO + r.GRO;
                            f[0].Amount = f[0].Amount + r.Amount;
                            f[0].Price = f[0].Amount / f[0].QTY;
                            f[0].VOL = f[0].VOL + r.VOL;
                            if (f[0].QTY == 0)
                            {
                                fxall.Rows.Remove(f[0]);
                            }
                        }
                        else
                        {
                            fxall.Rows.Add(r.ItemArray);
                        }
                    }
                    DISCUS discusall = new DISCUS();
                    DISCUS.InvoiceRow invRow = discusall.Invoice.NewInvoiceRow();
                    invRow.InvID = 0;
                    invRow.InvoiceNo = InvoiceNos;
                    invRow.CSMID = csmids;
                    invRow.Currency = Currency;
                    // ContainerNo keeps its first 49 characters when the joined list is longer
                    // than 50; lists of 50 characters or fewer are stored whole.
                    if (Containers.Length > 50)
                    {
                        invRow.ContainerNo = Containers.Substring(0, 49);
                    }
                    else
                    {
                        invRow.ContainerNo = Containers;
                    }
                    invRow.JobNo = JobNos;
                    invRow.DISCUSFile = shortfilename(filename);
                    invRow.warehouse = AK.LoginWH(new Form());
                    invRow.AddUserID = Guid.Parse(UserManagement.CurrentUser.UserId);
                    invRow.SellCode = orders;
                    invRow.BusinessCategory = comboBox1.Text.Trim();
                    invRow.ReceiverNo = recivers;
                    discusall.Invoice.AddInvoiceRow(invRow);
                    discusall.In_Out_Bill.AddIn_Out_BillRow(invRow, "", discusall.In_Out_Bill.Rows.Count + 1, 0, 0);
                    // Bills split at book_code changes and after 20 distinct keys. For example, 45
                    // keys in one book_code give bills holding 20, 20 and 5.
                    List<string> cons = new List<string>();
                    string bookcode = fxall.Select("", "book_code,Grade,CONTR_ITEM")[0]["book_code"].ToString();
                    foreach (DataRow drr in fxall.Select("", "book_code,Grade,CONTR_ITEM"))
                    {
                        DataRow[] drbook = Book.Select("CONTR_ITEM='" + drr["CONTR_ITEM"] + "' and book_code='" + drr["book_code"].ToString() + "'");
                        if (drr["book_code"].ToString() != bookcode)
                        {
                            cons.Clear();
                            discusall.In_Out_Bill.AddIn_Out_BillRow(invRow, "", discusall.In_Out_Bill.Rows.Count + 1, 0, 0);
                            bookcode = drr["book_code"].ToString();
                        }
                        else
                        {
                            if (cons.Count == 20 && !cons.Contains(drbook[0]["CONTR_ITEM"].ToString() + drr["原产国"].ToString() + drr["book_code"].ToString()))
                            {
                                cons.Clear();
                                discusall.In_Out_Bill.AddIn_Out_BillRow(invRow, "", discusall.In_Out_Bill.Rows.Count + 1, 0, 0);
                            }
                        }
                        if (!cons.Contains(drbook[0]["CONTR_ITEM"].ToString() + drr["原产国"].ToString() + drr["book_code"].ToString()))
                        {
                            discusall.In_Out_Bill.Rows[discusall.In_Out_Bill.Rows.Count - 1]["CONTR_ITEMs"] = int.Parse(discusall.In_Out_Bill.Rows[discusall.In_Out_Bill.Rows.Count - 1]["CONTR_ITEMs"].ToString()) + 1;
                            cons.Add(drbook[0]["CONTR_ITEM"].ToString() + drr["原产国"].ToString() + drr["book_code"].ToString());
                        }
                        int itemid = int.Parse(drbook[0]["itemid"].ToString());
                        int contr_items = int.Parse(drbook[0]["CONTR_ITEM"].ToString());
                        string code_t = drbook[0]["CODE_T"].ToString();
                        string code_s = drbook[0]["CODE_S"].ToString();
                        string art_name = drbook[0]["Art_Name"].ToString();
                        string inv_name = drbook[0]["Inv_Name"].ToString();
                        string spec = drbook[0]["Spec"].ToString();
                        string g_name = drbook[0]["G_NAME"].ToString();
                        string nameown = drbook[0]["NAMEOWN"].ToString();
                        string c_nameown = drbook[0]["C_NAMEOWN"].ToString();
                        double scale = double.Parse(drbook[0]["scale"].ToString());
                        Int16 grade = Int16.Parse(drr["Grade"].ToString());
                        discusall.In_Out_Detail.AddIn_Out_DetailRow(discusall.In_Out_Bill.Rows[discusall.In_Out_Bill.Rows.Count - 1] as DISCUS.In_Out_BillRow, itemid, contr_items, drr["SUP_NO"].ToString(), drr["ART_NO"].ToString(), code_t, code_s, drr["ART_NAME_MAIN"].ToString(), art_name, inv_name, spec, g_name, nameown, double.Parse(drr["QTY"].ToString()), double.Parse(drr["Price"].ToString()), double.Parse(drr["Amount"].ToString()), double.Parse(drr["QTY"].ToString()), double.Parse(drr["Price"].ToString()), double.Parse(drr["Amount"].ToString()), scale, double.Parse(drr["NET"].ToString()), double.Parse(drr["GRO"].ToString()), double.Parse(drr["VOL"].ToString()), 0, drr["原产国"].ToString(), grade, c_nameown);
                    }
                    // Per-CSM_NO quantities are rebuilt from the unmerged fx rows, as in
                    // File2DS_discus_50.
                    foreach (DISCUS.In_Out_DetailRow r in discusall.In_Out_Detail.Rows)
                    {
                        foreach (DataRow rr in fx.Select("ART_NO='" + r.Article + "' and SUP_NO='" + r.SupplierID + "' and 原产国='" + r.CountryofOrigin + "'"))
                        {
                            DISCUS.FXRow fr = rr as DISCUS.FXRow;
                            DISCUS.In_Out_Detail_CSMIDRow[] rs = discusall.In_Out_Detail_CSMID.Select("CSMID='" + fr.CSM_NO + "' and IODetail_ID=" + r.IODetail_ID) as DISCUS.In_Out_Detail_CSMIDRow[];
                            if (rs.Length == 0)
                            {
                                discusall.In_Out_Detail_CSMID.AddIn_Out_Detail_CSMIDRow(r, fr.CSM_NO, decimal.Parse(fr.QTY.ToString()));
                            }
                            else
                            {
                                rs[0].Qty = rs[0].Qty + decimal.Parse(fr.QTY.ToString());
                            }
                        }
                    }
                    return discusall;
                }
                return new DISCUS();
            }
            catch (Exception exp)
            {
                ApplicationManagement.ReportError(exp.Message);
                textBox1.AppendText(System.Environment.NewLine + exp.Message);
                return new DISCUS();
            }
        }
        /// <summary>
        /// Loads Book from the cached XML in SharedSetting. It refreshes the table from the
        /// database when the BookVer stored for wh_code 294 differs from the cached bookver, or
        /// when the cache is empty. The fresh table comes from v_Book2Item2Art filtered by the
        /// login warehouse, with single quotes doubled, and is saved back as XML along with the new
        /// version.
        /// </summary>
        private void GetBook()
        {
            int ver = EnvironmentManagement.SharedSetting.GetValue("bookver", 0);
            Book = ReadSettingRst(EnvironmentManagement.SharedSetting.GetValue("book", ""));
            try
            {
                // Reading Rows[0] throws when the query returns no row, and the catch then keeps
                // the cached table.
                int newVer = int.Parse(AK.ExecuteSql("SELECT BookVer FROM warehouse WHERE (wh_code = '294')").Rows[0][0].ToString());
                if (ver != newVer || Book.Rows.Count == 0)
                {
                    Book = AK.ExecuteSql("SELECT  * FROM v_Book2Item2Art WHERE (warehouse = '" + (AK.LoginWH(new Form()) ?? "").Replace("'", "''") + "')");
                    EnvironmentManagement.SharedSetting.SetValue("bookver", newVer);
                    StringWriter colexistdsstr = new StringWriter();
                    XmlTextWriter colexistdsxml = new XmlTextWriter(colexistdsstr);
                    Book.WriteXml(colexistdsstr);
                    string colexsitdss = colexistdsstr.ToString();
                    colexistdsstr.Close();
                    colexistdsxml.Close();

                    EnvironmentManagement.SharedSetting.SetValue("bookver", newVer);
                    EnvironmentManagement.SharedSetting.SetValue("book", colexsitdss);
                }
            }
            catch (Exception exp)
            {
                // The old version is written back, so a version saved before the failure does not
                // mask an unsaved table and the next load retries. Book keeps the cached rows
                // unless the view query had already replaced it.
                EnvironmentManagement.SharedSetting.SetValue("bookver", ver);
                ApplicationManagement.ReportError(exp.Message);
            }
        }
        /// <summary>
        /// Builds a '-'-joined list of distinct values. If s already contains Add_s as a substring,
        /// s is returned trimmed; otherwise Add_s is appended after '-', or replaces s when s has
        /// one character or none. Example: '' + 'A1' gives 'A1', then + 'B2' gives 'A1-B2', and +
        /// 'B2' again stays 'A1-B2'. An empty Add_s is always contained, so it never changes s.
        /// </summary>
        private string StringAdd(string s, string Add_s)
        {
            if (s.Contains(Add_s.Trim()))
            {
                return s.Trim();
            }
            else
            {
                if (s.Length > 1)
                    return s + '-' + Add_s.Trim();
                else
                    return Add_s.Trim();
            }
        }
        /// <summary>
        /// Returns the part after the last backslash: for example, D:\in\DEC01.txt gives DEC01.txt.
        /// A name with no backslash comes back whole.
        /// </summary>
        private string shortfilename(string s)
        {
            string[] ss;
            ss = s.Split('\\');
            return ss[ss.Length - 1];
        }
        /// <summary>
        /// The listed files depend on the category through the INV or DEC prefix, so the list is
        /// cleared and the folder must be picked again. 进口 and 出口 enable only 导入50 and 内销 only
        /// 导入20, so each category reaches one parser.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            FileList.Items.Clear();
            if (combo.Text == "进口" || combo.Text == "出口")
            {
                btn_20.Enabled = false;
                btn_50.Enabled = true;
            }
            else
            {
                btn_20.Enabled = true;
                btn_50.Enabled = false;
            }
        }

        /// <summary>
        /// Closes the form right after it appears when GetBook left no Book rows, since every
        /// import lookup depends on them.
        /// </summary>
        private void Form_DISCUS_Shown(object sender, EventArgs e)
        {
            if (Book == null)
            {
                ApplicationManagement.ReportError("没有可用的归并关系！");
                this.Close();
            }
            else
            {
                if (Book.Rows.Count == 0)
                {
                    ApplicationManagement.ReportError("没有可用的归并关系！");
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Caches server input data for one day. When the stored InputVer is not today's short date
        /// string, or the cached table is empty, it requests the data, keeps the first table of the
        /// reply, and stores today's date and the raw XML. If SendRequest returns false, the cached
        /// table and settings stay as they were.
        /// </summary>
        private void GetNORVANIXInputData()
        {
            string ver = EnvironmentManagement.SharedSetting.GetValue("InputVer", "0");
            NORVANIXDs = ReadSettingRst(EnvironmentManagement.SharedSetting.GetValue("Inputdata", ""));
            try
            {
                if (ver != DateTime.Now.ToShortDateString() || NORVANIXDs.Rows.Count == 0)
                {
                    string s = string.Empty;
                    if (RequestManagement.SendRequest(out s, "chaxun", "Galaxy.Server.BRIDEVO.GalaxyData.NORVANIXInputData", "", true))
                    {
                        DataSet set = new DataSet();
                        set.ReadXml(XmlReader.Create(new StringReader(s), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));
                        if (set.Tables.Count > 0)
                        {
                            NORVANIXDs = set.Tables[0].Copy();
                        }
                        set.Dispose();
                        EnvironmentManagement.SharedSetting.SetValue("InputVer", DateTime.Now.ToShortDateString());
                        EnvironmentManagement.SharedSetting.SetValue("Inputdata", s);
                    }
                }

            }
            catch (Exception exp)
            {
                EnvironmentManagement.SharedSetting.SetValue("InputVar", ver);
                ApplicationManagement.ReportError(exp.Message);
            }
        }

        /// <summary>
        /// Parses an XML string into a DataSet, with DTD processing prohibited, and returns a copy
        /// of its first table. A string that has no tables or fails to parse gives an empty
        /// DataTable, so callers test Rows.Count instead of null.
        /// </summary>
        private DataTable ReadSettingRst(string _s)
        {
            try
            {
                DataSet set = new DataSet();
                set.ReadXml(XmlReader.Create(new StringReader(_s), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));
                if (set.Tables.Count > 0)
                {
                    return set.Tables[0].Copy();
                }
                return new DataTable();
            }
            catch
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// Keeps the button disabled during the AK.GetNORVANIXInputData call. The button is visible
        /// only for the fixed user id checked in the constructor.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            button2.Enabled = false;
            AK.GetNORVANIXInputData();
            button2.Enabled = true;
        }

        /// <summary>
        /// Passes NORVANIXDs to AK.ReadLocalNORVANIXInputData, then to Form_Test.GridTest. Like
        /// button2, this button is visible only for the fixed user id.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            AK.ReadLocalNORVANIXInputData(NORVANIXDs);
            Form_Test fr = new Form_Test();
            fr.GridTest(NORVANIXDs);
        }

        /// <summary>
        /// Handler of the 导入50 button, enabled for 进口 and 出口. It follows the same flow as
        /// button1_Click, but parses with File2DS_discus_50 and disables and restores btn_50
        /// instead of btn_20.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (comboBox1.Text.Trim() == "出口")
            {
                CIQLevel = AK.ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='出口'");
            }
            else
            {
                CIQLevel = AK.ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='内销进口'");
            }
            btn_50.Enabled = false;
            comboBox1.Enabled = false;
            label2.Enabled = false;
            textBox1.Clear();
            try
            {
                foreach (Object ob in FileList.CheckedItems)
                {
                    Ds.DISCUS discus = File2DS_discus_50(label2.Text + "\\" + ob.ToString());
                    if (discus.In_Out_Detail.Select("Article='20169248' and SupplierID ='16931'").Length > 0)
                    {
                        MessageBox.Show("包含供应商16931 的货号为20169248的商品，请联系张三！");
                    }
                    // Only 进口 reaches this branch in practice, since 导入50 is disabled for 内销.
                    // Luxury_HSCode rows move to a new bill the same way as in button1_Click.
                    if (comboBox1.Text == "内销" || comboBox1.Text == "进口")
                    {
                        if (discus.In_Out_Detail.Select("HSCode='" + Luxury_HSCode + "'").Count() > 0)
                        {
                            discus.In_Out_Bill.AddIn_Out_BillRow(discus.Invoice.Rows[0] as DISCUS.InvoiceRow, "", discus.In_Out_Bill.Rows.Count + 1, 0, 0);
                            foreach (DataRow row in discus.In_Out_Detail.Select("HSCode='" + Luxury_HSCode + "'"))
                            {
                                DISCUS.In_Out_DetailRow ioDetailRow = row as DISCUS.In_Out_DetailRow;
                                ioDetailRow.Bill_ID = int.Parse(discus.In_Out_Bill.Select("OrderNO=" + discus.In_Out_Bill.Rows.Count.ToString())[0]["Bill_ID"].ToString());
                            }
                        }
                    }
                    // Same outcome handling as button1_Click: the file is sent to sp_discus when
                    // details exist, and otherwise logged as cancelled.
                    if (discus.In_Out_Detail.Rows.Count > 0)
                    {
                        string ss = AK.CreateSql2008XmlByRst(discus);
                        string sss = string.Empty;
                        if (AK.ExecuteSP(out sss, "sp_discus", ss, false))
                        {
                            textBox1.AppendText(ob.ToString() + "成功导入。" + System.Environment.NewLine);
                        }
                        else
                        {
                            textBox1.AppendText("***导入错误" + ob.ToString() + sss + System.Environment.NewLine);
                        }
                        Application.DoEvents();
                    }
                    else
                    {
                        textBox1.AppendText(System.Environment.NewLine + ob.ToString() + "取消导入。");
                    }
                }
            }
            catch (Exception exp)
            {
                textBox1.AppendText(System.Environment.NewLine + exp.Message);
            }
            finally
            {
                btn_50.Enabled = true;
                comboBox1.Enabled = true;
                label2.Enabled = true;
                textBox1.AppendText(System.Environment.NewLine + "操作结束。");
            }
        }

    }
}
