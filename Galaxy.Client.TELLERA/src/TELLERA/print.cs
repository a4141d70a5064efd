/*
 * Prints waybills, invoice lists and sign-off sheets for one EMSID or sign-bill ID. It reads rows
 * from the tellera views and places text at fixed positions through PrintHelper or PrintHelper2.
 * Each public method follows the same path: return quietly when the printer settings are null,
 * build a query whose id goes through SqlId, take the first header row, add text items field by
 * field, then call StartPrint. The waybill methods differ in layout and in which fixed marks they
 * add, while the list methods split invoice or detail rows into pages of 30 or 50. Every public
 * method catches any exception and reports only its message through Base.ShowError, so callers
 * never receive it.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing.Printing;
using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Static printing routines with no fields, so every call queries the database again and shares
    /// nothing with other calls.
    /// </summary>
    internal class print
    {
        /// <summary>
        /// Prints one waybill for EMSID. NotPrintSenderInfo set to true leaves the whole sender
        /// block out, while receiver, notice, maker and summary fields always print.
        /// </summary>
        public static void PrintTELLERA_old(PrinterSettings ps, string EMSID, bool NotPrintSenderInfo = false)
        {
            try
            {
                // A null printer ends the call before any query, and no message is shown.
                if (ps == null)
                {
                    return;
                }
                // SqlId turns a non-numeric EMSID into NULL, and in SQL EMSID=NULL matches no row,
                // so such input ends quietly at the empty-table return below.
                string sql = string.Format("select * from tellera.v_tellera where EMSID={0}", SqlId(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                if (dt == null)
                {
                    return;
                }
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                // Only the first row is used, even if the view returns more than one.
                DataRow dr = dt.Rows[0];

                //客户ID
                string CustomerID = dr["客户ID"].ToString();
                string CompanyID = dr["所属公司ID"].ToString();

                // All AddInfo coordinates below are placed on this helper's 230 by 128 layout with
                // the -10 and -8 arguments applied; every waybill method in this class builds its
                // helper with these same values.
                PrintHelper ph = new PrintHelper(ps, -10, -8, 230, 128);
                if (!NotPrintSenderInfo)
                {
                    ph.AddInfo(dr["寄件人姓名"].ToString(), 35, 33, 0, 0);
                    ph.AddInfo(dr["寄件人电话"].ToString(), 76, 33, 0, 0);
                    ph.AddInfo(dr["客户名称"].ToString(), 20, 42, 85, 8);
                    ph.AddInfo(dr["寄件人地址"].ToString(), 20, 52, 85, 12);
                    ph.AddInfo(dr["寄件人邮编"].ToString(), 83, 62, 0, 0);
                }


                // Customer "1911" gets none of this block. Every other customer gets the fixed
                // marks, plus counter text when the company is 17 or 26; any other company gets
                // the marks only.
                if (CustomerID != "1911")
                {
                    if (CompanyID == "17")
                    {
                        ph.AddInfo("保税区揽投部", 30, 25, 0, 0);
                        // The date comes from the local clock at print time, not from the row, so
                        // a reprint shows the reprint day.
                        ph.AddInfo(DateTime.Now.ToString("yyyy-MM-dd"), 76, 18, 0, 0);
                        ph.AddInfo("王小明", 180, 81, 0, 0);
                        ph.AddInfo("二市场60000", 32, 65, 0, 0);
                    }
                    else if (CompanyID == "26")
                    {
                        // Company 26 adds empty text at the positions where company 17 prints its
                        // two name fields, so those spots stay blank.
                        ph.AddInfo("", 30, 25, 0, 0);
                        ph.AddInfo(DateTime.Now.ToString("yyyy-MM-dd"), 76, 18, 0, 0);
                        ph.AddInfo("", 180, 81, 0, 0);
                        ph.AddInfo("31010112633000", 32, 65, 0, 0);

                    }

                    // Fixed marks at positions belonging to this layout, added for every customer
                    // except 1911.
                    ph.AddInfo("V", 31, 69, 0, 0);
                    ph.AddInfo("0.1", 125, 70, 0, 0);
                    ph.AddInfo("X", 64, 96, 0, 0);
                    ph.AddInfo("X", 71, 96, 0, 0);
                    ph.AddInfo("X", 78, 96, 0, 0);
                    ph.AddInfo("X", 86, 96, 0, 0);
                    ph.AddInfo("X", 93, 96, 0, 0);
                }


                // Both tests must hold for the extra line. A DBNull in 客户自定义 gives an empty string
                // from ToString, so it never equals "1".
                if (CustomerID == "2655" && dr["客户自定义"].ToString() == "1")
                {
                    ph.AddInfo("!!!此信封需夹带丹佛斯打印件!!!", 55, 103, 0, 0);
                }


                // The receiver fields print whatever NotPrintSenderInfo is; the phone gets a 30 by
                // 8 box and the unit and address get 92 by 8 boxes.
                ph.AddInfo(dr["收件人姓名"].ToString(), 125, 32, 0, 0);
                ph.AddInfo(dr["收件人电话"].ToString(), 170, 32, 30, 8);

                ph.AddInfo(dr["收件人单位"].ToString(), 115, 42, 92, 8);
                ph.AddInfo(dr["收件人地址"].ToString(), 115, 52, 92, 8);
                ph.AddInfo(dr["收件人邮编"].ToString(), 176, 62, 0, 0);

                ph.AddInfo("签收后请核对详情单与内件是否相符, 如不符, 请于签收后3个工作日内与我司联系。", 126, 102, 78, 8);


                ph.AddInfo(dr["制单人"].ToString(), 37, 102, 0, 0);

                // When the summary contains both "内附" and "张发票:", each "张发票:" is followed by a
                // line break, so "内附3张发票:A,B" prints as "内附3张发票:" and "A,B" on the next line.
                string ZhaiYao = dr["摘要"].ToString();
                if (ZhaiYao.IndexOf("内附") >= 0 && ZhaiYao.IndexOf("张发票:") >= 0)
                {
                    ZhaiYao = ZhaiYao.Replace("张发票:", "张发票:\r\n");
                }

                ph.AddInfo(ZhaiYao, 20, 81, 88, 18);

                // StartPrint comes after every AddInfo, so every field for this waybill has to be
                // added before this call.
                ph.StartPrint();
            }
            catch (Exception ex)
            {
                // Only the message is shown; the stack trace is dropped and the caller sees a
                // normal return.
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Same query, branches and fields as PrintTELLERA_old, placed for a different form. The
        /// counter text for companies 17 and 26 is merged into one two-line item, and the print
        /// date moves next to the maker and prints for every customer.
        /// </summary>
        public static void PrintTELLERA_new(PrinterSettings ps, string EMSID, bool NotPrintSenderInfo = false)
        {
            try
            {
                if (ps == null)
                {
                    return;
                }
                string sql = string.Format("select * from tellera.v_tellera where EMSID={0}", SqlId(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                // Null and empty results are tested together here; the || stops before Rows is
                // read when dt is null.
                if (dt == null || dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow dr = dt.Rows[0];
                //客户ID
                string CustomerID = dr["客户ID"].ToString();
                string CompanyID = dr["所属公司ID"].ToString();


                PrintHelper ph = new PrintHelper(ps, -10, -8, 230, 128);
                if (!NotPrintSenderInfo)
                {
                    ph.AddInfo(dr["寄件人姓名"].ToString(), 30, 27, 0, 0);
                    ph.AddInfo(dr["寄件人电话"].ToString(), 72, 27, 0, 0);
                    ph.AddInfo(dr["客户名称"].ToString(), 33, 33, 43, 8);
                    ph.AddInfo(dr["寄件人地址"].ToString(), 33, 42, 80, 8);
                    ph.AddInfo(dr["寄件人邮编"].ToString(), 87, 48, 0, 0);
                }

                if (CustomerID != "1911")
                {
                    if (CompanyID == "17")
                    {
                        // \r\n puts the two counter texts on two lines of a single item inside a
                        // 25 by 8 box.
                        ph.AddInfo("二市场60000\r\n保税区揽投部", 92, 33, 25, 8);
                        ph.AddInfo("王小明", 120, 112, 0, 0);
                    }
                    else if (CompanyID == "26")
                    {
                        ph.AddInfo("31010112633000\r\n保税区揽投部", 92, 33, 0, 0);
                        ph.AddInfo("", 120, 112, 0, 0);

                    }
                    ph.AddInfo("0.1", 70, 98, 0, 0);
                    ph.AddInfo("X", 30, 107, 0, 0);
                    ph.AddInfo("X", 35, 113, 0, 0);
                    // The horizontal line sits inside the non-1911 block, so customer 1911 gets no
                    // line.
                    ph.AddLineH(50, 114, 70);
                    ph.AddInfo("X", 120, 88, 0, 0);
                    ph.AddInfo("X", 143, 93, 0, 0);
                }


                if (CustomerID == "2655" && dr["客户自定义"].ToString() == "1")
                {
                    ph.AddInfo("!!!此信封需夹带丹佛斯打印件!!!", 35, 103, 0, 0);
                }


                ph.AddInfo(dr["收件人姓名"].ToString(), 30, 58, 0, 0);
                ph.AddInfo(dr["收件人电话"].ToString(), 73, 58, 0, 0);

                ph.AddInfo(dr["收件人单位"].ToString(), 33, 64, 80, 8);
                ph.AddInfo(dr["收件人地址"].ToString(), 33, 72, 80, 8);
                ph.AddInfo(dr["收件人邮编"].ToString(), 105, 85, 0, 0);

                ph.AddInfo("签收后请核对详情单与内件是否相符, 如不符, 请于签收后3个工作日内与我司联系。", 33, 82, 70, 8);


                ph.AddInfo(dr["制单人"].ToString(), 180, 52, 0, 0);
                // Unlike the old layout, the date here does not depend on CustomerID or CompanyID.
                ph.AddInfo(DateTime.Now.ToString("yyyy-MM-dd"), 180, 58, 0, 0);

                string ZhaiYao = dr["摘要"].ToString();
                if (ZhaiYao.IndexOf("内附") >= 0 && ZhaiYao.IndexOf("张发票:") >= 0)
                {
                    ZhaiYao = ZhaiYao.Replace("张发票:", "张发票:\r\n");
                }

                // The summary keeps the 43 by 18 box and passes two further arguments that the old
                // layout leaves out.
                ph.AddInfo(ZhaiYao, 165, 95, 43, 18, 0, 8);

                ph.StartPrint();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Prints a waybill on another layout. Sender fields always print, no customer or company
        /// branch is applied, and the maker and today's date go near the bottom left.
        /// </summary>
        public static void PrintYT_old(PrinterSettings ps, string EMSID)
        {
            try
            {
                if (ps == null)
                {
                    return;
                }
                string sql = string.Format("select * from tellera.v_tellera where EMSID={0}", SqlId(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                if (dt == null)
                {
                    return;
                }
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow dr = dt.Rows[0];
                string CustomerID = dr["客户ID"].ToString();
                string CompanyID = dr["所属公司ID"].ToString();

                PrintHelper ph = new PrintHelper(ps, -10, -8, 230, 128);
                ph.AddInfo(dr["寄件人姓名"].ToString(), 33, 26, 70, 8);
                ph.AddInfo(dr["客户名称"].ToString(), 33, 33, 70, 8);
                ph.AddInfo(dr["寄件人地址"].ToString(), 32, 51, 85, 8);
                ph.AddInfo(dr["寄件人电话"].ToString(), 42, 60, 60, 8);

                // Same line-break rule for the invoice summary as in the other waybill methods.
                string ZhaiYao = dr["摘要"].ToString();
                if (ZhaiYao.IndexOf("内附") >= 0 && ZhaiYao.IndexOf("张发票:") >= 0)
                {
                    ZhaiYao = ZhaiYao.Replace("张发票:", "张发票:\r\n");
                }
                ph.AddInfo(ZhaiYao, 35, 72, 43, 18, 0, 8);
                ph.AddInfo(dr["制单人"].ToString(), 20, 103, 0, 0);
                ph.AddInfo(DateTime.Now.ToString("yyyy-MM-dd"), 40, 103, 0, 0);

                ph.AddInfo(dr["收件人姓名"].ToString(), 127, 30, 0, 0);
                ph.AddInfo(dr["收件人单位"].ToString(), 127, 36, 77, 8);
                ph.AddInfo(dr["收件人地址"].ToString(), 115, 53, 88, 8);
                ph.AddInfo(dr["收件人电话"].ToString(), 137, 65, 0, 0);

                ph.AddInfo("签收后请核对详情单与内件是否相符, 如不符, 请于签收后3个工作日内与我司联系。", 120, 105, 86, 8);

                ph.StartPrint();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Same fields and order as PrintYT_old, at different positions; for example the receiver
        /// address moves from x 115 to x 127 and the date drops from y 103 to y 110.
        /// </summary>
        public static void PrintYT_new(PrinterSettings ps, string EMSID)
        {
            try
            {
                if (ps == null)
                {
                    return;
                }
                string sql = string.Format("select * from tellera.v_tellera where EMSID={0}", SqlId(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                if (dt == null)
                {
                    return;
                }
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow dr = dt.Rows[0];
                string CustomerID = dr["客户ID"].ToString();
                string CompanyID = dr["所属公司ID"].ToString();

                PrintHelper ph = new PrintHelper(ps, -10, -8, 230, 128);
                ph.AddInfo(dr["寄件人姓名"].ToString(), 33, 27, 70, 8);
                ph.AddInfo(dr["客户名称"].ToString(), 33, 33, 70, 8);
                ph.AddInfo(dr["寄件人地址"].ToString(), 32, 38, 70, 8);
                ph.AddInfo(dr["寄件人电话"].ToString(), 40, 53, 60, 8);

                string ZhaiYao = dr["摘要"].ToString();
                if (ZhaiYao.IndexOf("内附") >= 0 && ZhaiYao.IndexOf("张发票:") >= 0)
                {
                    ZhaiYao = ZhaiYao.Replace("张发票:", "张发票:\r\n");
                }
                ph.AddInfo(ZhaiYao, 30, 65, 60, 18, 0, 8);
                ph.AddInfo(dr["制单人"].ToString(), 20, 103, 0, 0);
                ph.AddInfo(DateTime.Now.ToString("yyyy-MM-dd"), 20, 110, 0, 0);

                ph.AddInfo(dr["收件人姓名"].ToString(), 127, 27, 0, 0);
                ph.AddInfo(dr["收件人单位"].ToString(), 127, 33, 70, 8);
                ph.AddInfo(dr["收件人地址"].ToString(), 127, 38, 70, 8);
                ph.AddInfo(dr["收件人电话"].ToString(), 137, 53, 60, 8);

                ph.AddInfo("签收后请核对详情单与内件是否相符, 如不符, 请于签收后3个工作日内与我司联系。", 115, 112, 60, 8);

                ph.StartPrint();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Prints a waybill on another layout. Sender fields follow NotPrintSenderInfo; there is no
        /// customer or company branch and no maker or date field. Receiver rows sit 40 units below
        /// the matching sender rows: 37 becomes 77 and 58 becomes 98.
        /// </summary>
        public static void PrintSF(PrinterSettings ps, string EMSID, bool NotPrintSenderInfo = false)
        {
            try
            {
                if (ps == null)
                {
                    return;
                }
                string sql = string.Format("select * from tellera.v_tellera where EMSID={0}", SqlId(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                if (dt == null || dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow dr = dt.Rows[0];
                //客户ID
                string CustomerID = dr["客户ID"].ToString();
                string CompanyID = dr["所属公司ID"].ToString();

                PrintHelper ph = new PrintHelper(ps, -10, -8, 230, 128);
                if (!NotPrintSenderInfo)
                {
                    ph.AddInfo(dr["寄件人姓名"].ToString(), 77, 37, 20, 7);
                    ph.AddInfo(dr["寄件人电话"].ToString(), 45, 58, 37, 7);
                    ph.AddInfo(dr["客户名称"].ToString(), 27, 37, 40, 7);
                    ph.AddInfo(dr["寄件人地址"].ToString(), 25, 45, 72, 15);
                }




                ph.AddInfo(dr["收件人姓名"].ToString(), 77, 77, 20, 7);
                ph.AddInfo(dr["收件人电话"].ToString(), 45, 98, 50, 7);

                ph.AddInfo(dr["收件人单位"].ToString(), 27, 77, 40, 7);
                ph.AddInfo(dr["收件人地址"].ToString(), 22, 84, 74, 15);

                ph.AddInfo("签收后请核对详情单与内件是否相符, 如不符, 请于签收后3个工作日内与我司联系。", 16, 118, 80, 7);

                string ZhaiYao = dr["摘要"].ToString();
                if (ZhaiYao.IndexOf("内附") >= 0 && ZhaiYao.IndexOf("张发票:") >= 0)
                {
                    ZhaiYao = ZhaiYao.Replace("张发票:", "张发票:\r\n");
                }

                // The summary goes in a 50 by 15 box near the bottom right, after the notice line
                // at y 118.
                ph.AddInfo(ZhaiYao, 150, 123, 50, 15);

                ph.StartPrint();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Prints an invoice receipt confirmation on a 210 by 297 page for each block of up to 30
        /// invoices in the EMSID. The footer is either the standard text filled from customer
        /// settings or one custom block.
        /// </summary>
        public static void PrintEMSDT_STD(PrinterSettings Printer, string EMSID)
        {
            try
            {
                if (Printer == null)
                {
                    return;
                }
                // The helper is built before the queries, so the null-printer test is the only
                // check that runs before it.
                PrintHelper ph = new PrintHelper(Printer, 0, -8, 210, 297);

                string sql = string.Format("select * from tellera.v_tellera where EMSID={0} order by emsid", SqlId(EMSID));
                DataTable dtHead = SQL.GetDataTable(sql);
                if (dtHead == null)
                {
                    return;
                }
                if (dtHead.Rows.Count == 0)
                {
                    return;
                }
                DataRow drHead = dtHead.Rows[0];

                string CustomerID = drHead["客户ID"].ToString();
                // CompanyID here holds the customer-name column, and it is this name that fills
                // the confirmation sentence in the footer.
                string CompanyID = drHead["客户名称"].ToString();
                string inv_Memo = drHead["所属公司ID"].ToString();
                //客户定制信息
                CustomerInfoTELLERA BaseInfo = app.GetCustomerInfoTELLERA(CustomerID);
                // Ordering by invoice number keeps the running row numbers stable across pages.
                sql = string.Format("select * from tellera.v_invoice where EMSID={0} order by 发票号码", SqlId(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                int MaxRow = 30;
                // MaxPage is a rounded-up division: 65 invoices give 65 / 30 = 2 with remainder 5,
                // so 3 pages of 30, 30 and 5 rows; 60 give exactly 2 pages.
                int MaxPage = dt.Rows.Count / MaxRow;
                if (dt.Rows.Count % MaxRow != 0)
                {
                    MaxPage++;
                }

                // The separator is printed as ordinary text at x 12, once under the header and
                // once above the footer.
                string splitrow = "====================================================================================================";

                // With no invoices MaxPage is 0, so nothing is printed at all.
                for (int CurPage = 0; CurPage < MaxPage; CurPage++)
                {
                    // ph is reused for every page. ClearInfo runs before the page's items are
                    // added and StartPrint after them, so each page goes through its own
                    // StartPrint call.
                    ph.ClearInfo();

                    ph.AddInfo("发票回执确认函", 87, 25, 0, 0, 0, 14, true);
                    ph.AddInfo("制单时间: " + drHead["制单时间"].ToString(), 22, 43, 0, 0);
                    ph.AddInfo("收件单位: " + drHead["收件人单位"].ToString(), 22, 51, 0, 0);
                    ph.AddInfo("EMS编号: " + drHead["EMS编号"].ToString(), 108, 43, 0, 0);


                    ph.AddInfo("本件EMS包含如下发票明细: ", 22, 58, 0, 0);

                    ph.AddInfo("序号", 12, 66, 0, 0);
                    ph.AddInfo("发票号码", 20, 66, 0, 0);
                    ph.AddInfo("发票日期", 40, 66, 0, 0);
                    // The header amount captions use the same 20 by 4 box and trailing argument as
                    // the amount values below, so captions and figures line up.
                    ph.AddInfo("发票金额", 60, 66, 20, 4, 2);
                    ph.AddInfo("发票税额", 80, 66, 20, 4, 2);
                    ph.AddInfo("价税合计", 100, 66, 20, 4, 2);
                    ph.AddInfo("发票摘要", 122, 66, 0, 0);
                    ph.AddInfo("特殊信息", 180, 66, 0, 0);
                    ph.AddInfo(splitrow, 12, 70, 0, 0);


                    // The loop covers rows CurPage*30 up to the next page's start and stops early
                    // at the row count. On page 3 of 65 invoices, j runs 60 to 64, then breaks at
                    // 65.
                    for (int j = CurPage * MaxRow; j < (CurPage + 1) * MaxRow; j++)
                    {
                        if (j == dt.Rows.Count)
                        {
                            break;
                        }
                        DataRow dr = dt.Rows[j];

                        // i is the row's place on its page, so y runs from 75 for i 0 to 75 + 29*4
                        // = 191 for i 29, which stays above the closing separator at y 210.
                        int i = j % MaxRow;
                        // j + 1 keeps counting across pages, so the first row of page 2 prints 31.
                        ph.AddInfo((j + 1).ToString(), 12, 75 + i * 4, 0, 0);
                        ph.AddInfo(dr["发票号码"].ToString(), 20, 75 + i * 4, 0, 0);
                        ph.AddInfo(dr["发票日期"].ToString(), 40, 75 + i * 4, 0, 0);
                        ph.AddInfo(dr["发票金额"].ToString(), 60, 75 + i * 4, 20, 4, 2);
                        ph.AddInfo(dr["发票税额"].ToString(), 80, 75 + i * 4, 20, 4, 2);
                        ph.AddInfo(dr["价税合计"].ToString(), 100, 75 + i * 4, 20, 4, 2);

                        ph.AddInfo(dr["发票摘要"].ToString(), 122, 75 + i * 4, 58, 4);
                    }
                    ph.AddInfo(splitrow, 12, 210, 0, 0);

                    // An empty huizhiCusdefine selects the standard footer. A null value is not
                    // equal to "", so it goes to the custom branch.
                    if (BaseInfo.huizhiCusdefine == "")
                    {
                        ph.AddInfo(string.Format("本司收到  {0}  如上发票，核对后无误！", CompanyID), 22, 220, 0, 0);


                        ph.AddInfo("签收并盖章：", 22, 230, 0, 0);
                        // Each AddLineH draws the blank line beside its caption, 4 units below the
                        // caption's y.
                        ph.AddLineH(45, 234, 50);

                        ph.AddInfo("日期：", 115, 230, 0, 0);
                        ph.AddLineH(130, 234, 50);

                        ph.AddInfo("注意：", 22, 240, 0, 0);
                        ph.AddInfo("收到发票后请核对发票无误，签收、盖章后并传真至：", 22, 248, 0, 0);
                        ph.AddInfo(BaseInfo.huizhiFax, 110, 248, 0, 0);
                        ph.AddLineH(110, 252, 85);

                        ph.AddInfo("或扫描后将扫描件email至： ", 22, 256, 0, 0);
                        ph.AddInfo(BaseInfo.huizhiEmail, 70, 256, 0, 0);
                        ph.AddLineH(70, 260, 125);

                        ph.AddInfo("如发现发票有误，请致电： ", 22, 264, 0, 0);
                        ph.AddInfo(BaseInfo.huizhiTel, 70, 264, 0, 0);
                        ph.AddLineH(70, 268, 125);

                        ph.AddInfo("其他事项： ", 22, 270, 0, 0);
                        // The other-matters text gets a 120 by 8 box with extra arguments, and its
                        // line is drawn at y 278, below that box.
                        ph.AddInfo(BaseInfo.huizhiOther, 70, 270, 120, 8, 0, 9);
                        ph.AddLineH(70, 278, 125);

                        ph.AddInfo("谢谢配合，顺颂商祺！", 22, 280, 0, 0);

                    }
                    else
                    {
                        // The custom text replaces the whole standard footer inside one 170 by 50
                        // box.
                        ph.AddInfo(BaseInfo.huizhiCusdefine, 22, 220, 170, 50, 0, 9);
                    }

                    // Called once per page inside the loop, after that page's rows and footer.
                    ph.StartPrint();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Prints an invoice sign-and-return sheet with a fixed title, message and signing block,
        /// and 30 invoices per page. The 自定义1 and 自定义2 columns fill the customer-number and
        /// sales-document columns.
        /// </summary>
        public static void PrintEMSDT_DFS(PrinterSettings Printer, string EMSID)
        {
            try
            {
                if (Printer == null)
                {
                    return;
                }
                PrintHelper ph = new PrintHelper(Printer, 0, -8, 210, 297);

                string sql = string.Format("select * from tellera.v_tellera where EMSID={0} order by emsid", SqlId(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                if (dt == null)
                {
                    return;
                }
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow dr = dt.Rows[0];
                string CustomerID = dr["客户ID"].ToString();
                string CompanyName = dr["客户名称"].ToString();
                string inv_Memo = dr["所属公司ID"].ToString();
                // SignerUnit fills the company-name line of the signing block on every page.
                string SignerUnit = dr["收件人单位"].ToString();
                sql = string.Format("select * from tellera.v_invoice where EMSID={0} order by 发票号码", SqlId(EMSID));
                DataTable dtInvoice = SQL.GetDataTable(sql);
                int MaxRow = 30;
                // Same rounded-up page count as the other list methods: 31 invoices give 2 pages
                // of 30 and 1.
                int MaxPage = dtInvoice.Rows.Count / MaxRow;
                if (dtInvoice.Rows.Count % MaxRow != 0)
                {
                    MaxPage++;
                }

                string splitrow = "==========================================================================================";

                for (int CurPage = 0; CurPage < MaxPage; CurPage++)
                {
                    ph.ClearInfo();
                    // The first invoice date is queried again on each page; isnull turns a null
                    // date into an empty string.
                    sql = string.Format("select top 1 isnull(发票日期,'') from tellera.v_invoice where EMSID={0}", SqlId(EMSID));
                    string ds = SQL.GetValue(sql);
                    // Only an 8-character value is reformatted: its first four characters become
                    // the year, the next two the month and the last two the day. Any other length
                    // prints as it is.
                    if (ds.Length == 8)
                    {
                        ds = string.Format("{0}年{1}月{2}日", ds.Substring(0, 4), ds.Substring(4, 2), ds.Substring(6, 2));
                    }

                    ph.AddInfo("zalsatro(上海)增值税发票签收回传单", 65, 17, 0, 0, 0, 14, true);


                    ph.AddInfo("尊敬的客户，您好: ", 17, 40, 0, 0, 0, 11);
                    // The count in the sentence is the total number of invoices in the EMS, so
                    // every page shows the same number.
                    ph.AddInfo(string.Format("我司丹佛斯自动控制管理（上海）有限公司于 {0}向贵公司开具增值税发票 {1} 张，具体情况如下：", ds, dtInvoice.Rows.Count), 17, 50, 170, 10, 0, 11);
                    ph.AddInfo("序号", 17, 65, 0, 0);
                    ph.AddInfo("CustomerNo", 28, 65, 0, 0);
                    ph.AddInfo("销售单据编号", 55, 65, 0, 0);
                    ph.AddInfo("发票号码", 92, 65, 0, 0);
                    ph.AddInfo("发票日期", 125, 65, 0, 0);
                    // The amount caption and the amount values share the 25 wide box and trailing
                    // 2 so they line up.
                    ph.AddInfo("价税合计", 160, 65, 25, 0, 2);
                    ph.AddInfo(splitrow, 17, 70, 0, 0);


                    for (int j = CurPage * MaxRow; j < (CurPage + 1) * MaxRow; j++)
                    {
                        if (j == dtInvoice.Rows.Count)
                        {
                            break;
                        }
                        DataRow dr1 = dtInvoice.Rows[j];


                        // Rows start at y 75 in steps of 4, so the 30th row lands at 191, above
                        // the closing separator at 200.
                        int i = j % MaxRow;
                        ph.AddInfo((j + 1).ToString(), 17, 75 + i * 4, 0, 0);
                        ph.AddInfo(dr1["自定义1"].ToString(), 28, 75 + i * 4, 0, 0);
                        ph.AddInfo(dr1["自定义2"].ToString(), 55, 75 + i * 4, 0, 0);

                        ph.AddInfo(dr1["发票号码"].ToString(), 92, 75 + i * 4, 0, 0);
                        ph.AddInfo(dr1["发票日期"].ToString(), 125, 75 + i * 4, 0, 0);
                        ph.AddInfo(dr1["价税合计"].ToString(), 160, 75 + i * 4, 25, 0, 2);
                    }
                    ph.AddInfo(splitrow, 17, 200, 0, 0);

                    // Each AppendLine ends its text with a line break, and the whole message is
                    // printed as one item in a 175 by 50 box.
                    System.Text.StringBuilder msg = new System.Text.StringBuilder();
                    msg.AppendLine("收到发票后，烦请核对金额、内容，核对无误请签名确认，发现错误请及时与我们联系，以免发票滞留他处造成丢失或超出抵扣期的现象，形成税额损失。退货请及时退票，并直接寄往下列地址：");
                    msg.AppendLine("");
                    msg.AppendLine("上海市示例路1号示例大楼A座1层\n电话：021-00000000");
                    msg.AppendLine("联系人：李小红，邮编：200000");
                    msg.AppendLine("");
                    msg.AppendLine("免责声明：自开票之日起，十五日内没有回传，由此造成的损失将不由丹佛斯自动控制管理（上海）有限公司承担。");
                    msg.AppendLine("");
                    msg.AppendLine("请将签收回传单传真至我公司，传真号码：021-00000001 李小红收");
                    msg.AppendLine("或发E-mail：invoice@company.example，谢谢配合！");
                    ph.AddInfo(msg.ToString(), 17, 205, 175, 50);

                    // A fresh builder holds the signing block, so none of the message text above
                    // is repeated in it.
                    msg = new System.Text.StringBuilder();
                    msg.AppendLine("公司名称：  " + SignerUnit);
                    msg.AppendLine("");
                    msg.AppendLine("签名确认：  ");
                    msg.AppendLine("");
                    msg.AppendLine("日期：  ");
                    ph.AddInfo(msg.ToString(), 90, 255, 100, 50);

                    // Each page goes through its own StartPrint call after ClearInfo and that
                    // page's items.
                    ph.StartPrint();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Prints an enclosure list for one EMS, with 30 invoices per page and the total invoice
        /// count in every page header.
        /// </summary>
        public static void PrintEMSDT_TKDZ(PrinterSettings Printer, string EMSID)
        {
            try
            {
                if (Printer == null)
                {
                    return;
                }
                PrintHelper ph = new PrintHelper(Printer, 0, -8, 210, 297);

                string sql = string.Format("select * from tellera.v_tellera where EMSID={0} order by emsid", SqlId(EMSID));
                DataTable dtHead = SQL.GetDataTable(sql);
                if (dtHead == null)
                {
                    return;
                }
                if (dtHead.Rows.Count == 0)
                {
                    return;
                }
                DataRow drHead = dtHead.Rows[0];

                string CustomerID = drHead["客户ID"].ToString();
                string CompanyID = drHead["客户名称"].ToString();
                string inv_Memo = drHead["所属公司ID"].ToString();

                sql = string.Format("select * from tellera.v_invoice where EMSID={0} order by 发票号码", SqlId(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                int MaxRow = 30;
                int MaxPage = dt.Rows.Count / MaxRow;
                if (dt.Rows.Count % MaxRow != 0)
                {
                    MaxPage++;
                }
                string splitrow = "================================================================================================";

                for (int CurPage = 0; CurPage < MaxPage; CurPage++)
                {
                    ph.ClearInfo();
                    ph.AddInfo("EMS内附清单", 85, 20, 0, 0, 0, 14, true);
                    ph.AddInfo("EMS编号: " + drHead["EMS编号"].ToString(), 13, 30, 0, 0);
                    // The count is the total number of invoices, not the number on this page.
                    ph.AddInfo("发票数量: " + dt.Rows.Count.ToString(), 160, 30, 0, 0);
                    ph.AddInfo("序号", 13, 36, 0, 0);
                    ph.AddInfo("Inv_No", 23, 36, 0, 0);
                    ph.AddInfo("Cus_No", 43, 36, 0, 0);
                    ph.AddInfo("CusName", 63, 36, 0, 0);
                    ph.AddInfo("Inv_Memo", 115, 36, 0, 0);
                    ph.AddInfo(splitrow, 13, 40, 0, 0);

                    for (int j = CurPage * MaxRow; j < (CurPage + 1) * MaxRow; j++)
                    {
                        if (j == dt.Rows.Count)
                        {
                            break;
                        }

                        DataRow dr = dt.Rows[j];


                        int i = j % MaxRow;
                        // Rows here are 8 high, so the 30th row on a page starts at 45 + 29*8 =
                        // 277.
                        int RowStart = 45;
                        int RowHeight = 8;

                        ph.AddInfo((j + 1).ToString(), 13, RowStart + i * RowHeight, 0, 0);
                        ph.AddInfo(dr["发票号码"].ToString(), 23, RowStart + i * RowHeight, 0, 0);
                        ph.AddInfo(dr["自定义1"].ToString(), 43, RowStart + i * RowHeight, 0, 0);
                        // The purchaser name and summary get 8-high boxes that match RowHeight, so
                        // wrapped text stays inside its row.
                        ph.AddInfo(dr["购方名称"].ToString(), 63, RowStart + i * RowHeight, 50, 8, 0, 9);
                        ph.AddInfo(dr["发票摘要"].ToString(), 115, RowStart + i * RowHeight, 80, 8, 0, 9);
                    }

                    // This list has no footer, so each page ends right after its rows.
                    ph.StartPrint();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Prints a sign-off sheet for one sign-bill ID, 50 detail rows per page. PrintHelper2
        /// collects one Page object per page, and a single StartPrint call follows the loop.
        /// </summary>
        public static void PrintSignBill(PrinterSettings ps, string SignBillID)
        {
            try
            {
                if (ps == null)
                {
                    return;
                }
                // The helper is built before the queries, and the null-printer test is the only
                // check that runs before it.
                PrintHelper2 ph = new PrintHelper2(ps, 0, 0, 210, 297);
                string sql = string.Format("select * from tellera.v_SignBill where 签收单ID={0}", SqlId(SignBillID));
                DataTable dtHead = SQL.GetDataTable(sql);
                if (dtHead == null || dtHead.Rows.Count == 0)
                {
                    return;
                }
                DataRow drHead = dtHead.Rows[0];

                // Four count queries give the number of detail rows for region flags A to D. The
                // results are kept as strings and go straight into the summary line.
                sql = string.Format("select count(*) from tellera.v_SignBillDetail where 签收单ID={0} and 区域标志='A'", SqlId(SignBillID));
                string TGS = SQL.GetValue(sql);
                sql = string.Format("select count(*) from tellera.v_SignBillDetail where 签收单ID={0} and 区域标志='B'", SqlId(SignBillID));
                string GYS = SQL.GetValue(sql);
                sql = string.Format("select count(*) from tellera.v_SignBillDetail where 签收单ID={0} and 区域标志='C'", SqlId(SignBillID));
                string MDJ = SQL.GetValue(sql);
                sql = string.Format("select count(*) from tellera.v_SignBillDetail where 签收单ID={0} and 区域标志='D'", SqlId(SignBillID));
                string NBA = SQL.GetValue(sql);

                sql = string.Format("select * from tellera.v_SignBillDetail where 签收单ID={0}", SqlId(SignBillID));
                DataTable dt = SQL.GetDataTable(sql);
                // With 50 rows per page, 120 detail rows give 120 / 50 = 2 with remainder 20, so 3
                // pages of 50, 50 and 20.
                int MaxRow = 50;
                int MaxPage = dt.Rows.Count / MaxRow;
                if (dt.Rows.Count % MaxRow != 0)
                {
                    MaxPage++;
                }
                string splitrow = "====================================================================================================";

                for (int CurPage = 0; CurPage < MaxPage; CurPage++)
                {
                    // Items are added to this page object and not to ph, so pages are not cleared
                    // between loop passes.
                    PrintHelper2.Page pg = ph.CreateNewPage();
                    int y = 0;

                    pg.AddInfo("EMS签收单", 85, 16, 0, 0, 0, 14, true);

                    y = 30;
                    pg.AddInfo("签收时间: " + drHead["签收日期"].ToString(), 15, y, 0, 0);
                    pg.AddInfo("签收人员: " + drHead["签收人"].ToString(), 15, y + 4, 0, 0);
                    // The total is every detail row of the sign bill and is repeated on every
                    // page; the four region counts may not add up to it if rows carry other flags.
                    pg.AddInfo(string.Format("EMS数量: {0} (A={1} B={2} C={3} D={4})", dt.Rows.Count.ToString(), TGS, GYS, MDJ, NBA), 85, y, 0, 0);
                    // The page number is 1-based against MaxPage, for example "页号: 2/3".
                    pg.AddInfo(string.Format("页号: {0}/{1}", CurPage + 1, MaxPage), 180, y, 0, 0);

                    y = 40;
                    pg.AddInfo("序号", 15, y, 0, 0);
                    pg.AddInfo("EMS编号", 25, y, 0, 0);
                    pg.AddInfo("制单", 52, y, 0, 0);
                    pg.AddInfo("制单时间", 65, y, 0, 0);
                    pg.AddInfo("寄件客户", 85, y, 0, 0);
                    pg.AddInfo("收件人单位", 135, y, 0, 0);
                    pg.AddInfo("区域", 180, y, 0, 0);
                    pg.AddInfo("标准成本", 190, y, 0, 0);
                    pg.AddInfo(splitrow, 15, y + 5, 0, 0);

                    int FirstRow = 50;
                    int RowHeight = 4;
                    for (int j = CurPage * MaxRow; j < (CurPage + 1) * MaxRow; j++)
                    {
                        if (j == dt.Rows.Count)
                        {
                            break;
                        }

                        DataRow dr = dt.Rows[j];
                        // y = 50 + (j % 50) * 4, so the 50th row on a page sits at 50 + 49*4 =
                        // 246.
                        y = FirstRow + (j % MaxRow) * RowHeight;

                        // The "000" format pads the running number to three digits, so row 7
                        // prints as 007 and row 120 as 120.
                        pg.AddInfo((j + 1).ToString("000"), 15, y, 0, 0);
                        pg.AddInfo(dr["EMS编号"].ToString(), 25, y, 0, 0);
                        pg.AddInfo(dr["制单"].ToString(), 52, y, 0, 0);
                        // Convert.ToDateTime throws on a DBNull or text it cannot parse; the catch
                        // then shows the message and nothing is printed.
                        pg.AddInfo(System.Convert.ToDateTime(dr["制单时间"]).ToString("yyyyMMdd"), 65, y, 0, 0);
                        pg.AddInfo(dr["寄件客户"].ToString(), 85, y, 50, 4);
                        pg.AddInfo(dr["收件人单位"].ToString(), 135, y, 45, 4);
                        pg.AddInfo(dr["区域标志"].ToString(), 180, y, 10, 0);

                    }
                }
                // With no detail rows no page is created, yet StartPrint is still called once.
                ph.StartPrint();

            }
            catch (Exception ex)
            {
                // Same reporting as the other methods: only the message is shown.
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites an id as the text of its parsed long value, or the literal NULL when parsing
        /// fails. Since long.TryParse accepts surrounding spaces and a sign, " 42" becomes 42 and
        /// "+7" becomes 7. Null, empty, "abc" or a value beyond the range of long all become NULL.
        /// </summary>
        private static string SqlId(string id)
        {
            long value;
            return long.TryParse(id, out value) ? value.ToString() : "NULL";
        }
    }
}
