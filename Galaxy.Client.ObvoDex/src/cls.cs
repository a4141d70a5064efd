/*
 * Static helpers for a WinForms client. They read control text across threads, preview and print
 * pages described by rows of a typed print dataset, and format Excel worksheets through interop.
 * They also fill combo boxes from fixed lists or database queries, and send field updates to the
 * server as XML passed to one stored procedure. Read_Dictionary loads an Excel file into a map
 * with lowercase keys, and Translator splits text into character runs and replaces each run found
 * in that map. The only shared state is the page counter inside the nested Print class, which the
 * print event advances from one page to the next.
 */
using System;
using System.Collections.Generic;
using Galaxy.Client.Smart;
using System.Windows.Forms;
using System.Reflection;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.Xml;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Drawing.Printing;
using Galaxy.Client.ObvoDex.DS;
using Excel = Microsoft.Office.Interop.Excel;

namespace Galaxy.Client.ObvoDex
{
    using Base = Galaxy.Client.Smart.Base;
    class cls
    {
        /// <summary>
        /// Returns the combo box text from any thread. Off the UI thread it calls itself again
        /// through Invoke with a delegate of its own signature, so the second call runs on the
        /// owning thread and takes the else branch.
        /// </summary>
        public static string Delegate_Get_Combo_Text(ComboBox _cbo)
        {
            if (_cbo.InvokeRequired)
            {
                _Delegate_Get_Combo_Text O = Delegate_Get_Combo_Text;
                // Invoke blocks until the UI thread has run the method, and its object result is
                // turned back into a string.
                return _cbo.Invoke(O, _cbo).ToString();
            }
            else
            {
                return _cbo.Text;
            }
        }

        /// <summary>
        /// Uses the same marshalling pattern as the combo box reader, here for a TextBox.
        /// </summary>
        public static string Delegate_Get_TextBox_Text(TextBox _txt)
        {
            if (_txt.InvokeRequired)
            {
                _Delegate_Get_TextBox_Text L = Delegate_Get_TextBox_Text;
                return _txt.Invoke(L, _txt).ToString();
            }
            else
            {
                return _txt.Text;
            }
        }

        /// <summary>
        /// Prints a layout held entirely in DSPrint.Page rows, each giving a page number, a kind,
        /// coordinates, a font and a size. The constructor opens the preview at once, so creating
        /// an instance is the whole print action.
        /// </summary>
        internal class Print
        {
            DSPrint dsPrint;
            /// <summary>
            /// pages holds the highest stored page number. page is the zero-based index of the page
            /// being rendered, and each PrintPage event advances it.
            /// </summary>
            int pages;
            int page;

            internal Print(DSPrint _ds)
            {
                dsPrint = _ds;
                // The count is the largest Page value, not the number of distinct pages. For
                // example, rows on pages 1, 1 and 3 give pages = 3, and page 2 renders blank.
                // DefaultIfEmpty(0) makes an empty table give 0, so Preview shows its message
                // instead of Max throwing.
                pages = _ds.Page.Select(s => s.Page).DefaultIfEmpty(0).Max();
                Preview();
            }


