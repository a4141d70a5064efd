/*
 * Reads the rows of the first sheet of every .xls file in a folder through Excel automation into a
 * typed data table, then uploads them to a server procedure. Full groups of ten rows go in one
 * batched request, and the remaining rows go one request each. Progress and errors are reported
 * through OnChange, using the single FileArgs instance that CreatMsg reuses. A failure while
 * reading or uploading, outside the two import helpers, ends the run in one catch block that
 * closes Excel and reports the message.
 */
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using System;
using System.IO;
using Microsoft.Office.Interop.Excel;

using System.Reflection;

namespace Galaxy.Client.NORVANIX
{
    class RalroRo_Run
    {
        /// <summary>
        /// Folder scanned by Start; set only by the constructor.
        /// </summary>
        public String Path;

        public event EventHandler<FileArgs> OnChange;

        /// <summary>
        /// One shared event-argument object whose Msg is overwritten on every CreatMsg call, so a
        /// handler that keeps it sees later messages.
        /// </summary>
        public FileArgs _FA;

        public RalroRo_Run(String _Path)
        {
            Path = _Path;

            _FA = new FileArgs();
        }

        public void Start()
        {
            DS_RalroRo ds_RalroRo = new DS_RalroRo();

            // Passed for every optional COM parameter so Excel applies its own defaults.
            Object Value = Missing.Value;

            //初始化excel application
            Microsoft.Office.Interop.Excel.Application _Application = new Microsoft.Office.Interop.Excel.Application();

            Workbook _Workbook = null;

            try
            {
                DirectoryInfo Folder = new DirectoryInfo(Path);

                FileInfo[] Files = Folder.GetFiles("*.xls");

                String Deal = String.Empty;

                String FileName = String.Empty;

                Worksheet _Worksheet;

                foreach (FileInfo F in Folder.GetFiles("*.xls"))
                {

                    CreatMsg("开始处理:" + F);
                    FileName = F.FullName;
                    //这里取得excel

                    _Workbook = _Application.Workbooks.Open(FileName, Value, Value, Value, Value, Value, Value, Value, Value, Value, Value, Value, Value, Value, Value);

                    _Worksheet = _Workbook.Sheets[1] as Worksheet;

                    // Range.Text returns the displayed text, so widening the columns first keeps
                    // narrow cells from yielding truncated or "####" text in place of their
                    // values.
                    _Worksheet.Columns.AutoFit();

                    // Row 1 is skipped and data starts at row 2.
                    Int32 Index = 2;

                    Deal = ((Range)_Worksheet.Cells[Index, 1]).Text.ToString().Trim();

                    // Reading stops at the first row whose trimmed column 1 text has five or fewer
                    // characters, including a blank cell.
                    while (Deal.Length > 5)
                    {
                        CreatMsg("开始读取:" + F + "第" + Index.ToString() + "行数据。");

                        // Columns 2 and 5 are parsed as decimals and column 6 as a date; a cell
                        // that fails to parse throws and ends the whole run in the catch block.
                        // The file name is stored as the last field.
                        ds_RalroRo.DTRalroRo.AddDTRalroRoRow(((Range)_Worksheet.Cells[Index, 1]).Text.ToString().Trim(),
                            decimal.Parse(((Range)_Worksheet.Cells[Index, 2]).Text.ToString().Trim()),
                            ((Range)_Worksheet.Cells[Index, 3]).Text.ToString().Trim(),
                            ((Range)_Worksheet.Cells[Index, 4]).Text.ToString().Trim(),
                            decimal.Parse(((Range)_Worksheet.Cells[Index, 5]).Text.ToString().Trim()),
                            System.DateTime.Parse(((Range)_Worksheet.Cells[Index, 6]).Text.ToString().Trim()),
                            F.Name);

                        Index = Index + 1;

                        Deal = ((Range)_Worksheet.Cells[Index, 1]).Text.ToString().Trim();
                    }

                    _Workbook.Close(false, Value, Value);

                    // Cleared after closing so the catch block does not close the same workbook a
                    // second time.
                    _Workbook = null;
                }

                _Application.Quit();

                CreatMsg("龙图信息处理结束。");

                CreatMsg("开始上传龙图信息...");

                // Example: with 23 rows, TempEveryNum is 2, so rows 0–9 and 10–19 are sent in two
                // batches, and rows 20–22 go one at a time in the loop below.
                Int32 TempPraNum = 10;
                Int32 TempEveryNum = ds_RalroRo.DTRalroRo.Rows.Count / TempPraNum;
                Int32 TempRemoveNum = ds_RalroRo.DTRalroRo.Rows.Count % TempPraNum;

                Int32 TempEveryIndex = 0, TempPraIndex = 0;
                for (TempEveryIndex = 0; TempEveryIndex < TempEveryNum; TempEveryIndex++)
                {
                    String[] Xmls = new String[TempPraNum];

                    String MsgIndex = String.Empty;
                    for (TempPraIndex = 0; TempPraIndex < 10; TempPraIndex++)
                    {
                        System.Data.DataRow TempDR = ds_RalroRo.DTRalroRo.Rows[TempEveryIndex * 10 + TempPraIndex];

                        if (TempPraIndex == 0)
                        {
                            // MsgIndex labels the batch by its first and tenth rows (file name
                            // plus column 0), and is only used if the batch fails.
                            MsgIndex = TempDR["FN"].ToString().Trim() + "报关单号为" + TempDR[0].ToString().Trim();
                        }
                        if (TempPraIndex == 9)
                        {
                            MsgIndex = MsgIndex + "-" + TempDR["FN"].ToString().Trim() + "报关单号为" + TempDR[0].ToString().Trim();
                        }

                        // Field names paired with values by position: column 0 to LTNo through
                        // column 6 to FN, with Unite always sent empty.
                        String[,] Values = new String[8, 2] { { "LTNo", TempDR[0].ToString().Trim() }, 
                            { "Price", TempDR[1].ToString().Trim() }, 
                            { "CAV", TempDR[2].ToString().Trim() },
                            { "HSCode",  TempDR[3].ToString().Trim() },
                            { "Unite", "" },
                            { "Qty", TempDR[4].ToString().Trim() },
                            { "ExportDate", System.DateTime.Parse(TempDR[5].ToString().Trim()).Date.ToString() }, 
                            { "FN",  TempDR[6].ToString().Trim() } };

                        String Xml = ClsNORVANIX.CreateXMlBYArray(Values);

                        Xmls[TempPraIndex] = Xml;                       
                    }

                    //如果服务处理出错
                    if (!ImportInfo_Item(Xmls))
                    {
                        CreatMsg("在上传文件" + MsgIndex + "时发生错误。");
                    }
                    else
                    {
                        // Reports the count of rows sent so far; with 23 rows the second batch
                        // shows 20/23.
                        CreatMsg("上传:" + ((TempEveryIndex + 1) * 10).ToString() + "/" + ds_RalroRo.DTRalroRo.Rows.Count.ToString());
                    }

                }

                // TempEveryIndex equals TempEveryNum after the batch loop, so this starts at the
                // first row not yet sent and does nothing when the row count is a multiple of ten.
                for (Int32 Index = TempEveryIndex * 10; Index < ds_RalroRo.DTRalroRo.Rows.Count; Index++)
                {
                    System.Data.DataRow TempDR = ds_RalroRo.DTRalroRo.Rows[Index];

                    String[,] Values = new String[8, 2] { { "LTNo", TempDR[0].ToString().Trim() }, 
                            { "Price", TempDR[1].ToString().Trim() }, 
                            { "CAV", TempDR[2].ToString().Trim() },
                            { "HSCode",  TempDR[3].ToString().Trim() },
                            { "Unite", "" },
                            { "Qty", TempDR[4].ToString().Trim() },
                            { "ExportDate", System.DateTime.Parse(TempDR[5].ToString().Trim()).Date.ToString() }, 
                            { "FN",  TempDR[6].ToString().Trim() } };

                    String Xml = ClsNORVANIX.CreateXMlBYArray(Values);

                    if (!ImportInfo(Xml))
                    {                        
                        CreatMsg("在上传文件" + TempDR["FN"].ToString().Trim() + "报关单号为" + TempDR[0].ToString().Trim() + "时发生错误。");
                    }

                    // Reported whether or not the upload of this row succeeded.
                    CreatMsg("上传:" + (Index + 1).ToString() + "/" + ds_RalroRo.DTRalroRo.Rows.Count.ToString());
                }
                

                CreatMsg("上传龙图信息完毕！");

                // Success ends with "OK"; the catch path ends with "Error".
                CreatMsg("OK");
            }
            catch (Exception _E)
            {
                // Set only while a workbook is open, so this closes it without saving.
                if (_Workbook != null)
                {
                    _Workbook.Close(false, Value, Value);
                }
                _Application.Quit();

                ClsNORVANIX.MsgBox(_E.Message);

                CreatMsg(_E.Message);

                CreatMsg("Error");
            }
        }

