/*
 * Moves red-invoice application records between XML files, the database and Excel templates
 * through four independent static entry points. Import reads chosen XML files, lightly rewrites
 * each and passes it with a type code to a stored procedure. Print fills an embedded workbook
 * template per application ID from two views and sends it to a chosen printer. Export writes each
 * selected application's stored XML to its own file, and ExportRedInvoice lists the rows of a
 * given table in a ledger workbook. Every method reports its outcome through Base.ShowInfo rather
 * than throwing to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Aries.Common;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Printing;

namespace Galaxy.Client.Aries.Market.RedInvoice
{
    using App = Galaxy.Client.Smart.App;
    using Base = Galaxy.Client.Smart.Base;
    class RedInvoice
    {
        /// <summary>
        /// Returns the number of files the stored procedure accepted. A failure in one file is
        /// recorded and the loop moves on, so the summary counts both successes and failures.
        /// </summary>
        public static int RedInvoiceImport(string AppFlag)
        {
            string strErrMsg = "";
            string strXmlFile = "";
            int itmp = 0;
            int iError = 0;
            string strType = "";

            try
            {
                // Only the three recognised AppFlag values give a type code (11, 12 or 21); any
                // other value leaves strType empty and it is still passed on.
                if (AppFlag == "销方申请")
                    strType = "11";
                else if (AppFlag == "销方申请.委托")
                    strType = "12";
                else if (AppFlag == "购方申请")
                    strType = "21";

                // Checked before any file dialog opens. If this throws, the outer catch shows the
                // message and returns 0.
                App.HasPermissionWithException("Aries.Market.红票申请单.导入");

                string[] pathFiles = Galaxy.Client.Smart.Base.SelectXmlFileMulti();
                // A cancelled dialog returns 0 without showing a summary.
                if (pathFiles.Length == 0) return 0;

                for (int i = 0; i < pathFiles.Length; i++ )
                {
                    strXmlFile = "";
                    strXmlFile = Base.GetTxtFileToString(pathFiles[i]);

                    if (strXmlFile == "")
                    {
                        iError++;
                        strErrMsg += "\r\n" + pathFiles[i] + "文件为空";
                    }
                    else
                    {
                        // Renames the encoding in the XML declaration, because the text is passed
                        // on as an in-memory .NET string rather than as GB2312 bytes.
                        strXmlFile = strXmlFile.Replace("GB2312", "UTF-16");
                        // Strips empty GoodsPrice and GoodsNum elements and an all-zero InvNo
                        // element before the XML reaches the procedure.
                        strXmlFile = strXmlFile.Replace("<GoodsPrice/>", "");
                        strXmlFile = strXmlFile.Replace("<GoodsNum/>", "");
                        strXmlFile = strXmlFile.Replace("<InvNo>00000000</InvNo>", "");  
                        try
                        {
                            Galaxy.Client.Smart.SQL.ExecProc(strType, strXmlFile, "p_MarketRedInvoice_ImportNew");
                            itmp++;
                        }
                        catch (Exception ex)
                        {
                            iError++;
                            strErrMsg += "\r\n" + pathFiles[i] + "导入失败: " + ex.Message;
                        }
                    }
                }
                string sTmp = string.Format("{0}个文件导入成功\r\n{1}个文件导入失败。\r\n\r\n{2}", itmp, iError, strErrMsg  );
                Base.ShowInfo(sTmp);
                return itmp;
            }
            catch (Exception ex)
            {
                // Reached only for errors outside the per-file try, so itmp still holds the number
                // of files imported before the error.
                Base.ShowInfo(ex.Message);
                return itmp;
            }
        }

        /// <summary>
        /// strIDList is comma-separated. Tokens that are not integers are skipped, so "3, x,5"
        /// prints applications 3 and 5.
        /// </summary>
        public static void RedInvoicePrint(string strIDList)
        {
            if (strIDList.Trim() == "") return;

                clsXLS cls = null;
                try
                {
                    string strTmp = strIDList.Trim(); 
                    string[] aIDList = strTmp.Split(new char[] { ',' });

                    // Returns without starting Excel if no printer is chosen.
                    PrinterSettings Ps = Galaxy.Client.Smart.Base.SelectPrinter();
                    if (Ps == null)
                        return;

                    cls = new clsXLS();
                    cls.ExcelStart();

                    // The template is written to a fixed temp file once per call and reopened for
                    // every ID, so each printout starts from the blank template instead of the
                    // previous one's values.
                    string strFile = Galaxy.Client.Environment.EnvironmentManagement.TempPath + "\\tmp.xls";
                    System.IO.File.WriteAllBytes(strFile, Galaxy.Client.Aries.Properties.Resources.Market_RedInvoice);
  
                    for (int i = 0; i < aIDList.Length; i++)
                    {
                        int iID;
                        if (!int.TryParse(aIDList[i].Trim(), out iID))
                            continue;

                        cls.FileOpen(strFile);

                        string strSql = "select * from v_MarketRedInvoice where 申请单ID=" + iID.ToString();
                        DataTable dt = Galaxy.Client.Smart.SQL.GetDataTable(strSql);
                        // If the ID has no matching row, this indexer throws and the catch closes
                        // Excel and shows the message, ending the remaining prints.
                        DataRow drow = dt.Rows[0];

                        // The first ten characters of the creation time's text form are taken as
                        // the date.
                        cls.SetCell(2, "B", drow["制单时间"].ToString().Substring(0, 10));
                        cls.SetCell(2, "G", drow["No"].ToString());
                        cls.SetCell(1, "A", drow["申请单编号"].ToString());
                        cls.SetCell(3, "C", drow["销售方名称"].ToString());
                        cls.SetCell(4, "C", drow["销售方税号"].ToString());
                        cls.SetCell(3, "F", drow["购买方名称"].ToString());
                        cls.SetCell(4, "F", drow["购买方税号"].ToString());
                        cls.SetCell(33, "B", drow["申请原因"].ToString());

                        cls.SetCell(30, "F", drow["对应蓝票代码"].ToString());
                        cls.SetCell(31, "F", drow["对应蓝票号码"].ToString());

                        // The isnull calls turn null detail fields into empty text or 0 before
                        // SetCellByDataTable writes them from position 6, 2.
                        strSql = "select isnull(商品名称,''),isnull(数量,0),isnull(单价,0),isnull(金额,0),isnull(税率,0),isnull(税额,0) from v_MarketRedInvoiceDetail where 申请单ID="  + drow["申请单ID"].ToString();
                        DataTable dt2 = Galaxy.Client.Smart.SQL.GetDataTable(strSql);
                        cls.SetCellByDataTable(6, 2, dt2, true);

                        cls.Print(Ps);

                        // Closed after each print so the next FileOpen reloads the fixed temp
                        // file.
                        cls.FileClose();
                    }

                    cls.ExcelQuit();
                    cls = null;

                }
                catch (Exception ex)
                {
                    // Each cleanup call has its own try, so a failing FileClose does not stop
                    // ExcelQuit.
                    if (cls != null)
                    {
                        try { cls.FileClose(); } catch { }
                        try { cls.ExcelQuit(); } catch { }
                        cls = null;
                    }
                    Base.ShowInfo(ex.Message);
                }
        }


        public static void RedInvoiceExport(string strIDList)
        {
            if (strIDList.Trim() == "") return;

            // An empty path means the folder dialog was cancelled, and nothing is exported.
            string strPath = Base.SelectPath();
            if (strPath == "")
            { }
            else
            {
                try
                {
                    string strSafeIDList = "";
                    // Keeps only tokens that parse as integers and rejoins them, so " 5,abc,7"
                    // becomes "5,7". Only these digits reach the IN clause.
                    foreach (string strID in strIDList.Split(','))
                    {
                        int iID;
                        if (int.TryParse(strID.Trim(), out iID))
                            strSafeIDList += (strSafeIDList == "" ? "" : ",") + iID.ToString();
                    }
                    if (strSafeIDList == "")
                        throw new Exception ("没有可以导出的红票申请单！");

                    string strSql = string.Format("select AppNo, isnull(xmldata,'') as xmlData from MarketRedInvoice where AppID in ({0})", strSafeIDList);
                    DataTable dt = SQL.GetDataTable(strSql);
                    if (dt == null)
                        throw new Exception ("没有可以导出的红票申请单！");

                    string strXmlData ="";
                    int iOK = 0;
                    int iError=0;
                    string strErrNo = "";
                    string strOutFile;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        strXmlData = dt.Rows[i]["xmldata"].ToString();
                        // Applications whose stored XML is empty are counted as failures, and
                        // their AppNo is added to the message.
                        if ( strXmlData != "" )
                        {
                            // The stored XML has no declaration, so one is prepended before
                            // saving.
                            strXmlData = "<?xml version=\"1.0\"?>" + strXmlData;

                            // Each file is named after its AppNo in the chosen folder. Two rows
                            // with the same AppNo write to the same file.
                            strOutFile = strPath + "\\"  + dt.Rows[i]["AppNo"].ToString() + ".xml";
                            Base.SaveToTxtFile(strOutFile, strXmlData, true);


                            strXmlData = "";
                            iOK++;  
                        }
                        else
                        {
                            iError++;
                            strErrNo += "\r\n" + dt.Rows[i]["AppNo"].ToString();
                        }

                    }
                    string s = string.Format("{0}张红票导出成功\r\n{1}张红票导出失败。", iOK, iError);
                    Base.ShowInfo(s + strErrNo);
                }
                catch (Exception ex)
                {
                    Base.ShowInfo(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes one ledger line per row of dt, starting at row 4 and sorted by application
        /// number. The saved file is left on disk and its path is shown to the user.
        /// </summary>
        public static void ExportRedInvoice(DataTable dt)
        {
            clsXLS cls = null;
            try
            {
                cls = new clsXLS();
                cls.ExcelStart();

                Random rmd = new Random();
                // The concatenation gives a name such as c:\tmpMarket_redInvoice_tz42.xls, with a
                // random number below 999999.
                string sTmpFile = @"c:\tmp" + "Market_redInvoice_tz" + rmd.Next(999999).ToString() + ".xls";
                System.IO.File.WriteAllBytes(sTmpFile, Galaxy.Client.Aries.Properties.Resources.Market_redInvoice_tz);
                cls.FileOpen(sTmpFile);

                //表头部分,从第4行开始
                int rc = 4;

                DataRow DR;
                string strTmp;
                string strTmp2;
                foreach (DataRow DR_loopVariable in dt.Select(" 1=1 ", "  申请单编号 asc "))
                {
                    DR = DR_loopVariable;
                    strTmp = DR["申请单编号"].ToString();
                    // Column A gets the last four characters of the number, so "R000123" gives
                    // "0123". A number shorter than four characters makes Substring throw, which
                    // the catch reports.
                    strTmp2 = strTmp.Substring(strTmp.Length - 4, 4);
                    cls.SetCell(rc, "A", strTmp2);
                    cls.SetCell(rc, "B", strTmp);
                    cls.SetCell(rc, "C", DR["制单时间"].ToString().Substring(0, 10));
                    cls.SetCell(rc, "E", DR["销售方名称"].ToString());
                    cls.SetCell(rc, "F", DR["销售方税号"].ToString());
                    cls.SetCell(rc, "J", DR["金额"].ToString());
                    cls.SetCell(rc, "K", DR["税额"].ToString());
                    cls.SetCell(rc, "L", DR["申请原因"].ToString());

                    rc++;
                }

                // The workbook is saved before it is closed, and Excel quits only after that, so
                // the path shown afterwards points to the filled file.
                cls.Save();
                cls.FileClose();
                cls.ExcelQuit();
                cls = null;
                Galaxy.Client.Smart.Base.ShowInfo("文件保存为：" + sTmpFile);
            }
            catch (Exception ex)
            {
                // Each cleanup call sits in its own try, so a failure closing the file does not
                // keep Excel from being told to quit.
                if (cls != null)
                {
                    try { cls.FileClose(); } catch { }
                    try { cls.ExcelQuit(); } catch { }
                    cls = null;
                }
                Galaxy.Client.Smart.Base.ShowInfo(ex.Message);
            }
        }

    }
}
