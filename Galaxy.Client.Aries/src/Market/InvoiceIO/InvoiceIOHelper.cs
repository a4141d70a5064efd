/*
 * Supports the invoice-book issue and return workflow. It positions a grid on a dossier number and
 * prints a slip by filling an Excel template from database views. It also wraps one stored
 * procedure per workflow step: issuing books, deleting lines, confirming or cancelling the issue,
 * the second review, the pre-review, and confirming or cancelling the return. Each step method
 * runs a permission check and, where needed, builds an XML payload with xmlHelper before calling
 * SQL.ExecProc2. Failures are shown through Base.ShowError and the method returns false rather
 * than throwing. When App.GetUserPrimaryCompanyID("综合市场") is 17, dossier number handling and
 * several slip lines take a different form.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using Infragistics.Win;

using Galaxy.Client.Smart;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Aries.Market.InvoiceIO
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Holds only static helpers and no state, so the methods can be called in any order; the
    /// database procedures decide which workflow step is valid.
    /// </summary>
    internal class InvoiceIOHelper
    {
        /// <summary>
        /// Returns false when the dossier number is empty after normalising; otherwise it calls
        /// GXGotoRow on the 归档号 column and returns true without checking that call's own outcome.
        /// </summary>
        public static bool GridPosition(UltraGrid ultGrid, string DossierNo)
        {
            // For company 17 the input goes through MarketHelper.FormatDossierNo; every other
            // company only trims it. An empty result stops the search in both branches.
            if (App.GetUserPrimaryCompanyID("综合市场") == 17)
            {
                DossierNo = MarketHelper.FormatDossierNo(DossierNo);
                if (DossierNo=="")
                {
                    return false;
                }
                ultGridHelper.GXGotoRow(ultGrid, "归档号", DossierNo, false);
                return true;
            }
            else
            {
                DossierNo = DossierNo.Trim();
                if (DossierNo == "")
                {
                    return false;
                }
                ultGridHelper.GXGotoRow(ultGrid, "归档号", DossierNo, false);
                return true;
            }
        }
        /// <summary>
        /// 打印出入库单据
        /// </summary>
        /// <param name="LogID"></param>
        public static void PrintIO(string LogID)
        {
            // One DataTable variable is reused for every query in turn, so each query replaces the
            // previous result.
            DataTable dt = null;
            // Declared outside the try block so that finally can close the workbook and quit Excel
            // whenever the helper was created.
            xlsHelper xlsH = null;
            string CustomerID="";
            try
            {
                long logNo;
                // LogID must parse as a long, so only a number is formatted into the query text;
                // any other input ends with the not-found message.
                if (!long.TryParse(LogID, out logNo))
                {
                    throw new Exception("记录未找到!");
                }
                dt = SQL.GetDataTable(string.Format("select * from v_MarketInvoiceIOLog where 流水号={0}", logNo));
                // Exactly one log row is required; zero rows and duplicate rows give the same
                // not-found error.
                if (dt.Rows.Count != 1)
                {
                    throw new Exception("记录未找到!");
                }
                DataRow dr = dt.Rows[0];
                // Printing is allowed only after the return review (入库审核) holds a value; because
                // GetColumnValue returns "" for a missing column or a null value, those cases
                // block printing too.
                if (GetColumnValue(dr, "入库审核") == "")
                    throw new Exception("待发票入库后才能进行打印!");
                // Kept for part four, which lists the customer's remaining invoice books.
                CustomerID = GetColumnValue(dr, "客户ID");

                //模版 Market_IORecord.xls
                string FileName = EnvironmentManagement.TempPath + "\\tmp.xls";
                // Writing the resource bytes to a fresh tmp.xls means each print starts from the
                // unmodified template rather than a previously filled copy.
                if (File.Exists(FileName))
                {
                    File.Delete(FileName);
                }
                File.WriteAllBytes(FileName, Properties.Resources.Market_IORecord);

                //begin
                xlsH = new xlsHelper();
                xlsH.ExcelStart();
                xlsH.FileOpen(FileName, 1);
                // Each header cell keeps the template's own label, trimmed, and appends the value
                // after it, so the label text and the data share one cell.
                xlsH.SetCell(1, "A", xlsH.GetCell(1, "A").Trim() + LogID);
                xlsH.SetCell(2, "A", xlsH.GetCell(2, "A").Trim() + GetColumnValue(dr, "客户名称"));
                xlsH.SetCell(2, "F", xlsH.GetCell(2, "F").Trim() + GetColumnValue(dr, "归档号"));

                // The print time uses the current culture's default date and time format.
                xlsH.SetCell(2, "H", xlsH.GetCell(2, "H").Trim() + DateTime.Now.ToString());

                // Company 17 shows first-review counts in row 67 and the second-review count in
                // row 71; other companies show second-review special and ordinary invoice counts
                // in both rows.
                if (App.GetUserPrimaryCompanyID("综合市场") == 17)
                {
                    xlsH.SetCell(67, "D", string.Format("开票数量{0}份 剩余数量{1} ", GetColumnValue(dr, "一审开票份数"), GetColumnValue(dr, "一审剩余份数")));
                    xlsH.SetCell(71, "D", string.Format("开票数量{0}份", GetColumnValue(dr, "二审开票份数")));
                }
                else
                {
                    xlsH.SetCell(67, "D", string.Format("开票数量 专票{0}份 普票{1}份 剩余数量{2} ", GetColumnValue(dr, "二审专票开票份数"), GetColumnValue(dr, "二审普票开票份数"), GetColumnValue(dr, "二审剩余份数")));
                    xlsH.SetCell(71, "D", string.Format("开票数量 专票{0}份 普票{1}份", GetColumnValue(dr, "二审专票开票份数"), GetColumnValue(dr, "二审普票开票份数")));
                }

                // Row 68 prefers the first-review deduction quantity; when that is empty it prints
                // the deduction tax amount in yuan instead.
                if (GetColumnValue(dr, "一审抵扣数量") != "")
                {
                    xlsH.SetCell(68, "D", string.Format("抵扣记录:杂项制品等 数量{0}", GetColumnValue(dr, "一审抵扣数量")));
                }
                else
                {
                    xlsH.SetCell(68, "D", string.Format("抵扣记录:杂项制品等 应抵扣税额{0}元", GetColumnValue(dr, "一审抵扣税额")));
                }
                // For company 17, when a second-review deduction quantity exists, the slip prints
                // the second-review quantity in that line.
                if (App.GetUserPrimaryCompanyID("综合市场") == 17)
                {
                    if (GetColumnValue(dr, "二审抵扣数量") != "")
                    {
                        xlsH.SetCell(72, "D", string.Format("抵扣记录:杂项制品等 数量{0}", GetColumnValue(dr, "二审抵扣数量")));
                    }
                    else
                    {
                        xlsH.SetCell(72, "D", string.Format("抵扣记录:杂项制品等 应抵扣税额{0}元", GetColumnValue(dr, "二审抵扣税额")));
                    }
                }
                else
                {
                    if (GetColumnValue(dr, "二审抵扣数量") != "")
                    {
                        xlsH.SetCell(72, "D", string.Format("抵扣记录:杂项制品等 数量{0}", GetColumnValue(dr, "二审抵扣数量")));
                    }
                    else
                    {
                        xlsH.SetCell(72, "D", string.Format("抵扣记录:杂项制品等 应抵扣税额{0}元", GetColumnValue(dr, "二审抵扣税额")));
                    }
                }
                // Column G, rows 71 to 73, holds the second-review counts for voided invoices that
                // are not reissued, voided invoices that are reissued, and red-letter invoices.
                xlsH.SetCell(71, "G", string.Format("废票不重开{0}份", GetColumnValue(dr, "二审废票不重开")));
                xlsH.SetCell(72, "G", string.Format("废票重开{0}份", GetColumnValue(dr, "二审废票重开")));
                xlsH.SetCell(73, "G", string.Format("开具红字发票{0}份", GetColumnValue(dr, "二审红票")));
                // Column C, rows 67, 70, 71 and 74, shows the values recorded for the first
                // review, the issue review, the second review and the return review.
                xlsH.SetCell(67, "C", GetColumnValue(dr, "一审"));
                xlsH.SetCell(70, "C", GetColumnValue(dr, "出库审核"));
                xlsH.SetCell(71, "C", GetColumnValue(dr, "二审"));
                xlsH.SetCell(74, "C", GetColumnValue(dr, "入库审核"));
                //第一部分
                dt = SQL.GetDataTable(string.Format("select top 10 发票代码,可用发票起始号,结束号码 from v_MarketInvoiceIOLogList where 流水号={0} order by 明细流水号", logNo));
                // Part one writes up to 10 detail lines, ordered by 明细流水号, starting at row 14,
                // column 3; the header row flag is passed as true.
                xlsH.SetCellByDataTable(14, 3, dt, true);
                // isnull makes the sum 0 when the log has no detail lines, so the query still
                // returns one row and Rows[0][0] can be read.
                dt = SQL.GetDataTable(string.Format("select isnull(sum(可用份数),0) from v_MarketInvoiceIOLogList where 流水号={0}", logNo));
                xlsH.SetCell(14, "B", dt.Rows[0][0].ToString());
                //第二部分
                dt = SQL.GetDataTable(string.Format("select top 10 发票代码,可用发票起始号,已用发票末尾号 from v_MarketInvoiceIOLogList where 流水号={0} and 开票份数<>0 order by 明细流水号", logNo));
                // Part two lists only lines where invoices were issued (开票份数 not 0), from the
                // first available number to the last used number, with their total in B24.
                if (dt != null)
                {
                    xlsH.SetCellByDataTable(24, 3, dt, true);
                }
                dt = SQL.GetDataTable(string.Format("select isnull(sum(开票份数),0) from v_MarketInvoiceIOLogList where 流水号={0} and 开票份数<>0", logNo));
                if (dt != null)
                {
                    xlsH.SetCell(24, "B", dt.Rows[0][0].ToString());
                }
                //第三部分
                dt = SQL.GetDataTable(string.Format("select top 10 发票代码, dbo.f_FormatInvoiceNo(convert(int,已用发票末尾号)+1),结束号码 from v_MarketInvoiceIOLogList where 流水号={0} and 已用发票末尾号<结束号码 order by 明细流水号", logNo));
                // Part three lists the unused remainder of each book: from one past the last used
                // number, formatted by f_FormatInvoiceNo, up to the end number.
                if (dt != null)
                {
                    xlsH.SetCellByDataTable(44, 3, dt, true);
                }
                // The remaining count is end number minus last used number. For example, last used
                // 00001234 and end 00001250 give 16 copies, 1235 to 1250 inclusive.
                dt = SQL.GetDataTable(string.Format("select isnull(sum(convert(int,结束号码)-convert(int,已用发票末尾号)),0) from v_MarketInvoiceIOLogList where 流水号={0} and 已用发票末尾号<结束号码", logNo));
                if (dt != null)
                {
                    xlsH.SetCell(44, "B", dt.Rows[0][0].ToString());
                }
                //第四部分
                long customerNo;
                // The customer ID read from the log must parse as a long before part four can
                // query by customer.
                if (!long.TryParse(CustomerID, out customerNo))
                {
                    throw new Exception("记录未找到!");
                }
                // Part four lists the customer's books of types 1 to 4 that still have available
                // copies. The first free number is the start number plus the copies used, so start
                // 1000 with 5 used gives 1005.
                dt = SQL.GetDataTable(string.Format("select top 10 发票代码, dbo.f_FormatInvoiceNo(convert(int,起始号码)+已用份数),结束号码 from v_MarketInvoiceBook where 客户ID={0} and 可用份数>0 and 发票类型ID in (1,2,3,4)  order by 发票本ID", customerNo));
                if (dt != null)
                {
                    xlsH.SetCellByDataTable(54, 3, dt, true);
                }
                // This total sums 可用份数 over all of the customer's books, with neither the type
                // filter nor the positive-count filter used in the list above.
                dt = SQL.GetDataTable(string.Format("select isnull(sum(可用份数),0) from v_MarketInvoiceBook where 客户ID={0}", customerNo));
                if (dt != null)
                {
                    xlsH.SetCell(54, "B", dt.Rows[0][0].ToString());
                }
                // Printing happens only after every part is filled; any exception before this
                // point skips printing and goes to the catch block.
                xlsH.Print();

            }
            catch (Exception ex)
            {
                // Every error, including the not-found and not-yet-returned checks, is shown as a
                // message only; the caller gets no return value or exception.
                Base.ShowError(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so the temporary workbook is closed and
                // Excel is quit after every attempt that got as far as creating the helper.
                if (xlsH!=null)
                {
                    xlsH.FileClose();
                    xlsH.ExcelQuit();
                }
            }
        }


        #region 通用函数


        /// <summary>
        /// 从DataRow中获取某列内容.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="strColumn"></param>
        /// <returns></returns>
        public static string GetColumnValue(DataRow row, string strColumn)
        {
            // ToString turns DBNull into "" and Trim strips padding; any exception, such as a
            // column missing from the row, also yields "". Callers therefore treat "" as "no
            // value".
            try
            {
                return row[strColumn].ToString().Trim();
            }
            catch
            {
                return "";
            }
        }
        #endregion

        #region 按发票本IO

        /// <summary>
        /// Issues one specific invoice book by sending &lt;出票&gt;&lt;发票本ID&gt; to
        /// p_MarketInvoiceIOLogList_Insert with the log ID. It returns true once the procedure call
        /// completes; otherwise it shows the error and returns false.
        /// </summary>
        public static bool OutInvBookByBookID(string LogID, string BookID)
        {
            try
            {
                // The permission check comes before any XML is built or any procedure is called.
                App.HasPermission("Aries.Market.发票出入库_出库", true);

                xmlHelper xmlH = new xmlHelper();
                xmlH.Start();
                xmlH.ElementStart("出票");
                xmlH.WriteElementString("发票本ID", BookID);
                xmlH.ElementFinish();
                xmlH.Finish();
                string xml = xmlH.GetXml();
                SQL.ExecProc2("p_MarketInvoiceIOLogList_Insert", LogID, xml);
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            return false;
        }

        #endregion
        
        #region OutInvBook  出库

        /// <summary>
        /// Issues books by count: the numbers of special (专票本数) and ordinary (普票本数) invoice books
        /// go to p_MarketInvoiceIOLogList_Insert_MN.
        /// </summary>
        public static bool OutInvBook(string LogID, int QtyZY, int QtyPT)
        {
            try
            {
                App.HasPermission("Aries.Market.发票出入库_出库",true);

                xmlHelper xmlH = new xmlHelper();
                xmlH.Start();
                xmlH.ElementStart("出票");
                xmlH.WriteElementString("专票本数", QtyZY.ToString());
                xmlH.WriteElementString("普票本数", QtyPT.ToString());
                xmlH.ElementFinish();
                xmlH.Finish();
                string xml = xmlH.GetXml();
                SQL.ExecProc2("p_MarketInvoiceIOLogList_Insert_MN", LogID, xml);
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            return false;
        }
        #endregion
        #region OutInvBookAo  按客户名称供应商名称发行数量自动出库
        /// <summary>
        /// Automatic issue sends copy counts (专票份数, 普票份数) under a &lt;自动出票&gt; root rather than
        /// book counts, and the procedure chooses the books.
        /// </summary>
        public static bool OutInvBookAuto(string LogID, int QtyZY, int QtyPT)
        {
            try
            {
                App.HasPermission("Aries.Market.发票出入库_出库", true);

                xmlHelper xmlH = new xmlHelper();
                xmlH.Start();
                xmlH.ElementStart("自动出票");
                xmlH.WriteElementString("专票份数", QtyZY.ToString());
                xmlH.WriteElementString("普票份数", QtyPT.ToString());
                xmlH.ElementFinish();
                xmlH.Finish();
                string xml = xmlH.GetXml();
                SQL.ExecProc2("p_MarketInvoiceIOLogList_InsertAuto", LogID, xml);
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            return false;
        }
        #endregion
        #region DeleteIOLoglist 删除出入库明细 根据流水删除

        /// <summary>
        /// Deletes a single detail line by its own ID and uses the same issue permission as adding
        /// lines.
        /// </summary>
        public static bool DeleteIOLoglist(string LogListID)
        {
            try
            {
                App.HasPermission("Aries.Market.发票出入库_出库", true);

                SQL.ExecProc2("p_MarketInvoiceIOLogList_Delete", LogListID);
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            return false;
        }
        #endregion
        #region DeleteIOLoglistAll 删除出入库整张单子 根据单子流水删除
        /// <summary>
        /// Deletes every detail line of the log identified by LogID in one procedure call.
        /// </summary>
        public static bool DeleteIOLoglistAll(string LogID)
        {
            try
            {
                App.HasPermission("Aries.Market.发票出入库_出库", true);

                SQL.ExecProc2("p_MarketInvoiceIOLogList_DeleteAll", LogID);
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            return false;
        }
        #endregion
        #region  OutConfirm 出库 完毕

        /// <summary>
        /// Confirms that issuing is finished; the procedure receives only the log ID.
        /// </summary>
        public static bool OutConfirm(string LogID)
        {
            try
            {
                App.HasPermission("Aries.Market.发票出入库_出库", true);

                SQL.ExecProc2("p_MarketInvoiceIO_OutConfirm", LogID);
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            return false;
        }
        #endregion
        #region OutCancel  出库 反确认
        /// <summary>
        /// Reverses the issue confirmation; unlike the other methods, the error handler receives
        /// the exception object rather than its message.
        /// </summary>
        public static bool OutCancel(string LogID)
        {
            try
            {
                App.HasPermission("Aries.Market.发票出入库_出库", true);

                SQL.ExecProc2("p_MarketInvoiceIO_OutConfirmCancel", LogID);
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
            return false;
        }
        #endregion

        #region A2Confirm 二审 完毕

        /// <summary>
        /// 一次性更新多行临时使用明细表
        /// </summary>
        /// <param name="LogID"></param>
        /// <param name="ultGrid"></param>
        /// <returns></returns>
        public static bool A2Confirm(string LogID, UltraGrid ultGrid)
        {
            try
            {
                // An empty grid is rejected before the permission check is run.
                if (ultGrid.Rows.Count==0)
                {
                    throw new Exception("发票本出库记录为空!");
                }
                App.HasPermission("Aries.Market.发票出入库_二审", true);


                #region 检测作废号码的范围是否小于等于已用发票末尾号,如果大于抛出异常
                // Every row is validated before any XML is built, so one bad row stops the whole
                // submission.
                foreach (UltraGridRow ultGridRow in ultGrid.Rows)
                {
                    // Every book must have its last used number (已用发票末尾号) filled in, since the
                    // void numbers are compared against it.
                    if (ultGridRow.Cells["已用发票末尾号"].Text == "")
                    {
                        throw new Exception("有发票本未填入已用发票末尾号，请检查后填入!");
                    }
                    #region 作废号码 不为空 进行判读解析
                    // Void numbers are space-separated tokens of last-two-digit suffixes. A
                    // two-character token is prefixed with the first 6 characters of 起始号码. For
                    // example, start "00123400" and token "57" give 00123457, which is rejected if
                    // the last used number is 123450.
                    if (ultGridRow.Cells["作废号码"].Text != "")
                    {
                        string[] str1 = ultGridRow.Cells["作废号码"].Text.Split(' ');
                        for (int i = 0; i < str1.Length; i++)
                        {
                            str1[i] = str1[i].Trim();//去空格
                            if (str1[i].Length == 2)
                            {
                                string MaxNo = str1[i];
                                MaxNo = Base.Left(ultGridRow.Cells["起始号码"].Text, 6) + MaxNo;
                                if (int.Parse(MaxNo) > int.Parse(ultGridRow.Cells["已用发票末尾号"].Text))
                                {
                                    throw new Exception("作废号码输入有误! 请检查后重新输入!");
                                }

                            }
                            else if (str1[i].Length == 5)//判断是否存在空格或者/
                            {
                                string cd = "";
                                string dh = "";
                                cd = str1[i].Substring(0, 2);
                                dh = str1[i].Substring(3, 2);
                                cd = Base.Left(ultGridRow.Cells["起始号码"].Text, 6) + cd;
                                dh = Base.Left(ultGridRow.Cells["起始号码"].Text, 6) + dh;
                                if (int.Parse(cd) > int.Parse(ultGridRow.Cells["已用发票末尾号"].Text))
                                {
                                    throw new Exception("作废号码输入有误! 请检查后重新输入!");
                                }
                                if (int.Parse(dh) > int.Parse(ultGridRow.Cells["已用发票末尾号"].Text))
                                {
                                    throw new Exception("作废号码输入有误! 请检查后重新输入!");
                                }
                            }
                        }
                    }
                    #endregion
                }
                #endregion

                // Builds <二审> with one <IOLogList> element per grid row; 作废号码 is written only when
                // that cell is non-empty.
                xmlHelper xmlH = new xmlHelper();
                xmlH.Start();
                xmlH.ElementStart("二审");
                foreach (UltraGridRow ultGridRow in ultGrid.Rows)
                {
                    xmlH.ElementStart("IOLogList");
                    xmlH.WriteElementString("明细流水号", ultGridRow.Cells["明细流水号"].Text);
                    xmlH.WriteElementString("发票本ID", ultGridRow.Cells["发票本ID"].Text);
                    xmlH.WriteElementString("已用发票末尾号", ultGridRow.Cells["已用发票末尾号"].Text);
                    if (ultGridRow.Cells["作废号码"].Text != "")
                    {
                        xmlH.WriteElementString("作废号码", ultGridRow.Cells["作废号码"].Text);
                    }
                    xmlH.ElementFinish();
                }
                xmlH.ElementFinish();
                xmlH.Finish();
                string xml = xmlH.GetXml();
                // Sends the log ID and the collected rows to the second-review procedure in one
                // call.
                SQL.ExecProc2("p_MarketInvoiceIO_A2Confirm", LogID, xml);
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            return false;
        }
        #endregion
        #region A2Cancel  二审 反确认
        /// <summary>
        /// Reverses the second review and needs the second-review permission rather than the issue
        /// permission.
        /// </summary>
        public static bool A2Cancel(string LogID)
        {
            try
            {
                App.HasPermission("Aries.Market.发票出入库_二审", true);

                SQL.ExecProc2("p_MarketInvoiceIO_A2ConfirmCancel", LogID);
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            return false;
        }
        #endregion
        #region A2ConfirmPre  二审预审 完毕
        /// <summary>
        /// Unlike the other steps, a successful pre-review also shows a completion message before
        /// returning true.
        /// </summary>
        public static bool A2ConfirmPre(string LogID)
        {
            try
            {
                App.HasPermission("Aries.Market.发票出入库_二审预审", true);

                SQL.ExecProc2("p_MarketInvoiceIO_A2ConfirmPre", LogID);
                Base.ShowInfo("二审预审完毕!");
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            return false;
        }
        #endregion

        #region InConfirm 入库

        /// <summary>
        /// Confirms the return; PrintIO requires this step to have filled 入库审核 before a slip can be
        /// printed.
        /// </summary>
        public static bool InConfirm(string LogID)
        {
            try
            {
                App.HasPermission("Aries.Market.发票出入库_入库", true);

                SQL.ExecProc2("p_MarketInvoiceIO_InConfirm", LogID);
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            return false;
        }
        #endregion
        #region InCancel  入库 反确认

        /// <summary>
        /// Reverses the return confirmation using the same return permission as InConfirm.
        /// </summary>
        public static bool InCancel(string LogID)
        {
            try
            {
                App.HasPermission("Aries.Market.发票出入库_入库", true);

                SQL.ExecProc2("p_MarketInvoiceIO_InConfirmCancel", LogID);
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
            return false;
        }
        #endregion

    }
}
