/*
 * Builds a set of Excel documents for one invoice row of an Invoice dataset. An embedded template
 * workbook is written to SavePath under a name derived from the invoice, opened through Excel
 * interop and filled cell by cell. The template is chosen by 业务类别 (Direction) and SellCode, and
 * Direction also decides which optional sheets are filled. The phases must keep their order. First
 * the per-bill sheets are copied. Then each bill (a v_DISCUS_In_Out_Bill row, in 出入库单流水号 order)
 * fills the sheets carrying its 1-based suffix. Then invoice-wide sheets are filled,
 * jinkoushangianfapiao runs, and the 需进口商检 flags are cleared. Lookups mix the in-memory dataset
 * with ExecuteSql queries. On success Excel is shown to the user; on failure the workbook is
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Galaxy.Client.Environment;
using Galaxy.Client.BRIDEVO.Ds;
namespace Galaxy.Client.BRIDEVO
{
    partial class AK
    {
        /// <summary>
        /// DISCUS_ID is spliced as text into DataTable filter expressions and SQL, and two queries
        /// parse it with long.Parse, so it must be a numeric id. SavePath is the folder that
        /// receives the generated .xls file, and an existing file with the same name is replaced.
        /// Errors before the workbook opens propagate to the caller, and an error while opening is
        /// rethrown. Errors after that are reported through ApplicationManagement.ReportError and
        /// are not thrown.
        /// </summary>
        public static void ExcelOneLine_Original(Invoice dsinv, string DISCUS_ID, string SavePath)
        {
            string strSellCode = string.Empty;
            string strJobNo = string.Empty;
            string container = string.Empty;
            string strCtferNo = string.Empty;
            string Direction = string.Empty;
            // The filter must match at least one v_DISCUS row, or vdr[0] below throws. Only the
            // first match supplies the header fields used throughout.
            Invoice.v_DISCUSRow[] vdr = (Invoice.v_DISCUSRow[])dsinv.v_DISCUS.Select("DISCUS编号=" + DISCUS_ID);
            Invoice.v_DISCUSRow dr = (Invoice.v_DISCUSRow)vdr[0];
            // Direction is compared exactly against "进口", "出口" and "内销". Any other value takes the
            // else branches: it gets the CSMID-named template and the 内销进口 CIQ table.
            Direction = dr.业务类别.Trim();
            if (!dr.IsSellCodeNull())
                strSellCode = dr.SellCode.Trim();
            if (!dr.IsJobNoNull())
                strJobNo = dr.JobNo.Trim();
            // The container part of the file name falls back to ShipmentID. If both are null it
            // stays empty, so ContractNo "C1" gives "C1-.xls".
            if (!dr.IsContainerNoNull())
                container = dr.ContainerNo;
            else if (!dr.IsShipmentIDNull())
                container = dr.ShipmentID;

            if (!dr.IsContractNoNull())
                strCtferNo = dr.ContractNo.Trim();

            //根据海关编码 or 关区代码不同复制对应的模板
            string strFilePath = string.Empty;
            // Each branch deletes any existing file of the target name and then writes the chosen
            // embedded template bytes, so filling always starts from a fresh copy. Import files
            // are named ContractNo-container and export files JobNo-container. For example,
            // ContractNo "C1" and container "CN01" give SavePath\C1-CN01.xls.
            if (Direction == "进口")
            {
                // SellCode 4700 selects the 4700 import template. Any other SellCode, including
                // the empty string left by a null column, uses the 5100 template.
                if (strSellCode == "4700")
                {
                    if (System.IO.File.Exists(SavePath + "\\" + strCtferNo + "-" + container + ".xls"))
                    {
                        System.IO.File.Delete(SavePath + "\\" + strCtferNo + "-" + container + ".xls");
                    }
                    System.IO.File.WriteAllBytes(SavePath + "\\" + strCtferNo + "-" + container + ".xls", Properties.Resources.原产地证进口4700);
                    strFilePath = SavePath + "\\" + strCtferNo + "-" + container + ".xls";
                }
                else
                {
                    if (System.IO.File.Exists(SavePath + "\\" + strCtferNo + "-" + container + ".xls"))
                    {
                        System.IO.File.Delete(SavePath + "\\" + strCtferNo + "-" + container + ".xls");
                    }
                    System.IO.File.WriteAllBytes(SavePath + "\\" + strCtferNo + "-" + container + ".xls", Properties.Resources.原产地证进口5100);
                    strFilePath = SavePath + "\\" + strCtferNo + "-" + container + ".xls";
                }
            }
            else if (Direction == "出口")
            {
                if (System.IO.File.Exists(SavePath + "\\" + strJobNo + "-" + container + ".xls"))
                {
                    System.IO.File.Delete(SavePath + "\\" + strJobNo + "-" + container + ".xls");
                }
                System.IO.File.WriteAllBytes(SavePath + "\\" + strJobNo + "-" + container + ".xls", Properties.Resources.出口);
                strFilePath = SavePath + "\\" + strJobNo + "-" + container + ".xls";
            }
            else
            {
                // Directions other than 进口 and 出口 name the file after the trimmed CSMID, which is
                // read without a null check.
                if (System.IO.File.Exists(SavePath + "\\" + dr.CSMID.Trim() + ".xls"))
                {
                    System.IO.File.Delete(SavePath + "\\" + dr.CSMID.Trim() + ".xls");
                }
                System.IO.File.WriteAllBytes(SavePath + "\\" + dr.CSMID.Trim() + ".xls", Properties.Resources.内销);
                strFilePath = SavePath + "\\" + dr.CSMID.Trim() + ".xls";
            }
            // dt holds CIQ1/CIQ2 pairs. A declaration line whose trimmed pair appears here gets an
            // asterisk after its CONTR_ITEM on the NORVANIX and 商检发票 sheets. Export loads the 出口
            // rows; every other direction loads the 内销进口 rows.
            System.Data.DataTable dt;
            if (Direction == "出口")
            {
                dt = ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='出口'");
            }
            else
            {
                dt = ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='内销进口'");
            }
            // If opening fails, Excel is quit and its wrapper released before rethrowing, so no
            // hidden Excel instance remains. After a successful open, failures go to the outer
            // catch at the end instead.
            Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
            Workbook applicationBook;
            try
            {
                applicationBook = application.Workbooks.Open(strFilePath);
            }
            catch
            {
                application.Quit();
                if (System.Runtime.InteropServices.Marshal.IsComObject(application)) System.Runtime.InteropServices.Marshal.ReleaseComObject(application);
                throw;
            }
            try
            {


                #region //--------------开始发货单命令-----------------
                // vibrs fixes the bill order used everywhere below. The bill at position z owns
                // the sheets suffixed z+1, and the fill loop later maps its counter back to the
                // same suffixes.
                Invoice.v_DISCUS_In_Out_BillRow[] vibrs = dsinv.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + DISCUS_ID, "出入库单流水号") as Invoice.v_DISCUS_In_Out_BillRow[];
                for (int z = 0; z < vibrs.Length; z++)
                {
                    // Each 商检发票 page holds 20 detail rows, so this divides the bill's detail count
                    // by 20, rounding up. For 45 details, (45-1)/20+1 = 2+1 = 3 pages. For 20
                    // details, 19/20+1 = 1. For 0 details, integer division of -1 by 20 gives 0,
                    // so there is still one page.
                    int PageCount = (dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + vibrs[z].出入库单流水号).Length - 1) / 20 + 1;
                    // The suffix-1 sheets are used directly for the first bill. Each later bill
                    // gets copies of the seven suffix-1 sheets. Copy with After set to the last
                    // sheet appends, so the new copy is always at index Sheets.Count and is
                    // renamed there; the third bill yields NORVANIX3, BRIDEVOList3, 商检3 and so on.
                    // 合同1 is not copied and stays shared by all bills.
                    if (z > 0)
                    {
                        Worksheet m_objSheet = application.ActiveWorkbook.Sheets["NORVANIX1"] as Worksheet;
                        m_objSheet.Copy(System.Type.Missing, application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheet = application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count] as Worksheet;
                        sheet.Name = "NORVANIX" + (z + 1).ToString().Trim();
                        Worksheet m_objSheet2 = application.ActiveWorkbook.Sheets["BRIDEVOList1"] as Worksheet;
                        m_objSheet2.Copy(System.Type.Missing, application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheet2 = application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count] as Worksheet;
                        sheet2.Name = "BRIDEVOList" + (z + 1).ToString().Trim();
                        Worksheet m_objSheet3 = application.ActiveWorkbook.Sheets["商检1"] as Worksheet;
                        m_objSheet3.Copy(System.Type.Missing, application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheet3 = application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count] as Worksheet;
                        sheet3.Name = "商检" + (z + 1).ToString().Trim();
                        Worksheet m_objSheet4 = application.ActiveWorkbook.Sheets["非商检1"] as Worksheet;
                        m_objSheet4.Copy(System.Type.Missing, application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheet4 = application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count] as Worksheet;
                        sheet4.Name = "非商检" + (z + 1).ToString().Trim();
                        Worksheet m_objSheet5 = application.ActiveWorkbook.Sheets["奉贤报关委托书1"] as Worksheet;
                        m_objSheet5.Copy(System.Type.Missing, application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheet5 = application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count] as Worksheet;
                        sheet5.Name = "奉贤报关委托书" + (z + 1).ToString().Trim();
                        Worksheet m_objSheet6 = application.ActiveWorkbook.Sheets["进库清单1"] as Worksheet;
                        m_objSheet6.Copy(System.Type.Missing, application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheet6 = application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count] as Worksheet;
                        sheet6.Name = "进库清单" + (z + 1).ToString().Trim();
                        Worksheet m_objSheet7 = application.ActiveWorkbook.Sheets["提货单1"] as Worksheet;
                        m_objSheet7.Copy(System.Type.Missing, application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheet7 = application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count] as Worksheet;
                        sheet7.Name = "提货单" + (z + 1).ToString().Trim();



                    }

                    // 商检发票1-1 is the source for every page copy. The first bill already has page
                    // 1, so only pages 2..PageCount are added. Later bills need all their pages;
                    // bill 2 with 3 pages gets 商检发票2-1, 2-2 and 2-3.
                    if (z == 0)
                    {
                        for (int i = 1; i < PageCount; i++)
                        {
                            Worksheet m_objSheet = application.ActiveWorkbook.Sheets["商检发票1-1"] as Worksheet;
                            m_objSheet.Copy(System.Type.Missing, application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count]);
                            Worksheet sheet = application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count] as Worksheet;
                            sheet.Name = string.Format("商检发票{0}-{1}", (z + 1).ToString().Trim(), (i + 1).ToString());
                        }
                    }
                    else
                    {
                        for (int i = 0; i < PageCount; i++)
                        {
                            Worksheet m_objSheet = application.ActiveWorkbook.Sheets["商检发票1-1"] as Worksheet;
                            m_objSheet.Copy(System.Type.Missing, application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count]);
                            Worksheet sheet = application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count] as Worksheet;
                            sheet.Name = string.Format("商检发票{0}-{1}", (z + 1).ToString().Trim(), (i + 1).ToString());
                        }
                    }



                }

                // Both lists receive the same 明细流水号 values. rzydetailid is emptied while the 熏蒸发票
                // sheets are filled, so fumigatedetailid keeps an intact copy for the 厂检单 sheet at
                // the end.
                List<int> rzydetailid = new List<int>();
                List<int> fumigatedetailid = new List<int>();
                if (Direction == "出口")
                {
                    // A detail row qualifies when its Article value matches an Article in
                    // PHYTO0718; the filter compares the value unquoted. All details of the
                    // invoice are scanned here, not just one bill's.
                    System.Data.DataTable rzyClassTable = ExecuteSql("SELECT * FROM PHYTO0718");
                    foreach (DataRow dr2 in dsinv.v_DISCUS_In_Out_Detail.Select("DISCUS编号=" + DISCUS_ID))
                    {
                        Invoice.v_DISCUS_In_Out_DetailRow detailrow = (Invoice.v_DISCUS_In_Out_DetailRow)dr2;
                        if (rzyClassTable.Select("Article=" + detailrow.Article).Length > 0)
                        {
                            rzydetailid.Add(detailrow.明细流水号);
                            fumigatedetailid.Add(detailrow.明细流水号);
                        }
                    }

                    // Adds one 熏蒸发票 sheet beyond 熏蒸发票1 for each further block of 20 qualifying
                    // details. The -0.01 stops exact multiples from rounding up. 40 ids give
                    // floor(1.99)+1 = 2, so one copy (熏蒸发票2). 45 ids give floor(2.24)+1 = 3, so
                    // copies 2 and 3. 0 ids give floor(-0.01)+1 = 0, so no copy.
                    for (int i = 1; i < Math.Floor((double)(rzydetailid.Count) / 20 - 0.01) + 1; i++)
                    {


                        Worksheet m_objSheet = application.ActiveWorkbook.Sheets["熏蒸发票1"] as Worksheet;
                        m_objSheet.Copy(System.Type.Missing, application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheet = application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count] as Worksheet;
                        sheet.Name = "熏蒸发票" + (i + 1).ToString().Trim();

                    }
                }
                // fumigatedetailiddone is the 1-based position of the current bill in vibrs. It
                // picks the per-bill sheet suffix, drives the progress text, is appended to JobNo
                // for 内销, and indexes vibrs when PageCount is recomputed.
                int fumigatedetailiddone = 1;
                foreach (Invoice.v_DISCUS_In_Out_BillRow vir in vibrs)
                {
                    Invoice.v_DISCUS_In_Out_BillRow borow = vir;
                    List<string> contair = new List<string>();
                    List<string> haschanpin = new List<string>();
                    // Shows progress as current bill over bill count, e.g. "2/5".
                    Galaxy.Client.Environment.FormManagement.SetMainFormStatusText(fumigatedetailiddone.ToString() + "/" + vibrs.Length.ToString());
                    // Uses the same 20-rows-per-page count as the copy loop, so every page sheet
                    // referenced below exists. vibrs[fumigatedetailiddone - 1] is the same row as
                    // vir because the counter advances once per iteration.
                    int PageCount = (dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + vibrs[fumigatedetailiddone - 1].出入库单流水号).Length - 1) / 20 + 1;

                    // gw, ctns and vol accumulate per-bill totals from the declaration lines. They
                    // are written to the NORVANIX header only for non-import directions.
                    decimal gw = 0;
                    decimal ctns = 0;
                    decimal vol = 0;
                    Worksheet worksheet = application.ActiveWorkbook.Sheets["NORVANIX" + fumigatedetailiddone.ToString().Trim()] as Worksheet;
                    Worksheet changping = application.ActiveWorkbook.Sheets["BRIDEVOList" + fumigatedetailiddone.ToString().Trim()] as Worksheet;

                    // heto always refers to the single 合同1 sheet, which is written only during the
                    // first bill's iteration.
                    Worksheet heto = application.ActiveWorkbook.Sheets["合同1"] as Worksheet;
                    Worksheet shangjian = application.ActiveWorkbook.Sheets["商检" + fumigatedetailiddone.ToString().Trim()] as Worksheet;
                    Worksheet feishangjian = application.ActiveWorkbook.Sheets["非商检" + fumigatedetailiddone.ToString().Trim()] as Worksheet;
                    Worksheet baoguan = application.ActiveWorkbook.Sheets["奉贤报关委托书" + fumigatedetailiddone.ToString().Trim()] as Worksheet;
                    Worksheet jinkqingdan = application.ActiveWorkbook.Sheets["进库清单" + fumigatedetailiddone.ToString().Trim()] as Worksheet;
                    Worksheet tihuodan = application.ActiveWorkbook.Sheets["提货单" + fumigatedetailiddone.ToString().Trim()] as Worksheet;
                    Worksheet changjianshangjian = application.ActiveWorkbook.Sheets["商检发票" + fumigatedetailiddone.ToString().Trim() + "-1"] as Worksheet;

                    // When a 建议书编号 exists and the bill's details link to exactly one FORM_E_No
                    // through Coo/Coo_DT, both are written, separated by a space. Zero or several
                    // FORM_E numbers leave only the 建议书编号. A null 建议书编号 is reported, processing
                    // continues, and cell [5,1] keeps its template content.
                    if (!borow.Is建议书编号Null())
                    {
                        System.Data.DataTable dtg = ExecuteSql("SELECT Coo.FORM_E_No FROM Coo INNER JOIN Coo_DT ON Coo.FORM_E_ID = Coo_DT.FORM_E_ID INNER JOIN In_Out_Bill INNER JOIN In_Out_Detail ON In_Out_Bill.Bill_ID = In_Out_Detail.Bill_ID ON  Coo_DT.IODetail_ID = In_Out_Detail.IODetail_ID WHERE (In_Out_Bill.Bill_ID =" + borow.出入库单流水号 + ") GROUP BY Coo.FORM_E_No");
                        if (dtg.Rows.Count == 1)
                        {
                            worksheet.Cells[5, 1] = borow.建议书编号 + " " + dtg.Rows[0][0].ToString();
                        }
                        else
                        {
                            worksheet.Cells[5, 1] = borow.建议书编号;
                        }
                    }
                    else
                    {
                        ApplicationManagement.ReportError("该票单据报关建议书编号尚未同步或录入,请核实!");
                    }
                    worksheet.Cells[7, 12] = dr.发票日期;
                    string CSMIDS = string.Empty;
                    // Collects the distinct trimmed CSMIDs of this bill's details in Coo_Order
                    // order and joins each with a trailing '-'. For CSMIDs A, B, A the list
                    // becomes A, B and the string becomes "A-B-".
                    string cargosqlgw = "SELECT dbo.In_Out_Detail_CSMID.CSMID FROM dbo.In_Out_Bill INNER JOIN dbo.In_Out_Detail ON dbo.In_Out_Bill.Bill_ID = dbo.In_Out_Detail.Bill_ID INNER JOIN dbo.In_Out_Detail_CSMID ON dbo.In_Out_Detail.IODetail_ID = dbo.In_Out_Detail_CSMID.IODetail_ID WHERE (dbo.In_Out_Bill.Bill_ID =" + borow.出入库单流水号 + " ) ORDER BY dbo.In_Out_Detail.Coo_Order ";
                    List<string> CSMIDback = new List<string>();
                    foreach (DataRow dr2 in ExecuteSql(cargosqlgw).Rows)
                    {
                        if (!CSMIDback.Contains(dr2["CSMID"].ToString().Trim()))
                        {
                            CSMIDback.Add(dr2["CSMID"].ToString().Trim());

                        }
                    }
                    foreach (string strcsmid in CSMIDback)
                    {
                        CSMIDS = CSMIDS + strcsmid + "-";
                    }
                    // Drops the final separator, so "A-B-" becomes "A-B" and a single "X-" becomes
                    // "X". With no rows the string stays empty and this step is skipped.
                    if (CSMIDS.Length > 1)
                    {
                        CSMIDS = CSMIDS.Substring(0, CSMIDS.Length - 1);
                    }

                    worksheet.Cells[7, 3] = CSMIDS;

                    // Header fields guarded by a null check keep their template text when the
                    // column is null. 币种 and 发票日期 are written unconditionally.
                    if (!dr.IsReceiverNoNull()) worksheet.Cells[13, 9] = dr.ReceiverNo;
                    if (!dr.IsInvFromNull()) worksheet.Cells[15, 3] = dr.InvFrom;
                    if (!dr.IsBLNoNull()) worksheet.Cells[15, 7] = dr.BLNo;
                    if (!dr.IsVVNoNull()) worksheet.Cells[15, 10] = dr.VVNo;
                    if (!dr.IsInvToNull()) worksheet.Cells[16, 3] = dr.InvTo;
                    worksheet.Cells[16, 9] = dr.币种;
                    if (!dr.IsPackagesNull()) worksheet.Cells[17, 3] = dr.Packages;
                    if (!dr.IsContainerNoNull()) worksheet.Cells[18, 3] = dr.ContainerNo;
                    if (!dr.IsShipmentIDNull()) worksheet.Cells[18, 7] = dr.ShipmentID;
                    if (!dr.IsContractNoNull()) worksheet.Cells[19, 3] = dr.ContractNo;
                    // For 内销 the job number gets the bill index: JobNo "J7" on the second bill
                    // becomes "J7-2". Other directions write the trimmed JobNo unchanged.
                    if (!dr.IsJobNoNull())
                    {
                        if (Direction == "内销")
                            worksheet.Cells[19, 7] = dr.JobNo.Trim() + "-" + fumigatedetailiddone;
                        else
                            worksheet.Cells[19, 7] = dr.JobNo.Trim();
                    }

                    // Copies the NORVANIX header fields onto every 商检发票 page of this bill, so each
                    // page carries the full header. Cell [7,3] ends up holding CSMIDS, because the
                    // second assignment replaces the invoice-number value written just before it.
                    for (int i = 0; i < PageCount; i++)
                    {
                        Worksheet shangsanjian = application.ActiveWorkbook.Sheets["商检发票" + fumigatedetailiddone.ToString().Trim() + "-" + (i + 1).ToString().Trim()] as Worksheet;
                        if (!borow.Is建议书编号Null()) shangsanjian.Cells[5, 1] = borow.建议书编号;
                        shangsanjian.Cells[7, 3] = dr.发票号码 + string.Format("-{0}", fumigatedetailiddone);

                        shangsanjian.Cells[7, 3] = CSMIDS;
                        shangsanjian.Cells[7, 12] = dr.发票日期;
                        if (!dr.IsReceiverNoNull()) shangsanjian.Cells[13, 9] = dr.ReceiverNo;
                        if (!dr.IsInvFromNull()) shangsanjian.Cells[15, 3] = dr.InvFrom;
                        if (!dr.IsBLNoNull()) shangsanjian.Cells[15, 7] = dr.BLNo;
                        if (!dr.IsVVNoNull()) shangsanjian.Cells[15, 10] = dr.VVNo;
                        if (!dr.IsInvToNull()) shangsanjian.Cells[16, 3] = dr.InvTo;
                        shangsanjian.Cells[16, 9] = dr.币种;
                        if (!dr.IsPackagesNull()) shangsanjian.Cells[17, 3] = dr.Packages;
                        if (!dr.IsContainerNoNull()) shangsanjian.Cells[18, 3] = dr.ContainerNo;
                        if (!dr.IsShipmentIDNull()) shangsanjian.Cells[18, 7] = dr.ShipmentID;
                        if (!dr.IsContractNoNull()) shangsanjian.Cells[19, 3] = dr.ContractNo;
                        if (!dr.IsJobNoNull())
                        {
                            if (Direction == "内销")
                                shangsanjian.Cells[19, 7] = dr.JobNo.Trim() + "-" + fumigatedetailiddone;
                            else
                                shangsanjian.Cells[19, 7] = dr.JobNo.Trim();
                        }
                    }

                    // jinkqingdan and tihuodan both get the invoice number and the invoice date in
                    // three cells. tihuodan also gets the untrimmed CSMID with a "CSMID:" prefix.
                    jinkqingdan.Cells[6, 4] = dr.发票号码;
                    jinkqingdan.Cells[3, 8] = dr.发票日期;
                    jinkqingdan.Cells[6, 8] = dr.发票日期;
                    jinkqingdan.Cells[7, 8] = dr.发票日期;
                    tihuodan.Cells[6, 4] = dr.发票号码;
                    tihuodan.Cells[3, 8] = dr.发票日期;
                    tihuodan.Cells[6, 8] = dr.发票日期;
                    tihuodan.Cells[7, 8] = dr.发票日期;
                    tihuodan.Cells[2, 9] = "CSMID:" + dr.CSMID;

                    // vibrs2 holds this bill's customs-declaration lines in 报关单明细号 order, and each
                    // line gets one NORVANIX row. The counters below start at each sheet's first
                    // data row: 23 for NORVANIX and the 商检发票 pages, and 13 for BRIDEVOList.
                    // feishangjianrow counts rows of the 商检 sheet (shangjian) from 6, and
                    // changjianrow counts rows of the 非商检 sheet (feishangjian) from 6.
                    Invoice.v_报关单一线DetailRow[] vibrs2 = dsinv.v_报关单一线Detail.Select("IOBill_ID=" + borow.出入库单流水号, "报关单明细号") as Invoice.v_报关单一线DetailRow[];
                    int baoguanrow = 23;
                    int shangsanjianrow = 23;
                    // HangHao is the current 商检发票 page number of this bill. It advances after
                    // every 20 detail rows written.
                    int HangHao = 1;
                    int feishangjianrow = 6;
                    int changjianrow = 6;
                    int AEKIrow = 13;
                    // mingxinum sums this bill's line amounts as a double for the 奉贤报关委托书 total.
                    double mingxinum = 0.0;

                    decimal gwtotal = 0;
                    decimal ctnstotal = 0;
                    decimal voltotal = 0;
                    foreach (Invoice.v_报关单一线DetailRow vr in vibrs2)
                    {
                        // Only the first declaration line still sees baoguanrow at 23, so the
                        // 奉贤报关委托书 header is filled once per bill from that line's G_NAME and code.
                        // Cells [7,7..9] get the invoice year with fixed values 12 and 31. Sums
                        // such as 11 + 6 are plain row numbers: 17, 18, 20, 42 and 25.
                        if (baoguanrow == 23)
                        {
                            baoguan.Cells[7, 7] = dr.发票日期.Year;
                            baoguan.Cells[7, 8] = 12;
                            baoguan.Cells[7, 9] = 31;
                            baoguan.Cells[11 + 6, 4] = vr.G_NAME;
                            baoguan.Cells[11 + 7, 4] = vr.CODE_T + vr.CODE_S;
                            baoguan.Cells[18 + 2, 4] = dr.发票日期.Year.ToString().Trim() + "      " + dr.发票日期.Month.ToString().Trim() + "     " + dr.发票日期.Day.ToString().Trim();
                            baoguan.Cells[11 + 7, 11] = dr.发票日期.Year.ToString().Trim() + "      " + dr.发票日期.Month.ToString().Trim() + "     " + dr.发票日期.Day.ToString().Trim();
                            baoguan.Cells[24 + 18, 7] = dr.发票日期.ToShortDateString();
                            baoguan.Cells[24 + 18, 12] = dr.发票日期.ToShortDateString();
                            //合同号
                            if (dr.IsContractNoNull())
                                baoguan.Cells[13 + 12, 3] = "合同号:";
                            else
                                baoguan.Cells[13 + 12, 3] = "合同号:" + dr.ContractNo;
                        }

                        // A line with a non-empty CIQ2 is starred on NORVANIX when its pair is in
                        // dt. The first time its CONTR_ITEM is seen in this bill, all its matching
                        // detail rows are also listed on the 商检 sheet. Lines with an empty CIQ2
                        // are never listed on that sheet and never starred.
                        if (vr.CIQ2.Trim().Length > 0)
                        {
                            DataRow[] drs = dt.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", vr.CIQ1.Trim(), vr.CIQ2.Trim()));
                            if (drs.Length > 0)
                            {
                                worksheet.Cells[baoguanrow, 1] = vr.CONTR_ITEM + "*";
                            }
                            else
                            {
                                worksheet.Cells[baoguanrow, 1] = vr.CONTR_ITEM;
                            }
                            // contair is filled only at the end of the (item, origin) block
                            // further down. So a CONTR_ITEM repeated on a later declaration line
                            // of the same bill does not list its details again.
                            if (!contair.Contains(vr.CONTR_ITEM.ToString()))
                            {
                                foreach (DataRow dr2 in dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + borow.出入库单流水号 + " and CONTR_ITEM=" + vr.CONTR_ITEM))
                                {
                                    Invoice.v_DISCUS_In_Out_DetailRow vdir = (Invoice.v_DISCUS_In_Out_DetailRow)dr2;
                                    shangjian.Cells[feishangjianrow, 6] = vdir.SupplierID;
                                    shangjian.Cells[feishangjianrow, 7] = vdir.Article;
                                    // The HS code is the two trimmed parts concatenated and
                                    // zero-padded to 10 characters: "8471" + "3000" becomes
                                    // "8471300000".
                                    shangjian.Cells[feishangjianrow, 8] = (vdir.HSCode.Trim() + vdir.HSCode2.Trim()).PadRight(10, '0');
                                    shangjian.Cells[feishangjianrow, 9] = vdir.CountryofOrigin;
                                    shangjian.Cells[feishangjianrow, 10] = vr.G_NAME;
                                    shangjian.Cells[feishangjianrow, 11] = vdir.Qty;
                                    // Net weight is split by quantity share. A detail of qty 30 on
                                    // a line of qty 120 with NW 48 gets 30 / 120 * 48 = 12.000.
                                    shangjian.Cells[feishangjianrow, 12] = Math.Round((vdir.Qty / vr.Qty * vr.NW), 3);
                                    // When OriginalGW is null, gross weight uses the same quantity
                                    // share. When OriginalGW is set but below 0.1, the detail's
                                    // own GW is written; otherwise OriginalGW is written. Both of
                                    // these are written as text.
                                    if (vdir.IsOriginalGWNull())
                                    {
                                        shangjian.Cells[feishangjianrow, 13] = Math.Round((vdir.Qty / vr.Qty * vr.GW), 3);
                                    }
                                    else
                                    {
                                        if (vdir.OriginalGW < 0.1M)
                                        {

                                            shangjian.Cells[feishangjianrow, 13] = vdir.GW.ToString();
                                        }
                                        else
                                        {
                                            shangjian.Cells[feishangjianrow, 13] = vdir.OriginalGW.ToString();
                                        }
                                    }

                                    shangjian.Cells[feishangjianrow, 14] = vdir.Amount;
                                    shangjian.Cells[feishangjianrow, 15] = vr.CIQ2;
                                    shangjian.Cells[feishangjianrow, 16] = vr.CIQ_Condition;
                                    shangjian.Cells[feishangjianrow, 17] = vr.CIQ1;
                                    feishangjianrow++;
                                }

                            }
                        }
                        else
                        {
                            worksheet.Cells[baoguanrow, 1] = vr.CONTR_ITEM;
                        }
                        // The 非商检 sheet receives the details of every CONTR_ITEM not yet in
                        // contair, whatever its CIQ2. It uses the same columns and weight rules as
                        // the 商检 list above.
                        if (!contair.Contains(vr.CONTR_ITEM.ToString()))
                        foreach (DataRow dr2 in dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + borow.出入库单流水号 + " and CONTR_ITEM=" + vr.CONTR_ITEM))
                        {
                            Invoice.v_DISCUS_In_Out_DetailRow vdir = (Invoice.v_DISCUS_In_Out_DetailRow)dr2;
                            feishangjian.Cells[changjianrow, 6] = vdir.SupplierID;
                            feishangjian.Cells[changjianrow, 7] = vdir.Article;
                            feishangjian.Cells[changjianrow, 8] = (vdir.HSCode.Trim() + vdir.HSCode2.Trim()).PadRight(10, '0');
                            feishangjian.Cells[changjianrow, 9] = vdir.CountryofOrigin;
                            feishangjian.Cells[changjianrow, 10] = vr.G_NAME;
                            feishangjian.Cells[changjianrow, 11] = vdir.Qty;
                            feishangjian.Cells[changjianrow, 12] = Math.Round((vdir.Qty / vr.Qty * vr.NW), 3);
                            if (vdir.IsOriginalGWNull())
                            {
                                feishangjian.Cells[changjianrow, 13] = Math.Round((vdir.Qty / vr.Qty * vr.GW), 3);
                            }
                            else
                            {
                                if (vdir.OriginalGW < 0.1M)
                                {
                                    feishangjian.Cells[changjianrow, 13] = vdir.GW.ToString();
                                }
                                else
                                {
                                    feishangjian.Cells[changjianrow, 13] = vdir.OriginalGW.ToString();
                                }
                            }
                            feishangjian.Cells[changjianrow, 14] = vdir.Amount;
                            feishangjian.Cells[changjianrow, 15] = vr.CIQ2;
                            feishangjian.Cells[changjianrow, 16] = vr.CIQ_Condition;
                            feishangjian.Cells[changjianrow, 17] = vr.CIQ1;
                            changjianrow++;
                        }
                        // The declaration code is CODE_T + CODE_S, trimmed and zero-padded to 10
                        // characters.
                        worksheet.Cells[baoguanrow, 5] = (vr.CODE_T + vr.CODE_S).Trim().PadRight(10, '0');
                        worksheet.Cells[baoguanrow, 7] = vr.G_NAME;

                        //规格
                        if (vr.Is报关用规格Null())
                        {
                            // Specification is used only when 报关用规格 is null. In either branch,
                            // full-width semicolons are replaced with apostrophes.
                            worksheet.Cells[baoguanrow, 8] = vr.Specification.Replace('；', '\'');
                        }
                        else
                        {
                            worksheet.Cells[baoguanrow, 8] = vr.报关用规格.Replace('；', '\'');
                        }

                        worksheet.Cells[baoguanrow, 9] = vr.CountryofOrigin;
                        worksheet.Cells[baoguanrow, 10] = vr.Qty;
                        worksheet.Cells[baoguanrow, 11] = Math.Round(vr.NW, 3);

                        worksheet.Cells[baoguanrow, 12] = vr.price;
                        worksheet.Cells[baoguanrow, 13] = vr.Amount;
                        // For imports, a line gets the text 需进口商检 in column 4 when CIQ1 contains
                        // "P" or G_NAME contains 餐巾纸. The flag is still present when
                        // jinkoushangianfapiao runs and is cleared from rows 23–42 of every sheet
                        // afterwards.
                        if (Direction == "进口")
                        {
                            if (vr.CIQ1.Contains("P") || vr.G_NAME.Contains("餐巾纸"))
                            {
                                worksheet.Cells[baoguanrow, 4] = "需进口商检";
                            }
                        }
                        // haschanpin keys are CONTR_ITEM followed by the trimmed origin, so "12"
                        // and "CN" give "12CN". Each item-and-origin pair's details are written to
                        // the 商检发票 pages and to BRIDEVOList once per bill, even when several
                        // declaration lines share them.
                        if (!haschanpin.Contains(string.Concat(vr.CONTR_ITEM.ToString().Trim(), vr.CountryofOrigin.ToString().Trim())))
                        {
                            foreach (DataRow dr2 in dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + borow.出入库单流水号 + " and CONTR_ITEM=" + vr.CONTR_ITEM + " and CountryofOrigin='" + vr.CountryofOrigin + "'"))
                            {
                                Invoice.v_DISCUS_In_Out_DetailRow vdir = (Invoice.v_DISCUS_In_Out_DetailRow)dr2;
                                // The target page is looked up for each row because HangHao can
                                // move to the next page partway through this loop.
                                Worksheet gongsanjian = application.ActiveWorkbook.Sheets["商检发票" + fumigatedetailiddone.ToString().Trim() + "-" + HangHao.ToString().Trim()] as Worksheet;
                                if (vr.CIQ2.Trim().Length > 0)
                                {
                                    DataRow[] drs = dt.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", vr.CIQ1.Trim(), vr.CIQ2.Trim()));
                                    if (drs.Length > 0)
                                    {
                                        gongsanjian.Cells[shangsanjianrow, 1] = vr.CONTR_ITEM + "*";
                                    }
                                    else
                                    {
                                        gongsanjian.Cells[shangsanjianrow, 1] = vr.CONTR_ITEM;
                                    }
                                }
                                else
                                {
                                    gongsanjian.Cells[shangsanjianrow, 1] = vdir.CONTR_ITEM;
                                }
                                gongsanjian.Cells[shangsanjianrow, 2] = vdir.SupplierID;
                                gongsanjian.Cells[shangsanjianrow, 3] = vdir.Article;
                                gongsanjian.Cells[shangsanjianrow, 5] = (vdir.HSCode + vdir.HSCode2).Trim().PadRight(10, '0');
                                gongsanjian.Cells[shangsanjianrow, 6] = vdir.EN_Name;
                                gongsanjian.Cells[shangsanjianrow, 7] = vdir.G_NAME;
                                gongsanjian.Cells[shangsanjianrow, 9] = vdir.CountryofOrigin;
                                gongsanjian.Cells[shangsanjianrow, 10] = vdir.Qty;
                                gongsanjian.Cells[shangsanjianrow, 11] = Math.Round(vdir.NW, 3);
                                gongsanjian.Cells[shangsanjianrow, 12] = vdir.Price;
                                gongsanjian.Cells[shangsanjianrow, 13] = vdir.Amount;
                                // The scaled quantity is written only when Scale exceeds 1.1. Qty
                                // 5 with Scale 12 writes 60; Scale 1 leaves the cell empty.
                                if (vdir.Scale - 1 > 0.1M)
                                    gongsanjian.Cells[shangsanjianrow, 14] = vdir.Qty * vdir.Scale;

                                gwtotal += Math.Round(vdir.GW, 3);
                                ctnstotal += vdir.Ctens;
                                voltotal += vdir.VOL;
                                shangsanjianrow++;

                                // The running carton and gross-weight totals are rewritten on the
                                // current page after each row, so each page header ends with the
                                // totals of its own rows. Imports skip the weight cell.
                                gongsanjian.Cells[17, 3] = Math.Round(ctnstotal, 0);
                                if (Direction != "进口")
                                    gongsanjian.Cells[17, 7] = Math.Round(gwtotal, 2).ToString().Trim() + "KGS";
                                // Rows 23 through 42 hold 20 details per page. Reaching row 43
                                // moves to the next page (HangHao + 1), restarts at row 23 and
                                // resets the page totals. This matches the page count computed
                                // with the same 20-row size.
                                if (shangsanjianrow == 43)
                                {
                                    shangsanjianrow = 23;
                                    HangHao++;
                                    gwtotal = 0;
                                    ctnstotal = 0;
                                    voltotal = 0;
                                }
                            }
                        }
                        // Checks the same (item, origin) key again; the key is added only at the
                        // end of this block. This pass lists the details on BRIDEVOList in
                        // Coo_Order order, then records the item in contair and the key in
                        // haschanpin.
                        if (!haschanpin.Contains(string.Concat(vr.CONTR_ITEM.ToString().Trim(), vr.CountryofOrigin.ToString().Trim())))
                        {
                            foreach (DataRow dr2 in dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + borow.出入库单流水号 + " and CONTR_ITEM=" + vr.CONTR_ITEM + " and CountryofOrigin='" + vr.CountryofOrigin.Trim() + "'", "Coo_Order"))
                            {
                                Invoice.v_DISCUS_In_Out_DetailRow vdir = (Invoice.v_DISCUS_In_Out_DetailRow)dr2;

                                changping.Cells[AEKIrow, 1] = vdir.CONTR_ITEM;
                                changping.Cells[AEKIrow, 2] = vdir.SupplierID;
                                // Article is left-padded with zeros to 8 characters: "12345"
                                // becomes "00012345".
                                changping.Cells[AEKIrow, 3] = vdir.Article.PadLeft(8, '0');
                                changping.Cells[AEKIrow, 4] = (vdir.HSCode.Trim() + vdir.HSCode2.Trim()).PadRight(10, '0');
                                changping.Cells[AEKIrow, 5] = vdir.G_NAME;
                                changping.Cells[AEKIrow, 6] = vdir.CountryofOrigin;
                                changping.Cells[AEKIrow, 7] = vdir.Qty;
                                if (vdir.Scale - 1 > 0.1M)
                                    changping.Cells[AEKIrow, 8] = vdir.Qty * vdir.Scale;
                                if (!vdir.Is内销所需进口报关单Null()) changping.Cells[AEKIrow, 9] = vdir.内销所需进口报关单;
                                AEKIrow++;
                            }
                            contair.Add(vr.CONTR_ITEM.ToString());
                            haschanpin.Add(string.Concat(vr.CONTR_ITEM.ToString().Trim(), vr.CountryofOrigin.ToString().Trim()));
                        }
                        // Bill totals come from the declaration lines. Gross weight is rounded per
                        // line to 3 decimals before summing.
                        gw += Math.Round(vr.GW, 3);
                        ctns += vr.Ctens;
                        vol += vr.VOL;

                        // Column 14 is written whenever Scale, read as an integer, differs from 1.
                        // This is a different test from the Scale - 1 > 0.1 used for detail rows,
                        // and it requires Scale's text to parse as an integer.
                        if (int.Parse(vr.Scale.ToString()) != 1)
                            worksheet.Cells[baoguanrow, 14] = double.Parse(vr.Qty.ToString()) * vr.Scale;

                        mingxinum = mingxinum + double.Parse(vr.Amount.ToString());

                        // jinkqingdan and tihuodan list the same lines as NORVANIX, 14 rows
                        // higher, so NORVANIX row 23 appears on row 9. tihuodan keeps GW
                        // unrounded, and for 内销 it marks each line 国内销售.
                        jinkqingdan.Cells[baoguanrow - 14, 1] = vr.CONTR_ITEM;
                        jinkqingdan.Cells[baoguanrow - 14, 3] = vr.G_NAME;
                        jinkqingdan.Cells[baoguanrow - 14, 5] = vr.Qty;
                        jinkqingdan.Cells[baoguanrow - 14, 6] = "件";
                        jinkqingdan.Cells[baoguanrow - 14, 7] = Math.Round(vr.NW, 3);
                        jinkqingdan.Cells[baoguanrow - 14, 8] = Math.Round(vr.GW, 3);
                        jinkqingdan.Cells[baoguanrow - 14, 9] = vr.Amount;

                        tihuodan.Cells[baoguanrow - 14, 1] = vr.CONTR_ITEM;
                        tihuodan.Cells[baoguanrow - 14, 3] = vr.G_NAME;
                        tihuodan.Cells[baoguanrow - 14, 5] = vr.Qty;
                        tihuodan.Cells[baoguanrow - 14, 6] = "件";
                        tihuodan.Cells[baoguanrow - 14, 7] = Math.Round(vr.NW, 3);
                        tihuodan.Cells[baoguanrow - 14, 8] = vr.GW;
                        tihuodan.Cells[baoguanrow - 14, 9] = vr.Amount;

                        if (Direction == "内销")
                            tihuodan.Cells[baoguanrow - 14, 10] = "国内销售";
                        // Once baoguanrow moves past 23, the 奉贤报关委托书 header block above is skipped
                        // for the rest of this bill.
                        baoguanrow = baoguanrow + 1;

                    }
                    // The contract sheet is shared by all bills, so it is filled only on the first
                    // bill. It gets the contract number (blank when null), the invoice date, the
                    // currency with the invoice amount, and the container and B/L lines.
                    if (fumigatedetailiddone == 1)
                    {
                        if (dr.IsContractNoNull())
                            heto.Cells[2, 9] = "";
                        else
                            heto.Cells[2, 9] = dr.ContractNo;
                        heto.Cells[3, 10] = dr.发票日期;
                        heto.Cells[19, 11] = dr.币种 + ":" + dr.Amount;
                        if (dr.IsContainerNoNull())
                            heto.Cells[21, 1] = "CTNR/CSM.NO.:/" + dr.CSMID.Trim();
                        else
                            heto.Cells[21, 1] = "CTNR/CSM.NO.:" + dr.ContainerNo + "/" + dr.CSMID.Trim();
                        if (dr.IsBLNoNull())
                            heto.Cells[22, 1] = "B/L NO:";
                        else
                            heto.Cells[22, 1] = "B/L NO:" + dr.BLNo;
                        List<string> CSMIDList = new List<string>();
                        // CSMIDS covers one bill, but this query spans every bill of the invoice
                        // (InvID equals DISCUS_ID), ordered by bill OrderNO and then Coo_Order.
                        // Distinct trimmed CSMIDs are joined with '-' and no trailing separator.
                        // long.Parse throws on a non-numeric DISCUS_ID, and the outer catch
                        // reports it.
                        string cargosql = "SELECT  dbo.In_Out_Detail_CSMID.CSMID FROM dbo.In_Out_Bill INNER JOIN dbo.In_Out_Detail ON dbo.In_Out_Bill.Bill_ID = dbo.In_Out_Detail.Bill_ID INNER JOIN dbo.In_Out_Detail_CSMID ON dbo.In_Out_Detail.IODetail_ID = dbo.In_Out_Detail_CSMID.IODetail_ID WHERE (dbo.In_Out_Bill.InvID = " + long.Parse(DISCUS_ID) + ") ORDER BY dbo.In_Out_Bill.OrderNO, dbo.In_Out_Detail.Coo_Order";
                        string CSMIDString = string.Empty;
                        foreach (DataRow dr2 in ExecuteSql(cargosql).Rows)
                        {
                            if (!CSMIDList.Contains(dr2[0].ToString().Trim()))
                            {
                                CSMIDList.Add(dr2[0].ToString().Trim());
                                if (CSMIDString == string.Empty)
                                {
                                    CSMIDString = CSMIDString + dr2[0].ToString().Trim();
                                }
                                else
                                {
                                    CSMIDString = CSMIDString + "-" + dr2[0].ToString().Trim();
                                }
                            }
                        }
                        heto.Cells[24, 1] = CSMIDString;
                        // Cell [21,1] ends with the joined CSMID list from the query, replacing
                        // the value built earlier from dr.CSMID. For directions containing 内销, the
                        // contract number in [2,9] is replaced by the trimmed CSMID.
                        heto.Cells[21, 1] = "CTNR/CSM.NO.:" + (dr.IsContainerNoNull() ? "" : dr.ContainerNo) + "/" + CSMIDString;
                        if (Direction.Contains("内销"))
                            heto.Cells[2, 9] = dr.CSMID.Trim();
                        // Reads the displayed text of NORVANIX row 23 column 7 and appends 等. On
                        // the first bill that cell holds the first declaration line's G_NAME,
                        // written above.
                        heto.Cells[19, 1] = worksheet.Cells[23, 7].Text + "等";
                    }
                    // Writes the currency and this bill's amount sum rounded to 2 decimals;
                    // amounts 10.5 and 2.25 give "12.75".
                    baoguan.Cells[19, 4] = dr.币种 + ":" + Math.Round(mingxinum, 2).ToString();
                    if (Direction != "进口")
                    {
                        // For non-import directions, the header gets cartons rounded to a whole
                        // number and gross weight rounded to 2 decimals with a KGS suffix, so
                        // 1234.567 becomes "1234.57KGS".
                        worksheet.Cells[17, 3] = Math.Round(ctns, 0);
                        worksheet.Cells[17, 7] = Math.Round(gw, 2).ToString().Trim() + "KGS";
                    }
                    // Advances to the next bill's sheet suffix and progress value.
                    fumigatedetailiddone = fumigatedetailiddone + 1;
                }
                // Export only: the MC sheet receives one row per row of the v_DISCUS_In_Out_Coo
                // view for this invoice, starting at row 2. View columns 1 to 7 go to sheet
                // columns 1 to 7 and column 0 is skipped. Column 2 must parse as a date and is
                // written in short date form.
                if (Direction == "出口")
                {
                    System.Data.DataTable guanminingdantotaldatatable = ExecuteSql("select * from v_DISCUS_In_Out_Coo where InvID = " + long.Parse(DISCUS_ID));
                    Worksheet guanminingdansheet = application.ActiveWorkbook.Sheets["MC"] as Worksheet;
                    int guanminingdanrow = 2;
                    foreach (DataRow dr2 in guanminingdantotaldatatable.Rows)
                    {
                        guanminingdansheet.Cells[guanminingdanrow, 1] = dr2[1].ToString();
                        guanminingdansheet.Cells[guanminingdanrow, 2] = DateTime.Parse(dr2[2].ToString()).ToShortDateString();
                        guanminingdansheet.Cells[guanminingdanrow, 3] = dr2[3].ToString();
                        guanminingdansheet.Cells[guanminingdanrow, 4] = dr2[4].ToString();
                        guanminingdansheet.Cells[guanminingdanrow, 5] = dr2[5].ToString();
                        guanminingdansheet.Cells[guanminingdanrow, 6] = dr2[6].ToString();
                        guanminingdansheet.Cells[guanminingdanrow, 7] = dr2[7].ToString();
                        guanminingdanrow = guanminingdanrow + 1;

                    }
                }
                if (Direction == "出口")
                {
                    // Export only: 进港箱单 gets header fields from the invoice row, then one row per
                    // bill from row 5 with that bill's carton, gross-weight and volume sums.
                    // totalqty sums Qty over every detail of every bill and goes to [23,5]. Cell
                    // [5,1] is emptied first.
                    Worksheet guanminingdansheet = application.ActiveWorkbook.Sheets["进港箱单"] as Worksheet;
                    guanminingdansheet.Cells[1, 2] = dr.ShipmentID;
                    if (!dr.IsContainerNoNull()) guanminingdansheet.Cells[1, 4] = dr.ContainerNo;
                    guanminingdansheet.Cells[2, 2] = dr.VVNo;
                    guanminingdansheet.Cells[2, 4] = dr.InvTo;
                    guanminingdansheet.Cells[2, 5] = dr.发票日期.ToShortDateString();
                    guanminingdansheet.Cells[3, 2] = dr.CSMID;
                    guanminingdansheet.Cells[5, 1] = "";
                    decimal totalqty = 0;
                    int m = 5;
                    foreach (DataRow dr2 in vibrs)
                    {
                        Invoice.v_DISCUS_In_Out_BillRow borow = (Invoice.v_DISCUS_In_Out_BillRow)dr2;

                        decimal boxtotal = 0;
                        decimal weighttotal = 0;
                        decimal voltotal = 0;
                        foreach (DataRow dr3 in dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + borow.出入库单流水号, "Coo_Order"))
                        {
                            Invoice.v_DISCUS_In_Out_DetailRow vdir = (Invoice.v_DISCUS_In_Out_DetailRow)dr3;
                            boxtotal += vdir.Ctens;
                            weighttotal += vdir.GW;
                            voltotal += vdir.VOL;
                            totalqty += vdir.Qty;
                        }
                        guanminingdansheet.Cells[m, 2] = boxtotal;
                        guanminingdansheet.Cells[m, 3] = weighttotal;
                        guanminingdansheet.Cells[m, 4] = voltotal;
                        m++;
                    }
                    guanminingdansheet.Cells[23, 5] = totalqty;
                }
                // Import only: 无木包装声明 gets the total quantity over the invoice's declaration
                // lines, the invoice GW with a KGS suffix, and the container number. It also gets
                // a date one month before the invoice date; AddMonths clamps to the last day of a
                // shorter month.
                if (Direction == "进口")
                {

                    Worksheet wumucueminghunshengming = application.ActiveWorkbook.Sheets["无木包装声明"] as Worksheet;
                    double totalQty = 0;
                    foreach (DataRow dr2 in dsinv.v_报关单一线Detail.Select("DISCUS编号=" + DISCUS_ID))
                    {
                        Invoice.v_报关单一线DetailRow vdr3 = (Invoice.v_报关单一线DetailRow)dr2;
                        totalQty = totalQty + double.Parse(vdr3.Qty.ToString());
                    }
                    wumucueminghunshengming.Cells[13, 5] = totalQty;
                    wumucueminghunshengming.Cells[13, 6] = "/" + dr.GW.ToString() + "KGS";
                    if (!dr.IsContainerNoNull()) wumucueminghunshengming.Cells[18, 3] = dr.ContainerNo;
                    wumucueminghunshengming.Cells[28, 1] = "DATE: " + dr.发票日期.AddMonths(-1).ToShortDateString();
                }
                if (Direction == "出口")
                {
                    // Fills 熏蒸发票1..N, where N uses the same floor(count/20 - 0.01) formula as the
                    // copy loop, so 45 ids fill three sheets with 20, 20 and 5 rows. Each row
                    // takes the smallest remaining 明细流水号 and removes it, so rows appear in
                    // ascending id order. Filling stops once the list is empty.
                    if (rzydetailid.Count > 0)
                    {
                        int rzycout = rzydetailid.Count;
                        for (int i = 0; i <= int.Parse(Math.Floor((double)rzycout / 20 - 0.01).ToString()); i++)
                        {
                            Worksheet rongzhengfapiao = application.ActiveWorkbook.Sheets["熏蒸发票" + (i + 1).ToString().Trim()] as Worksheet;
                            rongzhengfapiao.Cells[7, 3] = dr.发票号码;
                            rongzhengfapiao.Cells[7, 13] = dr.发票日期;
                            rongzhengfapiao.Cells[15, 9] = dr.ReceiverNo;
                            rongzhengfapiao.Cells[15, 3] = dr.CSMID;
                            if (!dr.IsInvFromNull()) rongzhengfapiao.Cells[17, 3] = dr.InvFrom;
                            if (!dr.IsBLNoNull()) rongzhengfapiao.Cells[17, 7] = dr.BLNo;
                            if (!dr.IsInvToNull()) rongzhengfapiao.Cells[18, 3] = dr.InvTo;
                            if (!dr.IsVVNoNull()) rongzhengfapiao.Cells[17, 10] = dr.VVNo;
                            if (!dr.IsContainerNoNull()) rongzhengfapiao.Cells[20, 3] = dr.ContainerNo;
                            if (!dr.IsShipmentIDNull()) rongzhengfapiao.Cells[20, 7] = dr.ShipmentID;
                            if (!dr.IsJobNoNull()) rongzhengfapiao.Cells[21, 7] = dr.JobNo;
                            // Data rows start at 25, and each sheet's totals cover only its own
                            // rows. qtytotal sums Ctens and is written to [19,3], next to gross
                            // weight with KGS, net weight and volume.
                            int row = 25;
                            decimal gwtotal = 0;
                            decimal nwtotal = 0;
                            decimal voltotal = 0;
                            decimal qtytotal = 0;
                            for (int j = 1; j <= 20; j++)
                            {
                                int tid = rzydetailid.Min();
                                rzydetailid.Remove(tid);
                                // FindBy明细流水号 looks the id up by the table's primary key in the
                                // dataset, with no database query.
                                Invoice.v_DISCUS_In_Out_DetailRow vd = dsinv.v_DISCUS_In_Out_Detail.FindBy明细流水号(tid);
                                rongzhengfapiao.Cells[row, 1] = vd.CONTR_ITEM;
                                rongzhengfapiao.Cells[row, 2] = vd.SupplierID;
                                rongzhengfapiao.Cells[row, 3] = vd.Article;
                                rongzhengfapiao.Cells[row, 5] = vd.HSCode + vd.HSCode2;
                                rongzhengfapiao.Cells[row, 6] = vd.Art_Name;
                                rongzhengfapiao.Cells[row, 7] = vd.EN_Name;
                                rongzhengfapiao.Cells[row, 9] = vd.CountryofOrigin;
                                rongzhengfapiao.Cells[row, 10] = vd.Qty;
                                rongzhengfapiao.Cells[row, 11] = vd.Ctens;
                                rongzhengfapiao.Cells[row, 12] = vd.NW;
                                rongzhengfapiao.Cells[row, 13] = vd.Price;
                                rongzhengfapiao.Cells[row, 14] = vd.Amount;
                                gwtotal += vd.GW;
                                nwtotal += vd.NW;
                                voltotal += vd.VOL;
                                qtytotal += vd.Ctens;
                                row++;
                                if (rzydetailid.Count == 0)
                                {
                                    break;
                                }
                            }
                            rongzhengfapiao.Cells[19, 3] = qtytotal;
                            rongzhengfapiao.Cells[19, 7] = gwtotal.ToString() + "KGS";
                            rongzhengfapiao.Cells[19, 9] = nwtotal;
                            rongzhengfapiao.Cells[19, 14] = voltotal;

                        }
                    }
                    // 厂检单 lists every detail selected from PHYTO0718, from row 3 down in
                    // collection order, with the fixed unit 件 and result OK. It reads
                    // fumigatedetailid because rzydetailid is empty by now.
                    int changjiancount = 3;
                    Worksheet changjian = application.ActiveWorkbook.Sheets["厂检单"] as Worksheet;
                    foreach (int detailId in fumigatedetailid)
                    {
                        Invoice.v_DISCUS_In_Out_DetailRow vd = dsinv.v_DISCUS_In_Out_Detail.FindBy明细流水号(detailId);
                        changjian.Cells[changjiancount, 1] = vd.Article;
                        changjian.Cells[changjiancount, 2] = vd.Art_Name;
                        changjian.Cells[changjiancount, 3] = vd.Spec;
                        changjian.Cells[changjiancount, 4] = vd.SupplierID;
                        changjian.Cells[changjiancount, 5] = vd.Qty;
                        changjian.Cells[changjiancount, 6] = "件";
                        changjian.Cells[changjiancount, 7] = "OK";
                        changjiancount++;
                    }

                }
                #endregion


                #region //--------------结束发货单命令-----------------

                // Rewrites page 1 of each bill's 商检发票 set from row 23, with all of that bill's
                // details in Coo_Order order and an added Spec column. The loop walks every bill
                // row in the dataset table and picks the sheet by 单据序号, so that number must match
                // the suffix assigned earlier. Rows here are not split into 20-row pages.
                foreach (Invoice.v_DISCUS_In_Out_BillRow borow in dsinv.v_DISCUS_In_Out_Bill)
                {
                    int shangsanjianInrow = 23;
                    Worksheet shangsanjian1 = applicationBook.Worksheets["商检发票" + borow.单据序号.ToString().Trim() + "-1"] as Worksheet;

                    foreach (DataRow dr2 in dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + borow.出入库单流水号, "Coo_Order"))
                    {
                        Invoice.v_DISCUS_In_Out_DetailRow vdir = (Invoice.v_DISCUS_In_Out_DetailRow)dr2;
                        // The star mark comes from the first declaration line in the dataset with
                        // the same CONTR_ITEM. At least one such line must exist, or vdrf[0]
                        // throws.
                        Invoice.v_报关单一线DetailRow[] vdrf = (Invoice.v_报关单一线DetailRow[])dsinv.v_报关单一线Detail.Select("CONTR_ITEM = " + vdir.CONTR_ITEM);
                        if (vdrf[0].CIQ2.Trim().Length > 0)
                        {
                            DataRow[] drs = dt.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", vdrf[0].CIQ1.Trim(), vdrf[0].CIQ2.Trim()));
                            if (drs.Length > 0)
                            {
                                shangsanjian1.Cells[shangsanjianInrow, 1] = vdir.CONTR_ITEM + "*";
                            }
                            else
                            {
                                shangsanjian1.Cells[shangsanjianInrow, 1] = vdir.CONTR_ITEM;
                            }
                        }
                        else
                        {
                            shangsanjian1.Cells[shangsanjianInrow, 1] = vdir.CONTR_ITEM;
                        }

                        shangsanjian1.Cells[shangsanjianInrow, 2] = vdir.SupplierID;
                        shangsanjian1.Cells[shangsanjianInrow, 3] = vdir.Article;
                        shangsanjian1.Cells[shangsanjianInrow, 5] = (vdir.HSCode + vdir.HSCode2).Trim().PadRight(10, '0');
                        shangsanjian1.Cells[shangsanjianInrow, 6] = vdir.EN_Name;
                        shangsanjian1.Cells[shangsanjianInrow, 7] = vdir.G_NAME;
                        shangsanjian1.Cells[shangsanjianInrow, 8] = vdir.Spec;
                        shangsanjian1.Cells[shangsanjianInrow, 9] = vdir.CountryofOrigin;
                        shangsanjian1.Cells[shangsanjianInrow, 10] = vdir.Qty;
                        shangsanjian1.Cells[shangsanjianInrow, 11] = Math.Round(vdir.NW, 3);
                        shangsanjian1.Cells[shangsanjianInrow, 12] = vdir.Price;
                        shangsanjian1.Cells[shangsanjianInrow, 13] = vdir.Amount;
                        if (vdir.Scale - 1 > 0.1M)
                            shangsanjian1.Cells[shangsanjianInrow, 14] = vdir.Qty * vdir.Scale;
                        shangsanjianInrow++;
                    }
                }
                // jinkoushangianfapiao receives the filled workbook and Direction while the 需进口商检
                // flags are still in column 4.
                jinkoushangianfapiao(applicationBook, Direction);
                #endregion
                // Clears the 需进口商检 flag from column 4 of rows 23 to 42 on every worksheet. Other
                // values are left as they are, and null cells are skipped.
                foreach (Worksheet wt in applicationBook.Worksheets)
                {
                    for (int i = 23; i < 43; i++)
                    {
                        object ltt = wt.Cells[i, 4].Value2;
                        if (ltt != null)
                        {
                            if (ltt.ToString() == "需进口商检")
                            {
                                wt.Cells[i, 4] = string.Empty;
                            }
                        }
                    }
                }
                // On success Excel is made visible with the filled workbook open, and this
                // method's COM reference to the application is released. The workbook is not
                // closed here.
                Galaxy.Client.Environment.FormManagement.SetMainFormStatusText("导单证完毕！");
                application.Visible = true;
                if (System.Runtime.InteropServices.Marshal.IsComObject(application)) System.Runtime.InteropServices.Marshal.ReleaseComObject(application);
                GC.Collect();
            }
            catch (Exception ex)
            {
                // On failure the workbook is closed with SaveChanges set to true, so the partly
                // filled file stays at strFilePath. Excel is quit and only the exception message
                // is reported; the exception does not reach the caller.
                applicationBook.Close(true, System.Type.Missing, System.Type.Missing);
                application.Quit();
                ApplicationManagement.ReportError(ex.Message);
            }
        }
    }
}
