/*
 * Reads invoices from one of several exported file layouts (tilde-separated text, Excel sheets,
 * XML) into a caller-supplied DataTable with the invoice and receiver columns that
 * ReceiverMatchHelper and TELLERAImportHelper later read from the grid. DoRead picks one reader by
 * mode, and that reader clears the table, maps file fields to invoice columns and marks void or
 * red invoices in 废票红票. Some readers also fill receiver columns straight from the file. The
 * tax-system readers turn the seller's tax number into CustomerID and CustomerName through
 * FindCustomerByTaxNo, and the other readers leave those fields untouched. Every reader catches
 * its own exceptions and shows them, so a failed read leaves the rows added before the failure in
 * the table.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Galaxy.Client.Smart;
using System.Data;

using System.Windows.Forms;

using System.Text.RegularExpressions;

using Infragistics.Win.UltraWinGrid;
using System.Xml;


namespace Galaxy.Client.TELLERAHelper
{   
    /// <summary>
    /// EMS邮寄发票txt文件导入 类
    /// </summary>
  
    public class VatFileHelper
    {
        /// <summary>
        /// Set by FindCustomerByTaxNo, and reset to "" at the start of the tax-system readers.
        /// After a read by a reader that never touches it, it still holds the previous file's
        /// customer.
        /// </summary>
        public string CustomerID = "";
        public string CustomerName = "";
        /// <summary>
        /// Runs at most one reader and returns. A modeID that matches none of the Modes constants
        /// leaves dtInvoice and the customer fields exactly as they were.
        /// </summary>
        public void DoRead(int modeID, DataTable dtInvoice, string VATFileName)
        {      

            if (modeID == Modes.金税txt)
            {
                // Both tax-system text modes share one parser and differ only in how the file's
                // bytes are decoded: the system default code page here, UTF-8 below.
                Read_js_txt(dtInvoice, VATFileName, System.Text.Encoding.Default);
                return;
            }
            if (modeID == Modes.新金税txt)
            {
                Read_js_txt(dtInvoice, VATFileName, System.Text.Encoding.UTF8);
                return;
            }            
            if (modeID == Modes.拉赫txt)
            {
                Read_lh_txt(dtInvoice, VATFileName);
                return;
            }
            
            if (modeID == Modes.帅江xls)
            {
                Read_sj_xls(dtInvoice, VATFileName);
                return;
            }
            if (modeID == Modes.拉赫xls)
            {
                Read_lh_xls(dtInvoice, VATFileName);
                return;
            }
            
            if (modeID == Modes.金税xls)
            {
                Read_js_xls(dtInvoice, VATFileName);
                return;
            }

            if (modeID == Modes.金税新xls)
            {
                Read_js2_xls(dtInvoice, VATFileName);
                return;
            }

            if (modeID == Modes.新版金税xml)
            {
                Read_js2_xml(dtInvoice, VATFileName);
                return;
            }

            if (modeID == Modes.泰科定制xls)
            {
                Read_tk(dtInvoice, VATFileName);
                return;
            }
            if (modeID == Modes.飞世尔定制xls)
            {
                Read_fse(dtInvoice, VATFileName);
                return;
            }
            if (modeID == Modes.东电化定制xls)
            {
                Read_ddh(dtInvoice, VATFileName);
                return;
            }

        }

        #region 
        /// <summary>
        /// 开票精灵导出的txt文件读取
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="VatFileName"></param>
        /// <param name="fileEncoding"></param>
        private void Read_js_txt(DataTable dt, string VatFileName, System.Text.Encoding fileEncoding)
        {
            // The fields are cleared before the try, so a failed read, or a file with no seller
            // tax number, ends with both empty.
            CustomerID = "";
            CustomerName = "";
            try
            {
                dt.Rows.Clear();
                // The tax number read for the customer lookup comes from field 17 of each data
                // line, so the last data line's value is the one used.
                List<string> list = Base.GetTxtFileToList(VatFileName, fileEncoding);
                int r = 0;
                string custID = "";
                for (int i = 0; i < list.Count; i++)
                {
                    string s = list[i].ToString();
                    if (s.Length >= 6)
                    {
                        string SData = s.Substring(0, 6);
                        // Only lines whose first six characters match one of these four flag pairs
                        // are invoices, and all other lines are skipped. A first flag of 1 marks a
                        // void invoice and a first flag of 0 marks a normal one.
                        if (SData == "0~~0~~" || SData == "0~~1~~" || SData == "1~~0~~" || SData == "1~~1~~")//开票精灵生成的txt文件
                        {
                            string[] stringData = Regex.Split(s, "~~");

                            r++;

                            custID = stringData[17];//按销方税号，查出 客户表中的CustomerID               


                            DataRow myRow = dt.NewRow();
                            //根据0 和 1 判断 蓝票 0 和 废票 1

                            if (SData == "0~~0~~" || SData == "0~~1~~")
                            {
                                // A normal invoice counts as red only when its amount, field 9, is
                                // negative. A void invoice is never also marked red.
                                if (Convert.ToDouble(stringData[9]) < 0)
                                    myRow["废票红票"] = "红票";
                            }
                            else if (SData == "1~~0~~" || SData == "1~~1~~")
                            {
                                myRow["废票红票"] = "废票";
                            }

                            myRow["购方名称"] = stringData[12];
                            myRow["购方税号"] = stringData[13];

                            myRow["发票代码"] = stringData[3];
                            // Eight zeros are put in front of the number before Base.Right is
                            // applied with length 8, the same form used by most of the readers
                            // here.
                            myRow["发票号码"] = Base.Right("00000000" + stringData[4], 8);
                            myRow["发票日期"] = stringData[6];

                            // The date is checked only after it is stored in the new row, but that
                            // row is never added. Rows from earlier lines stay in dt, and the
                            // customer lookup is skipped.
                            if (stringData[6].Length != 8)
                                throw new Exception("日期格式错误!");
                            myRow["发票金额"] = Convert.ToDouble(stringData[9]);
                            myRow["发票税额"] = Convert.ToDouble(stringData[11]);
                            // The total is worked out from fields 9 and 11 rather than read from
                            // the file, so a line with amount 100 and tax 13 gets 113.
                            myRow["价税合计"] = Convert.ToDouble(stringData[9]) + Convert.ToDouble(stringData[11]);
                            myRow["发票摘要"] = stringData[20];
                            myRow["待寄"] = false;
                            dt.Rows.Add(myRow);
                        }

                    }
                }

                // Runs after all rows are read, and can throw when the tax number does not match
                // exactly one customer. That message is shown while the rows stay in dt.
                FindCustomerByTaxNo(custID);


            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        #endregion

        #region 精灵导出的txt文件 

        private void Read_lh_txt(DataTable dt, string VatFile)
        {
            CustomerID = "";
            CustomerName = "";
            try
            {
                dt.Rows.Clear();
                List<string> list = Base.GetTxtFileToList(VatFile);
                int r = 0;
                string taxNo = "";
                for (int i = 0; i < list.Count; i++)
                {
                    string s = list[i].ToString();
                    // Empty lines and lines starting with ';' are skipped. Every other line is
                    // read with Substring(0, 5) on the next line, so it needs at least five
                    // characters.
                    if (s == "" || s.Substring(0, 1) == ";")
                        continue;

                    if (s.Substring(0, 5) == "taxno")
                    {
                        // A line such as "taxno = X" sets the seller tax number. If several such
                        // lines appear, the last one wins.
                        taxNo = s.Replace("taxno", "").Replace("=", "").Trim();
                        continue;
                    }

                    // A line is taken as an invoice only if the whole line splits into at least
                    // three parts on "~~". The fields are then read from the text after the first
                    // '='.
                    string[] sh = Regex.Split(s, @"~~");

                    if (sh.Length < 3)
                        continue;

                    sh = Regex.Split(s, "=");
                    s = sh[1].Trim();
                    sh = null;
                    sh = Regex.Split(s, "~~");

                    r++;

                    DataRow myRow = dt.NewRow();
                    // The red flag, field 4, is checked after the void flag, field 3, so an
                    // invoice with both flags set ends up marked red.
                    if (sh[3] == "1")
                        myRow["废票红票"] = "废票";

                    if (sh[4] == "1")
                        myRow["废票红票"] = "红票";

                    myRow["购方名称"] = "";
                    myRow["购方税号"] = sh[0];

                    myRow["发票代码"] ="";
                    myRow["发票号码"] = Base.Right("00000000" + sh[1], 8);
                    myRow["发票日期"] = Convert.ToDateTime(sh[2]).ToString("yyyyMMdd");

                    // This format carries no amounts and no buyer name, so the amount columns are
                    // zero and 购方名称 is empty for every row.
                    myRow["发票金额"] = 0.00;
                    myRow["发票税额"] = 0.00;
                    myRow["价税合计"] =  0.00;

                    
                    // The summary is read only when the line has exactly six fields. Lines with
                    // any other count get an empty summary.
                    if (sh.Length == 6)
                        myRow["发票摘要"] = sh[5];
                    else
                    myRow["发票摘要"] = "";
                    myRow["待寄"] = false;
                    dt.Rows.Add(myRow);

                }

                FindCustomerByTaxNo(taxNo);
            }
            catch
            {
                // Every exception here, including a failed customer lookup, is shown as the same
                // format-error message, and the original text is dropped.
                Base.ShowError("文件格式有误!");
            }
        }

        #endregion

        #region 商家购机sj.xls 

        private void Read_sj_xls(DataTable dt, string VatFile)
        {
            try
            {
                dt.Rows.Clear();
                // The first row the loop reads is index 2, and row 1 must hold the header, which
                // is checked on the next line.
                List<List<string>> list = Base.GetXlsFileTOList(VatFile, 26, "",false);

                // Removing the dots gives the header text: columns 1, 2, 3 and 5 must read exactly
                // 发票种类, 类别代码, 发票号码 and 购方名称, in that order.
                if ((list[1][1] + list[1][2] + list[1][3] + list[1][5]) != ("发票种类.类别代码.发票号码.购方名称").Replace(".", ""))
                    throw new Exception("文件格式有误!");

                for (int i = 2; i < list.Count; i++)
                {
                    // The first row whose columns 1 to 4 are all empty ends the read, and any rows
                    // after it are ignored.
                    if ((list[i][1] + list[i][2] + list[i][3] + list[i][4]) == "")
                        break;

                    
                    if (list[i][1] == "专用发票" || list[i][1] == "普通发票" || list[i][1] == "发票")
                    {
                        DataRow myRow = dt.NewRow();
                        // The red check on the total, column 16, comes after the void check on
                        // column 25, so a void invoice with a negative total ends up marked red.
                        if (list[i][25].ToUpper() == "是")
                            myRow["废票红票"] = "废票";
                        if (Convert.ToDouble(list[i][16]) < 0)
                            myRow["废票红票"] = "红票";

                        myRow["购方名称"] = list[i][5];
                        myRow["购方税号"] = list[i][6];

                        myRow["发票代码"] = list[i][2];
                        myRow["发票号码"] = Base.Right("00000000" + list[i][3], 8);

                        // An eight-character date is taken as already being yyyyMMdd. Any other
                        // length is parsed by Convert.ToDateTime under the current culture and
                        // then reformatted.
                        string date = list[i][11];
                        //发票日期有时候会是4/15/2015 11:04:00 need format here
                        if (date.Length == 8)
                        {
                            myRow["发票日期"] = date;
                        }
                        else
                        {
                            myRow["发票日期"] =  Convert.ToDateTime(list[i][11]).ToString("yyyyMMdd");
                        }

                        myRow["发票金额"] = Convert.ToDouble(list[i][13]);
                        myRow["发票税额"] = Convert.ToDouble(list[i][15]);
                        myRow["价税合计"] = Convert.ToDouble(list[i][16]);
                        myRow["发票摘要"] = list[i][19];
                        myRow["待寄"] = false;
                        dt.Rows.Add(myRow);
                    }
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        #endregion

        #region 导出的财务发票数据 excel批量导入 
        private void Read_lh_xls(DataTable dt, string VatFile)
        {
            try
            {
                dt.Rows.Clear();
                List<List<string>> list = Base.GetXlsFileTOList(VatFile, 26, "", false);

                // Columns 1 to 4 of row 1 must read 序号, 发票种类, 类别代码 and 发票号码. Reading stops at the
                // first row whose invoice kind in column 2 is empty.
                if ((list[1][1] + list[1][2] + list[1][3] + list[1][4]) != ("序号.发票种类.类别代码.发票号码").Replace(".", ""))
                    throw new Exception("文件格式有误!");

                for (int i = 2; i < list.Count; i++)
                {
                    if (list[i][2] == "")
                        break;


                    if (list[i][2] == "专用发票" || list[i][2] == "普通发票" || list[i][2] == "发票")
                    {
                        DataRow myRow = dt.NewRow();
                        // Column 19 marks a void invoice when it reads TRUE (any case) or 是. The
                        // red test that follows checks the tax in column 14, not the total, and
                        // wins over void.
                        if (list[i][19].ToUpper() == "TRUE" || list[i][19].ToUpper() == "是")
                            myRow["废票红票"] = "废票";
                        if (Convert.ToDouble(list[i][14]) < 0)
                            myRow["废票红票"] = "红票";

                        myRow["购方名称"] = list[i][6];
                        myRow["购方税号"] = list[i][7];

                        myRow["发票代码"] = list[i][3];
                        myRow["发票号码"] = Base.Right("00000000" + list[i][4], 8);
                        myRow["发票日期"] = Convert.ToDateTime(list[i][10]).ToString("yyyyMMdd");
                        myRow["发票金额"] = Convert.ToDouble(list[i][12]);
                        myRow["发票税额"] = Convert.ToDouble(list[i][14]);
                        myRow["价税合计"] = Convert.ToDouble(list[i][18]);
                        myRow["发票摘要"] = list[i][22];
                        myRow["待寄"] = false;
                        // Of the readers in this class, only this one fills LHNO.
                        // ReceiverMatchHelper appends LHNO to its no-match marker, and
                        // TELLERAImportHelper sends it with each invoice.
                        myRow["LHNO"] = list[i][16];
                        dt.Rows.Add(myRow);
                    }
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        #endregion

        #region 商家购机fpsj.xls EXCEL批量导入 

        /// <summary>
        /// EXCEL批量导入
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="VatFile"></param>
        private void Read_js_xls(DataTable dt, string VatFile)
        {
            try
            {
                dt.Rows.Clear();
                List<List<string>> list = Base.GetXlsFileTOList(VatFile, 26, "",false);

                // This layout has no header check and no stop row: every row from index 2 on is
                // scanned, and only 专用发票 and 普通发票 rows are kept.
                for (int i = 2; i < list.Count; i++)
                { 
                    if (list[i][1] == "专用发票" || list[i][1] == "普通发票")
                    {
                        DataRow myRow = dt.NewRow();
                        if (list[i][24].ToUpper() == "TRUE")
                            myRow["废票红票"] = "废票";
                        // Red is decided by a negative tax in column 15 and wins over the void
                        // flag in column 24. The total is then worked out as amount plus tax.
                        if (Convert.ToDouble(list[i][15]) < 0)
                            myRow["废票红票"] = "红票";

                        myRow["购方名称"] = list[i][5];
                        myRow["购方税号"] = list[i][6];

                        myRow["发票代码"] = list[i][2];
                        myRow["发票号码"] = Base.Right("00000000" + list[i][3], 8);
                        myRow["发票日期"] = Convert.ToDateTime(list[i][11]).ToString("yyyyMMdd");
                        myRow["发票金额"] = Convert.ToDouble(list[i][13]);
                        myRow["发票税额"] = Convert.ToDouble(list[i][15]);
                        myRow["价税合计"] = Convert.ToDouble(list[i][13]) + Convert.ToDouble(list[i][15]);
                        myRow["发票摘要"] = list[i][18];
                        myRow["待寄"] = false;
                        dt.Rows.Add(myRow);
                    }
                }
            }
           catch (Exception ex)
           {
               Base.ShowError(ex.Message);
            }
        }

        #endregion

        #region 商家购机fp1.xls EXCEL 批量导入

        /// <summary>
        /// EXCEL批量导入
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="VatFile"></param>
        private void Read_js2_xls(DataTable dt, string VatFile)
        {
            try
            {
                dt.Rows.Clear();
                List<List<string>> list = Base.GetXlsFileTOList(VatFile, 16, "", false);
                GC.Collect();
                string taxno="";
                // Row 2, column 1 must contain 发票数据, and the text left after removing it is used
                // as the seller tax number.
                string cell = list[2][1];
                if (cell.IndexOf("发票数据") < 0)
                    throw new Exception("文件格式有误 !");

                taxno = cell.Replace("发票数据", "");
                // The customer lookup runs before any invoice row is read, so a failed lookup
                // leaves the table empty.
                FindCustomerByTaxNo(taxNo:taxno);

                for (int i = 4; i < list.Count; i++)
                {
                    // Repeated header rows, subtotal rows (小计 in column 9) and rows with an empty
                    // column 1, 15 or 16 are skipped. Continuation lines of a multi-line invoice
                    // have an empty column 1, so their amounts reach the table only through
                    // GetAmountTax.
                    if (!list [i][1].StartsWith("发票类别") && !list [i][1].StartsWith("发票代码") && !(list[i][9] == "小计")&& list[i][16]!=""
                        && list[i][1] != ""  && list[i][15] != "")
                    {
                        DataRow myRow = dt.NewRow();
                        myRow["购方名称"] = list[i][3];
                        // Every run of fifteen zeros is removed from the buyer tax number.
                        myRow["购方税号"] = list[i][4].Replace("000000000000000","");

                        myRow["发票代码"] = list[i][1];
                        myRow["发票号码"] = Base.Right("00000000" + list[i][2], 8);
                        myRow["发票日期"] = Convert.ToDateTime(list[i][7]).ToString("yyyyMMdd");

                        // Amount and tax come from this row alone, or from the row together with
                        // its continuation lines, as GetAmountTax decides.
                        InvoiceAmountTax iat = GetAmountTax(i, list);

                        myRow["发票金额"] = iat.Amount;
                        myRow["发票税额"] =iat.Tax;
                        myRow["价税合计"] =iat.Amount + iat.Tax;

                        myRow["待寄"] = false;

                        dt.Rows.Add(myRow);
                    }
                }

               
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        private InvoiceAmountTax GetAmountTax(int index, List<List<string>> lines)
        {
            InvoiceAmountTax amountTax = new InvoiceAmountTax();
            
            // The row after index must exist. If it starts a new invoice (column 1 set) or is
            // blank in both columns 1 and 14, this row's own columns 14 and 16 are the whole
            // invoice.
            int i = index;
            
            //如果下一行是新发票或空行，则认为此行是单一行
            if (lines[i + 1][1] != "" || lines[i + 1][1] + lines[i + 1][14] == "")
            {
                amountTax.Amount = decimal.Parse(lines[i][14]);
                amountTax.Tax = decimal.Parse(lines[i][16]);
                return amountTax;

            }

            // Otherwise columns 14 and 16 are added up from index downward until the next 小计 row,
            // whose own values are not counted. For example, rows of 100.00/13.00 and 50.00/6.50
            // followed by 小计 give 150.00 and 19.50.
            while (true)
            {
                if (lines[i][9] == "小计")
                {
                    // Base.Round2 is applied only to summed amounts, while a single-line invoice
                    // keeps the parsed value as it is.
                    amountTax.Amount = Base.Round2(amountTax.Amount);
                    amountTax.Tax = Base.Round2(amountTax.Tax);
                    break;
                }

                amountTax.Amount = amountTax.Amount + decimal.Parse(lines[i][14]);
                amountTax.Tax = amountTax.Tax + decimal.Parse(lines[i][16]);
                i += 1;
            }
            return amountTax;
            
        }

        /// <summary>
        /// Holds the amount and tax totals from GetAmountTax. Both start at zero, which is why the
        /// summing loop can add to them directly.
        /// </summary>
        private class InvoiceAmountTax
        {
            public decimal Amount;
            public decimal Tax;
        }
        #endregion

        #region 商家购机fpfp.xml EXCEL 财务套打发票导入

        /// <summary>
        /// EXCEL批量导入
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="VatFile"></param>
        private void Read_js2_xml(DataTable dt, string VatFile)
        {
            try
            {
                dt.Rows.Clear();
                XmlDocument xmlfile = new XmlDocument();
                xmlfile.Load(VatFile);
                string custID = "";
                
                // The invoice list is found by position: the document's second top-level node,
                // then its first child, then that child's last child. Each child of that node is
                // one invoice.
                XmlNode fphxxx = xmlfile.FirstChild.NextSibling.FirstChild.LastChild;

                foreach (XmlNode node in fphxxx.ChildNodes)
                {
                    DataRow myRow = dt.NewRow();
                    myRow["购方名称"] = node.SelectSingleNode("Gfmc").InnerText;
                    myRow["购方税号"] = node.SelectSingleNode("Gfsh").InnerText;
                    myRow["发票代码"] = node.SelectSingleNode("Lbdm").InnerText;
                    // Unlike the other readers, the invoice number is stored as written, without
                    // zero-padding. A missing element makes SelectSingleNode return null, and the
                    // read then ends in the catch.
                    myRow["发票号码"] = node.SelectSingleNode("Fphm").InnerText;
                    myRow["发票日期"] = node.SelectSingleNode("Kprq").InnerText;
                    var Amount = Convert.ToDecimal(node.SelectSingleNode("Hjje").InnerText);
                    var Tax = Convert.ToDecimal(node.SelectSingleNode("Hjse").InnerText);
                    // Red is decided only by a negative Hjje. Nothing in this format marks an
                    // invoice as void.
                    if (Amount < 0)
                    {
                        myRow["废票红票"] = "红票";
                    }
                    myRow["发票金额"] = Amount;
                    myRow["发票税额"] = Tax;
                    myRow["价税合计"] = Amount + Tax;
                    myRow["发票摘要"] = node.SelectSingleNode("Bz").InnerText;
                    myRow["待寄"] = false;
                    // The seller tax number is taken from the first invoice only.
                    if (custID == "")
                        custID = node.SelectSingleNode("Xfsh").InnerText;

                    dt.Rows.Add(myRow);

                }
                FindCustomerByTaxNo(custID);
                xmlfile = null;  
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        #endregion

        #region 发票批量导入发货单 
        
        private void Read_tk(DataTable dt, string VatFile)
        {
            try
            {
                dt.Rows.Clear();

                List<List<string>> list = Base.GetXlsFileTOList(VatFile, 15, "", false);

                // Columns 1 to 5 of row 1 must read exactly 发票日期, 发票号码, 发票金额, 发票税额 and 发票合计.
                // Reading stops at the first row whose columns 1 and 2 are both empty.
                if ((list[1][1] + list[1][2] + list[1][3] + list[1][4] + list[1][5]) != "发票日期发票号码发票金额发票税额发票合计")
                    throw new Exception("excel文件格式不对, 请检查: \r\nA=发票日期 B=发票号码 C=发票金额 D=发票税额 E=发票合计 ....");

                for (int i = 2; i < list.Count; i++)
                {
                    if ((list[i][1] + list[i][2]) == "")
                        break;

                    // Rows with an amount of zero or less are left out.
                    if (Convert.ToDouble(list[i][3]) <= 0)//金额小于等于0 将不显示
                        continue;
                    DataRow myRow = dt.NewRow();

                    myRow["废票红票"] = "";

                    // Square brackets are removed from every text field.
                    myRow["发票日期"] = list[i][1].Replace("[", "").Replace("]", "");
                    myRow["发票号码"] = list[i][2].Replace("[", "").Replace("]", "");
                    myRow["发票金额"] = Convert.ToDouble(list[i][3]);
                    myRow["发票税额"] = Convert.ToDouble(list[i][4]);
                    myRow["价税合计"] = Convert.ToDouble(list[i][5]);

                    myRow["自定义1"] = list[i][6].Replace("[", "").Replace("]", "");//门店代码

                    myRow["购方税号"] = list[i][7].Replace("[", "").Replace("]", "");
                    myRow["购方名称"] = list[i][8].Replace("[", "").Replace("]", "");

                    // The receiver columns are filled straight from the file, so these rows need
                    // no receiver matching.
                    myRow["收件单位名称"] = list[i][8].Replace("[", "").Replace("]", "");
                    myRow["收件人地址"] = list[i][9].Replace("[", "").Replace("]", "");
                    myRow["收件人姓名"] = list[i][10].Replace("[", "").Replace("]", "");
                    myRow["收件人电话"] = list[i][11].Replace("[", "").Replace("]", "");
                    myRow["收件人邮编"] = list[i][12].Replace("[", "").Replace("]", "");
                    myRow["发票摘要"] = list[i][13].Replace("[", "").Replace("]", "");
                    myRow["待寄"] = false;

                    // Runs one database query per row, finding receivers whose 特殊信息 contains the
                    // store code from column 6. Single quotes in the code are doubled for the SQL
                    // literal.
                    String strSql = string.Format("select * from tellera.v_Receiver where upper(特殊信息) like '%{0}%'", myRow["自定义1"].ToString().Replace("'", "''"));

                    DataTable dtTELLERA = Galaxy.Client.Smart.SQL.GetDataTable(strSql);

                    // Region and group are copied only when exactly one receiver matches. Zero or
                    // several matches put a "***" marker in the receiver name, and
                    // TELLERAImportHelper skips rows whose name starts with "***".
                    if (dtTELLERA.Rows.Count == 1)
                    {
                        myRow["区域"] = dtTELLERA.Rows[0]["区域标志"];
                        myRow["分组"] = dtTELLERA.Rows[0]["分组标志"];
                    }
                    else
                    { myRow["收件单位名称"] = "***找不到匹配的EMS收件人或着找到多个匹配的EMS收件人，不做导入！***"; }

                    dt.Rows.Add(myRow);
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }


        #endregion

        #region 发货单 批量导入 
        private void Read_fse(System.Data.DataTable dt, string VatFile)
        {
            // Holds the list index of the row being read, so the catch can report where the
            // failure happened. It stays 0 if the failure comes before the loop.
            int index = 0;
            try
            {
                dt.Rows.Clear();

                List<List<string>> list = Base.GetXlsFileTOList3(VatFile, 24, "");

                // The header is on row 3: columns 2 to 5 must read 发票种类, 发票号码, 销售单据编号 and 购方名称.
                if ((list[3][2] + list[3][3] + list[3][4] + list[3][5]) != "发票种类发票号码销售单据编号购方名称")
                    throw new Exception("excel文件格式不对, 请检查: \r\nB=发票种类 C=发票号码 D=销售单据编号 E=购方名称 ....");
     

                for (int i = 4; i < list.Count; i++)
                {
                    index = i;
                    // The first row with columns 3 to 5 all empty ends the read.
                    if ((list[i][3] + list[i][4] + list[i][5]) == "")
                        break;

                    // Rows with an invoicing date in column 12, or with columns 5 to 8 all empty,
                    // are skipped.
                    if (list[i][12] != "" || list[i][5] + list[i][6] + list[i][7] + list[i][8] == "")//开票日期有值将不显示
                        continue;

                    // Only negative amounts are skipped here, so a zero amount is kept, unlike in
                    // Read_tk.
                    if (Convert.ToDouble(list[i][13]) < 0)//金额小于0 将不显示
                        continue;

                    DataRow myRow = dt.NewRow();

                    myRow["废票红票"] = "";

                    myRow["发票日期"] = Convert.ToDateTime(list[i][9]).ToString("yyyyMMdd");
                    myRow["发票号码"] = list[i][3];
                    myRow["发票金额"] = Convert.ToDouble(list[i][13]);
                    myRow["发票税额"] = Convert.ToDouble(list[i][14]);
                    myRow["价税合计"] = Convert.ToDouble(list[i][15]);

                    myRow["购方税号"] = list[i][17];
                    myRow["购方名称"] = list[i][5];

                    myRow["收件单位名称"] = list[i][5];
                    myRow["收件人地址"] = list[i][6];
                    myRow["收件人姓名"] = list[i][7];
                    myRow["收件人电话"] = list[i][8];
                    myRow["收件人邮编"] = "";
                    // The sales document number in column 4 is put in front of the summary unless
                    // the summary already contains it. For example, "S1" and "abc" give "S1 abc",
                    // while "S1 abc" is kept as it is.
                    if (list[i][4] == "")
                        myRow["发票摘要"] = list[i][20];
                    else
                        myRow["发票摘要"] = list[i][20].IndexOf(list[i][4]) >= 0 ? list[i][20] : list[i][4] + " " + list[i][20];

                        

                    myRow["区域"] = "自动";
                    
                    
                    myRow["待寄"] = false;

                    // The province columns are filled by app.UpdateRowProvince from the province
                    // name in column 24.
                    Galaxy.Client.TELLERA.app.UpdateRowProvince(list[i][24].ToString(), myRow);
                    
                    
                    dt.Rows.Add(myRow);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.EndsWith("being used by another process."))
                    Base.ShowError("请关闭excel文件!");
                
                if(ex.Message.EndsWith("correct format."))
                    Base.ShowError(string.Format("第{0}行: 请检查excel文件中金额/税额/价税合计列是否有效!",index));
                else if (index != 0)
                    Base.ShowError(string.Format("第{0}行: {1}", index, ex.Message));
                else
                    Base.ShowError(ex.Message);
            }
        }

        #region 发货单 
        private void Read_ddh(System.Data.DataTable dt, string VatFile)
        {
            int index = 0;
            try
            {
                dt.Rows.Clear();

                List<List<string>> list = Base.GetXlsFileTOList(VatFile, 20, "", false);

                // The header is on row 2 (columns 1 to 3: 销售单据编号, 发票种类, 发票代码), and reading stops
                // at the first row with those columns empty.
                if ((list[2][1] + list[2][2] + list[2][3]) != "销售单据编号发票种类发票代码")
                    throw new Exception("excel文件格式不对, 请检查首行是不是: \r\nA=销售单据编号 B=发票种类 C=发票代码 ....");
     
                for (int i = 3; i < list.Count; i++)
                {
                    index = i;
                    if ((list[i][1] + list[i][2] + list[i][3]) == "")
                        break;

                    if (Convert.ToDouble(list[i][12]) < 0)//金额小于0 将不显示
                        continue;

                    DataRow myRow = dt.NewRow();

                    myRow["废票红票"] = "";
                    myRow["发票日期"] = Convert.ToDateTime(list[i][11]).ToString("yyyyMMdd");
                    myRow["发票号码"] = list[i][4];
                    myRow["发票金额"] = Convert.ToDouble(list[i][12]);
                    // This layout has no tax column, so the tax is 0 and the total equals the
                    // amount in column 12.
                    myRow["发票税额"] = 0;
                    myRow["价税合计"] = Convert.ToDouble(list[i][12]);

                    myRow["购方税号"] = "";
                    myRow["购方名称"] = list[i][6];

                    myRow["收件人邮编"] = "";
                    myRow["发票摘要"] = list[i][17];
                    // Every row gets region A, and only the postcode among the receiver columns is
                    // set.
                    myRow["区域"] = "A";//华东
                    myRow["待寄"] = false;

                    dt.Rows.Add(myRow);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.EndsWith("being used by another process."))
                    Base.ShowError("请关闭excel文件!");

                if (ex.Message.EndsWith("correct format."))
                    Base.ShowError(string.Format("第{0}行: 请检查excel文件中金额/税额/价税合计列是否有效!", index));
                else if (index != 0)
                    Base.ShowError(string.Format("第{0}行: {1}", index, ex.Message));
                else
                    Base.ShowError(ex.Message);
            }
        }

        #endregion

        #endregion

        private void FindCustomerByTaxNo(string taxNo)
        {
            CustomerID = "";
            CustomerName = "";
            // A tax number shorter than ten characters, including the empty one from a file
            // without a taxno line, leaves both fields empty and raises no error.
            if (taxNo.Length < 10)
                return;
            // The match is on a prefix, ignoring case: input ABC1234567 also matches a stored
            // ABC1234567XY. Single quotes are doubled for the SQL literal.
            string sql = string.Format("select count(*) from CustomerInfo where upper(ci_TaxNo) like '{0}%'", taxNo.ToUpper().Replace("'", "''"));

            // Unless exactly one customer matches, this throws. The caller's catch shows the
            // message, and the customer fields stay empty.
            if (SQL.GetValue(sql) != "1")
                throw new Exception("根据销售方税号查找客户(寄件单位)失败!");

            sql = string.Format("select ci_CustomerID from CustomerInfo where upper(ci_TaxNo) like '{0}%'", taxNo.ToUpper().Replace("'", "''"));
            CustomerID = SQL.GetValue(sql);
            // CustomerID goes into the SQL without quotes, so the name lookup treats it as a
            // numeric ID.
            sql = string.Format("select cm_FullName from Customer where cm_CustomerID={0}", CustomerID);
            CustomerName = SQL.GetValue(sql);

        }

    }
}
