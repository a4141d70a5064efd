/*
 * Builds a set of customs and inspection sheets in Excel for one invoice. It copies a template
 * workbook chosen by business category into SavePath, opens it through Excel interop and fills it
 * from the typed Invoice dataset and from direct SQL lookups. Work runs in two passes over the
 * invoice's exported in/out bills. The first pass clones the per-bill sheets (name suffix 1, 2, …)
 * and the 商检发票 pages; the second finds those sheets by name and writes heads, detail rows and
 * totals. Invoice-wide export, import and fumigation sections then run, with post-passes that copy
 * page heads and clear temporary markers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.BRIDEVO.Ds;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    internal partial class AK
    {

        #region 单票导上海
        /// <summary>
        /// DISCUS_ID must be numeric and must match a v_DISCUS row in dsinv, because it is joined
        /// straight into SQL text and DataTable filter strings. On success, Excel is left visible
        /// with the filled workbook open. If opening the workbook fails, the exception is rethrown.
        /// Any later failure is reported through ApplicationManagement and is not thrown.
        /// </summary>
        public static void ExcelOneLine_50(Galaxy.Client.BRIDEVO.Ds.Invoice dsinv, string DISCUS_ID, string SavePath)
        {
            // The parse only gates the call: a non-numeric ID returns at once, with no file and no
            // message.
            long invoiceId;
            if (!long.TryParse(DISCUS_ID, out invoiceId))
                return;

            //判断是否需要打印熏蒸证明
            int yanxunCount = int.Parse(ExecuteSql("SELECT COUNT(*) FROM In_Out_Bill INNER JOIN In_Out_Detail ON In_Out_Bill.Bill_ID = In_Out_Detail.Bill_ID INNER JOIN PHYTO0718 ON In_Out_Detail.Article = PHYTO0718.Article INNER JOIN Invoice ON In_Out_Bill.InvID = Invoice.InvID INNER JOIN PHYTo2Conutry ON Invoice.ReceiverNo = PHYTo2Conutry.STO_CODE AND PHYTO0718.Country = PHYTo2Conutry.Country WHERE (Invoice.InvID = " + DISCUS_ID + ") AND (Invoice.BusinessCategory = '出口') AND  (PHYTo2Conutry.Country = 'AU') ").Rows[0][0].ToString());
            // yanxunCount counts detail lines of this export invoice whose article is listed in
            // PHYTO0718 for the receiver's country, when that country is AU. A nonzero count shows
            // this warning and later colours the receiver cell on every NORVANIX sheet.
            if (yanxunCount > 0)
            {
                MessageBox.Show("澳大利亚：需要熏蒸证明！");
            }
            //防病单及植物检疫单
            DataTable dt_BWCheck = ExecuteSql("SELECT  itme, Article, Article_Name, Supplier, COO FROM Health_Cert");

            // Running totals for the 健康2 sheet. They are declared outside every loop, so they sum
            // the health-listed lines of all bills and are written once after the bill loop.
            decimal intQty = 0;
            decimal decCT = 0;
            decimal decNW = 0;
            decimal decAmount = 0;
            decimal decGW = 0;
            decimal decVOL = 0;

            Microsoft.Office.Interop.Excel.Application oXL;
            string strBusinessCategory = string.Empty;
            string strReceiverNo = string.Empty;
            string strJobNo = string.Empty;
            string strContractNo = string.Empty;
            string strContainerNo = string.Empty;
            // health is the next free 健康1 row, starting at 3. 健康2 uses the same index plus 22, so
            // the two sheets advance together.
            int health = 3;
            // Links each in/out detail of the invoice, through its origin-certificate log, to the
            // certificate number and to the Bar18 of the customs bill tied to the certificate's
            // source detail. The BRIDEVOList pass uses it to write "Bar18-FORM_E_No" when exactly
            // one row matches a line.
            DataTable cooBarDt = ExecuteSql("SELECT CustomBill.Bar18, Coo.FORM_E_No, In_Out_Detail.IODetail_ID "
               + "FROM         Invoice INNER JOIN In_Out_Bill ON Invoice.InvID = In_Out_Bill.InvID INNER JOIN In_Out_Detail ON In_Out_Bill.Bill_ID = In_Out_Detail.Bill_ID INNER JOIN Coo_DT_Log ON "
               + "In_Out_Detail.IODetail_ID = Coo_DT_Log.IODetail_ID INNER JOIN "
               + "Coo_DT ON Coo_DT_Log.FORM_E_DT_ID = Coo_DT.FORM_E_DT_ID INNER JOIN "
               + "Coo ON Coo_DT.FORM_E_ID = Coo.FORM_E_ID INNER JOIN "
               + "In_Out_Detail AS In_Out_Detail_1 ON Coo_DT.IODetail_ID = In_Out_Detail_1.IODetail_ID INNER JOIN "
               + "In_Out_Bill AS In_Out_Bill_1 ON In_Out_Detail_1.Bill_ID = In_Out_Bill_1.Bill_ID INNER JOIN "
               + "CustomBill2IOBill ON In_Out_Bill_1.Bill_ID = CustomBill2IOBill.IOBill_ID INNER JOIN "
               + "CustomBill ON CustomBill2IOBill.CustomBill_ID = CustomBill.CustomBill_ID "
               + "WHERE     (Invoice.InvID = " + DISCUS_ID + ")");

            Ds.Invoice.v_DISCUSRow[] dsR = (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUSRow[])dsinv.v_DISCUS.Select("DISCUS编号=" + DISCUS_ID);
            // The Select must return at least one row. An empty array makes dsR[0] throw before
            // Excel starts and outside any catch.
            Ds.Invoice.v_DISCUSRow r = dsR[0];
            // 业务类别 is trimmed without a null check. The next line tests IsSellCodeNull before
            // reading SellCode.
            strBusinessCategory = r.业务类别.Trim();
            if (!r.IsSellCodeNull()) strReceiverNo = r.SellCode.Trim();
            if (!r.IsJobNoNull()) strJobNo = r.JobNo.Trim();
            // The container label prefers ContainerNo and falls back to ShipmentID. It only feeds
            // the template file name; the sheets write both fields separately.
            if (!r.IsContainerNoNull())
                strContainerNo = r.ContainerNo;
            else if (!r.IsShipmentIDNull())
                strContainerNo = r.ShipmentID;
            if (!r.IsContractNoNull()) strContractNo = r.ContractNo.Trim();
            string strFilePath = string.Empty;

            //生成模板文件
            if (strBusinessCategory == "进口")
            {
                // The import file is named ContractNo-Container.xls. Any existing file of that
                // name is deleted before the template bytes are written.
                strFilePath = SavePath + "\\" + strContractNo + "-" + strContainerNo + ".xls";
                if (System.IO.File.Exists(strFilePath))
                    System.IO.File.Delete(strFilePath);
                // Receiver code 4700 selects the 进口4700 template; every other import receiver gets
                // 进口5100.
                if (strReceiverNo == "4700")
                    System.IO.File.WriteAllBytes(strFilePath, Properties.Resources.进口4700);
                else
                    System.IO.File.WriteAllBytes(strFilePath, Properties.Resources.进口5100);
            }
            else if (strBusinessCategory == "出口")
            {
                // Export names the file JobNo-Container.xls and always uses the single 出口
                // template.
                strFilePath = SavePath + "\\" + strJobNo + "-" + strContainerNo + ".xls";
                if (System.IO.File.Exists(strFilePath))
                    System.IO.File.Delete(strFilePath);
                System.IO.File.WriteAllBytes(strFilePath, Properties.Resources.出口);
            }
            else
            {
                if (System.IO.File.Exists(SavePath + "\\" + r.CSMID.Trim() + ".xls"))
                    System.IO.File.Delete(SavePath + "\\" + r.CSMID.Trim() + ".xls");
                // A trimmed CSMID longer than 100 characters is cut to its first 12 characters for
                // the file name; shorter ones are used whole.
                if (r.CSMID.Trim().Length > 100)
                    strFilePath = SavePath + "\\" + r.CSMID.Trim().Substring(0, 12) + ".xls";
                else
                    strFilePath = SavePath + "\\" + r.CSMID.Trim() + ".xls";
                System.IO.File.WriteAllBytes(strFilePath, Properties.Resources.内销);
            }

            //商检等级
            DataTable TablePrice;
            // TablePrice lists the CIQ1/CIQ2 pairs that earn a "*" after the item number on the
            // NORVANIX and 商检发票 sheets. Export reads the rows tagged 出口. Other categories read the
            // 内销进口 rows whose CIQ2 is non-empty or whose CIQ1 contains L, which is the same test
            // each detail must pass before it is looked up.
            if (strBusinessCategory == "出口")
            {
                TablePrice = ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM  CIQ_Level where bc='出口'");
            }
            else
            {
                TablePrice = ExecuteSql("SELECT CIQ1, CIQ2, CIQLevel FROM CIQ_Level WHERE (bc = '内销进口') AND (CIQ2 <> '') OR (bc = '内销进口') AND (CIQ1 LIKE '%L%') ");
            }

            // A fresh Excel instance is started and the template is the only workbook it opens, so
            // every later ActiveWorkbook reference reaches that workbook.
            oXL = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook xla;
            try
            {
                xla = oXL.Workbooks.Open(strFilePath, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch
            {
                // When opening fails, Excel is quit and its COM reference released before the
                // original exception is rethrown to the caller.
                oXL.Quit();
                if (System.Runtime.InteropServices.Marshal.IsComObject(oXL)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oXL);
                throw;
            }
            Ds.Invoice.v_DISCUS_In_Out_BillRow[] dsBillRow;
            try
            {
                //出库单循环开始
                dsBillRow = (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow[])dsinv.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + DISCUS_ID + " and 导出 = '是'");
                int TotalIOBill;
                for (TotalIOBill = 0; TotalIOBill < dsBillRow.Length; TotalIOBill++)
                {
                    // Counts the 20-line 商检发票 pages this bill needs: (details − 1) / 20 + 1, with
                    // integer division. For example, 45 details give 44/20 = 2, plus 1, so 3
                    // pages. 20 details give 1 page, and 0 details give (−1)/20 = 0 in C#, so
                    // still 1 page.
                    int rowscountIOBill = (dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + dsBillRow[TotalIOBill].出入库单流水号.ToString()).Length - 1) / 20 + 1;

                    // 如果一张发票有多个出库单，需要Copy新表用来生成单据。
                    if (TotalIOBill > 0)
                    {
                        #region NORVANIXList-IKEALIst2
                        // The first bill uses the template sheets ending in 1. Each later bill n
                        // gets copies of those seven sheets, appended at the end and renamed with
                        // suffix n; the second pass looks them up by these names.
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkBRIDEVOList = oXL.ActiveWorkbook.Sheets["NORVANIX1"];
                        // Copy with only the After argument places the copy after the current last
                        // sheet. That is why the new sheet is then fetched as Sheets[Count].
                        xlWorkBRIDEVOList.Copy(Type.Missing, oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count]);
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkBRIDEVOList_New = oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count];
                        xlWorkBRIDEVOList_New.Name = "NORVANIX" + (TotalIOBill + 1).ToString().Trim();
                        #endregion

                        #region BRIDEVOList-BRIDEVOList2
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkBRIDEVOList2 = oXL.ActiveWorkbook.Sheets["BRIDEVOList1"];
                        xlWorkBRIDEVOList2.Copy(Type.Missing, oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count]);
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkBRIDEVOList2_New = oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count];
                        xlWorkBRIDEVOList2_New.Name = "BRIDEVOList" + (TotalIOBill + 1).ToString().Trim();
                        #endregion


                        #region 商检发票-商检发票2
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKISJ = oXL.ActiveWorkbook.Sheets["商检1"];
                        xlWorkAEKISJ.Copy(Type.Missing, oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count]);
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKISJ_SJ = oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count];
                        xlWorkAEKISJ_SJ.Name = "商检" + (TotalIOBill + 1).ToString().Trim();

                        Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKIFSJ = oXL.ActiveWorkbook.Sheets["非商检1"];
                        xlWorkAEKIFSJ.Copy(Type.Missing, oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count]);
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKIFSJ_SJ = oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count];
                        xlWorkAEKIFSJ_SJ.Name = "非商检" + (TotalIOBill + 1).ToString().Trim();
                        #endregion

                        #region 奉贤报关委托书
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKIFXBoguan = oXL.ActiveWorkbook.Sheets["奉贤报关委托书1"];
                        xlWorkAEKIFXBoguan.Copy(Type.Missing, oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count]);
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKIFXBoguan_New = oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count];
                        xlWorkAEKIFXBoguan_New.Name = "奉贤报关委托书" + (TotalIOBill + 1).ToString().Trim();
                        #endregion

                        #region 进库清单，提货单Copy
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKIINList = oXL.ActiveWorkbook.Sheets["进库清单1"];
                        xlWorkAEKIINList.Copy(Type.Missing, oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count]);
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKIINList_New = oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count];
                        xlWorkAEKIINList_New.Name = "进库清单" + (TotalIOBill + 1).ToString().Trim();

                        Microsoft.Office.Interop.Excel.Worksheet xlWorkBRIDEVOPickCargo = oXL.ActiveWorkbook.Sheets["提货单1"];
                        xlWorkBRIDEVOPickCargo.Copy(Type.Missing, oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count]);
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkBRIDEVOPickCargo_New = oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count];
                        xlWorkBRIDEVOPickCargo_New.Name = "提货单" + (TotalIOBill + 1).ToString().Trim();
                        #endregion
                    }

                    //商检发票大于1张发票
                    if (TotalIOBill == 0)
                    {
                        // For the first bill, the template's 商检发票1-1 already serves as page 1.
                        // Only pages 2..N are cloned, named 商检发票1-2, 商检发票1-3, and so on.
                        for (int ii = 1; ii < rowscountIOBill; ii++)
                        {
                            #region 商检单
                            Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKISJ = oXL.ActiveWorkbook.Sheets["商检发票1-1"];
                            xlWorkAEKISJ.Copy(Type.Missing, oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count]);
                            Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKISJ_SJ = oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count];
                            xlWorkAEKISJ_SJ.Name = string.Format("商检发票{0}-{1}", (TotalIOBill + 1).ToString().Trim(), (ii + 1).ToString());
                            #endregion
                        }
                    }
                    else
                    {
                        //商检发票行数是20行，根据最大当笔发票明细去循环出多少张，复制多区域
                        for (int ii = 0; ii < rowscountIOBill; ii++)
                        {
                            #region 商检单
                            // Later bills have no page of their own yet, so all N pages are cloned
                            // from 商检发票1-1, giving 商检发票n-1 through 商检发票n-N.
                            Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKISJ = oXL.ActiveWorkbook.Sheets["商检发票1-1"];
                            xlWorkAEKISJ.Copy(Type.Missing, oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count]);
                            Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKISJ_SJ = oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count];
                            xlWorkAEKISJ_SJ.Name = string.Format("商检发票{0}-{1}", (TotalIOBill + 1).ToString().Trim(), (ii + 1).ToString());
                            #endregion
                        }
                    }
                }
                // dtFumigation and dj receive the same (DetailID, Tag) rows. dtFumigation is
                // consumed row by row when the 熏蒸发票 sheets are filled, while dj stays intact for
                // the 厂检单 sheet afterwards.
                DataTable dtFumigation = new DataTable();

                dtFumigation.Columns.Add("DetailID", typeof(int));
                dtFumigation.Columns.Add("Tag", typeof(bool));
                // Copying the still-empty table gives dj the same two columns and no rows.
                DataTable dj = dtFumigation.Copy();
                if (strBusinessCategory == "出口")
                {
                    // The receiver's STO_CODE is looked up to find its country. The plant-health
                    // check below runs only when exactly one row comes back; none or several rows
                    // skip it.
                    DataTable d_country = ExecuteSql("SELECT STO_CODE, Country FROM PHYTo2Conutry WHERE (STO_CODE = '" + r.ReceiverNo.Replace("'", "''") + "')");

                    ////打印防病单和植物检疫单
                    if (d_country.Rows.Count == 1)
                    {
                        string country = d_country.Rows[0]["Country"].ToString();
                        DataTable d_health = ExecuteSql("SELECT Item, Article, ItemName, Tag, Country FROM PHYTO0718 WHERE (Country = '" + country.Replace("'", "''") + "')");
                        if (d_health.Rows.Count > 0)
                        {
                            // Details are selected by invoice alone, not through the exported-bill
                            // filter. Each line whose article appears in d_health is queued. Its
                            // Tag comes from the first matching row, read as text and compared
                            // with "true" ignoring case.
                            foreach (DataRow item in dsinv.v_DISCUS_In_Out_Detail.Select("DISCUS编号=" + DISCUS_ID))
                            {
                                Ds.Invoice.v_DISCUS_In_Out_DetailRow v_item = (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_DetailRow)item;
                                DataRow[] dr = d_health.Select("Article=" + v_item.Article);
                                if (dr.Length > 0)
                                {
                                    if (dr[0]["Tag"].ToString().ToLower() == "true")
                                    {
                                        dtFumigation.Rows.Add(v_item.明细流水号, true);
                                        dj.Rows.Add(v_item.明细流水号, true);
                                    }
                                    else
                                    {
                                        dtFumigation.Rows.Add(v_item.明细流水号, false);
                                        dj.Rows.Add(v_item.明细流水号, false);
                                    }
                                }
                            }
                        }
                    }
                    // Creates one extra 熏蒸发票 sheet per additional 50 queued items; the loop bound
                    // floor(count/50 − 0.01) + 1 is the total sheet count. 50 items give
                    // floor(0.99) + 1 = 1, so no copy. 51 items give floor(1.01) + 1 = 2, so one
                    // copy named 熏蒸发票2. 0 items give floor(−0.01) + 1 = 0.
                    for (int fb = 1; fb < Math.Floor((double)dtFumigation.Rows.Count / 50 - 0.01) + 1; fb++)
                    {
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkfb = oXL.ActiveWorkbook.Sheets["熏蒸发票1"];
                        xlWorkfb.Copy(Type.Missing, oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count]);
                        Microsoft.Office.Interop.Excel.Worksheet xlWorkBRIDEVOPickCargo_New = oXL.ActiveWorkbook.Sheets[oXL.ActiveWorkbook.Sheets.Count];
                        xlWorkBRIDEVOPickCargo_New.Name = "熏蒸发票" + (fb + 1).ToString().Trim();
                    }
                }

                // Second pass. The counter is reset so that each bill's sheet suffix matches the
                // one given to it in the first pass.
                TotalIOBill = 0;
                // ckeckCOO3 makes the missing-proposal-number error appear once per run, however
                // many bills lack the number.
                int ckeckCOO3 = 0;
                foreach (Ds.Invoice.v_DISCUS_In_Out_BillRow itemIOBill in dsBillRow)
                {
                    Ds.Invoice.v_DISCUS_In_Out_BillRow drIOBill = itemIOBill;
                    // Both lists are rebuilt for each bill. invNoWBarcode holds CONTR_ITEM values
                    // already listed on the 商检 sheet. feiShangJian holds CONTR_ITEM+origin keys
                    // already written to the 商检发票 and BRIDEVOList sheets.
                    List<String> invNoWBarcode = new List<String>();
                    List<string> feiShangJian = new List<string>();
                    //开始循环开始
                    Galaxy.Client.Environment.FormManagement.SetMainFormStatusText(string.Format("{0}/{1}", (TotalIOBill + 1).ToString(), dsBillRow.Length.ToString()));

                    // Unlike the first pass, this divides by 50. With 45 details it gives 44/50 +
                    // 1 = 1, while three pages were created, so the header loop fills only the
                    // first. The continuation-head step near the end copies the head onto the
                    // other pages.
                    int rowscountIOBill = (dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + dsBillRow[TotalIOBill].出入库单流水号.ToString()).Length - 1) / 50 + 1;

                    //当前出库单合计
                    decimal billGW = 0;
                    // Bill totals from the summary rows. They are written to NORVANIX row 17 for
                    // every category except import.
                    decimal billCT = 0;
                    decimal billVOL = 0;

                    // 获取正确的ws，避免出现O
                    #region 获取当前表ws
                    Microsoft.Office.Interop.Excel.Worksheet excelSheetImportNew = oXL.ActiveWorkbook.Sheets["NORVANIX" + (TotalIOBill + 1).ToString().Trim()];
                    // Every sheet of this bill is fetched by its suffixed name. 合同1 is a single
                    // contract sheet, and it is written only while the first bill is processed.
                    Microsoft.Office.Interop.Excel.Worksheet excelSheet1 = oXL.ActiveWorkbook.Sheets["BRIDEVOList" + (TotalIOBill + 1).ToString().Trim()];
                    Microsoft.Office.Interop.Excel.Worksheet excelSheetShenXian = oXL.ActiveWorkbook.Sheets["合同1"];
                    Microsoft.Office.Interop.Excel.Worksheet excelSheet2 = oXL.ActiveWorkbook.Sheets["商检" + (TotalIOBill + 1).ToString().Trim()];
                    Microsoft.Office.Interop.Excel.Worksheet excelSheet3 = oXL.ActiveWorkbook.Sheets["非商检" + (TotalIOBill + 1).ToString().Trim()];
                    Microsoft.Office.Interop.Excel.Worksheet excelSheetBoGuan = oXL.ActiveWorkbook.Sheets["奉贤报关委托书" + (TotalIOBill + 1).ToString().Trim()];
                    Microsoft.Office.Interop.Excel.Worksheet excelSheetJinQin = oXL.ActiveWorkbook.Sheets["进库清单" + (TotalIOBill + 1).ToString().Trim()];
                    Microsoft.Office.Interop.Excel.Worksheet excelSheetTiHuo = oXL.ActiveWorkbook.Sheets["提货单" + (TotalIOBill + 1).ToString().Trim()];
                    Microsoft.Office.Interop.Excel.Worksheet excelSheet2_1 = oXL.ActiveWorkbook.Sheets[string.Format("商检发票{0}-1", (TotalIOBill + 1).ToString().Trim())];
                    #endregion

                    #region ///合同
                    //建议书编号
                    if (!drIOBill.Is建议书编号Null())
                    {
                        // If the bill's details link to exactly one distinct origin-certificate
                        // number, it is appended to the proposal number in NORVANIX A5. With no
                        // certificate or several, A5 gets only the proposal number.
                        DataTable bgTable = ExecuteSql("SELECT Coo.FORM_E_No FROM In_Out_Bill INNER JOIN In_Out_Detail ON In_Out_Bill.Bill_ID = In_Out_Detail.Bill_ID INNER JOIN Coo_DT_Log ON In_Out_Detail.IODetail_ID = Coo_DT_Log.IODetail_ID INNER JOIN Coo_DT ON Coo_DT_Log.FORM_E_DT_ID = Coo_DT.FORM_E_DT_ID INNER JOIN Coo ON Coo_DT.FORM_E_ID = Coo.FORM_E_ID WHERE (In_Out_Bill.Bill_ID = " + drIOBill.出入库单流水号 + ") GROUP BY Coo.FORM_E_No");
                        if (bgTable.Rows.Count == 1)
                        {
                            excelSheetImportNew.Cells[5, 1] = drIOBill.建议书编号 + " " + bgTable.Rows[0][0].ToString();
                        }
                        else
                        {
                            excelSheetImportNew.Cells[5, 1] = drIOBill.建议书编号;
                        }
                    }
                    else
                    {
                        if (ckeckCOO3 == 0)
                        {
                            // The report does not stop the export; A5 keeps its template content
                            // for this bill.
                            ApplicationManagement.ReportError("该票单据报关建议书编号尚未同步或录入,请核实!");
                            ckeckCOO3 = 1;
                        }
                    }

                    //发票号码
                    excelSheetImportNew.Cells[7, 3] = r.发票号码 + string.Format("-{0}", (TotalIOBill + 1).ToString());

                    //发票日期
                    excelSheetImportNew.Cells[7, 12] = r.发票日期;
                    //CSMID
                    excelSheetImportNew.Cells[13, 3] = r.CSMID;

                    //发货人
                    if (!r.IsReceiverNoNull()) excelSheetImportNew.Cells[13, 9] = r.ReceiverNo;
                    // The coral fill marks the receiver cell when the AU fumigation count is
                    // nonzero.
                    if (yanxunCount > 0)
                    {
                        Microsoft.Office.Interop.Excel.Range r_area1 = excelSheetImportNew.Cells[13, 9] as Microsoft.Office.Interop.Excel.Range;
                        r_area1.Interior.Color = System.Drawing.Color.Coral;
                    }

                    //发票来源
                    if (!r.IsInvFromNull()) excelSheetImportNew.Cells[15, 3] = r.InvFrom;

                    //提单号
                    if (r.业务类别.Trim() == "进口")
                    {
                        // Bill of lading: import takes the invoice's BLNo and export takes the
                        // bill's own 提单号. Other categories leave the cell as the template has it.
                        if (!r.IsBLNoNull()) excelSheetImportNew.Cells[15, 7] = r.BLNo;
                    }
                    else if (r.业务类别.Trim() == "出口")
                    {
                        excelSheetImportNew.Cells[15, 7] = drIOBill.提单号;
                    }
                    //船船名及航次
                    if (!r.IsVVNoNull()) excelSheetImportNew.Cells[15, 10] = r.VVNo;

                    //领票人
                    if (!r.IsInvToNull()) excelSheetImportNew.Cells[16, 3] = r.InvTo;

                    excelSheetImportNew.Cells[16, 9] = r.币种;

                    //包装方式
                    if (!r.IsPackagesNull()) excelSheetImportNew.Cells[17, 3] = r.Packages;

                    //集装箱编号
                    if (!r.IsContainerNoNull()) excelSheetImportNew.Cells[18, 3] = r.ContainerNo;

                    //航程
                    if (!r.IsShipmentIDNull()) excelSheetImportNew.Cells[18, 7] = r.ShipmentID;

                    //合同号
                    if (!r.IsContractNoNull()) excelSheetImportNew.Cells[19, 3] = r.ContractNo;

                    //流水号
                    if (!r.IsJobNoNull())
                    {
                        // For 内销, the job number gets the bill's "-n" suffix so each bill's sheet
                        // shows a distinct number; other categories show the bare trimmed JobNo.
                        if (strBusinessCategory == "内销")
                            excelSheetImportNew.Cells[19, 7] = r.JobNo.Trim() + "-" + (TotalIOBill + 1).ToString();
                        else
                            excelSheetImportNew.Cells[19, 7] = r.JobNo.Trim();
                    }
                    #endregion

                    #region 商检发票头
                    //自定义规格 Title start
                    for (int xlCount = 0; xlCount < rowscountIOBill; xlCount++)
                    {

                        // Writes the same head fields into each counted page. Unlike the NORVANIX
                        // head, BLNo is used here whatever the category.
                        Microsoft.Office.Interop.Excel.Worksheet xlCopy = oXL.ActiveWorkbook.Sheets[string.Format("商检发票{0}-{1}", (TotalIOBill + 1).ToString().Trim(), (xlCount + 1).ToString().Trim())];

                        // Only the proposal number goes here. The variant with the certificate
                        // number may be copied in later from NORVANIX A5.
                        if (!drIOBill.Is建议书编号Null()) xlCopy.Cells[5, 1] = drIOBill.建议书编号;

                        //发票号码
                        xlCopy.Cells[7, 3] = r.发票号码 + string.Format("-{0}", (TotalIOBill + 1).ToString());

                        //发票日期
                        xlCopy.Cells[7, 12] = r.发票日期;

                        //CSMID
                        xlCopy.Cells[13, 3] = r.CSMID;

                        //发货人
                        if (!r.IsReceiverNoNull()) xlCopy.Cells[13, 9] = r.ReceiverNo;

                        //发票来源
                        if (!r.IsInvFromNull()) xlCopy.Cells[15, 3] = r.InvFrom;

                        //提单号
                        if (!r.IsBLNoNull()) xlCopy.Cells[15, 7] = r.BLNo;

                        //船船名及航次
                        if (!r.IsVVNoNull()) xlCopy.Cells[15, 10] = r.VVNo;

                        //领票人
                        if (!r.IsInvToNull()) xlCopy.Cells[16, 3] = r.InvTo;

                        //币种
                        xlCopy.Cells[16, 9] = r.币种;

                        //包装方式
                        if (!r.IsPackagesNull()) xlCopy.Cells[17, 3] = r.Packages;

                        //集装箱编号
                        if (!r.IsContainerNoNull()) xlCopy.Cells[18, 3] = r.ContainerNo;

                        //航程
                        if (!r.IsShipmentIDNull()) xlCopy.Cells[18, 7] = r.ShipmentID;

                        //合同号
                        if (!r.IsContractNoNull()) xlCopy.Cells[19, 3] = r.ContractNo;

                        //流水号
                        if (!r.IsJobNoNull())
                        {
                            if (strBusinessCategory == "内销")
                                xlCopy.Cells[19, 7] = r.JobNo.Trim() + "-" + (TotalIOBill + 1).ToString();
                            else
                                xlCopy.Cells[19, 7] = r.JobNo.Trim();
                        }

                    }
                    //自定义规格 Title end
                    #endregion

                    #region 进库清单 提货单头部其他
                    //进库清单 发票填写在的地方
                    excelSheetJinQin.Cells[6, 4] = r.发票号码;
                    // The invoice date fills three head cells of 进库清单. 提货单 repeats that layout and
                    // also carries "CSMID:" plus the CSMID in I2.
                    excelSheetJinQin.Cells[3, 8] = r.发票日期;
                    excelSheetJinQin.Cells[6, 8] = r.发票日期;
                    excelSheetJinQin.Cells[7, 8] = r.发票日期;

                    //提货单 发票填写在的地方
                    excelSheetTiHuo.Cells[6, 4] = r.发票号码;
                    excelSheetTiHuo.Cells[3, 8] = r.发票日期;
                    excelSheetTiHuo.Cells[6, 8] = r.发票日期;
                    excelSheetTiHuo.Cells[7, 8] = r.发票日期;
                    excelSheetTiHuo.Cells[2, 9] = "CSMID:" + r.CSMID;  //发票CSMID号码填写在上面
                    #endregion

                    //Detail明细表
                    Ds.Invoice.v_报关单一线DetailRow[] dsDetailRowArray = (Galaxy.Client.BRIDEVO.Ds.Invoice.v_报关单一线DetailRow[])dsinv.v_报关单一线Detail.Select("IOBill_ID=" + drIOBill.出入库单流水号.ToString(), "报关单明细号");
                    // Rows arrive sorted by 报关单明细号. For every category except export, ReSort
                    // reorders them again before the loop.
                    if (strBusinessCategory != "出口")
                    {
                        dsDetailRowArray = ReSort(dsDetailRowArray);
                    }
                    #region Detail循环开始
                    //循环线条从第23行开始
                    int intRow = 23;

                    // 商检发票行数从 23 开始
                    int iRow = 23;
                    //计数三张或更多发票
                    int slideCount = 1;

                    // 健康单开始行数
                    int countHealth = 6;
                    // countHealth (商检 sheet) and countHealth3 (非商检 sheet) both start at row 6 and
                    // advance independently. Item is the next BRIDEVOList row, starting at 13.
                    int countHealth3 = 6;
                    // intRow is the NORVANIX row, from 23; minus 14 it is the 进库清单/提货单 row, from
                    // 9. iRow is the row on the current 商检发票 page, from 23, and slideCount is that
                    // page's number.
                    int Item = 13;

                    //计算金额变量
                    double dbAmount = 0;

                    //计算毛净体积

                    decimal GW_SJCount = 0;//商检单总毛重
                    // Totals for the current 商检发票 page only; they restart whenever a page fills.
                    decimal Ctens_SJCount = 0;//商检单总件数
                    decimal VOl_SJCount = 0;//商检单总体积

                    //报关信息
                    foreach (Ds.Invoice.v_报关单一线DetailRow _drDetailE in dsDetailRowArray)
                    {
                        Ds.Invoice.v_报关单一线DetailRow drDetailE = _drDetailE;

                        #region BRIDEVOList
                        // The 奉贤报关委托书 head is filled once per bill, from the first detail. Its
                        // date cells get the invoice year, 12 and 31. The product name and code
                        // come from that first summary row only.
                        if (intRow == 23)
                        {
                            excelSheetBoGuan.Cells[7, 7] = r.发票日期.Year;
                            excelSheetBoGuan.Cells[7, 8] = 12;
                            excelSheetBoGuan.Cells[7, 9] = 31;

                            excelSheetBoGuan.Cells[17, 4] = drDetailE.G_NAME; //报关名称
                            excelSheetBoGuan.Cells[18, 4] = drDetailE.CODE_T + drDetailE.CODE_S;//商品编码
                            excelSheetBoGuan.Cells[20, 4] = string.Format("{0}      {1}     {2}", r.发票日期.Year.ToString().Trim(), r.发票日期.Month.ToString().Trim(), r.发票日期.Day.ToString().Trim());//出口日期
                            // Import prints the invoice BLNo and "合同号:" with the contract number.
                            // Export prints the bill's 提单号 and "流水号:" with the job number. Other
                            // categories print only the job number.
                            if (r.业务类别.Trim() == "进口")
                            {
                                if (!r.IsBLNoNull()) excelSheetBoGuan.Cells[21, 4] = r.BLNo;      //提单流水号
                                excelSheetBoGuan.Cells[25, 3] = "合同号:" + r.ContractNo;
                            }
                            else if (r.业务类别.Trim() == "出口")
                            {
                                excelSheetBoGuan.Cells[21, 4] = drIOBill.提单号;      //提单流水号
                                excelSheetBoGuan.Cells[25, 3] = "流水号:" + r.JobNo;
                            }
                            else
                            {
                                excelSheetBoGuan.Cells[25, 3] = "流水号:" + r.JobNo;
                            }

                            excelSheetBoGuan.Cells[18, 11] = string.Format("{0}      {1}     {2}", r.发票日期.Year.ToString().Trim(), r.发票日期.Month.ToString().Trim(), r.发票日期.Day.ToString().Trim());//出口日期
                            excelSheetBoGuan.Cells[42, 7] = r.发票日期.ToShortDateString();
                            excelSheetBoGuan.Cells[42, 12] = r.发票日期.ToShortDateString();
                        }

                        // From the 21st detail on (intRow 43), ExcelInsertRows is called before
                        // the row is written: at intRow + 1 on NORVANIX and at the row shifted by
                        // 14 on 进库清单 and 提货单.
                        if (intRow > 42)
                        {
                            ExcelInsertRows(excelSheetImportNew, intRow + 1);
                            ExcelInsertRows(excelSheetJinQin, intRow + 1 - 14);
                            ExcelInsertRows(excelSheetTiHuo, intRow + 1 - 14);
                        }

                        // Details with a second legal unit or an L in CIQ1 are checked against
                        // TablePrice, and a match puts "*" after the item number. Their in/out
                        // lines are also listed on the 商检 sheet, once per CONTR_ITEM per bill.
                        if (drDetailE.CIQ2.Trim().Length > 0 || drDetailE.CIQ1.Trim().Contains("L"))
                        {
                            DataRow[] dr = TablePrice.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", drDetailE.CIQ1.Trim(), drDetailE.CIQ2.Trim()));
                            if (dr.Length > 0)
                            {                                //序号
                                excelSheetImportNew.Cells[intRow, 1] = drDetailE.CONTR_ITEM + "*";
                            }
                            else
                            {                                //序号
                                excelSheetImportNew.Cells[intRow, 1] = drDetailE.CONTR_ITEM;
                            }

                            if (!invNoWBarcode.Contains(drDetailE.CONTR_ITEM.ToString()))
                            {
                                foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow item in (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_DetailRow[])dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + drIOBill.出入库单流水号 + " and CONTR_ITEM=" + drDetailE.CONTR_ITEM.ToString()))
                                {
                                    Ds.Invoice.v_DISCUS_In_Out_DetailRow d = item;
                                    excelSheet2.Cells[countHealth, 6] = d.SupplierID;                                 //供应商
                                    excelSheet2.Cells[countHealth, 7] = d.Article;                                 //货号
                                    // The HS code and its second part, each trimmed, are joined
                                    // and right-padded with zeros to 10 characters: "8471" and
                                    // "30" give "8471300000".
                                    excelSheet2.Cells[countHealth, 8] = (d.HSCode.Trim() + d.HSCode2.Trim()).PadRight(10, '0'); //海关编码（包含监管条件）
                                    excelSheet2.Cells[countHealth, 9] = d.CountryofOrigin;                    //原产国
                                    excelSheet2.Cells[countHealth, 10] = drDetailE.G_NAME;                           //货品名称

                                    excelSheet2.Cells[countHealth, 11] = d.Qty;                                 //交易数量
                                    // The summary row's net and gross weight are shared out by
                                    // quantity. A line with Qty 10, out of a summary Qty of 40
                                    // with NW 8, gets 10/40 × 8 = 2.000 (rounded to 3 places).
                                    excelSheet2.Cells[countHealth, 12] = Math.Round((d.Qty / drDetailE.Qty) * drDetailE.NW, 3);                               //交易净重
                                    excelSheet2.Cells[countHealth, 13] = Math.Round((d.Qty / drDetailE.Qty) * drDetailE.GW, 3);                               //交易毛重
                                    excelSheet2.Cells[countHealth, 14] = d.Amount;                             //交易金额
                                    excelSheet2.Cells[countHealth, 15] = drDetailE.CIQ2;                                 //法定第二计量单位
                                    excelSheet2.Cells[countHealth, 16] = drDetailE.CIQ_Condition;                            //海关监管条件
                                    excelSheet2.Cells[countHealth, 17] = drDetailE.CIQ1;                                //法定第一计量单位
                                    countHealth++;
                                }
                            }
                        }
                        else
                        {                            //序号
                            excelSheetImportNew.Cells[intRow, 1] = drDetailE.CONTR_ITEM;
                        }


                        // The 非商检 sheet lists every in/out line of the item, with the same columns
                        // and weight share-out as the 商检 sheet. Unlike that sheet, it has no
                        // invNoWBarcode check.
                        foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow item in (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_DetailRow[])dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + drIOBill.出入库单流水号 + " and CONTR_ITEM=" + drDetailE.CONTR_ITEM.ToString()))
                        {
                            Ds.Invoice.v_DISCUS_In_Out_DetailRow d = item;

                            excelSheet3.Cells[countHealth3, 6] = d.SupplierID;                                 //供应商
                            excelSheet3.Cells[countHealth3, 7] = d.Article;                                 //货号
                            excelSheet3.Cells[countHealth3, 8] = (d.HSCode.Trim() + d.HSCode2.Trim()).PadRight(10, '0'); //海关编码（包含监管条件）
                            excelSheet3.Cells[countHealth3, 9] = d.CountryofOrigin;                    //原产国
                            excelSheet3.Cells[countHealth3, 10] = drDetailE.G_NAME;                           //货品名称

                            excelSheet3.Cells[countHealth3, 11] = d.Qty;                                 //交易数量
                            excelSheet3.Cells[countHealth3, 12] = Math.Round((d.Qty / drDetailE.Qty) * drDetailE.NW, 3);                               //交易净重
                            excelSheet3.Cells[countHealth3, 13] = Math.Round((d.Qty / drDetailE.Qty) * drDetailE.GW, 3);                               //交易毛重
                            excelSheet3.Cells[countHealth3, 14] = d.Amount;                             //交易金额

                            excelSheet3.Cells[countHealth3, 15] = drDetailE.CIQ2;                                 //法定第二计量单位
                            excelSheet3.Cells[countHealth3, 16] = drDetailE.CIQ_Condition;                            //海关监管条件
                            excelSheet3.Cells[countHealth3, 17] = drDetailE.CIQ1;                                //法定第一计量单位
                            countHealth3++;
                        }

                        //货号
                        excelSheetImportNew.Cells[intRow, 5] = (drDetailE.CODE_T + drDetailE.CODE_S).Trim().PadRight(10, '0');
                        //报关品名
                        excelSheetImportNew.Cells[intRow, 7] = drDetailE.G_NAME;
                        //型号
                        if (drDetailE.Is报关用规格Null())
                        {
                            // Specification is used when no 报关用规格 is set. In either case each
                            // full-width semicolon '；' becomes an apostrophe.
                            excelSheetImportNew.Cells[intRow, 8] = drDetailE.Specification.Replace('；', '\'');
                        }
                        else
                        {
                            excelSheetImportNew.Cells[intRow, 8] = drDetailE.报关用规格.Replace('；', '\'');
                        }
                        //原产国
                        excelSheetImportNew.Cells[intRow, 9] = drDetailE.CountryofOrigin;
                        //数量
                        excelSheetImportNew.Cells[intRow, 10] = drDetailE.Qty;
                        //净重
                        excelSheetImportNew.Cells[intRow, 11] = Math.Round(drDetailE.NW, 3);
                        //单价
                        excelSheetImportNew.Cells[intRow, 12] = drDetailE.price;
                        //金额
                        excelSheetImportNew.Cells[intRow, 13] = drDetailE.Amount;

                        // For import, a CIQ1 containing P, M or R puts the marker 需进口商检 in column
                        // 4. The marker is still present when jinkoushangianfapiao runs and is
                        // erased from every sheet right after.
                        if (strBusinessCategory == "进口")
                        {
                            //20150714 加入标记:内销进口需要商检项
                            if (drDetailE.CIQ1.Contains("P") || drDetailE.CIQ1.Contains("M") || drDetailE.CIQ1.Contains("R"))
                            {
                                excelSheetImportNew.Cells[intRow, 4] = "需进口商检";
                            }

                        }

                        #endregion

                        #region 商检单
                        // The key is CONTR_ITEM plus origin, both trimmed. It is added only after
                        // the BRIDEVOList section, so for one summary row both sections get the
                        // same answer. Later rows with the same key skip both.
                        if (!feiShangJian.Contains(drDetailE.CONTR_ITEM.ToString().Trim() + drDetailE.CountryofOrigin.ToString().Trim()))
                        {
                            foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow item in (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_DetailRow[])dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + drIOBill.出入库单流水号 + " and CONTR_ITEM=" + drDetailE.CONTR_ITEM.ToString() + " and CountryofOrigin='" + drDetailE.CountryofOrigin.ToString() + "'"))
                            {
                                Ds.Invoice.v_DISCUS_In_Out_DetailRow d1 = item;

                                // The page is looked up again for each line, because slideCount
                                // can advance inside this loop.
                                Microsoft.Office.Interop.Excel.Worksheet excelSheet3_1 = oXL.ActiveWorkbook.Sheets[string.Format("商检发票{0}-{1}", (TotalIOBill + 1).ToString().Trim(), slideCount.ToString().Trim())];
                                // Same "*" rule as on NORVANIX: a second legal unit or an L in
                                // CIQ1, plus a TablePrice match.
                                if (drDetailE.CIQ2.Trim().Length > 0 || drDetailE.CIQ1.Trim().Contains("L"))
                                {
                                    DataRow[] dr = TablePrice.Select(string.Format("CIQ1='{0}' and CIQ2='{1}'", drDetailE.CIQ1.Trim(), drDetailE.CIQ2.Trim()));
                                    if (dr.Length > 0)
                                    {   //序号
                                        excelSheet3_1.Cells[iRow, 1] = drDetailE.CONTR_ITEM + "*";
                                    }
                                    else
                                    {                                //序号
                                        excelSheet3_1.Cells[iRow, 1] = drDetailE.CONTR_ITEM;
                                    }
                                }
                                else
                                {                                //序号
                                    excelSheet3_1.Cells[iRow, 1] = drDetailE.CONTR_ITEM;
                                }

                                //供应商
                                excelSheet3_1.Cells[iRow, 2] = d1.SupplierID;

                                ////出厂编号
                                excelSheet3_1.Cells[iRow, 3] = d1.Article;

                                ////海关编号
                                excelSheet3_1.Cells[iRow, 5] = (d1.HSCode + d1.HSCode2).Trim().PadRight(10, '0');

                                ////英文品名
                                excelSheet3_1.Cells[iRow, 6] = d1.EN_Name;

                                ////中文品名
                                excelSheet3_1.Cells[iRow, 7] = d1.G_NAME;

                                //原产国
                                excelSheet3_1.Cells[iRow, 9] = d1.CountryofOrigin;

                                //数量
                                excelSheet3_1.Cells[iRow, 10] = d1.Qty;

                                //净重
                                excelSheet3_1.Cells[iRow, 11] = Math.Round(d1.NW, 3);

                                //单价USD
                                excelSheet3_1.Cells[iRow, 12] = d1.Price;

                                //总价 金额USD
                                excelSheet3_1.Cells[iRow, 13] = d1.Amount;

                                //法定数量
                                if ((d1.Scale - 1) > (decimal)0.1)
                                    excelSheet3_1.Cells[iRow, 14] = d1.Qty * d1.Scale;

                                //累计毛重
                                GW_SJCount = GW_SJCount + Math.Round(d1.GW, 3);
                                // Page totals accumulate per line, with GW rounded to 3 places
                                // before adding. They are rewritten to row 17 after every line, so
                                // the last line on a page leaves the final figures.
                                Ctens_SJCount = Ctens_SJCount + d1.Ctens;
                                VOl_SJCount = VOl_SJCount + d1.VOL;
                                iRow = iRow + 1;

                                // Cartons are rounded to a whole number. Gross weight with "KGS"
                                // is written for every category except import.
                                excelSheet3_1.Cells[17, 3] = Math.Round(Ctens_SJCount, 0);
                                if (strBusinessCategory !="进口")
                                    excelSheet3_1.Cells[17, 7] = Math.Round(GW_SJCount, 3).ToString().Trim() + "KGS"; 

                                // For export, a line whose Article and Supplier appear in
                                // Health_Cert is also written to 健康1 (from row 3) and to 健康2 (row
                                // health + 22, from 25). It is then added to the invoice-wide
                                // health totals.
                                if (strBusinessCategory == "出口")
                                {
                                    if (dt_BWCheck.Select("Article='" + d1.Article + "' and Supplier='" + d1.SupplierID + "'").Length > 0)
                                    {
                                        Microsoft.Office.Interop.Excel.Worksheet xlWorkBRIDEVOHealth = oXL.ActiveWorkbook.Sheets["健康1"];
                                        xlWorkBRIDEVOHealth.Cells[health, 1] = d1.Article;
                                        xlWorkBRIDEVOHealth.Cells[health, 2] = d1.G_NAME;
                                        xlWorkBRIDEVOHealth.Cells[health, 3] = d1.NAMEOWN;
                                        xlWorkBRIDEVOHealth.Cells[health, 4] = d1.SupplierID;
                                        xlWorkBRIDEVOHealth.Cells[health, 5] = d1.Qty;
                                        xlWorkBRIDEVOHealth.Cells[health, 6] = "件";
                                        xlWorkBRIDEVOHealth.Cells[health, 7] = "OK";

                                        Microsoft.Office.Interop.Excel.Worksheet xlWorkBRIDEVOHealth3 = oXL.ActiveWorkbook.Sheets["健康2"];
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 1] = d1.CONTR_ITEM;
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 2] = d1.SupplierID;
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 3] = d1.Article;
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 5] = (d1.HSCode + d1.HSCode2).Trim().PadRight(10, '0');
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 6] = d1.EN_Name;
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 7] = d1.G_NAME;
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 8] = d1.Spec;
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 9] = d1.CountryofOrigin;
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 10] = d1.Qty;
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 11] = d1.Ctens;
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 12] = Math.Round(d1.NW, 3);
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 13] = d1.Price;
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 14] = d1.Amount;
                                        xlWorkBRIDEVOHealth3.Cells[health + 22, 15] = d1.GW;

                                        //合计
                                        intQty = intQty + d1.Qty;
                                        decCT = decCT + d1.Ctens;
                                        decNW = decNW + d1.NW;
                                        decAmount = decAmount + d1.Amount;
                                        decGW = decGW + d1.GW;
                                        decVOL = decVOL + d1.VOL;

                                        // health advances only for listed lines, keeping both
                                        // health sheets on matching rows across all bills.
                                        health++;
                                    }
                                }


                                //体积
                                excelSheet3_1.Cells[17, 13] = Math.Round(VOl_SJCount, 2).ToString().Trim() + "CBM";
                                // After 20 lines (rows 23–42) the page is full. The next line goes
                                // to row 23 of page slideCount + 1, and the page totals restart;
                                // the 21st line, for example, lands on 商检发票n-2, row 23.
                                if (iRow == 43)
                                {
                                    iRow = 23;
                                    slideCount = slideCount + 1;
                                    GW_SJCount = 0;
                                    Ctens_SJCount = 0;
                                    VOl_SJCount = 0;
                                }
                            }
                        }
                        #endregion

                        #region 非商检
                        if (!feiShangJian.Contains(drDetailE.CONTR_ITEM.ToString().Trim() + drDetailE.CountryofOrigin.ToString().Trim()))
                        {
                            foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow item in (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_DetailRow[])dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + drIOBill.出入库单流水号 + " and CONTR_ITEM=" + drDetailE.CONTR_ITEM.ToString() + " and CountryofOrigin='" + drDetailE.CountryofOrigin.Trim() + "'"))
                            {
                                // BRIDEVOList rows, from 13, list each matching in/out line. The
                                // Article is left-padded with zeros to 8 characters, so "1234"
                                // becomes "00001234".
                                Ds.Invoice.v_DISCUS_In_Out_DetailRow d1 = item;
                                //工厂编号
                                excelSheet1.Cells[Item, 1] = d1.CONTR_ITEM;

                                //货号
                                excelSheet1.Cells[Item, 2] = d1.SupplierID;

                                //型号
                                excelSheet1.Cells[Item, 3] = d1.Article.PadLeft(8, '0');

                                //海关编号
                                excelSheet1.Cells[Item, 4] = (d1.HSCode.Trim() + d1.HSCode2.Trim()).PadRight(10, '0');

                                //品名
                                excelSheet1.Cells[Item, 5] = d1.G_NAME;

                                //原产国
                                excelSheet1.Cells[Item, 6] = d1.CountryofOrigin;

                                //数量
                                excelSheet1.Cells[Item, 7] = d1.Qty;

                                //法定数量
                                if ((d1.Scale - 1) > (decimal)0.1)
                                    excelSheet1.Cells[Item, 8] = d1.Qty * d1.Scale;

                                // Column 9 first takes 内销所需进口报关单. It is then overwritten with
                                // "Bar18-FORM_E_No" from cooBarDt when exactly one row matches the
                                // line's 明细流水号.
                                if (!d1.Is内销所需进口报关单Null())
                                    excelSheet1.Cells[Item, 9] = d1.内销所需进口报关单;

                                //原长沙单据
                                if (cooBarDt.Rows.Count > 0)
                                {
                                    DataRow[] dr = cooBarDt.Select("IODetail_ID=" + d1.明细流水号.ToString());
                                    if (dr.Length == 1)
                                    {
                                        excelSheet1.Cells[Item, 9] = dr[0][0].ToString() + "-" + dr[0][1].ToString();
                                    }
                                }

                                Item = Item + 1;
                            }

                            // After writing, the item goes into both lists. Later summary rows of
                            // this bill with the same CONTR_ITEM skip the 商检 listing, and those
                            // with the same item and origin also skip both page sections.
                            invNoWBarcode.Add(drDetailE.CONTR_ITEM.ToString());
                            feiShangJian.Add(drDetailE.CONTR_ITEM.ToString().Trim() + drDetailE.CountryofOrigin.ToString().Trim());
                        }

                        #endregion

                        // Bill totals add the summary rows, not the in/out lines, with GW rounded
                        // to 3 places per row.
                        billGW = billGW + Math.Round(drDetailE.GW, 3);
                        billCT = billCT + drDetailE.Ctens;
                        billVOL = billVOL + drDetailE.VOL;
                        // Column 14 gets Qty × Scale whenever Scale, parsed as an integer, is not
                        // 1.
                        if ((int.Parse(drDetailE.Scale.ToString())) != 1)
                            excelSheetImportNew.Cells[intRow, 14] = (double.Parse(drDetailE.Qty.ToString()) * drDetailE.Scale);

                        // dbAmount sums the summary amounts. After the loop it is rounded to 2
                        // places and written with the currency into the 奉贤报关委托书 sheet.
                        dbAmount = dbAmount + double.Parse(drDetailE.Amount.ToString());

                        #region 自定义规格面单
                        // The list sheets use the NORVANIX row minus 14, so the first detail lands
                        // on row 9.
                        excelSheetJinQin.Cells[intRow - 14, 1] = drDetailE.CONTR_ITEM;  //工厂编号
                        excelSheetJinQin.Cells[intRow - 14, 3] = drDetailE.G_NAME;  //品名
                        excelSheetJinQin.Cells[intRow - 14, 5] = drDetailE.Qty;  //数量
                        excelSheetJinQin.Cells[intRow - 14, 6] = "件";  //数量件
                        excelSheetJinQin.Cells[intRow - 14, 7] = Math.Round(drDetailE.NW, 3);  //净重
                        excelSheetJinQin.Cells[intRow - 14, 8] = Math.Round(drDetailE.GW, 3);  //毛重
                        excelSheetJinQin.Cells[intRow - 14, 9] = drDetailE.Amount;  //金额

                        excelSheetTiHuo.Cells[intRow - 14, 1] = drDetailE.CONTR_ITEM;  //工厂编号
                        excelSheetTiHuo.Cells[intRow - 14, 3] = drDetailE.G_NAME;  //品名
                        excelSheetTiHuo.Cells[intRow - 14, 5] = drDetailE.Qty;  //数量
                        excelSheetTiHuo.Cells[intRow - 14, 6] = "件";  //数量件
                        excelSheetTiHuo.Cells[intRow - 14, 7] = Math.Round(drDetailE.NW, 3);  //净重
                        excelSheetTiHuo.Cells[intRow - 14, 8] = drDetailE.GW;  //毛重
                        excelSheetTiHuo.Cells[intRow - 14, 9] = drDetailE.Amount;  //金额
                        if (strBusinessCategory == "内销") excelSheetTiHuo.Cells[intRow - 14, 10] = "国内销售";

                        #endregion
                        intRow = intRow + 1;


                    }
                    #endregion

                    // The contract sheet 合同1 is shared by all bills and is written only while the
                    // first bill is processed.
                    if (TotalIOBill == 0)
                    {
                        if (r.IsContractNoNull())
                            excelSheetShenXian.Cells[2, 9] = string.Empty;
                        else excelSheetShenXian.Cells[2, 9] = r.ContractNo;
                        excelSheetShenXian.Cells[3, 10] = r.发票日期;
                        excelSheetShenXian.Cells[19, 11] = r.币种 + ":" + r.Amount;

                        // Container and CSMID are joined as "CTNR/CSM.NO.:container/CSMID";
                        // without a container the text becomes "CTNR/CSM.NO.:/CSMID".
                        if (r.IsContainerNoNull())
                            excelSheetShenXian.Cells[21, 1] = "CTNR/CSM.NO.:/" + r.CSMID.Trim();
                        else
                            excelSheetShenXian.Cells[21, 1] = "CTNR/CSM.NO.:" + r.ContainerNo + "/" + r.CSMID.Trim();

                        if (r.IsBLNoNull())
                            excelSheetShenXian.Cells[22, 1] = "B/L NO:";
                        else
                            excelSheetShenXian.Cells[22, 1] = "B/L NO:" + r.BLNo;

                        excelSheetShenXian.Cells[24, 1] = r.发票号码;
                        // For categories containing 内销, the CSMID replaces the contract number
                        // just written to I2.
                        if (strBusinessCategory.Contains("内销"))
                        {
                            excelSheetShenXian.Cells[2, 9] = r.CSMID.Trim();
                            // The suffix is taken from the contract sheet name, so 合同1 maps to
                            // NORVANIX1. Its first product name is read back as the summary text.
                            string s = "NORVANIX" + (excelSheetShenXian.Name.Replace("合同", string.Empty)).Trim();
                            Microsoft.Office.Interop.Excel.Worksheet sheet = oXL.ActiveWorkbook.Sheets[s] as Microsoft.Office.Interop.Excel.Worksheet;
                            excelSheetShenXian.Cells[19, 1] = sheet.Cells[23, 7].Text + "等";
                        }
                    }

                    excelSheetBoGuan.Cells[19, 4] = r.币种 + ":" + Math.Round(dbAmount, 2).ToString();

                    // For import, C17 keeps the Packages value written in the head. Other
                    // categories overwrite it with the bill's carton count, and also write gross
                    // weight with "KGS" and volume with "CBM".
                    if (strBusinessCategory != "进口")
                    {
                        excelSheetImportNew.Cells[17, 3] = Math.Round(billCT, 0);
                        excelSheetImportNew.Cells[17, 7] = Math.Round(billGW, 3).ToString().Trim() + "KGS"; //毛重
                        excelSheetImportNew.Cells[17, 13] = Math.Round(billVOL, 2).ToString().Trim() + "CBM";
                    }

                    // The counter ties this pass to the suffixes set in the first pass, so it must
                    // advance exactly once per bill.
                    TotalIOBill++;
                }

                #region 商检户籍卡数据

                #region 出口餐具 Start
                if (strBusinessCategory == "出口")
                {
                    // The MC sheet lists the v_DISCUS_In_Out_Coo rows from row 2, taking columns
                    // 1–7 by position. Column 2 must parse as a date and is shown in short form.
                    DataTable dtShouJi = ExecuteSql("select * from v_DISCUS_In_Out_Coo where InvID = " + DISCUS_ID);
                    Microsoft.Office.Interop.Excel.Worksheet xlWorkBRIDEVOCutter = oXL.ActiveWorkbook.Sheets["MC"];
                    int kii = 2;
                    foreach (DataRow j in dtShouJi.Rows)
                    {
                        xlWorkBRIDEVOCutter.Cells[kii, 1] = j[1].ToString();
                        xlWorkBRIDEVOCutter.Cells[kii, 2] = DateTime.Parse(j[2].ToString()).ToShortDateString();
                        xlWorkBRIDEVOCutter.Cells[kii, 3] = j[3].ToString();
                        xlWorkBRIDEVOCutter.Cells[kii, 4] = j[4].ToString();
                        xlWorkBRIDEVOCutter.Cells[kii, 5] = j[5].ToString();
                        xlWorkBRIDEVOCutter.Cells[kii, 6] = j[6].ToString();
                        xlWorkBRIDEVOCutter.Cells[kii, 7] = j[7].ToString();
                        kii++;
                    }
                }
                #endregion 出口 End

                #region 出口运抵 Start
                if (strBusinessCategory == "出口")
                {
                    // 进港箱单 gets one row per exported bill, from row 5, with that bill's carton,
                    // gross-weight and volume sums. The quantity total over all those bills goes
                    // in E23.
                    Microsoft.Office.Interop.Excel.Worksheet xlWorkAEKIship = oXL.ActiveWorkbook.Sheets["进港箱单"];
                    xlWorkAEKIship.Cells[1, 2] = r.ShipmentID;
                    if (!r.IsContainerNoNull()) xlWorkAEKIship.Cells[1, 4] = r.ContainerNo;
                    xlWorkAEKIship.Cells[2, 2] = r.VVNo;
                    xlWorkAEKIship.Cells[2, 4] = r.InvTo;
                    xlWorkAEKIship.Cells[2, 5] = r.发票日期.ToShortDateString();
                    xlWorkAEKIship.Cells[3, 2] = r.CSMID;
                    xlWorkAEKIship.Cells[5, 1] = string.Empty;
                    decimal xlTotalQty = 0;
                    int k = 5;
                    foreach (Ds.Invoice.v_DISCUS_In_Out_BillRow item3 in dsBillRow)
                    {
                        Ds.Invoice.v_DISCUS_In_Out_BillRow d3 = item3;
                        decimal xlCTENS = 0;
                        decimal xlGW = 0;
                        decimal xlVOL = 0;
                        // Details are selected by bill number alone, so every detail line of the
                        // bill counts toward its row.
                        foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow dr in (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_DetailRow[])dsinv.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + d3.出入库单流水号))
                        {
                            Ds.Invoice.v_DISCUS_In_Out_DetailRow d1 = dr;
                            xlCTENS = xlCTENS + d1.Ctens;
                            xlGW = xlGW + d1.GW;
                            xlVOL = xlVOL + d1.VOL;
                            xlTotalQty = xlTotalQty + d1.Qty;
                        }
                        xlWorkAEKIship.Cells[k, 2] = xlCTENS;
                        xlWorkAEKIship.Cells[k, 3] = xlGW;
                        xlWorkAEKIship.Cells[k, 4] = xlVOL;
                        k++;
                    }
                    xlWorkAEKIship.Cells[23, 5] = xlTotalQty;
                }
                #endregion 出口运抵 End

                #region 无木包装声明
                // For import, the 无木包装声明 quantity sums every customs summary row of the invoice,
                // selected by invoice rather than by exported bill. Its date is one month before
                // the invoice date.
                if (strBusinessCategory == "进口")
                {
                    Microsoft.Office.Interop.Excel.Worksheet xlWorkBRIDEVOPack = oXL.ActiveWorkbook.Sheets["无木包装声明"];
                    double d1 = 0;
                    foreach (Ds.Invoice.v_报关单一线DetailRow item in (Galaxy.Client.BRIDEVO.Ds.Invoice.v_报关单一线DetailRow[])dsinv.v_报关单一线Detail.Select("DISCUS编号=" + DISCUS_ID))
                    {
                        d1 = d1 + double.Parse(item.Qty.ToString());
                    }
                    xlWorkBRIDEVOPack.Cells[13, 5] = d1;
                    xlWorkBRIDEVOPack.Cells[13, 6] = "/" + r.GW + "KGS";
                    if (!r.IsContainerNoNull()) xlWorkBRIDEVOPack.Cells[18, 3] = r.ContainerNo;
                    xlWorkBRIDEVOPack.Cells[28, 1] = "DATE: " + r.发票日期.AddMonths(-1).ToShortDateString();
                }
                #endregion 无木包装声明

                #region 厂检单 Title


                if (strBusinessCategory == "出口")
                {
                    #region 熏蒸发票
                    // Each 熏蒸发票 sheet takes up to 50 items from the front of dtFumigation,
                    // removing them as it goes. fumigationTotal is read once beforehand because
                    // the row count shrinks. For example, 120 items give floor(2.4 − 0.01) = 2, so
                    // sheets 1–3 get 50, 50 and 20 items.
                    if (dtFumigation.Rows.Count > 0)
                    {
                        int fumigationTotal = dtFumigation.Rows.Count;
                        // The bound is the same page formula used when the 熏蒸发票 sheets were
                        // created, so every name looked up here exists.
                        for (int fb = 0; fb <= (int)Math.Floor((double)fumigationTotal / 50 - 0.01); fb++)
                        {
                            Microsoft.Office.Interop.Excel.Worksheet xlWorkfb = oXL.ActiveWorkbook.Sheets["熏蒸发票" + (fb + 1).ToString().Trim()];
                            if (fb > 20) ExcelInsertRows(xlWorkfb, 46 + fb - 21);
                            xlWorkfb.Cells[7, 3] = r.发票号码;
                            xlWorkfb.Cells[7, 13] = r.发票日期;
                            xlWorkfb.Cells[15, 9] = r.ReceiverNo;
                            xlWorkfb.Cells[15, 3] = r.CSMID;
                            if (!r.IsInvFromNull()) xlWorkfb.Cells[17, 3] = r.InvFrom;
                            if (!r.IsBLNoNull()) xlWorkfb.Cells[17, 7] = r.BLNo;
                            if (!r.IsInvToNull()) xlWorkfb.Cells[18, 3] = r.InvTo;
                            if (!r.IsVVNoNull()) xlWorkfb.Cells[17, 10] = r.VVNo;
                            if (!r.IsContainerNoNull()) xlWorkfb.Cells[20, 3] = r.ContainerNo;
                            if (!r.IsShipmentIDNull()) xlWorkfb.Cells[20, 7] = r.ShipmentID;
                            if (!r.IsJobNoNull()) xlWorkfb.Cells[21, 7] = r.JobNo;

                            int fbRow = 25;
                            decimal fbGW = 0;
                            decimal fbNW = 0;
                            decimal fbVOL = 0;
                            decimal fbCT = 0;
                            // Item rows start at 25. From the 21st item on, ExcelInsertRows is
                            // called at row 45 + (n − 21) before writing, and the loop stops early
                            // once the queue is empty.
                            for (int n = 1; n <= 50; n++)
                            {
                                if (n > 20) ExcelInsertRows(xlWorkfb, 45 + n - 21);
                                int detailId = int.Parse(dtFumigation.Rows[0]["DetailID"].ToString());
                                bool tag = bool.Parse(dtFumigation.Rows[0]["Tag"].ToString());
                                // Removing row 0 moves the next queued item to the front, so each
                                // iteration always reads index 0.
                                dtFumigation.Rows.RemoveAt(0);
                                // The in/out line is found by its key. Tagged items get the
                                // article cell in red.
                                Ds.Invoice.v_DISCUS_In_Out_DetailRow fbItem = dsinv.v_DISCUS_In_Out_Detail.FindBy明细流水号(detailId);
                                xlWorkfb.Cells[fbRow, 1] = fbItem.CONTR_ITEM;
                                xlWorkfb.Cells[fbRow, 2] = fbItem.SupplierID;
                                xlWorkfb.Cells[fbRow, 3] = fbItem.Article;
                                if (tag)
                                {
                                    Microsoft.Office.Interop.Excel.Range fbRange = xlWorkfb.Cells[fbRow, 3];
                                    fbRange.Font.Color = System.Drawing.Color.Red;
                                }
                                xlWorkfb.Cells[fbRow, 5] = fbItem.HSCode + fbItem.HSCode2;
                                xlWorkfb.Cells[fbRow, 6] = fbItem.Art_Name;
                                xlWorkfb.Cells[fbRow, 7] = fbItem.EN_Name;
                                xlWorkfb.Cells[fbRow, 9] = fbItem.CountryofOrigin;
                                xlWorkfb.Cells[fbRow, 10] = fbItem.Qty;
                                xlWorkfb.Cells[fbRow, 11] = fbItem.Ctens;
                                xlWorkfb.Cells[fbRow, 12] = fbItem.NW;
                                xlWorkfb.Cells[fbRow, 13] = fbItem.Price;
                                xlWorkfb.Cells[fbRow, 14] = fbItem.Amount;
                                fbGW = fbGW + fbItem.GW;
                                fbNW = fbNW + fbItem.NW;
                                fbVOL = fbVOL + fbItem.VOL;
                                fbCT = fbCT + fbItem.Ctens;
                                fbRow++;
                                if (dtFumigation.Rows.Count == 0)
                                {
                                    break;
                                }
                            }
                            // Sheet totals cover only this sheet's items and go to row 19, with
                            // "KGS" after the gross weight.
                            xlWorkfb.Cells[19, 3] = fbCT;
                            xlWorkfb.Cells[19, 7] = fbGW.ToString() + "KGS";
                            xlWorkfb.Cells[19, 9] = fbNW;
                            xlWorkfb.Cells[19, 14] = fbVOL;
                        }
                    }
                    #endregion

                    // 厂检单 rows start at 3 and come from dj, which still holds every queued item
                    // because only dtFumigation was consumed.
                    int k2 = 3;

                    #region 厂检单
                    Microsoft.Office.Interop.Excel.Worksheet excelSheetCC = oXL.ActiveWorkbook.Sheets["厂检单"];
                    foreach (DataRow rItem in dj.Rows)
                    {
                        Ds.Invoice.v_DISCUS_In_Out_DetailRow drItem = (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_DetailRow)dsinv.v_DISCUS_In_Out_Detail.FindBy明细流水号(int.Parse(rItem["DetailID"].ToString()));
                        excelSheetCC.Cells[k2, 1] = drItem.Article;
                        if (bool.Parse(rItem["Tag"].ToString()))
                        {
                            Microsoft.Office.Interop.Excel.Range r1 = excelSheetCC.Cells[k2, 1];
                            r1.Font.Color = System.Drawing.Color.Red;
                        }
                        excelSheetCC.Cells[k2, 2] = drItem.Art_Name;
                        excelSheetCC.Cells[k2, 3] = drItem.Spec;
                        excelSheetCC.Cells[k2, 4] = drItem.SupplierID;
                        excelSheetCC.Cells[k2, 5] = drItem.Qty;
                        excelSheetCC.Cells[k2, 6] = "件"; ;
                        excelSheetCC.Cells[k2, 7] = "OK";

                        k2++;

                    }
                    #endregion

                }

                #endregion 厂检单 Title end

                #region 健康单
                // 健康2 rows run from 25 to health + 21, so "TOTAL:" lands at health + 24. For
                // example, 3 listed lines leave health at 6, fill rows 25–27, and put totals on
                // row 30 and "Package(s)" on row 31. The same totals also fill the head on row 19.
                if (strBusinessCategory == "出口")
                {
                    Microsoft.Office.Interop.Excel.Worksheet xlWorkhealth3 = oXL.ActiveWorkbook.Sheets["健康2"];
                    xlWorkhealth3.Cells[health + 24, 7] = "TOTAL:";
                    xlWorkhealth3.Cells[health + 24, 10] = intQty;
                    xlWorkhealth3.Cells[health + 25, 10] = "Package(s)";
                    xlWorkhealth3.Cells[health + 24, 11] = decCT;
                    xlWorkhealth3.Cells[health + 24, 12] = decNW;
                    xlWorkhealth3.Cells[health + 24, 13] = "CNY";
                    xlWorkhealth3.Cells[health + 24, 14] = decAmount;
                    xlWorkhealth3.Cells[health + 24, 15] = decGW;

                    xlWorkhealth3.Cells[19, 3] = decCT;
                    xlWorkhealth3.Cells[19, 7] = decGW + "KGS";
                    xlWorkhealth3.Cells[19, 9] = decNW;
                    xlWorkhealth3.Cells[19, 14] = decVOL;

                }
                #endregion 健康单

                #endregion
                // jinkoushangianfapiao is called while the 需进口商检 markers are still in column 4.
                jinkoushangianfapiao(xla, strBusinessCategory);

                //清空需进口商检标记
                foreach (var sheetName in xla.Worksheets)
                {
                    // Every worksheet is scanned in rows 23–72 of column 4, not only NORVANIX.
                    // Only cells holding exactly the marker text are cleared.
                    for (int n = 23; n < 73; n++)
                    {
                        object Countryofprigin = ((Microsoft.Office.Interop.Excel.Range)((Microsoft.Office.Interop.Excel.Worksheet)sheetName).Cells[n, 4]).Value2;
                        if (Countryofprigin != null)
                        {
                            if (Countryofprigin.ToString() == "需进口商检")
                            {
                                ((Microsoft.Office.Interop.Excel.Worksheet)sheetName).Cells[n, 4] = string.Empty;
                            }
                        }
                    }
                }

                #region 商检发票续页表头
                foreach (Microsoft.Office.Interop.Excel.Worksheet excelSheetName in xla.Worksheets)
                {
                    // 商检发票 sheet names, except those containing 进口商检发票, are parsed as "n-p":
                    // 商检发票2-3 gives bill 2, page 3.
                    if (excelSheetName.Name.ToString().Contains("商检发票") && !excelSheetName.Name.ToString().Contains("进口商检发票"))
                    {
                        string[] data = (excelSheetName.Name.ToString().Replace("商检发票", string.Empty)).Split('-');
                        // Pages after the first copy head cells from page 1 of the same bill. This
                        // also covers pages the header loop did not reach.
                        if (int.Parse(data[1].Trim()) > 1)
                        {
                            Microsoft.Office.Interop.Excel.Worksheet firstSheet = xla.Sheets[string.Format("商检发票{0}-1", data[0].Trim())] as Microsoft.Office.Interop.Excel.Worksheet;
                            // (row, column) pairs of 13 of the 15 head cells the header loop
                            // writes; 币种 (16,9) and packages (17,3) are not copied.
                            int[,] headCells = { { 5, 1 }, { 7, 3 }, { 7, 12 }, { 13, 3 }, { 13, 9 }, { 15, 3 }, { 15, 7 }, { 15, 10 }, { 16, 3 }, { 18, 3 }, { 18, 7 }, { 19, 3 }, { 19, 7 } };
                            for (int c = 0; c < headCells.GetLength(0); c++)
                            {
                                Microsoft.Office.Interop.Excel.Range headRange = firstSheet.Cells[headCells[c, 0], headCells[c, 1]];
                                excelSheetName.Cells[headCells[c, 0], headCells[c, 1]] = headRange;
                            }
                        }
                    }
                }
                #endregion

                #region InV1结尾
                // If any detail line of the invoice has an origin-certificate log, every 商检发票 page
                // gets the displayed text of its bill's NORVANIX A5. That text may carry the
                // certificate number appended there.
                DataTable dtPCH = ExecuteSql("SELECT Invoice.InvID FROM Invoice INNER JOIN In_Out_Bill ON Invoice.InvID = In_Out_Bill.InvID INNER JOIN In_Out_Detail ON In_Out_Bill.Bill_ID = In_Out_Detail.Bill_ID INNER JOIN Coo_DT_Log ON In_Out_Detail.IODetail_ID = Coo_DT_Log.IODetail_ID WHERE (Invoice.InvID = " + DISCUS_ID + ") ");
                if (dtPCH.Rows.Count > 0)
                {
                    foreach (Microsoft.Office.Interop.Excel.Worksheet excelSheetName in xla.Worksheets)
                    {

                        if (excelSheetName.Name.ToString().Contains("商检发票") && !excelSheetName.Name.ToString().Contains("进口商检发票"))
                        {
                            string[] data = (excelSheetName.Name.ToString().Replace("商检发票", string.Empty)).Split('-');

                            // data[0] is the bill number, so page 商检发票n-p reads from sheet
                            // NORVANIXn.
                            Microsoft.Office.Interop.Excel.Worksheet excelSheetName_FXBG = xla.Sheets[string.Format("NORVANIX{0}", data[0])] as Microsoft.Office.Interop.Excel.Worksheet;
                            Microsoft.Office.Interop.Excel.Range r1 = excelSheetName_FXBG.Cells[5, 1];
                            excelSheetName.Cells[5, 1] = r1.Text;
                        }
                    }
                }
                #endregion
                // CIQ13 receives the Excel application and runs after all sheets are filled.
                CIQ13(oXL, strBusinessCategory, dsinv);

                Galaxy.Client.Environment.FormManagement.SetMainFormStatusText("导单证完毕！");
                // Excel is left open and visible for the user; no Save or Close is called on this
                // path.
                oXL.Visible = true;

                if (System.Runtime.InteropServices.Marshal.IsComObject(oXL)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oXL);
                GC.Collect();
            }
            catch (Exception e)
            {
                // On any failure after opening, the workbook is closed with its changes saved,
                // Excel quits and the message goes to ReportError. The exception does not reach
                // the caller.
                xla.Close(true, Type.Missing, Type.Missing);
                oXL.Quit();
                ApplicationManagement.ReportError(e.Message);
            }
        }
        #endregion

    }
}
