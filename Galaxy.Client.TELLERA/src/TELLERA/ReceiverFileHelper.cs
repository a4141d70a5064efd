/*
 * Reads one client's recipient spreadsheet into rows of strings, checks or fills each row, and
 * builds one XML document of 客户收件人 elements. That XML goes to tellera.p_ReceiverB_Insert in a
 * single call. DoSave stores the customer ID and file name in static fields and then picks the
 * importer by customer ID. The importers read those fields, so DoSave must set them first. Each
 * importer skips or stops at blank rows in its own way. A validation failure throws before the
 * procedure is called, so no row from that file is inserted.
 */
using System;

using System.Collections.Generic;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;



namespace Galaxy.Client.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Imports one client's recipient spreadsheet into the staging table through
    /// tellera.p_ReceiverB_Insert. Each client has its own column layout and its own first data row, so
    /// every importer names its columns by index.
    /// </summary>
    class ReceiverFileHelper
    {
        /// <summary>
        /// Only STD reads this value. It writes it into each row and uses it to choose the region
        /// and special-info rules. The other importers write a fixed ID instead.
        /// </summary>
        static string CustomerID = "";
        /// <summary>
        /// Every importer reads the spreadsheet path from here, so it must be set before the
        /// importer runs.
        /// </summary>
        static string FileName = "";

        /// <summary>
        /// An empty file name is rejected before either field changes. The customer ID must match a
        /// case exactly as a string, so " 962" or "0962" falls to the default and throws. Customer
        /// 2517 gets the path passed straight to CusHelper_SolnoLio.Run instead of through the
        /// static field.
        /// </summary>
        internal static void DoSave(string strCustomerID, string strFileName)
        {
            if (strFileName == "")
                throw new Exception("该客户需要提供收件人文件, 请设置收件人文件!");
            CustomerID = strCustomerID;
            FileName = strFileName;
            switch (strCustomerID)
            {
                case  "1924":
                case  "1759":
                case  "1394":
                case  "962":
                case  "2528":
                case "1703":
                case "2977":
                    STD();
                    break;
                case "2769":
                    ylm();
                    break;
                case "2481":
                    flcy();
                    break;
                case "8088":
                    mkhg();
                    break;
                case "117":
                    ibm_zl();
                    break;
                case "1775":
                    xykz2();
                    break;
                case "2456":
                    jns();
                    break;
                case "1009":
                    atm();
                    break;
                case "4957":
                    mdl();
                    break;
                case "2517":
                    CusHelper_SolnoLio.Run(strFileName);
                    break;
                default:
                    throw new Exception("非预先设置的客户ID, 无法处理客户收件人文件!");
            }
        }
        static void STD()
        {
            /**
            0主键
            1公司名称
            2公司税号
            3收件人姓名
            4收件人电话
            5收件人邮编
            6收件人地址
            7区域标志
            8特殊信息
             */
            List<List<string>> TOList = Base.GetXlsFileTOList(FileName, 10, "",false, 500);
            xmlHelper xml = new xmlHelper();
            xml.Start();
            // List rows 0 and 1 are passed over, so data starts at index 2. A row whose columns 1
            // to 4 are all empty is skipped silently. A row with any content there must pass the
            // checks below.
            for (int i = 2; i < TOList.Count; i++)
            {
                if (TOList[i][1] + TOList[i][2] + TOList[i][3] + TOList[i][4] == "") continue;
                try
                {
                    // This check fails only when name and phone are both empty, so either one is
                    // enough.
                    if (TOList[i][3] + TOList[i][4] == "")
                        throw new Exception("联系人姓名电话不能为空 !");
                    if (TOList[i][6] == "")
                        throw new Exception("收件人地址不能为空 !");
                    // Customer 2977 skips the A–D test because its column 7 is looked up as a
                    // province further down.
                    if (CustomerID != "2977" && !CheckRegion(TOList[i][7]))
                        throw new Exception("区域标志无效 !");
                }
                catch (Exception ex)
                {
                    // The message carries the list index i. The throw ends the whole import before
                    // the procedure call.
                    throw new Exception(string.Format("收件人文件第{0}行错误: {1}", i, ex.Message));
                }
                xml.ElementStart("客户收件人");
                xml.WriteElementString("客户ID", CustomerID);
                xml.WriteElementString("公司名称", TOList[i][1]);
                xml.WriteElementString("公司税号", TOList[i][2]);
                xml.WriteElementString("收件人姓名", TOList[i][3]);
                xml.WriteElementString("收件人电话", TOList[i][4]);
                xml.WriteElementString("收件人邮编", TOList[i][5]);
                xml.WriteElementString("收件人地址", TOList[i][6]);
                // For 2977, 省份ID is written only when the lookup finds column 7, so an unknown
                // value leaves the element out instead of failing. Other customers get the region
                // upper-cased, so "b" is stored as "B".
                if (CustomerID == "2977")
                {
                    TELLERAProvinceInfo oTellera = ProvinceHelper.GetTelleraProvinceInfo(TOList[i][7]);
                    if (oTellera != null)
                        xml.WriteElementString("省份ID", oTellera.pid);
                }
                else
                {
                    xml.WriteElementString("区域标志", TOList[i][7].ToUpper());
                }
                // Only customer 2528 has column 8 trimmed and stripped of spaces and line breaks.
                // Removing "\r\n" before the lone "\r" and "\n" turns "12 34\r\n56" into "123456".
                if (CustomerID == "2528")  //地址里面经常夹带着电话号
                {
                    //1 把里面的半角空格去掉
                    //2 把里面的回车去掉
                    TOList[i][8] = TOList[i][8].Trim().Replace(" ", "").Replace("\r\n", "").Replace("\n","").Replace("\r","");
                }
                xml.WriteElementString("特殊信息", TOList[i][8]);

                xml.ElementFinish();
            }
            xml.Finish();
            string strXml = xml.GetXml();
            // Every row goes to the procedure in one XML string and one call, only after the whole
            // file has been read and checked.
            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", strXml);
            xml = null;
        }
        static void mkhg()
        {
            /**
            3 公司名称
            4 特殊信息
            5 公司税号
            6 收件人姓名
            7 收件人电话
            8 收件人地址
            9 收件人邮编
            11 区域标志
             */
            List<List<string>> TOList = Base.GetXlsFileTOList(FileName, 12, "", false, 500);

            xmlHelper xml = new xmlHelper();
            xml.Start();
            // Data starts at list index 4. A row also needs an address in column 8, and a row
            // without one is dropped with no error.
            for (int i = 4; i < TOList.Count; i++)
            {
                if (TOList[i][1] + TOList[i][2] + TOList[i][3] + TOList[i][4] == "") continue;
                if (TOList[i][8] == "") continue;

                xml.ElementStart("客户收件人");
                xml.WriteElementString("客户ID", "8088");
                xml.WriteElementString("公司名称", TOList[i][3]);
                xml.WriteElementString("公司税号", TOList[i][5]);
                xml.WriteElementString("收件人姓名", TOList[i][6]);
                xml.WriteElementString("收件人电话", TOList[i][7]);
                xml.WriteElementString("收件人邮编", TOList[i][9]);
                xml.WriteElementString("收件人地址", TOList[i][8]);
                // An invalid or blank region becomes "A" instead of failing the file. A valid one
                // is kept as typed, not upper-cased, so "b" stays "b".
                string Region = TOList[i][11];
                if (!CheckRegion(Region))
                    Region = "A";
                xml.WriteElementString("区域标志", Region);
                // Special info is cut to 10 characters. A 14-character value keeps characters 0 to
                // 9, and the length test keeps Substring from throwing on shorter text.
                if (TOList[i][4].Length <= 10)
                {
                    xml.WriteElementString("特殊信息", TOList[i][4]);
                }
                else
                {
                    xml.WriteElementString("特殊信息", TOList[i][4].Substring(0, 10));
                }
                xml.ElementFinish();
            }
            xml.Finish();
            string strXml = xml.GetXml();
            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", strXml);
            xml = null;
        }
        static void ibm_zl()
        {
            /**
             3 公司名称
            17 收件人地址
             */
            List<List<string>> TOList = Base.GetXlsFileTOList(FileName, 17, "", false, 500);

            xmlHelper xml = new xmlHelper();
            xml.Start();
            // Only company (column 3) and address (column 17) come from the file, and a row
            // missing either is skipped. Name and phone are fixed to ".", tax number, postcode and
            // special info are empty, and region is "A".
            for (int i = 2; i < TOList.Count; i++)
            {
                if (TOList[i][3] == "") continue;
                if (TOList[i][17] == "") continue;

                xml.ElementStart("客户收件人");
                xml.WriteElementString("客户ID", "117");
                xml.WriteElementString("公司名称", TOList[i][3]);
                xml.WriteElementString("公司税号", "");
                xml.WriteElementString("收件人姓名", ".");
                xml.WriteElementString("收件人电话", ".");
                xml.WriteElementString("收件人邮编", "");
                xml.WriteElementString("收件人地址", TOList[i][17]);
                xml.WriteElementString("区域标志", "A");
                xml.WriteElementString("特殊信息", "");
                xml.ElementFinish();
            }
            xml.Finish();
            string strXml = xml.GetXml();
            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", strXml);
            xml = null;
        }
        static void ylm()
        {
            List<List<string>> TOList = Base.GetXlsFileTOList(FileName, 10,"", false, 500);

            xmlHelper xml = new xmlHelper();
            xml.Start();
            for (int i = 2; i < TOList.Count; i++)
            {
                if (TOList[i][1] + TOList[i][2] + TOList[i][3] + TOList[i][4] == "") continue;
                xml.ElementStart("客户收件人");
                try
                {
                    if (TOList[i][2] == "")
                        throw new Exception("SO为空 !");
                    if (TOList[i][3] == "")
                        throw new Exception("收件单位为空 !");

                    // Rows whose column 3 is COD-WGQ, COD-TP or PE need only columns 2 and 3.
                    // Every other row must also have an address, a contact and an A–D region.
                    if (TOList[i][3] != "COD-WGQ" && TOList[i][3] != "COD-TP" && TOList[i][3] != "PE")
                    {
                        if (TOList[i][4] == "")
                            throw new Exception("地址为空 !");
                        if (TOList[i][5] == "")
                            throw new Exception("联系人为空 !");
                        if (!CheckRegion(TOList[i][6]))
                            throw new Exception("区域标志无效 !");
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("收件人文件第{0}行错误: {1}", i, ex.Message));
                }
                // Those three markers are written as the company name alone, with no address,
                // contact or region element. Other rows get the full set, with phone fixed to "."
                // and postcode empty.
                if (TOList[i][3] == "COD-WGQ" || TOList[i][3] == "COD-TP" || TOList[i][3] == "PE")
                {
                    xml.WriteElementString("公司名称", TOList[i][3]);
                }
                else
                {
                    xml.WriteElementString("公司名称", TOList[i][3]);
                    xml.WriteElementString("收件人姓名", TOList[i][5]);
                    xml.WriteElementString("收件人电话", ".");
                    xml.WriteElementString("收件人邮编", "");
                    xml.WriteElementString("收件人地址", TOList[i][4]);
                    // The region is written as typed; CheckRegion only upper-cases its own copy.
                    xml.WriteElementString("区域标志", TOList[i][6]);
                }
                xml.WriteElementString("客户ID", "2769");
                // Special info joins columns 1 and 2 with a slash, so "A1" and "S9" give "A1/S9".
                xml.WriteElementString("特殊信息",TOList[i][1]+"/"+ TOList[i][2]);

                xml.ElementFinish();
            }
            xml.Finish();
            string strXml = xml.GetXml();
            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", strXml);
            xml = null;
        }
        static void flcy()
        {
            List<List<string>> TOList = Base.GetXlsFileTOList(FileName, 20, "", false, 500);
            xmlHelper xml = new xmlHelper();
            xml.Start();
            // Data starts at list index 3. The blank test looks at columns 1 to 4, but the
            // recipient fields come from columns 9 to 14. No tax number is written, and region is
            // fixed to "A".
            for (int i = 3; i < TOList.Count; i++)
            {
                if (TOList[i][1] + TOList[i][2] + TOList[i][3] + TOList[i][4] == "") continue;
                xml.ElementStart("客户收件人");
                xml.WriteElementString("客户ID", "2481");
                xml.WriteElementString("公司名称", TOList[i][10]);
                xml.WriteElementString("收件人姓名", TOList[i][11]);
                xml.WriteElementString("收件人电话", TOList[i][13]);
                xml.WriteElementString("收件人邮编", TOList[i][14]);
                xml.WriteElementString("收件人地址", TOList[i][12]);
                xml.WriteElementString("区域标志", "A");
                xml.WriteElementString("特殊信息", TOList[i][9]);
                xml.ElementFinish();
            }
            xml.Finish();
            string strXml = xml.GetXml();
            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", strXml);
            xml = null;

        }
        static void xykz2()
        {
            List<List<string>> TOList = Base.GetXlsFileTOList(FileName, 6, "", false, 500);
            xmlHelper xml = new xmlHelper();
            xml.Start();
            for (int i = 2; i < TOList.Count; i++)
            {
                // Only columns 1 and 2 decide whether a row is blank. No field is validated, and
                // no tax number or postcode element is written.
                if (TOList[i][1] + TOList[i][2] == "") continue;
                xml.ElementStart("客户收件人");
                xml.WriteElementString("客户ID", "1775");
                xml.WriteElementString("公司名称", TOList[i][1]);
                xml.WriteElementString("收件人地址", TOList[i][2]);
                xml.WriteElementString("收件人姓名", TOList[i][3]);
                xml.WriteElementString("收件人电话", TOList[i][4]);
                xml.WriteElementString("特殊信息", TOList[i][5]);
                xml.WriteElementString("区域标志", "A");
                xml.ElementFinish();
            }
            xml.Finish();
            string strXml = xml.GetXml();
            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", strXml);
            xml = null;
        }
        static void xykz()
        {
            // Each sheet of the workbook yields at most one recipient. Company is at sheet row 5,
            // address at row 6, and contact name, phone and postcode at row 7, columns 3, 5 and 9.
            // A sheet is skipped when company or address is empty, or when name and phone are both
            // empty.
            List<List<List<string>>> TOList = Base.GetXlsFileTOList_NSheets(FileName, 10, false, 500);
            xmlHelper xml = new xmlHelper();
            xml.Start();
            for (int i = 0; i < TOList.Count; i++)
            {
                List<List<string>> sheet = TOList[i];
                if (sheet[5][3] == "" || sheet[6][3] == "" || sheet[7][3] + sheet[7][5] == "")
                    continue;

                xml.ElementStart("客户收件人");
                xml.WriteElementString("客户ID", "1775");
                xml.WriteElementString("公司名称", sheet[5][3]);
                xml.WriteElementString("收件人姓名", sheet[7][3]);
                xml.WriteElementString("收件人电话", sheet[7][5]);
                xml.WriteElementString("收件人邮编", sheet[7][9]);
                xml.WriteElementString("收件人地址", sheet[6][3]);
                xml.WriteElementString("区域标志", "A");
                string StarPO = "";
                // Special info is column 3 of the first row whose column 1 contains "STAR PO" in
                // any case. With no such row it stays empty.
                for (int a = 0; a < sheet.Count; a++)
                {
                    if (sheet[a][1].ToUpper().IndexOf("STAR PO") >= 0)
                    {
                        StarPO = sheet[a][3];
                        break;
                    }
                }
                xml.WriteElementString("特殊信息", StarPO);
                xml.ElementFinish();
            }
            xml.Finish();
            string strXml = xml.GetXml();
            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", strXml);
            xml = null;
        }
        static void jns()
        {
            List<List<string>> TOList = Base.GetXlsFileTOList(FileName, 18, "", false, 500);
            xmlHelper xml = new xmlHelper();
            xml.Start();
            for (int i = 2; i < TOList.Count; i++)
            {
                // Here the first row with columns 1 to 3 all empty ends the read, so rows after a
                // gap are not imported.
                if (TOList[i][1] + TOList[i][2] + TOList[i][3] == "")
                    break;

                xml.ElementStart("客户收件人");
                xml.WriteElementString("客户ID", "2456");
                xml.WriteElementString("公司名称", TOList[i][9]);
                // Every asterisk is removed from column 14 before it is joined to column 15 with a
                // space, so "*AB" and "CD" give "AB CD".
                xml.WriteElementString("收件人姓名", TOList[i][14].Replace("*", "") + " " + TOList[i][15]);
                xml.WriteElementString("收件人电话", TOList[i][16]);
                xml.WriteElementString("收件人邮编", TOList[i][12]);
                xml.WriteElementString("收件人地址", TOList[i][13]);
                xml.WriteElementString("区域标志", "A");
                xml.WriteElementString("特殊信息", TOList[i][1]); 
                xml.WriteElementString("省份", TOList[i][17]);

                // The number in column 1, with spaces and dashes removed, is split into two
                // 8-character bounds no1 and no2. A value of 8 characters, or of fewer than 8 or
                // more than 16, gives no1 equal to no2. For "12345678-90", no1 is "12345678" and
                // no2 is "12345690": the first 6 characters of no1 plus the 2-character tail.
                string no = TOList[i][1].Replace(" ", "").Replace("-", "");
                string no1 = "";
                string no2 = "";
                if (no.Length <= 8 || no.Length > 16)
                {
                    no1 = no;
                    no2 = no;
                }
                else
                {
                    no1 = no.Substring(0, 8);
                    no2 = no.Substring(8);
                    // A 16-character value leaves an 8-character tail, which takes nothing from
                    // no1. For "1234567812345699", no2 is "12345699".
                    no2 = no1.Substring(0, 8 - no2.Length) + no2;
                }
                xml.WriteElementString("no1", no1);
                xml.WriteElementString("no2", no2);
                xml.ElementFinish();
            }
            xml.Finish();
            string strXml = xml.GetXml();
            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", strXml);
            xml = null;
        }
        static void atm()
        {
            List<List<string>> TOList = Base.GetXlsFileTOList(FileName, 10, "", false, 500);

            xmlHelper xml = new xmlHelper();
            xml.Start();
            for (int i = 2; i < TOList.Count; i++)
            {
                // Column 1 is written both as the company name and as special info. Postcode is
                // always empty and region is "A".
                if (TOList[i][1] + TOList[i][2] + TOList[i][3] + TOList[i][4] == "") continue;

                xml.ElementStart("客户收件人");
                xml.WriteElementString("客户ID", "1009");
                xml.WriteElementString("公司名称", TOList[i][1]);
                xml.WriteElementString("收件人姓名", TOList[i][2]);
                xml.WriteElementString("收件人电话", TOList[i][3]);
                xml.WriteElementString("收件人邮编", "");
                xml.WriteElementString("收件人地址", TOList[i][4]);
                xml.WriteElementString("区域标志", "A");
                xml.WriteElementString("特殊信息", TOList[i][1]);

                xml.ElementFinish();
            }
            xml.Finish();
            string strXml = xml.GetXml();
            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", strXml);
            xml = null;
        }

        static void mdl()
        {
            List<List<string>> TOList = Base.GetXlsFileTOList(FileName, 11, "", false, 500);

            xmlHelper xml = new xmlHelper();
            xml.Start();
            for (int i = 2; i < TOList.Count; i++)
            {
                if (TOList[i][1] + TOList[i][2] + TOList[i][3] + TOList[i][4] == "") continue;

                xml.ElementStart("客户收件人");
                xml.WriteElementString("客户ID", "4957"); 
                xml.WriteElementString("公司名称", TOList[i][2]);
                xml.WriteElementString("收件人姓名", TOList[i][3]);
                xml.WriteElementString("收件人电话", TOList[i][4]);
                xml.WriteElementString("收件人邮编", TOList[i][6]);
                xml.WriteElementString("收件人地址", TOList[i][5]);
                // Column 9 is looked up as a province, and 省份ID is written only when the lookup
                // finds it. No region element is written for this customer.
                TELLERAProvinceInfo oTellera = ProvinceHelper.GetTelleraProvinceInfo(TOList[i][9]);
                if(oTellera!=null)
                    xml.WriteElementString("省份ID", oTellera.pid);
                xml.WriteElementString("特殊信息", TOList[i][1]);

                xml.ElementFinish();
            }
            xml.Finish();
            string strXml = xml.GetXml();
            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", strXml);
            xml = null;

        }
        /// <summary>
        /// A case-insensitive test for the four letters A to D, so an empty string fails. The
        /// upper-casing changes only the local copy, so callers that write the original keep its
        /// case.
        /// </summary>
        static bool CheckRegion(string Region)
        {
            Region = Region.ToUpper();
            return Region=="A" || Region=="B" || Region=="C" || Region=="D";
        }
    }



    class ReceiverFileHelper_FCDZ
    {
        public static void Run(string FileName)
        {
        }
    }
}
