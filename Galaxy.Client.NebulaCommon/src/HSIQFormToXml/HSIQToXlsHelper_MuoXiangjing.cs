/*
 * Exports one customs form to an .xls workbook: it copies the embedded muoxiangjing template to a
 * path the user picks and fills its cells in Excel through MSExcelHelper. HSIQ_to_xls_file reads
 * the head row and goods rows from the neb.p_HSIQForm_KSDEDI_MSGINFO_HEAD and _GOODS procedures.
 * HSIQ_to_xls_file_bk reads them from the cus.v_HSDecForm_Import and cus.v_HSDecFormDetail views
 * instead. Both methods follow the same order: validate the id, ask for a file name, write the
 * template, start Excel, open the file, fill the head cells, spread the goods over Sheet1 to
 * Sheet10 in three-row blocks, then save, close and quit. On an exception, CloseExcel shuts Excel
 * down and App.ShowError reports the error.
 */
using System;
using System.Data;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;

using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.NebulaCommon.Properties;

namespace Galaxy.Client.NebulaCommon.HSIQFormToXml
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly; it has only
    /// static methods and keeps no state between calls.
    /// </summary>
    class HSIQToXlsHelper_MuoXiangjing
    {
        /// <summary>
        /// Returns quietly on a blank id or a cancelled dialog. Every later failure, including a
        /// non-numeric id, is caught and shown rather than thrown to the caller.
        /// </summary>
        public static void HSIQ_to_xls_file(string HSIQFormID)
        {
            // Null, empty and whitespace-only ids end the call before any dialog is shown.
            if (string.IsNullOrWhiteSpace(HSIQFormID)) return;

            string filename = "";
            // Stays null until Excel is started, so the catch can tell through CloseExcel whether
            // there is an Excel instance to shut down.
            MSExcelHelper excelHelper = null;

            try
            {
                long formId;
                // The parsed long, not the raw string, is what gets formatted into both procedure
                // calls. Text such as "12a" throws here and is reported by the catch before the
                // dialog opens.
                if (!long.TryParse(HSIQFormID, out formId)) throw new Exception(string.Format("错误: 关务建议书ID = {0} 无效", HSIQFormID));

                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {

                    // The suggested name uses the id as given, so id 123 proposes mxj_123.xls.
                    saveFileDialog.FileName = string.Format("mxj_{0}.xls", HSIQFormID);
                    saveFileDialog.Filter = "Excel（*.xls）|*.xls";
                    saveFileDialog.RestoreDirectory = true;
                    // Cancelling returns with nothing written, and the using block still disposes
                    // the dialog on that return.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        filename = saveFileDialog.FileName.ToString();
                    }
                    else
                    {
                        return;
                    }
                }


                // The chosen file is replaced by a fresh copy of the embedded muoxiangjing
                // resource, so Excel opens the template layout rather than an earlier export. From
                // here on the file stays on disk even if a later step fails.
                if (File.Exists(filename)) File.Delete(filename);

                File.WriteAllBytes(filename, Properties.Resources.muoxiangjing);



                //打开excel模板
                excelHelper = new MSExcelHelper();
                // Excel must be running before FileOpen. Once excelHelper is assigned, a failure
                // below leads CloseExcel to close and quit this instance.
                excelHelper.ExcelStart();

                // The first five goods rows are written without any SetCurrentSheet call, so they
                // land on whichever sheet is current after this open and the head writes.
                excelHelper.FileOpen(filename, "Sheet1");

                //表头***********************************************************************************
                DataTable dtHead = DBNebula.GetDataTable(string.Format
                    ("EXEC neb.p_HSIQForm_KSDEDI_MSGINFO_HEAD @userid = {0} , @id ={1}", 0, formId));
                // A missing or empty head result aborts the export through the catch; userid is
                // passed as 0 and the parsed formId as the id.
                if (dtHead == null || dtHead.Rows.Count == 0) throw new Exception("查询失败: neb.p_HSIQForm_KSDEDI_MSGINFO_HEAD");

                DataRow drHead = dtHead.Rows[0];

                string HSDecFormID = drHead["HSDecFormID"].ToString();

                // Head values go to fixed template cells. Each value is converted with ToString,
                // so a DBNull column becomes an empty string instead of failing.
                excelHelper.SetCell(2, "A", drHead["进出口口岸"].ToString());

                excelHelper.SetCell(3, "A", drHead["收发货人名称"].ToString());
                excelHelper.SetCell(4, "A", drHead["收发货人编号"].ToString());
                excelHelper.SetCell(5, "A", drHead["消费使用单位_生产销售单位名称"].ToString());
                excelHelper.SetCell(6, "A", drHead["消费使用单位_生产销售单位代码"].ToString());


                excelHelper.SetCell(4, "E", drHead["运输方式"].ToString());
                // A name and its code share one cell, separated by two spaces: 监管方式名称 X and 监管方式 Y
                // become "X  Y". The next line does the same for the 征免性质分类 pair.
                excelHelper.SetCell(5, "E", string.Format("{0}  {1}", drHead["监管方式名称"].ToString(), drHead["监管方式"].ToString()));
                excelHelper.SetCell(5, "I", string.Format("{0}  {1}", drHead["征免性质分类名称"].ToString(), drHead["征免性质分类"].ToString()));
                excelHelper.SetCell(7, "D", drHead["启运国_运抵地"].ToString());
                excelHelper.SetCell(7, "H", drHead["装货港_指运港"].ToString());
                excelHelper.SetCell(7, "K", drHead["货主单位地区"].ToString());
                excelHelper.SetCell(7, "M", drHead["贸易国_地区"].ToString());
                excelHelper.SetCell(8, "D", drHead["成交方式名称"].ToString());
                excelHelper.SetCell(8, "E", drHead["运费_率"].ToString());
                excelHelper.SetCell(8, "I", drHead["保险费_率"].ToString());
                excelHelper.SetCell(8, "K", drHead["杂费_率"].ToString());
                excelHelper.SetCell(9, "A", drHead["合同协议号"].ToString());
                excelHelper.SetCell(9, "D", drHead["件数"].ToString());
                excelHelper.SetCell(9, "E", drHead["包装种类名称"].ToString());
                excelHelper.SetCell(9, "I", drHead["毛重"].ToString());
                excelHelper.SetCell(9, "K", drHead["净重"].ToString());
                excelHelper.SetCell(13, "B", drHead["备注"].ToString());



                //表体***********************************************************************************

                DataTable dtBody = DBNebula.GetDataTable(string.Format
                    ("exec neb.p_HSIQForm_KSDEDI_MSGINFO_GOODS @userid = {0} , @ID ={1}", 0, formId));
                // A form with no goods rows fails here, so no workbook is saved for it.
                if (dtBody == null || dtBody.Rows.Count == 0) throw new Exception("查询失败: neb.p_HSIQForm_KSDEDI_MSGINFO_GOODS");

                // Each goods row takes a three-row block. startRowIndex is the block's top row,
                // and the if-chain below picks the sheet and the block from the 1-based item
                // number i.
                int startRowIndex = 0;

                for (int i = 1; i <= dtBody.Rows.Count; i++)
                {
                    // Each sheet holds five items, in blocks starting at 14 + k*3 for k = 1..5.
                    // Item 1 starts at row 17 and item 5 at row 29 (rows 29 to 31), and item 6
                    // wraps to row 17 of Sheet2. Items past 50 stay on Sheet10 and keep moving
                    // down, with item 51 starting at row 32.
                    if (i <= 5) startRowIndex = 14 + i * 3;
                    else if (i <= 10)
                    {
                        startRowIndex = 14 + (i - 5) * 3;
                        // This is called for every item of the block, not only the first; writes
                        // go to whichever sheet was made current last.
                        excelHelper.SetCurrentSheet("Sheet2");
                    }
                    else if (i <= 15)
                    {
                        startRowIndex = 14 + (i - 10) * 3;
                        excelHelper.SetCurrentSheet("Sheet3");
                    }
                    else if (i <= 20)
                    {
                        startRowIndex = 14 + (i - 15) * 3;
                        excelHelper.SetCurrentSheet("Sheet4");
                    }
                    else if (i <= 25)
                    {
                        startRowIndex = 14 + (i - 20) * 3;
                        excelHelper.SetCurrentSheet("Sheet5");
                    }
                    else if (i <= 30)
                    {
                        startRowIndex = 14 + (i - 25) * 3;
                        excelHelper.SetCurrentSheet("Sheet6");
                    }
                    else if (i <= 35)
                    {
                        startRowIndex = 14 + (i - 30) * 3;
                        excelHelper.SetCurrentSheet("Sheet7");
                    }
                    else if (i <= 40)
                    {
                        startRowIndex = 14 + (i - 35) * 3;
                        excelHelper.SetCurrentSheet("Sheet8");
                    }
                    else if (i <= 45)
                    {
                        startRowIndex = 14 + (i - 40) * 3;
                        excelHelper.SetCurrentSheet("Sheet9");
                    }
                    else
                    {
                        startRowIndex = 14 + (i - 45) * 3;
                        excelHelper.SetCurrentSheet("Sheet10");
                    }

                    // i is 1-based for the layout arithmetic, so the row index is i - 1.
                    DataRow drBody = dtBody.Rows[i - 1];


                    excelHelper.SetCell(startRowIndex, "A", drBody["商品序号"].ToString());

                    // The code and the additional code are joined with no separator; for example
                    // "12345678" and "90" give "1234567890".
                    excelHelper.SetCell(startRowIndex, "B", drBody["商品编号"].ToString() + drBody["商品附加编号"].ToString());

                    excelHelper.SetCell(startRowIndex, "C", drBody["商品名称"].ToString());

                    // The block's top row holds the main values. The second row holds 商品规格型号,
                    // 申报数量, 申报单位名称 and 征减免税方式. The third row holds the second quantity and unit
                    // and 目的国名称.
                    excelHelper.SetCell(startRowIndex + 1, "C", drBody["商品规格型号"].ToString());

                    excelHelper.SetCell(startRowIndex, "E", drBody["法定数量"].ToString());
                    excelHelper.SetCell(startRowIndex, "F", drBody["法定单位名称"].ToString());

                    excelHelper.SetCell(startRowIndex + 2, "E", drBody["第二数量"].ToString());
                    excelHelper.SetCell(startRowIndex + 2, "F", drBody["第二单位名称"].ToString());

                    excelHelper.SetCell(startRowIndex, "I", drBody["申报总价"].ToString());
                    excelHelper.SetCell(startRowIndex, "K", drBody["成交币制名称"].ToString());

                    excelHelper.SetCell(startRowIndex, "L", drBody["原产国名称"].ToString());
                    excelHelper.SetCell(startRowIndex + 2, "L", drBody["目的国名称"].ToString());
                    excelHelper.SetCell(startRowIndex, "M", drBody["征减免税方式名称"].ToString());
                    excelHelper.SetCell(startRowIndex + 1, "M", drBody["征减免税方式"].ToString());
                    excelHelper.SetCell(startRowIndex + 1, "E", Math.Round(Convert.ToDouble(drBody["申报数量"]), 4));
                    excelHelper.SetCell(startRowIndex + 1, "F", drBody["申报单位名称"].ToString());
                }




                // Save runs only on success. On an exception the catch below closes the workbook
                // and quits the Excel instance started above.
                excelHelper.Save();
                // No message is shown on success; control returns to the caller once Excel has
                // quit.
                excelHelper.FileClose();
                excelHelper.ExcelQuit();



            }
            catch (Exception ex)
            {
                // CloseExcel does nothing when Excel was never started and swallows its own
                // errors, so the exception that reached this catch is the one ShowError reports.
                CloseExcel(excelHelper);
                App.ShowError(ex);
            }
        }
        /// <summary>
        /// Reads the head from cus.v_HSDecForm_Import by 关务建议书ID and the goods from
        /// cus.v_HSDecFormDetail by the 海关报关单ID found in that head row. It writes the same template
        /// layout under the name mxj_import_{id}.xls. Query results are not checked for emptiness:
        /// an empty head view throws on Rows[0] and is reported by the catch, while an empty goods
        /// view saves a workbook that holds only the head.
        /// </summary>
        public static void HSIQ_to_xls_file_bk(string HSIQFormID)
        {
            // Only the empty string stops here. A null id passes, fails TryParse below and is
            // reported by the catch.
            if (HSIQFormID == "") return;

            string filename = "";
            MSExcelHelper excelHelper = null;


            try
            {
                long formId;
                if (!long.TryParse(HSIQFormID, out formId)) throw new Exception(string.Format("错误: 关务建议书ID = {0} 无效", HSIQFormID));

                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {

                    saveFileDialog.FileName = string.Format("mxj_import_{0}.xls", HSIQFormID);
                    saveFileDialog.Filter = "Excel（*.xls）|*.xls";
                    saveFileDialog.RestoreDirectory = true;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        filename = saveFileDialog.FileName.ToString();
                    }
                    else
                    {
                        return;
                    }
                }


                if (File.Exists(filename)) File.Delete(filename);
                File.WriteAllBytes(filename, Properties.Resources.muoxiangjing);



                //打开excel模板
                excelHelper = new MSExcelHelper();
                excelHelper.ExcelStart();

                DataTable dt;
                DataRow dr;

                //表头***********************************************************************************
                dt = DBNebula.GetDataTable(string.Format("SELECT * FROM cus.v_HSDecForm_Import WHERE 关务建议书ID={0}", formId));
                // Rows[0] on an empty result throws, and the catch reports it after shutting Excel
                // down.
                dr = dt.Rows[0];

                // The file is opened only after the head query, so a failing query reaches
                // CloseExcel with Excel started but before FileOpen. CloseExcel's separate try
                // blocks still let ExcelQuit run in that case.
                excelHelper.FileOpen(filename, "Sheet1");
                // This id links the head to its goods rows. It must parse as a long below, so an
                // empty or DBNull value aborts before the goods query and leaves the head cells
                // unsaved.
                string HSDecFormID = dr["海关报关单ID"].ToString();

                excelHelper.SetCell(2, "A", dr["进口口岸代码"].ToString());

                excelHelper.SetCell(3, "A", dr["收发货人"].ToString());
                excelHelper.SetCell(4, "A", dr["收发货人海关编码"].ToString());
                excelHelper.SetCell(5, "A", dr["消费使用单位"].ToString());
                excelHelper.SetCell(6, "A",  dr["消费使用单位海关编码"].ToString());
                

                excelHelper.SetCell(4, "E", dr["运输方式"].ToString());
                excelHelper.SetCell(5, "E", string.Format("{0}  {1}", dr["监管方式"].ToString(), dr["监管方式代码"].ToString()));
                excelHelper.SetCell(5, "I", string.Format("{0}  {1}", dr["征免性质"].ToString(), dr["征免性质代码"].ToString()));
                excelHelper.SetCell(7, "D", dr["贸易国地区"].ToString());
                excelHelper.SetCell(7, "H", dr["装货港"].ToString());
                excelHelper.SetCell(7, "K", dr["境内目的地"].ToString());
                excelHelper.SetCell(8, "D", dr["成交方式"].ToString());
                excelHelper.SetCell(8, "E", dr["运费"].ToString());
                excelHelper.SetCell(8, "I", dr["保费"].ToString());
                excelHelper.SetCell(8, "K", dr["杂费"].ToString());
                excelHelper.SetCell(9, "A", dr["合同协议号"].ToString());
                excelHelper.SetCell(9, "D", dr["件数"].ToString());
                excelHelper.SetCell(9, "E", dr["包装种类"].ToString());
                excelHelper.SetCell(9, "I", dr["毛重"].ToString());
                excelHelper.SetCell(9, "K", dr["净重"].ToString());
                excelHelper.SetCell(13, "B", dr["标记唛码及备注"].ToString());


            
                //表体***********************************************************************************
                long decFormId;
                if (!long.TryParse(HSDecFormID, out decFormId)) throw new Exception(string.Format("错误: 海关报关单ID = {0} 无效", HSDecFormID));
                // Goods rows come from the detail view filtered by the declaration id; with no
                // rows the loop below is skipped.
                dt = DBNebula.GetDataTable(string.Format("SELECT * FROM cus.v_HSDecFormDetail WHERE 海关报关单ID={0}", decFormId));

                int startRowIndex = 0;

                // Same sheet and block layout as HSIQ_to_xls_file: item 1 goes to Sheet1 row 17,
                // item 6 to Sheet2 row 17, and items past 50 continue down Sheet10.
                for (int i = 1; i <= dt.Rows.Count; i++)
                {
                    if (i <= 5) startRowIndex = 14 + i * 3;
                    else if (i <= 10)
                    {
                        startRowIndex = 14 + (i - 5) * 3;
                        excelHelper.SetCurrentSheet("Sheet2");
                    }
                    else if (i <= 15)
                    {
                        startRowIndex = 14 + (i - 10) * 3;
                        excelHelper.SetCurrentSheet("Sheet3");
                    }
                    else if (i <= 20)
                    {
                        startRowIndex = 14 + (i - 15) * 3;
                        excelHelper.SetCurrentSheet("Sheet4");
                    }
                    else if (i <= 25)
                    {
                        startRowIndex = 14 + (i - 20) * 3;
                        excelHelper.SetCurrentSheet("Sheet5");
                    }
                    else if (i <= 30)
                    {
                        startRowIndex = 14 + (i - 25) * 3;
                        excelHelper.SetCurrentSheet("Sheet6");
                    }
                    else if (i <= 35)
                    {
                        startRowIndex = 14 + (i - 30) * 3;
                        excelHelper.SetCurrentSheet("Sheet7");
                    }
                    else if (i <= 40)
                    {
                        startRowIndex = 14 + (i - 35) * 3;
                        excelHelper.SetCurrentSheet("Sheet8");
                    }
                    else if (i <= 45)
                    {
                        startRowIndex = 14 + (i - 40) * 3;
                        excelHelper.SetCurrentSheet("Sheet9");
                    }
                    else 
                    {
                        startRowIndex = 14 + (i - 45) * 3;
                        excelHelper.SetCurrentSheet("Sheet10");
                    }

                    dr = dt.Rows[i - 1];


                    excelHelper.SetCell(startRowIndex, "A", dr["序号"].ToString());

                    excelHelper.SetCell(startRowIndex, "B", dr["海关编号T"].ToString() + dr["海关编号S"].ToString());

                    excelHelper.SetCell(startRowIndex, "C", dr["商品名称"].ToString());

                    excelHelper.SetCell(startRowIndex + 1, "C",  dr["规格型号"].ToString());

                    excelHelper.SetCell(startRowIndex, "E", dr["第一单位数量"].ToString());
                    excelHelper.SetCell(startRowIndex, "F", dr["第一单位"].ToString());

                    excelHelper.SetCell(startRowIndex + 2, "E", dr["第二单位数量"].ToString());
                    excelHelper.SetCell(startRowIndex + 2, "F", dr["第二单位"].ToString());

                    excelHelper.SetCell(startRowIndex, "I", dr["总价"].ToString());
                    excelHelper.SetCell(startRowIndex, "K", dr["币制"].ToString());

                    // Only one country column is written here, in the block's top row; the third
                    // row's L cell keeps whatever the template holds.
                    excelHelper.SetCell(startRowIndex, "L", dr["原产最终目的国地区"].ToString());

                    excelHelper.SetCell(startRowIndex, "M", dr["征免方式"].ToString());
                    excelHelper.SetCell(startRowIndex + 1, "M", dr["征免方式代码"].ToString());

                    // Rounded to four places as in HSIQ_to_xls_file; a DBNull 申报数量 throws and ends
                    // the export through the catch.
                    excelHelper.SetCell(startRowIndex + 1, "E", Math.Round(Convert.ToDouble (dr["申报数量"]), 4));
                    excelHelper.SetCell(startRowIndex + 1, "F", dr["申报单位"].ToString());
                }




                // Save, close and quit run only when every row was written; any exception skips
                // them and goes to CloseExcel.
                excelHelper.Save();
                excelHelper.FileClose();
                excelHelper.ExcelQuit();



            }
            catch (Exception ex)
            {
                CloseExcel(excelHelper);
                App.ShowError(ex);
            }
        }

        /// <summary>
        /// Shuts Excel down on the error paths. Each call has its own empty catch, so ExcelQuit
        /// still runs if FileClose throws, and nothing from here replaces the exception the caller
        /// is reporting.
        /// </summary>
        private static void CloseExcel(MSExcelHelper excelHelper)
        {
            if (excelHelper == null) return;
            try { excelHelper.FileClose(); } catch { }
            try { excelHelper.ExcelQuit(); } catch { }
        }
    }
}