        /// <summary>
        /// Sends one row's XML with the procedure name to the ExecuteSP server method and returns
        /// the request's success. Exceptions are logged and turned into false, so Start goes on to
        /// the next row.
        /// </summary>
        private Boolean ImportInfo(String Xml)
        {
            try
            {
                Galaxy.Base.Common.ValueHelper VH = new ValueHelper();

                VH.SetValue("XML", Xml);

                VH.SetValue("SPName", "sp_RalroRoInfo");

                String Result = String.Empty;

                if (!RequestManagement.SendRequest(out Result, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", VH.GetXml(), false))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception E)
            {
                LogManagement.WriteError(E.Message);

                return false;
            }
        }

        /// <summary>
        /// Batched form of ImportInfo. The array must hold at least ten elements, which are sent as
        /// XML1 to XML10 to ExecuteSP_RalroRo under the same procedure name; the result and
        /// exception handling follow ImportInfo.
        /// </summary>
        private Boolean ImportInfo_Item(String[] Xml)
        {
            try
            {
                Galaxy.Base.Common.ValueHelper VH = new ValueHelper();

                VH.SetValue("XML1", Xml[0]);
                VH.SetValue("XML2", Xml[1]);
                VH.SetValue("XML3", Xml[2]);
                VH.SetValue("XML4", Xml[3]);
                VH.SetValue("XML5", Xml[4]);
                VH.SetValue("XML6", Xml[5]);
                VH.SetValue("XML7", Xml[6]);
                VH.SetValue("XML8", Xml[7]);
                VH.SetValue("XML9", Xml[8]);
                VH.SetValue("XML10", Xml[9]);

                VH.SetValue("SPName", "sp_RalroRoInfo");

                String Result = String.Empty;

                if (!RequestManagement.SendRequest(out Result, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP_RalroRo", VH.GetXml(), false))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception E)
            {
                LogManagement.WriteError(E.Message);

                return false;
            }
        }

        /// <summary>
        /// Stores the message on the shared _FA and raises OnChange only when a handler is
        /// attached; with no handler the message is dropped.
        /// </summary>
        private void CreatMsg(String Msg)
        {
            _FA.Msg = Msg;

            if (OnChange != null)
            {
                OnChange(this, _FA);
            }
        }
    }
}
