/*
 * Imports rows from the first worksheet of each .xls workbook in a folder into a typed table
 * through Excel automation, then sends them as generated XML to server stored procedures.
 * FinResult_ToExcel must run before Start, because Start reads Path and every status message
 * writes into the shared _FA instance. Start reads all files first and shuts Excel down. It then
 * uploads rows in groups of ten through ImportInfo_Item and sends any leftover rows one at a time
 * through ImportInfo. Upload failures are reported and skipped, while an exception aborts the rest
 * of the run and is reported through OnChange and a message box.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;

using Microsoft.Office.Interop.Excel;
using System.Reflection;


namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Reads every *.xls file in Path, collects rows into a DS_RalroRo table, then uploads them;
    /// progress and errors are reported only through OnChange.
    /// </summary>
    internal class Form_FinResult_ToExcel
    {
        /// <summary>
        /// Raised by CreatMsg for every status line; handlers always receive the same FileArgs
        /// object, so its Msg is overwritten by the next message.
        /// </summary>
        internal event System.EventHandler<FileArgs> OnChange;
        internal string Path;
        internal FileArgs _FA;


        /// <summary>
        /// Acts as the initializer, but it is a plain method, not a constructor, so it must be
        /// called explicitly before Start.
        /// </summary>
        public void FinResult_ToExcel( string _Path )
        {
            Path = _Path;
            _FA = new FileArgs();
        }
        //开始
        public void Start()
        {
            Microsoft.Office.Interop.Excel.Application _Excel;

            DS_RalroRo dS_RalroRo = new DS_RalroRo();
          
            object myNothing = System.Reflection.Missing.Value;

            _Excel = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook mybook = null;


            try
            {
                DirectoryInfo dif = new DirectoryInfo(Path);
                // GetFiles without a search option is not recursive, so only workbooks directly
                // inside Path are read.
                FileInfo[] arr_File = dif.GetFiles("*.xls");

                foreach (FileInfo myFile in arr_File)
                {
                    CreatMsg("开始处理:" + myFile);
                    string path = myFile.FullName;

                    // Each optional Open argument is Missing.Value so Excel applies its defaults.
                    mybook = _Excel.Workbooks.Open(path, myNothing, myNothing, myNothing, myNothing, myNothing, myNothing, myNothing, myNothing, myNothing, myNothing, myNothing, myNothing, myNothing, myNothing);
                  
                    Microsoft.Office.Interop.Excel.Worksheet mysheet = mybook.Sheets[1] as Microsoft.Office.Interop.Excel.Worksheet;

                    //自动调整列宽
                    mysheet.Columns.AutoFit();

                    // Row 1 is skipped as a header and data starts at row 2.
                    int myRows = 2;


                    string Fild1 = mysheet.Cells[myRows, 1].Text.ToString().Trim();
                    // Reading stops at the first row whose trimmed first cell has five or fewer
                    // characters, so a blank row ends the sheet even if data follows below it.
                    while (Fild1.Length > 5)
                    {
                        CreatMsg("开始读取:" +  myFile+"第" + myRows.ToString() + "行数据。");

                        // The cells' displayed Text is parsed, so a price, quantity or date that
                        // does not parse under the current culture throws and aborts the whole run
                        // through the catch. The file name is stored last, and the upload reads it
                        // back as column 6, also named FN.
                        dS_RalroRo.DTRalroRo.AddDTRalroRoRow(
                            Fild1,
                            decimal.Parse(mysheet.Cells[myRows, 2].Text.ToString().Trim()),
                            mysheet.Cells[myRows, 3].Text.ToString().Trim(),
                            mysheet.Cells[myRows, 4].Text.ToString().Trim(),
                            decimal.Parse(mysheet.Cells[myRows, 5].Text.ToString().Trim()),
                            DateTime.Parse(mysheet.Cells[myRows, 6].Text.ToString().Trim()),
             myFile.Name);
                        myRows = myRows + 1;
                        Fild1 = mysheet.Cells[myRows, 1].Text.ToString().Trim();
                    }


                    // Closes without saving, so the AutoFit above never changes the file; mybook
                    // is cleared so the catch does not close it a second time.
                    mybook.Close(false, myNothing, myNothing);
                    mybook = null;

                }
                // Excel is shut down before any upload starts, so reading and uploading are
                // separate phases.
                _Excel.Quit();
                CreatMsg("龙图信息处理结束。");
                CreatMsg("开始上传龙图信息...");

                // 导入到数据库
                int indextt = 10;
                
                int aa1 = dS_RalroRo.DTRalroRo.Rows.Count;
                int ps = aa1 % indextt;
                // pl counts full groups of ten; for 23 rows pl is 2, so rows 0 to 19 go in two
                // groups and rows 20 to 22 are sent singly by the second loop.
                int pl = aa1 / indextt;
                int I = 0;
                for( I= 0; I < pl; I++)
                {
                    string[] Msgtt = new string[indextt];
                    string cc = string.Empty;
                    for(int I_Sub = 0;I_Sub<10;I_Sub++)
                    {
                        
                        DataRow arr = dS_RalroRo.DTRalroRo.Rows[I * 10 + I_Sub];
                        // cc names only the first and tenth row of the group, by file name and
                        // column 0, for use in the error message.
                        if (I_Sub == 0)
                        {
                            cc = arr[6].ToString().Trim()+"报关单号为"+ arr[0].ToString().Trim();
                        }
                        else if(I_Sub==9)
                        {
                            cc = cc+"-" + arr[6].ToString().Trim() + "报关单号为" + arr[0].ToString().Trim();
                        }

                       
                        // Maps table columns 0 to 6 to named parameters; Unite is always sent
                        // empty, and ExportDate is parsed again, cut to its date part and
                        // formatted with the current culture.
                        string[,] xmlparams = new string[8, 2]
                        {
                            { "LTNo", arr[0].ToString().Trim() },
                            { "Price", arr[1].ToString().Trim() },
                            { "CAV", arr[2].ToString().Trim() },
                            { "HSCode", arr[3].ToString().Trim() },
                            { "Unite", "" },
                            { "Qty", arr[4].ToString().Trim() },
                            { "ExportDate", DateTime.Parse(arr[5].ToString().Trim()).Date.ToString() },
                            { "FN", arr[6].ToString().Trim() }
                        };
                        string Xml =ClsNORVANIX.CreateXMlBYArray(xmlparams); 
                        Msgtt[I_Sub] = Xml;
                    }
                    // A failed group is reported and the loop moves on, so its ten rows are not
                    // retried.
                    if (this.ImportInfo_Item(Msgtt) == false)
                    {
                        CreatMsg("在上传文件" + cc + "时发生错误。");
                        
                    }
                    else
                    {
                        // I*10+10 is the number of rows sent so far, for example 20 after the
                        // second group.
                        CreatMsg("上传:" + ((I  * 10+10)).ToString() + "/" + aa1.ToString());
                    }
                  
                }
                I = I * 10;
                

                for (; I < aa1; I++)
                {
                    DataRow arr = dS_RalroRo.DTRalroRo.Rows[I];
                   
                        string[,] xmlparams = new string[8, 2]
                        {
                            { "LTNo", arr[0].ToString().Trim() },
                            { "Price", arr[1].ToString().Trim() },
                            { "CAV", arr[2].ToString().Trim() },
                            { "HSCode", arr[3].ToString().Trim() },
                            { "Unite", "" },
                            { "Qty", arr[4].ToString().Trim() },
                            { "ExportDate", DateTime.Parse(arr[5].ToString().Trim()).Date.ToString() },
                            { "FN", arr[6].ToString().Trim() }
                        };
                        string Xml =ClsNORVANIX.CreateXMlBYArray(xmlparams); 
                        if (this.ImportInfo(Xml) == false)
                    {
                        CreatMsg("在上传文件" + arr["FN"].ToString().Trim() + "报关单号为" + arr[0].ToString().Trim() + "时发生错误。");
                       
                    }
                    // The progress line is sent even when that row failed.
                    CreatMsg("上传:" + (I + 1).ToString() + "/" + aa1.ToString());
                }
                CreatMsg("上传龙图信息完毕！");


                CreatMsg("OK");
            }
            catch (Exception e)
            {
                // Only a workbook still open when the exception occurred is closed before Excel is
                // quit.
                if (mybook!=null)
                {
                    mybook.Close(false, myNothing, myNothing);
                }
               
                _Excel.Quit();   
                // The error is shown in a message box and also reported, followed by Error as the
                // final status.
                ClsNORVANIX.MsgBox(e.Message);
                CreatMsg(e.Message);
                CreatMsg("Error");
            }
          
           
           
        }

        /// <summary>
        /// Sends one row's XML with the procedure name to ExecuteSP on the server and discards the
        /// reply text; a failed request, or an exception (whose message is logged), gives false.
        /// </summary>
        private bool ImportInfo(string Xml)
        {
            try
            {
                ValueHelper vh = new ValueHelper();
                
                vh.SetValue("XML", Xml);
                vh.SetValue("SPName", "sp_RalroRoInfo");
                string _Msg = string.Empty;
                if (RequestManagement.SendRequest(out _Msg, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", vh.GetXml(), false) == false)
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
        /// Sends exactly ten XML values, keyed XML1 to XML10, to ExecuteSP_RalroRo in one request;
        /// an array shorter than ten throws inside the try, is logged and gives false.
        /// </summary>
        private bool ImportInfo_Item(string[] Xml)
        {
            try
            {
                ValueHelper vh = new ValueHelper();

                vh.SetValue("XML1", Xml[0]);
                vh.SetValue("XML2", Xml[1]);
                vh.SetValue("XML3", Xml[2]);
                vh.SetValue("XML4", Xml[3]);
                vh.SetValue("XML5", Xml[4]);
                vh.SetValue("XML6", Xml[5]);
                vh.SetValue("XML7", Xml[6]);
                vh.SetValue("XML8", Xml[7]);
                vh.SetValue("XML9", Xml[8]);
                vh.SetValue("XML10", Xml[9]);
                vh.SetValue("SPName", "sp_RalroRoInfo");
                string _Msg = string.Empty;
                if (RequestManagement.SendRequest(out _Msg, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP_RalroRo", vh.GetXml(), false) == false)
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
        /// Sets Msg on the shared _FA and raises OnChange only when there are subscribers; _FA must
        /// already exist, which FinResult_ToExcel ensures.
        /// </summary>
        private void CreatMsg(string Msg)
        {
            _FA.Msg = Msg;
            if (OnChange != null)
            {
                OnChange(this, _FA);
            }
            
        }
    }
}
