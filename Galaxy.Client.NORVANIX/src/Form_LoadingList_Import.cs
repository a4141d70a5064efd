/*
 * Lets the user pick a folder, lists its Excel workbooks, and imports each checked workbook as
 * packing-list data. Each workbook is opened through Excel interop. Qualifying sheets are read
 * into a header array and a per-row item array, turned into XML by ClsNORVANIX.CreateXMlBYArray,
 * and sent to a server stored procedure. There are two readers for two sheet layouts. The old one,
 * started by button1 (hidden in the designer), runs on a background thread; the new one, started
 * by button2, runs on the UI thread. Both disable the buttons and file list first and re-enable
 * them when the loop ends or throws. The helpers ProAddItem, FileListSS, changeButton and Rtxt
 * marshal onto the UI thread with Invoke whenever they are called from another thread.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Excel = Microsoft.Office.Interop.Excel;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_LoadingList_Import : Form
    {
        /// <summary>
        /// Worker thread for the old import path; assigned only in button1_Click and never joined
        /// here.
        /// </summary>
        private Thread T;

        /// <summary>
        /// BC becomes the only item of the drop-down list and its selected text; Rtxt later returns
        /// it as the BusinessCategory header value for every imported sheet.
        /// </summary>
        public Form_LoadingList_Import(string BC)
        {
            InitializeComponent();
            Cb.Items.Add(BC);
            Cb.Text = BC;
        }

        /// <summary>
        /// Clears the list before showing the dialog. If the returned path is not an existing
        /// directory, for example the empty path after a cancel, the list stays empty while
        /// FolderTxt still shows that path.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            FileList.Items.Clear();
            string folderPath = string.Empty;

            FolderBrowserDialog M = new FolderBrowserDialog();
            M.ShowDialog();
            folderPath = M.SelectedPath;
            FolderTxt.Text = folderPath;

            if (Directory.Exists(folderPath))
            {
                DirectoryInfo Dir = new DirectoryInfo(folderPath);
                // GetFiles lists only the folder's own files, not subfolders. Extensions are
                // lowercased, so ".XLSX" matches too, and every match is added already checked.
                FileInfo[] file = Dir.GetFiles();
                foreach (FileInfo F in file)
                {
                    if (F.Extension.ToLower() == ".xls" || F.Extension.ToLower() == ".xlsx")
                    {
                        FileList.Items.Add(F.Name, CheckState.Checked);
                    }
                }
            }
        }

        /// <summary>
        /// Worker-thread body for the old layout. Each path is FolderTxt plus a checked file name.
        /// An exception from any file ends the loop, so later files are skipped, but the controls
        /// are re-enabled and the message logged in both branches.
        /// </summary>
        private void Start()
        {
            try
            {
                string filePath = string.Empty;
                foreach (string filename in FileList.CheckedItems)
                {
                    filePath = FolderTxt.Text.Trim() + "\\" + filename;
                    CreateXml(filePath);
                }
                changeButton(button3, true);
                changeButton(button2, true);
                changeButton(button1, true);
                FileListSS(true);
                this.ProAddItem("导入操作完毕！");
            }
            catch (Exception ex)
            { 
                changeButton(button3,true);
                changeButton(button2, true);
                changeButton(button1, true);
                FileListSS(true);
                this.ProAddItem(ex.Message);
                this.ProAddItem("导入完毕，但有错误发生！");
            }
        }
        /// <summary>
        /// Same loop as Start but with the new-layout reader; it is called directly from
        /// button2_Click, so it runs on the UI thread.
        /// </summary>
        private void Start_New()
        {
            try
            {
                string filePath = string.Empty;
                foreach (string filename in FileList.CheckedItems)
                {
                    filePath = FolderTxt.Text.Trim() + "\\" + filename;
                    CreateXml_New(filePath);
                }
                changeButton(button3, true);
                changeButton(button2, true);
                changeButton(button1, true);
                FileListSS(true);
                this.ProAddItem("导入操作完毕！");
            }
            catch (Exception ex)
            {
                changeButton(button3, true);
                changeButton(button2, true);
                changeButton(button1, true);
                FileListSS(true);
                this.ProAddItem(ex.Message);
                this.ProAddItem("导入完毕，但有错误发生！");
            }
        }

        /// <summary>
        /// All controls are disabled before the thread starts, so no second import can begin until
        /// Start re-enables them.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            button3.Enabled = false;
            button2.Enabled = false;
            button1.Enabled = false;
            FileList.Enabled = false;
            T = new Thread(new ThreadStart(Start));
            T.Start();
        }

        /// <summary>
        /// An empty XML string returns without any message. There are three outcomes: the request
        /// succeeds and the reply trims and lowercases to "true" (completion logged); it succeeds
        /// with any other reply (failure logged without the reply); or the request itself fails
        /// (failure logged, followed by returnMessage).
        /// </summary>
        private void Import(string Xml, string BookName)
        {
            if (Xml != string.Empty)
            {
                ValueHelper v = new ValueHelper();
                v.SetValue("XML", Xml);
                v.SetValue("SPName", "sp_LoadingList_Edit");
                v.SetValue("ID", "");
                v.SetValue("OP", "导入LoadList");
                string returnMessage = string.Empty;
                if (RequestManagement.SendRequest(out returnMessage, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v.GetXml(), true))
                {
                    if (returnMessage.ToLower().Trim() == "true")
                    {
                        this.ProAddItem(BookName + "导入完成！");
                    }
                    else
                    {
                        this.ProAddItem(BookName + "导入失败！");
                    }
                }
                else
                {
                    this.ProAddItem(BookName + "导入失败！！！！！！！！！！！！！");
                    this.ProAddItem(returnMessage);
                }
            }
        }
        /// <summary>
        /// Reads the old layout. A new Excel instance is created per file, and the finally block
        /// closes the workbook without saving and quits Excel even when reading throws. The
        /// exception then still propagates to Start.
        /// </summary>
        private void CreateXml(string FileName)
        {
            object m = System.Reflection.Missing.Value;
            Excel.Application excelApp = new Excel.Application();
            Excel.Workbook excelbok = null;
            try
            {
            excelbok = excelApp.Workbooks.Open(FileName, m, m, m, m, m, m, m, m, m, m, m, m, m, m);
            foreach (Excel.Worksheet shet in excelbok.Sheets)
            {
                // A sheet qualifies only if cell A5 reads "art no" or "artno", ignoring case and
                // outer spaces; other sheets are skipped with no message.
                string ShipNO = shet.Cells[5, 1].Text.ToString().Trim().ToLower();
                if (ShipNO == "ART No".ToLower() || ShipNO == "ARTNo".ToLower())
                {
                    string BillofLanding = shet.Cells[1, 1].Text.ToString().Trim();
                    string ContainNO = shet.Cells[1, 4].Text.ToString().Trim();
                    // Bill of lading (A1) and container number (D1) must each be longer than two
                    // characters, or the sheet is logged as missing packing data.
                    if (BillofLanding.Length > 2 && ContainNO.Length > 2)
                    {
                        ProAddItem("打开" + excelbok.Name + "(sheet:" + shet.Name + ")");
                        string Rtxt = this.Rtxt();
                        string ConsolidatedId = shet.Cells[4, 1].Text.ToString().Trim();
                        int n = 6;
                        // Drops the first five characters of A4 when it is longer than five; for
                        // example "ABCDE12345" becomes "12345", while a value of five or fewer
                        // characters is kept whole.
                        if (ConsolidatedId.Length > 5)
                            ConsolidatedId = ConsolidatedId.Substring(5, ConsolidatedId.Length - 5);
                        string SealNo = shet.Cells[1, 7].Text.ToString().Trim();
                        string[,] Base = { { "ShipmentID", BillofLanding }, { "ContainerNo", ContainNO }
                                         , { "SealNo", SealNo }, { "CSMID", ConsolidatedId }, { "BigWH", ClsNORVANIX.LogonWH },
                                         {"BusinessCategory",Rtxt}, { "AddUserID", UserManagement.CurrentUser.UserId } };

                        // Scans column A from row 6 down to the first cell whose text is at most
                        // one character. If rows 6–8 are filled and row 9 is blank, n ends at 9,
                        // giving 3 item rows; a one-character article cell also ends the scan.
                        string fn = shet.Cells[n, 1].Text.ToString().Trim();

                        while (fn.Length > 1)
                        {
                            n = n + 1;
                            fn = shet.Cells[n, 1].Text.ToString().Trim();
                        }
                        
                        // For row i and field f, G[i, f, 0] holds the field name and G[i, f, 1]
                        // its value, with seven fields per row. With zero rows the array is empty
                        // but the sheet is still converted and sent.
                        string[,,] G = new string[n - 6, 7, 2];
                        for (int i = 0; i < n - 6; i++)
                        {
                            G[i, 0, 0] = "ArticleNo";
                            string ArticleNO = shet.Cells[i + 6, 1].Text.ToString().Trim();
                            // Short article numbers are left-padded with zeros to eight
                            // characters, so "12345" becomes "00012345"; longer values are kept
                            // unchanged.
                            if (ArticleNO.Trim().Length < 8)
                                ArticleNO = ArticleNO.PadLeft(8, '0');
                            G[i, 0, 1] = ArticleNO;
                            G[i, 1, 0] = "SupplierID";
                            G[i, 1, 1] = shet.Cells[i + 6, 2].Text.ToString().Trim();
                            G[i, 2, 0] = "Qty";
                            // Quantity, volume, weights and CTENS columns are reduced to their
                            // digits and dots by ToMuneric.
                            G[i, 2, 1] = this.ToMuneric(shet.Cells[i + 6, 3].Text.ToString().Trim());
                            G[i, 3, 0] = "Vol";
                            G[i, 3, 1] = this.ToMuneric(shet.Cells[i + 6, 4].Text.ToString().Trim());
                            G[i, 4, 0] = "GW";
                            G[i, 4, 1] = this.ToMuneric(shet.Cells[i + 6, 5].Text.ToString().Trim());
                            G[i, 5, 0] = "NW";
                            G[i, 5, 1] = this.ToMuneric(shet.Cells[i + 6, 6].Text.ToString().Trim());
                            G[i, 6, 0] = "CTENS";
                            G[i, 6, 1] = this.ToMuneric(shet.Cells[i + 6, 7].Text.ToString().Trim());
                        }
                        string Xml = ClsNORVANIX.CreateXMlBYArray(Base, G);
                        ProAddItem(excelbok.Name + "(sheet:" + shet.Name + ")转换成XML格式。");
                        Import(Xml, excelbok.Name + "(sheet:" + shet.Name + ")");
                    }
                    else
                    {
                        ProAddItem(excelbok.Name + "(sheet:" + shet.Name + ")中缺少装箱信息，导入失败。");
                    }

                }
            }
            }
            finally
            {
                if (excelbok != null)
                    ((Excel._Workbook)excelbok).Close(false, m, m);
                excelApp.Quit();
            }

        }
        /// <summary>
        /// When called off the UI thread, Invoke re-enters this method on the UI thread and blocks
        /// the caller until the line has been added to Err.
        /// </summary>
        delegate void LogWrite(string text);
        private void ProAddItem(string text)
        {
            if (Err.InvokeRequired)
            {
                LogWrite d = new LogWrite(ProAddItem);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                Err.Items.Add(text);
            }
        }

        delegate void FileListS(bool f);
        private void FileListSS(bool f)
        {
            if (FileList.InvokeRequired)
            {
                FileListS d = new FileListS(FileListSS);
                this.Invoke(d, new object[] { f });
            }
            else
            {
                FileList.Enabled = f;
            }
        }

        delegate void dButton(Button B, bool f);
        private void changeButton(Button B, bool Fv)
        {
            if (B.InvokeRequired)
            {
                dButton d = new dButton(changeButton);
                this.Invoke(d, new object[] { B, Fv });
            }
            else
            {
                B.Enabled = Fv;
            }
        }

        /// <summary>
        /// Keeps only digits and '.' in their original order. "1,234.5 kg" becomes "1234.5" and
        /// "-3" becomes "3"; several dots all survive, and empty input gives an empty string.
        /// </summary>
        private string ToMuneric(string s)
        {
            string x = string.Empty;
            for (int i = 0; i < s.Length; i++)
            {
                string n = s.Substring(i, 1);
                if ("1234567890.".Contains(n))
                    x = x + n;
            }
            return x;
        }

        delegate string txt();
        /// <summary>
        /// Returns the drop-down's text, marshaling through Invoke when needed and converting the
        /// returned object to a string.
        /// </summary>
        private string Rtxt()
        {
            if (Cb.InvokeRequired)
            {
                txt t = new txt(Rtxt);
                return this.Invoke(t).ToString();
            }
            else
            {
                return Cb.Text;
            }
        }

        /// <summary>
        /// Runs Start_New synchronously, so the helpers take their direct branches and the form
        /// handles no other input until every checked file has been processed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            button3.Enabled = false;
            button2.Enabled = false;
            button1.Enabled = false;
            FileList.Enabled = false;
            Start_New();
        }

        /// <summary>
        /// Reads the new layout. A sheet qualifies if A11 reads "artno" in any case. The bill of
        /// lading comes from C7, item rows start at row 12, and container and seal numbers are sent
        /// as empty strings.
        /// </summary>
        private void CreateXml_New(string FileName)
        {
            object m = System.Reflection.Missing.Value;
            Excel.Application excelApp = new Excel.Application();
            Excel.Workbook excelbok = null;
            try
            {
            excelbok = excelApp.Workbooks.Open(FileName, m, m, m, m, m, m, m, m, m, m, m, m, m, m);
            foreach (Excel.Worksheet shet in excelbok.Sheets)
            {
                string ShipNO = shet.Cells[11, 1].Text.ToString().Trim().ToLower();
                if (ShipNO == "ARTNo".ToLower())
                {
                    string BillofLanding = shet.Cells[7, 3].Text.ToString().Trim();
                    if (BillofLanding.Length > 2)
                    {
                        ProAddItem("打开" + excelbok.Name + "(sheet:" + shet.Name + ")");
                        string Rtxt = this.Rtxt();
                        string ConsolidatedId = shet.Cells[7, 1].Text.ToString().Trim();
                        // Removes every occurrence of that fixed text from the A7 value, wherever
                        // it appears.
                        ConsolidatedId = ConsolidatedId.Replace("277DT", string.Empty);
                        string ContainNO = string.Empty;
                        string SealNo = string.Empty;
                        int n = 12;
                        string[,] Base = { { "ShipmentID", BillofLanding }, { "ContainerNo", ContainNO }
                                         , { "SealNo", SealNo },{"CSMID", ConsolidatedId }, { "BigWH", ClsNORVANIX.LogonWH },
                                         {"BusinessCategory",Rtxt}, { "AddUserID", UserManagement.CurrentUser.UserId } };
                        // The end of the rows is found from column B (supplier) rather than from
                        // the article column A, and it stops at the first cell of one character or
                        // fewer.
                        string fn = shet.Cells[n, 2].Text.ToString().Trim();
                        while (fn.Length > 1)
                        {
                            n = n + 1;
                            fn = shet.Cells[n, 2].Text.ToString().Trim();
                        }

                        string[,,] G = new string[n - 12, 7, 2];
                        for (int i = 0; i < n - 12; i++)
                        {
                            G[i, 0, 0] = "ArticleNo";
                            string ArticleNO = shet.Cells[i + 12, 1].Text.ToString().Trim();
                            if (ArticleNO.Trim().Length < 8)
                                ArticleNO = ArticleNO.PadLeft(8, '0');
                            G[i, 0, 1] = ArticleNO;
                            G[i, 1, 0] = "SupplierID";
                            G[i, 1, 1] =  shet.Cells[i + 12, 2].Text.ToString().Trim();
                            G[i, 2, 0] = "Qty";
                            G[i, 2, 1] = this.ToMuneric(shet.Cells[i + 12 , 3].Text.ToString().Trim());
                            G[i, 3, 0] = "Vol";
                            G[i, 3, 1] = this.ToMuneric(shet.Cells[i + 12, 4].Text.ToString().Trim());
                            G[i, 4, 0] = "GW";
                            G[i, 4, 1] = this.ToMuneric(shet.Cells[i + 12, 5].Text.ToString().Trim());
                            G[i, 5, 0] = "NW";
                            G[i, 5, 1] = this.ToMuneric(shet.Cells[i + 12, 6].Text.ToString().Trim());
                            G[i, 6, 0] = "CTENS";
                            string Ctens = this.ToMuneric(shet.Cells[i + 12, 7].Text.ToString().Trim());
                            // Keeps only the part before the first dot, so "12.00" becomes "12";
                            // an empty value stays empty because Split then returns a single empty
                            // element.
                            G[i, 6, 1] = Ctens.Split('.')[0];
                        }
                        string Xml = ClsNORVANIX.CreateXMlBYArray(Base, G);
                        ProAddItem(excelbok.Name + "(sheet:" + shet.Name + ")转换成XML格式。");
                        Import(Xml, excelbok.Name + "(sheet:" + shet.Name + ")");
                    }
                    else
                    {
                        ProAddItem(excelbok.Name + "(sheet:" + shet.Name + ")中缺少装箱信息，导入失败。");
                    }

                }
            }
            }
            finally
            {
                // Same cleanup as the old reader: the workbook is closed unsaved if it was opened,
                // and Excel quits even when reading threw.
                if (excelbok != null)
                    ((Excel._Workbook)excelbok).Close(false, m, m);
                excelApp.Quit();
            }

        }
    }
}
