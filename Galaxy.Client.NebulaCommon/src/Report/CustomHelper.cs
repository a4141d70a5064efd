/*
 * Produces a customs declaration sheet in Excel for one of four declaration kinds. The kind picks
 * both the database view the header is read from and the template sheet that is shown. The header
 * table and the ordered item table are either queried by one of two IDs or handed in ready-made.
 * showExcel then writes the embedded workbook to the temp folder and opens it through
 * MSExcelHelper. It fills fixed cells with header fields from the first header row, then three
 * sheet rows per item from row 24 down. Filling needs the workbook opened first, since fillExcel
 * does nothing while xls is null.
 */
using Galaxy.Client.Environment;
using System;
using Galaxy.Client.EASApp;
using Galaxy.Client.Environment.LocalMessage;
using System.Data;
using System.Globalization;
using System.IO;
using Galaxy.Client.Crab.Utility;
using Galaxy.Client.Environment.Data;
using Galaxy.Client.HSPrintMain;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon.Properties;



namespace Galaxy.Client.NebulaCommon.Report
{
    class CustomHelper
    {
        /// <summary>
        /// Header data; only its first row is read when filling, and fillExcel needs at least one
        /// row.
        /// </summary>
        DataTable dtHeadShipment;
        /// <summary>
        /// Set only by the constructor that takes ready tables; the ID constructor leaves it null.
        /// </summary>
        DataTable dtHeadDecinfo;
        /// <summary>
        /// Item rows, ordered by 序号 when queried; each one fills a three-row block on the sheet.
        /// </summary>
        DataTable dtDetail;
        Enums.CustomType customType;
        /// <summary>
        /// Created by getExcelTemplate and null until then, which makes fillExcel return early.
        /// </summary>
        MSExcelHelper xls;
        /// <summary>
        /// Holds the text of the most recent query built by the ID constructor.
        /// </summary>
        string sql;
        /// <summary>
        /// Template sheet chosen from customType; set by getExcelTemplate and used to open and show
        /// that sheet.
        /// </summary>
        string sheetName;


        public CustomHelper(Enums.CustomType customType, string HSIQFormID, string HSDecFormID)
        {
            // Set before any query because getCustomTableView reads it to choose the header view.
            this.customType = customType;

            // When both IDs are blank or both are given, the error is shown but the constructor
            // carries on. With both given, the 关务建议书ID branch below wins. With neither, the
            // 海关报关单ID branch runs and sqlNumber turns the blank ID into NULL.
            if (string.IsNullOrWhiteSpace(HSDecFormID) && string.IsNullOrWhiteSpace(HSIQFormID) || (!string.IsNullOrWhiteSpace(HSDecFormID) && !string.IsNullOrWhiteSpace(HSIQFormID)))
            {
                App.ShowError("必须传入关务建议书ID ,或海关报关单ID!");
            }
            if (!string.IsNullOrWhiteSpace(HSIQFormID))
            {
                // Looks the header up by 关务建议书ID; the item query then needs the 海关报关单ID taken from
                // that header row.
                sql = string.Format("SELECT * FROM  {0}  WHERE 关务建议书ID = {1}", getCustomTableView(), sqlNumber(HSIQFormID));
                dtHeadShipment = DBNebula.GetDataTable(sql);
                // Items are loaded only when exactly one header row matches; with none or several,
                // dtDetail stays null and fillExcel later does nothing.
                if (dtHeadShipment != null && dtHeadShipment.Rows.Count == 1)
                {
                    // A DBNull ID becomes an empty string here, which sqlNumber maps to NULL.
                    string HSDecFormID1 = dtHeadShipment.Rows[0]["海关报关单ID"].ToString();
                    sql = string.Format("SELECT * FROM [cus].[v_HSDecFormDetail]   WHERE 海关报关单ID = {0} order by 序号  ", sqlNumber(HSDecFormID1));
                    dtDetail = DBNebula.GetDataTable(sql);
                }
            }
            else
            {
                // Header and items are both looked up by the same given 海关报关单ID.
                sql = string.Format("SELECT * FROM  {0}  WHERE 海关报关单ID = {1}", getCustomTableView(), sqlNumber(HSDecFormID));
                dtHeadShipment = DBNebula.GetDataTable(sql);

                sql = string.Format("SELECT * FROM [cus].[v_HSDecFormDetail]   WHERE 海关报关单ID = {0} order by 序号  ", sqlNumber(HSDecFormID));
                dtDetail = DBNebula.GetDataTable(sql);
            }
        }

