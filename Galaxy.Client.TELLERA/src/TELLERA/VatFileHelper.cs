/*
 * Reads VAT invoice exports in several layouts (a tilde-delimited text file, spreadsheet layouts,
 * two XML layouts and per-customer spreadsheets) into a shared list of VATInvoice objects. DoRead
 * picks a private reader from the import mode and, for the custom mode, from the customer ID. Each
 * reader clears Invoices, walks rows or XML nodes, and maps fixed column positions or element
 * names onto invoice fields. The text and XML readers then resolve the seller's tax number to a
 * customer through FindCustomerByTaxNo, which may open a selection dialog. Any exception ends the
 * import and is reported by DoRead, which returns false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.frmSelect;
using Galaxy.Client.Environment;
using System.Windows.Forms;
using System.Xml;
using System.Data;

namespace Galaxy.Client.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
   /// <summary>
   /// Holds the result of the last import: the invoice list plus the customer ID and name resolved
   /// for the seller. One instance can be reused, but only some readers reset the customer fields.
   /// </summary>
   public class VatFileHelper
    {
       /// <summary>
       /// Set by FindCustomerByTaxNo (text and XML modes). The other readers leave whatever a
       /// previous import stored here, and read_base_sjxls takes its customer from a parameter that
       /// hides this field.
       /// </summary>
       public string CustomerID="";

        /// <summary>
        /// Full name of the customer in CustomerID, filled by the same lookup. It stays empty when
        /// the lookup is skipped or cancelled.
        /// </summary>
        public string CustomerName = "";

       /// <summary>
       /// Every reader clears this list before filling it, except Read_khdz_lkxwxt, which first
       /// checks its database row. A failure therefore leaves either the previous invoices or a
       /// partly filled list.
       /// </summary>
       public List<VATInvoice> Invoices = new List<VATInvoice>();

 
        /// <summary>
        /// Returns true when the chosen reader finishes and false after showing any exception. In
        /// the custom mode the CustomerID argument picks the layout. An ID with no branch reads
        /// nothing, changes nothing and still returns true.
        /// </summary>
        public bool DoRead( ImportModes modeID, string VATFileName,string CustomerID)
        {
            try
            {
                if (modeID == ImportModes.金税txt)
                {
                    // Encoding.Default is the system's ANSI code page, so the text export is
                    // decoded as legacy local text rather than as UTF-8.
                    Read_base_jstxt(VATFileName, Encoding.Default);
                }
                else if (modeID == ImportModes.帅江xls)
                    Read_base_sjxls(VATFileName,CustomerID);
                else if (modeID == ImportModes.拉赫xls)
                    Read_base_lhxls(VATFileName);
                else if (modeID == ImportModes.拉赫xls2)
                    Read_base_lhxlsB(VATFileName);
                else if (modeID == ImportModes.百旺xml)
                    Read_base_bwxml(VATFileName);
                else if (modeID == ImportModes.金税xml)
                    Read_base_jsxml(VATFileName);
                else if(modeID == ImportModes.客户定制)
                {
                    // Each custom branch is tied to one fixed customer ID. One of them reuses the
                    // generic spreadsheet reader instead of a reader of its own.
                    if (CustomerID == "2567")
                    {
                        Read_khdz_tkdz(VATFileName);
                    }
                    else if (CustomerID == "2540")
                    {
                        Read_base_lhxls(VATFileName);
                    }
                    else if (CustomerID == "5228")
                    {
                        Read_khdz_fse(VATFileName);
                    }
                    else if (CustomerID == "34701")
                    {
                        Read_khdz_ams(VATFileName);
                    }
                    else if(CustomerID=="6173")
                    {
                        Read_khdz_lkxwxt(VATFileName);
                    }
                }
                else if (modeID == ImportModes.市场定制xls)
                {
                    Read_khdz_Market(VATFileName);
                }
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
                return false;
            }
        }

        /// <summary>
        /// Parses the tilde-delimited text export. Only lines whose first six characters are one of
        /// four "flag~~flag~~" prefixes are kept. A leading 1 marks a void invoice, and a leading 0
        /// marks a normal one that may be negative.
        /// </summary>
        private void Read_base_jstxt(string VatFileName, Encoding fileEncoding)
        {
            // The customer fields are reset here and again in FindCustomerByTaxNo, so they never
            // keep the values of an earlier import.
            CustomerID = "";
            CustomerName = "";
            Invoices.Clear();

            List<string> lst = Base.GetTxtFileToList(VatFileName, fileEncoding);

            int i = 0;

            string sID = "";

            for (int j = 0; j < lst.Count; j++)
            {
                string line = lst[j].ToString();
                // Lines shorter than six characters cannot carry the prefix, and Substring would
                // throw on them.
                if (line.Length < 6)
                    continue;

                string sTitle = line.Substring(0, 6);//~~,肯能导出数据横打字符超出范围, 用split后取连续3个
                if (sTitle == "0~~0~~" || sTitle == "0~~1~~" || sTitle == "1~~0~~" || sTitle == "1~~1~~")
                {
                    string[] words = Regex.Split(line, "~~");

                    #region  尺寸=44
                    //0   0 
                    //1   0 
                    //2   开票方名称 不知
                    //3   发票代码 InvoiceCode
                    //4   发票号码 InvoiceNo
                    //5   无
                    //6   发票日期 InvoiceDate
                    //7   无
                    //8   vbTab
                    //9   销售方(不含税)Amount
                    //10   销售方税额(暂为0)
                    //11   销售方(含税)Total
                    //12   购买方单位 BuyerName
                    //13   购买方 BuyerTaxNo
                    //14   vbTab
                    //15   vbTab
                    //16   vbTab
                    //17   即销售方税率 (17是?36?) 抓取
                    //18   vbTab
                    //19   vbTab
                    //20 备注 remark
                    //21 vbTab
                    //22 收款人 
                    //23 
                    //24 vbTab
                    //25 vbTab
                    //26 销售方开票单位
                    //27 vbTab
                    //28 vbTab
                    //29 购买方开票单位
                    //30 
                    //31 
                    //32 vbTab
                    //33 vbTab       
                    #endregion

                    i++;
                    // This is overwritten on every matching line, so the value from the last kept
                    // line is the one passed to FindCustomerByTaxNo.
                    sID = words[17];
                    VATInvoice o = new VATInvoice();
                    if (sTitle == "0~~0~~" || sTitle == "0~~1~~")
                    {
                        // Only non-void lines are tested for a negative amount. A void line is
                        // flagged void even if its amount is negative.
                        if (Convert.ToDouble(words[9]) < 0)
                        {
                            o.hpfpFlag = "红票";
                        }
                    }
                    else if (sTitle == "1~~0~~" || sTitle == "1~~1~~")
                        o.hpfpFlag = "废票";
                    o.BuyerName = words[12];
                    o.BuyerTaxNo = words[13];
                    o.InvoiceCode = words[3];
                    // Eight zeros are prefixed and Base.Right is asked for eight characters,
                    // padding short numbers such as 1234 to 00001234.
                    o.InvoiceNo = Base.Right("00000000" + words[4], 8);
                    o.InvoiceDate = words[6];
                    // A date that is not exactly eight characters aborts the whole import. DoRead
                    // then shows the error, and the invoices read so far remain in the list.
                    if (words[6].Length != 8)
                        throw new Exception("日期格式错误!");

                    o.Amount = Convert.ToDouble(words[9]);
                    // Field 11 is stored as the tax and the total is recomputed rather than read.
                    // For example, an amount of 100 and a tax of 17 give a total of 117.
                    o.Tax = Convert.ToDouble(words[11]);
                    o.Total = Convert.ToDouble(words[9]) + Convert.ToDouble(words[11]);
                    // The checker field is optional, but field 20 is read unconditionally. A kept
                    // line with fewer than 21 fields throws and ends the import.
                    if (words.Length > 22)
                        o.InvChecker = words[22];
                    o.Remark = words[20];
                    Invoices.Add(o);
                 
                }
            }
            // This runs even when no line matched. In that case sID is empty, the lookup returns
            // at once, and the customer stays empty.
            FindCustomerByTaxNo(sID);

            // For this one customer the checker name is put in front of each remark, separated by
            // "@", after all lines are read.
            if (CustomerID == "34025")
            {
                foreach (VATInvoice o in Invoices)
                    o.Remark = o.InvChecker + "@" + o.Remark;
            }
        }

        /// <summary>
        /// Reads one spreadsheet layout. Row 1 is the header and data starts at row 2. The
        /// CustomerID parameter only controls the remark format, and the customer fields are left
        /// untouched.
        /// </summary>
        private void Read_base_sjxls(string VatFile, string CustomerID)
        {
            Invoices.Clear();

            List<List<string>> lines = Base.GetXlsFileTOList(VatFile, 26);//至少26行, 用到最后第25行备注

            // The header test joins columns 1, 2, 3 and 5 and compares them with the expected
            // titles. Replace only removes the dots used as separators.
            if ((lines[1][1] + lines[1][2] + lines[1][3] + lines[1][5]) != "发票种类.类别代码.发票号码.购方名称".Replace(".", ""))
            {
                throw new Exception("文件格式有误!");
            }
            for (int i = 2; i < lines.Count; i++)
            {
                // The first row whose columns 1 to 4 are all empty ends the read. Rows after it
                // are ignored even if they hold data.
                if ((lines[i][1] + lines[i][2] + lines[i][3] + lines[i][4]) == "")
                {
                    break;
                }
                // Rows with any other invoice kind are skipped without stopping the loop.
                if (lines[i][1] == "专用发票" || lines[i][1] == "普通发票" || lines[i][1] == "发票")
                {
                    VATInvoice o = new VATInvoice();
                    if (lines[i][25].ToUpper() == "是")
                    {
                        o.hpfpFlag = "废票";
                    }
                    // This test runs after the void test, so a negative total replaces the void
                    // flag with the red flag.
                    if (Convert.ToDouble(lines[i][16]) < 0)
                    {
                        o.hpfpFlag = "红票";
                    }
                    o.BuyerName = lines[i][5];
                    o.BuyerTaxNo = lines[i][6];
                    o.InvoiceCode = lines[i][2];
                    o.InvoiceNo = Base.Right("00000000" + lines[i][3], 8);

                    string sDate = lines[i][11];
                    // Eight-character dates are kept as they are. Any other text is parsed with
                    // the current culture and reformatted, for example 2018/4/9 becomes 20180409.
                    if (sDate.Length == 8)
                    {
                        o.InvoiceDate = sDate;
                    }
                    else
                    {
                        o.InvoiceDate = Convert.ToDateTime(lines[i][11]).ToString("yyyyMMdd");
                    }

                    o.Amount = Convert.ToDouble(lines[i][13]);
                    o.Tax = Convert.ToDouble(lines[i][15]);
                    o.Total = Convert.ToDouble(lines[i][16]);
                    o.Remark = lines[i][19];
                    if (CustomerID == "34025")
                    {
                        // Column 21 is put in front of the remark with "@" between them, the same
                        // format the text reader uses for this customer.
                        o.Remark = lines[i][21] + "@" + o.Remark;
                    }
                    Invoices.Add(o);
                }
            }
        }

        /// <summary>
        /// Reads another spreadsheet layout. Its header has a serial-number column first, so the
        /// invoice kind is in column 2. Column 2 being empty ends the loop.
        /// </summary>
        private void Read_base_lhxls(string VatFile)
        {
            Invoices.Clear();

            List<List<string>> lines = Base.GetXlsFileTOList(VatFile, 26);//至少26行, 用到最后第25行备注

            if ((lines[1][1] + lines[1][2] + lines[1][3] + lines[1][4]) != "序号.发票种类.类别代码.发票号码".Replace(".", ""))
            {
                throw new Exception("文件格式有误!");
            }
            for (int i = 2; i < lines.Count; i++)
            {
                if (lines[i][2]  == "")
                {
                    break;
                }
                if (lines[i][2] == "专用发票" || lines[i][2] == "普通发票" || lines[i][2] == "发票")
                {
                    VATInvoice o = new VATInvoice();
                    // The void column accepts either TRUE or the Chinese yes, because ToUpper
                    // covers true and True.
                    if (lines[i][19].ToUpper() == "TRUE"||lines[i][19].ToUpper()=="是")
                    {
                        o.hpfpFlag = "废票";
                    }
                    // The red test uses the amount column and comes after the void test, so it
                    // wins when both apply.
                    if (Convert.ToDouble(lines[i][12]) < 0)
                    {
                        o.hpfpFlag = "红票";
                    }
                    o.BuyerName = lines[i][6];
                    o.BuyerTaxNo = lines[i][7];
                    o.InvoiceCode = lines[i][3];
                    o.InvoiceNo = Base.Right("00000000" + lines[i][4], 8);

                    o.InvoiceDate = Convert.ToDateTime(lines[i][10]).ToString("yyyyMMdd");

                    o.Amount = Convert.ToDouble(lines[i][12]);
                    o.Tax = Convert.ToDouble(lines[i][14]);
                    // Unlike the text reader, the total is taken from its own column and not
                    // computed from the amount and tax.
                    o.Total = Convert.ToDouble(lines[i][18]);
                    o.Remark = lines[i][22];

                    o.LHNO = lines[i][16];//20180409

                    Invoices.Add(o);
                }
            }
        }
        /// <summary>
        /// Reads a variant of the layout above with the same header check but different column
        /// positions. It sets no remark.
        /// </summary>
        private void Read_base_lhxlsB(string VatFile)
        {
            Invoices.Clear();

            List<List<string>> lines = Base.GetXlsFileTOList(VatFile, 26);//至少26行, 用到最后第25行备注

            if ((lines[1][1] + lines[1][2] + lines[1][3] + lines[1][4]) != "序号.发票种类.类别代码.发票号码".Replace(".", ""))
            {
                throw new Exception("文件格式有误!");
            }
            for (int i = 2; i < lines.Count; i++)
            {
                if (lines[i][2] == "")
                {
                    break;
                }
                if (lines[i][2] == "专用发票" || lines[i][2] == "普通发票" || lines[i][2] == "发票")
                {
                    VATInvoice o = new VATInvoice();
                    // Here the void flag comes from column 21 and the date from column 20.
                    if (lines[i][21].ToUpper() == "TRUE" || lines[i][21].ToUpper() == "是")
                    {
                        o.hpfpFlag = "废票";
                    }
                    // The sign test reads column 11, which is also the column stored as the total.
                    if (Convert.ToDouble(lines[i][11]) < 0)
                    {
                        o.hpfpFlag = "红票";
                    }
                    // The tax number and name columns come in the opposite order from
                    // Read_base_lhxls: name from 7 and tax number from 6.
                    o.BuyerName = lines[i][7];
                    o.BuyerTaxNo = lines[i][6];
                    o.InvoiceCode = lines[i][3];
                    o.InvoiceNo = Base.Right("00000000" + lines[i][4], 8);
                  
                    o.InvoiceDate = Convert.ToDateTime(lines[i][20]).ToString("yyyyMMdd");

                    o.Amount = Convert.ToDouble(lines[i][8]);
                    o.Tax = Convert.ToDouble(lines[i][10]);
                    o.Total = Convert.ToDouble(lines[i][11]);
                 
                    Invoices.Add(o);
                }
            }
        }

        /// <summary>
        /// A small pair of amount and tax values returned by GetAmountTax.
        /// </summary>
        private class InvoiceAmountTax
        {
            public double Amount;
            public double Tax;
        }

        /// <summary>
        /// Returns the amount (column 14) and tax (column 16) of the invoice starting at row index.
        /// A single-line invoice is read directly. Otherwise detail rows are summed until a row
        /// whose column 9 is the subtotal label.
        /// </summary>
        private InvoiceAmountTax GetAmountTax(int index, List<List<string>> lines)
        {
            InvoiceAmountTax o = new InvoiceAmountTax();

            int i = index;
            // The invoice has no detail rows when the next row already starts a new invoice
            // (column 1 filled) or is blank in both columns 1 and 14.
            if (lines[i + 1][1] != "" || (lines[i + 1][1] + lines[i+1][14]=="" ))//没有明细
            {
                o.Amount = double.Parse(lines[i][14]);
                o.Tax = double.Parse(lines[i][16]);
                return o;
            }
            while (true)
            {
                // The subtotal row itself is not added. Only the rows above it are summed, and
                // both sums are then rounded through Base.Round2.
                if (lines[i][9] == "小计")
                {
                    o.Amount = Convert.ToDouble(Base.Round2(o.Amount));
                    o.Tax = Convert.ToDouble(Base.Round2(o.Tax));
                    break;
                }
                o.Amount += double.Parse(lines[i][14]);
                o.Tax += double.Parse(lines[i][16]);
                i++;
            }
            return o;
        }

        /// <summary>
        /// Reads one XML export. Each child of the node reached by the fixed path is one invoice,
        /// read by element name.
        /// </summary>
        private void Read_base_bwxml(string VatFile)
        {
            Invoices.Clear();

            XmlDocument doc = new XmlDocument();
            // A null XmlResolver stops Load from fetching external DTDs or entities referenced by
            // the file.
            doc.XmlResolver = null;
            doc.Load(VatFile);
            
            string sID = "";
            // The path is positional: the node after the first top-level node, its first child,
            // then that node's last child. A file with a different node order yields the wrong
            // nodes or a null reference error.
            foreach (XmlNode nd in doc.FirstChild.NextSibling.FirstChild.LastChild.ChildNodes)
            {
                VATInvoice o = new VATInvoice();
                // SelectSingleNode returns null for a missing element, so any invoice lacking one
                // of these elements ends the import with an exception.
                o.BuyerName = nd.SelectSingleNode("Gfmc").InnerText;
                o.BuyerTaxNo = nd.SelectSingleNode("Gfsh").InnerText;
                o.InvoiceCode = nd.SelectSingleNode("Lbdm").InnerText;
                o.InvoiceNo = nd.SelectSingleNode("Fphm").InnerText;
                o.InvoiceDate = nd.SelectSingleNode("Kprq").InnerText;
                double dbl1 = Convert.ToDouble(nd.SelectSingleNode("Hjje").InnerText);
                double dbl2 = Convert.ToDouble(nd.SelectSingleNode("Hjse").InnerText);
                if (dbl1 < 0)
                {
                    o.hpfpFlag = "红票";
                }
                // The status test comes after the sign test, so a cancelled invoice is flagged
                // void even when its amount is negative.
                if (nd.SelectSingleNode("fpzt").InnerText.Contains("作废"))
                {
                    o.hpfpFlag = "废票";
                }
                o.Amount = dbl1;
                o.Tax = dbl2;
                o.Total = dbl1 + dbl2;
                o.Remark = nd.SelectSingleNode("Bz").InnerText;
                // Only the first invoice's seller tax number is kept and looked up once for the
                // whole file.
                if (sID == "")
                {
                    sID = nd.SelectSingleNode("Xfsh").InnerText;
                }
                Invoices.Add(o);
            }

            FindCustomerByTaxNo(sID);
        }
        /// <summary>
        /// Same mapping as Read_base_bwxml, with one more NextSibling step in the node path. No
        /// void status is read, so only negative invoices are flagged.
        /// </summary>
        private void Read_base_jsxml(string VatFile)
        {
            Invoices.Clear();

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(VatFile);

            string sID = "";
            foreach (XmlNode nd in doc.FirstChild.NextSibling.FirstChild.NextSibling.LastChild.ChildNodes)
            {
                VATInvoice o = new VATInvoice();
                o.BuyerName = nd.SelectSingleNode("Gfmc").InnerText;
                o.BuyerTaxNo = nd.SelectSingleNode("Gfsh").InnerText;
                o.InvoiceCode = nd.SelectSingleNode("Lbdm").InnerText;
                o.InvoiceNo = nd.SelectSingleNode("Fphm").InnerText;
                o.InvoiceDate = nd.SelectSingleNode("Kprq").InnerText;
                double dbl1 = Convert.ToDouble(nd.SelectSingleNode("Hjje").InnerText);
                double dbl2 = Convert.ToDouble(nd.SelectSingleNode("Hjse").InnerText);
                if (dbl1 < 0)
                {
                    o.hpfpFlag = "红票";
                }

                o.Amount = dbl1;
                o.Tax = dbl2;
                o.Total = dbl1 + dbl2;
                o.Remark = nd.SelectSingleNode("Bz").InnerText;
                if (sID == "")
                {
                    sID = nd.SelectSingleNode("Xfsh").InnerText;
                }
                Invoices.Add(o);
            }

            FindCustomerByTaxNo(sID);
        }

        /// <summary>
        /// Custom layout for one customer. It loads that customer's receivers once and matches each
        /// row's column 7 value against their special-info text to fill region and group.
        /// </summary>
        private void Read_khdz_tkdz(string VatFile)
        {
            Invoices.Clear();
            DataTable dt = SQL.GetDataTable(string.Format("select 特殊信息,区域标志,分组标志 from tellera.v_Receiver where 客户id={0}", "2567"));

            List<List<string>> lines = Base.GetXlsFileTOList(VatFile, 15);//至少15行

            // The header must list date, code, number, amount, tax and total in columns 1 to 6.
            // The exception text tells the user the expected column letters.
            if ((lines[1][1] + lines[1][2] + lines[1][3] + lines[1][4] + lines[1][5] + lines[1][6]) != "发票日期发票代码发票号码发票金额发票税额发票合计")
            {
                throw new Exception("excel文件格式不对, 请检查: \r\nA=发票日期 B=发票代码 C=发票号码 D=发票金额 E=发票税额 F=发票合计 ....");
            }
            for (int i = 2; i < lines.Count; i++)
            {
                // A row with both date and number empty ends the read.
                if ((lines[i][1] + lines[i][3]) == "")
                {
                    break;
                }
                // Rows with a zero or negative amount are skipped, so this layout never produces
                // red invoices.
                if (Convert.ToDouble(lines[i][4]) <= 0)//没有金额的发票视为废票, 不导入
                    continue;

                VATInvoice o = new VATInvoice();
                o.hpfpFlag = "";
                // Square brackets are stripped from the text columns.
                o.InvoiceDate = lines[i][1].Replace("[", "").Replace("]", ""); 
                o.InvoiceCode = lines[i][2].Replace("[", "").Replace("]", "");
                o.InvoiceNo = lines[i][3].Replace("[", "").Replace("]", "");
                o.Amount = Convert.ToDouble(lines[i][4]);
                o.Tax = Convert.ToDouble(lines[i][5]);
                o.Total = Convert.ToDouble(lines[i][6]);
                o.CusDef1 = lines[i][7].Replace("[", "").Replace("]", "");
                o.BuyerTaxNo = lines[i][8].Replace("[", "").Replace("]", "");
                o.BuyerName = lines[i][9].Replace("[", "").Replace("]", "");
                o.RecCompany = lines[i][9].Replace("[", "").Replace("]", "");
                o.RecAddress = lines[i][10].Replace("[", "").Replace("]", "");
                o.RecPerson = lines[i][11].Replace("[", "").Replace("]", "");
                o.RecTel = lines[i][12].Replace("[", "").Replace("]", "");
                o.RecZip = lines[i][13].Replace("[", "").Replace("]", "");
                
                o.Remark = lines[i][14];

                //excel第8列对应的sKey
                string sID = string.Format("特殊信息 like '%{0}%'", o.CusDef1.Replace("'", "''"));
                // The quote is doubled so DataTable.Select's filter syntax accepts values that
                // contain it. The LIKE pattern wraps the value in wildcards, so any receiver whose
                // special info contains the value matches.
                DataRow[] drs = dt.Select(sID);
                // Zero matches and several matches are handled the same way: the invoice is still
                // added, with RecCompany replaced by a marker message and no region or group set.
                if (drs.Length == 1)
                {
                    o.RecRegion = drs[0]["区域标志"].ToString(); 
                    o.RecGroup =  drs[0]["分组标志"].ToString();
                }
                else
                {
                    o.RecCompany = "***找不到匹配的EMS收件人或着找到多个匹配的EMS收件人，不做导入！***";//以便修改
                }
                
                Invoices.Add(o);
            }
        }
        /// <summary>
        /// Reads the generic market template. Row 1 is a header checked in columns 1 to 4, and rows
        /// are read until both the date and buyer name are empty.
        /// </summary>
        private void Read_khdz_Market(string VatFile)
        {
            Invoices.Clear();

            List<List<string>> lines = Base.GetXlsFileTOList(VatFile, 20);//至少20行

            if ((lines[1][1] + lines[1][2] + lines[1][3] + lines[1][4]) != "发票日期购方名称购方税号发票代码")
            {
                throw new Exception("excel文件格式不对, 请检查: \r\nA=发票日期 B=购方名称 C=购方税号 D=发票代码 ....");
            }
            for (int i = 2; i < lines.Count; i++)
            {
                if ((lines[i][1] + lines[i][2]) == "")
                {
                    break;
                }

                VATInvoice o = new VATInvoice();

                // The void flag takes priority over the sign test, and a zero amount counts as red
                // here, unlike the readers that test only for values below zero.
                if (lines[i][20] == "是" || lines[i][20].ToUpper() == "YES" || lines[i][20].ToUpper() == "Y")
                    o.hpfpFlag = "废票";
                else if (Convert.ToDouble(lines[i][15]) <= 0)
                    o.hpfpFlag = "红票";
                else
                    o.hpfpFlag = "";

                try
                {
                    // A conversion failure in this block is rethrown with the list row index i in
                    // its message, keeping only the inner message.
                    o.InvoiceDate = lines[i][1];
                    o.InvoiceCode = lines[i][4];
                    o.InvoiceNo = lines[i][5];
                    o.Amount = Convert.ToDouble(lines[i][15]);
                    o.Tax = Convert.ToDouble(lines[i][16]);
                    o.Total = Convert.ToDouble(lines[i][17]);
                    o.CusDef1 = lines[i][18];
                    o.BuyerTaxNo = lines[i][3];
                    o.BuyerName = lines[i][2];
                    o.RecCompany = lines[i][6];
                    o.RecPerson = lines[i][7];
                    o.RecTel = lines[i][8];
                    o.RecZip = lines[i][9];
                    o.RecAddress = lines[i][10];
                    o.Remark = lines[i][11];
                    o.RecRegion = lines[i][12].Trim().ToUpper();
                    // The region is trimmed and uppercased, and anything outside A to D falls back
                    // to A. For example " b " becomes B and "E" becomes A.
                    if (o.RecRegion != "A" && o.RecRegion != "B" && o.RecRegion != "C" && o.RecRegion != "D")
                        o.RecRegion = "A";
                    o.RecGroup = lines[i][13];
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("第{0}行发生错误: \r\n{1}", i, ex.Message));
                }
                Invoices.Add(o);
            }
        }
        /// <summary>
        /// Custom layout read with GetXlsFileTOList3. The header is in row 3 and data starts at row
        /// 4. Errors are converted into messages that carry the row being read.
        /// </summary>
        private void Read_khdz_fse(string VatFile)
        {
            // Stays 0 until the loop starts. The catch block uses that to tell a failure while
            // loading or checking the header from a failure on a data row.
            int RowNum=0;
            try
            {
                Invoices.Clear();

                    List<List<string>> lines = Base.GetXlsFileTOList3(VatFile, 24);//至少24行

                    if ((lines[3][2] + lines[3][3] + lines[3][4] + lines[3][5]) != "发票种类发票号码销售单据编号购方名称")
                    {
                        throw new Exception("excel文件格式不对, 请检查: \r\nB=发票种类 C=发票号码 D=销售单据编号 E=购方名称 ....");
                    }
                    for (int i = 4; i < lines.Count; i++)
                    {
                        RowNum = i;//EXCEL行号
                        if ((lines[i][3] + lines[i][4] + lines[i][5]) == "")
                        {
                            break;
                        }
                        // A row is skipped if column 12 has any text, if buyer and receiver
                        // columns 5 to 8 are all blank, or if the amount is negative. Note that
                        // column 13 is converted even on rows that the first two tests would keep.
                        if (lines[i][12] != "" || lines[i][5] + lines[i][6] + lines[i][7] + lines[i][8] == "" || Convert.ToDouble(lines[i][13]) < 0)
                        {
                            continue;
                        }

                        VATInvoice o = new VATInvoice();
                        o.InvoiceDate = Convert.ToDateTime(lines[i][9]).ToString("yyyyMMdd");
                        // This layout sets no invoice code. Only the number in column 3 is stored.
                        o.InvoiceNo = lines[i][3];
                        o.Amount = Convert.ToDouble(lines[i][13]);
                        o.Tax = Convert.ToDouble(lines[i][14]);
                        o.Total = Convert.ToDouble(lines[i][15]);

                        o.BuyerTaxNo = lines[i][17];
                        o.BuyerName = lines[i][5];
                        o.RecCompany = lines[i][5];
                        o.RecAddress = lines[i][6];
                        o.RecPerson = lines[i][7];
                        o.RecTel = lines[i][8];
                        o.RecZip = "";
                        if (lines[i][4] == "")//如果销售单据编号为空, 则只用备注列的内容
                            o.Remark = lines[i][20];
                        else
                            o.Remark = lines[i][20].IndexOf(lines[i][4]) >= 0 ? lines[i][20] : lines[i][4] + " " + lines[i][20];
                        // The region is set to a literal word meaning automatic, and column 24
                        // supplies the province text.
                        o.RecRegion = "自动";
                        o.RecProvinceString = lines[i][24];

                        Invoices.Add(o);
                    }
            }
            catch (Exception ex)
            {
                // These suffixes match the runtime's English messages for a locked file and for a
                // failed number parse. They are turned into specific prompts, and every other
                // error gets the row number when one is known.
                if (ex.Message.EndsWith("being used by another process."))
                    throw new Exception("请关闭excel文件!");
                else if (ex.Message.EndsWith("correct format."))
                    throw new Exception(string.Format("第{0}行: 请检查excel文件中金额/税额/价税合计列是否有效!", RowNum));
                else if (RowNum != 0)
                {
                    throw new Exception(string.Format("第{0}行: {1}", RowNum, ex.Message));
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// Custom layout with no header check. Data starts at row 2 and ends at the first row whose
        /// columns 1 to 3 are empty. Rows with a negative column 5 are skipped.
        /// </summary>
        private void Read_khdz_ams(string VatFile)
        {
            Invoices.Clear();

            List<List<string>> lines = Base.GetXlsFileTOList(VatFile, 18);
            for (int i = 2; i < lines.Count; i++)
            {
                if ((lines[i][1] + lines[i][2] + lines[i][3]) == "")
                {
                    break;
                }
                if (Convert.ToDouble(lines[i][5]) < 0)
                    continue;

                VATInvoice o = new VATInvoice();
                // The date is left empty, and the code and number are validated instead. One bad
                // row aborts the whole import.
                o.InvoiceDate = "";
                o.InvoiceCode = lines[i][2];
                o.InvoiceNo = lines[i][3];
                if (o.InvoiceCode.Length != 10 && o.InvoiceCode.Length != 12)
                    throw new Exception("发票代码必须是10位或12位");
                if (o.InvoiceNo.Length != 8)
                    throw new Exception("发票号码必须是8位");
                o.Amount = Convert.ToDouble(lines[i][6]);
                o.Tax = Convert.ToDouble(lines[i][7]);
                o.Total = Convert.ToDouble(lines[i][8]);

                o.BuyerTaxNo = "";
                o.BuyerName = lines[i][4];
                o.Remark = lines[i][17];
                o.RecRegion = "D";
                o.RecCompany = lines[i][4];
                o.RecAddress = lines[i][9];
                o.RecPerson = lines[i][14];
                o.RecTel = lines[i][12];
                // The province is the text before the first space in the address. For example,
                // "ProvinceA CityB Road" gives ProvinceA, and an address with no space yields the
                // whole address.
                o.RecProvinceString = o.RecAddress.Split(new char[]{' '})[0];
                o.CusDef1 = lines[i][13];
                o.CusDef2 = lines[i][15];

                Invoices.Add(o);
            }
        }
        /// <summary>
        /// Custom layout that fills missing receiver details from one fixed receiver row, which
        /// must exist exactly once before the list is touched.
        /// </summary>
        private void Read_khdz_lkxwxt(string VatFile)
        {
            DataTable dt = SQL.GetDataTable("select* from tellera.v_Receiver where 收件人ID = 620493");
            if (dt.Rows.Count != 1)
            {
                throw new Exception("缺少示例客户收件人620493");
            }

            Invoices.Clear();

            List<List<string>> lines = Base.GetXlsFileTOList(VatFile, 29);//至少29行

            for (int i = 2; i < lines.Count; i++)
            {
                // A blank row or a row whose column 1 contains the total label ends the read, so
                // the totals line at the bottom is never imported.
                if ((lines[i][1] + lines[i][2] + lines[i][3]) == "" ||lines[i][1].Contains("合计"))//合计行不读
                {
                    break;
                }

                VATInvoice o = new VATInvoice();
                if (lines[i][21] == "是")
                    o.hpfpFlag = "废票";
                if (Convert.ToDouble(lines[i][8]) < 0)
                    o.hpfpFlag = "红票";
                // Dashes are removed from the date, so 2016-01-01 becomes 20160101. Other date
                // formats are kept as they are.
                o.InvoiceDate = lines[i][20].Replace("-", "");//20160101, YYYYMMDD
                o.InvoiceCode = lines[i][3];
                o.InvoiceNo = lines[i][4];
                if (o.InvoiceNo.Length != 8)
                    throw new Exception("发票号码必须是8位");
                o.Amount =  Convert.ToDouble(lines[i][8]);
                o.Tax = Convert.ToDouble(lines[i][10]);
                o.Total = Convert.ToDouble(lines[i][11]);
                o.BuyerTaxNo = lines[i][6];
                o.BuyerName = lines[i][7];
                o.Remark = lines[i][24];
                
                string sRec = lines[i][26];

                // An empty receiver cell, or this specific literal value, means the row has no
                // receiver text, and the receiver fields are copied from the fixed receiver row.
                if (sRec == "-2146826246" || sRec == "")//部分发票的佣金清单字段缺失
                {
                    o.RecCompany = dt.Rows[0]["收件单位名称"].ToString();
                    o.RecAddress = dt.Rows[0]["地址"].ToString();
                    o.RecPerson =  dt.Rows[0]["联系人"].ToString();
                    o.RecTel = dt.Rows[0]["电话"].ToString();
                    o.RecRegion = dt.Rows[0]["区域标志"].ToString();
                    o.RecProvinceString = dt.Rows[0]["省份"].ToString();
                }
                else
                {
                    int n1 = sRec.IndexOf("###");
                    int n2 = sRec.LastIndexOf("###");
                    if(n1<0 || n2<0 || n2<=n1)
                    {
                        throw new Exception(string.Format("第{0}行收件人信息格式非法",i));
                    }
                    // The text between the first and last "###" is kept with the markers removed,
                    // and full-width colons are converted to ASCII. For example, "###邮寄地址:Road 1
                    // 收件人:X 电话:123###" becomes "邮寄地址:Road 1 收件人:X 电话:123".
                    sRec = sRec.Substring(n1, n2 - n1).Replace("###", "").Replace("：", ":").Trim();

                    int p1 =0;
                    int p2 = sRec.IndexOf("收件人");
                    int p3 = sRec.IndexOf("电话");
                    // The receiver label must appear after position 0 and before the phone label.
                    // Otherwise the three slices below would be empty or out of order.
                    if (p2<=0 || p3<= 0 || p2>= p3 )
                    {
                        throw new Exception(string.Format("第{0}行收件人信息格式非法", i));
                    }

                    o.RecRegion = "D";
                    o.RecCompany = lines[i][7];
                    // Continuing the example, the address is "Road 1", the person is "X" and the
                    // phone is "123", each with its label removed.
                    o.RecAddress = sRec.Substring(p1, p2 - p1).Trim().Replace("邮寄地址:", "");
                    o.RecPerson = sRec.Substring(p2, p3 - p2).Trim().Replace("收件人:", "");
                    o.RecTel = sRec.Substring(p3, sRec.Length - p3).Trim().Replace("电话:", "");
                }
                o.CusDef1 = string.Format("{0} {1}", lines[i][27], lines[i][28]);
                o.CusDef2 = lines[i][29];

                Invoices.Add(o);
            }
        }
        
        /// <summary>
        /// Resolves a seller tax number to one customer. It first clears both fields, then matches
        /// by prefix. When the match is not unique it asks the user to choose, and cancelling
        /// leaves both fields empty.
        /// </summary>
        private void FindCustomerByTaxNo(string TaxNo)
        {
            CustomerID = "";
            CustomerName = "";
            // Values shorter than ten characters, including the empty string the readers pass when
            // nothing was found, skip both the lookup and the dialog.
            if (TaxNo.Length < 10)
                return;

            // The match is case-insensitive and prefix-based, so a tax number that starts several
            // stored numbers counts more than once. The single quote is doubled before the value
            // is put into the SQL text.
            string sCmd = string.Format("select count(*) from CustomerInfo where upper(ci_TaxNo) like '{0}%'", TaxNo.ToUpper().Replace("'", "''"));
            // Exactly one match is required. Zero matches and several matches both fall through to
            // the manual selection dialog.
            if (SQL.GetValue(sCmd) == "1")
            {
                sCmd = string.Format("select ci_CustomerID from CustomerInfo where upper(ci_TaxNo) like '{0}%'", TaxNo.ToUpper().Replace("'", "''"));
                CustomerID = SQL.GetValue(sCmd);
                sCmd = string.Format("select cm_FullName from Customer where cm_CustomerID={0}", CustomerID);
                CustomerName = SQL.GetValue(sCmd);
            }
            else
            {
                Base.ShowInfo("根据销售方税号查找客户(寄件单位)失败, 点击<确定>进行手工选择");

                using (frmSelectCustomerTELLERA f = new frmSelectCustomerTELLERA())
                {
                    // Cancelling the dialog returns with the customer fields still empty, and the
                    // caller's import continues without a customer.
                    if (f.ShowDialog() != DialogResult.OK)
                        return;
                    CustomerID = f.CustomerID;
                    CustomerName = f.CustomerName;
                }
            }
        }
    }
}
