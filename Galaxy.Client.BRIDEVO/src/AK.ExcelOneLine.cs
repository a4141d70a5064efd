/*
 * Builds a customs and shipping workbook in Excel for one DISCUS invoice record. It copies an
 * embedded template, chosen by 业务类别 and SellCode, into SavePath and opens it through Excel
 * interop. It then clones the per-bill template sheets (those ending in 1) once per in/out bill,
 * plus extra 商检发票 and 熏蒸发票 pages per 20 details. After that it fills each bill's sheets from the
 * typed Invoice dataset and from lookups run through ExecuteSql. All cloning has to finish before
 * any filling, and the health-certificate sums and row counter are shared across every bill and
 * written once at the end. On success Excel is left visible; on a failure after opening, the
 * workbook is closed with save, Excel quits and the message is reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using Microsoft.Office.Interop.Excel;
using Galaxy.Client.BRIDEVO.Ds;
using Galaxy.Client.Environment;
using DataTable = System.Data.DataTable;

namespace Galaxy.Client.BRIDEVO
{
    partial class AK
    {
        /// <summary>
        /// Builds the workbook for the v_DISCUS row whose DISCUS编号 equals DISCUS_ID. The id goes
        /// unquoted into every DataTable filter. In SQL text it is used only if it parses as a
        /// long. SavePath is the folder that receives the template copy; it is joined with a
        /// backslash and not created here. Errors while filling are reported through
        /// ApplicationManagement.ReportError rather than thrown. A failure to open the workbook, a
        /// file error or a missing DISCUS row reaches the caller instead.
        /// </summary>
        public static void ExcelOneLine(Invoice dsinv, string DISCUS_ID, string SavePath)
        {
            // Health_Cert rows are loaded once for the whole run. They are consulted only for 出口.
            // There, a detail whose Article and SupplierID both match a row is copied to the 健康1
            // and 健康2 sheets.
            DataTable dthc = ExecuteSql("SELECT  itme, Article, Article_Name, Supplier, COO FROM Health_Cert");
            // These six sums run across all bills, not per bill, and grow only when a 出口 detail
            // matches Health_Cert. They feed the TOTAL row and the header of 健康2 at the end. For
            // other business types they stay zero and are not written.
            decimal qty = new decimal(0);
            decimal ctn = new decimal(0);
            decimal nw = new decimal(0);
            decimal amount = new decimal(0);
            decimal gw = new decimal(0);
            decimal vol = new decimal(0);
            
            string strTemplatePath = string.Empty;
            string JobNo = string.Empty;
            string ShipmentID = string.Empty;
            string ContractNo = string.Empty;
            // Next free row on 健康1, shared by all bills; 健康2 uses the same counter shifted by 22.
            // Starting at 3, the first match lands on 健康1 row 3 and 健康2 row 25, the second on rows
            // 4 and 26, and so on.
            int fajian = 3;

            long InvIDNumber;
            // Numeric guard for the id pasted into SQL text. A DISCUS_ID such as 12345 is used as
            // is. A value that does not parse becomes the word NULL, and since InvID = NULL is
            // never true in SQL, the Coo, health-check and MC queries then return empty tables
            // instead of failing.
            string SqlInvID = long.TryParse(DISCUS_ID, out InvIDNumber) ? InvIDNumber.ToString() : "NULL";

            // One row per detail line that has a certificate-of-origin log entry. It joins back
            // through the customs bill of the detail the certificate was issued against, so Bar18
            // and FORM_E_No can be written next to each detail in the BRIDEVO list.
            DataTable Coo = ExecuteSql("SELECT CustomBill.Bar18, Coo.FORM_E_No, In_Out_Detail.IODetail_ID FROM Invoice INNER JOIN In_Out_Bill    ON Invoice.InvID = In_Out_Bill.InvID INNER JOIN In_Out_Detail ON In_Out_Bill.Bill_ID = In_Out_Detail.Bill_ID INNER JOIN Coo_DT_Log ON In_Out_Detail.IODetail_ID = Coo_DT_Log.IODetail_ID INNER JOIN Coo_DT ON Coo_DT_Log.FORM_E_DT_ID = Coo_DT.FORM_E_DT_ID INNER JOIN Coo ON Coo_DT.FORM_E_ID = Coo.FORM_E_ID   INNER JOIN In_Out_Detail AS In_Out_Detail_1 ON  Coo_DT.IODetail_ID = In_Out_Detail_1.IODetail_ID INNER JOIN In_Out_Bill AS In_Out_Bill_1 ON  In_Out_Detail_1.Bill_ID = In_Out_Bill_1.Bill_ID   INNER JOIN CustomBill2IOBill ON In_Out_Bill_1.Bill_ID = CustomBill2IOBill.IOBill_ID INNER JOIN CustomBill ON CustomBill2IOBill.CustomBill_ID = CustomBill.CustomBill_ID WHERE (Invoice.InvID = " + SqlInvID + ")");

            // The first v_DISCUS row with this DISCUS编号 serves as the invoice record for all
            // header cells. If none matches, DISCUSRow[0] throws, before any file is written or
            // Excel is started.
            Invoice.v_DISCUSRow[] DISCUSRow = (Invoice.v_DISCUSRow[])dsinv.v_DISCUS.Select("DISCUS编号=" + DISCUS_ID);
            ////模板
            Invoice.v_DISCUSRow DiscusInfo = DISCUSRow[0];
            if (DiscusInfo.IsJobNoNull() == false) JobNo = DiscusInfo.JobNo.Trim();
            // ShipmentID feeds the import and export file names. A container number wins over the
            // shipment id. When both are null the part stays empty, so an import file becomes
            // ContractNo-.xls, or just -.xls when the contract number is null too.
            if (DiscusInfo.IsContainerNoNull() == false) ShipmentID = DiscusInfo.ContainerNo;
            else if (DiscusInfo.IsShipmentIDNull() == false) ShipmentID = DiscusInfo.ShipmentID;
            if (DiscusInfo.IsContractNoNull() == false) ContractNo = DiscusInfo.ContractNo.Trim();
            // Picks the embedded template by trimmed 业务类别. 进口 uses 进口4700 when SellCode trims to
            // 4700, and 进口5100 otherwise, including for a null SellCode. 出口 uses the 出口 template.
            // Any other value, 内销 included, uses the 内销 template, saved under the trimmed CSMID.
            // Each branch writes the resource bytes into SavePath and records that path for Excel
            // to open.
            if (DiscusInfo.业务类别.Trim() == "进口")
            {
                if (DiscusInfo.IsSellCodeNull() == false && DiscusInfo.SellCode.Trim() == "4700")
                {
                    // An existing file of the same name is removed first, so each run starts from
                    // the unfilled template rather than from cells written by an earlier export.
                    // If that file is still open in Excel, File.Delete throws an IOException and
                    // no workbook is produced.
                    if (File.Exists(SavePath + "\\" + ContractNo + "-" + ShipmentID + ".xls"))
                    {
                        File.Delete(SavePath + "\\" + ContractNo + "-" + ShipmentID + ".xls");
                    }
                    File.WriteAllBytes(SavePath + "\\" + ContractNo + "-" + ShipmentID + ".xls", Galaxy.Client.BRIDEVO.Properties.Resources.进口4700);
                    strTemplatePath = SavePath + "\\" + ContractNo + "-" + ShipmentID + ".xls";
                }
                else
                {
                    if (File.Exists(SavePath + "\\" + ContractNo + "-" + ShipmentID + ".xls"))
                    {
                        File.Delete(SavePath + "\\" + ContractNo + "-" + ShipmentID + ".xls");
                    }
                    File.WriteAllBytes(SavePath + "\\" + ContractNo + "-" + ShipmentID + ".xls", Galaxy.Client.BRIDEVO.Properties.Resources.进口5100);
                    strTemplatePath = SavePath + "\\" + ContractNo + "-" + ShipmentID + ".xls";
                }
            }
            else if (DiscusInfo.业务类别.Trim() == "出口")
            {
                // Export files are named JobNo-ShipmentID.xls; JobNo was trimmed above and stays
                // empty when null.
                if (File.Exists(SavePath + "\\" + JobNo + "-" + ShipmentID + ".xls"))
                {
                    File.Delete(SavePath + "\\" + JobNo + "-" + ShipmentID + ".xls");
                }
                File.WriteAllBytes(SavePath + "\\" + JobNo + "-" + ShipmentID + ".xls", Galaxy.Client.BRIDEVO.Properties.Resources.出口);
                strTemplatePath = SavePath + "\\" + JobNo + "-" + ShipmentID + ".xls";
            }
            else
            {
                if (File.Exists(SavePath + "\\" + DiscusInfo.CSMID.Trim() + ".xls"))
                {
                    File.Delete(SavePath + "\\" + DiscusInfo.CSMID.Trim() + ".xls");
                }
                File.WriteAllBytes(SavePath + "\\" + DiscusInfo.CSMID.Trim() + ".xls", Galaxy.Client.BRIDEVO.Properties.Resources.内销);
                strTemplatePath = SavePath + "\\" + DiscusInfo.CSMID.Trim() + ".xls";
            }
            // Loads the CIQ_Level pairs for the business type: bc='出口' for export, bc='内销进口' for
            // every other type. A customs line whose trimmed CIQ1 and CIQ2 pair appears here gets
            // a star after its item number, both on NORVANIX and on the invoice pages.
            DataTable CIQTable;
            if (DiscusInfo.业务类别.Trim() == "出口")
            {
                CIQTable = ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='出口'");
            }
            else
            {
                CIQTable = ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='内销进口'");
            }
            // One Excel instance serves the whole export. If Open fails, the instance is quit and
            // its COM reference released before the same exception is rethrown to the caller.
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            Workbook objbook;
            try
            {
                objbook = xlApp.Workbooks.Open(strTemplatePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch
            {
                xlApp.Quit();
                if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                throw;
            }

            try
            {
                // The bills of this DISCUS, in the order Select returns them. Position fixes the
                // sheet suffix: the first bill fills the template sheets ending in 1, the second
                // the clones ending in 2, and so on. The fill loop below walks the same array and
                // relies on that order.
                Invoice.v_DISCUS_In_Out_BillRow[] InOutBill = (Invoice.v_DISCUS_In_Out_BillRow[])dsinv.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + DISCUS_ID);
                for (int i = 0; i < InOutBill.Length; i++)
                {
                    // Number of 20-row invoice pages needed for this bill's details, by integer
                    // division. 45 details give (45-1)/20+1 = 3 pages, 20 give 1 and 21 give 2.
                    // With no details, -1/20 truncates to 0 in C#, so one page is still counted.
                    int fapiaosheetcount = (dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + InOutBill[i].出入库单流水号.ToString()).Length - 1) / 20 + 1;
                    // Bills after the first get their own copy of each per-bill template sheet.
                    // All copying happens in this loop before any cell is written. Every clone is
                    // taken from a ...1 sheet, which is still unfilled at this point; filling
                    // first would carry bill 1's data into the others.
                    if (i > 0)
                    {
                        Worksheet sheetNORVANIX = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["NORVANIX1"];
                        // Copy with only the After argument places the clone after the current
                        // last sheet, so Sheets[Count] read right afterwards is the new sheet. It
                        // is then renamed, for example to NORVANIX2 when i is 1. The fill loop
                        // finds sheets only by these names.
                        sheetNORVANIX.Copy(System.Type.Missing, (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheetIKEANEW = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count];
                        sheetIKEANEW.Name = "NORVANIX" + (i + 1).ToString().Trim();

                        Worksheet sheetBRIDEVOList = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["BRIDEVOList1"];
                        sheetBRIDEVOList.Copy(System.Type.Missing, (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheetBRIDEVOListNEW = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count];
                        sheetBRIDEVOListNEW.Name = "BRIDEVOList" + (i + 1).ToString().Trim();

                        Worksheet sheetSJ = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["商检1"];
                        sheetSJ.Copy(System.Type.Missing, (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheetSJNEW = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count];
                        sheetSJNEW.Name = "商检" + (i + 1).ToString().Trim();

                        Worksheet sheetNoneSJ = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["非商检1"];
                        sheetNoneSJ.Copy(System.Type.Missing, (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheetNoneSJNEW = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count];
                        sheetNoneSJNEW.Name = "非商检" + (i + 1).ToString().Trim();

                        Worksheet sheetWTS = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["奉贤报关委托书1"];
                        sheetWTS.Copy(System.Type.Missing, (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheetWTSNEW = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count];
                        sheetWTSNEW.Name = "奉贤报关委托书" + (i + 1).ToString().Trim();

                        Worksheet sheetJK = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["进库清单1"];
                        sheetJK.Copy(System.Type.Missing, (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheetJKNEW = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count];
                        sheetJKNEW.Name = "进库清单" + (i + 1).ToString().Trim();

                        Worksheet sheetTHD = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["提货单1"];
                        sheetTHD.Copy(System.Type.Missing, (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheetTHDNEW = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count];
                        sheetTHDNEW.Name = "提货单" + (i + 1).ToString().Trim();
                    }
                    // Invoice pages are named 商检发票<bill>-<page>. The template already provides
                    // 商检发票1-1, so bill 1 copies only pages 2 onward, while later bills copy every
                    // page from 1-1. Example: bill 1 with 3 pages adds 1-2 and 1-3; bill 2 with 1
                    // page adds 2-1.
                    if (i == 0)
                    {
                        for (int j = 1; j < fapiaosheetcount; j++)
                        {
                            Worksheet sheetFP = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["商检发票1-1"];
                            sheetFP.Copy(System.Type.Missing, (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count]);
                            Worksheet sheetFPNEW = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count];
                            sheetFPNEW.Name = "商检发票" + (i + 1).ToString().Trim() + "-" + (j + 1).ToString();
                        }
                    }
                    else
                    {
                        for (int j = 0; j < fapiaosheetcount; j++)
                        {
                            Worksheet sheetFP = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["商检发票1-1"];
                            sheetFP.Copy(System.Type.Missing, (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count]);
                            Worksheet sheetFPNEW = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count];
                            sheetFPNEW.Name = "商检发票" + (i + 1).ToString().Trim() + "-" + (j + 1).ToString();
                        }
                    }
                }

                // CopyNObj lists the export details matched in PHYTO0718, each with its Tag flag.
                // The 熏蒸发票 pages consume it from the front. CopyNObj2 gets the same rows and keeps
                // the full list for the 厂检单 sheet afterwards. Copy here clones only the empty
                // two-column schema.
                DataTable CopyNObj = new DataTable();
                CopyNObj.Columns.Add("DetailID", Type.GetType("System.Int32"));
                CopyNObj.Columns.Add("Tag", Type.GetType("System.Boolean"));
                DataTable CopyNObj2 = CopyNObj.Copy();

                if (DiscusInfo.业务类别.Trim() == "出口")
                {
                    // Export only: the receiver number maps to a country through PHYTo2Conutry,
                    // and the code goes on only when exactly one row matches. PHYTO0718 rows for
                    // that country are then matched by Article against each detail of the DISCUS.
                    // The first matching row decides the flag, compared case-insensitively with
                    // true. Details without a match are left out of both lists.
                    DataTable CopyCountry = ExecuteSql("SELECT STO_CODE, Country FROM PHYTo2Conutry WHERE (STO_CODE = '" + DiscusInfo.ReceiverNo.Replace("'", "''") + "')");
                    if (CopyCountry.Rows.Count == 1)
                    {
                        string Country = CopyCountry.Rows[0]["Country"].ToString();
                        DataTable PHYTO = ExecuteSql("SELECT Item, Article, ItemName, Tag, Country FROM PHYTO0718 WHERE (Country = '" + Country.Replace("'", "''") + "')");
                        if (PHYTO.Rows.Count > 0)
                        {
                            foreach (DataRow row in dsinv.v_DISCUS_In_Out_Detail.Select("DISCUS编号=" + DISCUS_ID))
                            {
                                Invoice.v_DISCUS_In_Out_DetailRow PIOin = (Invoice.v_DISCUS_In_Out_DetailRow)row;
                                DataRow[] Arrow = PHYTO.Select("Article=" + PIOin.Article);
                                if (Arrow.Length > 0)
                                {
                                    if (Arrow[0]["Tag"].ToString().ToLower() == "true")
                                    {
                                        CopyNObj.Rows.Add(PIOin.明细流水号, true);
                                        CopyNObj2.Rows.Add(PIOin.明细流水号, true);
                                    }
                                    else
                                    {
                                        CopyNObj.Rows.Add(PIOin.明细流水号, false);
                                        CopyNObj2.Rows.Add(PIOin.明细流水号, false);
                                    }
                                }
                            }
                        }
                    }
                    // Adds 熏蒸发票 pages beyond the template's 熏蒸发票1, one per further 20 matched
                    // details. The count is floor(n/20 - 0.01) + 1. With 20 rows that gives 1 page
                    // and no copy; with 21 rows it gives 2 pages and one copy named 熏蒸发票2; with 0
                    // rows it gives 0 and no copy. The fill step later uses the same formula.
                    for (int mcsheet = 1; mcsheet < Math.Floor((CopyNObj.Rows.Count / 20.00) - 0.01) + 1; mcsheet++)
                    {
                        Worksheet sheetFPMC = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["熏蒸发票1"];
                        sheetFPMC.Copy(System.Type.Missing, (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count]);
                        Worksheet sheetFPNEWMC = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count];
                        sheetFPNEWMC.Name = "熏蒸发票" + (mcsheet + 1).ToString().Trim();
                    }
                }

                // 1-based number of the bill being filled. It matches the sheet suffixes created
                // above and indexes InOutBill as ZCount - 1, which is the same row as view.
                int ZCount = 1;
                foreach (Invoice.v_DISCUS_In_Out_BillRow view in InOutBill)
                {
                    Invoice.v_DISCUS_In_Out_BillRow iobill = view;
                    List<string> CoojyList = new List<string>();
                    List<string> COOzhsList = new List<string>();
                    // Shows progress such as 2/5 on the main form before each bill is filled.
                    FormManagement.SetMainFormStatusText(ZCount.ToString() + "/" + InOutBill.Length.ToString());
                    // Recomputed with the same formula as in the cloning loop, so the header loop
                    // below addresses exactly the 商检发票 pages that were created for this bill.
                    int fapiaosheetcount = (dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + InOutBill[ZCount - 1].出入库单流水号.ToString()).Length - 1) / 20 + 1;
                    // Totals of the invoice page being filled. They are reset when a page is full
                    // and written into that page's header after every detail row.
                    decimal totalgw = new decimal(0);
                    decimal totalctn = new decimal(0);
                    decimal totalvol = new decimal(0);

                    // Sheets of the current bill, looked up by suffix. 合同1 has no clones and is
                    // written only during the first bill's pass.
                    Worksheet sheetNORVANIX = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["NORVANIX" + ZCount.ToString().Trim()];
                    Worksheet sheetBRIDEVOList = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["BRIDEVOList" + ZCount.ToString().Trim()];
                    Worksheet sheetHT = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["合同1"];
                    Worksheet sheetSJ = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["商检" + ZCount.ToString().Trim()];
                    Worksheet sheetNoneSJ = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["非商检" + ZCount.ToString().Trim()];
                    Worksheet sheetWTS = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["奉贤报关委托书" + ZCount.ToString().Trim()];
                    Worksheet sheetJK = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["进库清单" + ZCount.ToString().Trim()];
                    Worksheet sheetTHD = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["提货单" + ZCount.ToString().Trim()];
                    Worksheet shetSJFP = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["商检发票" + ZCount.ToString().Trim() + "-1"];


                    // Writes the proposal number to NORVANIX A5. The FORM_E number follows it when
                    // this bill's details link to exactly one distinct number; with none, or with
                    // several, only the proposal number is written. The query groups by FORM_E_No,
                    // so a number found through many details counts once.
                    if (iobill.Is建议书编号Null() == false)
                    {
                        DataTable dt = ExecuteSql("SELECT Coo.FORM_E_No FROM In_Out_Bill INNER JOIN In_Out_Detail ON In_Out_Bill.Bill_ID = In_Out_Detail.Bill_ID INNER JOIN Coo_DT_Log ON In_Out_Detail.IODetail_ID = Coo_DT_Log.IODetail_ID INNER JOIN Coo_DT ON Coo_DT_Log.FORM_E_DT_ID = Coo_DT.FORM_E_DT_ID INNER JOIN Coo ON Coo_DT.FORM_E_ID = Coo.FORM_E_ID WHERE (In_Out_Bill.Bill_ID = " + iobill.出入库单流水号.ToString() + ") GROUP BY Coo.FORM_E_No");
                        if (dt.Rows.Count == 1)
                        {
                            sheetNORVANIX.Cells[5, 1] = iobill.建议书编号 + " " + dt.Rows[0][0].ToString();
                        }
                        else
                        {
                            sheetNORVANIX.Cells[5, 1] = iobill.建议书编号;
                        }
                    }
                    else
                    {
                        // A missing proposal number is reported, but the export goes on with A5
                        // left as the template has it.
                        ApplicationManagement.ReportError("该票单据报关建议书编号尚未同步或录入," + "请核实!");
                    }

                    // The invoice number gets the bill number as a suffix, so bill 2 of invoice X
                    // shows X-2. That bill's invoice pages use the same suffix.
                    sheetNORVANIX.Cells[7, 3] = DiscusInfo.发票号码 + string.Format("-{0}", ZCount.ToString());
                    sheetNORVANIX.Cells[7, 12] = DiscusInfo.发票日期;
                    sheetNORVANIX.Cells[13, 3] = DiscusInfo.CSMID;
                    if (DiscusInfo.IsReceiverNoNull() == false) sheetNORVANIX.Cells[13, 9] = DiscusInfo.ReceiverNo;
                    if (DiscusInfo.IsInvFromNull() == false) sheetNORVANIX.Cells[15, 3] = DiscusInfo.InvFrom;
                    if (DiscusInfo.IsBLNoNull() == false) sheetNORVANIX.Cells[15, 7] = DiscusInfo.BLNo;
                   if(DiscusInfo.IsVVNoNull()==false) sheetNORVANIX.Cells[15, 10] = DiscusInfo.VVNo;
                    if (DiscusInfo.IsInvToNull() == false) sheetNORVANIX.Cells[16, 3] = DiscusInfo.InvTo;
                    sheetNORVANIX.Cells[16, 9] = DiscusInfo.币种;
                    if (DiscusInfo.IsPackagesNull() == false) sheetNORVANIX.Cells[17, 3] = DiscusInfo.Packages;
                    if (DiscusInfo.IsContainerNoNull() == false) sheetNORVANIX.Cells[18, 3] = DiscusInfo.ContainerNo;
                    if (DiscusInfo.IsShipmentIDNull() == false) sheetNORVANIX.Cells[18, 7] = DiscusInfo.ShipmentID;
                    if (DiscusInfo.IsContractNoNull() == false) sheetNORVANIX.Cells[19, 3] = DiscusInfo.ContractNo;
                    if (DiscusInfo.IsJobNoNull() == false)
                    {
                        // For 内销 the job number also carries the bill suffix; other types show it
                        // unchanged.
                        if (DiscusInfo.业务类别.Trim() == "内销") sheetNORVANIX.Cells[19, 7] = DiscusInfo.JobNo.Trim() + "-" + ZCount.ToString();
                        else sheetNORVANIX.Cells[19, 7] = DiscusInfo.JobNo.Trim();
                    }

                    // Every invoice page of the bill repeats the same header block as the NORVANIX
                    // sheet.
                    for (int i = 0; i < fapiaosheetcount; i++)
                    {
                        Worksheet shetSkfp = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["商检发票" + ZCount.ToString().Trim() + "-" + (i + 1).ToString().Trim()];
                        if (iobill.Is建议书编号Null() == false) shetSkfp.Cells[5, 1] = iobill.建议书编号;
                        shetSkfp.Cells[7, 3] = DiscusInfo.发票号码 + string.Format("-{0}", ZCount.ToString());
                        shetSkfp.Cells[7, 12] = DiscusInfo.发票日期;
                        shetSkfp.Cells[13, 3] = DiscusInfo.CSMID;
                        if (DiscusInfo.IsReceiverNoNull() == false) shetSkfp.Cells[13, 9] = DiscusInfo.ReceiverNo;
                        if (DiscusInfo.IsInvFromNull() == false) shetSkfp.Cells[15, 3] = DiscusInfo.InvFrom;
                        if (DiscusInfo.IsBLNoNull() == false) shetSkfp.Cells[15, 7] = DiscusInfo.BLNo;
                        if (DiscusInfo.IsVVNoNull() == false) shetSkfp.Cells[15, 10] = DiscusInfo.VVNo;
                        if (DiscusInfo.IsInvToNull() == false) shetSkfp.Cells[16, 3] = DiscusInfo.InvTo;
                        shetSkfp.Cells[16, 9] = DiscusInfo.币种;
                        if (DiscusInfo.IsPackagesNull() == false) shetSkfp.Cells[17, 3] = DiscusInfo.Packages;
                        if (DiscusInfo.IsContainerNoNull() == false) shetSkfp.Cells[18, 3] = DiscusInfo.ContainerNo;
                        if (DiscusInfo.IsShipmentIDNull() == false) shetSkfp.Cells[18, 7] = DiscusInfo.ShipmentID;
                        if (DiscusInfo.IsContractNoNull() == false) shetSkfp.Cells[19, 3] = DiscusInfo.ContractNo;
                        if (DiscusInfo.IsJobNoNull() == false)
                        {
                            if (DiscusInfo.业务类别.Trim() == "内销") shetSkfp.Cells[19, 7] = DiscusInfo.JobNo.Trim() + "-" + ZCount.ToString();
                            else shetSkfp.Cells[19, 7] = DiscusInfo.JobNo.Trim();
                        }
                    }

                    // The 进库清单 and 提货单 sheets share this header: invoice number without a bill
                    // suffix, and the invoice date in three cells. 提货单 also gets the CSMID.
                    sheetJK.Cells[6, 4] = DiscusInfo.发票号码;
                    sheetJK.Cells[3, 8] = DiscusInfo.发票日期;
                    sheetJK.Cells[6, 8] = DiscusInfo.发票日期;
                    sheetJK.Cells[7, 8] = DiscusInfo.发票日期;
                    sheetTHD.Cells[6, 4] = DiscusInfo.发票号码;
                    sheetTHD.Cells[3, 8] = DiscusInfo.发票日期;
                    sheetTHD.Cells[6, 8] = DiscusInfo.发票日期;
                    sheetTHD.Cells[7, 8] = DiscusInfo.发票日期;
                    sheetTHD.Cells[2, 9] = "CSMID:" + DiscusInfo.CSMID;

                    // Customs lines of this bill, sorted by 报关单明细号. Each produces one NORVANIX,
                    // 进库清单 and 提货单 row, while its details go to the lists and invoice pages.
                    Invoice.v_报关单一线DetailRow[] YXBGRow = (Invoice.v_报关单一线DetailRow[])dsinv.v_报关单一线Detail.Select("IOBill_ID=" + iobill.出入库单流水号.ToString(), "报关单明细号");
                    // n1 and n2 start at row 23, the first data row of the invoice sheets.
                    // llgj_row/llgj_row2 start the inspection lists at row 6. XSRow starts the
                    // BRIDEVO list at row 13.
                    int n1 = 23; int n2 = 23; int COOzhsNum = 1; int llgj_row = 6; int llgj_row2 = 6; int XSRow = 13;
                    double CipInvTaotal = 0;
                    decimal GWzong = new decimal(0);
                    decimal CTNzong = new decimal(0);
                    decimal Volzong = new decimal(0);
                    
                    foreach (Invoice.v_报关单一线DetailRow invdet in YXBGRow)
                    {
                        // Runs for the first customs line only, since n1 stays 23 until the end of
                        // the first iteration. It fills the 奉贤报关委托书 sheet with that line's name
                        // and code and with the invoice date. Later lines do not change it, and a
                        // bill with no customs lines leaves the sheet untouched.
                        if (n1 == 23)
                        {
                            Worksheet shetSQS = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["奉贤报关委托书" + ZCount.ToString().Trim()];
                            shetSQS.Cells[7, 7] = DiscusInfo.发票日期.Year;
                            // The two cells beside the invoice year get the fixed values 12 and
                            // 31.
                            shetSQS.Cells[7, 8] = 12;
                            shetSQS.Cells[7, 9] = 31;
                            shetSQS.Cells[17, 4] = invdet.G_NAME;
                            shetSQS.Cells[18, 4] = invdet.CODE_T + invdet.CODE_S;
                            // Year, month and day are spaced out as text rather than formatted as
                            // a date: six spaces after the year, five after the month.
                            shetSQS.Cells[20, 4] = DiscusInfo.发票日期.Year.ToString().Trim() + "      " + DiscusInfo.发票日期.Month.ToString().Trim() + "     " + DiscusInfo.发票日期.Day.ToString().Trim();
                            shetSQS.Cells[18, 11] = DiscusInfo.发票日期.Year.ToString().Trim() + "      " + DiscusInfo.发票日期.Month.ToString().Trim() + "     " + DiscusInfo.发票日期.Day.ToString().Trim();
                            shetSQS.Cells[42, 7] = DiscusInfo.发票日期.ToShortDateString();
                            shetSQS.Cells[42, 12] = DiscusInfo.发票日期.ToShortDateString();
                            if (DiscusInfo.IsContractNoNull() == true) shetSQS.Cells[25, 3] = "合同号:";
                            else shetSQS.Cells[25, 3] = "合同号:" + DiscusInfo.ContractNo;
                        }

                        // A nonblank CIQ2 marks the customs line as inspected. Its item number may
                        // then get a star, and its details go to the 商检 list. Lines with a blank
                        // CIQ2 get the plain item number.
                        if (invdet.CIQ2.Trim().Length > 0)
                        {
                            DataRow[] drow = CIQTable.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", invdet.CIQ1.Trim(), invdet.CIQ2.Trim()));
                            if (drow.Length > 0)
                            {
                                sheetNORVANIX.Cells[n1, 1] = invdet.CONTR_ITEM + "*";
                            }
                            else
                            {
                                sheetNORVANIX.Cells[n1, 1] = invdet.CONTR_ITEM;
                            }

                            // The 商检 list is filtered by item only, not by origin, so it is
                            // written the first time an item appears. Example: item 7 with origins
                            // A and B on two customs lines. All item-7 details are listed under
                            // the first line; the second line finds 7 in CoojyList and adds
                            // nothing.
                            if (!CoojyList.Contains(invdet.CONTR_ITEM.ToString()))
                            {
                                foreach (Invoice.v_DISCUS_In_Out_DetailRow det in (Invoice.v_DISCUS_In_Out_DetailRow[])dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + iobill.出入库单流水号 + " and CONTR_ITEM=" + invdet.CONTR_ITEM.ToString()))
                                {
                                    Invoice.v_DISCUS_In_Out_DetailRow detrow = det;
                                    sheetSJ.Cells[llgj_row, 6] = detrow.SupplierID;
                                    sheetSJ.Cells[llgj_row, 7] = detrow.Article;
                                    // The HS code is the two parts trimmed and joined, then padded
                                    // right with zeros to 10 characters: 8471 and 30 give
                                    // 8471300000. A longer code is kept whole.
                                    sheetSJ.Cells[llgj_row, 8] = (detrow.HSCode.Trim() + detrow.HSCode2.Trim()).PadRight(10, '0');
                                    sheetSJ.Cells[llgj_row, 9] = detrow.CountryofOrigin;
                                    sheetSJ.Cells[llgj_row, 10] = invdet.G_NAME;
                                    sheetSJ.Cells[llgj_row, 11] = detrow.Qty;
                                    // A detail's net and gross weights are the customs line's
                                    // weights prorated by quantity. A line of Qty 100 and NW 50
                                    // gives a detail of Qty 30 a net weight of 30/100*50 = 15.000.
                                    sheetSJ.Cells[llgj_row, 12] = Math.Round(detrow.Qty / invdet.Qty * invdet.NW, 3);
                                    sheetSJ.Cells[llgj_row, 13] = Math.Round(detrow.Qty / invdet.Qty * invdet.GW, 3);
                                    sheetSJ.Cells[llgj_row, 14] = detrow.Amount;
                                    sheetSJ.Cells[llgj_row, 15] = invdet.CIQ2;
                                    sheetSJ.Cells[llgj_row, 16] = invdet.CIQ_Condition;
                                    sheetSJ.Cells[llgj_row, 17] = invdet.CIQ1;
                                    llgj_row++;
                                }
                            }
                        }
                        else
                        {
                            sheetNORVANIX.Cells[n1, 1] = invdet.CONTR_ITEM;
                        }

                        // Every detail, inspected or not, goes to the 非商检 list, with the same
                        // per-line proration. Like the 商检 list it is written once per item, so
                        // repeated CONTR_ITEM lines do not list their details again.
                        if (!CoojyList.Contains(invdet.CONTR_ITEM.ToString()))
                        foreach (Invoice.v_DISCUS_In_Out_DetailRow det in (Invoice.v_DISCUS_In_Out_DetailRow[])dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + iobill.出入库单流水号 + " and CONTR_ITEM=" + invdet.CONTR_ITEM.ToString()))
                        {
                            Invoice.v_DISCUS_In_Out_DetailRow detrow = det;
                            sheetNoneSJ.Cells[llgj_row2, 6] = detrow.SupplierID;
                            sheetNoneSJ.Cells[llgj_row2, 7] = detrow.Article;
                            sheetNoneSJ.Cells[llgj_row2, 8] = (detrow.HSCode.Trim() + detrow.HSCode2.Trim()).PadRight(10, '0');
                            sheetNoneSJ.Cells[llgj_row2, 9] = detrow.CountryofOrigin;
                            sheetNoneSJ.Cells[llgj_row2, 10] = invdet.G_NAME;
                            sheetNoneSJ.Cells[llgj_row2, 11] = detrow.Qty;
                            sheetNoneSJ.Cells[llgj_row2, 12] = Math.Round(detrow.Qty / invdet.Qty * invdet.NW, 3);
                            sheetNoneSJ.Cells[llgj_row2, 13] = Math.Round(detrow.Qty / invdet.Qty * invdet.GW, 3);
                            sheetNoneSJ.Cells[llgj_row2, 14] = detrow.Amount;
                            sheetNoneSJ.Cells[llgj_row2, 15] = invdet.CIQ2;
                            sheetNoneSJ.Cells[llgj_row2, 16] = invdet.CIQ_Condition;
                            sheetNoneSJ.Cells[llgj_row2, 17] = invdet.CIQ1;
                            llgj_row2++;
                        }
                        sheetNORVANIX.Cells[n1, 5] = (invdet.CODE_T + invdet.CODE_S).Trim().PadRight(10, '0');
                        sheetNORVANIX.Cells[n1, 7] = invdet.G_NAME;
                        // The spec column prefers 报关用规格 and falls back to Specification. In both
                        // cases full-width semicolons become apostrophes.
                        if (invdet.Is报关用规格Null() == true)
                        {
                            sheetNORVANIX.Cells[n1, 8] = invdet.Specification.Replace('；', '\'');
                        }
                        else
                        {
                            sheetNORVANIX.Cells[n1, 8] = invdet.报关用规格.Replace('；', '\'');
                        }
                        sheetNORVANIX.Cells[n1, 9] = invdet.CountryofOrigin;
                        sheetNORVANIX.Cells[n1, 10] = invdet.Qty;
                        // NORVANIX shows the customs line's own quantity, net weight rounded to 3
                        // decimals, price and amount, not the prorated detail values.
                        sheetNORVANIX.Cells[n1, 11] = Math.Round(invdet.NW, 3);
                        sheetNORVANIX.Cells[n1, 12] = invdet.price;
                        sheetNORVANIX.Cells[n1, 13] = invdet.Amount;

                        // For 进口, lines whose CIQ1 contains P, or whose name contains 餐巾纸, get the
                        // 需进口商检 marker in column D. The marker is cleared from rows 23 to 42 of
                        // every sheet after jinkoushangianfapiao runs, so only code called before
                        // that point sees it.
                        if (DiscusInfo.业务类别.Trim() == "进口")
                        {
                            if (invdet.CIQ1.Contains("P") || invdet.G_NAME.Contains("餐巾纸"))
                            {
                                sheetNORVANIX.Cells[n1, 4] = "需进口商检";
                            }
                        }
                        // Details are grouped by item and origin. A group is written only the
                        // first time its key is seen, and the key is added after the BRIDEVO
                        // block below, so both blocks run for the same groups.
                        if (!COOzhsList.Contains(invdet.CONTR_ITEM.ToString().Trim() + invdet.CountryofOrigin.ToString().Trim()))
                        {
                            foreach (Invoice.v_DISCUS_In_Out_DetailRow det in (Invoice.v_DISCUS_In_Out_DetailRow[])dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + iobill.出入库单流水号 + " and CONTR_ITEM=" + invdet.CONTR_ITEM.ToString() + " and CountryofOrigin='" + invdet.CountryofOrigin.ToString() + "'"))
                            {
                                Invoice.v_DISCUS_In_Out_DetailRow detrow = det;
                                // The page is chosen by COOzhsNum, which moves on when n2 wraps.
                                // It is reset only per bill, not per customs line, so one item
                                // group may continue onto the next page.
                                Worksheet shetFP = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["商检发票" + ZCount.ToString().Trim() + "-" + COOzhsNum.ToString().Trim()];
                                if (invdet.CIQ2.Trim().Length > 0)
                                {
                                    DataRow[] drow = CIQTable.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", invdet.CIQ1.Trim(), invdet.CIQ2.Trim()));
                                    if (drow.Length > 0)
                                    {
                                        shetFP.Cells[n2, 1] = invdet.CONTR_ITEM + "*";
                                    }
                                    else
                                    {
                                        shetFP.Cells[n2, 1] = invdet.CONTR_ITEM;
                                    }
                                }
                                else
                                {
                                    // Without CIQ2 the item number comes from the detail; the
                                    // filter above makes it equal to the customs line's.
                                    shetFP.Cells[n2, 1] = detrow.CONTR_ITEM;
                                }
                                shetFP.Cells[n2, 2] = detrow.SupplierID;
                                shetFP.Cells[n2, 3] = detrow.Article;
                                shetFP.Cells[n2, 5] = (detrow.HSCode + detrow.HSCode2).Trim().PadRight(10, '0');
                                shetFP.Cells[n2, 6] = detrow.EN_Name;
                                shetFP.Cells[n2, 7] = detrow.G_NAME;
                                shetFP.Cells[n2, 9] = detrow.CountryofOrigin;
                                shetFP.Cells[n2, 10] = detrow.Qty;
                                shetFP.Cells[n2, 11] = Math.Round(detrow.NW, 3);
                                shetFP.Cells[n2, 12] = detrow.Price;
                                shetFP.Cells[n2, 13] = detrow.Amount;
                                // Column N gets Qty times Scale only when Scale exceeds 1.1. A
                                // Scale of 12 on Qty 5 writes 60; a Scale of 1 writes nothing.
                                if (detrow.Scale - 1 > 0.1m) shetFP.Cells[n2, 14] = detrow.Qty * detrow.Scale;

                                // Gross weight is rounded to 3 decimals per detail before it is
                                // added; cartons and volume are added unrounded.
                                totalgw = totalgw + Math.Round(detrow.GW, 3);
                                totalctn = totalctn + detrow.Ctens;
                                totalvol = totalvol + detrow.VOL;
                                n2++;

                                // The page header is rewritten after each detail, so after the
                                // last detail of a page it holds that page's totals. Cartons go to
                                // C17, rounded to whole numbers. Gross weight in G17 is skipped
                                // for 进口, which leaves the template value there. Volume goes to
                                // M17 with CBM.
                                shetFP.Cells[17, 3] = Math.Round(totalctn, 0);

                                if (DiscusInfo.业务类别.Trim() != "进口")
                                    shetFP.Cells[17, 7] = Math.Round(totalgw, 2).ToString().Trim() + "KGS";

                                if (DiscusInfo.业务类别.Trim() == "出口")
                                {
                                    // Export details that match Health_Cert on both Article and
                                    // SupplierID are copied to 健康1 and 健康2 and added to the
                                    // invoice-wide sums. This happens only for details written to
                                    // invoice pages, that is, on the first pass of their item and
                                    // origin group.
                                    if (dthc.Select("Article='" + detrow.Article + "' and Supplier='" + detrow.SupplierID + "'").Length > 0)
                                    {
                                        Worksheet sheetJK1 = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["健康1"];
                                        sheetJK1.Cells[fajian, 1] = detrow.Article;
                                        sheetJK1.Cells[fajian, 2] = detrow.G_NAME;
                                        sheetJK1.Cells[fajian, 3] = detrow.NAMEOWN;
                                        sheetJK1.Cells[fajian, 4] = detrow.SupplierID;
                                        sheetJK1.Cells[fajian, 5] = detrow.Qty;
                                        sheetJK1.Cells[fajian, 6] = "件";
                                        sheetJK1.Cells[fajian, 7] = "OK";


                                        Worksheet sheetJK2 = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["健康2"];
                                        // 健康2 rows sit 22 below the 健康1 row, so the first match
                                        // goes to row 25. The columns follow the invoice-page
                                        // layout, with spec in H, cartons in K and gross weight in
                                        // O.
                                        sheetJK2.Cells[fajian + 22, 1] = detrow.CONTR_ITEM;
                                        sheetJK2.Cells[fajian + 22, 2] = detrow.SupplierID;
                                        sheetJK2.Cells[fajian + 22, 3] = detrow.Article;
                                        sheetJK2.Cells[fajian + 22, 5] = (detrow.HSCode + detrow.HSCode2).Trim().PadRight(10, '0');
                                        sheetJK2.Cells[fajian + 22, 6] = detrow.EN_Name;
                                        sheetJK2.Cells[fajian + 22, 7] = detrow.G_NAME;
                                        sheetJK2.Cells[fajian + 22, 8] = detrow.Spec;
                                        sheetJK2.Cells[fajian + 22, 9] = detrow.CountryofOrigin;
                                        sheetJK2.Cells[fajian + 22, 10] = detrow.Qty;
                                        sheetJK2.Cells[fajian + 22, 11] = detrow.Ctens;
                                        sheetJK2.Cells[fajian + 22, 12] = Math.Round(detrow.NW, 3);
                                        sheetJK2.Cells[fajian + 22, 13] = detrow.Price;
                                        sheetJK2.Cells[fajian + 22, 14] = detrow.Amount;
                                        sheetJK2.Cells[fajian + 22, 15] = detrow.GW;

                                        qty = qty + detrow.Qty;
                                        ctn = ctn + detrow.Ctens;
                                        nw = nw + detrow.NW;
                                        amount = amount + detrow.Amount;
                                        gw = gw + detrow.GW;
                                        vol = vol + detrow.VOL;
                                        fajian++;
                                    }

                                }
                                shetFP.Cells[17, 13] = Math.Round(totalvol, 2).ToString().Trim() + "CBM";

                                // Rows 23 to 42 hold 20 details. When n2 reaches 43, the next
                                // detail goes to row 23 of the following page and the page totals
                                // restart at zero. For example, the 21st detail written for a bill
                                // lands on 商检发票<bill>-2, row 23.
                                if (n2 == 43)
                                {
                                    n2 = 23;
                                    COOzhsNum++;
                                    totalgw = new decimal(0);
                                    totalctn = new decimal(0);
                                    totalvol = new decimal(0);
                                }
                            }
                        }

                        // Same group key as above, so the BRIDEVO list gets the same details as
                        // the invoice pages.
                        if (!COOzhsList.Contains(invdet.CONTR_ITEM.ToString().Trim() + invdet.CountryofOrigin.ToString().Trim()))
                        {
                            foreach (Invoice.v_DISCUS_In_Out_DetailRow det in (Invoice.v_DISCUS_In_Out_DetailRow[])dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + iobill.出入库单流水号 + " and CONTR_ITEM=" + invdet.CONTR_ITEM.ToString() + " and CountryofOrigin='" + invdet.CountryofOrigin.Trim() + "'"))
                            {
                                Invoice.v_DISCUS_In_Out_DetailRow detrow = det;
                                sheetBRIDEVOList.Cells[XSRow, 1] = detrow.CONTR_ITEM;
                                sheetBRIDEVOList.Cells[XSRow, 2] = detrow.SupplierID;
                                // Article is padded left with zeros to 8 characters, so 12345
                                // becomes 00012345; longer values are kept.
                                sheetBRIDEVOList.Cells[XSRow, 3] = detrow.Article.PadLeft(8, '0');
                                sheetBRIDEVOList.Cells[XSRow, 4] = (detrow.HSCode.Trim() + detrow.HSCode2.Trim()).PadRight(10, '0');
                                sheetBRIDEVOList.Cells[XSRow, 5] = detrow.G_NAME;
                                sheetBRIDEVOList.Cells[XSRow, 6] = detrow.CountryofOrigin;
                                sheetBRIDEVOList.Cells[XSRow, 7] = detrow.Qty;
                                if (detrow.Scale - 1 > 0.1m) sheetBRIDEVOList.Cells[XSRow, 8] = detrow.Qty * detrow.Scale;
                                if (detrow.Is内销所需进口报关单Null() == false) sheetBRIDEVOList.Cells[XSRow, 9] = detrow.内销所需进口报关单;
                                if (Coo.Rows.Count > 0)
                                {
                                    DataRow[] drow = Coo.Select("IODetail_ID=" + detrow.明细流水号.ToString());
                                    if (drow.Length == 1)
                                    {
                                        sheetBRIDEVOList.Cells[XSRow, 9] = drow[0][0].ToString() + "-" + drow[0][1].ToString();
                                    }
                                }
                                XSRow++;
                            }
                            // CoojyList is filled here rather than in the list blocks. An item's
                            // 商检 and 非商检 rows are therefore written only under the first customs
                            // line that brings a new item and origin group.
                            CoojyList.Add(invdet.CONTR_ITEM.ToString());
                            COOzhsList.Add(invdet.CONTR_ITEM.ToString().Trim() + invdet.CountryofOrigin.ToString().Trim());
                        }


                        // Customs-line totals for the bill's NORVANIX header. Gross weight is
                        // rounded per line before summing.
                        GWzong = GWzong + Math.Round(invdet.GW, 3);
                        CTNzong = CTNzong + invdet.Ctens;
                        Volzong = Volzong + invdet.VOL;

                        // Unlike the detail rows, which need a Scale above 1.1, the customs line
                        // writes Qty times Scale in column N for any Scale other than 1.
                        if (!(int.Parse(invdet.Scale.ToString()) == 1))
                        {
                            sheetNORVANIX.Cells[n1, 14] = double.Parse(invdet.Qty.ToString()) * invdet.Scale;
                        }
                        // Amounts are summed as double for the 奉贤报关委托书 total. After the loop it is
                        // written as currency, a colon and the sum rounded to 2 decimals.
                        CipInvTaotal = CipInvTaotal + double.Parse(invdet.Amount.ToString());

                        // 进库清单 and 提货单 rows are offset by 14 from the NORVANIX row, so the first
                        // customs line, at n1 = 23, lands on row 9. 进库清单 gets gross weight rounded
                        // to 3 decimals; 提货单 gets it as is.
                        sheetJK.Cells[n1 - 14, 1] = invdet.CONTR_ITEM;
                        sheetJK.Cells[n1 - 14, 3] = invdet.G_NAME;
                        sheetJK.Cells[n1 - 14, 5] = invdet.Qty;
                        sheetJK.Cells[n1 - 14, 6] = "件";
                        sheetJK.Cells[n1 - 14, 7] = Math.Round(invdet.NW, 3);
                        sheetJK.Cells[n1 - 14, 8] = Math.Round(invdet.GW, 3);
                        sheetJK.Cells[n1 - 14, 9] = invdet.Amount;

                        sheetTHD.Cells[n1 - 14, 1] = invdet.CONTR_ITEM;
                        sheetTHD.Cells[n1 - 14, 3] = invdet.G_NAME;
                        sheetTHD.Cells[n1 - 14, 5] = invdet.Qty;
                        sheetTHD.Cells[n1 - 14, 6] = "件";
                        sheetTHD.Cells[n1 - 14, 7] = Math.Round(invdet.NW, 3);
                        sheetTHD.Cells[n1 - 14, 8] = invdet.GW;
                        sheetTHD.Cells[n1 - 14, 9] = invdet.Amount;
                        // 提货单 marks 内销 lines in column J; other types leave it empty.
                        if (DiscusInfo.业务类别.Trim() == "内销") sheetTHD.Cells[n1 - 14, 10] = "国内销售";

                        n1++;
                    }


                    // The single 合同1 sheet is filled once, during the first bill's pass, and its
                    // values come only from the invoice record. For any 业务类别 that contains 内销, the
                    // contract cell I2 is then overwritten with the trimmed CSMID.
                    if (ZCount == 1)
                    {
                        if (DiscusInfo.IsContractNoNull() == true) sheetHT.Cells[2, 9] = string.Empty;
                        else sheetHT.Cells[2, 9] = DiscusInfo.ContractNo;
                        sheetHT.Cells[3, 10] = DiscusInfo.发票日期;
                        sheetHT.Cells[19, 11] = DiscusInfo.币种 + ":" + DiscusInfo.Amount;
                        // With a null container number, the prefix is still written, with an empty
                        // slot before the slash.
                        if (DiscusInfo.IsContainerNoNull() == true) sheetHT.Cells[21, 1] = "CTNR/CSM.NO.:/" + DiscusInfo.CSMID.Trim();
                        else sheetHT.Cells[21, 1] = "CTNR/CSM.NO.:" + DiscusInfo.ContainerNo + "/" + DiscusInfo.CSMID.Trim();
                        if (DiscusInfo.IsBLNoNull() == true) sheetHT.Cells[22, 1] = "B/L NO:";
                        else sheetHT.Cells[22, 1] = "B/L NO:" + DiscusInfo.BLNo;
                        sheetHT.Cells[24, 1] = DiscusInfo.发票号码;

                        if (DiscusInfo.业务类别.Contains("内销")) sheetHT.Cells[2, 9] = DiscusInfo.CSMID.Trim();
                        

                    }
                    sheetWTS.Cells[19, 4] = DiscusInfo.币种 + ":" + Math.Round(CipInvTaotal, 2).ToString();
                    // Import keeps the template header for cartons, gross weight and volume on
                    // NORVANIX. Other types get the bill totals.
                    if (DiscusInfo.业务类别.Trim() != "进口")
                    {
                        sheetNORVANIX.Cells[17, 3] = Math.Round(CTNzong, 0);
                        sheetNORVANIX.Cells[17, 7] = Math.Round(GWzong, 2).ToString().Trim() + "KGS";
                        sheetNORVANIX.Cells[17, 13] = Math.Round(Volzong, 2).ToString().Trim() + "CBM";
                    }

                    ZCount++;
                }

                // Export only: each row of v_DISCUS_In_Out_Coo for this invoice becomes one MC
                // row, starting at row 2. Columns 1 to 7 of the view are read by position, so
                // their order matters. Column 2 is parsed as a date and shown in short form under
                // the current culture; an empty value there throws, and the export ends in the
                // catch below.
                if (DiscusInfo.业务类别.Trim() == "出口")
                {
                    DataTable table = ExecuteSql("select * from v_DISCUS_In_Out_Coo where InvID = " + SqlInvID);
                    Worksheet sheetZM = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["MC"];
                    int rowcount = 2;
                    foreach (DataRow coo in table.Rows)
                    {
                        sheetZM.Cells[rowcount, 1] = coo[1].ToString();
                        sheetZM.Cells[rowcount, 2] = DateTime.Parse(coo[2].ToString()).ToShortDateString();
                        sheetZM.Cells[rowcount, 3] = coo[3].ToString();
                        sheetZM.Cells[rowcount, 4] = coo[4].ToString();
                        sheetZM.Cells[rowcount, 5] = coo[5].ToString();
                        sheetZM.Cells[rowcount, 6] = coo[6].ToString();
                        sheetZM.Cells[rowcount, 7] = coo[7].ToString();
                        rowcount++;
                    }
                }

                // Export only: 进港箱单 gets its header cells, then one row per bill from row 5. Each
                // row holds that bill's carton, gross weight and volume sums over all its details
                // in columns B to D. The quantity summed over all bills goes to E23. A5 is cleared
                // and stays empty.
                if (DiscusInfo.业务类别.Trim() == "出口")
                {
                    Worksheet sheetJKGX = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["进港箱单"];
                    if (DiscusInfo.IsShipmentIDNull() == false) sheetJKGX.Cells[1, 2] = DiscusInfo.ShipmentID;
                    if (DiscusInfo.IsContainerNoNull() == false) sheetJKGX.Cells[1, 4] = DiscusInfo.ContainerNo;
                    if (DiscusInfo.IsVVNoNull() == false) sheetJKGX.Cells[2, 2] = DiscusInfo.VVNo;
                    if (DiscusInfo.IsInvToNull() == false) sheetJKGX.Cells[2, 4] = DiscusInfo.InvTo;
                    sheetJKGX.Cells[2, 5] = DiscusInfo.发票日期.ToShortDateString();
                    sheetJKGX.Cells[3, 2] = DiscusInfo.CSMID;
                    sheetJKGX.Cells[5, 1] = string.Empty;

                    decimal totalqty = new decimal(0);

                    int n1 = 5;
                    foreach (Invoice.v_DISCUS_In_Out_BillRow iobill in InOutBill)
                    {
                        decimal totalctn = new decimal(0);
                        decimal totalgw = new decimal(0);
                        decimal totalvol = new decimal(0);
                        foreach (Invoice.v_DISCUS_In_Out_DetailRow det in (Invoice.v_DISCUS_In_Out_DetailRow[])dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + iobill.出入库单流水号))
                        {
                            Invoice.v_DISCUS_In_Out_DetailRow detrow = det;
                            totalctn += detrow.Ctens;
                            totalgw += detrow.GW;
                            totalvol += detrow.VOL;
                            totalqty += detrow.Qty;
                        }
                        sheetJKGX.Cells[n1, 2] = totalctn;
                        sheetJKGX.Cells[n1, 3] = totalgw;
                        sheetJKGX.Cells[n1, 4] = totalvol;
                        n1++;
                    }
                    sheetJKGX.Cells[23, 5] = totalqty;
                }



                // Import only: 无木包装声明 gets the quantity summed over every customs line of the
                // DISCUS, the invoice gross weight, the container number and a date one month
                // before the invoice date. AddMonths keeps the day where it can and otherwise uses
                // the last day of the shorter month.
                if (DiscusInfo.业务类别.Trim() == "进口")
                {
                    Worksheet shetWBBZ = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["无木包装声明"];
                    double totalqty = 0;
                    foreach (DataRow rowqty in dsinv.v_报关单一线Detail.Select("DISCUS编号=" + DISCUS_ID))
                    {
                        Invoice.v_报关单一线DetailRow rowqty1 = (Invoice.v_报关单一线DetailRow)rowqty;
                        totalqty = totalqty + double.Parse(rowqty1.Qty.ToString());
                    }
                    shetWBBZ.Cells[13, 5] = totalqty;
                    shetWBBZ.Cells[13, 6] = "/" + DiscusInfo.GW.ToString() + "KGS";
                    if (DiscusInfo.IsContainerNoNull() == false) shetWBBZ.Cells[18, 3] = DiscusInfo.ContainerNo;
                    shetWBBZ.Cells[28, 1] = "DATE: " + DiscusInfo.发票日期.AddMonths(-1).ToShortDateString();
                }

                if (DiscusInfo.业务类别.Trim() == "出口")
                {
                
                    // Fills the 熏蒸发票 pages created earlier, using the same floor(n/20 - 0.01)
                    // formula for the page count, so 21 matched details fill pages 1 and 2. Each
                    // page takes up to 20 rows from the front of CopyNObj and removes them. The
                    // list is empty afterwards, so later code must use CopyNObj2.
                    if (CopyNObj.Rows.Count > 0)
                    {
                        int cnodation = CopyNObj.Rows.Count;
                        for (int mcsheet = 0; mcsheet <= int.Parse(Math.Floor(cnodation / 20.00 - 0.01).ToString()); mcsheet++)
                        {
                            //创建制单批次发票
                            Worksheet sheetFPMC = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["熏蒸发票" + (mcsheet + 1).ToString().Trim()];

                            // The 熏蒸发票 header sits two rows lower than on NORVANIX, with the date
                            // in M7. Every page gets the same invoice values, and the invoice
                            // number carries no bill suffix.
                            sheetFPMC.Cells[7, 3] = DiscusInfo.发票号码;
                            sheetFPMC.Cells[7, 13] = DiscusInfo.发票日期;
                            sheetFPMC.Cells[15, 9] = DiscusInfo.ReceiverNo;
                            sheetFPMC.Cells[15, 3] = DiscusInfo.CSMID;
                            if (DiscusInfo.IsInvFromNull() == false) sheetFPMC.Cells[17, 3] = DiscusInfo.InvFrom;
                            if (DiscusInfo.IsBLNoNull() == false) sheetFPMC.Cells[17, 7] = DiscusInfo.BLNo;
                            if (DiscusInfo.IsInvToNull() == false) sheetFPMC.Cells[18, 3] = DiscusInfo.InvTo;
                            if (DiscusInfo.IsVVNoNull() == false) sheetFPMC.Cells[17, 10] = DiscusInfo.VVNo;
                            if (DiscusInfo.IsContainerNoNull() == false) sheetFPMC.Cells[20, 3] = DiscusInfo.ContainerNo;
                            if (DiscusInfo.IsShipmentIDNull() == false) sheetFPMC.Cells[20, 7] = DiscusInfo.ShipmentID;

                            if (DiscusInfo.IsJobNoNull() == false) sheetFPMC.Cells[21, 7] = DiscusInfo.JobNo;

                            // Detail rows start at row 25 here, two below the invoice pages' row
                            // 23.
                            int n1 = 25;
                            decimal QTYzong = new decimal(0);
                            decimal NWzong = new decimal(0);
                            decimal Volzong = new decimal(0);
                            decimal Ctnzong = new decimal(0);
                            for (int i = 1; i <= 20; i++)
                            {
                                // Reads and removes the first remaining entry. The break below
                                // ends a page early once the list runs out, so the last page may
                                // hold fewer than 20 rows.
                                int DETid = int.Parse(CopyNObj.Rows[0]["DetailID"].ToString());
                                bool Copytag = bool.Parse(CopyNObj.Rows[0]["Tag"].ToString());
                                CopyNObj.Rows.RemoveAt(0);
                                // The id came from v_DISCUS_In_Out_Detail itself, so the lookup by
                                // 明细流水号 finds a row of the same table.
                                Invoice.v_DISCUS_In_Out_DetailRow det = dsinv.v_DISCUS_In_Out_Detail.FindBy明细流水号(DETid);
                                sheetFPMC.Cells[n1, 1] = det.CONTR_ITEM;
                                sheetFPMC.Cells[n1, 2] = det.SupplierID;
                                sheetFPMC.Cells[n1, 3] = det.Article;
                                if (Copytag)
                                {
                                    // Details whose PHYTO0718 Tag is true get their Article shown
                                    // in red; 厂检单 uses the same rule.
                                    sheetFPMC.Cells[n1, 3].Font.Color = System.Drawing.Color.Red;
                                }
                                sheetFPMC.Cells[n1, 5] = det.HSCode + det.HSCode2;
                                sheetFPMC.Cells[n1, 6] = det.Art_Name;
                                sheetFPMC.Cells[n1, 7] = det.EN_Name;
                                sheetFPMC.Cells[n1, 9] = det.CountryofOrigin;
                                sheetFPMC.Cells[n1, 10] = det.Qty;
                                sheetFPMC.Cells[n1, 11] = det.Ctens;
                                sheetFPMC.Cells[n1, 12] = det.NW;
                                sheetFPMC.Cells[n1, 13] = det.Price;
                                sheetFPMC.Cells[n1, 14] = det.Amount;
                                // QTYzong adds each detail's gross weight and is written with KGS
                                // to G19. Net weight, volume and cartons go to I19, N19 and C19.
                                // These totals cover one page only.
                                QTYzong = QTYzong + det.GW;
                                NWzong = NWzong + det.NW;
                                Volzong = Volzong + det.VOL;
                                Ctnzong = Ctnzong + det.Ctens;
                                n1++;
                                if (CopyNObj.Rows.Count == 0)
                                {
                                    break;
                                }
                            }
                            sheetFPMC.Cells[19, 3] = Ctnzong;
                            sheetFPMC.Cells[19, 7] = QTYzong.ToString() + "KGS";
                            sheetFPMC.Cells[19, 9] = NWzong;
                            sheetFPMC.Cells[19, 14] = Volzong;

                        }
                    }

                    // 厂检单 lists every PHYTO-matched detail from row 3, in match order. It reads
                    // CopyNObj2 because CopyNObj was emptied above.
                    int i2 = 3;
                    Worksheet sheetCJ = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["厂检单"];
                    foreach (DataRow row in CopyNObj2.Rows)
                    {
                        Invoice.v_DISCUS_In_Out_DetailRow det = dsinv.v_DISCUS_In_Out_Detail.FindBy明细流水号(int.Parse(row["DetailID"].ToString()));
                        sheetCJ.Cells[i2, 1] = det.Article;
                        if (bool.Parse(row["Tag"].ToString()))
                        {
                            sheetCJ.Cells[i2, 1].Font.Color = System.Drawing.Color.Red;
                        }
                        sheetCJ.Cells[i2, 2] = det.Art_Name;
                        sheetCJ.Cells[i2, 3] = det.Spec;
                        sheetCJ.Cells[i2, 4] = det.SupplierID;
                        sheetCJ.Cells[i2, 5] = det.Qty;
                        sheetCJ.Cells[i2, 6] = "件";
                        sheetCJ.Cells[i2, 7] = "OK";
                        i2++;
                    }
                }

                // Closes 健康2 after all bills. With two matches, fajian ends at 5, the details sit
                // on rows 25 and 26, rows 27 and 28 stay empty, TOTAL is on row 29 and Package(s)
                // on row 30. With no match, the totals row is 27 and holds zeros.
                if (DiscusInfo.业务类别.Trim() == "出口")
                {
                    Worksheet sheetJK2 = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["健康2"];
                    sheetJK2.Cells[fajian + 24, 7] = "TOTAL:";
                    sheetJK2.Cells[fajian + 24, 10] = qty;
                    sheetJK2.Cells[fajian + 25, 10] = "Package(s)";
                    sheetJK2.Cells[fajian + 24, 11] = ctn;
                    sheetJK2.Cells[fajian + 24, 12] = nw;
                    sheetJK2.Cells[fajian + 24, 13] = "CNY";
                    sheetJK2.Cells[fajian + 24, 14] = amount;
                    sheetJK2.Cells[fajian + 24, 15] = gw;



                    // The 健康2 header repeats the invoice-wide sums: cartons, gross weight with
                    // KGS, net weight and volume.
                    sheetJK2.Cells[19, 3] = ctn;
                    sheetJK2.Cells[19, 7] = gw.ToString() + "KGS";
                    sheetJK2.Cells[19, 9] = nw;
                    sheetJK2.Cells[19, 14] = vol;


                }


                
                // Runs after every sheet is filled and before the 需进口商检 markers are cleared. It
                // receives the workbook and the trimmed 业务类别.
                jinkoushangianfapiao(objbook, DiscusInfo.业务类别.Trim());

              
                // Clears the 需进口商检 marker from column D, rows 23 to 42, of every worksheet. Other
                // text in those cells is left alone.
                foreach (Microsoft.Office.Interop.Excel._Worksheet wsheet in objbook.Worksheets)
                {
                    for (int wsheetrow = 23; wsheetrow < 43; wsheetrow++)
                    {
                        object r7 = (wsheet.Cells[wsheetrow, 4] as Microsoft.Office.Interop.Excel.Range).Value2;
                        if (r7 != null && r7.ToString() == "需进口商检")
                        {
                            wsheet.Cells[wsheetrow, 4] = string.Empty;
                        }
                    }
                }

                // Only when any detail of the invoice has a certificate log entry, each 商检发票 page
                // copies the shown text of its bill's NORVANIX A5, which may include the FORM_E
                // number.
                DataTable dthealthxx = ExecuteSql("SELECT     Invoice.InvID   FROM         Invoice INNER JOIN     In_Out_Bill ON Invoice.InvID = In_Out_Bill.InvID INNER JOIN   In_Out_Detail ON In_Out_Bill.Bill_ID = In_Out_Detail.Bill_ID INNER JOIN  Coo_DT_Log ON In_Out_Detail.IODetail_ID = Coo_DT_Log.IODetail_ID WHERE(Invoice.InvID = " + SqlInvID + ") ");
                if (dthealthxx.Rows.Count > 0)
                {
                    foreach (Worksheet wsheet in objbook.Worksheets)
                    {
                        if(wsheet.Name.ToString().Contains("商检发票"))
                        {
                            // A name like 商检发票2-3 yields bill "2", which picks NORVANIX2.
                            string sjid = wsheet.Name.ToString().Replace("商检发票", "");
                            string[] sjids = sjid.Split('-');
                            Worksheet wsheet2 = objbook.Sheets[string.Format("NORVANIX{0}", sjids[0])] as Worksheet;
                            dynamic va = wsheet2.Cells[5, 1];
                            wsheet.Cells[5, 1] = va.Text;
                        }
                    }
                }
                // Success path: Excel is shown to the user and only the application reference is
                // released explicitly. GC.Collect lets the runtime finalize the sheet and range
                // wrappers used above.
                FormManagement.SetMainFormStatusText("导单证完毕！");
                xlApp.Visible = true;
                if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                GC.Collect();
            }
            catch (Exception e)
            {
                ((Microsoft.Office.Interop.Excel._Workbook)objbook).Close(true, Type.Missing, Type.Missing);
                // Failure path after opening: the workbook is closed with its changes saved to the
                // template copy, Excel quits and the message is reported. The exception is not
                // rethrown, so the caller returns normally.
                xlApp.Quit();
                ApplicationManagement.ReportError(e.Message);
            }
        }
    }
}
