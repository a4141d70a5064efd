/*
 * Builds the customs document workbook for one invoice (DISCUS). An embedded Excel template is
 * copied to SavePath, and Excel is driven through COM. The trade type 业务类别 chooses the template,
 * the file name and which sheets are filled. A first pass clones the per-bill sheets and the
 * 20-row 商检发票 pages for each bill, plus fumigation pages for exports. A second pass walks the
 * bills in the same order and writes headers and declaration lines. Export and import extras
 * follow, then a rewrite of each bill's first page, removal of the 需进口商检 marker and the helpers
 * jinkoushangianfapiao and CIQ13. Excel is left visible for the user.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;


using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

using NPOI.SS.UserModel;
using System.IO;
using NPOI.SS.Util;
namespace Galaxy.Client.BRIDEVO
{
    partial class AK
    {

        /// <summary>
        /// DISCUS_ID goes unquoted into DataTable.Select filters and is parsed as a long for SQL,
        /// so it must be numeric. SavePath is a folder, and file names are joined to it with a
        /// backslash.
        /// </summary>
        public static void ExcelOneLine_Original_50(Ds.Invoice dsinv, string DISCUS_ID, String SavePath)
        {
            string 报关单类型 = string.Empty;
            string 发票类型 = string.Empty;
            string JobNo = string.Empty;
            string containerno = string.Empty;
            string contractno = string.Empty;
            Ds.Invoice.v_DISCUSRow[] arrDISCUS;
            arrDISCUS = dsinv.v_DISCUS.Select("DISCUS编号=" + DISCUS_ID) as Ds.Invoice.v_DISCUSRow[];
            // This assumes DISCUS_ID matches at least one row, otherwise indexing throws before
            // Excel opens a workbook.
            Ds.Invoice.v_DISCUSRow drDISCUS = arrDISCUS[0];
            // 业务类别 is trimmed without a null check, so the row must carry a trade type.
            报关单类型 = drDISCUS.业务类别.Trim();
            // SellCode matters only for imports, where it picks between two templates.
            if (!drDISCUS.IsSellCodeNull()) 发票类型 = drDISCUS.SellCode.Trim();
            if (!drDISCUS.IsJobNoNull()) JobNo = drDISCUS.JobNo.Trim();
            // The container number falls back to ShipmentID and feeds the file name. If both are
            // null, the name keeps only the contract or job part.
            if (!drDISCUS.IsContainerNoNull()) containerno = drDISCUS.ContainerNo; else if (!drDISCUS.IsShipmentIDNull()) containerno = drDISCUS.ShipmentID;
            if (!drDISCUS.IsContractNoNull()) contractno = drDISCUS.ContractNo.Trim();



            // syspath ends up as the full path of the copy Excel opens.
            string syspath = string.Empty;
            // 报关单类型 picks the template, the file name and many branches below. Only the exact
            // values 进口 and 出口 are told apart, and everything else takes the domestic template.
            if (报关单类型 == "进口")
            {
                // Only SellCode 4700 gets the 4700 template. Any other code, including an empty
                // one, uses the 5100 template.
                if (发票类型 == "4700")
                {
                    // Any earlier file of the same name is deleted so the template is written
                    // fresh. The name uses the contract and container for imports, the job and
                    // container for exports, and the CSMID otherwise.
                    if (System.IO.File.Exists(SavePath + @"\" + contractno + "-" + containerno + ".xls")) System.IO.File.Delete(SavePath + @"\" + contractno + "-" + containerno + ".xls");
                    System.IO.File.WriteAllBytes(SavePath + @"\" + contractno + "-" + containerno + ".xls", Properties.Resources.原产地证进口4700);
                    syspath = SavePath + @"\" + contractno + "-" + containerno + ".xls";
                }
                else
                {
                    if (System.IO.File.Exists(SavePath + @"\" + contractno + "-" + containerno + ".xls")) System.IO.File.Delete(SavePath + @"\" + contractno + "-" + containerno + ".xls");
                    System.IO.File.WriteAllBytes(SavePath + @"\" + contractno + "-" + containerno + ".xls", Properties.Resources.原产地证进口5100);
                    syspath = SavePath + @"\" + contractno + "-" + containerno + ".xls";
                }
            }
            else if (报关单类型 == "出口")
            {
                // For example, JobNo J1 and container C1 give J1-C1.xls under SavePath. With both
                // empty the name is just -.xls.
                if (System.IO.File.Exists(SavePath + @"\" + JobNo + "-" + containerno + ".xls"))
                {
                    System.IO.File.Delete(SavePath + @"\" + JobNo + "-" + containerno + ".xls");
                }
                System.IO.File.WriteAllBytes(SavePath + @"\" + JobNo + "-" + containerno + ".xls", Properties.Resources.出口);
                syspath = SavePath + @"\" + JobNo + "-" + containerno + ".xls";
            }
            else
            {
                // The domestic file name is the trimmed CSMID, so CSMID must not be null here.
                if (System.IO.File.Exists(SavePath + @"\" + drDISCUS.CSMID.Trim() + ".xls"))
                {
                    System.IO.File.Delete(SavePath + @"\" + drDISCUS.CSMID.Trim() + ".xls");
                }
                System.IO.File.WriteAllBytes(SavePath + @"\" + drDISCUS.CSMID.Trim() + ".xls", Properties.Resources.内销);
                syspath = SavePath + @"\" + drDISCUS.CSMID.Trim() + ".xls";
            }

            DataTable CIQ;
            if (报关单类型 == "出口")
            {
                // CIQ levels are split by trade type. Imports and domestic sales share one set.
                CIQ = ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='出口'");
            }
            else
            {
                // Both sets hold CIQ1 and CIQ2 pairs. A declaration line whose pair appears here
                // gets a star after its CONTR_ITEM.
                CIQ = ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='内销进口'");
            }
            // A new Excel instance is started on every call.
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            Excel.Workbook wb;
            try
            {
                wb = xlApp.Workbooks.Open(syspath,
    Type.Missing, Type.Missing, Type.Missing, Type.Missing,
    Type.Missing, Type.Missing, Type.Missing, Type.Missing,
    Type.Missing, Type.Missing, Type.Missing, Type.Missing,
    Type.Missing, Type.Missing);
            }
            catch
            {
                // If opening fails, this instance is quit and released before the exception is
                // rethrown.
                xlApp.Quit();
                if (Marshal.IsComObject(xlApp)) Marshal.ReleaseComObject(xlApp);
                throw;
            }
            try
            {


                Ds.Invoice.v_DISCUS_In_Out_BillRow[] arrBill;
                // Bills are sorted by 出入库单流水号. This order fixes the numeric suffix of every cloned
                // sheet, and the write loop walks the same array.
                arrBill = dsinv.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + DISCUS_ID, "出入库单流水号") as Ds.Invoice.v_DISCUS_In_Out_BillRow[];
                //筛选出当前发票号的所有子票
                for (int b = 0; b < arrBill.Length; b++)
                {
                    // Pages of 20 detail rows each, rounded up, with at least one page. For
                    // example, 45 details gives 44/20+1 = 3 pages. 20 details gives 1 page. With 0
                    // details, -1/20 truncates to 0, so the result is still 1.
                    int 产品数量均分分组数量 = (dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + arrBill[b].出入库单流水号.ToString()).Length - 1) / 20 + 1; ;
                    //生成子票信息
                    #region
                    if (b > 0)
                    {
                        // Each copy goes after the current last sheet, so the newest copy is
                        // always the last sheet and is renamed there. The suffix b+1 must match
                        // billcount in the write loop, which walks arrBill in the same order.
                        Excel.Worksheet formxs = xlApp.ActiveWorkbook.Sheets["NORVANIX1"] as Excel.Worksheet;
                        formxs.Copy(Type.Missing,
                            xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet);
                        Excel.Worksheet xsform = xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;//xsform赋值为粘贴的Sheet
                        xsform.Name = "NORVANIX" + (b + 1).ToString().Trim();

                        // Every clone is copied from the template's suffix-1 sheet. The copies are
                        // made before any data is written, so each one starts as a blank template
                        // and not as bill 1's filled sheet.
                        Excel.Worksheet formcmj = xlApp.ActiveWorkbook.Sheets["BRIDEVOList1"] as Excel.Worksheet;
                        formcmj.Copy(Type.Missing, xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet);
                        Excel.Worksheet sheetcmj = xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                        sheetcmj.Name = "BRIDEVOList" + (b + 1).ToString().Trim();

                        Excel.Worksheet formsj = xlApp.ActiveWorkbook.Sheets["商检1"] as Excel.Worksheet;
                        formsj.Copy(Type.Missing, xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet);
                        Excel.Worksheet sj = xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                        sj.Name = "商检" + (b + 1).ToString().Trim();

                        Excel.Worksheet formfsj = xlApp.ActiveWorkbook.Sheets["非商检1"] as Excel.Worksheet;
                        formfsj.Copy(Type.Missing, xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet);
                        Excel.Worksheet fsj = xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                        fsj.Name = "非商检" + (b + 1).ToString().Trim();

                        Excel.Worksheet formbggszt = xlApp.ActiveWorkbook.Sheets["奉贤报关委托书1"] as Excel.Worksheet;
                        formbggszt.Copy(Type.Missing,
                            xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet);
                        Excel.Worksheet bggszt = xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                        bggszt.Name = "奉贤报关委托书" + (b + 1).ToString().Trim();

                        Excel.Worksheet formjkqd = xlApp.ActiveWorkbook.Sheets["进库清单1"] as Excel.Worksheet;
                        formjkqd.Copy(Type.Missing, xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet);
                        Excel.Worksheet jkqd = xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                        jkqd.Name = "进库清单" + (b + 1).ToString().Trim();

                        Excel.Worksheet formthd = xlApp.ActiveWorkbook.Sheets["提货单1"] as Excel.Worksheet;
                        formthd.Copy(Type.Missing, xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet);
                        Excel.Worksheet thd = xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                        thd.Name = "提货单" + (b + 1).ToString().Trim();

                    }
                    #endregion
                    //首票
                    #region
                    if (b == 0)
                    {
                        // The template already holds 商检发票1-1, so the first bill only needs copies
                        // for pages 2 and up. Later bills need every page copied, starting from
                        // -1.
                        for (int i = 1; i < 产品数量均分分组数量; i++)
                        {
                            // Every page is copied from 商检发票1-1 while it is still blank. For
                            // example, a first bill with 45 details adds 商检发票1-2 and 1-3, and a
                            // second bill with 45 details adds 2-1, 2-2 and 2-3.
                            Excel.Worksheet formzjsj = xlApp.ActiveWorkbook.Sheets["商检发票1-1"] as Excel.Worksheet;
                            formzjsj.Copy(Type.Missing, xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet);
                            Excel.Worksheet sheet = xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                            sheet.Name = string.Format("商检发票{0}-{1}", (b + 1).ToString().Trim(), i + 1);
                        }

                    }
                    else
                    {
                        for (int i = 0; i < 产品数量均分分组数量; i++)
                        {
                            Excel.Worksheet formzjsj = xlApp.ActiveWorkbook.Sheets["商检发票1-1"] as Excel.Worksheet;
                            formzjsj.Copy(Type.Missing, xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet);
                            Excel.Worksheet sheet = xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                            sheet.Name = string.Format("商检发票{0}-{1}", (b + 1).ToString().Trim(), i + 1);
                        }

                    }
                    #endregion
                    #region
                }

                // listxgsj is emptied while the fumigation pages are filled. listxgjy is only read
                // when 厂检单 is written.
                List<int> listxgsj = new List<int>();
                List<int> listxgjy = new List<int>();

                if (报关单类型 == "出口")
                {

                    // An export detail joins the fumigation lists when its Article appears in
                    // PHYTO0718.
                    DataTable dtxgsj = ExecuteSql("SELECT * FROM PHYTO0718");
                    // Details are taken across every bill of the invoice, not per bill. The lists
                    // therefore follow the detail table's order.
                    foreach (DataRow dr in dsinv.v_DISCUS_In_Out_Detail.Select("DISCUS编号=" + DISCUS_ID))
                    {
                        Ds.Invoice.v_DISCUS_In_Out_DetailRow drtemp = (Ds.Invoice.v_DISCUS_In_Out_DetailRow)dr;
                        if (dtxgsj.Select("Article=" + drtemp.Article).Length > 0)
                        {
                            // Both lists get the same detail number. One is consumed while the
                            // fumigation pages are filled, and the other feeds 厂检单.
                            listxgsj.Add(drtemp.明细流水号);
                            listxgjy.Add(drtemp.明细流水号);

                        }


                    }
                    // Fumigation pages hold 20 rows each, and the template already has 熏蒸发票1. For
                    // example, 40 items gives Floor(1.99)=1, so no extra sheet is made. 41 items
                    // gives Floor(2.04)=2, which creates 熏蒸发票2. With 0 items, Floor(-0.01) is -1
                    // and nothing is copied.
                    for (int i = 1; i < System.Math.Floor(listxgsj.Count / 20.0 - 0.01) + 1; i++)
                    {
                        Excel.Worksheet formzjsj = xlApp.ActiveWorkbook.Sheets["熏蒸发票1"] as Excel.Worksheet;
                        formzjsj.Copy(Type.Missing, xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet);
                        Excel.Worksheet sheet = xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet;
                        sheet.Name = "熏蒸发票" + (i + 1).ToString().Trim();
                    }
                }
                #endregion
                //写入数据
                #region
                int billcount = 1;
                // billcount goes 1, 2, 3 alongside arrBill, and it supplies the suffix that finds
                // each bill's cloned sheets.
                foreach (Ds.Invoice.v_DISCUS_In_Out_BillRow dr in arrBill)
                {
                    Ds.Invoice.v_DISCUS_In_Out_BillRow drbill;
                    drbill = dr;
                    List<string> zingwei = new List<string>();
                    List<string> zingweiandCOO = new List<string>();
                    // Shows progress, such as 2/5, in the main form's status bar.
                    Galaxy.Client.Environment.FormManagement.SetMainFormStatusText(string.Format("{0}/{1}", billcount.ToString(), arrBill.Length.ToString()));
                    // This recomputes the page count from line 99 for the same bill. Both must
                    // stay in step, because the sheets created in the first loop are the ones
                    // looked up here.
                    int 产品数量均分分组数量 = (dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + arrBill[billcount - 1].出入库单流水号.ToString()).Length - 1) / 20 + 1; ;


                    // Bill totals over the declaration lines. They are written to the NORVANIX
                    // header for non-import types after the line loop.
                    decimal 子票总毛重 = 0;
                    decimal 子票总体积 = 0;
                    decimal 子票总件数 = 0;
                    Excel.Worksheet formxs = xlApp.ActiveWorkbook.Sheets["NORVANIX" + billcount.ToString().Trim()] as Excel.Worksheet;
                    Excel.Worksheet formcmj = xlApp.ActiveWorkbook.Sheets["BRIDEVOList" + billcount.ToString().Trim()] as Excel.Worksheet;
                    // 合同1 is never cloned. Every bill gets the same contract sheet, which is
                    // written only while the first bill is handled.
                    Excel.Worksheet formxj = xlApp.ActiveWorkbook.Sheets["合同1"] as Excel.Worksheet;
                    Excel.Worksheet formsj = xlApp.ActiveWorkbook.Sheets["商检" + billcount.ToString().Trim()] as Excel.Worksheet;
                    Excel.Worksheet formfsj = xlApp.ActiveWorkbook.Sheets["非商检" + billcount.ToString().Trim()] as Excel.Worksheet;
                    Excel.Worksheet formbggszt = xlApp.ActiveWorkbook.Sheets["奉贤报关委托书" + billcount.ToString().Trim()] as Excel.Worksheet;
                    Excel.Worksheet formjkqd = xlApp.ActiveWorkbook.Sheets["进库清单" + billcount.ToString().Trim()] as Excel.Worksheet;
                    Excel.Worksheet formthd = xlApp.ActiveWorkbook.Sheets["提货单" + billcount.ToString().Trim()] as Excel.Worksheet;
                    Excel.Worksheet formzjsj = xlApp.ActiveWorkbook.Sheets[string.Format("商检发票{0}-1", billcount.ToString().Trim())] as Excel.Worksheet;

                    // Without a proposal number the user is warned and the cell keeps the template
                    // text, but generation continues.
                    if (!drbill.Is建议书编号Null())
                    {
                        // Collects the distinct FORM_E_No values of the certificates linked to
                        // this bill's details.
                        DataTable dt0 = ExecuteSql("SELECT Coo.FORM_E_No FROM Coo INNER JOIN Coo_DT ON Coo.FORM_E_ID = Coo_DT.FORM_E_ID INNER JOIN In_Out_Bill INNER JOIN In_Out_Detail ON In_Out_Bill.Bill_ID = In_Out_Detail.Bill_ID ON  Coo_DT.IODetail_ID = In_Out_Detail.IODetail_ID WHERE (In_Out_Bill.Bill_ID =" + drbill.出入库单流水号.ToString() + ") GROUP BY Coo.FORM_E_No");
                        // The certificate number is appended only when this bill maps to exactly
                        // one FORM_E_No. With none or several, only the proposal number is shown.
                        if (dt0.Rows.Count == 1)
                        {
                            formxs.Cells[5, 1] = drbill.建议书编号 + " " + dt0.Rows[0][0].ToString();
                        }
                        else
                        {
                            formxs.Cells[5, 1] = drbill.建议书编号;
                        }

                    }
                    else
                    {
                        Galaxy.Client.Environment.ApplicationManagement.ReportError("该票单据报关建议书编号尚未同步或录入,请核实!");
                    }
                    formxs.Cells[7, 12] = drDISCUS.发票日期;
                    string zingweidifang = string.Empty;
                    // Lists the CSMIDs of this bill's details in Coo_Order order. Duplicates keep
                    // their first place, and the list is joined with dashes. For example, rows A,
                    // B, A give A-B.
                    string 单证CIQ = "SELECT dbo.In_Out_Detail_CSMID.CSMID FROM dbo.In_Out_Bill INNER JOIN dbo.In_Out_Detail ON dbo.In_Out_Bill.Bill_ID = dbo.In_Out_Detail.Bill_ID INNER JOIN dbo.In_Out_Detail_CSMID ON dbo.In_Out_Detail.IODetail_ID = dbo.In_Out_Detail_CSMID.IODetail_ID WHERE (dbo.In_Out_Bill.Bill_ID =" + drbill.出入库单流水号.ToString() + " ) ORDER BY dbo.In_Out_Detail.Coo_Order " ;
                    List<string> 商检号码列表 = new List<string>();
                    foreach (DataRow dr0 in ExecuteSql(单证CIQ).Rows)
                    {
                        if (!商检号码列表.Contains(dr0["CSMID"].ToString().Trim()))
                        {
                            商检号码列表.Add(dr0["CSMID"].ToString().Trim());
                        }
                    }
                    foreach (string lie in 商检号码列表)
                    {
                        zingweidifang = zingweidifang + lie + '-';
                    }
                    // This drops the trailing '-' left by the join loop. With no CSMID rows the
                    // string stays empty and is written as such.
                    if (zingweidifang.Length > 1)
                    {
                        zingweidifang = zingweidifang.Substring(0, zingweidifang.Length - 1);
                    }
                    formxs.Cells[7, 3] = zingweidifang;
                    if (!drDISCUS.IsReceiverNoNull()) formxs.Cells[13, 9] = drDISCUS.ReceiverNo;
                    if (!drDISCUS.IsInvFromNull()) formxs.Cells[15, 3] = drDISCUS.InvFrom;
                    // The bill-of-lading cell gets the invoice's BLNo for imports and the bill's
                    // own 提单号 for exports. 内销 and any other type leave the template value.
                    if (drDISCUS.业务类别.Trim() == "进口")
                    {
                        formxs.Cells[15, 7] = drDISCUS.BLNo;
                    }
                    else if (drDISCUS.业务类别.Trim() == "出口")
                    {
                        formxs.Cells[15, 7] = drbill.提单号;
                    }
                    else if (drDISCUS.业务类别.Trim() == "内销")
                    {
                    }
                    // Each optional header field is written only when present, so a null value
                    // leaves whatever the template holds in that cell.
                    if (!drDISCUS.IsVVNoNull()) formxs.Cells[15, 10] = drDISCUS.VVNo;
                    if (!drDISCUS.IsInvToNull()) formxs.Cells[16, 3] = drDISCUS.InvTo;
                    formxs.Cells[16, 9] = drDISCUS.币种;
                    if (!drDISCUS.IsPackagesNull()) formxs.Cells[17, 3] = drDISCUS.Packages;
                    if (!drDISCUS.IsContainerNoNull()) formxs.Cells[18, 3] = drDISCUS.ContainerNo;
                    if (!drDISCUS.IsShipmentIDNull()) formxs.Cells[18, 7] = drDISCUS.ShipmentID;
                    if (!drDISCUS.IsContractNoNull()) formxs.Cells[19, 3] = drDISCUS.ContractNo;
                    if (!drDISCUS.IsJobNoNull())
                    {
                        // For domestic sales, the job number gets the bill's ordinal, so each
                        // sub-ticket shows a distinct number such as JobNo-2.
                        if (报关单类型 == "内销") formxs.Cells[19, 7] = drDISCUS.JobNo.Trim() + "-" + billcount.ToString();
                        else formxs.Cells[19, 7] = drDISCUS.JobNo.Trim();
                    }
                    // Every page of this bill gets the same header. The detail rows on these pages
                    // are written separately in the line loop.
                    for (int i = 0; i < 产品数量均分分组数量; i++)
                    {
                        Excel.Worksheet formzjsj_page = xlApp.ActiveWorkbook.Sheets[string.Format("商检发票{0}-{1}", billcount.ToString().Trim(), (i + 1).ToString().Trim())] as Excel.Worksheet;
                        if (!drbill.Is建议书编号Null()) formzjsj_page.Cells[5, 1] = drbill.建议书编号;
                        formzjsj_page.Cells[7, 3] = drDISCUS.发票号码 + string.Format("-{0}", billcount.ToString());
                        // This overwrites the invoice-number value written on the line above. The
                        // cell ends up holding the CSMID list.
                        formzjsj_page.Cells[7, 3] = zingweidifang;
                        formzjsj_page.Cells[7, 12] = drDISCUS.发票日期;
                        if (!drDISCUS.IsReceiverNoNull()) formzjsj_page.Cells[13, 9] = drDISCUS.ReceiverNo;
                        if (!drDISCUS.IsInvFromNull()) formzjsj_page.Cells[15, 3] = drDISCUS.InvFrom;
                        // Unlike NORVANIX, the pages always show the invoice's BLNo, whatever the
                        // trade type.
                        if (!drDISCUS.IsBLNoNull()) formzjsj_page.Cells[15, 7] = drDISCUS.BLNo;
                        if (!drDISCUS.IsVVNoNull()) formzjsj_page.Cells[15, 10] = drDISCUS.VVNo;
                        if (!drDISCUS.IsInvToNull()) formzjsj_page.Cells[16, 3] = drDISCUS.InvTo;
                        formzjsj_page.Cells[16, 9] = drDISCUS.币种;
                        if (!drDISCUS.IsPackagesNull()) formzjsj_page.Cells[17, 3] = drDISCUS.Packages;
                        if (!drDISCUS.IsContainerNoNull()) formzjsj_page.Cells[18, 3] = drDISCUS.ContainerNo;
                        if (!drDISCUS.IsShipmentIDNull()) formzjsj_page.Cells[18, 7] = drDISCUS.ShipmentID;
                        if (!drDISCUS.IsContractNoNull()) formzjsj_page.Cells[19, 3] = drDISCUS.ContractNo;
                        if (!drDISCUS.IsJobNoNull())
                        {
                            if (报关单类型 == "内销") formzjsj_page.Cells[19, 7] = drDISCUS.JobNo.Trim() + "-" + billcount.ToString();
                            else formzjsj_page.Cells[19, 7] = drDISCUS.JobNo.Trim();
                        }
                    }
                    // The warehouse-in list and delivery list show the invoice number without a
                    // bill suffix, so every bill's copies carry the same number.
                    formjkqd.Cells[6, 4] = drDISCUS.发票号码;
                    formjkqd.Cells[3, 8] = drDISCUS.发票日期;
                    formjkqd.Cells[6, 8] = drDISCUS.发票日期;
                    formjkqd.Cells[7, 8] = drDISCUS.发票日期;
                    formthd.Cells[6, 4] = drDISCUS.发票号码;
                    formthd.Cells[3, 8] = drDISCUS.发票日期;
                    formthd.Cells[6, 8] = drDISCUS.发票日期;
                    formthd.Cells[7, 8] = drDISCUS.发票日期;
                    formthd.Cells[2, 9] = "CSMID:" + drDISCUS.CSMID;

                    Ds.Invoice.v_报关单一线DetailRow[] arrCode;
                    // This bill's declaration lines, sorted by 报关单明细号. Each one becomes one row on
                    // NORVANIX and on both lists.
                    arrCode = dsinv.v_报关单一线Detail.Select("IOBill_ID=" + drbill.出入库单流水号.ToString(), "报关单明细号") as Ds.Invoice.v_报关单一线DetailRow[];
                    // i_row_shangjian walks NORVANIX and the two lists. i_row_shangjian_22 walks
                    // the current 商检发票 page, whose number is 商检辅助发票. The two Bridevo counters walk
                    // 商检 and 非商检 from row 6, and i_row_jkqd walks BRIDEVOList from row 13.
                    int i_row_shangjian = 23;
                    int i_row_shangjian_22 = 23;
                    int 商检辅助发票 = 1;
                    int i_row_Bridevo = 6;
                    int i_row_Bridevo_2 = 6;
                    int i_row_jkqd = 13;
                    double 产品数量之和 = 0;
                    decimal 发票毛重之和 = 0;
                    decimal 发票体积之和 = 0;
        decimal 发票净重之和 = 0;
                    foreach (Ds.Invoice.v_报关单一线DetailRow dtr in arrCode)
                    {
                        //发票明细
                        #region
                        if (i_row_shangjian == 23)
                        {

                            // Runs once per bill, on its first declaration line, so the mandate's
                            // goods name and code come from that first line only.
                            formbggszt.Cells[7, 7] = drDISCUS.发票日期.Year;
                            // The mandate's validity is written as 31 December of the invoice
                            // year.
                            formbggszt.Cells[7, 7 + (8 - 7)] = 12;
                            formbggszt.Cells[7, 7 + (9 - 7)] = 31;

                            formbggszt.Cells[17, 4] = dtr.G_NAME;
                            formbggszt.Cells[18, 4] = dtr.CODE_T + dtr.CODE_S;
                            // Year, month and day are written apart, separated by spaces and
                            // without zero padding.
                            formbggszt.Cells[20, 4] = string.Format("{0}      {1}     {2}", drDISCUS.发票日期.Year.ToString().Trim(), drDISCUS.发票日期.Month.ToString().Trim(), drDISCUS.发票日期.Day.ToString().Trim());

                            // Imports put the invoice BLNo and exports the bill's 提单号 in the bill
                            // cell. Other types leave it as in the template.
                            if (drDISCUS.业务类别.Trim() == "进口")
                            {
                                formbggszt.Cells[21, 4] = drDISCUS.BLNo;
                                formbggszt.Cells[25, 3] = "合同号:" + drDISCUS.ContractNo;
                            }
                            else if (drDISCUS.业务类别.Trim() == "出口")
                            {
                                formbggszt.Cells[21, 4] = drbill.提单号;
                                formbggszt.Cells[25, 3] = "流水号:" + drDISCUS.JobNo;
                            }
                            else
                            {
                                formbggszt.Cells[25, 3] = "流水号:" + drDISCUS.JobNo;
                            }
                            formbggszt.Cells[18, 11] = string.Format("{0}      {1}     {2}", drDISCUS.发票日期.Year.ToString().Trim(), drDISCUS.发票日期.Month.ToString().Trim(), drDISCUS.发票日期.Day.ToString().Trim());

                            formbggszt.Cells[42, 7] = drDISCUS.发票日期.ToShortDateString();
                            formbggszt.Cells[42, 12] = drDISCUS.发票日期.ToShortDateString();
                            // This overwrites the contract-number cell set just above, so every
                            // trade type shows 合同号 in the end.
                            if (drDISCUS.IsContractNoNull()) formbggszt.Cells[25, 3] = "合同号:"; else formbggszt.Cells[25, 3] = "合同号:" + drDISCUS.ContractNo;

                        }
                        // The template has 20 data rows, 23 to 42, on the invoice sheet. From the
                        // 21st line onward a row is inserted below the current one, so the footer
                        // moves down instead of being overwritten.
                        if (i_row_shangjian > 42)
                        {
                            ExcelInsertRows(formxs, i_row_shangjian + 1);
                            // The warehouse-in list and delivery list place row n of the invoice
                            // 14 rows higher, so invoice row 23 is their row 9. Inserts use the
                            // same offset.
                            ExcelInsertRows(formjkqd, i_row_shangjian + 1 - 14);
                            ExcelInsertRows(formthd, i_row_shangjian + 1 - 14);
                        }

                        DataRow[] drcode;

                        // Lines without a CIQ2 never reach the 商检 sheet, and the CIQ table is
                        // searched only when CIQ2 has text.
                        if (dtr.CIQ2.Trim().Length > 0)
                        {
                            // A line is starred only when its CIQ1/CIQ2 pair appears in the
                            // CIQ_Level table loaded for this trade type. An empty CIQ2 never gets
                            // a star.
                            drcode = CIQ.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", dtr.CIQ1.Trim(), dtr.CIQ2.Trim()));
                            if (drcode.Length > 0)
                            {
                                formxs.Cells[i_row_shangjian, 1] = dtr.CONTR_ITEM + "*";
                            }
                            else
                            {
                                formxs.Cells[i_row_shangjian, 1] = dtr.CONTR_ITEM;
                            }
                            // zingwei ensures each CONTR_ITEM is listed on the inspection sheet
                            // only once per bill, even when several declaration lines share it.
                            if (!zingwei.Contains(dtr.CONTR_ITEM.ToString()))
                            {
                                // On the first line of a CONTR_ITEM, each detail of this bill with
                                // that CONTR_ITEM gets its own 商检 row.
                                foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow dr_list in dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + drbill.出入库单流水号 + " and CONTR_ITEM=" + dtr.CONTR_ITEM.ToString()) as Ds.Invoice.v_DISCUS_In_Out_DetailRow[])
                                {
                                    Ds.Invoice.v_DISCUS_In_Out_DetailRow dr_cinvsql = dr_list as Ds.Invoice.v_DISCUS_In_Out_DetailRow;
                                    formsj.Cells[i_row_Bridevo, 6] = dr_cinvsql.SupplierID;
                                    formsj.Cells[i_row_Bridevo, 7] = dr_cinvsql.Article;
                                    // The two HS code halves are trimmed, joined and right-padded
                                    // with zeros to 10 digits. For example, 8471 and 30 give
                                    // 8471300000.
                                    formsj.Cells[i_row_Bridevo, 8] = (dr_cinvsql.HSCode.Trim() + dr_cinvsql.HSCode2.Trim()).PadRight(10, '0');
                                    formsj.Cells[i_row_Bridevo, 9] = dr_cinvsql.CountryofOrigin;
                                    formsj.Cells[i_row_Bridevo, 10] = dtr.G_NAME;
                                    formsj.Cells[i_row_Bridevo, 11] = dr_cinvsql.Qty;
                                    // Net weight is apportioned by quantity. For example, a detail
                                    // of Qty 30 under a line of Qty 120 and NW 48 gets 30/120*48 =
                                    // 12.000.
                                    formsj.Cells[i_row_Bridevo, 12] = Math.Round(dr_cinvsql.Qty / dtr.Qty * dtr.NW, 3);
                                    if (dr_cinvsql.IsOriginalGWNull())
                                    {
                                        // Without OriginalGW, gross weight is split by quantity in
                                        // the same way as net weight.
                                        formsj.Cells[i_row_Bridevo, 13] = Math.Round(dr_cinvsql.Qty / dtr.Qty * dtr.GW, 3);
                                    }
                                    else
                                    {
                                        // An OriginalGW below 0.1 is treated as unset, and the
                                        // row's GW is used instead. Weights at or above 0.1 are
                                        // taken as recorded.
                                        if (dr_cinvsql.OriginalGW < 0.1M)
                                        {
                                            formsj.Cells[i_row_Bridevo, 13] = dr_cinvsql.GW.ToString();
                                        }
                                        else
                                        {
                                            formsj.Cells[i_row_Bridevo, 13] = dr_cinvsql.OriginalGW.ToString();
                                        }
                                    }
                                    formsj.Cells[i_row_Bridevo, 14] = dr_cinvsql.Amount;
                                    formsj.Cells[i_row_Bridevo, 15] = dtr.CIQ2;
                                    formsj.Cells[i_row_Bridevo, 16] = dtr.CIQ_Condition;
                                    formsj.Cells[i_row_Bridevo, 17] = dtr.CIQ1;
                                    // The 商检 row counter runs across all lines of the bill, so one
                                    // CONTR_ITEM's details stay together and the next one follows
                                    // directly below.
                                    i_row_Bridevo++;
                                }
                            }
                        }
                        else
                        {
                            formxs.Cells[i_row_shangjian, 1] = dtr.CONTR_ITEM;
                        }
                        // Like the inspection sheet, the non-inspection sheet gets the details of
                        // a CONTR_ITEM only once per bill.
                        if (!zingwei.Contains(dtr.CONTR_ITEM.ToString()))
                        foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow dr_list in dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + drbill.出入库单流水号 + " and CONTR_ITEM=" + dtr.CONTR_ITEM.ToString()) as Ds.Invoice.v_DISCUS_In_Out_DetailRow[])
                        {
                            // Every CONTR_ITEM reaches 非商检, whether or not its line has a CIQ2.
                            // 商检, by contrast, only gets lines that have a CIQ2.
                            Ds.Invoice.v_DISCUS_In_Out_DetailRow dr_cinvsql = dr_list as Ds.Invoice.v_DISCUS_In_Out_DetailRow;
                            formfsj.Cells[i_row_Bridevo_2, 6] = dr_cinvsql.SupplierID;
                            formfsj.Cells[i_row_Bridevo_2, 7] = dr_cinvsql.Article;
                            formfsj.Cells[i_row_Bridevo_2, 8] = (dr_cinvsql.HSCode.Trim() + dr_cinvsql.HSCode2.Trim()).PadRight(10, '0');
                            formfsj.Cells[i_row_Bridevo_2, 9] = dr_cinvsql.CountryofOrigin;
                            formfsj.Cells[i_row_Bridevo_2, 10] = dtr.G_NAME;
                            formfsj.Cells[i_row_Bridevo_2, 11] = dr_cinvsql.Qty;
                            formfsj.Cells[i_row_Bridevo_2, 12] = Math.Round(dr_cinvsql.Qty / dtr.Qty * dtr.NW, 3);
                            if (dr_cinvsql.IsOriginalGWNull())
                            {
                                formfsj.Cells[i_row_Bridevo_2, 13] = Math.Round(dr_cinvsql.Qty / dtr.Qty * dtr.GW, 3);
                            }
                            else
                            {
                                if (dr_cinvsql.OriginalGW < 0.1M)
                                {
                                    formfsj.Cells[i_row_Bridevo_2, 13] = dr_cinvsql.GW.ToString();
                                }
                                else
                                {
                                    formfsj.Cells[i_row_Bridevo_2, 13] = dr_cinvsql.OriginalGW.ToString();
                                }
                            }
                            formfsj.Cells[i_row_Bridevo_2, 14] = dr_cinvsql.Amount;
                            formfsj.Cells[i_row_Bridevo_2, 15] = dtr.CIQ2;
                            formfsj.Cells[i_row_Bridevo_2, 16] = dtr.CIQ_Condition;
                            formfsj.Cells[i_row_Bridevo_2, 17] = dtr.CIQ1;
                            i_row_Bridevo_2++;
                        }
                        // The declaration HS code, CODE_T followed by CODE_S, is trimmed and
                        // padded to 10 digits.
                        formxs.Cells[i_row_shangjian, 5] = (dtr.CODE_T + dtr.CODE_S).Trim().PadRight(10, '0');
                        formxs.Cells[i_row_shangjian, 7] = dtr.G_NAME;
                        if (dtr.Is报关用规格Null())
                        {
                            // The full-width semicolon is swapped for an apostrophe in the spec
                            // text. The declaration spec 报关用规格 takes precedence over Specification
                            // when present.
                            formxs.Cells[i_row_shangjian, 8] = dtr.Specification.Replace('；', '\'');
                        }
                        else
                        {
                            formxs.Cells[i_row_shangjian, 8] = dtr.报关用规格.Replace('；', '\'');
                        }

                        formxs.Cells[i_row_shangjian, 9] = dtr.CountryofOrigin;
                        formxs.Cells[i_row_shangjian, 10] = dtr.Qty;
                        // The NORVANIX row shows the line's own figures: net weight rounded to 3
                        // places, with price and amount taken as stored.
                        formxs.Cells[i_row_shangjian, 11] = Math.Round(dtr.NW, 3);
                        formxs.Cells[i_row_shangjian, 12] = dtr.price;
                        formxs.Cells[i_row_shangjian, 13] = dtr.Amount;
                        if (报关单类型 == "进口")
                        {
                            // The marker is set only for imports whose CIQ1 holds P, M or R. It is
                            // cleared again from rows 23 to 42 of every sheet before the workbook
                            // is shown.
                            if (dtr.CIQ1.Contains("P") || dtr.CIQ1.Contains("M") || dtr.CIQ1.Contains("R"))
                            {
                                formxs.Cells[i_row_shangjian, 4] = "需进口商检";
                            }
                        }
                        // The key is CONTR_ITEM plus origin country. It is added only at line 550,
                        // after both this loop and the packing-list loop, so both blocks see the
                        // same state. Moving the Add earlier would skip the packing list.
                        if (!zingweiandCOO.Contains(dtr.CONTR_ITEM.ToString().Trim() + dtr.CountryofOrigin.ToString().Trim()))
                        {
                            // Lists each detail with this CONTR_ITEM and origin on the paged 商检发票
                            // sheets, moving to the next page after 20 rows. The star rule is the
                            // same as on NORVANIX.
                            foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow classlist in dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + drbill.出入库单流水号 + " and CONTR_ITEM=" + dtr.CONTR_ITEM.ToString() + " and CountryofOrigin='" + dtr.CountryofOrigin.ToString() + "'") as Ds.Invoice.v_DISCUS_In_Out_DetailRow[])
                            {
                                Ds.Invoice.v_DISCUS_In_Out_DetailRow dr_listinvsql = classlist as Ds.Invoice.v_DISCUS_In_Out_DetailRow;
                                // The page is looked up again for every detail, because the
                                // previous detail may have moved 商检辅助发票 to the next page.
                                Excel.Worksheet formzjsj_list = xlApp.ActiveWorkbook.Sheets[string.Format("商检发票{0}-{1}", billcount.ToString().Trim(), 商检辅助发票.ToString().Trim())] as Excel.Worksheet;
                                if (dtr.CIQ2.Trim().Length > 0)
                                {
                                    drcode = CIQ.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", dtr.CIQ1.Trim(), dtr.CIQ2.Trim()));
                                    if (drcode.Length > 0)
                                    {
                                        formzjsj_list.Cells[i_row_shangjian_22, 1] = dtr.CONTR_ITEM + "*";
                                    }
                                    else
                                    {
                                        formzjsj_list.Cells[i_row_shangjian_22, 1] = dtr.CONTR_ITEM;
                                    }

                                }
                                else
                                {
                                    // Without a CIQ2 the detail's own CONTR_ITEM is written. The
                                    // filter makes it equal to the line's.
                                    formzjsj_list.Cells[i_row_shangjian_22, 1] = dr_listinvsql.CONTR_ITEM;
                                }
                                formzjsj_list.Cells[i_row_shangjian_22, 2] = dr_listinvsql.SupplierID;
                                formzjsj_list.Cells[i_row_shangjian_22, 3] = dr_listinvsql.Article;
                                formzjsj_list.Cells[i_row_shangjian_22, 5] = (dr_listinvsql.HSCode + dr_listinvsql.HSCode2).Trim().PadRight(10, '0');
                                formzjsj_list.Cells[i_row_shangjian_22, 6] = dr_listinvsql.EN_Name;
                                formzjsj_list.Cells[i_row_shangjian_22, 7] = dr_listinvsql.G_NAME;
                                formzjsj_list.Cells[i_row_shangjian_22, 8] = dr_listinvsql.Spec;
                                formzjsj_list.Cells[i_row_shangjian_22, 9] = dr_listinvsql.CountryofOrigin;
                                formzjsj_list.Cells[i_row_shangjian_22, 10] = dr_listinvsql.Qty;
                                formzjsj_list.Cells[i_row_shangjian_22, 11] = Math.Round(dr_listinvsql.NW, 3);
                                formzjsj_list.Cells[i_row_shangjian_22, 12] = dr_listinvsql.Price;
                                formzjsj_list.Cells[i_row_shangjian_22, 13] = dr_listinvsql.Amount;
                                // Scaled quantity is written only when Scale is above 0.1. Zero or
                                // missing scales leave the column blank.
                                if (decimal.Parse(dr_listinvsql.Scale.ToString()) > 0.1M) formzjsj_list.Cells[i_row_shangjian_22, 14] = dr_listinvsql.Qty * dr_listinvsql.Scale;
                                // The page totals add rounded gross weight, Ctens and VOL for the
                                // rows written on the current page.
                                发票毛重之和 = 发票毛重之和 + Math.Round(dr_listinvsql.GW, 3);
                                发票体积之和 = 发票体积之和 + dr_listinvsql.Ctens;
                                // The running totals reset at each page break. The per-page footer
                                // written at line 520 therefore reflects only the rows on that
                                // page.
                                发票净重之和 = 发票净重之和+ dr_listinvsql.VOL;
                                i_row_shangjian_22 = i_row_shangjian_22 + 1;
                                // This is rewritten after each detail, so a page's cell ends with
                                // the total of all its rows. For example, rows with Ctens 2, 3 and
                                // 4 leave 9.
                                formzjsj_list.Cells[17, 3] = Math.Round(发票体积之和, 0);
                                // Imports keep the template's weight cell. Other types get the
                                // running gross weight rounded to 2 places, followed by KGS.
                                if (报关单类型 != "进口") formzjsj_list.Cells[17, 7] = Math.Round(发票毛重之和, 2).ToString().Trim() + "KGS";
                                // Row 43 is one past the 20 rows of a page. The next rows go to
                                // 商检发票{bill}-{next}, which exists because line 99 counted the same
                                // details.
                                if (i_row_shangjian_22 == 43)
                                {
                                    // Back to row 23 on the next page, with the page totals reset
                                    // to zero.
                                    i_row_shangjian_22 = 23;
                                    商检辅助发票 = 商检辅助发票 + 1;
                                    发票毛重之和 = 0;
                                    发票体积之和 = 0;
                                    发票净重之和 = 0;
                                }
                            }
                        }

                        // The packing list takes the same CONTR_ITEM and origin, sorted by
                        // Coo_Order, one detail a row from row 13 of BRIDEVOList.
                        if (!zingweiandCOO.Contains(dtr.CONTR_ITEM.ToString().Trim() + dtr.CountryofOrigin.ToString().Trim()))
                        {
                            foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow classlist in dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + drbill.出入库单流水号 + " and CONTR_ITEM=" + dtr.CONTR_ITEM.ToString() + " and CountryofOrigin='" + dtr.CountryofOrigin.Trim() + "'", "Coo_Order") as Ds.Invoice.v_DISCUS_In_Out_DetailRow[])
                            {
                                Ds.Invoice.v_DISCUS_In_Out_DetailRow dr_listinvsql = classlist as Ds.Invoice.v_DISCUS_In_Out_DetailRow;
                                formcmj.Cells[i_row_jkqd, 1] = dr_listinvsql.CONTR_ITEM;
                                formcmj.Cells[i_row_jkqd, 2] = dr_listinvsql.SupplierID;
                                // Article is left-padded with zeros to 8 characters. For example,
                                // 12345 becomes 00012345.
                                formcmj.Cells[i_row_jkqd, 3] = dr_listinvsql.Article.PadLeft(8, '0');
                                formcmj.Cells[i_row_jkqd, 4] = (dr_listinvsql.HSCode.Trim() + dr_listinvsql.HSCode2.Trim()).PadRight(10, '0');
                                formcmj.Cells[i_row_jkqd, 5] = dr_listinvsql.G_NAME;
                                formcmj.Cells[i_row_jkqd, 6] = dr_listinvsql.CountryofOrigin;
                                formcmj.Cells[i_row_jkqd, 7] = dr_listinvsql.Qty;
                                if (decimal.Parse(dr_listinvsql.Scale.ToString()) > 0.1M) formcmj.Cells[i_row_jkqd, 8] = dr_listinvsql.Qty * dr_listinvsql.Scale;
                                // The column for the import declaration needed by domestic sales
                                // is filled only where the detail has one.
                                if (!dr_listinvsql.Is内销所需进口报关单Null()) formcmj.Cells[i_row_jkqd, 9] = dr_listinvsql.内销所需进口报关单;
                                i_row_jkqd = i_row_jkqd + 1;
                            }
                            // Both keys are recorded only after every block has run for this line.
                            // A later line with the same CONTR_ITEM then skips 商检 and 非商檢, and
                            // with the same origin it also skips the pages and the packing list.
                            zingwei.Add(dtr.CONTR_ITEM.ToString());
                            zingweiandCOO.Add(dtr.CONTR_ITEM.ToString().Trim() + dtr.CountryofOrigin.ToString().Trim());
                        }
                        // Bill totals over declaration lines: gross weight rounded to 3 places,
                        // Ctens and VOL.
                        子票总毛重 = 子票总毛重 + Math.Round(dtr.GW, 3);
                        子票总体积 = 子票总体积 + dtr.Ctens;
                        子票总件数 = 子票总件数 + dtr.VOL;
                        // Scale must parse as an integer here. Scale 1 leaves column 14 empty.
                        if (int.Parse(dtr.Scale.ToString()) != 1)
                        {
                            // For example, Qty 10 and Scale 12 write 120.
                            formxs.Cells[i_row_shangjian, 14] = double.Parse(dtr.Qty.ToString()) * dtr.Scale;
                        }
                        // This sum adds Amount, not quantity. It ends up as the currency total in
                        // the mandate at line 615.
                        产品数量之和 = 产品数量之和 + double.Parse(dtr.Amount.ToString());
                        formjkqd.Cells[(i_row_shangjian - 14), 1] = dtr.CONTR_ITEM;
                        formjkqd.Cells[(i_row_shangjian - 14), 3] = dtr.G_NAME;
                        formjkqd.Cells[(i_row_shangjian - 14), 5] = dtr.Qty;
                        formjkqd.Cells[(i_row_shangjian - 14), 6] = "件";
                        formjkqd.Cells[(i_row_shangjian - 14), 7] = Math.Round(dtr.NW, 3);
                        formjkqd.Cells[(i_row_shangjian - 14), 8] = Math.Round(dtr.GW, 3);
                        formjkqd.Cells[(i_row_shangjian - 14), 9] = dtr.Amount;
                        formthd.Cells[(i_row_shangjian - 14), 1] = dtr.CONTR_ITEM;
                        formthd.Cells[(i_row_shangjian - 14), 3] = dtr.G_NAME;
                        formthd.Cells[(i_row_shangjian - 14), 5] = dtr.Qty;
                        formthd.Cells[(i_row_shangjian - 14), 6] = "件";
                        formthd.Cells[(i_row_shangjian - 14), 7] = Math.Round(dtr.NW, 3);
                        // The delivery list writes GW unrounded, while the warehouse-in list
                        // rounds it to 3 places.
                        formthd.Cells[(i_row_shangjian - 14), 8] = dtr.GW;
                        formthd.Cells[(i_row_shangjian - 14), 9] = dtr.Amount;
                        // Only 内销 lines are marked as domestic sales on the delivery list.
                        if (报关单类型 == "内销") formthd.Cells[(i_row_shangjian - 14), 10] = "国内销售";
                        // Each line moves NORVANIX and both lists down one row together, keeping
                        // the 14-row offset between them.
                        i_row_shangjian = i_row_shangjian + 1;
                        #endregion

                    }
                    // The contract sheet is single, so it is filled once, from the first bill,
                    // while the CSMID list covers the whole invoice.
                    if (billcount == 1)
                    {
                        // A null ContractNo clears the cell. For 内销 the cell is replaced further
                        // down with the CSMID.
                        if (drDISCUS.IsContractNoNull()) formxj.Cells[2, 9] = string.Empty; else formxj.Cells[2, 9] = drDISCUS.ContractNo;
                        formxj.Cells[3, 10] = drDISCUS.发票日期;
                        // The currency and invoice amount are joined with a colon, for example
                        // USD:1000.
                        formxj.Cells[19, 11] = drDISCUS.币种 + ":" + drDISCUS.Amount;
                        if (drDISCUS.IsContainerNoNull()) formxj.Cells[21, 1] = "CTNR/CSM.NO.:/" + drDISCUS.CSMID.Trim(); else formxj.Cells[21, 1] = "CTNR/CSM.NO.:" + drDISCUS.ContainerNo + "/" + drDISCUS.CSMID.Trim();
                        if (drDISCUS.IsBLNoNull()) formxj.Cells[22, 1] = "B/L NO:"; else formxj.Cells[22, 1] = "B/L NO:" + drDISCUS.BLNo;

                        List<string> 识别号重复判定方式 = new List<string>();
                        string 识别号列表 = string.Empty;
                        // CSMIDs are gathered across all bills of the invoice, ordered by bill
                        // then Coo_Order. Duplicates are kept only on first appearance, and the
                        // list is joined with '-'.
                        string 单证CIQ2 = "SELECT  dbo.In_Out_Detail_CSMID.CSMID FROM dbo.In_Out_Bill INNER JOIN dbo.In_Out_Detail ON dbo.In_Out_Bill.Bill_ID = dbo.In_Out_Detail.Bill_ID INNER JOIN dbo.In_Out_Detail_CSMID ON dbo.In_Out_Detail.IODetail_ID = dbo.In_Out_Detail_CSMID.IODetail_ID WHERE (dbo.In_Out_Bill.InvID = " + long.Parse(DISCUS_ID).ToString() + ") ORDER BY dbo.In_Out_Bill.OrderNO, dbo.In_Out_Detail.Coo_Order";
                        foreach (DataRow dr0 in ExecuteSql(单证CIQ2).Rows)
                        {
                            if (!识别号重复判定方式.Contains(dr0[0].ToString().Trim()))
                            {
                                识别号重复判定方式.Add(dr0[0].ToString().Trim());
                                if (识别号列表 == string.Empty)
                                {
                                    识别号列表 = 识别号列表 + dr0[0].ToString().Trim();
                                }
                                else
                                {
                                    识别号列表 = 识别号列表 + "-" + dr0[0].ToString().Trim();
                                }

                            }
                        }

                        // The joined list covers all bills of the invoice, ordered by bill OrderNO
                        // and then Coo_Order.
                        formxj.Cells[24, 1] = 识别号列表;
                        // This replaces the text written at line 584, using the full CSMID list
                        // instead of the single CSMID.
                        formxj.Cells[21, 1] = "CTNR/CSM.NO.:" + (drDISCUS.IsContainerNoNull() ? string.Empty : drDISCUS.ContainerNo) + "/" + 识别号列表;
                        // For domestic sales the contract number cell shows the CSMID instead.
                        if (报关单类型.Contains("内销")) formxj.Cells[2, 9] = drDISCUS.CSMID.Trim();
                        // The goods name is read from the first line of the first bill's invoice,
                        // so it must be written first.
                        formxj.Cells[19, 1] =
                            ((Excel.Range)formxs.Cells[23, 7]).Text + "等";

                    }

                    // Written into each bill's own mandate, so each one shows only the Amount
                    // total of its own lines, rounded to 2 places.
                    formbggszt.Cells[19, 4] = drDISCUS.币种 + ":" + Math.Round(产品数量之和, 2).ToString();
                    // For imports, the template's own package and weight cells are kept.
                    if (报关单类型 != "进口")
                    {
                        formxs.Cells[17, 3] = Math.Round(子票总体积, 0);
                        formxs.Cells[17, 7] = Math.Round(子票总毛重, 2).ToString().Trim() + "KGS";
                    }

                    // Advances the suffix so the next bill finds its own cloned sheets.
                    billcount++;
                }
                #endregion
                //转出口商库
                #region
                if (报关单类型 == "出口")
                {
                    // The 出口 columns are copied by position 1 to 7. Column 2 must parse as a date.
                    DataTable dt0 = ExecuteSql("select * from v_DISCUS_In_Out_Coo where InvID = " + long.Parse(DISCUS_ID).ToString());
                    // The MC sheet gets one row per record from row 2, with column k taking field
                    // k for k from 1 to 7.
                    Excel.Worksheet formzjsj = xlApp.ActiveWorkbook.Sheets["MC"] as Excel.Worksheet;
                    int ii = 2;
                    foreach (DataRow dr1 in dt0.Rows)
                    {
                        formzjsj.Cells[ii, 1] = dr1[1].ToString();
                        // Field 2 is rewritten as a short date in the current culture.
                        formzjsj.Cells[ii, 2] = DateTime.Parse(dr1[2].ToString()).ToShortDateString();
                        formzjsj.Cells[ii, 3] = dr1[3].ToString();
                        formzjsj.Cells[ii, 4] = dr1[4].ToString();
                        formzjsj.Cells[ii, 5] = dr1[5].ToString();
                        formzjsj.Cells[ii, 6] = dr1[6].ToString();
                        formzjsj.Cells[ii, 7] = dr1[7].ToString();
                        ii++;
                    }
                }
                #endregion
                //熏蒸发票
                #region
                if (报关单类型 == "出口")
                {
                    // Header of the container packing sheet. The bill rows start at row 5, one per
                    // bill in arrBill order.
                    Excel.Worksheet sheetxgjy = xlApp.ActiveWorkbook.Sheets["进港箱单"] as Excel.Worksheet;
                    sheetxgjy.Cells[1, 2] = drDISCUS.ShipmentID;
                    if (!drDISCUS.IsContainerNoNull()) sheetxgjy.Cells[1, 4] = drDISCUS.ContainerNo;
                    sheetxgjy.Cells[2, 2] = drDISCUS.VVNo;
                    sheetxgjy.Cells[2, 4] = drDISCUS.InvTo;
                    sheetxgjy.Cells[2, 5] = drDISCUS.发票日期.ToShortDateString();
                    sheetxgjy.Cells[3, 2] = drDISCUS.CSMID;
                    sheetxgjy.Cells[5, 1] = string.Empty;
                    decimal 托盘总数 = 0;
                    int zihangshu = 5;
                    foreach (Ds.Invoice.v_DISCUS_In_Out_BillRow dr in arrBill)
                    {
                        Ds.Invoice.v_DISCUS_In_Out_BillRow drbill;
                        drbill = dr;


                        decimal ctns = 0;
                        decimal gw = 0;
                        decimal vol = 0;
                        // Sums cartons, gross weight and volume for this bill's details, and adds
                        // their Qty to the invoice-wide total.
                        foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow dr_list in dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + drbill.出入库单流水号, "Coo_Order") as Ds.Invoice.v_DISCUS_In_Out_DetailRow[])
                        {
                            Ds.Invoice.v_DISCUS_In_Out_DetailRow dr_cinvsql = dr_list as Ds.Invoice.v_DISCUS_In_Out_DetailRow;
                            ctns = ctns + dr_cinvsql.Ctens;
                            gw = gw + dr_cinvsql.GW;
                            vol = vol + dr_cinvsql.VOL;
                            托盘总数 = 托盘总数 + dr_cinvsql.Qty;
                        }
                        sheetxgjy.Cells[zihangshu, 2] = ctns;
                        sheetxgjy.Cells[zihangshu, 3] = gw;
                        sheetxgjy.Cells[zihangshu, 4] = vol;
                        zihangshu = zihangshu + 1;
                    }
                    // This total adds detail quantities across all bills. Per-bill cartons, weight
                    // and volume fill rows from 5 downward.
                    sheetxgjy.Cells[23, 5] = 托盘总数;
                }
                if (报关单类型 == "进口")
                {
                    // The wood-free packing declaration shows the summed Qty of all the invoice's
                    // declaration lines beside the invoice GW. For example, 120 is followed by
                    // /850KGS.
                    Excel.Worksheet sheet = xlApp.ActiveWorkbook.Sheets["无木包装声明"] as Excel.Worksheet;
                    double 件数 = 0;
                    foreach (DataRow drs in dsinv.v_报关单一线Detail.Select("DISCUS编号=" + DISCUS_ID))
                    {
                        Ds.Invoice.v_报关单一线DetailRow drtemp = (Ds.Invoice.v_报关单一线DetailRow)drs;
                        件数 = 件数 + double.Parse(drtemp.Qty.ToString());
                    }
                    // Only the total count is written. The individual declaration lines do not
                    // appear on this sheet.
                    sheet.Cells[13,5] = 件数;
                    sheet.Cells[13, 6] = "/" + drDISCUS.GW.ToString()+"KGS";
                    if (!drDISCUS.IsContainerNoNull()) sheet.Cells[18, 3] = drDISCUS.ContainerNo;
                    // The declaration is dated one month before the invoice date.
                    sheet.Cells[28, 1] = "DATE: " + drDISCUS.发票日期.AddMonths(-1).ToShortDateString();
                }
                if (报关单类型 == "出口")
                {
                    if (listxgsj.Count > 0)
                    {

                        int count = listxgsj.Count;
                        // This walks the same page count as line 190. For example, 41 items fills
                        // 熏蒸发票1 to 3. It relies on those sheets having been created earlier.
                        for (int i = 0; i <= int.Parse(System.Math.Floor(count / 20.0 - 0.01).ToString()); i++)
                        {
                            // Every fumigation page gets the same invoice header. The rows and
                            // page totals are filled below.
                            Excel.Worksheet sheetxgfp = xlApp.ActiveWorkbook.Sheets["熏蒸发票" + (i + 1).ToString().Trim()] as Excel.Worksheet;
                            sheetxgfp.Cells[7, 3] = drDISCUS.发票号码;
                            sheetxgfp.Cells[7, 13] = drDISCUS.发票日期;
                            sheetxgfp.Cells[15, 9] = drDISCUS.ReceiverNo;
                            sheetxgfp.Cells[15, 3] = drDISCUS.CSMID;
                            if (!drDISCUS.IsInvFromNull()) sheetxgfp.Cells[17, 3] = drDISCUS.InvFrom;
                            if (!drDISCUS.IsBLNoNull()) sheetxgfp.Cells[17, 7] = drDISCUS.BLNo;
                            if (!drDISCUS.IsInvToNull()) sheetxgfp.Cells[18, 3] = drDISCUS.InvTo;
                            if (!drDISCUS.IsVVNoNull()) sheetxgfp.Cells[17, 10] = drDISCUS.VVNo;
                            if (!drDISCUS.IsContainerNoNull()) sheetxgfp.Cells[20, 3] = drDISCUS.ContainerNo;
                            if (!drDISCUS.IsShipmentIDNull()) sheetxgfp.Cells[20, 7] = drDISCUS.ShipmentID;
                            if (!drDISCUS.IsJobNoNull()) sheetxgfp.Cells[21, 7] = drDISCUS.JobNo;
                            // Page rows start at 25 and the page totals start at zero, so each
                            // page's row-19 figures cover only its own items.
                            int row = 25;
                            decimal zongjianshu = 0;
                            decimal zhongliang = 0;
                            decimal tiji = 0;
                            decimal mingxishu = 0;
                            // At most 20 items a page. The page ends early once the list is empty.
                            for (int n = 1; n <= 20; n++)
                            {
                                // Items are taken in ascending 明细流水号 order, and each one is
                                // removed from listxgsj, so the list is empty once the last page
                                // is filled. listxgjy holds the same numbers and is kept intact
                                // for the factory inspection sheet below.
                                int minxuh = listxgsj.Min();
                                listxgsj.Remove(minxuh);
                                Ds.Invoice.v_DISCUS_In_Out_DetailRow dtrxgfp = dsinv.v_DISCUS_In_Out_Detail.FindBy明细流水号(minxuh);
                                sheetxgfp.Cells[row, 1] = dtrxgfp.CONTR_ITEM;
                                sheetxgfp.Cells[row, 2] = dtrxgfp.SupplierID;
                                sheetxgfp.Cells[row, 3] = dtrxgfp.Article;
                                sheetxgfp.Cells[row, 5] = dtrxgfp.HSCode + dtrxgfp.HSCode2;
                                sheetxgfp.Cells[row, 6] = dtrxgfp.Art_Name;
                                sheetxgfp.Cells[row, 7] = dtrxgfp.EN_Name;
                                sheetxgfp.Cells[row, 9] = dtrxgfp.CountryofOrigin;
                                sheetxgfp.Cells[row, 10] = dtrxgfp.Qty;
                                sheetxgfp.Cells[row, 11] = dtrxgfp.Ctens;
                                sheetxgfp.Cells[row, 12] = dtrxgfp.NW;
                                sheetxgfp.Cells[row, 13] = dtrxgfp.Price;
                                sheetxgfp.Cells[row, 14] = dtrxgfp.Amount;
                                // zongjianshu adds GW, zhongliang NW, tiji VOL and mingxishu
                                // Ctens. They are written into row 19 once the page is filled.
                                zongjianshu = zongjianshu + dtrxgfp.GW;
                                zhongliang = zhongliang + dtrxgfp.NW;
                                tiji = tiji + dtrxgfp.VOL;
                                mingxishu = mingxishu + dtrxgfp.Ctens;
                                row++;
                                // The last page may hold fewer than 20 rows. The loop stops as
                                // soon as the list runs out, so Min() is never called on an empty
                                // list.
                                if (listxgsj.Count == 0) break;
                            }
                            sheetxgfp.Cells[19, 3] = mingxishu;
                            sheetxgfp.Cells[19, 7] = zongjianshu.ToString() + "KGS";
                            sheetxgfp.Cells[19, 9] = zhongliang;
                            sheetxgfp.Cells[19, 14] = tiji;
                        }
                    }
                    {

                        // 厂检单 lists every fumigation detail from row 3, in the order they were
                        // collected. Each row shows one detail with the unit 件 and OK.
                        int i = 3;
                        Excel.Worksheet sheetcj = xlApp.ActiveWorkbook.Sheets["厂检单"] as Excel.Worksheet;
                        foreach (int item in listxgjy)
                        {
                            Ds.Invoice.v_DISCUS_In_Out_DetailRow dtrcj = dsinv.v_DISCUS_In_Out_Detail.FindBy明细流水号(item);
                            sheetcj.Cells[i, 1] = dtrcj.Article;
                            sheetcj.Cells[i, 2] = dtrcj.Art_Name;
                            sheetcj.Cells[i, 3] = dtrcj.Spec;
                            sheetcj.Cells[i, 4] = dtrcj.SupplierID;
                            sheetcj.Cells[i, 5] = dtrcj.Qty;
                            sheetcj.Cells[i, 6] = "件";
                            sheetcj.Cells[i, 7] = "OK";
                            i++;
                        }
                    }
                }
                #endregion
                //子票品名加*
                #region
                foreach (Ds.Invoice.v_DISCUS_In_Out_BillRow dr_v_DISCUS_In_Out_Bill in dsinv.v_DISCUS_In_Out_Bill)
                {
                    // Every bill row in the table is walked, not only those selected for
                    // DISCUS_ID. Each one needs a matching 商检发票{单据序号}-1 sheet.
                    Ds.Invoice.v_DISCUS_In_Out_BillRow drbill;
                    drbill = dr_v_DISCUS_In_Out_Bill;
                    int i_row_shangjian_22 = 23;
                    // The suffix comes from 单据序号, which must match the bill ordinal used when the
                    // sheets were named. This pass rewrites page 1 of each bill in Coo_Order
                    // order, stopping after 20 rows.
                    Excel.Worksheet sheet_zjsj = wb.Worksheets[string.Format("商检发票{0}-1", drbill.单据序号.ToString().Trim())] as Excel.Worksheet;
                    foreach (DataRow dr_list in dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + drbill.出入库单流水号, "Coo_Order"))
                    {
                        Ds.Invoice.v_DISCUS_In_Out_DetailRow dr_listinvsql = dr_list as Ds.Invoice.v_DISCUS_In_Out_DetailRow;
                        // Declaration lines are matched by CONTR_ITEM across the whole table, not
                        // only this bill's lines.
                        Ds.Invoice.v_报关单一线DetailRow[] 报关单Temp = dsinv.v_报关单一线Detail.Select("CONTR_ITEM = " + dr_listinvsql.CONTR_ITEM) as Ds.Invoice.v_报关单一线DetailRow[];
                        DataRow[] drcode;
                        // The star is taken from the first declaration line of the same
                        // CONTR_ITEM. A CONTR_ITEM with no declaration line would leave the array
                        // empty.
                        if (报关单Temp[0].CIQ2.Trim().Length > 0)
                        {
                            drcode = CIQ.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", 报关单Temp[0].CIQ1.Trim(), 报关单Temp[0].CIQ2.Trim()));
                            if (drcode.Length > 0)
                            {
                                sheet_zjsj.Cells[i_row_shangjian_22, 1] = dr_listinvsql.CONTR_ITEM + "*";
                            }
                            else
                            {
                                sheet_zjsj.Cells[i_row_shangjian_22, 1] = dr_listinvsql.CONTR_ITEM;
                            }

                        }
                        else
                        {
                            sheet_zjsj.Cells[i_row_shangjian_22, 1] = dr_listinvsql.CONTR_ITEM;
                        }
                        sheet_zjsj.Cells[i_row_shangjian_22, 2] = dr_listinvsql.SupplierID;
                        sheet_zjsj.Cells[i_row_shangjian_22, 3] = dr_listinvsql.Article;
                        sheet_zjsj.Cells[i_row_shangjian_22, 5] = (dr_listinvsql.HSCode + dr_listinvsql.HSCode2).Trim().PadRight(10, '0');
                        sheet_zjsj.Cells[i_row_shangjian_22, 6] = dr_listinvsql.EN_Name;
                        sheet_zjsj.Cells[i_row_shangjian_22, 7] = dr_listinvsql.G_NAME;
                        sheet_zjsj.Cells[i_row_shangjian_22, 8] = dr_listinvsql.Spec;
                        sheet_zjsj.Cells[i_row_shangjian_22, 9] = dr_listinvsql.CountryofOrigin;
                        sheet_zjsj.Cells[i_row_shangjian_22, 10] = dr_listinvsql.Qty;
                        sheet_zjsj.Cells[i_row_shangjian_22, 11] = Math.Round(dr_listinvsql.NW, 3);
                        sheet_zjsj.Cells[i_row_shangjian_22, 12] = dr_listinvsql.Price;
                        sheet_zjsj.Cells[i_row_shangjian_22, 13] = dr_listinvsql.Amount;
                        if (decimal.Parse(dr_listinvsql.Scale.ToString()) > 0.1M) sheet_zjsj.Cells[i_row_shangjian_22, 14] = dr_listinvsql.Qty * dr_listinvsql.Scale;

                        i_row_shangjian_22 = i_row_shangjian_22 + 1;
                        // Only page 1 is rewritten. Details past the twentieth keep what the paged
                        // loop wrote on the later pages.
                        if (i_row_shangjian_22 == 43)
                        {
                            break;
                        }
                    }
                }
                #endregion
                //输出前扫描文件去掉商检单证处理区域保护*标识
                #region
                jinkoushangianfapiao(wb, 报关单类型);

                // Every worksheet is scanned, column 4 of rows 23 to 42. Only cells holding
                // exactly 需进口商检 are cleared.
                foreach (Excel.Worksheet sheet_tr in wb.Worksheets)
                {
                    for (int i = 23; i < 43; i++)
                    {
                        object 商检星号 = sheet_tr.Cells[i, 4].Value2;
                        if (商检星号 != null)
                        {
                            if (商检星号.ToString() == "需进口商检")
                            {
                                sheet_tr.Cells[i, 4] = string.Empty;
                            }
                        }

                    }
                }
                #endregion


                // Runs on the same Excel instance after the markers are gone.
                CIQ13(xlApp, 报关单类型, dsinv);


                Galaxy.Client.Environment.FormManagement.SetMainFormStatusText("导单证完毕！");




                // The workbook is shown but not saved on this path. The user sees it filled over
                // the copied template file.
                xlApp.Visible = true;
                // Excel is left running and visible for the user. Only the interop reference is
                // released here.
                if (Marshal.IsComObject(xlApp)) Marshal.ReleaseComObject(xlApp);
                // Collects so that the released COM wrapper is finalized now.
                GC.Collect();
            }
            catch (Exception myeor)
            {
                ((Excel._Workbook)wb).Close(true, Type.Missing, Type.Missing);
                // On failure the workbook is closed with its changes saved before the error is
                // reported.
                xlApp.Quit();
                // The error is reported and not rethrown, so the caller returns normally after a
                // failure.
                Galaxy.Client.Environment.ApplicationManagement.ReportError(myeor.Message);
            }

        }
    }
}
