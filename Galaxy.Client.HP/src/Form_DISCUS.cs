/*
 * Imports part lists into a DISCUS dataset and posts each one to the stored procedure sp_discus.
 * The user picks a folder, checks files and a business category. button1_Click then converts each
 * checked file with HP_File2DS_discus, which reads an Excel sheet. File2DS_discus converts
 * tab-separated text through the same pipeline. Both converters look up every part number in the
 * shared Book table, merge duplicate article/supplier/origin rows, and build one invoice with
 * bills of at most 20 distinct item/origin keys plus their detail rows. GetBook loads Book from a
 * versioned local cache before the controls exist, and the Shown handler closes the form when Book
 * is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using Galaxy.Client.BRIDEVO;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HP
{
    public partial class Form_DISCUS : Form
    {
        /// <summary>
        /// Item mapping table filled by GetBook. Files are matched against it by COP_G_NO, and
        /// detail rows are filled from it by CONTR_ITEM; Form_DISCUS_Shown closes the form if it is
        /// null or has no rows.
        /// </summary>
        DataTable Book;
        /// <summary>
        /// Reloaded from CIQ_Level on every import click, filtered by the chosen category. Only
        /// File2DS_discus reads it, to grade each line; a missing match yields grade 100.
        /// </summary>
        DataTable CIQLevel;
        /// <summary>
        /// Starts as an empty table so that button3 never passes null before GetNORVANIXInputData
        /// has replaced it.
        /// </summary>
        DataTable NORVANIXDs = new DataTable();
        public Form_DISCUS()
        {
            // GetBook touches no controls, so it can run before InitializeComponent creates them.
            GetBook();
            InitializeComponent();
            // Setting the index raises SelectedIndexChanged, which clears the still-empty
            // FileList, so the form opens on the first category.
            comboBox1.SelectedIndex = 0;
            // Both sides are lower-cased, so the comparison ignores case. Only this one user id
            // sees button2 and button3, which the designer leaves hidden.
            if (UserManagement.CurrentUser.UserId.ToLower() == "23385C9B-0C60-4641-91DA-C1E4C94D2EF6".ToLower())
            {
                button2.Visible = true;
                button3.Visible = true;
            }
        }
        /// <summary>
        /// label2 serves both as the folder display and as the path source used later by
        /// button1_Click. On cancel, SelectedPath stays empty, so the label is blanked but the file
        /// list is kept because Directory.Exists fails.
        /// </summary>
        private void label2_DoubleClick(object sender, EventArgs e)
        {
            string mydir = string.Empty;
            FolderBrowserDialog ff = new FolderBrowserDialog();
            ff.ShowDialog();
            mydir = ff.SelectedPath;
            label2.Text = mydir;
            if (Directory.Exists(mydir))
            {
                FileList.Items.Clear();
                DirectoryInfo di = new DirectoryInfo(mydir);
                // GetFiles returns only the folder's own files, not subfolders. Each file is added
                // already checked.
                FileInfo[] fis = di.GetFiles();
                foreach (FileInfo fif in fis)
                {
                    FileList.Items.Add(fif.Name, CheckState.Checked);
                }
            }
        }

        /// <summary>
        /// Loads the CIQ grade table for the chosen category, then converts and posts each checked
        /// file in order, appending one status line per file to textBox1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Any category other than "出口" shares the single "内销进口" set of grade rows.
            if (comboBox1.Text.Trim() == "出口")
            {
                CIQLevel = AK.ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='出口'");
            }
            else
            {
                CIQLevel = AK.ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='内销进口'");
            }
            // Inputs are locked so the folder, category and button cannot change while DoEvents
            // below lets the window repaint mid-loop.
            button1.Enabled = false;
            comboBox1.Enabled = false;
            label2.Enabled = false;
            this.textBox1.Text = string.Empty;
            try
            {

                foreach (var f in FileList.CheckedItems)
                {
                    // The full path is rebuilt from label2.Text, so the label must still hold the
                    // folder the list was filled from.
                    Ds.DISCUS ds = HP_File2DS_discus(label2.Text + "\\" + f.ToString());
                    // An empty dataset is how the converters signal a skipped file: a part was not
                    // found in Book, the user answered No, or, in File2DS_discus, an error
                    // occurred.
                    if (ds.In_Out_Detail.Rows.Count > 0)
                    {
                        // The whole dataset is serialized to XML and passed as the single argument
                        // of sp_discus; sqlerror receives the message on failure.
                        string sql2008 = AK.CreateSql2008XmlByRst(ds);
                        string sqlerror = string.Empty;
                        if (AK.ExecuteSP(out sqlerror, "sp_discus", sql2008))
                        {
                            textBox1.AppendText(System.Environment.NewLine + f.ToString() + "成功导入。");
                            Application.DoEvents();
                        }
                        else
                        {
                            textBox1.AppendText(System.Environment.NewLine + "***" + f.ToString() + sqlerror);
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        textBox1.AppendText(System.Environment.NewLine + f.ToString() + "取消导入。");
                    }
                }
            }
            catch (Exception f)
            {
                textBox1.AppendText(System.Environment.NewLine + f.Message);
            }
            finally
            {
                button1.Enabled = true;
                comboBox1.Enabled = true;
                label2.Enabled = true;
                textBox1.AppendText(System.Environment.NewLine + "操作结束。");
            }
        }

        /// <summary>
        /// Reads Sheet1 of an Excel workbook: part number in column B and price in column D,
        /// starting at row 2. Each known part becomes an FX row with fixed placeholder values,
        /// quantity 88 and grade 100. For example, price "2.5" gives an amount of 88 × 2.5 = 220.
        /// Parsing errors propagate to button1_Click.
        /// </summary>
        private Ds.DISCUS HP_File2DS_discus(string filename)
        {
            List<string> NoHS = new List<string>();
            Ds.DISCUS.FXDataTable clone = new Ds.DISCUS.FXDataTable();
            Ds.DISCUS.FXDataTable FX_dt = new Ds.DISCUS.FXDataTable();
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook workbook = excelApp.Workbooks.Open(filename, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet worksheet = workbook.Sheets["Sheet1"] as Microsoft.Office.Interop.Excel.Worksheet;
            // Range.Text returns the cell's displayed string, so the price is parsed as it is
            // formatted on screen.
            string Sstart = worksheet.Cells[2, 2].Text;
            string Pr = worksheet.Cells[2, 4].Text;
            int i = 2;
            DataRow[] drs;
            // Reading stops at the first cell whose trimmed text has 0 or 1 characters, so a blank
            // row ends the list.
            while (Sstart.Trim().Length > 1)
            {
                drs = Book.Select("COP_G_NO='" + Sstart + "'");
                if (drs.Length > 0)
                {
                    FX_dt.AddFXRow("JOB", "Inv", "CSM", "Container", "shipment", Sstart, "name", "prodt", "00000", "CN", 88.0, double.Parse(Pr), 0.0, 0.0, 0.0, 88.0* double.Parse(Pr), "sell", "CNY", int.Parse(drs[0]["CONTR_ITEM"].ToString()), "rec",100);
                }
                else if (!NoHS.Contains(shortfilename(filename) + "中" + Sstart + "没有备案！"))
                {
                    // Each missing part is logged once per file. NoHS holds the messages for that
                    // deduplication, and its count later decides whether the file is imported.
                    textBox1.AppendText(System.Environment.NewLine + shortfilename(filename) + "中" + Sstart + "没有备案！");
                    NoHS.Add(shortfilename(filename) + "中" + Sstart + "没有备案！");
                }
                i++;
                Sstart = worksheet.Cells[i, 2].Text;
                Pr = worksheet.Cells[i, 4].Text;
            }
            // Excel is quit after all rows are read and before the dataset is built.
            excelApp.Quit();
            // Rows are copied in Grade, CONTR_ITEM order, which is the order the merge loop below
            // visits them.
            foreach (DataRow dr in FX_dt.Select("", "Grade,CONTR_ITEM")) { clone.ImportRow(dr); }
            if (NoHS.Count == 0)
            {
                DialogResult result = MessageBox.Show("所有料号都已经备案，要导入吗？", "BRIDEVO", MessageBoxButtons.YesNo);
                // Answering No returns the same empty dataset as an unmatched part, so the caller
                // logs it as cancelled.
                if (result == DialogResult.No) return new Ds.DISCUS();
                Ds.DISCUS.FXDataTable _clone = new Ds.DISCUS.FXDataTable();
                string INVO_NO = string.Empty;
                string CSM_NO = string.Empty;
                string Currency = string.Empty;
                string container = string.Empty;
                string job_no = string.Empty;
                string sellcode = string.Empty;
                string ReceiverNo = string.Empty;
                // Merges rows that share ART_NO, SUP_NO and origin. Currency, job, sell code and
                // receiver take the last row's value, while invoice, CSM and container numbers are
                // joined through StringAdd.
                foreach (Ds.DISCUS.FXRow fx in clone.Rows)
                {
                    INVO_NO = StringAdd(INVO_NO, fx.INVO_NO);
                    CSM_NO = StringAdd(CSM_NO, fx.CSM_NO);
                    Currency = fx.Currency;
                    job_no = fx.JOB_NO;
                    sellcode = fx.SellCode;
                    ReceiverNo = fx.ReceiverNo;
                    container = StringAdd(container, fx.ContainerNo);
                    string artno = fx.ART_NO;
                    string supno = fx.SUP_NO;
                    string countrycode = fx.原产国;
                    Ds.DISCUS.FXRow[] newfxs = _clone.Select("ART_NO='" + artno + "' and SUP_NO='" + supno + "' and 原产国='" + countrycode + "'") as Ds.DISCUS.FXRow[];
                    if (newfxs.LongLength > 0)
                    {
                        newfxs[0].NET = newfxs[0].NET + fx.NET;
                        newfxs[0].QTY = newfxs[0].QTY + fx.QTY;
                        newfxs[0].GRO = newfxs[0].GRO + fx.GRO;
                        newfxs[0].Amount = newfxs[0].Amount + fx.Amount;
                        // Price becomes the weighted average. For example, 88 at 2 (amount 176)
                        // merged with 88 at 3 (amount 264) gives amount 440, QTY 176 and price
                        // 2.5.
                        newfxs[0].Price = newfxs[0].Amount / newfxs[0].QTY;
                        newfxs[0].VOL = newfxs[0].VOL + fx.VOL;
                    }
                    else
                    {
                        _clone.Rows.Add(fx.ItemArray);
                    }
                }
                Ds.DISCUS ds = new Ds.DISCUS();
                Ds.DISCUS.InvoiceRow dr = ds.Invoice.NewInvoiceRow();
                dr.InvID = 0; dr.InvoiceNo = INVO_NO; dr.CSMID = CSM_NO; dr.Currency = Currency; dr.ContainerNo = container; dr.JobNo = job_no; dr.DISCUSFile = shortfilename(filename); dr.warehouse = AK.LoginWH(new Form()); dr.AddUserID = Guid.Parse(UserManagement.CurrentUser.UserId);
                dr.SellCode = sellcode; dr.BusinessCategory = comboBox1.Text.Trim(); dr.ReceiverNo = ReceiverNo;
                ds.Invoice.AddInvoiceRow(dr);
                // The first bill is created before the loop and numbered Rows.Count + 1, which is
                // 1.
                ds.In_Out_Bill.AddIn_Out_BillRow(dr, "", ds.In_Out_Bill.Rows.Count + 1, 0, 0);
                List<string> zuhe = new List<string>();
                foreach (DataRow drd in _clone.Select("", "Grade,CONTR_ITEM"))
                {
                    // The CONTR_ITEM came from a Book row in the read loop, so this lookup is
                    // expected to match; drs[0] is used without a check.
                    drs = Book.Select("CONTR_ITEM='" + drd["CONTR_ITEM"] + "'");
                    // zuhe holds the distinct CONTR_ITEM+origin keys of the current bill. When it
                    // already has 20 and a new key arrives, a new bill is opened. For example, the
                    // 21st distinct key starts bill 2, while rows whose key is already in bill 1
                    // stay there.
                    if (zuhe.Count == 20 && !(zuhe.Contains(drs[0]["CONTR_ITEM"].ToString() + drd["原产国"].ToString())))
                    {
                        zuhe.Clear();
                        ds.In_Out_Bill.AddIn_Out_BillRow(dr, "", ds.In_Out_Bill.Rows.Count + 1, 0, 0);
                    }
                    if (!(zuhe.Contains(drs[0]["CONTR_ITEM"].ToString() + drd["原产国"].ToString())))
                    {
                        // The current bill's CONTR_ITEMs counter rises once per new key, so it
                        // equals zuhe.Count for that bill.
                        ds.In_Out_Bill.Rows[ds.In_Out_Bill.Rows.Count - 1]["CONTR_ITEMs"] = int.Parse(ds.In_Out_Bill.Rows[ds.In_Out_Bill.Rows.Count - 1]["CONTR_ITEMs"].ToString()) + 1;
                        zuhe.Add(drs[0]["CONTR_ITEM"].ToString() + drd["原产国"].ToString());
                    }
                    int itemid = int.Parse(drs[0]["itemid"].ToString());
                    int item = int.Parse(drs[0]["CONTR_ITEM"].ToString());
                    string h1 = drs[0]["CODE_T"].ToString();
                    string h2 = drs[0]["CODE_S"].ToString();
                    string art_s = drs[0]["Art_Name"].ToString();
                    string inv_s = drs[0]["Inv_Name"].ToString();
                    string spec = drs[0]["Spec"].ToString();
                    string g_name = drs[0]["G_NAME"].ToString();
                    string namemwn = drs[0]["NAMEOWN"].ToString();
                    // NAMEOWN is cut to its first 49 characters in this path.
                    if (namemwn.Length > 49) namemwn = namemwn.Substring(0, 49);
                    string Cnamemwn = drs[0]["C_NAMEOWN"].ToString();
                    double scale = double.Parse(drs[0]["scale"].ToString());
                    short level = short.Parse(drd["Grade"].ToString());
                    // Each detail row attaches to the last bill. The same QTY, Price and Amount
                    // values are passed for both groups of quantity, price and amount parameters.
                    ds.In_Out_Detail.AddIn_Out_DetailRow(ds.In_Out_Bill.Rows[ds.In_Out_Bill.Rows.Count - 1] as Ds.DISCUS.In_Out_BillRow, itemid, item, drd["SUP_NO"].ToString(), drd["ART_NO"].ToString(), h1, h2, drd["ART_NAME_MAIN"].ToString(), art_s, inv_s, spec, g_name, namemwn, double.Parse(drd["QTY"].ToString()), double.Parse(drd["Price"].ToString()), double.Parse(drd["Amount"].ToString()), double.Parse(drd["QTY"].ToString()), double.Parse(drd["Price"].ToString()), double.Parse(drd["Amount"].ToString()), scale, double.Parse(drd["NET"].ToString()), double.Parse(drd["GRO"].ToString()), double.Parse(drd["VOL"].ToString()), 0.0, drd["原产国"].ToString(), level, Cnamemwn);
                }
                return ds;
            }
            else
            {
                return new Ds.DISCUS();
            }
        }

        /// <summary>
        /// Reads a GB2312 tab-separated text file. Only lines longer than 100 trimmed characters
        /// count as data, column 8 holds the part number, and each line is graded from CIQLevel.
        /// Errors and a No answer are caught here, reported, and turned into an empty dataset.
        /// </summary>
        private Ds.DISCUS File2DS_discus(string filename)
        {
            List<string> NoHS = new List<string>();
            try
            {
                Ds.DISCUS.FXDataTable clone = new Ds.DISCUS.FXDataTable();
                Ds.DISCUS.FXDataTable FX_dt = new Ds.DISCUS.FXDataTable();
                StreamReader sr = new StreamReader(filename, Encoding.GetEncoding("GB2312"));
                while (!sr.EndOfStream)
                {
                    string s = sr.ReadLine();
                    // Shorter lines, such as blanks or headers, are skipped without any check.
                    if (s.Trim().Length > 100)
                    {
                        string[] array = s.Split('\t');
                        DataRow[] drs = Book.Select("COP_G_NO='" + array[8] + "'");
                        if (drs.Length > 0)
                        {
                            // Grade defaults to 100 when CIQ2 is empty or no CIQLevel row matches.
                            // With an empty CIQ1 only CIQ2 is matched; otherwise both must match,
                            // e.g. CIQ1 "" and CIQ2 "A" takes the first row whose CIQ2 is "A".
                            short CIQLevel1 = 100;
                            string CIQ1 = drs[0]["CIQ1"].ToString().Trim().ToUpper();
                            string CIQ2 = drs[0]["CIQ2"].ToString().Trim().ToUpper();
                            if (CIQ2.Length > 0)
                            {
                                if (CIQ1.Length == 0)
                                {
                                    DataRow[] newdrs = CIQLevel.Select(string.Format("CIQ2='{0}'", CIQ2));
                                    if (newdrs.Length == 0)
                                        CIQLevel1 = 100;
                                    else
                                        CIQLevel1 = short.Parse(newdrs[0]["CIQLevel"].ToString());
                                }
                                else
                                {
                                    DataRow[] newdrs = CIQLevel.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", CIQ1, CIQ2));
                                    if (newdrs.Length == 0)
                                        CIQLevel1 = 100;
                                    else
                                        CIQLevel1 = short.Parse(newdrs[0]["CIQLevel"].ToString());
                                }
                            }
                            else
                            { CIQLevel1 = 100; }
                            // Compares the untrimmed combo text, whereas button1_Click trims it.
                            if (comboBox1.Text == "进口")
                            {
                                // The column must equal "294", the same code GetBook uses as
                                // wh_code. Any other value rejects the whole file through the
                                // catch below.
                                if (array[30].Trim() != "294")
                                {
                                    throw new Exception(filename + "中仓库代码有错误！");
                                }
                                // Columns 22 and 23 are multiplied by column 19 before storing,
                                // while the other numeric columns are stored as parsed. In this
                                // category the sell code comes from column 34 and the receiver is
                                // left empty.
                                FX_dt.AddFXRow(array[0], array[1], array[4], array[5], "", array[8], array[9], array[16], array[17], array[18], double.Parse(array[25]), double.Parse(array[19]), double.Parse(array[22])* double.Parse(array[19]), double.Parse(array[23]) * double.Parse(array[19]), double.Parse(array[24]), double.Parse(array[26]), array[34], array[33], int.Parse(drs[0]["CONTR_ITEM"].ToString()), string.Empty, CIQLevel1);
                            }
                            else
                            {
                                if (array[28].Trim() != "294")
                                {
                                    throw new Exception(filename + "中仓库代码有错误！");
                                }
                                // Outside "进口", the warehouse code is read from column 28, the
                                // shipment value from column 6 and the receiver from column 30,
                                // while the product name and sell code stay empty.
                                FX_dt.AddFXRow(array[0], array[1], array[4], array[5], array[6], array[8], array[9], "", array[17], array[18], double.Parse(array[25]), double.Parse(array[19]), double.Parse(array[22]) * double.Parse(array[19]), double.Parse(array[23]) * double.Parse(array[19]), double.Parse(array[24]), double.Parse(array[26]),"", array[33], int.Parse(drs[0]["CONTR_ITEM"].ToString()), array[30], CIQLevel1);
                            }
                        }
                        else
                        {
                            // The message also quotes the HS value from column 6, and each message
                            // is logged once per file.
                            if (!NoHS.Contains(shortfilename(filename) + "中" + array[8] + "没有备案！（HS:" + array[6] + "）"))
                            {

                                textBox1.AppendText(System.Environment.NewLine + shortfilename(filename) + "中" + array[8] + "没有备案！（HS:" + array[6] + "）");
                                NoHS.Add(shortfilename(filename) + "中" + array[8] + "没有备案！（HS:" + array[6] + "）");
                            }

                        }


                    }
                }
                sr.Close();

                foreach (DataRow dr in FX_dt.Select("", "Grade,CONTR_ITEM")) { clone.ImportRow(dr); }

                if (NoHS.Count == 0)
                {
                    DialogResult result = MessageBox.Show("所有料号都已经备案，要导入吗？", "BRIDEVO", MessageBoxButtons.YesNo);
                    // The thrown message reaches the catch below, so a No answer is logged and
                    // yields an empty dataset.
                    if (result == DialogResult.No) throw new Exception("您取消了导入！");
                    Ds.DISCUS.FXDataTable _clone = new Ds.DISCUS.FXDataTable();
                    string INVO_NO = string.Empty;
                    string CSM_NO = string.Empty;
                    string Currency = string.Empty;
                    string container = string.Empty;
                    string job_no = string.Empty;
                    string sellcode = string.Empty;
                    string ReceiverNo = string.Empty;
                    // Same merge and weighted-average pricing as in HP_File2DS_discus.
                    foreach (Ds.DISCUS.FXRow fx in clone.Rows)
                    {
                        INVO_NO = StringAdd(INVO_NO, fx.INVO_NO);
                        CSM_NO = StringAdd(CSM_NO, fx.CSM_NO);
                        Currency = fx.Currency;
                        job_no = fx.JOB_NO;
                        sellcode = fx.SellCode;
                        ReceiverNo = fx.ReceiverNo;
                        container = StringAdd(container, fx.ContainerNo);
                        string artno = fx.ART_NO;
                        string supno = fx.SUP_NO;
                        string countrycode = fx.原产国;
                        Ds.DISCUS.FXRow[] newfxs = _clone.Select("ART_NO='" + artno + "' and SUP_NO='" + supno + "' and 原产国='" + countrycode + "'") as Ds.DISCUS.FXRow[];
                        if (newfxs.LongLength > 0)
                        {
                            newfxs[0].NET = newfxs[0].NET + fx.NET;
                            newfxs[0].QTY = newfxs[0].QTY + fx.QTY;
                            newfxs[0].GRO = newfxs[0].GRO + fx.GRO;
                            newfxs[0].Amount = newfxs[0].Amount + fx.Amount;
                            newfxs[0].Price = newfxs[0].Amount / newfxs[0].QTY;
                            newfxs[0].VOL = newfxs[0].VOL + fx.VOL;
                        }
                        else
                        {
                            _clone.Rows.Add(fx.ItemArray);
                        }
                    }
                    Ds.DISCUS ds = new Ds.DISCUS();
                    Ds.DISCUS.InvoiceRow dr = ds.Invoice.NewInvoiceRow();
                    dr.InvID = 0; dr.InvoiceNo = INVO_NO; dr.CSMID = CSM_NO; dr.Currency = Currency; dr.ContainerNo = container; dr.JobNo = job_no; dr.DISCUSFile = shortfilename(filename); dr.warehouse = AK.LoginWH(new Form()); dr.AddUserID = Guid.Parse(UserManagement.CurrentUser.UserId);
                    dr.SellCode = sellcode; dr.BusinessCategory = comboBox1.Text.Trim(); dr.ReceiverNo = ReceiverNo;
                    ds.Invoice.AddInvoiceRow(dr);
                    ds.In_Out_Bill.AddIn_Out_BillRow(dr, "", ds.In_Out_Bill.Rows.Count + 1, 0, 0);
                    List<string> zuhe = new List<string>();
                    foreach (DataRow drd in _clone.Select("", "Grade,CONTR_ITEM"))
                    {
                        DataRow[] drs = Book.Select("CONTR_ITEM='" + drd["CONTR_ITEM"] + "'");
                        if (zuhe.Count == 20 && !(zuhe.Contains(drs[0]["CONTR_ITEM"].ToString() + drd["原产国"].ToString())))
                        {
                            zuhe.Clear();
                            ds.In_Out_Bill.AddIn_Out_BillRow(dr, "", ds.In_Out_Bill.Rows.Count + 1, 0, 0);
                        }
                        if (!(zuhe.Contains(drs[0]["CONTR_ITEM"].ToString() + drd["原产国"].ToString())))
                        {
                            ds.In_Out_Bill.Rows[ds.In_Out_Bill.Rows.Count - 1]["CONTR_ITEMs"] = int.Parse(ds.In_Out_Bill.Rows[ds.In_Out_Bill.Rows.Count - 1]["CONTR_ITEMs"].ToString()) + 1;
                            zuhe.Add(drs[0]["CONTR_ITEM"].ToString() + drd["原产国"].ToString());
                        }
                        int itemid = int.Parse(drs[0]["itemid"].ToString());
                        int item = int.Parse(drs[0]["CONTR_ITEM"].ToString());
                        string h1 = drs[0]["CODE_T"].ToString();
                        string h2 = drs[0]["CODE_S"].ToString();
                        string art_s = drs[0]["Art_Name"].ToString();
                        string inv_s = drs[0]["Inv_Name"].ToString();
                        string spec = drs[0]["Spec"].ToString();
                        string g_name = drs[0]["G_NAME"].ToString();
                        // Unlike HP_File2DS_discus, NAMEOWN is passed at full length here.
                        string namemwn = drs[0]["NAMEOWN"].ToString();
                        string Cnamemwn = drs[0]["C_NAMEOWN"].ToString();
                        double scale = double.Parse(drs[0]["scale"].ToString());
                        short level = short.Parse(drd["Grade"].ToString());
                        ds.In_Out_Detail.AddIn_Out_DetailRow(ds.In_Out_Bill.Rows[ds.In_Out_Bill.Rows.Count - 1] as Ds.DISCUS.In_Out_BillRow, itemid, item, drd["SUP_NO"].ToString(), drd["ART_NO"].ToString(), h1, h2, drd["ART_NAME_MAIN"].ToString(), art_s, inv_s, spec, g_name, namemwn, double.Parse(drd["QTY"].ToString()), double.Parse(drd["Price"].ToString()), double.Parse(drd["Amount"].ToString()), double.Parse(drd["QTY"].ToString()), double.Parse(drd["Price"].ToString()), double.Parse(drd["Amount"].ToString()), scale, double.Parse(drd["NET"].ToString()), double.Parse(drd["GRO"].ToString()), double.Parse(drd["VOL"].ToString()), 0.0, drd["原产国"].ToString(), level, Cnamemwn);
                    }
                    return ds;
                }
                else
                {
                    return new Ds.DISCUS();
                }
            }
            catch (Exception e)
            {
                // The message is shown both through ReportError and in the log box; the empty
                // return makes the caller log the file as cancelled.
                ApplicationManagement.ReportError(e.Message);
                textBox1.AppendText(System.Environment.NewLine + e.Message);
                return new Ds.DISCUS();
            }
        }
        /// <summary>
        /// Book is cached as XML in the shared setting "book", with version "bookver". The cache is
        /// refreshed from v_Book2Item2Art for the login warehouse when the stored version differs
        /// from warehouse 294's BookVer or the cache is empty. On any failure the cached table is
        /// kept.
        /// </summary>
        private void GetBook()
        {
            // A missing setting yields version 0, which differs from any stored BookVer other than
            // 0 and forces a reload.
            int _Ver = EnvironmentManagement.SharedSetting.GetValue("bookver", 0);
            // ReadSettingRst returns an empty table for a blank or malformed cache, which triggers
            // the reload below.
            Book = ReadSettingRst(EnvironmentManagement.SharedSetting.GetValue("book", ""));
            try
            {
                // Rows[0] requires the warehouse row to exist; without it the exception lands in
                // the catch and the cache is kept.
                int newVer = int.Parse(AK.ExecuteSql("SELECT BookVer FROM warehouse WHERE (wh_code = '294')").Rows[0][0].ToString());
                if (_Ver != newVer || Book.Rows.Count == 0)
                {
                    // Single quotes in the warehouse code are doubled and null becomes an empty
                    // string before it enters the filter.
                    Book = AK.ExecuteSql("SELECT  * FROM v_Book2Item2Art WHERE (warehouse = '" + (AK.LoginWH(new Form()) ?? string.Empty).Replace("'", "''") + "')");
                    EnvironmentManagement.SharedSetting.SetValue("bookver", newVer);
                    using (StringWriter sw = new StringWriter())
                    using (XmlTextWriter writer = new XmlTextWriter(sw))
                    {
                        // All later code reads Book values through ToString() and Parse, which
                        // works whether the columns come from the database or are read back from
                        // the cached XML.
                        Book.WriteXml(sw);
                        string s = sw.ToString();
                        sw.Close();
                        writer.Close();
                        EnvironmentManagement.SharedSetting.SetValue("bookver", newVer);
                        EnvironmentManagement.SharedSetting.SetValue("book", s);
                    }
                }
            }
            catch (Exception e)
            {
                // The old version is written back, so a failed refresh is retried the next time
                // the form opens.
                EnvironmentManagement.SharedSetting.SetValue("bookver", _Ver);
                ApplicationManagement.ReportError(e.Message);
            }

        }

        /// <summary>
        /// Joins distinct values with '-'. For example, "" + "A1" gives "A1", "A1" + "B2" gives
        /// "A1-B2", and "A1-B2" + "A1" stays the same. The check is a substring test, so adding
        /// "A1" to "A12" also leaves it unchanged. An empty Add_s is always contained, so it is
        /// ignored.
        /// </summary>
        private string StringAdd(string s, string Add_s)
        {
            if (s.Contains(Add_s.Trim()))
            {
                return s.Trim();
            }
            else
            {
                // An accumulated value of one character is replaced rather than joined; for
                // example, "A" + "B" gives "B".
                if (s.Length > 1)
                    return s + '-' + Add_s.Trim();
                else
                    return Add_s.Trim();
            }
        }

        /// <summary>
        /// Returns the text after the last backslash, or the whole string when there is none.
        /// </summary>
        private string shortfilename(string s)
        {
            string[] parts = s.Split('\\');
            return parts[parts.Length - 1];
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After a category change the file list is empty until a folder is chosen again.
            // label2 keeps its path, so an import click meanwhile processes no files.
            FileList.Items.Clear();
        }

        private void Form_DISCUS_Shown(object sender, EventArgs e)
        {
            // Runs after the constructor has called GetBook, so a missing or empty Book closes the
            // form before any import can start.
            if (Book == null) { ApplicationManagement.ReportError("没有可用的归并关系！"); this.Close(); }
            else
                if (Book.Rows.Count == 0) { ApplicationManagement.ReportError("没有可用的归并关系！"); this.Close(); }
        }

        /// <summary>
        /// Keeps a once-a-day cache of the NORVANIX input table. The date string is stored in
        /// "InputVer" and the raw response in "Inputdata". The server is asked again when the date
        /// changed or the cached table is empty, and a failure restores the previous date.
        /// </summary>
        private void GetNORVANIXInputData()
        {
            string _Ver = EnvironmentManagement.SharedSetting.GetValue("InputVer", "0");
            NORVANIXDs = ReadSettingRst(EnvironmentManagement.SharedSetting.GetValue("Inputdata", ""));
            try
            {

                // ToShortDateString follows the current culture, so the stored stamp is compared
                // in that format.
                if (_Ver != DateTime.Now.ToShortDateString() || NORVANIXDs.Rows.Count == 0)
                {
                    string rst;
                    if (RequestManagement.SendRequest(out rst, "chaxun", "Galaxy.Server.BRIDEVO.GalaxyData.NORVANIXInputData", "", true))
                    {
                        DataSet xmlDs = new DataSet();
                        // The response is parsed with DTD processing prohibited.
                        xmlDs.ReadXml(XmlReader.Create(new StringReader(rst), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));
                        if (xmlDs.Tables.Count > 0)
                        {
                            // The first table is copied so it survives the Dispose of its DataSet
                            // just below.
                            NORVANIXDs = xmlDs.Tables[0].Copy();
                        }
                        xmlDs.Dispose();
                        EnvironmentManagement.SharedSetting.SetValue("InputVer", DateTime.Now.ToShortDateString());
                        EnvironmentManagement.SharedSetting.SetValue("Inputdata", rst);
                    }
                }
            }
            catch (Exception e)
            {
                EnvironmentManagement.SharedSetting.SetValue("InputVer", _Ver);
                ApplicationManagement.ReportError(e.Message);
            }

        }

        /// <summary>
        /// Turns a cached XML string into its first table. Empty, table-less or malformed input
        /// returns a new empty DataTable, so callers never receive null from here.
        /// </summary>
        private DataTable ReadSettingRst(string _s)
        {
            try
            {
                DataSet xmlDs = new DataSet();
                xmlDs.ReadXml(XmlReader.Create(new StringReader(_s), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }));
                if (xmlDs.Tables.Count > 0)
                {
                    return xmlDs.Tables[0].Copy();
                }
                return new DataTable();
            }
            catch
            {
                return new DataTable();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The button is disabled for the duration of the call and re-enabled when it returns.
            button2.Enabled = false;
            AK.GetNORVANIXInputData();
                button2.Enabled = true;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Passes the form's NORVANIXDs to AK.ReadLocalNORVANIXInputData, then hands the same
            // table to Form_Test.GridTest.
            AK.ReadLocalNORVANIXInputData(NORVANIXDs);
            Form_Test test = new Form_Test();
            test.GridTest(NORVANIXDs);
        }
    }
}