            void Preview()
            {
                if (pages > 0)
                {
                    PrintPreviewDialog preview = new PrintPreviewDialog();
                    PrintDocument pd = new PrintDocument();
                    pd.DocumentName = pages.ToString();
                    // The preview raises PrintPage once per page, and the handler sets
                    // HasMorePages to say whether another page follows.
                    pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                    preview.Document = pd;
                    try
                    {
                        preview.WindowState = FormWindowState.Maximized;
                        preview.ShowDialog();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("没有找到打印文档！", "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
            {
                System.Drawing.Graphics g = e.Graphics;
                DSPrint.PageDataTable p = dsPrint.Page;

                // Stored page numbers start at 1 while page starts at 0, so the filter uses page +
                // 1.
                foreach (DataRow dr in p.Select("Page=" + (page + 1).ToString()))
                {
                    DSPrint.PageRow pr = (DSPrint.PageRow)dr;

                    // The kind is compared case-insensitively, and rows of any other kind are
                    // skipped. Text is drawn with x1,y1 as its top-left point. Lines run from
                    // x1,y1 to x2,y2, with Size used as the pen width.
                    if (pr.Categoty.ToLower() == "string")
                    {
                        g.DrawString(pr.Context,
                                    new System.Drawing.Font(pr.Font, pr.Size, System.Drawing.FontStyle.Regular),
                                    new SolidBrush(Color.Black), pr.x1, pr.y1, new StringFormat());
                    }
                    else if (pr.Categoty.ToLower() == "line")
                    {
                        g.DrawLine(new Pen(Color.Black, pr.Size), pr.x1, pr.y1, pr.x2, pr.y2);
                    }
                }

                // With pages = 3, the handler runs for page 0, 1 and 2, and only the third call
                // sets HasMorePages to false.
                page += 1;
                if (page < pages)
                    e.HasMorePages = true;
                else
                {
                    e.HasMorePages = false;
                    // Resetting to 0 lets the user print again from the same preview window
                    // starting at page 1.
                    page = 0;
                }
            }
        }

        /// <summary>
        /// 在Excel的指定行处插入一行
        /// </summary>
        /// <param name="sheet">Excel文件</param>
        /// <param name="rowIndex">指定行号</param>
        public static void ExcelInsertRows(Excel.Worksheet sheet, int rowIndex)
        {
            // Rows[rowIndex] selects the whole 1-based row. Shifting down moves it and everything
            // below it one row lower, so the new blank row takes rowIndex.
            Excel.Range RowLine = (Excel.Range)sheet.Rows[rowIndex, Missing.Value];
            RowLine.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Missing.Value);

        }

        /// <summary>
        /// 在Excel的指定列处插入一列
        /// </summary>
        /// <param name="sheet">Excel文件</param>
        /// <param name="colIndex">指定列号</param>
        public static void ExcelInsertCols(Excel.Worksheet sheet, int colIndex)
        {
            // Same as the row insert, but the selected column and those after it move one column
            // to the right.
            Excel.Range colLine = (Excel.Range)sheet.Columns[colIndex, Missing.Value];
            colLine.Insert(Excel.XlInsertShiftDirection.xlShiftToRight, Missing.Value);

        }

        internal delegate void _AsyncHandler();

        internal delegate string _Delegate_Get_Combo_Text(ComboBox _cbo);

        internal delegate string _Delegate_Get_TextBox_Text(TextBox _txt);

        public static void label_selectfile(Label Lab)
        {
            // Each call adds another handler. Cancelling the dialog leaves the label text
            // unchanged, and choosing a file replaces it with the full path.
            Lab.Click += delegate
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Multiselect = false;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    Lab.Text = ofd.FileName;
                }
            };
        }

