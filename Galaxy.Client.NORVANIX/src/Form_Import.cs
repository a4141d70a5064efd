/*
 * Lets the user pick a folder of tab-separated .txt invoice and declaration files, turns each
 * checked file into a grid of strings, wraps it as XML and sends it to server stored procedures
 * through RequestManagement. It writes one result line per file to Err. The steps share the folder
 * path in FolderTxt, the checked entries in FileList and the category shown in Cb. An import click
 * runs MergeContainerNo first, which may rewrite the folder and return false. It then runs
 * SJ_Discus when the logged-on warehouse group is 1, and ProErr last. INV files go through
 * OpenSyraLor, DEC files through OpenSyraLorDECL and ChuKu, and both end in CreatXml_NORVANIX.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinEditors;
namespace Galaxy.Client.NORVANIX
{
    public partial class Form_Import : Form
    {
        /// <summary>
        /// Category passed in by the caller. It is compared with the literal import category to
        /// pick which name prefix (INV or DEC) is listed, it is the only item added to Cb when the
        /// form is shown, and it goes into each OP text sent with a file.
        /// </summary>
        private string BC;
        /// <summary>
        /// Registered-item table assigned when the form is shown. backup searches its ArticleNo
        /// column, so it must be filled before any import-category file is converted.
        /// </summary>
        private DataTable BackupList;
        public Form_Import(string _BC)
        {
            BC = _BC;
            this.InitializeComponent();

            // Only admin users see the warehouse picker and the timeout option. checkBoxTimeout
            // switches Discus_ChuKou to its two-step path, so other users cannot reach that path
            // from this form.
            if (UserManagement.CurrentUser.UserType == UserType.AdminType)
            {
                WH.Visible = true;
                checkBoxTimeout.Visible = true;
            }
            else
            {
                WH.Visible = false;
                checkBoxTimeout.Visible = false;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            //打开导入文件所在目录
            string Folder = string.Empty;
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

            folderBrowserDialog.ShowDialog();
            Folder = folderBrowserDialog.SelectedPath;
            // The chosen path is shown even when it does not exist. The list is rebuilt only when
            // the directory exists, so a cancelled dialog leaves the earlier entries listed.
            FolderTxt.Text = Folder;
            if (Directory.Exists(Folder))
            {
                FileList.Items.Clear();
                DirectoryInfo Dir = new DirectoryInfo(Folder);
                FileInfo[] FI = Dir.GetFiles();

                foreach (FileInfo f in FI)
                {
                    // Only .txt files are considered, with the extension compared
                    // case-insensitively. The name prefix must be INV for the import category and
                    // DEC otherwise, compared case-sensitively, and every match starts checked.
                    // For example, INV001.TXT is listed but inv001.txt is not.
                    if (f.Extension.ToLower() == ".txt")
                    {
                        if (BC == "进口")
                        {
                            if (f.Name.Substring(0, 3) == "INV")
                            {
                                FileList.Items.Add(f.Name, CheckState.Checked);
                            }
                        }
                        else
                        {
                            if (f.Name.Substring(0, 3) == "DEC")
                            {
                                FileList.Items.Add(f.Name, CheckState.Checked);
                            }
                        }
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //导入
            Button Btn = sender as Button;
            // Page size is "50" when the clicked button's caption contains 50 (btn_50), otherwise
            // "20". It only selects which stored-procedure name variant SJ_Discus and
            // Discus_ChuKou send.
            string Itemspage = "20";

            if (Btn.Text.Contains("50")) Itemspage = "50";

            // MergeContainerNo returns false both on error and after it has merged files. After a
            // merge the user must click again to import the rewritten list.
            if (MergeContainerNo())
            {
                // The clicked button stays disabled while files are processed. SJ_Discus catches
                // its own exceptions, so the button is re-enabled afterwards.
                Btn.Enabled = false;
                Err.Items.Clear();

                // Files are processed only for warehouse group 1. For any other group nothing is
                // imported, but ProErr still runs.
                if (ClsNORVANIX.LogonWHGroup == 1)
                {
                    //松江仓
                    SJ_Discus(Itemspage);
                }
                // The completion line is added only when some per-file line exists. When Err was
                // empty, SJ_Discus has already closed the form.
                if (Err.Items.Count > 0)
                {
                    Err.Items.Add("操作完成！");
                }
                ProErr();
                Btn.Enabled = true;
            }
        }

        /// <summary>
        /// Converts one DEC file to XML in two passes over the GB2312 text. The first pass counts
        /// usable lines (trimmed length over 10) to size a 34-column grid, and the second fills it.
        /// Both passes use the same line filter; otherwise the row cursor would run past the grid.
        /// </summary>
        private string OpenSyraLorDECL(string FileName) //出口用
        {
            try
            {
                int i = 0; int ip = 0;
                FileInfo ff = new FileInfo(FileName);
                StreamReader s = new StreamReader(FileName, Encoding.GetEncoding("GB2312"));
                while (!s.EndOfStream)
                {
                    string st = s.ReadLine();
                    if (st.Trim().Length > 10) i++;
                }
                s.Close();

                string[,] arrData = new string[i, 34];

                // ip keeps the row count for the column shift below, because i is reset and reused
                // as the fill cursor.
                ip = i;

                s = new StreamReader(FileName, Encoding.GetEncoding("GB2312"));

                i = 0;
                while (!s.EndOfStream)
                {
                    // TrimEnd drops trailing tabs, so trailing empty fields stay null instead of
                    // creating extra columns.
                    string str = s.ReadLine().TrimEnd();
                    if (str.Trim().Length > 10)
                    {
                        // Each tab advances the column index ii, and every other character is
                        // appended to the current cell, so empty fields remain null. Example:
                        // "A\tB\t\tC" gives column 0 "A", column 1 "B", column 2 null and column 3
                        // "C".
                        int ii = 0;
                        for (int j = 0; j < str.Length; j++)
                        {
                            string Char = str.Substring(j, 1);
                            if (Char == "\t")
                            {
                                ii++;
                                continue;
                            }
                            // Text after the 34th tab is dropped instead of indexing past the
                            // grid.
                            if (ii < 34)
                                arrData[i, ii] = arrData[i, ii] + Char;
                        }
                        
                        // Column 28 must hold the fixed code paired with the logged-on warehouse
                        // name. A mismatch on any line logs to Err and abandons the whole file
                        // through the catch below. The check uses the columns as read, before the
                        // shift.
                        if (ClsNORVANIX.LogonWH == "松江仓库" && arrData[i, 28].Trim() != "277")
                        {
                            Err.Items.Add(FileName + "中仓库代码错误！");
                            throw (new Exception(FileName + "中仓库代码错误！"));
                        }
                        if (ClsNORVANIX.LogonWH == "奉贤仓库" && arrData[i, 28].Trim() != "294")
                        {
                            Err.Items.Add(FileName + "中仓库代码错误！");
                            throw (new Exception(FileName + "中仓库代码错误！"));
                        }
                        i++;
                    }
                }
                // A file with no qualifying lines makes the row-0 test below throw, and the catch
                // then returns an empty string.
                s.Close();
                //出口。奉贤1个箱号已插入3-4位数据
                if (arrData[0, 1] != arrData[0, 3])
                {
                    // Row 0 alone decides the shift. When its columns 1 and 3 differ, every row
                    // moves columns 1–27 one place right, so the old column 28 is lost, and column
                    // 1 then takes the new column 3. Example: c0,c1,c2,c3 becomes c0,c2,c1,c2,c3.
                    for (int I = 0; I < ip; I++)
                    {
                        for (int II = 28; II > 1; II--)
                        {
                            arrData[I, II] = arrData[I, II - 1];
                        }
                        arrData[I, 1] = arrData[I, 3];
                    }
                }

                // Any category other than the literal import one merges identical products with
                // ChuKu before building the XML. The import category sends the rows as read.
                if (this.Cb.Text != "进口")
                {
                    var backData = ChuKu(arrData);

                    return CreatXml_NORVANIX(backData, ff.Name);  //生成Xml
                }
                else
                {
                    return CreatXml_NORVANIX(arrData, ff.Name);  //生成Xml
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a warehouse-code mismatch or a merge parse error, ends
                // here. It is shown in a message box and signalled by an empty string, which
                // callers treat as not imported.
                MessageBox.Show(ex.Message);
                return String.Empty;
            }
        }

        /// <summary>
        /// Same two-pass parse as OpenSyraLorDECL, but into 37 columns and without a column bound.
        /// A line with 37 or more tabs indexes past the grid, and the file fails through the catch.
        /// The warehouse code is read from column 30 here.
        /// </summary>
        private string OpenSyraLor(string FileName)  //进口用(导入发票)
        {
            try
            {
                int i = 0;
                FileInfo ff = new FileInfo(FileName);
                StreamReader s = new StreamReader(FileName, Encoding.GetEncoding("GB2312"));
                while (!s.EndOfStream)
                {
                    string st = s.ReadLine();
                    if (st.Trim().Length > 10) i++;
                }
                s.Close();

                string[,] arrData = new string[i, 37];
                s = new StreamReader(FileName, Encoding.GetEncoding("GB2312"));

                i = 0;
                while (!s.EndOfStream)
                {
                    string str = s.ReadLine().TrimEnd();
                    if (str.Trim().Length > 10)
                    {
                        int ii = 0;
                        for (int j = 0; j < str.Length; j++)
                        {
                            string Char = str.Substring(j, 1);
                            if (Char == "\t")
                            {
                                ii++;
                                continue;
                            }
                            arrData[i, ii] = arrData[i, ii] + Char;
                        }

                        if (ClsNORVANIX.LogonWH == "松江仓库" && arrData[i, 30].Trim() != "277")
                        {
                            Err.Items.Add(FileName + "中仓库代码错误！");
                            throw (new Exception(FileName + "中仓库代码错误！"));
                        }
                        if (ClsNORVANIX.LogonWH == "奉贤仓库" && arrData[i, 30].Trim() != "294")
                        {
                            Err.Items.Add(FileName + "中仓库代码错误！");
                            throw (new Exception(FileName + "中仓库代码错误！"));
                        }
                        i++;
                    }
                }
                s.Close();

                // Rows are passed on unmerged. For the import category, CreatXml_NORVANIX also
                // runs the backup check on them.
                return CreatXml_NORVANIX(arrData, ff.Name);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return String.Empty;
            }
        }

        /// <summary>
        /// Checks that the SKU in column 8 of every row appears in BackupList.ArticleNo. Each
        /// missing SKU gets its own message box, and the result is false if any one is missing, so
        /// every gap is reported in one pass.
        /// </summary>
        private bool backup(string[,] B)
        {
            bool rt = true;

            for (int i = 0; i < B.GetLength(0); i++)
            {
                string SKU = B[i, 8].Trim();
                // Single quotes are doubled so the SKU forms a valid literal in the
                // DataTable.Select filter. For example, O'K becomes ArticleNo='O''K'.
                DataRow[] foundRow = BackupList.Select("ArticleNo='" + SKU.Replace("'", "''") + "'");
                if (foundRow.Length == 0)
                {
                    MessageBox.Show(SKU + "没有备案！");
                    rt = false;
                }
            }

            return rt;
        }

        /// <summary>
        /// Builds the GB2312 XML sent to the server: a Root element with file, user, warehouse,
        /// category and currency attributes, holding Detail and one DT element per grid row. The
        /// backup check applies only when Cb shows the import category.
        /// </summary>
        private string CreatXml_NORVANIX(string[,] B, string FN)
        {
            if (Cb.Text.Trim() == "进口" && !backup(B)) return string.Empty;/// 如果未备案，导出XML为空

            try     //生成Xml
            {
                //用内存流
                MemoryStream md = new MemoryStream();
                // The writer targets an in-memory stream so the encoded document can be read back
                // as a string after Flush. The reader below uses the same encoding.
                XmlTextWriter xmltw = new XmlTextWriter(md, Encoding.GetEncoding("GB2312"));
                xmltw.WriteStartDocument();
                xmltw.WriteStartElement("Root");
                xmltw.WriteAttributeString("FileName", FN.ToUpper());   //文件名
                xmltw.WriteAttributeString("UserID", UserManagement.CurrentUser.UserId);   //Userid
                xmltw.WriteAttributeString("WH", WH.Text.Trim());   //仓库
                xmltw.WriteAttributeString("BC", Cb.Text.Trim());   //帐册
                // Names starting with inv in any case also get Sell_Code from row 0 column 34 when
                // that cell was filled. Currency comes from row 0 column 33 in both branches, so
                // an empty grid throws here and the catch returns an empty string.
                if (FN.Substring(0, 3).ToLower() == "inv")
                {
                    xmltw.WriteAttributeString("Currency", B[0, 33].Trim());   //币制
                    if (B[0, 34] != null)
                    {
                        xmltw.WriteAttributeString("Sell_Code", B[0, 34].Trim());
                    }
                }
                else
                {
                    xmltw.WriteAttributeString("Currency", B[0, 33].Trim());   //币制
                }

                xmltw.WriteStartElement("Detail");

                // This DT element wraps all the row elements. WriteEndDocument closes it together
                // with Detail and Root.
                xmltw.WriteStartElement("DT");

                for (int i = 0; i < B.GetLength(0); i++)
                {
                    xmltw.WriteStartElement("DT");
                    // Attributes are numbered from 1, so column 0 becomes A1. A 34-column grid
                    // yields A1–A34 and the 37-column grid A1–A37, with null cells written as
                    // empty strings.
                    for (int j = 1; j <= B.GetLength(1); j++)
                    {
                        string str = "";
                        if (B[i, j - 1] != null) str = B[i, j - 1].Trim();
                        xmltw.WriteAttributeString("A" + j.ToString().Trim(), str);
                    }
                    xmltw.WriteEndElement();

                }
                xmltw.WriteEndDocument();
                xmltw.Flush();          //将数据写入流

                // The stream is rewound after Flush so the reader starts at the XML declaration.
                md.Position = 0;
                StreamReader sr = new StreamReader(md, Encoding.GetEncoding("GB2312"));
                string strxml = sr.ReadToEnd();   //读取流中内容到字符串
                sr.Close();
                md.Close();
                return strxml;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return String.Empty;
            }
        }

        /// <summary>
        /// Fills Cb with the values from t_BusinessCategory, sent as SQL in an ExecuteSql request
        /// and returned as DataSet XML.
        /// </summary>
        private void SetBusinessCategory()//账册类型　
        {
            string sql = string.Empty;
            sql = "SELECT BusinessCategory FROM t_BusinessCategory";

            try
            {
                string xml;

                if (RequestManagement.SendRequest(out xml, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSql", sql, true))
                {
                    DataSet ds = new DataSet();
                    // A null XmlResolver stops the reply parser from fetching external resources.
                    ds.ReadXml(XmlReader.Create(new System.IO.StringReader(xml), new XmlReaderSettings { XmlResolver = null }));
                    // Copy keeps the table usable after the DataSet is disposed on the next line.
                    DataTable dt = ds.Tables[0].Copy();
                    ds.Dispose();
                    string str = string.Empty;
                    int i=0;
                    foreach (DataRow row in dt.Rows)
                    {
                        if (i == 0)
                        {
                            str = row["BusinessCategory"].ToString().Trim();
                        }
                        Cb.Items.Add(row["BusinessCategory"].ToString().Trim());   //所有类为账册类型
                    }
                    dt.Dispose();
                    Cb.Text = str;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Cb and WH each receive a single entry, the constructor's category and the logged-on
        /// warehouse name. As drop-down lists they offer nothing else to choose.
        /// </summary>
        private void Form_Import_Shown(object sender, EventArgs e)
        {
            Cb.Items.Add(BC);
            Cb.SelectedIndex = 0;
            WH.Items.Add(ClsNORVANIX.LogonWH);
            WH.SelectedIndex = 0;

            //备案的SKU
            BackupList = AK.ExecuteSql("SELECT dbo.t_NORVANIX_Item2ArticleNo.KBookID, dbo.t_NORVANIX_Item2ArticleNo.ArticleNo " +
    "FROM dbo.t_NORVANIX_Item2ArticleNo INNER JOIN " +
    "dbo.t_Warehouse ON dbo.t_NORVANIX_Item2ArticleNo.Warehouse = dbo.t_Warehouse.WarehouseName WHERE (dbo.t_Warehouse.BigWH = '松江仓库')");
            // The registered-item query filters on a fixed warehouse name, not on the logged-on
            // one. An empty table makes backup reject every row, so no import-category file would
            // produce XML.
            if (BackupList.Rows.Count == 0)
            {
                MessageBox.Show("未能获取账册信息！，请重新打开此窗口！");
            }
        }

        /// <summary>
        /// Imports the checked files in list order. Each file is routed by the first three
        /// characters of its name, and one result line per file goes to Err. An exception thrown
        /// outside the per-file parsers skips the remaining files and is shown and reported.
        /// </summary>
        private void SJ_Discus(string Itemspage)
        {
            try
            {
                foreach (Object ob in FileList.CheckedItems)
                {
                    if (ob.ToString().Substring(0, 3) == "INV") //进口，导入发票用
                    {
                        // The full path is rebuilt from FolderTxt, so FolderTxt must still hold
                        // the folder the list was read from.
                        string fname = FolderTxt.Text.Trim() + "\\" + ob.ToString();
                        string Xml = OpenSyraLor(fname);
                        if (Xml != String.Empty)
                        {
                            ValueHelper xmlh = new ValueHelper();
                            xmlh.SetValue("XML", Xml);
                            if (Itemspage == "20")
                            {
                                xmlh.SetValue("SPName", "sp_ImportInvoice");
                            }
                            else
                            {
                                xmlh.SetValue("SPName", "sp_ImportInvoice_50");
                            }
                            xmlh.SetValue("ID", "");
                            xmlh.SetValue("OP", "导入" + BC + "报文" + ob.ToString());
                            string sss = string.Empty;
                            // A file counts as imported only when the request succeeds and the
                            // reply is "true" in any letter case. A failed request and any other
                            // reply both give the not-imported line.
                            if (!RequestManagement.SendRequest(out sss, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", xmlh.GetXml(), true))
                            {
                                Err.Items.Add(ob.ToString() + "没有导入!");
                            }
                            else if (sss.ToLower() == "true")
                            {
                                Err.Items.Add(ob.ToString() + "导入!");
                            }
                            else
                            {
                                Err.Items.Add(ob.ToString() + "没有导入!");
                            }
                        }
                        else
                        {
                            Err.Items.Add(ob.ToString() + "没有导入!");
                        }
                    }
                    else
                    {
                        if (ob.ToString().Substring(0, 3) == "DEC")  //出口, 处理出口申报
                        {
                            string fname = FolderTxt.Text.Trim() + "\\" + ob.ToString();
                            string Xml = OpenSyraLorDECL(fname);
                            // Discus_ChuKou adds nothing to Err when the XML is empty, so a failed
                            // DEC parse shows only its message box.
                            Discus_ChuKou(Xml, ob, Itemspage);
                        }
                        else
                        {
                            Err.Items.Add(ob.ToString() + "不能导入!");
                        }
                    }
                }

                // The form closes only when nothing was written to Err. Every INV file and every
                // unrecognised file adds a line, so this happens only when no files are checked or
                // every checked DEC file produced no XML.
                if (Err.Items.Count == 0)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ClsNORVANIX.MsgBox(ex.Message);
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        /// <summary>
        /// Alternative import path. It fills a DSFengXian dataset line by line, has
        /// ClsNORVANIX2.FX_XML build the XML, and sends it to sp_ImportInvoice_fx with the file
        /// name as ID. Any exception, including a warehouse-code mismatch, skips the remaining
        /// files.
        /// </summary>
        private void FX_Discus_JinKou()  //凤翔导入发票
        {
            string xml = string.Empty;

            try
            {
                foreach (Object ob in FileList.CheckedItems)
                {
                    string fname = FolderTxt.Text.Trim() + "\\" + ob.ToString();
                    DSFengXian DSD = new DSFengXian();
                    FileInfo ff = new FileInfo(fname);

                    StreamReader s = new StreamReader(fname, Encoding.GetEncoding("GB2312"));
                    while (!s.EndOfStream)
                    {
                        string str = s.ReadLine();
                        // Only lines longer than 100 characters count as data here, unlike the
                        // 10-character filter in the grid parsers.
                        if (str.Trim().Length > 100)
                        {
                            // Split keeps empty fields, so arr[30] is the same position as column
                            // 30 in OpenSyraLor.
                            var arr = str.Split(new char[] { '\t' });

                            if (ClsNORVANIX.LogonWH == "松江仓库" && arr[30].Trim() != "277")
                            {
                                Err.Items.Add(fname + "中仓库代码错误！");
                                throw (new Exception(fname + "中仓库代码错误！"));
                            }
                            if (ClsNORVANIX.LogonWH == "奉贤仓库" && arr[30].Trim() != "294")
                            {
                                Err.Items.Add(fname + "中仓库代码错误！");
                                throw (new Exception(fname + "中仓库代码错误！"));
                            }

                            DSInvoiceAddNew(str, DSD);
                        }
                    }
                    s.Close();
                    xml = ClsNORVANIX2.FX_XML(DSD, ff.Name, BC);
                    if (xml != string.Empty)
                    {
                        ValueHelper xmlh = new ValueHelper();
                        xmlh.SetValue("XML", xml);
                        xmlh.SetValue("SPName", "sp_ImportInvoice_fx");
                        xmlh.SetValue("ID", ff.Name);
                        xmlh.SetValue("OP", "导入" + BC + "报文" + ob.ToString());
                        string sss = string.Empty;
                        // Any successful request counts as imported here; the reply text is not
                        // compared with "true".
                        if (!RequestManagement.SendRequest(out sss, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", xmlh.GetXml(), true))
                        {
                            Err.Items.Add(ob.ToString() + "没有导入!");
                        }
                        else
                        {
                            Err.Items.Add(ob.ToString() + "导入!");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ClsNORVANIX.MsgBox(ex.Message);
                ApplicationManagement.ReportError(ex.Message);
            }

        }

        /// <summary>
        /// 处理出口
        /// </summary>
        private void FX_Discus_ChuKou()
        {
            // Parses each checked DEC file only for its checks and message boxes, discards the
            // XML, and then reports that the function is not available.
            foreach (Object ob in FileList.CheckedItems)
            {
                if (ob.ToString().Substring(0, 3) == "DEC")  //出口
                {
                    string fname = FolderTxt.Text.Trim() + "\\" + ob.ToString();
                    OpenSyraLorDECL(fname);
                    MessageBox.Show("该功能无效!");
                }
            }
        }

        /// <summary>
        /// Dispatches on Cb's text: the import category goes to FX_Discus_JinKou, the two other
        /// literal categories go to FX_Discus_ChuKou, and any other text does nothing.
        /// </summary>
        private void FX_Discus()
        {
            if (Cb.Text == "进口")
            {
                this.FX_Discus_JinKou();
            }
            if (Cb.Text == "出口" || Cb.Text == "内贸")
            {
                this.FX_Discus_ChuKou();
            }
        }

        /// <summary>
        /// Returns the text before the Sn-th separator, which is zero-based field Sn-1. With fewer
        /// than Sn separators it returns the text after the last one. Example with "a\tb\tc": Sn 1
        /// gives "a", Sn 2 gives "b", Sn 3 or 5 gives "c". Single quotes become the full-width ’.
        /// </summary>
        private string DiccusSubString(string S, string Div, int Sn)
        {
            //取得指定位置的数值
            string rt = string.Empty;
            int I = 0;
            string ch = string.Empty;
            try
            {
                for (int i = 0; i < S.Length; i++)
                {
                    ch = S.Substring(i, 1);
                    if (ch != Div)
                    {
                        rt = rt + ch;
                    }
                    else
                    {
                        I++;
                        if (I == Sn) return rt.Trim().Replace("'", "’");
                        rt = string.Empty;
                    }
                }
                // This check is reached only when the loop ends without returning, meaning the
                // line has fewer than Sn tabs. A numeric test of field 35 that returns early never
                // passes through it.
                if (Sn == 35 && !ClsNORVANIX.IsNumber(rt)) rt = ""; /// 香港地区没有邮政编码
                return rt.Trim().Replace("'", "’");
            }
            catch
            {
                // On any exception the field number is shown and an empty string stands in for the
                // field.
                MessageBox.Show(Sn.ToString());
                return "";
            }
        }

        /// <summary>
        /// Adds one Invoice row from a tab-separated line. It passes zero-based field 0, an empty
        /// string, field 1, fields 4–28, then fields 33 and 34; fields 2, 3 and 29–32 are not used.
        /// The argument order must follow AddInvoiceRow's parameter order.
        /// </summary>
        private void DSInvoiceAddNew(string s, DSFengXian DS) //加入XML节点
        {

            DS.Invoice.AddInvoiceRow(DiccusSubString(s, "\t", 1), "", DiccusSubString(s, "\t", 2), //1,2,3
                DiccusSubString(s, "\t", 5), //4,5 
                DiccusSubString(s, "\t", 6),
                DiccusSubString(s, "\t", 7), //6,7
                DiccusSubString(s, "\t", 8), //5,9
                DiccusSubString(s, "\t", 9), //11
                DiccusSubString(s, "\t", 10), //!!!发票加了权证费,8,12(风翔文件此项目全为"")
                DiccusSubString(s, "\t", 11), //16,17
                DiccusSubString(s, "\t", 12), //!!
                DiccusSubString(s, "\t", 13), //14,15
                DiccusSubString(s, "\t", 14), //19
                DiccusSubString(s, "\t", 15), //9,20 ,
                DiccusSubString(s, "\t", 16), //24,25 仓储地&原产地区代码
                DiccusSubString(s, "\t", 17), //26 币值
                DiccusSubString(s, "\t", 18), //!!发票加了权证号,18,27
                DiccusSubString(s, "\t", 19), //28
                DiccusSubString(s, "\t", 20), //29
                DiccusSubString(s, "\t", 21), //13,30
                DiccusSubString(s, "\t", 22), //31
                DiccusSubString(s, "\t", 23), //32
                DiccusSubString(s, "\t", 24), //33
                DiccusSubString(s, "\t", 25), //!!发票少了一列“第二申报量”; 34
                DiccusSubString(s, "\t", 26), //!!发票多了原产地代码,35,Origin
                DiccusSubString(s, "\t", 27), //27,36
                DiccusSubString(s, "\t", 28), //28,37
                DiccusSubString(s, "\t", 29),  //29,38
                DiccusSubString(s, "\t", 34),
                DiccusSubString(s, "\t", 35) //30,40,邮政编码
                );
        }

        private void Form_Import_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Sends an empty parameter set to the server's Pro_Error handler and ignores the reply.
        /// Failures are written to the log, not shown to the user.
        /// </summary>
        private void ProErr()
        {
            try
            {
                ValueHelper m_ValueHelper = new ValueHelper();
                string Xml = string.Empty;

                RequestManagement.SendRequest(out Xml, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Pro_Error", m_ValueHelper.GetXml(), false);
            }
            catch (Exception ex)
            {
                LogManagement.WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Submits one DEC file's XML. Normally this is a single stored procedure chosen by page
        /// size, whose reply must be "true". With checkBoxTimeout checked it runs two steps,
        /// wrapping step 1's integer result as InvID for step 2. An empty Xml writes nothing to
        /// Err.
        /// </summary>
        private void Discus_ChuKou(string Xml, Object ob, string ItemsOFPage)
        {
            if (Xml != string.Empty)
            {
                if (!checkBoxTimeout.Checked)
                {
                    ValueHelper xmlh = new ValueHelper();
                    xmlh.SetValue("XML", Xml);
                    if (ItemsOFPage == "20")
                    {
                        xmlh.SetValue("SPName", "sp_ImportInvoice_Decl");
                    }
                    else
                    {
                        xmlh.SetValue("SPName", "sp_ImportInvoice_Decl_50");
                    }
                    xmlh.SetValue("ID", "");
                    xmlh.SetValue("OP", "导入" + BC + "报文" + ob.ToString());
                    string sss = string.Empty;
                    if (!RequestManagement.SendRequest(out sss, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", xmlh.GetXml(), true))
                    {
                        Err.Items.Add(ob.ToString() + "没有导入!");
                        return;
                    }
                    if (sss.ToLower() == "true")
                    {
                        Err.Items.Add(ob.ToString() + "导入!");
                    }
                    else
                    {
                        Err.Items.Add(ob.ToString() + "没有导入!");
                    }
                }
                else //处理超时工单
                {
                    #region 进库部分
                    ValueHelper xmlh = new ValueHelper();
                    xmlh.SetValue("XML", Xml);
                    xmlh.SetValue("SPName", "sp_ImportInvoice_Decl_Step1");
                    xmlh.SetValue("ID", "");
                    xmlh.SetValue("OP", "导入" + BC + "报文" + ob.ToString());
                    string Step1 = string.Empty;

                    // Step 2 is sent only when the step 1 request succeeds. Step 1's reply text is
                    // reused as the InvID value.
                    if (RequestManagement.SendRequest(out Step1, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP_ReturnInt", xmlh.GetXml(), true))
                    {
                        ValueHelper xmlh2 = new ValueHelper();
                        string[,] arr = { { "InvID", Step1 } };
                        xmlh2.SetValue("XML", ClsNORVANIX.CreateXMlBYArray(arr));
                        xmlh2.SetValue("SPName", "sp_ImportInvoice_Decl_Step2");
                        xmlh2.SetValue("ID", "");
                        xmlh2.SetValue("OP", "导入" + BC + "报文" + ob.ToString());

                        if (!RequestManagement.SendRequest(out Step1, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", xmlh2.GetXml(), true))
                        {
                            Err.Items.Add(ob.ToString() + "没有导入!");
                            return;
                        }
                        // A non-"true" reply here gets a distinct message because step 1 has
                        // already gone through.
                        if (Step1.ToLower() == "true")
                        {
                            Err.Items.Add(ob.ToString() + "导入!");
                        }
                        else
                        {
                            Err.Items.Add(ob.ToString() + "没有导入，请关注！");
                        }
                    }
                    else
                    {
                        Err.Items.Add(ob.ToString() + "没有导入!");
                    }
                }
                #endregion
            }
        }
        
        /// <summary>
        /// 合并相同产品
        /// </summary>
        private string[,] ChuKu(string[,] A)
        {
            // Merges DEC rows that agree in columns 18, 9, 19 and 5. Columns 20, 27 and 25 are
            // summed, and column 26 becomes column 27 divided by column 20. Example: matching rows
            // with column 20 of 2 and 3 and column 27 of 10 and 20 give 5, 30 and 6. Unmatched
            // rows are kept in order, and the result is trimmed to the kept rows.
            string[,] B = new string[A.GetLength(0), 34];

            int i = 0, outCount = 0;
            
            for (i = 0; i < A.GetLength(0); i++)
            {
                // The scan stops at the first row whose column 0 is blank, so every later row is
                // dropped.
                if (A[i, 0].Trim() == string.Empty) break;
                bool noFind = true;

                for (int j = 0; j <= i; j++)
                {
                    if (A[i, 18] == B[j, 18] && A[i, 9] == B[j, 9] && A[i, 19] == B[j, 19] && A[i, 5] == B[j, 5]) //完全一致的可以进行合并
                    {
                        noFind = false;
                        // These cells are parsed as double, so a non-numeric value throws.
                        // OpenSyraLorDECL's catch then returns empty XML for the file.
                        B[j, 20] = (double.Parse(B[j, 20]) + double.Parse(A[i, 20])).ToString();
                        B[j, 27] = (double.Parse(B[j, 27]) + double.Parse(A[i, 27])).ToString();
                        B[j, 25] = (double.Parse(B[j, 25]) + double.Parse(A[i, 25])).ToString();
                        // The ratio uses the running totals, so after several merges it reflects
                        // all summed rows, not the last pair.
                        B[j, 26] = (double.Parse(B[j, 27]) / double.Parse(B[j, 20])).ToString();
                        break;                        
                    }
                }
                if (noFind)
                {
                    for(int fiedNumber = 0; fiedNumber < 34; fiedNumber++)
                    {
                        B[outCount, fiedNumber] = A[i, fiedNumber];
                    }
                    outCount++;
                }
            }
            string[,] returnArray = new string[outCount, 34];
            for (int j = 0; j < outCount; j++ )
            {
                for (int x = 0; x < 34; x++)
                {
                    returnArray[j, x] = B[j, x];
                }
            }
            return returnArray;
        }

        /// <summary>
        /// 合并相同箱号文件夹文件
        /// </summary>
        /// <returns></returns>
        private bool MergeContainerNo()
        {
            // Checks whether several checked INV files share a container number and, if so,
            // concatenates each group into one file. Returns true when nothing needs merging, and
            // false after a merge or on any error, so the caller stops and the user sees the
            // refreshed list.
            try
            {
                // Skipped for the two literal non-import categories or when checkBox1 is
                // unchecked; checkBox1 is hidden in the designer.
                if (Cb.Text == "出口" || Cb.Text == "内贸" || checkBox1.CheckState == CheckState.Unchecked) return true;

                //判断是否有相同箱号的记录
                bool result = true;
                DataTable dt = new DataTable();

                List<string> ContainerNoList = new List<string>();

                dt.Columns.Add("FileName");
                dt.Columns.Add("ContainerNo");
                foreach (Object ob in FileList.CheckedItems)
                {
                    if (ob.ToString().Substring(0, 3) == "INV") //进口，导入发票用
                    {
                        string fname = ob.ToString();
                        string contaienerno = GetContainerNo(ob.ToString());
                        dt.Rows.Add(new object[] { fname, contaienerno });
                        if (!ContainerNoList.Contains(contaienerno))
                        {
                            ContainerNoList.Add(contaienerno);
                        }
                        else
                        {
                            Err.Items.Add(contaienerno + "有多个文件，需要合并！");
                            result = false;
                        }
                    }
                }
                // True only when every container number appeared once among the checked INV files.
                if (result) return true;

                // The bak folder is deleted and recreated on every run that merges files, so
                // backups from an earlier merge are lost.
                if (Directory.Exists(FolderTxt.Text + "\\bak"))
                {
                    Directory.Delete(FolderTxt.Text + "\\bak", true);
                }
                Directory.CreateDirectory(FolderTxt.Text + "\\bak");

                foreach (Object ob in FileList.CheckedItems)
                {
                    // Every checked file moves to bak, including any non-INV ones. Only containers
                    // in ContainerNoList are rebuilt below, so single-file containers are
                    // rewritten too, and non-INV files stay in bak.
                    File.Move(FolderTxt.Text + "\\" + ob.ToString(), FolderTxt.Text + "\\bak\\" + ob.ToString());
                }

                //合并箱号文件
                foreach (string containerno in ContainerNoList)
                {
                    // Each group is saved under the name of its first file in checked-list order.
                    // For example, INV1 and INV3 sharing a container become one INV1 holding
                    // INV1's bytes followed by INV3's.
                    DataRow[] drs = dt.Select("ContainerNo='" + containerno.Replace("'", "''") + "'");
                    string newFile = drs[0][0].ToString();
                    int length = 0;
                    string allFileString = string.Empty;
                    foreach (DataRow dr in drs)
                    { 
                        int len = 0;
                        string fName = dr[0].ToString();
                        string fileString = File2String(FolderTxt.Text + "\\bak\\" + fName, out len);
                        allFileString += fileString;
                        length += len;
                    }
                    // length is the total byte count of the group, so String2SaveFile writes every
                    // collected byte.
                    String2SaveFile(allFileString, length, FolderTxt.Text + "\\" + newFile);

                }

                // result is false at this point, so the list is always rebuilt, with the same
                // filter as button3_Click.
                if (!result)//如果有合并的文件，重新显示
                {
                    FileList.Items.Clear();
                    DirectoryInfo Dir = new DirectoryInfo(FolderTxt.Text);
                    FileInfo[] FI = Dir.GetFiles();

                    foreach (FileInfo f in FI)
                    {
                        if (f.Extension.ToLower() == ".txt")
                        {
                            if (BC == "进口")
                            {
                                if (f.Name.Substring(0, 3) == "INV")
                                {
                                    FileList.Items.Add(f.Name, CheckState.Checked);
                                }
                            }
                            else
                            {
                                if (f.Name.Substring(0, 3) == "DEC")
                                {
                                    FileList.Items.Add(f.Name, CheckState.Checked);
                                }
                            }
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads only the first line. RemoveEmptyEntries shifts indexes past empty fields, so
        /// arr[5] is the sixth non-empty field, and it must be 11 characters long or an exception
        /// is thrown for MergeContainerNo to catch.
        /// </summary>
        private string GetContainerNo(string _file)
        {
            StreamReader r = new StreamReader(FolderTxt.Text + "\\" + _file, Encoding.GetEncoding("GB2312"));
            string line = r.ReadLine();
            r.Close();
            var arr = line.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (arr[5].Trim().Length != 11) throw new Exception("查找箱号出错！");
            return arr[5].Trim();
        }

        /// <summary>
        /// Maps each byte to the char of the same value, so the bytes survive concatenation
        /// unchanged whatever the file's text encoding. The length is returned in bytes. Any
        /// failure gives an empty string and 0, so an unreadable file adds nothing to a merge.
        /// </summary>
        private string File2String(string FullFileName, out int File_Length)
        {
            int iFileLength = 0;
            try
            {
                FileStream FStream = new FileStream(FullFileName, FileMode.Open, FileAccess.Read);
                iFileLength = Convert.ToInt32(FStream.Length);
                byte[] ByteArray = new byte[FStream.Length];
                char[] CharArray = new char[FStream.Length];
                // The whole file is read with one Read call into an array sized from the stream
                // length.
                FStream.Read(ByteArray, 0, iFileLength);
                FStream.Close();
                for (int i = 0; i < iFileLength; i++)
                    CharArray[i] = Convert.ToChar(ByteArray[i]);
                File_Length = iFileLength;
                String FileString = new String(CharArray);
                return FileString;
            }
            catch
            {
                File_Length = 0;
                return String.Empty;
            }
        }

        /// <summary>
        /// Reverses File2String's mapping, char to byte, and creates or overwrites the target file.
        /// FileLength must not exceed the string length. Any failure returns false, and
        /// MergeContainerNo does not check the result.
        /// </summary>
        private bool String2SaveFile(string FileString, int FileLength, string FullFileName)
        {
            try
            {
                Char[] CharArray = FileString.ToCharArray();
                byte[] ByteArray = new byte[FileLength];
                // Convert.ToByte throws for chars above 255; chars produced by File2String are
                // always within that range.
                for (int i = 0; i < FileLength; i++)
                    ByteArray[i] = Convert.ToByte(CharArray[i]);
                FileStream FStream = File.Create(FullFileName, FileLength);
                FStream.Write(ByteArray, 0, ByteArray.Length);
                FStream.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void Cb_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
