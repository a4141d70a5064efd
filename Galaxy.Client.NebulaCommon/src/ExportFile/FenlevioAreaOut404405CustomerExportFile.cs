/*
 * Builds an area-out customs declaration workbook from a template for the single form whose ID is
 * in _activeRowID. Export loads the form header, several detail tables, the shipment, the ASN-out
 * number and the certificate tables. If a required table is empty it throws, and only then does it
 * open the template through StartExcel. It fills the 发票, 合同, 清单 and 发票证书 sheets every time, and
 * fills 非能效, 能效, 目录外声明 and 目录外申请表 only when they have rows. Most sheets join their rows to form
 * details by 海关报关单明细ID through DataTable.Select. Both success and failure finish through EndExcel.
 */
using System.Collections.Generic;
using System.Linq;

namespace Galaxy.Client.NebulaCommon.ExportFile
{
    /// <summary>
    /// Exports the area out declare file.
    /// 导出特殊区域出库报关文件
    /// </summary>
    public class FenlevioAreaOut404405CustomerExportFile : FenlevioExportFileBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FenlevioAreaOut404405CustomerExportFile"/> class.
        /// </summary>
        public FenlevioAreaOut404405CustomerExportFile()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FenlevioAreaOut404405CustomerExportFile"/> class.
        /// </summary>
        /// <param name="activeRowID">The active row ID.</param>
        /// <param name="templateFile">The template file.</param>
        /// <param name="showExcel">if set to <c>true</c> [show excel].</param>
        public FenlevioAreaOut404405CustomerExportFile(
            string activeRowID,
            byte[] templateFile,
            bool showExcel = true)
            : base(activeRowID, templateFile, showExcel)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FenlevioAreaOut404405CustomerExportFile"/> class.
        /// </summary>
        /// <param name="ultGrid">The ult grid.</param>
        /// <param name="primaryKey">The primary key.</param>
        /// <param name="templateFile">The template file.</param>
        /// <param name="showExcel">if set to <c>true</c> [show excel].</param>
        public FenlevioAreaOut404405CustomerExportFile(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid, string primaryKey, byte[] templateFile, bool showExcel = true)
            : base(ultGrid, primaryKey, templateFile, showExcel)
        {
        }

        #endregion

