/*
 * Reads spreadsheet rows or selected grid rows and turns them into an XML list of item elements
 * through xmlHelper. It then hands that XML to a stored procedure through DBNebula.DB, which
 * appends the current user ID. The spreadsheet paths open a file dialog, check the header row,
 * stop at the first row with a blank key and ask for confirmation before writing. The KSDInfo2
 * paths first take the broker ID from the first selected grid row, look up that broker's account
 * name and decrypted password, query KSDInfo2 with the collected numbers and store whatever
 * entries come back. Every public method catches its own exceptions and shows them through
 * App.ShowError, so callers never see an exception from them.
 */
using Galaxy.Base.Common;
using Galaxy.Client.Crab;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Galaxy.Client.NebulaCommon
{
    /// <summary>
    /// Holds no state: each method builds its own dialog, XML writer and parameter arrays, so calls
    /// do not depend on one another or on call order.
    /// </summary>
    public static class BatchUpdateColumn
    {
        
        #region 通用批量更新单列
        /// <summary>
        /// 通用批量更新单列
        /// </summary>
        public static void BatchUpdateColumnFromExcel(string strProcName, string strKeyFieldName, string strKeyFieldName2 = "")
        {
            try
            {
                // DefaultExt only supplies an extension when the user types a name without one; no
                // filter is set, so any file can be picked.
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.DefaultExt = "xls";
                openFile.Title = App.EN("请先选择批量更新的Excel文件", "Please select batch update excel file");
                
                if (openFile.ShowDialog() != DialogResult.OK)
                    return;

                // The sheet comes back as a list of rows, each a list of cell strings. This method
                // treats row index 1 as the header and reads column indexes 1 and 2, so index 0 of
                // rows and columns is never read here.
                List<List<string>> excelData = ToolsManagement.GetXlsFileTOList(openFile.FileName, 2, "", false);
                GC.Collect();
                // The header of column 1 must equal one of the two key names exactly, case and
                // spacing included, or the whole import stops before any XML is built.
                if (excelData[1][1] != strKeyFieldName  && excelData[1][1] != strKeyFieldName2)
                    throw new Exception("第一列必须是[" + strKeyFieldName + "] 或者 [" + strKeyFieldName2 + "] !");
                // The header text of column 2 is the name of the column to update and is sent
                // unchanged as @fieldname; it is only checked for being non-blank.
                string strFieldName = excelData[1][2];
                if (string.IsNullOrWhiteSpace(strFieldName))
                    throw new Exception("需要更新的列名不能为空!");
                xmlHelper xml = new xmlHelper();
                xml.Start();

                // Data starts at row index 2 and ends at the first row whose key cell is blank, so
                // rows below a gap are ignored even if filled. Example: keys in rows 2, 3 and 5
                // with row 4 blank give two items.
                for (int i = 2; i < excelData.Count;i++ )
                {
                    if (string.IsNullOrWhiteSpace(excelData[i][1]))
                        break;
                    xml.ElementStart("item");
                    // Nothing checks that keys are unique, so a repeated key becomes a second item
                    // with its own content.
                    xml.WriteElementString("keyid", excelData[i][1]);
                    // A blank value cell still produces an empty content element, so every key
                    // before the gap gets an item even when its new value is empty.
                    if (!string.IsNullOrWhiteSpace(excelData[i][2]))
                        xml.WriteElementString("content", excelData[i][2]);
                    else
                        xml.WriteElementString("content", "");
                    xml.ElementFinish();
                }
                xml.Finish();
                string strXMLData = xml.GetXml();
                // The XML is fully built before asking; declining returns without any database
                // call and the parsed data is discarded.
                if (!App.ShowQuestion("批量更新列:" + strFieldName + "?"))
                    return;
                // DBHelper appends @userid after these two parameters.
                DBNebula.DB.ProcForNonQueryWithUserID(strProcName, new string[] { "@fieldname", "@xmldata" }, new string[] { strFieldName, strXMLData });
                App.ShowInfo("批量更新列: " + strFieldName + " 成功完成!");
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }   
        }
        #endregion

        #region 报关单_科思达批量更新
        /// <summary>
        /// 通过合同协议号批量获取科思达的海关编号
        /// </summary>
        public static void KSD_UpdateCustom_HSNoByContractNo(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid)
        {
            try
            {
                // Collects contract numbers from the selected rows only; duplicates are kept as
                // they are and all go to KSDInfo2.
                List<string> lstParam = new List<string>();

                // A row is skipped when its 进出口标识ID cell is 301 or 401, when its 海关编号 cell is
                // already filled, or when its 合同协议号 cell is blank.
                foreach (UltraGridRow row in ultGrid.Selected.Rows)
                {
                    //已申报的不需要同步海关编号
                    if (row.Cells["进出口标识ID"].Text != "301" && row.Cells["进出口标识ID"].Text != "401" && string.IsNullOrWhiteSpace(row.Cells["海关编号"].Text) && !string.IsNullOrWhiteSpace(row.Cells["合同协议号"].Text))
                        lstParam.Add(row.Cells["合同协议号"].Text);
                }
                // Thrown before any lookup, so no broker, account or KSDInfo2 query runs when no
                // row qualifies.
                if (lstParam.Count == 0)
                    throw new Exception("没有需要更新的记录！");
                // The broker comes from the first selected row alone, whether or not that row
                // passed the filter above; all collected numbers are queried with that one
                // broker's account.
                int customBrokerId = GetCustomBrokerID(ultGrid);

                //获取报关公司的用户账号和密码
                string strUserName = "";
                string strPassword = "";
                // Both strings start empty and are filled by the helper; the stored password comes
                // back decrypted.
                GetCustomerKSDUserNameAndPassword(customBrokerId, ref strUserName, ref strPassword);


                //调用科思达
                var infos = KSDInfo2.GetInfoByApprNo(strUserName, strPassword, lstParam.ToArray());

                //具体内容写到XML中
                xmlHelper xml = new xmlHelper();
                xml.Start();

                // One item is written per entry KSDInfo2 returns, not per selected row, so a
                // number with no match adds no item.
                foreach (var info in infos)
                {
                    xml.ElementStart("item");
                    xml.WriteElementString("contractno", info.ApprNo);
                    xml.WriteElementString("hsno", info.EntryId);
                    xml.ElementFinish();
                }

                xml.Finish();
                string xmlData = xml.GetXml();
                DBNebula.DB.ProcForNonQueryWithUserID("neb.p_HSIQForm_KSD_UpdateHSNoByHSDecFormContractNo", new string[] { "@xmldata" }, new string[] { xmlData });

                // Shown whenever the procedure call returns without an exception, even if KSDInfo2
                // returned no entries and the XML holds no items.
                App.ShowInfo("根据合同协议号获取海关编号完成！");
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }


        /// <summary>
        /// 通过提运单号更新科思达的海关编号
        /// </summary>
        public static void KSD_UpdateCustom_HSNoByBLNo(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid)
        {
            try
            {
                // Exactly one row is required because a single bill number is sent to KSDInfo2.
                if (ultGrid.Selected.Rows.Count != 1)
                    throw new Exception("每次只能选择一条记录");
                string strBLNo = "";
                var row = ultGrid.Selected.Rows[0];
                //已申报的不需要同步海关编号
                if (string.IsNullOrWhiteSpace(row.Cells["海关编号"].Text) && !string.IsNullOrWhiteSpace(row.Cells["提运单号"].Text))
                {
                    strBLNo = row.Cells["提运单号"].Text;
                    // Keeps the text before the first underscore: 'BL001_2' becomes 'BL001', and a
                    // value with no underscore is used whole.
                    strBLNo = strBLNo.Split('_')[0];//取第一个
                }
                else
                    throw new Exception("海关编号必须为空，提运单号不能为空！");
                // Here the broker row and the bill-number row are the same row, since exactly one
                // is selected.
                int customBrokerId = GetCustomBrokerID(ultGrid);

                //获取报关公司的用户账号和密码
                string strUserName = "";
                string strPassword = "";
                GetCustomerKSDUserNameAndPassword(customBrokerId, ref strUserName, ref strPassword);

                //调用科思达
                var infos = KSDInfo2.GetDetailInfoByBillNo(strUserName, strPassword, strBLNo);

                //具体内容写到XML中
                xmlHelper xml = new xmlHelper();
                xml.Start();

                // One bill number can return several entries; each becomes an item that also
                // carries weight, package count, bill number and voyage.
                foreach (var info in infos)
                {
                    xml.ElementStart("item");
                    xml.WriteElementString("contractno", info.ApprNo);
                    xml.WriteElementString("hsno", info.EntryId);
                    xml.WriteElementString("gw", info.Weight);
                    xml.WriteElementString("packcount", info.PackNo);
                    xml.WriteElementString("blno", info.BillNo);
                    xml.WriteElementString("voyageno", info.ShipNameVoyageNo);
                    xml.ElementFinish();
                }

                xml.Finish();
                string xmlData = xml.GetXml();
                DBNebula.DB.ProcForNonQueryWithUserID("neb.p_HSIQForm_KSD_UpdateHSNoByHSDecFormBLNo", new string[] { "@xmldata" }, new string[] { xmlData });

                App.ShowInfo("根据提运单号获取海关编号完成！");
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }

        /// <summary>
        /// 通过海关编号更新科思达的海关状态
        /// </summary>
        public static void KSD_UpdateCustom_Status(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid)
        {
            try
            {
                List<string> lstParam = new List<string>();

                // Unlike the contract-number method, no flag filter applies: every selected row
                // with a non-blank 海关编号 is queried, including rows with duplicate numbers.
                foreach (UltraGridRow row in ultGrid.Selected.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(row.Cells["海关编号"].Text))
                        lstParam.Add(row.Cells["海关编号"].Text);
                }

                if (lstParam.Count == 0)
                    throw new Exception("没有需要更新的记录！");
                int customBrokerId = GetCustomBrokerID(ultGrid);

                //获取报关公司的用户账号和密码
                string strUserName = "";
                string strPassword = "";
                GetCustomerKSDUserNameAndPassword(customBrokerId, ref strUserName, ref strPassword);

                //调用科思达
                EntryInfo[] infos = KSDInfo2.GetDetailInfoByEntryId(strUserName, strPassword, lstParam.ToArray());

                //具体内容写到XML中
                xmlHelper xml = new xmlHelper();
                xml.Start();

                // Status and the date and time fields are written as the strings KSDInfo2 returns,
                // with no conversion in this method.
                foreach (var info in infos)
                {
                    xml.ElementStart("item");
                    xml.WriteElementString("contractno", info.ApprNo);
                    xml.WriteElementString("hsno", info.EntryId);
                    xml.WriteElementString("hsstatus", info.Status);
                    xml.WriteElementString("company", info.TradeName);
                    xml.WriteElementString("declarationdate", info.DeclarationDate);
                    xml.WriteElementString("supervision", info.Supervision);
                    xml.WriteElementString("entrytime", info.EntryTime);
                    xml.WriteElementString("realtime", info.RealTime);
                    xml.WriteElementString("checktime", info.CheckTime);
                    xml.WriteElementString("rtxtime", info.RTXTime);
                    xml.ElementFinish();
                }

                xml.Finish();
                string xmlData = xml.GetXml();
                DBNebula.DB.ProcForNonQueryWithUserID("neb.p_HSIQForm_KSD_UpdateHSStatusByHSNo", new string[] { "@xmldata" }, new string[] { xmlData });
                App.ShowInfo("根据海关编号获取海关状态信息完成！");
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }


        /// <summary>
        /// 通过海关编号更新科思达的海关状态 2
        /// </summary>
        public static void KSD_UpdateCustom_StatusByHSNoList(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid, List<string> lstHSNo)
        {
            try
            {
                // The numbers come from the caller rather than the grid; lstHSNo is read directly,
                // so it must not be null.
                if (lstHSNo.Count == 0)
                    throw new Exception("没有需要更新的记录！");

                // The grid is used only to find the broker, and GetCustomBrokerID reads
                // Selected.Rows[0], so at least one selected row is needed before that call.
                if (ultGrid.Selected.Rows.Count == 0)
                    throw new Exception("请选择任意一条有报关公司的记录！");

                #region 
                int customBrokerId = GetCustomBrokerID(ultGrid);

                //获取报关公司的用户账号和密码
                string strUserName = "";
                string strPassword = "";
                GetCustomerKSDUserNameAndPassword(customBrokerId, ref strUserName, ref strPassword);

                //调用科思达
                EntryInfo[] infos = KSDInfo2.GetDetailInfoByEntryId(strUserName, strPassword, lstHSNo.ToArray());

                //具体内容写到XML中
                xmlHelper xml = new xmlHelper();
                xml.Start();

                // Each item combines the fields written by the bill-number and status methods, and
                // the XML goes to a separate procedure.
                foreach (var info in infos)
                {
                    xml.ElementStart("item");
                    xml.WriteElementString("contractno", info.ApprNo);
                    xml.WriteElementString("hsno", info.EntryId);
                    xml.WriteElementString("gw", info.Weight);
                    xml.WriteElementString("packcount", info.PackNo);
                    xml.WriteElementString("blno", info.BillNo);
                    xml.WriteElementString("voyageno", info.ShipNameVoyageNo);
                    xml.WriteElementString("hsstatus", info.Status);
                    xml.WriteElementString("company", info.TradeName);
                    xml.WriteElementString("declarationdate", info.DeclarationDate);
                    xml.WriteElementString("supervision", info.Supervision);
                    xml.WriteElementString("entrytime", info.EntryTime);
                    xml.WriteElementString("realtime", info.RealTime);
                    xml.WriteElementString("checktime", info.CheckTime);
                    xml.WriteElementString("rtxtime", info.RTXTime);
                    xml.ElementFinish();
                }

                xml.Finish();
                string xmlData = xml.GetXml();
                DBNebula.DB.ProcForNonQueryWithUserID("neb.p_HSIQForm_KSD_UpdateHSStatusByHSNo2", new string[] { "@xmldata" }, new string[] { xmlData });
                #endregion
                App.ShowInfo("根据海关编号获取海关状态信息完成！");
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }




        #endregion

        #region 共用私有方法
        /// <summary>
        /// 获取申报单位（客户信息）的“科思达用户名和科思达密码”
        /// </summary>
        static bool GetCustomerKSDUserNameAndPassword(int customerID, ref string userName, ref string password)
        {
            // The ID passed in by every caller here is the broker ID read from the grid, and it is
            // formatted into the SQL as an int.
            try
            {
                // Uses the non-caching overload, so this call stores no credentials in the runtime
                // cache.
                DataTable dtCustomerInfo = DBNebula.GetDataTable(string.Format("SELECT ci_KSDUseName,ci_KSDPassword FROM bas.CustomerInfo WHERE ci_CustomerID={0}", customerID));
                // Null means DBNebula.GetDataTable already caught and reported an error.
                if (dtCustomerInfo == null || dtCustomerInfo.Rows.Count == 0)
                {
                    throw new Exception("申报单位没有配置科思达账号信息！");
                }
                userName = dtCustomerInfo.Rows[0]["ci_KSDUseName"].ToString();
                string passWord = dtCustomerInfo.Rows[0]["ci_KSDPassword"].ToString();

                // A row with a blank user name is treated like no row at all; only the user name
                // is checked, not the password.
                if (string.IsNullOrWhiteSpace(userName))
                {
                    throw new Exception("申报单位没有配置科思达账号信息！");
                }

                // password is assigned only here, so after any failure the caller's variable keeps
                // the value it had before the call.
                password = EncryptionHelper.DecryptText(passWord);
                return true;

            }
            catch (Exception ex)
            {
                // Errors are shown here and reported as false rather than thrown to the caller.
                App.ShowError(ex);
                return false;
            }
        }
        /// <summary>
        /// 获取关务建议书的报关公司ID
        /// </summary>
        static int GetCustomBrokerID(Infragistics.Win.UltraWinGrid.UltraGrid ultGrid)
        {
            // Reads only the first selected row. A blank cell gives the message below, and a
            // non-numeric one makes Convert.ToInt32 throw FormatException, which the calling
            // method's catch shows.
            if(string.IsNullOrWhiteSpace(ultGrid.Selected.Rows[0].Cells["报关公司ID"].Text))
                throw new Exception("关务建议书还未指定报关公司！");
            return Convert.ToInt32(ultGrid.Selected.Rows[0].Cells["报关公司ID"].Text);
        }
        #endregion


        public static void HSIQFormBatchUpdateFromExcel()
        {
            try
            {
                OpenFileDialog openFile = new OpenFileDialog
                {
                    DefaultExt = "xls",
                    Title = App.EN("请先选择批量更新的Excel文件", "Please select batch update excel file")
                };

                if (openFile.ShowDialog() != DialogResult.OK)
                    return;

                // The 43 passed here matches the 43 header cells read and compared below.
                List<List<string>> excelData = ToolsManagement.GetXlsFileTOList(openFile.FileName, 43, "", false);
                GC.Collect();
                string strTitle = string.Empty;
                // Joins header cells 1 to 43 with a space after each, so the expected string below
                // also ends in a space; any extra, missing, reordered or misspelled header fails
                // the check.
                for (int i = 1; i <= 43; i++)
                {
                    strTitle += excelData[1][i] + " ";
                }
                if (strTitle != "委托单号 报关单序号 海关编号 货物类型 装运提货时间 预报收到时间 预报生效时间 "
                    + "ETD ATD ETA ATA "
                    + "关检完成时间 运输时间 到达仓库时间 延误原因 "
                    + "委托单自定义1 委托单自定义2 委托单自定义3 委托单自定义4 委托单自定义5 委托单自定义6 "
                    + "实际关税 实际增值税 实际消费税 实际其它税 "
                    + "海关预录入时间 海关电子放行时间 海关付税时间 海关放行时间 海关查验时间 海关查验完成时间 "
                    + "商检报检号 商检通关单号 商检预录入时间 商检电子放行时间 商检查验时间 商检查验完成时间 "
                    + "自定义1 自定义2 自定义3 自定义4 自定义5 自定义6 ")
                    throw new Exception("第一行必须是[ 委托单号\t报关单序号 海关编号\t货物类型 装运提货时间 预报收到时间 预报生效时间\tETD\tATD\tETA\tATA\t" +
                        "关检完成时间 运输时间 到达仓库时间 延误原因\t" +
                        "委托单自定义1 委托单自定义2\t委托单自定义3 委托单自定义4\t委托单自定义5 委托单自定义6\t" +
                        "实际关税 实际增值税\t实际消费税 实际其它税 海关预录入时间 海关电子放行时间 海关付税时间 海关放行时间\t" +
                        "海关查验时间 海关查验完成时间 商检报检号 商检通关单号 商检预录入时间 商检电子放行时间 商检查验时间 商检查验完成时间\t" +
                        "自定义1\t自定义2\t自定义3\t自定义4\t自定义5\t自定义6 ]");
                strTitle = strTitle.Trim(' ');
                // The header texts become the XML element names, with column j written under
                // titleArry[j-1]. Example: the cell in column 3 goes into an element named 海关编号.
                // Since the check above forbids spaces inside headers, the split always yields 43
                // names.
                string[] titleArry = strTitle.Split(' ');

                xmlHelper xml = new xmlHelper();
                xml.Start();
                for (int i = 2; i < excelData.Count; i++)
                {
                    // The data ends at the first row where either of the first two cells is blank.
                    if (string.IsNullOrWhiteSpace(excelData[i][1]) || string.IsNullOrWhiteSpace(excelData[i][2]))
                        break;
                    xml.ElementStart("item");
                    for (int j = 1; j <= titleArry.Length; j++)
                    {
                        // Blank cells are written as empty elements, so every item carries all 43
                        // elements.
                        xml.WriteElementString(titleArry[j - 1], !string.IsNullOrWhiteSpace(excelData[i][j]) ? excelData[i][j] : string.Empty);
                    }
                    xml.ElementFinish();
                }
                xml.Finish();
                string strXMLData = xml.GetXml();
                // Confirmation comes after the whole file is parsed; declining skips the database
                // call.
                if (!App.ShowQuestion("批量更新关务建议书数据?"))
                    return;
                DBNebula.DB.ProcForNonQueryWithUserID("neb.p_HSIQForm_BatchUpdateFromExcel_MutilColumns", new string[] { "@xmldata" }, new string[] { strXMLData });
                App.ShowInfo("关务建议书字段批量更新成功!");
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }
    }
}
