/*
 * Fills Excel customs-document templates and manages cached lookup data for the BRIDEVO client.
 * jinkoushangianfapiao copies matching sheets, reads their line items out of rows 23 to 72, merges
 * the rows with an empty column 4 into one summed line, and writes everything back across the
 * copies. ExcelNeiXiao writes an embedded template to the temp folder and opens it in a visible
 * Excel window. GetNORVANIXInputData saves server data as XML files in the current directory, and
 * ReadLocalNORVANIXInputData reads those files back, so the save must run first. The grid-summary
 * and day-difference helpers stand on their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galaxy.Client.Environment;
using System.IO;
using System.Reflection;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Data;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.Util;
using NPOI.HSSF.Util;
using Galaxy.Client.BRIDEVO;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Microsoft.VisualBasic;


namespace Galaxy.Client.BRIDEVO
{
    partial class AK
    {
        

        /// <summary>
        /// For "进口" only, this copies each sheet whose name contains NORVANIX to the end of the
        /// workbook, renamed with 进口商检发票. It then rebuilds the line items on those copies; any
        /// other BC value leaves the workbook unchanged.
        /// </summary>
        private static void jinkoushangianfapiao(Microsoft.Office.Interop.Excel.Workbook Wbook, string BC)
        {
            string FileName = string.Empty;
            System.Collections.Generic.List<string> sheetlist = new System.Collections.Generic.List<string>();
            if (BC == "进口")
            {
                //遍历所有的IKEA页
                Microsoft.Office.Interop.Excel.Worksheet sheet2;
                foreach (Microsoft.Office.Interop.Excel.Worksheet sheet in Wbook.Worksheets)
                {
                    if (sheet.Name.Contains("NORVANIX"))
                    {
                        //执行复制，获取复制后的页
                        sheet.Copy(Type.Missing, Wbook.Sheets[Wbook.Sheets.Count]);
                        sheet2 = (Microsoft.Office.Interop.Excel.Worksheet)Wbook.Sheets[Wbook.Sheets.Count];
                        sheet2.Name = sheet.Name.Replace("NORVANIX", "进口商检发票");
                        // Only the copies are recorded, so the later passes rework the copies and
                        // leave the source sheets as they were.
                        sheetlist.Add(sheet2.Name);
                    }
                }
                // ARR holds rows kept in their own order, and HEBIN holds rows to be merged; HL
                // always equals ARR.Count.
                System.Collections.Generic.List<string[]> ARR = new System.Collections.Generic.List<string[]>();
                System.Collections.Generic.List<string[]> HEBIN = new System.Collections.Generic.List<string[]>();
                int HL = 0;
                // Rows from every copy go into the same two lists, so the merge below can combine
                // lines from different sheets.
                foreach (string sct in sheetlist)
                {
                    string sname = sct;
                    Microsoft.Office.Interop.Excel.Worksheet sheet = Wbook.Worksheets[sname] as Microsoft.Office.Interop.Excel.Worksheet;


                    // The scan stops at the first row whose column 1 shows no text; a sheet with
                    // more than 50 filled rows is read only up to row 72.
                    for (int rowIndex = 23; rowIndex < 73; rowIndex++)
                    {
                        string aa = sheet.Cells[rowIndex, 1].Text;

                        //找到下一个空行
                        if (aa.Length > 0)
                        {
                            //情形1 保证顺序
                            if (sheet.Cells[rowIndex, 4].Value2 != null)
                            {
                                HL = HL + 1;
                                ARR.Add(new string[] { Convert.ToString(sheet.Cells[rowIndex, 1].Value2), Convert.ToString(sheet.Cells[rowIndex, 5].Value2), Convert.ToString(sheet.Cells[rowIndex, 7].Value2), Convert.ToString(sheet.Cells[rowIndex, 8].Value2), Convert.ToString(sheet.Cells[rowIndex, 9].Value2), Convert.ToString(sheet.Cells[rowIndex, 10].Value2), Convert.ToString(sheet.Cells[rowIndex, 11].Value2), Convert.ToString(sheet.Cells[rowIndex, 12].Value2), Convert.ToString(sheet.Cells[rowIndex, 13].Value2) });
                            }
                            else //数据进行合并
                            {

                                HEBIN.Add(new string[] { Convert.ToString(sheet.Cells[rowIndex, 1].Value2), Convert.ToString(sheet.Cells[rowIndex, 5].Value2), Convert.ToString(sheet.Cells[rowIndex, 7].Value2), Convert.ToString(sheet.Cells[rowIndex, 8].Value2), Convert.ToString(sheet.Cells[rowIndex, 9].Value2), Convert.ToString(sheet.Cells[rowIndex, 10].Value2), Convert.ToString(sheet.Cells[rowIndex, 11].Value2), Convert.ToString(sheet.Cells[rowIndex, 12].Value2), Convert.ToString(sheet.Cells[rowIndex, 13].Value2) });


                            }

                            //完成以后清空
                            for (int ir = 1; ir < 20; ir++)
                            {
                                sheet.Cells[rowIndex, ir] = string.Empty;
                            }
                        }
                        else { break; }
                    }
                }
                //进行数据合并保留第一个数值


                string PCS = string.Empty;
                string GOODSNAME = string.Empty;
                string PROTYPE = string.Empty;
                string YXPC = string.Empty;
                string NOTE = string.Empty;
                string QW = string.Empty;
                string SS = string.Empty;
                string DJ = string.Empty;
                string ZJ = string.Empty;


                // The first merged row supplies every text field; later rows only add to the
                // quantities and the total.
                foreach (string[] x in HEBIN)
                {
                    if (PCS == string.Empty)
                    {
                        PCS = x[0];
                        GOODSNAME = x[1];
                        PROTYPE = x[2];
                        YXPC = x[3];
                        NOTE = x[4];
                        QW = x[5];
                        SS = x[6];
                        DJ = x[7];
                        ZJ = x[8];
                    }
                    else
                    {
                        // "等" is appended once, however many rows are merged, to mark that several
                        // types are combined.
                        if (!PROTYPE.Contains("等")) { PROTYPE = PROTYPE + "等"; }

                        // An empty or non-numeric cell makes double.Parse throw here, and nothing
                        // in this method catches it.
                        QW = (double.Parse(x[5]) + double.Parse(QW)).ToString();

                        SS = (double.Parse(x[6]) + double.Parse(SS)).ToString();
                        ZJ = (double.Parse(x[8]) + double.Parse(ZJ)).ToString();
                        // The unit price is rebuilt from the summed total and the summed count,
                        // e.g. SS 10 and ZJ 25 plus SS 5 and ZJ 20 give SS 15, ZJ 45 and DJ 3.
                        // With a single merged row, DJ stays as read.
                        DJ = Math.Round(double.Parse(ZJ) / double.Parse(SS), 2).ToString();
                    }
                }
                // The merged line goes after all the ordered lines, so it is always the last item
                // written.
                if (PCS != string.Empty)
                {
                    ARR.Add(new string[] { PCS, GOODSNAME, PROTYPE, YXPC, NOTE, QW, SS, DJ, ZJ });
                    HL = HL + 1;
                }


                //将信息录入到数量字段中来
                Boolean add = false;
                int xc = 0;
                // xc carries across sheets, so items beyond row 72 on one copy continue from row
                // 23 on the next copy.
                foreach (string sct in sheetlist)
                {
                    string sname = sct;
                    Microsoft.Office.Interop.Excel.Worksheet sheet = Wbook.Worksheets[sname] as Microsoft.Office.Interop.Excel.Worksheet;

                    for (int rowIndex = 23; rowIndex < 73; rowIndex++)
                    {
                        if (xc < HL)
                        {
                            string[] xcx = ARR.ToArray()[xc];
                            sheet.Cells[rowIndex, 1] = xcx[0];
                            sheet.Cells[rowIndex, 5] = xcx[1];
                            sheet.Cells[rowIndex, 7] = xcx[2];
                            sheet.Cells[rowIndex, 8] = xcx[3];
                            sheet.Cells[rowIndex, 9] = xcx[4];
                            sheet.Cells[rowIndex, 10] = xcx[5];
                            sheet.Cells[rowIndex, 11] = xcx[6];
                            sheet.Cells[rowIndex, 12] = xcx[7];
                            sheet.Cells[rowIndex, 13] = xcx[8];
                            xc = xc + 1;
                        }
                        else { break; }
                    }
                    if (add) { break; }
                }
            }

        }

        public static void ExcelNeiXiao(Galaxy.Client.BRIDEVO.Ds.CustomBill dsCB, string CustomBill_ID, string SavePath)
        {
            string FileName = string.Empty;


            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            // Any earlier temp copy is removed, so each call starts from a fresh template written
            // from the embedded resource.
            if (File.Exists(EnvironmentManagement.TempPath + "\\内销.xls"))
            {
                File.Delete(EnvironmentManagement.TempPath + "\\内销.xls");
            }
            File.WriteAllBytes(EnvironmentManagement.TempPath + "\\内销.xls", Galaxy.Client.BRIDEVO.Properties.Resources.内销);
            FileName = EnvironmentManagement.TempPath + "\\内销.xls";

            Microsoft.Office.Interop.Excel.Workbook Wbook = excelApp.Workbooks.Open(FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            // Detail rows are picked with a DataTable filter expression built from CustomBill_ID.
            Galaxy.Client.BRIDEVO.Ds.CustomBill.v_报关单DetailRow[] _v_报关单DetailRow = dsCB.v_报关单Detail.Select("CustomBill_ID=" + CustomBill_ID) as Galaxy.Client.BRIDEVO.Ds.CustomBill.v_报关单DetailRow[];

            try
            {

                // Excel is left open and visible for the user, and this process releases only its
                // own reference to it.
                excelApp.Visible = true;

                if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                GC.Collect();


            }
            catch (Exception objEx)
            {
                //关闭文件
                Wbook.Close(false, Type.Missing, Type.Missing);
                //关闭应用程序
                excelApp.Quit();

                ApplicationManagement.ReportError(objEx.Message);
            }
        }
        /// <summary>
        /// 获取物料对应的源数据并保存到本地
        /// </summary>
        public static void GetNORVANIXInputData()
        {
            try
            {
                string _responseJson;
                // Data is saved only when SendRequest returns true; otherwise the local files keep
                // their previous contents.
                if (RequestManagement.SendRequest(out _responseJson, "chaxun", "Galaxy.Server.BRIDEVO.GalaxyData.NORVANIXInputData", "", true))
                {
                    DataSet ds = new DataSet();
                    StringReader stream = new StringReader(_responseJson);
                    // The response is parsed as XML, and only its first table is kept.
                    ds.ReadXml(stream);
                    // The table is saved with its inline schema and also to a separate schema
                    // file. ReadLocalNORVANIXInputData depends on both files in the current
                    // directory.
                    ds.Tables[0].WriteXml(System.IO.Directory.GetCurrentDirectory() + "\\InInfo.xml", XmlWriteMode.WriteSchema);
                    ds.Tables[0].WriteXmlSchema(System.IO.Directory.GetCurrentDirectory() + "\\InInfoSchema.xml");
                    ds.Dispose();
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        public static bool ReadLocalNORVANIXInputData(DataTable _dt)
        {
            try
            {
                // The schema is loaded first, so the table has its columns and types before the
                // data rows are read.
                _dt.ReadXmlSchema(System.IO.Directory.GetCurrentDirectory() + "\\InInfoSchema.xml");
                _dt.ReadXml(System.IO.Directory.GetCurrentDirectory() + "\\InInfo.xml");
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file, is reported and turned into false, so
                // callers check the return value.
                ApplicationManagement.ReportError(ex.Message);
                return false;
            }



        }

        public static void CreateSummaryRow(UltraGrid ultGrid, string SUM_String, int DisplayLayoutBands)
        {

            // Summaries show in a footer fixed at the bottom of the grid.
            ultGrid.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;

            //总计或者区域计算
            UltraGridBand ultraGridBand = ultGrid.DisplayLayout.Bands[DisplayLayoutBands];

            ultraGridBand.SummaryFooterCaption = "合计：";

            SummarySettings ss;
            // SUM_String is a comma-separated list of column keys. Each key is trimmed and empty
            // entries are skipped, so "A, B," sums columns A and B.
            string[] strarrary = SUM_String.Split(',');
            foreach (string str in strarrary)
            {

                if (str != string.Empty)
                {
                    // Each listed column gets a Sum summary placed under that column.
                    ss = ultraGridBand.Summaries.Add(SummaryType.Sum, ultraGridBand.Columns[str.Trim()], SummaryPosition.UseSummaryPositionColumn);
                    //显示固定格式
                    ss.DisplayFormat = "合计:{0}";
                }

            }
        }


        public static int getDiffDays(DateTime bDate, DateTime eDate)
        {
            TimeSpan s;
            s = new TimeSpan();
            s = eDate - bDate;
            // The cast drops the fraction toward zero: 1 day 23 hours gives 1, and minus 1.5 days
            // gives -1 when eDate is earlier.
            return (int)s.TotalDays;

        }
       
      
    }
}