        #region Basic Methods

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Every step runs inside this try, including the parsing of _activeRowID and the
            // empty-data checks that throw. Any failure is therefore passed to EndExcel(e) instead
            // of leaving Export.
            try
            {
                //Get DataRow

                _tableShipment = "neb.v_Shipment_AreaOut";
                // These inherited table-name fields are all assigned before any of the Get helpers
                // below is called. The values are schema-qualified view names, with area-out views
                // chosen for the shipment and the HSIQ form and a registration-out view for the
                // declaration form.
                _tableShipmentDec = "neb.v_ShipmentDecInfo";
                _tableHSIQForm = "neb.v_HSIQForm_AreaOut";
                _tableHSIQFormDetail = "neb.v_HSIQFormDetail";
                _tableHSIQFormHSDecFormDetail = "neb.v_HSIQFormHSDecFormDetail";
                _tableHSDecForm = "cus.v_HSDecForm_RegistOut";
                _tableASNOut = "wms.v_ASNOut";
                _tableForms = "cnt.v_Forms";

                // _activeRowID is parsed to a long for every lookup. A non-numeric ID throws
                // FormatException here, and the catch hands it to EndExcel(e).
                System.Data.DataRow rHSIQForm = GetHSIQFormRow(long.Parse(_activeRowID));
                System.Data.DataTable tHSIQFormDetailByUhsID = GetHSIQFormDetialByHSIQFormID(long.Parse(_activeRowID));

                // An empty detail set aborts the export with a message from App.LanguageText. The
                // same guard protects the grouped table and the declaration-detail table below.
                if (tHSIQFormDetailByUhsID.Rows.Count == 0)
                {
                    throw new System.Exception(App.LanguageText("关务建议书无明细记录!", "HSIQForm detail is not exsisted!"));
                }

                // This grouped table drives the rows of the invoice, contract and
                // invoice-certificate sheets. Its row count also sets how many template rows those
                // sheets insert.
                System.Data.DataTable tHSDecFormDetailGroupByUhsID = GetHSIQFormDetailGroupByHSDecFormDetailByHSIQFormID(long.Parse(_activeRowID));

                int intTHSDecFormDetailGroupByUhsIDRows = tHSDecFormDetailGroupByUhsID.Rows.Count;

                if (intTHSDecFormDetailGroupByUhsIDRows == 0)
                {
                    throw new System.Exception(App.LanguageText("关务建议书无明细记录!", "HSIQForm detail is not exsisted!"));
                }

                System.Data.DataTable tHSDecFormDetialByUhsID = GetHSIQFormHSDecFormDetailByHSIQFormID(long.Parse(_activeRowID)); //换成关务报关明细合单前ID

                if (tHSDecFormDetialByUhsID.Rows.Count == 0)
                {
                    throw new System.Exception(App.LanguageText("关务建议书报关单无明细记录!", "HSIQForm HSDecForm detail is not exsisted!"));
                }

                // Missing certificates only raise an information message; unlike the empty-data
                // checks, the export carries on.
                if (SelectErrorFormsHSIQFormDetailRows(tHSIQFormDetailByUhsID).Length > 0)
                {
                    App.ShowInfo(App.LanguageText("关务建议书明细记录中存在缺证书的情况!", "Form is not exsisted!"));
                }

                // The shipment header ID comes from the form's 委托单ID column. A DBNull value
                // becomes an empty string, fails long.Parse and ends in EndExcel(e).
                long shipmentHeaderID = long.Parse(rHSIQForm["委托单ID"].ToString());
                System.Data.DataRow rShipment = GetShipmentRow(shipmentHeaderID);
                System.Data.DataTable tShipmentDetialByShipmentHeaderID = GetShipmentDetialByShipmentID(shipmentHeaderID);
                if (tShipmentDetialByShipmentHeaderID.Rows.Count == 0)
                {
                    throw new System.Exception(App.LanguageText("委托单无明细记录!", "Shipment detail is not exsisted!"));
                }

                // fileNo appears both in the workbook name passed to StartExcel and in the header
                // cells of most sheets, so it must be settled before the workbook opens.
                string fileNo = string.Empty;
                System.Data.DataTable tASNOutByShipmentID = GetASNOutByShipmentID(shipmentHeaderID);

                if (tASNOutByShipmentID.Rows.Count > 0)
                {
                    // Only the first ASN-out row is read. With no rows, fileNo stays empty.
                    System.Data.DataRow rASNOut = tASNOutByShipmentID.Rows[0];
                    if (rASNOut != null)
                    {
                        fileNo = rASNOut["海关出库单号"].ToString();
                    }
                }

                // The ASN-out number is swapped for the form's 报关申请单号 only when its character at
                // index 4 is 'U'. For example, "ABCDU12" is replaced and "ABUCD12" is kept.
                if (!string.IsNullOrWhiteSpace(fileNo) && fileNo.IndexOf("U", System.StringComparison.Ordinal) == 4) //部分出库
                {
                    fileNo = rHSIQForm["报关申请单号"].ToString();
                }

                //查找需CCC的明细

                System.Data.DataTable tCCCForms;
                System.Data.DataTable tCCCForms2;
                // Each certificate lookup fills two tables. The second lists the detail rows and
                // supplies the loops and row counts; the first is searched by 海关报关单明细ID for the
                // 证书编号 value. The plain CCC table is read only in the invoice-certificate sheet.
                GetHSIQFormDetailCCCForms(long.Parse(_activeRowID), out tCCCForms, out tCCCForms2);

                System.Data.DataTable tCCCOutForms;
                System.Data.DataTable tCCCOutForms2;
                GetHSIQFormDetailCCCOutForms(long.Parse(_activeRowID), out tCCCOutForms, out tCCCOutForms2);
                // These counts decide whether the optional sheets are filled at all. A count of
                // zero leaves that template sheet as it is.
                int intHSIQFormDetailCCCOutRows = tCCCOutForms2.Rows.Count;

                //查找是非能效的清单(电器灶、小家电)
                System.Data.DataTable tNotEnergyForms;
                System.Data.DataTable tNotEnergyForms2;
                GetHSIQFormDetailNotEnergyForms(long.Parse(_activeRowID), out tNotEnergyForms, out tNotEnergyForms2);
                int intHSIQFormDetailNotEnergyRows = tNotEnergyForms2.Rows.Count;

                //查找需要能效的清单(电冰箱、家用洗衣机、房间空调器等)
                System.Data.DataTable tEnergyForms;
                System.Data.DataTable tEnergyForms2;
                GetHSIQFormDetailEnergyForms(long.Parse(_activeRowID), out tEnergyForms, out tEnergyForms2);
                int intHSIQFormDetailEnergyRows = tEnergyForms2.Rows.Count;

                //查找CIQ类型的明细
                System.Data.DataTable tHSDecFormDetailCIQ = GetHSDecFormDetailCIQByHSIQFormID(long.Parse(_activeRowID));

                // The CIQ table feeds the 清单 sheet. An empty one aborts before any workbook is
                // opened.
                if (tHSDecFormDetailCIQ.Rows.Count == 0)
                {
                    throw new System.Exception(App.LanguageText("关务建议书报关单CIQ无明细记录!", "HSIQForm HSDecForm CIQ detail is not exsisted!"));
                }

                //Map to file

                if (string.IsNullOrWhiteSpace(this.StartExcel("DeclareFile_AreaOut_" + fileNo, "发票", this._templateFile)))
                {
                    // StartExcel receives the name "DeclareFile_AreaOut_" plus fileNo, the sheet
                    // name 发票 and the template bytes. A blank or whitespace result ends Export
                    // quietly, without calling EndExcel.
                    return;
                }

                //导出发票
                this._xls.SetCurrentSheet("发票");

                //插入多余行
                for (int i = intTHSDecFormDetailGroupByUhsIDRows - 20; i-- > 0; )
                {
                    // Rows 11–30 of the template hold 20 details, so the loop body runs max(n −
                    // 20, 0) times. With 25 grouped rows, i starts at 5 and the post-decrement
                    // test runs the body five times, inserting five rows at row 31. With 20 or
                    // fewer rows, nothing is inserted.
                    this._xls.InsertRow(31);
                }

                // H2 gets the file number. H3 is cleared first, so a DBNull 创建时间 leaves the date
                // cell empty instead of keeping the template's content.
                this._xls.SetCell(2, "H", fileNo);
                this._xls.SetCell(3, "H", string.Empty);
                if (rHSIQForm["创建时间"] != System.DBNull.Value)
                {
                    this._xls.SetCell(3, "H", System.Convert.ToDateTime(rHSIQForm["创建时间"]).ToString("yyyy/MM/dd")); //单证日期
                }

                this._xls.SetCell(4, "H", rHSIQForm["自定义1"].ToString()); //贴牌客户patent1
                // I10 wraps the shipment's declared currency in a label: currency USD gives
                // "ItemExt(USD)".
                this._xls.SetCell(10, "I", string.Format(@"ItemExt({0})", rShipment["申报货币"])); //金额

                int intExcelRow1 = 11;
                int intExcelCounter1 = 1;

                foreach (System.Data.DataRow rDetail1 in tHSDecFormDetailGroupByUhsID.Rows)
                {
                    long heDecFormDetailID = long.Parse(rDetail1["海关报关单明细ID"].ToString());
                    // Each grouped row is matched to the form detail with the same 海关报关单明细ID. The
                    // ID went through long.Parse, so the Select filter is a plain numeric
                    // comparison. When nothing matches, the row is skipped and neither the Excel
                    // row nor the counter advances, which keeps column A's numbering continuous.
                    System.Data.DataRow[] rsDetail1 = tHSIQFormDetailByUhsID.Select(string.Format(@"海关报关单明细ID = {0}", heDecFormDetailID));

                    if (rsDetail1.Length == 0)
                    {
                        continue;
                    }

                    System.Data.DataRow rHSDecFormDetail1 = rsDetail1[0];
                    this._xls.SetCell(intExcelRow1, "A", intExcelCounter1++);
                    this._xls.SetCell(intExcelRow1, "B", rHSDecFormDetail1["客户货号"].ToString()); //客户货号
                    this._xls.SetCell(intExcelRow1, "C", rHSDecFormDetail1["中文品名"].ToString()); //品名
                    this._xls.SetCell(intExcelRow1, "D", rDetail1["数量"].ToString()); //数量
                    // Weights are written with up to four decimals and no trailing zeros: 12.34567
                    // becomes "12.3457" and 5 becomes "5". GetGrossWeight takes the net and gross
                    // weights, and its result is formatted the same way.
                    this._xls.SetCell(intExcelRow1, "E", double.Parse(rDetail1["净重"].ToString()).ToString("0.####")); //净重
                    this._xls.SetCell(intExcelRow1, "F", GetGrossWeight(double.Parse(rDetail1["净重"].ToString()), double.Parse(rDetail1["毛重"].ToString())).ToString("0.####")); //毛重
                    this._xls.SetCell(intExcelRow1, "G", rHSDecFormDetail1["原产地"].ToString()); //原产国
                    this._xls.SetCell(intExcelRow1, "H", rHSDecFormDetail1["税则号列"].ToString()); //税则号
                    this._xls.SetCell(intExcelRow1, "I", rDetail1["金额"].ToString()); //金额
                    intExcelRow1++;
                }

                // The sum row sits one blank row below the last detail but never above row 32.
                // Twenty details written at rows 11–30 leave intExcelRow1 at 31, so the sums go in
                // row 32. Twenty-five details with five inserted rows fill rows 11–35, so the sums
                // go in row 37.
                int intExcelSumRow = intExcelRow1 + 1;
                int intExcelLastRow = intExcelRow1 - 1;

                if (intExcelSumRow < 32)
                {
                    intExcelSumRow = 32;
                }

                // Quantity, net weight, gross weight and amount (D, E, F and I) are summed from
                // row 11 to the last written detail row.
                this._xls.SetCellColSum(intExcelSumRow, "D", 11, intExcelLastRow);
                this._xls.SetCellColSum(intExcelSumRow, "E", 11, intExcelLastRow);
                this._xls.SetCellColSum(intExcelSumRow, "F", 11, intExcelLastRow);
                this._xls.SetCellColSum(intExcelSumRow, "I", 11, intExcelLastRow);

                //导出合同
                this._xls.SetCurrentSheet("合同");

                //插入多余行
                for (int i = intTHSDecFormDetailGroupByUhsIDRows - 20; i-- > 0; )
                {
                    // The contract sheet holds 20 details in rows 13–32, so extra rows are
                    // inserted at row 33 with the same max(n − 20, 0) rule.
                    this._xls.InsertRow(33);
                }

                //单证编号,单证日期
                this._xls.SetCell(5, "D", fileNo);
                this._xls.SetCell(7, "D", string.Empty); //单证日期
                if (rHSIQForm["创建时间"] != System.DBNull.Value)
                {
                    this._xls.SetCell(7, "D", System.Convert.ToDateTime(rHSIQForm["创建时间"]).ToString("yyyy/MM/dd")); //单证日期
                }

                int intExcelRow2 = 13;

                foreach (System.Data.DataRow rDetail2 in tHSDecFormDetailGroupByUhsID.Rows)
                {
                    long intHSDecFormDetailID2 = long.Parse(rDetail2["海关报关单明细ID"].ToString());
                    System.Data.DataRow[] rsDetail2 = tHSIQFormDetailByUhsID.Select(string.Format(@"海关报关单明细ID = {0}", intHSDecFormDetailID2));

                    if (rsDetail2.Length == 0)
                    {
                        continue;
                    }

                    System.Data.DataRow rHSDecFormDetail2 = rsDetail2[0];
                    // Column A joins the item number and the Chinese name with no separator.
                    // Column C is the fixed unit "piece".
                    this._xls.SetCell(intExcelRow2, "A", string.Format(@"{0}{1}", rHSDecFormDetail2["客户货号"], rHSDecFormDetail2["中文品名"]));
                    this._xls.SetCell(intExcelRow2, "B", rDetail2["数量"].ToString());
                    this._xls.SetCell(intExcelRow2, "C", "piece");
                    this._xls.SetCell(intExcelRow2, "E", rDetail2["金额"].ToString());
                    // The unit price is written as a formula, not a value. Row 13, for example,
                    // gets "=E13/B13", so the price follows later edits to amount or quantity.
                    this._xls.SetCellFunction(intExcelRow2, "D", string.Format(@"=E{0}/B{0}", intExcelRow2)); //单价 E列/B列行
                    intExcelRow2++;
                }

                // Unlike the invoice, the contract's total goes in the row right after the last
                // detail, never above row 33. Twenty details at rows 13–32 therefore put the total
                // in row 33.
                int intExcelSumRow3 = intExcelRow2;
                int intExcelLastRow3 = intExcelRow2 - 1;

                if (intExcelSumRow3 < 33)
                {
                    intExcelSumRow3 = 33;
                }

                this._xls.SetCellColSum(intExcelSumRow3, "E", 13, intExcelLastRow3);

                //导出非能效
                if (intHSIQFormDetailNotEnergyRows > 0)
                {
                    // Rows here are driven by tNotEnergyForms2. Each one must match both a form
                    // detail and a certificate row in tNotEnergyForms, or it is skipped. Details
                    // start at row 8, 20 fit through row 27 where extra rows are inserted, and the
                    // file number is written at both B4 and A5.
                    this._xls.SetCurrentSheet("非能效");

                    //插入多余行
                    for (int i = intHSIQFormDetailNotEnergyRows - 20; i-- > 0; )
                    {
                        this._xls.InsertRow(27);
                    }

                    //单证编号,单证日期
                    this._xls.SetCell(4, "B", fileNo);
                    this._xls.SetCell(5, "A", fileNo);

                    int intExcelRow4 = 8;

                    foreach (System.Data.DataRow rDetail4 in tNotEnergyForms2.Rows)
                    {
                        long intHSDecFormDetailID4 = long.Parse(rDetail4["海关报关单明细ID"].ToString());
                        System.Data.DataRow[] rsDetail4 = tHSIQFormDetailByUhsID.Select(string.Format(@"海关报关单明细ID = {0}", intHSDecFormDetailID4));
                        if (rsDetail4.Length == 0)
                        {
                            continue;
                        }

                        System.Data.DataRow rHSDecFormDetail4 = rsDetail4[0];
                        System.Data.DataRow[] rsForm4 = tNotEnergyForms.Select(string.Format(@"海关报关单明细ID = {0}", intHSDecFormDetailID4));
                        if (rsForm4.Length == 0)
                        {
                            continue;
                        }

                        System.Data.DataRow rForm4 = rsForm4[0];
                        this._xls.SetCell(intExcelRow4, "A", rHSDecFormDetail4["中文品名"].ToString()); //品名
                        this._xls.SetCell(intExcelRow4, "B", rHSDecFormDetail4["税则号列"].ToString()); //税则号
                        this._xls.SetCell(intExcelRow4, "C", rHSDecFormDetail4["客户货号"].ToString()); //客户货号
                        this._xls.SetCell(intExcelRow4, "D", rDetail4["数量"].ToString()); //数量
                        this._xls.SetCell(intExcelRow4, "E", "个");
                        this._xls.SetCell(intExcelRow4, "F", rForm4["证书编号"].ToString()); //证书编号
                        intExcelRow4++;
                    }
                }
                //能效清单
                if (intHSIQFormDetailEnergyRows > 0)
                {
                    // The 能效 sheet follows the 非能效 pattern, starting at row 7 with inserts at row
                    // 26. It adds a fixed "是" in column F and moves the certificate number to
                    // column G.
                    this._xls.SetCurrentSheet("能效");

                    //插入多余行
                    for (int i = intHSIQFormDetailEnergyRows - 20; i-- > 0; )
                    {
                        this._xls.InsertRow(26);
                    }

                    //单证编号,单证日期
                    this._xls.SetCell(3, "D", fileNo);
                    this._xls.SetCell(4, "C", fileNo);

                    int intExcelRow4 = 7;

                    foreach (System.Data.DataRow rDetail4 in tEnergyForms2.Rows)
                    {
                        long intHSDecFormDetailID4 = long.Parse(rDetail4["海关报关单明细ID"].ToString());
                        System.Data.DataRow[] rsDetail4 = tHSIQFormDetailByUhsID.Select(string.Format(@"海关报关单明细ID = {0}", intHSDecFormDetailID4));

                        if (rsDetail4.Length == 0)
                        {
                            continue;
                        }

                        System.Data.DataRow rHSDecFormDetail4 = rsDetail4[0];
                        System.Data.DataRow[] rsForm4 = tEnergyForms.Select(string.Format(@"海关报关单明细ID = {0}", intHSDecFormDetailID4));

                        if (rsForm4.Length == 0)
                        {
                            continue;
                        }

                        System.Data.DataRow rForm4 = rsForm4[0];
                        this._xls.SetCell(intExcelRow4, "A", rHSDecFormDetail4["中文品名"].ToString()); //品名
                        this._xls.SetCell(intExcelRow4, "B", rHSDecFormDetail4["税则号列"].ToString()); //税则号
                        this._xls.SetCell(intExcelRow4, "C", rHSDecFormDetail4["客户货号"].ToString()); //客户货号
                        this._xls.SetCell(intExcelRow4, "D", rDetail4["数量"].ToString()); //数量
                        this._xls.SetCell(intExcelRow4, "E", "个");
                        this._xls.SetCell(intExcelRow4, "F", "是");
                        this._xls.SetCell(intExcelRow4, "G", rForm4["证书编号"].ToString()); //证书编号
                        intExcelRow4++;
                    }
                }
                //需CCC目录外清单
                if (intHSIQFormDetailCCCOutRows > 0)
                {
                    // This sheet lists CCC-out details from row 7, inserting at row 26. A row
                    // needs only a matching form detail, not a certificate row, and gets no
                    // sequence number.
                    this._xls.SetCurrentSheet("目录外声明");

                    //插入多余行
                    for (int i = intHSIQFormDetailCCCOutRows - 20; i-- > 0; )
                    {
                        this._xls.InsertRow(26);
                    }

                    //单证编号,单证日期
                    this._xls.SetCell(3, "C", fileNo);

                    int intExcelRow6 = 7;

                    foreach (System.Data.DataRow rDetail6 in tCCCOutForms2.Rows)
                    {
                        long intHSDecFormDetailID6 = long.Parse(rDetail6["海关报关单明细ID"].ToString());
                        System.Data.DataRow[] rsDetail6 = tHSIQFormDetailByUhsID.Select(string.Format(@"海关报关单明细ID = {0}", intHSDecFormDetailID6));
                        if (rsDetail6.Length == 0)
                        {
                            continue;
                        }

                        System.Data.DataRow rHSDecFormDetail6 = rsDetail6[0];
                        this._xls.SetCell(intExcelRow6, "A", rHSDecFormDetail6["中文品名"].ToString()); //品名
                        this._xls.SetCell(intExcelRow6, "B", rHSDecFormDetail6["税则号列"].ToString()); //税则号
                        this._xls.SetCell(intExcelRow6, "C", rHSDecFormDetail6["客户货号"].ToString()); //客户货号
                        this._xls.SetCell(intExcelRow6, "D", rDetail6["数量"].ToString()); //数量
                        this._xls.SetCell(intExcelRow6, "E", "个");
                        intExcelRow6++;
                    }
                }

                if (intHSIQFormDetailCCCOutRows > 0)
                {
                    // The same CCC-out count also fills the application sheet, from row 9 with
                    // inserts at row 28. Here rows with no certificate row in tCCCOutForms are
                    // skipped.
                    this._xls.SetCurrentSheet("目录外申请表");

                    //插入多余行
                    for (int i = intHSIQFormDetailCCCOutRows - 20; i-- > 0; )
                    {
                        this._xls.InsertRow(28);
                    }

                    //单证编号,单证日期
                    this._xls.SetCell(3, "F", fileNo);

                    int intExcelRow7 = 9;
                    int intExcelCounter6 = 1;
                    // Collects the distinct certificate numbers, in first-seen order, for the B2
                    // header cell.
                    List<string> lstCCCOutPrimaryNo = new List<string>();

                    foreach (System.Data.DataRow rDetail7 in tCCCOutForms2.Rows)
                    {
                        long intHSDecFormDetailID7 = long.Parse(rDetail7["海关报关单明细ID"].ToString());
                        System.Data.DataRow[] rsDetail7 = tHSIQFormDetailByUhsID.Select(string.Format(@"海关报关单明细ID = {0}", intHSDecFormDetailID7));
                        if (rsDetail7.Length == 0)
                        {
                            continue;
                        }

                        System.Data.DataRow rHSDecFormDetail7 = rsDetail7[0];
                        System.Data.DataRow[] rsForm7 = tCCCOutForms.Select(string.Format(@"海关报关单明细ID = {0}", intHSDecFormDetailID7));
                        if (rsForm7.Length == 0)
                        {
                            continue;
                        }

                        System.Data.DataRow rCCCOutFormsAll = rsForm7[0];
                        // All(...) is true only when the number is not yet in the list, so a
                        // certificate shared by several details is listed once.
                        if (lstCCCOutPrimaryNo.All(p => p != rCCCOutFormsAll["证书编号"].ToString()))
                        {
                            lstCCCOutPrimaryNo.Add(rCCCOutFormsAll["证书编号"].ToString());
                        }
                        this._xls.SetCell(intExcelRow7, "A", intExcelCounter6++);
                        this._xls.SetCell(intExcelRow7, "B", rHSDecFormDetail7["中文品名"].ToString()); //品名
                        this._xls.SetCell(intExcelRow7, "C", rHSDecFormDetail7["税则号列"].ToString()); //税则号
                        this._xls.SetCell(intExcelRow7, "E", rHSDecFormDetail7["客户货号"].ToString()); //客户货号
                        this._xls.SetCell(intExcelRow7, "F", rHSDecFormDetail7["原产地"].ToString());
                        this._xls.SetCell(intExcelRow7, "G", rDetail7["数量"].ToString()); //数量
                        this._xls.SetCell(intExcelRow7, "H", "个");
                        this._xls.SetCell(intExcelRow7, "I", rDetail7["金额"].ToString());
                        // Column J repeats the shipment's declared currency on every row.
                        this._xls.SetCell(intExcelRow7, "J", rShipment["申报货币"].ToString());
                        intExcelRow7++;
                    }

                    //汇总证书
                    string CCCNos = lstCCCOutPrimaryNo.Aggregate(string.Empty, (current, formNo) => current + formNo + ",");
                    // Aggregate adds a comma after each number and TrimEnd removes the last one:
                    // ["A1","B2"] gives "A1,B2," and then "A1,B2". An empty list gives an empty
                    // string.
                    CCCNos = CCCNos.TrimEnd(',');
                    this._xls.SetCell(2, "B", CCCNos); //证书编号
                }

                //导出清单
                this._xls.SetCurrentSheet("清单");
                // The 清单 sheet inserts no rows. It writes one row per declaration detail from row
                // 2 down, skipping details that have no CIQ row with a matching
                // hd_HSDecFormDetailID.
                int intExcelRow9 = 2;
                foreach (System.Data.DataRow rctList in tHSDecFormDetialByUhsID.Rows) //查找報關单明細ct表，用於報關明細表行號、貨號
                {
                    long lctListID = long.Parse(rctList["海关报关单明细ID"].ToString());
                    System.Data.DataRow[] rsctList = tHSDecFormDetailCIQ.Select(string.Format(@"hd_HSDecFormDetailID = {0}", lctListID));

                    if (rsctList.Length == 0)
                    {
                        continue;
                    }

                    System.Data.DataRow rctListItem = rsctList[0];

                    this._xls.SetCell(intExcelRow9, "A", rctList["序号"].ToString()); //A列:序号
                    this._xls.SetCell(intExcelRow9, "B", rctList["项号"].ToString()); //B列:项号
                    this._xls.SetCell(intExcelRow9, "C", rctList["项号"].ToString()); //C列:项号
                    // The tariff number is built by joining 税则号列T and 税则号列S.
                    this._xls.SetCell(intExcelRow9, "D", string.Format(@"{0}{1}", rctList["税则号列T"], rctList["税则号列S"])); //税则号
                    this._xls.SetCell(intExcelRow9, "E", rctList["商品名称"].ToString()); //品名
                    this._xls.SetCell(intExcelRow9, "G", rctList["规格型号"].ToString()); //规格型号
                    this._xls.SetCell(intExcelRow9, "H", rctList["第一数量"].ToString()); //执行数量1
                    this._xls.SetCell(intExcelRow9, "I", rctList["第一单位"].ToString()); //执行单位1
                    if (string.IsNullOrWhiteSpace(rctList["第二数量"].ToString())
                        || string.IsNullOrWhiteSpace(rctList["第二单位"].ToString()))
                    {
                        // When either the second quantity or the second unit is blank, both are
                        // replaced with the declared quantity and unit. This writes into the
                        // DataRow of tHSDecFormDetialByUhsID itself, not only into the sheet.
                        rctList["第二数量"] = rctList["申报数量"];
                        rctList["第二单位"] = rctList["申报单位"];
                    }

                    this._xls.SetCell(intExcelRow9, "J", rctList["第二数量"].ToString()); //执行数量2
                    this._xls.SetCell(intExcelRow9, "K", rctList["第二单位"].ToString()); //执行单位2
                    // L and M get the declared quantity and unit only when the declared unit
                    // differs from both execution units. For example, units 千克 and 个 with a
                    // declared 台 fill L and M. When the second unit was just copied from the
                    // declared unit above, the test fails and L and M stay blank.
                    if (rctList["第一单位"].ToString() != rctList["申报单位"].ToString()
                        && rctList["第二单位"].ToString() != rctList["申报单位"].ToString())
                    {
                        this._xls.SetCell(intExcelRow9, "L", rctList["申报数量"].ToString()); //申报数量
                        this._xls.SetCell(intExcelRow9, "M", rctList["申报单位"].ToString()); //申报单位
                    }
                    this._xls.SetCell(intExcelRow9, "N", rctList["原产国"].ToString()); //国别
                    this._xls.SetCell(intExcelRow9, "O", rctList["总价"].ToString()); //总价
                    this._xls.SetCell(intExcelRow9, "P", rctList["币制中文"].ToString());
                    this._xls.SetCell(intExcelRow9, "Q", rctList["征免方式"].ToString());
                    this._xls.SetCell(intExcelRow9, "R", "其它");
                    // T repeats 总价 from column O, and R and X are fixed texts.
                    this._xls.SetCell(intExcelRow9, "T", rctList["总价"].ToString());
                    this._xls.SetCell(intExcelRow9, "X", @"中国");
                    string startFourNumHSCommodityTaxID = rctListItem["hc_CIQNo"].ToString();//取商检编号后三位
                    // hc_CIQNo is cut to its last three characters when it is longer than three:
                    // "1234567" gives "567". Blank values and values of three characters or fewer
                    // are written unchanged.
                    if (!string.IsNullOrWhiteSpace(startFourNumHSCommodityTaxID) && startFourNumHSCommodityTaxID.Length > 3)
                    {
                        startFourNumHSCommodityTaxID = startFourNumHSCommodityTaxID.Substring(startFourNumHSCommodityTaxID.Length - 3, 3);
                    }
                    // The value is written with a leading apostrophe, the same prefix used for
                    // certificate numbers in the 发票证书 sheet.
                    this._xls.SetCell(intExcelRow9, "Y", @"'" + startFourNumHSCommodityTaxID); //是否4C
                    intExcelRow9++;
                }

                //导出发票证书
                this._xls.SetCurrentSheet("发票证书");

                //插入多余行
                for (int i = intTHSDecFormDetailGroupByUhsIDRows - 20; i-- > 0; )
                {
                    // The 发票证书 sheet repeats the invoice layout, with rows 11–30, inserts at row
                    // 31, dates in H2 and H3 and the currency label in I10. It adds certificate
                    // columns J to M.
                    this._xls.InsertRow(31);
                }

                this._xls.SetCell(2, "H", fileNo);
                this._xls.SetCell(3, "H", string.Empty);
                if (rHSIQForm["创建时间"] != System.DBNull.Value)
                {
                    this._xls.SetCell(3, "H", System.Convert.ToDateTime(rHSIQForm["创建时间"]).ToString("yyyy/MM/dd")); //单证日期
                }

                this._xls.SetCell(10, "I", string.Format(@"ItemExt({0})", rShipment["申报货币"])); //金额
                int intExcelRow13 = 11;
                int intExcelCounter13 = 1;

                foreach (System.Data.DataRow rDetail13 in tHSDecFormDetailGroupByUhsID.Rows)
                {
                    long heDecFormDetailID13 = long.Parse(rDetail13["海关报关单明细ID"].ToString());
                    System.Data.DataRow[] rsDetail13 = tHSIQFormDetailByUhsID.Select(string.Format(@"海关报关单明细ID = {0}", heDecFormDetailID13));

                    if (rsDetail13.Length == 0)
                    {
                        continue;
                    }

                    System.Data.DataRow rHSDecFormDetail13 = rsDetail13[0];
                    // A row also needs a shipment detail whose sd_ProductID equals the form
                    // detail's 产品ID. Rows without one are skipped, so this sheet can list fewer
                    // rows than the invoice sheet.
                    long appHSProductID13 = long.Parse(rHSDecFormDetail13["产品ID"].ToString());
                    System.Data.DataRow[] rsShipmentDetail13 = tShipmentDetialByShipmentHeaderID.Select(string.Format(@"sd_ProductID = {0}", appHSProductID13));

                    if (rsShipmentDetail13.Length == 0)
                    {
                        continue;
                    }

                    System.Data.DataRow rShipmentDetail13 = rsShipmentDetail13[0];
                    System.Data.DataRow rForm13CCC = null;
                    // Each certificate table is searched by detail ID and only its first match is
                    // kept. Null means no certificate of that kind exists for the row.
                    System.Data.DataRow[] rsForm13CCC = tCCCForms.Select(string.Format(@"海关报关单明细ID = {0}", heDecFormDetailID13));

                    if (rsForm13CCC.Length > 0)
                    {
                        rForm13CCC = rsForm13CCC[0];
                    }

                    System.Data.DataRow rForm13CCCOutFormsAll = null;
                    System.Data.DataRow[] rsForm13CCCOutFormsAll = tCCCOutForms.Select(string.Format(@"海关报关单明细ID = {0}", heDecFormDetailID13));
                    if (rsForm13CCCOutFormsAll.Length > 0)
                    {
                        rForm13CCCOutFormsAll = rsForm13CCCOutFormsAll[0];
                    }

                    System.Data.DataRow rForm13NotEnergy = null;
                    System.Data.DataRow[] rsForm13NotEnergy = tNotEnergyForms.Select(string.Format(@"海关报关单明细ID = {0}", heDecFormDetailID13));
                    if (rsForm13NotEnergy.Length > 0)
                    {
                        rForm13NotEnergy = rsForm13NotEnergy[0];
                    }

                    System.Data.DataRow rForm13Energy = null;
                    System.Data.DataRow[] rsForm13Energy = tEnergyForms.Select(string.Format(@"海关报关单明细ID = {0}", heDecFormDetailID13));
                    if (rsForm13Energy.Length > 0)
                    {
                        rForm13Energy = rsForm13Energy[0];
                    }

                    this._xls.SetCell(intExcelRow13, "A", intExcelCounter13++);
                    this._xls.SetCell(intExcelRow13, "B", rHSDecFormDetail13["客户货号"].ToString()); //客户货号
                    this._xls.SetCell(intExcelRow13, "C", rHSDecFormDetail13["中文品名"].ToString()); //品名
                    this._xls.SetCell(intExcelRow13, "D", rDetail13["数量"].ToString()); //数量
                    this._xls.SetCell(intExcelRow13, "E", double.Parse(rDetail13["净重"].ToString()).ToString("0.####")); //净重
                    this._xls.SetCell(intExcelRow13, "F", GetGrossWeight(double.Parse(rDetail13["净重"].ToString()), double.Parse(rDetail13["毛重"].ToString())).ToString("0.####")); //毛重
                    this._xls.SetCell(intExcelRow13, "G", rHSDecFormDetail13["原产地"].ToString()); //原产国
                    this._xls.SetCell(intExcelRow13, "H", rHSDecFormDetail13["税则号列"].ToString()); //税则号
                    this._xls.SetCell(intExcelRow13, "I", rDetail13["金额"].ToString()); //金额

                    // Column J gets "A" only when the shipment detail's sd_RequireCIQ reads "1".
                    if (rShipmentDetail13["sd_RequireCIQ"].ToString() == "1")
                    {
                        this._xls.SetCell(intExcelRow13, "J", "A"); //CIQ
                    }
                    // A CCC-out certificate takes precedence over a plain CCC one. K shows the
                    // CCC-out number or the text "CCC", while M always shows the number. With
                    // neither certificate, both cells are blank unless 建议书自定义1 is "1", which marks
                    // them 待办.
                    if (rForm13CCCOutFormsAll == null && rForm13CCC == null)
                    {
                        this._xls.SetCell(intExcelRow13, "K", string.Empty);
                        this._xls.SetCell(intExcelRow13, "M", string.Empty);
                        if (rHSDecFormDetail13["建议书自定义1"].ToString() == "1")
                        {
                            this._xls.SetCell(intExcelRow13, "K", "待办");
                            this._xls.SetCell(intExcelRow13, "M", "待办");
                        }
                    }
                    else if (rForm13CCCOutFormsAll != null)
                    {
                        this._xls.SetCell(intExcelRow13, "K", "'" + rForm13CCCOutFormsAll["证书编号"]); //目录外证书编号
                        this._xls.SetCell(intExcelRow13, "M", "'" + rForm13CCCOutFormsAll["证书编号"]); //目录外证书编号
                    }
                    else if (rForm13CCC != null)
                    {
                        this._xls.SetCell(intExcelRow13, "K", "CCC"); //CCC
                        this._xls.SetCell(intExcelRow13, "M", "'" + rForm13CCC["证书编号"]); //CCC证书编号
                    }
                    // Column L uses the same precedence: the non-energy certificate first, then
                    // the energy one. With neither, L is blank unless 建议书自定义3 is "1".
                    if (rForm13NotEnergy == null && rForm13Energy == null)
                    {
                        this._xls.SetCell(intExcelRow13, "L", string.Empty);
                        if (rHSDecFormDetail13["建议书自定义3"].ToString() == "1")
                        {
                            this._xls.SetCell(intExcelRow13, "L", "待办");
                        }
                    }
                    else if (rForm13NotEnergy != null)
                    {
                        this._xls.SetCell(intExcelRow13, "L", "'" + rForm13NotEnergy["证书编号"]); //非能效
                    }
                    else if (rForm13Energy != null)
                    {
                        this._xls.SetCell(intExcelRow13, "L", "'" + rForm13Energy["证书编号"]);//能效
                    }
                    intExcelRow13++;
                }

                // The sum row follows the invoice rule: one blank row below the last detail, never
                // above row 32.
                int intExcelSumRow14 = intExcelRow13 + 1;
                int intExcelLastRow14 = intExcelRow13 - 1;
                if (intExcelSumRow14 < 32)
                {
                    intExcelSumRow14 = 32;
                }

                this._xls.SetCellColSum(intExcelSumRow14, "D", 11, intExcelLastRow14);
                this._xls.SetCellColSum(intExcelSumRow14, "E", 11, intExcelLastRow14);
                this._xls.SetCellColSum(intExcelSumRow14, "F", 11, intExcelLastRow14);
                this._xls.SetCellColSum(intExcelSumRow14, "I", 11, intExcelLastRow14);


                // On success EndExcel receives the 清单 sheet name, while the catch passes it the
                // exception, so both paths end through EndExcel.
                this.EndExcel("清单");
            }
            catch (System.Exception e)
            {
                this.EndExcel(e);
            }
        }
        #endregion
    }
}