        static public void comboBoxCompanys(ComboBox cbo)
        {
            cbo.DataSource = new string[]  { "示例公司甲", "示例公司乙","示例公司丙","示例公司丁"  };
            // DropDownList stops the user from typing a value that is not in the bound array.
            cbo.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        static public void comboBoxBC(ComboBox cbo)
        {
            cbo.DataSource = new string[] { "进口征税" };
            cbo.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        static public void comboBoxuser(ComboBox cbo)
        {
            // The first entry is selected before the query runs. GROUP BY gives one item per
            // distinct value, and these are appended after existing items without clearing them.
            cbo.Items.Add("全部");
            cbo.SelectedIndex = 0;
            foreach(DataRow dr in SQL.GetDataTable("SELECT 录入人 FROM obvodex.高档商品报关单明细 GROUP BY 录入人").Rows)
            {
                cbo.Items.Add(dr[0].ToString());
            }         
        }

        static public String Currency_CHS(String currency)
        {
            // Single quotes are doubled before the code is placed in the SQL literal. The stored
            // name is returned only when exactly one row matches, otherwise the input comes back
            // unchanged.
            DataTable dt = SQL.GetDataTable(String.Format(@"SELECT cr_Currency FROM Currency WHERE (cr_ID = '{0}')",currency.Trim().Replace("'", "''")));
            if (dt.Rows.Count == 1) return dt.Rows[0][0].ToString().Trim();
            return currency;
        }

        static public void setTextBox2Decimal(TextBox tb)
        {
            // "0" is set before subscribing, so the box already starts with a valid value.
            tb.Text = "0";
            tb.TextChanged += new EventHandler(TextBox2Decimal);
        }
       
        /// <summary>
        /// 确保TextBox中值被转化为Decimal
        /// </summary>
        static void TextBox2Decimal(object sender,EventArgs e)
        {
            TextBox tb = sender as TextBox;
            decimal _decimal = 0;
            // Text that does not parse under the current culture becomes "0", for example an empty
            // box or a lone minus sign. That assignment raises TextChanged again, which then
            // parses and stops.
            if (!decimal.TryParse(tb.Text, out _decimal))
            {
                tb.Text = "0";
            }
        }

        /// <summary>
        /// 设置Excel单元格边框加宽
        /// </summary>
        public static void ExcelCellBorder(Excel.Worksheet Ws, int Row, int Col, int FontSize,int Heigh=0)
        {
            // 格式化单元格
            Ws.Cells[Row, Col].Font.Size = FontSize;
           

            // Heigh is applied only when greater than 1, so the default 0 leaves the row height as
            // it is.
            if (Heigh > 1) Ws.Cells[Row, Col].RowHeight = Heigh;
            Ws.Cells[Row, Col].Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            Ws.Cells[Row, Col].Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            Ws.Cells[Row, Col].Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            Ws.Cells[Row, Col].Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
        }

        /// <summary>
        /// 选择保存文件目录，返回绝对路径
        /// </summary>
        /// <param name="fn">文件名</param>
        /// <returns>绝对路径</returns>
        public static string SaveFilePath(string fn)
        {

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The dialog result is not checked. If no folder is chosen, SelectedPath stays empty
            // and the method returns an empty string.
            fbd.ShowDialog();
            string x = fbd.SelectedPath;
            if (x.Trim() == string.Empty) return string.Empty;
            // For example, folder C:\Out and fn "a.xls" give C:\Out\a.xls.
            return x + "\\" + fn;
        }

        public static Color Select_Color_By_Int(int SN)
        {
            Color[] colors = 
            { 
            Color.Yellow,
            Color.LightPink,
            Color.Crimson,
            Color.PaleGoldenrod,
            Color.Plum,
            Color.Magenta,
            Color.DarkMagenta,
            Color.Purple,
            Color.DarkViolet,
            Color.Indigo,
            Color.BlueViolet,
            Color.Blue
            };
            // The modulo cycles SN through the twelve colours, so SN 13 gives index 1, LightPink.
            return colors[SN % colors.Length];
        }

        /// <summary>
        /// 将数组的数据提交服务器数据库
        /// </summary>
        /// <param name="上传数据"></param> 每行数据格式为（string[7]）｛TableName　，TableIDFieldName，TableID，field，value，DataType　，NeedInsertIFNotExist）｝
        /// <returns>成功</returns>
        public static bool DBUpdata(string[][] upValue)
        {
            string strRestuTable = string.Empty;
           
            // Only indexes 0 to 4 of each row are read: table, id column, id, field and value.
            try
            {
                xmlHelper XHH = new xmlHelper();
                XHH.Start();
                foreach (string[] str in upValue)
                {
                    // Fields whose name contains 日期 or 时间 are treated as dates or times. Their
                    // value is rewritten in the caller's array as 24-hour text.
                    if (str[3].Contains("日期")
                   || str[3].Contains("时间"))
                    {                       
                        str[4] = StripAmPm(str[4]);
                    }
                    // Each row becomes one Update element. All rows go into a single XML document
                    // and a single procedure call.
                    XHH.ElementStart("Update");
                    XHH.WriteElementString("TableName", str[0]);
                    XHH.WriteElementString("TableIDFieldName", str[1]);
                    XHH.WriteElementString("TableID", str[2]);
                    XHH.WriteElementString("Field", str[3]);
                    // A blank or whitespace value is sent as the marker text SqldbNull instead of
                    // an empty string.
                    if (str[4].Trim() == string.Empty)
                        XHH.WriteElementString("FieldValue", "SqldbNull");
                    else XHH.WriteElementString("FieldValue", str[4]);
                    XHH.ElementFinish();
                }

                XHH.Finish();
                string xml = XHH.GetXml();

                SQL.ExecProc2("[kakou].[p_update]", "", xml, ref strRestuTable);

                // The procedure reports back through the ref string. Only "0" counts as failure,
                // so any other value, including an empty string, returns true.
                if (strRestuTable == "0")
                {                   
                    return false;
                }
                else return true;
                
            }
            catch (Exception err)
            {
                // Exceptions are shown to the user and turned into false, so callers only ever see
                // the bool.
                Base.ShowError(err.Message);
                return false;
            }
        }


        private static string StripAmPm(string v)
        {
            // Chinese and English AM/PM markers are detected and then removed. Text with a marker
            // that fails to parse is still returned with the markers stripped.
            bool pm = v.Contains("下午") || v.Contains("PM");
            bool am = v.Contains("上午") || v.Contains("AM");
            v = v.Replace("上午", string.Empty).Replace("下午", string.Empty).Replace("AM", string.Empty).Replace("PM", string.Empty);
            DateTime dt;
            if ((pm || am) && DateTime.TryParse(v, out dt))
            {
                // The parsed text reads as a 12-hour clock. With a PM marker, hour 3 becomes 15
                // and hour 12 stays 12. With an AM marker, hour 12 becomes 0.
                if (pm && dt.Hour < 12) dt = dt.AddHours(12);
                else if (am && dt.Hour == 12) dt = dt.AddHours(-12);
                v = dt.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            }
            return v;
        }

        /// <summary>
        /// Single-field form of the array overload, with the same date handling, XML shape, null
        /// marker and result rule.
        /// </summary>
        public static bool DBUpdata(string TableName, string TableIDFieldName,string TableID, string Field,string Value)
        {
            string strRestuTable = string.Empty;
            try
            {
                if (Field.Contains("日期")
              || Field.Contains("时间"))
                {
                    Value = StripAmPm(Value);
                }

                xmlHelper XHH = new xmlHelper();
                XHH.Start();
                XHH.ElementStart("Update");
                XHH.WriteElementString("TableName", TableName);
                XHH.WriteElementString("TableIDFieldName", TableIDFieldName);
                XHH.WriteElementString("TableID", TableID);
                XHH.WriteElementString("Field", Field);               
                if (Value.Trim() == string.Empty)
                    XHH.WriteElementString("FieldValue", "SqldbNull");
                else XHH.WriteElementString("FieldValue", Value);
                XHH.ElementFinish();
                XHH.Finish();
                string xml = XHH.GetXml();

                SQL.ExecProc2("[kakou].[p_update]", "", xml, ref strRestuTable);

                if (strRestuTable == "0")
                {
                    return false;
                }
                else return true;
            }
            catch (Exception err)
            {
                Base.ShowError(err.Message);
                return false;
            }
        }

        public static void CreateUltraGridSummaryRow(UltraGrid ultGrid, string SUM_String, SummaryDisplayAreas DisplayArea = SummaryDisplayAreas.TopFixed)
        {
            ultGrid.DisplayLayout.Override.SummaryDisplayArea = DisplayArea;
            UltraGridBand band = ultGrid.DisplayLayout.Bands[0];
            band.SummaryFooterCaption = "合计：";
            SummarySettings summary;

            // List items are not trimmed but column keys are. So "A, B" matches column A but not
            // B, because the item is " B".
            List<string> selList = SUM_String.Split(',').ToList();
            foreach (UltraGridColumn col in band.Columns)
            {

                if (selList.Contains(col.Key.Trim()))
                {
                    // Each summed column gets a red header and a Sum summary placed under that
                    // column.
                    col.Header.Appearance.BackColor = Color.Red;
                    summary = band.Summaries.Add(SummaryType.Sum, col, SummaryPosition.UseSummaryPositionColumn);

                   summary.DisplayFormat = "合计:{0}";
                }
            }
        }

        /// <summary>
        /// Only these three exact, case-sensitive codes are mapped, and any other value is returned
        /// unchanged.
        /// </summary>
        public static string Curr2Chinese(string c)
        {
            //USD EUR CNY
            if (c == "CNY")
                return "人民币";
            else if (c == "USD")
                return "美元";
            else if (c == "EUR")
                return "欧元";
            else return c;
        }

        /// <summary>
        /// 读取字典文件
        /// </summary>
        /// <param name="fn">字典文件的地址</param>
        /// <returns>返回字典表：[0]中文，[1]英文</returns>
        public static Dictionary<string, string> Read_Dictionary(string fn)
        {
            //定义一个字典列表（查询关键词，匹配值）
            Dictionary<string, string> dic = new Dictionary<string, string>();
            try
            {
                if (File.Exists(fn))
                {
                    // Row 0 is skipped. Column 1, trimmed and lowercased, is the key and column 2
                    // the value. Reading stops at the first empty key, and for duplicate keys the
                    // first one wins.
                    List<List<string>> loadfile = Galaxy.Client.Smart.Base.GetXlsFileTOList(fn, 2);
                    int c = 1;
                    string chs = loadfile[c][1].Trim().ToLower();
                    while (chs.Length > 0)
                    {
                        if (!dic.ContainsKey(chs))
                            dic.Add(chs, loadfile[c][2].Trim());
                        // If the list ends before an empty key is found, this index throws. The
                        // catch shows the message and still returns the entries read so far.
                        chs = loadfile[++c][1].Trim().ToLower();
                    }
                }
                else
                {
                    MessageBox.Show("无效的字典文件！");
                }
                return dic;
            }
            catch (Exception em)
            {
                MessageBox.Show(em.Message);
                return dic;
            }
        }

        /// <summary>
        /// 根据字典对string进行翻译
        /// </summary>
        /// <param name="_word">需要被翻译的单词</param>
        /// <param name="dic">字典文件</param>
        /// <returns>单词翻译结果</returns>
        public static string Translator(string _word, Dictionary<string, string> dic)
        {
            //按照数字、逗号、英文、其他字符串分割
            List<string> word = new List<string>();
            //flag
            bool jingTuo = false;
            bool douhao = false;
            bool yingWen = false;
            bool other = false;
            string tempWord = string.Empty;
            // Text is split into runs of one class: digits, percent and space; commas; uppercase
            // letters and underscore; everything else, which includes lowercase letters. A class
            // change pushes the previous run, so the first character always pushes an empty run.
            // For example, "AB12,x" gives "", "AB", "12", ",", "x".
            foreach (char chs in _word.ToCharArray())
            {
                if ("1234567890% ".Contains(chs))
                {
                    if (!jingTuo)
                    {
                        word.Add(tempWord);
                        tempWord = string.Empty;
                    }
                    jingTuo = true; douhao = false; yingWen = false; other = false;
                    tempWord += chs.ToString();
                }
                else
                    if (",".Contains(chs))
                    {
                        if (!douhao)
                        {
                            word.Add(tempWord);
                            tempWord = string.Empty;
                        }
                        jingTuo = false; douhao = true; yingWen = false; other = false;
                        tempWord += chs.ToString();
                    }
                    else
                        if ("QWERTYUIOPASDFGHJKLZXCVBNM_".Contains(chs))
                        {
                            if (!yingWen)
                            {
                                word.Add(tempWord);
                                tempWord = string.Empty;
                            }
                            jingTuo = false; douhao = false; yingWen = true; other = false;
                            tempWord += chs.ToString();
                        }
                        else
                        {
                            if (!other)
                            {
                                word.Add(tempWord);
                                tempWord = string.Empty;
                            }
                            jingTuo = false; douhao = false; yingWen = false; other = true;
                            tempWord += chs.ToString();
                        }
            }
            // The run still open when the loop ends is added here.
            word.Add(tempWord);

            //对所有元素进行匹配
            string result = string.Empty;
            foreach (string w in word)
            {
                string tem = string.Empty;
                // Lookup uses the lowercased run, which matches the lowercased keys from
                // Read_Dictionary. With no matches, the example becomes " AB 12 , x " and is
                // trimmed to "AB 12 , x".
                if (dic.TryGetValue(w.ToLower(), out tem))
                {
                    result += tem + " ";
                }
                else
                {
                    result += w + " ";
                }
            }
            return result.Trim();
        }

        internal static void GetWMSStore(ComboBox _cb,int categoryID=1)
        {
            _cb.Items.Clear();
            string sql = string.Empty;
            // Only category 1 or 2 selects a query, each filtering on its own flag column.
            if(categoryID == 1)
                sql = "SELECT Store FROM obvodex.WMS_Store WHERE (Category1 = 1)";
            else if(categoryID == 2)
                 sql = "SELECT Store FROM obvodex.WMS_Store WHERE (Category2 = 1)";
            DataTable dt = SQL.GetDataTable(sql);
            foreach (DataRow dr in dt.Rows)
            {
                _cb.Items.Add(dr[0].ToString().Trim());
            }
            // The first store is preselected, and DropDownList restricts the choice to the loaded
            // stores.
            _cb.SelectedIndex = 0;
            _cb.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 转换DataSet为无NameSpace信息的XML格式，以防出现DS无Namespace信息时遇到ADO.NET错误。
        /// </summary>
        internal static string DataSet2Xml(DataSet _ds)
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            _ds.WriteXml(sw);
            // Character 34 is the double quote, so this builds the exact text xmlns="namespace",
            // which is then removed from the XML output.
            string str = "xmlns=" + Convert.ToChar(34) + _ds.Namespace + Convert.ToChar(34);
            string xml = sw.ToString().Replace(str, string.Empty);
            sw.Close(); xw.Close();
            return xml;

        }

        /// <summary>
        /// 检验是否为纯数字型字符串
        /// </summary>
        /// <param name="s">数字型字符串</param>
        /// <returns>true:纯数字</returns>
        internal static bool AllNumber(string s)
        {
            // Each character is checked against the ASCII digits. Signs, decimal points and other
            // digit scripts fail, and an empty string returns true.
            for (int i = 0; i < s.Length; i++)
            {
                if (!"1234567890".Contains(s.Substring(i, 1)))
                    return false;
            }
            return true;
        }
    }
}