        /// <summary>
        /// Turns an ID into the literal placed in the query text: it is trimmed and parsed as a
        /// 64-bit integer with the invariant culture. So " 42 " becomes 42, while null, blank, "4a"
        /// or a value beyond long's range becomes NULL, and only an integer ever reaches the SQL.
        /// </summary>
        private static string sqlNumber(string id)
        {
            long value;
            if (id != null && long.TryParse(id.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                return value.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }




        /// <summary>
        /// Uses tables loaded elsewhere, without any query; the caller's tables are stored as
        /// given.
        /// </summary>
        public CustomHelper(Enums.CustomType customType, DataTable dtHeadShipment, DataTable dtHeadDecinfo, DataTable dtDetail)
        {
            this.customType = customType;
            this.dtHeadShipment = dtHeadShipment;
            this.dtHeadDecinfo = dtHeadDecinfo;
            this.dtDetail = dtDetail;
        }

        /// <summary>
        /// The order matters: the workbook must be opened before filling, and Excel is made visible
        /// only after all cells are written.
        /// </summary>
        public void showExcel()
        {
            getExcelTemplate();
            fillExcel();
            xls.Visible = true;

        }

        public void getExcelTemplate()
        {
            // The name carries the time only to the second, so two exports within one second share
            // a file, and the second one reuses the existing file without rewriting it.
            string xlsFile = EnvironmentManagement.TempPath + "\\报关单_" + DateTime.Now.ToString("HHmmss") + ".xlsx";
            if (!File.Exists(xlsFile))
            {
                // Writes the embedded workbook bytes from the project resources as the template
                // copy.
                File.WriteAllBytes(xlsFile, Galaxy.Client.NebulaCommon.Properties.Resources.custom);
            }
            // Needs customType already set; a kind outside the four cases gives an empty sheet
            // name.
            sheetName = getTemplateSheetName();

            xls = new MSExcelHelper();
            xls.ExcelStart();
            // Opens the copy on the chosen sheet, then passes only that sheet's name when setting
            // visibility.
            xls.FileOpen(xlsFile, sheetName);
            xls.SetSheetVisible(true, new string[] { sheetName });

        }

        /// <summary>
        /// Maps each of the four declaration kinds to its template sheet, whose name equals the
        /// enum member's name; any other value gives an empty string.
        /// </summary>
        public string getTemplateSheetName()
        {
            string sheetName = "";
            switch (customType)
            {

                case Enums.CustomType.出境备案:
                    sheetName = "出境备案";
                    break;
                case Enums.CustomType.出口报关单:
                    sheetName = "出口报关单";
                    break;
                case Enums.CustomType.进境备案:
                    sheetName = "进境备案";
                    break;
                case Enums.CustomType.进口报关单:
                    sheetName = "进口报关单";
                    break;

            }
            return sheetName;
        }

        /// <summary>
        /// Maps each declaration kind to the view holding its header columns. The fill method
        /// chosen for the same kind reads that view's column names, so view and fill method must
        /// stay paired. Any other value gives an empty string.
        /// </summary>
        public string getCustomTableView()
        {
            string customTableView = "";
            switch (customType)
            {

                case Enums.CustomType.出境备案:
                    customTableView = "[cus].[v_HSDecForm_RegistOut]";
                    break;
                case Enums.CustomType.出口报关单:
                    customTableView = "[cus].[v_HSDecForm_Export]";
                    break;
                case Enums.CustomType.进境备案:
                    customTableView = "[cus].[v_HSDecForm_RegistIn]";
                    break;
                case Enums.CustomType.进口报关单:
                    customTableView = "[cus].[v_HSDecForm_Import]";
                    break;
            }
            return customTableView;
        }

        public void fillExcel()
        {
            // Returns silently when the workbook is not open, no header row was found, or items
            // were not loaded; an empty item table still lets the header be filled.
            if (xls == null || dtHeadShipment == null || dtHeadShipment.Rows.Count == 0 || dtDetail == null) return;

            // Dispatches on the same customType that chose the view and the sheet, so the columns
            // read match the header view.
            switch (customType)
            {

                case Enums.CustomType.出境备案:
                    fillExcelRegistOut();
                    break;
                case Enums.CustomType.出口报关单:
                    fillExcelExport();
                    break;
                case Enums.CustomType.进境备案:
                    fillExcelRegistIn();
                    break;
                case Enums.CustomType.进口报关单:
                    fillExcelImport();
                    break;

            }

        }

        /// <summary>
        /// Fills the 出境备案 sheet with header fields at fixed cells, then each item in a three-row
        /// block.
        /// </summary>
        public void fillExcelRegistOut()
        {
            DataRow r = dtHeadShipment.Rows[0];
            setCell(5, "C", r["预录入编号"]);
            setCell(5, "H", r["海关编号"]);
            setCell(8, "A", r["收发货人"]);
            setCell(8, "E", r["出境口岸"]);
            setCell(8, "G", r["备案号"]);
            setCell(8, "I", r["出境日期"]);
            setCell(8, "K", r["申报日期"]);
            setCell(10, "A", r["生产销售单位"]);
            setCell(10, "E", r["监管方式"]);
            setCell(10, "G", r["贸易国地区"]);
            setCell(10, "I", r["运抵国地区"]);
            setCell(10, "K", r["境内货源地"]);
            setCell(12, "A", r["申报单位"]);
            setCell(12, "E", r["运输方式"]);
            setCell(12, "H", r["运输工具名称"]);
            setCell(12, "J", r["提运单号"]);
            setCell(16, "A", r["许可证号"]);
            setCell(16, "D", r["成交方式"]);
            setCell(16, "E", r["运费"]);
            setCell(16, "H", r["保费"]);
            setCell(16, "J", r["杂费"]);
            setCell(18, "A", r["件数"]);
            setCell(18, "D", r["毛重"]);
            setCell(18, "E", r["净重"]);
            setCell(22, "A", r["标记唛码及备注"]);

            // j is the offset from row 24 to the current item's block and grows by three per item.
            int j = 0;
            int detailStartRow = 24;



            for (int i = 0; i < dtDetail.Rows.Count; i++)
            {
                r = dtDetail.Rows[i];
                setCell(detailStartRow + j, "A", r["序号"]);
                // Column B joins 海关编号T and 海关编号S into one text with no separator.
                setCell(detailStartRow + j, "B", r["海关编号T"], r["海关编号S"]);
                setCell(detailStartRow + j, "C", r["商品名称"]);
                setCell(detailStartRow + j, "E", r["申报数量"]);
                setCell(detailStartRow + j, "F", r["申报单位"]);
                // The first and second unit quantities go one and two rows below the item's main
                // row, in the same E and F columns.
                setCell(detailStartRow + j + 1, "E", r["第一单位数量"]);
                setCell(detailStartRow + j + 1, "F", r["第一单位"]);
                setCell(detailStartRow + j + 2, "E", r["第二单位数量"]);
                setCell(detailStartRow + j + 2, "F", r["第二单位"]);
                setCell(detailStartRow + j, "G", r["原产最终目的国地区"]);
                setCell(detailStartRow + j, "I", r["单价"]);
                setCell(detailStartRow + j, "J", r["总价"]);
                // Currency code and its Chinese name share one cell, split by a line break.
                setCell(detailStartRow + j, "K", r["币制"].ToString() + "\r\n" + r["币制中文"]);
                j = j + 3;
                // This test holds only for i = 7, so a single five-row gap follows the eighth
                // item. Items 0 to 7 start at rows 24, 27, …, 45, and item 8 starts at row 53
                // rather than 48. Later items keep the three-row step.
                if (i % 7 == 0 && i > 0 && (i / 7) == 1)
                {
                    j = j + 5;
                }


            }
        }

        /// <summary>
        /// Fills the 出口报关单 sheet. Its header carries more fields than the filing sheet, such as
        /// 征免性质, 指运港, 合同协议号 and 包装种类, laid out over rows 8 to 18.
        /// </summary>
        public void fillExcelExport()
        {
            DataRow r = dtHeadShipment.Rows[0];
            setCell(5, "C", r["预录入编号"]);
            setCell(5, "H", r["海关编号"]);
            setCell(8, "A", r["收发货人"]);
            setCell(8, "E", r["出口口岸"]);
            setCell(8, "H", r["出口日期"]);
            setCell(8, "J", r["申报日期"]);
            setCell(10, "A", r["生产销售单位"]);
            setCell(10, "E", r["运输方式"]);
            setCell(10, "G", r["运输工具名称"]);
            setCell(10, "J", r["提运单号"]);
            setCell(12, "A", r["申报单位"]);
            setCell(12, "E", r["监管方式"]);
            setCell(12, "H", r["征免性质"]);
            setCell(12, "J", r["备案号"]);
            setCell(14, "A", r["贸易国地区"]);
            setCell(14, "D", r["运抵国地区"]);
            setCell(14, "G", r["指运港"]);
            setCell(14, "J", r["境内货源地"]);
            setCell(16, "A", r["许可证号"]);
            setCell(16, "D", r["成交方式"]);
            setCell(16, "E", r["运费"]);
            setCell(16, "H", r["保费"]);
            setCell(16, "J", r["杂费"]);
            setCell(18, "A", r["合同协议号"]);
            setCell(18, "D", r["件数"]);
            setCell(18, "E", r["包装种类"]);
            setCell(18, "H", r["毛重"]);
            setCell(18, "J", r["净重"]);
            setCell(22, "A", r["标记唛码及备注"]);

            int j = 0;
            int detailStartRow = 24;



            for (int i = 0; i < dtDetail.Rows.Count; i++)
            {
                r = dtDetail.Rows[i];
                setCell(detailStartRow + j, "A", r["序号"]);
                setCell(detailStartRow + j, "B", r["海关编号T"], r["海关编号S"]);
                setCell(detailStartRow + j, "C", r["商品名称"]);
                setCell(detailStartRow + j, "E", r["申报数量"]);
                setCell(detailStartRow + j, "F", r["申报单位"]);
                setCell(detailStartRow + j + 1, "E", r["第一单位数量"]);
                setCell(detailStartRow + j + 1, "F", r["第一单位"]);
                setCell(detailStartRow + j + 2, "E", r["第二单位数量"]);
                setCell(detailStartRow + j + 2, "F", r["第二单位"]);
                setCell(detailStartRow + j, "G", r["原产最终目的国地区"]);
                setCell(detailStartRow + j, "I", r["单价"]);
                setCell(detailStartRow + j, "J", r["总价"]);
                // Unlike the filing sheets, the currency code and its Chinese name go in two rows
                // of column K, and column L takes 征免方式.
                setCell(detailStartRow + j, "K", r["币制"]);
                setCell(detailStartRow + j + 1, "K", r["币制中文"]);
                setCell(detailStartRow + j, "L", r["征免方式"]);

                j = j + 3;
                // Same gap as on the filing sheet: five extra rows only after the item with index
                // 7.
                if (i % 7 == 0 && i > 0 && (i / 7) == 1)
                {
                    j = j + 5;
                }

            }
        }

        /// <summary>
        /// The cell positions match the 进境备案 sheet. The line layout is the same as in fillExcelRegistOut.
        /// </summary>
        public void fillExcelRegistIn()
        {
            // Reads inbound columns such as 进境口岸, 消费使用单位, 启运国地区 and 境内目的地 in the cells where the
            // outbound filing puts their outbound counterparts.
            DataRow r = dtHeadShipment.Rows[0];
            setCell(5, "C", r["预录入编号"]);
            setCell(5, "H", r["海关编号"]);
            setCell(8, "A", r["收发货人"]);
            setCell(8, "E", r["进境口岸"]);
            setCell(8, "G", r["备案号"]);
            setCell(8, "I", r["进境日期"]);
            setCell(8, "K", r["申报日期"]);
            setCell(10, "A", r["消费使用单位"]);
            setCell(10, "E", r["监管方式"]);
            setCell(10, "G", r["贸易国地区"]);
            setCell(10, "I", r["启运国地区"]);
            setCell(10, "K", r["境内目的地"]);
            setCell(12, "A", r["申报单位"]);
            setCell(12, "E", r["运输方式"]);
            setCell(12, "H", r["运输工具名称"]);
            setCell(12, "J", r["提运单号"]);
            setCell(16, "A", r["许可证号"]);
            setCell(16, "D", r["成交方式"]);
            setCell(16, "E", r["运费"]);
            setCell(16, "H", r["保费"]);
            setCell(16, "J", r["杂费"]);
            setCell(18, "A", r["件数"]);
            setCell(18, "D", r["毛重"]);
            setCell(18, "E", r["净重"]);
            setCell(22, "A", r["标记唛码及备注"]);

            int j = 0;
            int detailStartRow = 24;
            for (int i = 0; i < dtDetail.Rows.Count; i++)
            {
                r = dtDetail.Rows[i];
                setCell(detailStartRow + j, "A", r["序号"]);
                setCell(detailStartRow + j, "B", r["海关编号T"], r["海关编号S"]);
                setCell(detailStartRow + j, "C", r["商品名称"]);
                setCell(detailStartRow + j, "E", r["申报数量"]);
                setCell(detailStartRow + j, "F", r["申报单位"]);
                setCell(detailStartRow + j + 1, "E", r["第一单位数量"]);
                setCell(detailStartRow + j + 1, "F", r["第一单位"]);
                setCell(detailStartRow + j + 2, "E", r["第二单位数量"]);
                setCell(detailStartRow + j + 2, "F", r["第二单位"]);
                setCell(detailStartRow + j, "G", r["原产最终目的国地区"]);
                setCell(detailStartRow + j, "I", r["单价"]);
                setCell(detailStartRow + j, "J", r["总价"]);
                // Code and Chinese name of the currency share one cell, joined by a line break.
                setCell(detailStartRow + j, "K", r["币制"].ToString() + "\r\n" + r["币制中文"]);
                j = j + 3;
                if (i % 7 == 0 && i > 0 && (i / 7) == 1)
                {
                    j = j + 5;
                }

            }
        }

        /// <summary>
        /// Fills the 进口报关单 sheet on the same cell grid as the export sheet, reading import columns
        /// such as 进口口岸, 启运国地区, 装货港 and 境内目的地.
        /// </summary>
        public void fillExcelImport()
        {
            DataRow r = dtHeadShipment.Rows[0];
            setCell(5, "C", r["预录入编号"]);
            setCell(5, "H", r["海关编号"]);
            setCell(8, "A", r["收发货人"]);
            setCell(8, "E", r["进口口岸"]);
            setCell(8, "H", r["进口日期"]);
            setCell(8, "J", r["申报日期"]);
            setCell(10, "A", r["消费使用单位"]);
            setCell(10, "E", r["运输方式"]);
            setCell(10, "G", r["运输工具名称"]);
            setCell(10, "J", r["提运单号"]);
            setCell(12, "A", r["申报单位"]);
            setCell(12, "E", r["监管方式"]);
            setCell(12, "H", r["征免性质"]);
            setCell(12, "J", r["备案号"]);
            setCell(14, "A", r["贸易国地区"]);
            setCell(14, "D", r["启运国地区"]);
            setCell(14, "G", r["装货港"]);
            setCell(14, "J", r["境内目的地"]);
            setCell(16, "A", r["许可证号"]);
            setCell(16, "D", r["成交方式"]);
            setCell(16, "E", r["运费"]);
            setCell(16, "H", r["保费"]);
            setCell(16, "J", r["杂费"]);
            setCell(18, "A", r["合同协议号"]);
            setCell(18, "D", r["件数"]);
            setCell(18, "E", r["包装种类"]);
            setCell(18, "H", r["毛重"]);
            setCell(18, "J", r["净重"]);
            setCell(22, "A", r["标记唛码及备注"]);

            int j = 0;
            int detailStartRow = 24;
            for (int i = 0; i < dtDetail.Rows.Count; i++)
            {
                r = dtDetail.Rows[i];
                setCell(detailStartRow + j, "A", r["序号"]);
                // Only the import sheet writes 项号, in column A two rows below 序号, which is the
                // last row of the item's block.
                setCell(detailStartRow + j + 2, "A", r["项号"]);
                setCell(detailStartRow + j, "B", r["海关编号T"], r["海关编号S"]);
                setCell(detailStartRow + j, "C", r["商品名称"]);
                setCell(detailStartRow + j, "E", r["申报数量"]);
                setCell(detailStartRow + j, "F", r["申报单位"]);
                setCell(detailStartRow + j + 1, "E", r["第一单位数量"]);
                setCell(detailStartRow + j + 1, "F", r["第一单位"]);
                setCell(detailStartRow + j + 2, "E", r["第二单位数量"]);
                setCell(detailStartRow + j + 2, "F", r["第二单位"]);
                setCell(detailStartRow + j, "G", r["原产最终目的国地区"]);
                setCell(detailStartRow + j, "I", r["单价"]);
                setCell(detailStartRow + j, "J", r["总价"]);
                setCell(detailStartRow + j, "K", r["币制"]);
                setCell(detailStartRow + j + 1, "K", r["币制中文"]);
                setCell(detailStartRow + j, "L", r["征免方式"]);
                j = j + 3;
                // As on the other sheets, only the item with index 7 adds the five-row gap.
                if (i % 7 == 0 && i > 0 && (i / 7) == 1)
                {
                    j = j + 5;
                }
            }
        }



        /// <summary>
        /// Writes two values joined with no separator; each is turned to text directly, so a DBNull
        /// side adds an empty string while the other side still shows.
        /// </summary>
        public void setCell(int rowIndex, string columnIndex, object obj, object obj2)
        {
            xls.SetCell(rowIndex, columnIndex, obj.ToString() + obj2.ToString());
        }

        /// <summary>
        /// Null or DBNull leaves the template cell untouched rather than writing empty text. Every
        /// call that passes a DataRow value comes here, since the row indexer's type is object.
        /// </summary>
        public void setCell(int rowIndex, string columnIndex, object obj)
        {
            if (obj == null || obj == DBNull.Value)
                return;
            xls.SetCell(rowIndex, columnIndex, obj.ToString());
        }

        /// <summary>
        /// Chosen only when the argument's compile-time type is decimal. The format turns 1234.5
        /// into "1,234.50" and 0.5 into ".50", since # drops the leading zero.
        /// </summary>
        public void setCell(int rowIndex, string columnIndex, System.Decimal obj)
        {
            xls.SetCell(rowIndex, columnIndex, obj.ToString("#,###.00"));
        }



    }
}
