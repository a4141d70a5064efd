/*
 * Reads HS code drawback rows from the first worksheet of an Excel workbook into a typed table. It
 * then uploads them as XML fragments to a server stored procedure and reports progress through the
 * OnChange event. Start does all the work: it reads through Excel interop first, then uploads
 * through the two Import_HSCode_Drawback overloads. Along the way, CreatMsg pushes each status
 * string into the shared FileArgs instance. Handlers must be attached to OnChange before Start is
 * called, because all the work runs synchronously inside it.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.NORVANIX
{
    class Form_HS_Drawback_Run
    {

        internal string Path;
        /// <summary>
        /// One FileArgs instance is reused for every message. Each CreatMsg call overwrites its Msg
        /// before raising the event, so a handler that keeps the object sees only the latest text.
        /// </summary>
        internal FileArgs _FA;

        public Form_HS_Drawback_Run(string _Path)
        {
            Path = _Path;
            _FA = new FileArgs();
        }

        internal event EventHandler<FileArgs> OnChange;

        public void Start()
        {
            #region 读取Excel数据存储到DataTable
            DS_Fin_HS_Drawback.DataTable1DataTable _Excel = new DS_Fin_HS_Drawback.DataTable1DataTable();

            #region Excel变量声明
            object missing = Type.Missing;
            #endregion Excel变量声明

            #region 初始化Excel对象并打开Excel文档
            Microsoft.Office.Interop.Excel.Application Excel = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook ExcelDoc = null;
            // Records whether Excel.Quit has already run, so the catch block does not call it
            // again when a failure happens during the upload phase.
            bool excelQuit = false;

            try
            {
                CreatMsg("开始读取退税率文件。");

                // Reading starts at row 2, so row 1 is treated as a header.
                int row = 2;

                ExcelDoc = Excel.Workbooks.Open(
                         Path,
                        missing, missing, missing, missing, missing,
                        missing, missing, missing, missing, missing,
                        missing, missing, missing, missing);

                Microsoft.Office.Interop.Excel.Worksheet sheet1 = ExcelDoc.Sheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
                string HsCode = ((Microsoft.Office.Interop.Excel.Range)(sheet1.Cells[row, (object)1])).Text.ToString().Trim();
                // Rows are read until column 1 holds 6 or fewer characters, so an empty cell ends
                // the loop. A short code in the middle of the sheet also stops reading at that
                // row.
                while (HsCode.TrimEnd().Length > 6)
                {
                    CreatMsg("读取退税率文件第" + row.ToString() + "行。");
                    string Unit = ((Microsoft.Office.Interop.Excel.Range)(sheet1.Cells[row, (object)2])).Text.ToString().Trim();            //单位
                    string Tax = ((Microsoft.Office.Interop.Excel.Range)(sheet1.Cells[row, (object)3])).Text.ToString().Trim();             //法定类规
                    string DrawbackTax = ((Microsoft.Office.Interop.Excel.Range)(sheet1.Cells[row, (object)4])).Text.ToString().Trim();     //退税率
                    string startDT = ((Microsoft.Office.Interop.Excel.Range)(sheet1.Cells[row, (object)5])).Text.ToString().Trim();         //开始时间
                    string endDT = ((Microsoft.Office.Interop.Excel.Range)(sheet1.Cells[row, (object)6])).Text.ToString().Trim();			//结束时间

                    int intTax = 0;
                    // A drawback rate that is not numeric is stored as 0 rather than rejected. An
                    // unparseable date in column 5 or 6 makes DateTime.Parse throw, which goes to
                    // the catch block.
                    if (ClsNORVANIX.IsNumber(DrawbackTax))
                    {
                        intTax = int.Parse(DrawbackTax);
                    }
                    _Excel.AddDataTable1Row(HsCode, Unit, Tax, intTax, DateTime.Parse(startDT), DateTime.Parse(endDT));
                    HsCode = ((Microsoft.Office.Interop.Excel.Range)(sheet1.Cells[++row, (object)1])).Text.ToString().Trim();
                }
                Excel.Quit();
                excelQuit = true;

                CreatMsg("完成读取退税率文件。" );
                #endregion 初始化Excel对象并打开Excel文档
                #endregion 读取Excel数据存储到DataTable

                int I = _Excel.Rows.Count;
                // iId rounds the row count down to a multiple of ten. Rows before that index are
                // sent in batches of ten and the rest one at a time. For 23 rows, iId is 20: rows
                // 0 to 19 go out as two batches, and rows 20 to 22 are sent individually.
                int iId = I / 10 * 10;
                int iflag = 0;
                string[] Xml = new string[10];
                int j = 0;
                foreach (DS_Fin_HS_Drawback.DataTable1Row dr in _Excel.Rows)
                {
                    string[,] StrPara = {		{ "HSCode", dr.HSCode},
						{ "Unit", dr.Unit },
						{ "Tax", dr.Tax},
						{ "DrawbackTax",dr.DrawbackTax.ToString() },
						{ "startDT",dr.startDT.Date.ToString()},
                        { "endDT",dr.endDT.Date.ToString()}
						};
                    string strTmp = ClsNORVANIX.CreateXMlBYArray(StrPara);
                    if (iflag < iId)
                    {
                        // The Xml buffer is reused across batches. Since it is sent only when
                        // full, each send overwrites all ten slots with fresh rows.
                        Xml[j++] = strTmp;
                        if (j == 10)
                        {
                            j = 0;
                            // A failed upload throws and stops the run. Batches that were already
                            // sent stay on the server.
                            if (!Import_HSCode_Drawback(Xml))
                            {
                                throw new Exception("上传退税率数据失败。");
                            }
                            CreatMsg("已经上传" + iflag.ToString() + "条,共" + (I + 1).ToString() + "条。");
                        }
                    }
                    else
                    {
                        if (!Import_HSCode_Drawback(strTmp))
                        {
                            throw new Exception("上传退税率数据失败。");
                        }
                        CreatMsg("已经上传" + iflag.ToString() + "条,共" + (I + 1).ToString() + "条。");

                    }
                    iflag++;
                }
                CreatMsg("OK");
            }
            catch (Exception ex)
            {
                // Excel is only shut down here if the reading phase did not finish, for example
                // after a bad date or an interop error.
                if (!excelQuit)
                {
                    Excel.Quit();
                }
                CreatMsg(ex.Message);
                CreatMsg("Error");
            }
        }
        /// <summary>
        /// Sends exactly ten fragments as parameters XML1 to XML10, plus the procedure name, to the
        /// ExecuteSP_RalroRo server method. The array must have at least ten elements. Any
        /// exception is logged and returned as false, the same as a failed request.
        /// </summary>
        private bool Import_HSCode_Drawback(string[] Xml)
        {
            try
            {
                ValueHelper PostData = new ValueHelper();    //返回数据的 ValueHelper 类 
                //添加参数
                PostData.SetValue("XML1", Xml[0]);
                PostData.SetValue("XML2", Xml[1]);
                PostData.SetValue("XML3", Xml[2]);
                PostData.SetValue("XML4", Xml[3]);
                PostData.SetValue("XML5", Xml[4]);
                PostData.SetValue("XML6", Xml[5]);
                PostData.SetValue("XML7", Xml[6]);
                PostData.SetValue("XML8", Xml[7]);
                PostData.SetValue("XML9", Xml[8]);
                PostData.SetValue("XML10", Xml[9]);
                //存储过程名
                PostData.SetValue("SPName", "sp_HSCode_Drawback");

                string outMsg = string.Empty;                                                                                                                                    //读取错误信息
                if (!RequestManagement.SendRequest(out outMsg, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP_RalroRo", PostData.GetXml(), false))   //通讯
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogManagement.WriteError(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Single-row counterpart that passes one fragment as XML to the ExecuteSP server method.
        /// Exceptions are logged and turned into false.
        /// </summary>
        private bool Import_HSCode_Drawback(string Xml)
        {
            try
            {
                ValueHelper PostData = new ValueHelper();    //返回数据的 ValueHelper 类 
                //添加参数
                PostData.SetValue("XML", Xml);
                //存储过程名
                PostData.SetValue("SPName", "sp_HSCode_Drawback");
                string outMsg = string.Empty;                                                                                                                                    //读取错误信息
                if (!RequestManagement.SendRequest(out outMsg, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", PostData.GetXml(), false))   //通讯
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogManagement.WriteError(ex.Message);
                return false;
            }
        }

        void CreatMsg(string Msg)
        {
            _FA.Msg = Msg;
            // When nobody has subscribed, the message is dropped.
            if (OnChange != null)
            {
                OnChange(this, _FA);
            }
        }
    }
}
