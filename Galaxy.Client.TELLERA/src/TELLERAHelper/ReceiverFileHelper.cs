/*
 * Loads a customer's receiver spreadsheet, turns its rows into 客户收件人 XML elements and inserts them
 * with one stored-procedure call. DoSave rejects an empty file name, stores the customer ID and
 * file name in static fields, and then picks a layout method by customer ID. It throws for any ID
 * not in its switch. Each layout method starts reading at a fixed list index, maps fixed column
 * positions to element names and sends the finished XML once. Only STD and ylm validate rows, and
 * they check the region flag with CheckRegion.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERAHelper
{
    /// <summary>
    /// Each customer layout sends its spreadsheet rows to tellera.p_ReceiverB_Insert as one XML batch
    /// of 客户收件人 elements. Validation throws before the procedure runs, so a bad row means nothing
    /// from the file is inserted.
    /// </summary>
    class ReceiverFileHelper
    {
        /// <summary>
        /// Shared by DoSave and every layout method. DoSave sets both fields before it dispatches,
        /// and the layout methods read FileName to load the sheet. Only STD reads CustomerID; the
        /// other methods write a fixed ID literal.
        /// </summary>
        private static string CustomerID = "";
        private static string FileName = "";

        internal static void DoSave(string strCustomerID, string strFileName)
        {
            if (strFileName == "")
                throw new Exception("该客户需要提供收件人文件, 请设置收件人文件!");
            CustomerID = strCustomerID;
            FileName = strFileName;  

            // Matching uses the exact ID string, so a value such as " 962" or "0962" falls through
            // to default and throws.
            switch (strCustomerID)
            {
                case "1924":
                case "1759":
                case "1394":
                case "962":
                case "2528":
                case "1703":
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
                    xykz();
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
                default:
                    throw new Exception("非预先设置的客户ID, 无法处理客户收件人文件!");
            }
        }

        /// <summary>
        /// Standard layout: columns 1 to 8 hold company, tax number, name, phone, postcode,
        /// address, region and special info, read from list index 2. The error message gives the
        /// list index i, so the first data row is reported as 2.
        /// </summary>
        private static void STD()
        { 
            //输出 INSERT
            List<List<string>> data = Base.GetXlsFileTOList(FileName, 10, "", false);
            GC.Collect();
            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 2; i < data.Count; i++) //从第2行开始
            {
                // A row counts when at least one of columns 1 to 4 is non-empty. Fully blank rows
                // are skipped rather than ending the loop, so gaps between entries are allowed.
                if (data[i][1] + data[i][2] + data[i][3] + data[i][4] != "")
                {
                    try
                    {
                        // Name and phone are checked together, so either one alone passes: name ""
                        // with phone "123" concatenates to "123" and is accepted.
                        if (data[i][3] + data[i][4] == "") //姓名和电话
                            throw new Exception("联系人姓名电话不能为空 !");
                        if (data[i][6] == "") //收件人地址
                            throw new Exception("收件人地址不能为空 !");
                        if (!CheckRegion(data[i][7])) //区域标志
                            throw new Exception("区域标志无效 !");
                    }
                    catch (Exception ex)
                    {
                        // The check's own text is kept after the row prefix, e.g. "收件人文件第5行错误:
                        // 收件人地址不能为空 !" for index 5.
                        throw new Exception(string.Format("收件人文件第{0}行错误: {1}", i, ex.Message));
                    }

                    xml.ElementStart("客户收件人");
                    xml.WriteElementString("客户ID", CustomerID);
                    xml.WriteElementString("公司名称", data[i][1]);
                    xml.WriteElementString("公司税号", data[i][2]);
                    xml.WriteElementString("收件人姓名", data[i][3]);
                    xml.WriteElementString("收件人电话", data[i][4]);
                    xml.WriteElementString("收件人邮编", data[i][5]);
                    xml.WriteElementString("收件人地址", data[i][6]);
                    // Region is stored upper-cased, so a lower-case "b" that passed CheckRegion is
                    // written as "B".
                    xml.WriteElementString("区域标志", data[i][7].ToUpper());
                    // For customer 2528 only, the special-info cell is trimmed and then stripped
                    // of every space, CR and LF, so "AB 12\r\nC" becomes "AB12C". The cleaned
                    // value is written back into data before it is used.
                    if (CustomerID == "2528")
                    {
                        data[i][8] = data[i][8].Trim().Replace(" ", "").Replace("\r\n", "").Replace("\n", "").Replace("\r", "");
                    }
                    xml.WriteElementString("特殊信息", data[i][8]);
                    xml.ElementFinish();
                }
            }
            xml.Finish();
            String xmlSchema = xml.GetXml();

            // The whole batch goes in as the third argument of a single procedure call, and every
            // layout method ends with the same call.
            Galaxy.Client.Smart.SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlSchema);
            xml = null;
        }

        /// <summary>
        /// Customer 8088 layout, from list index 4. A row is taken when columns 1 to 4 are not all
        /// empty and the address in column 8 is present. Rows without an address are skipped
        /// silently, and no row throws.
        /// </summary>
        private static void mkhg()
        {
            //输出 INSERT
            List<List<string>> data = Base.GetXlsFileTOList(FileName, 12, "", false);
            GC.Collect();
            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 4; i < data.Count; i++) //从第4行开始
            {
                if ((data[i][1] + data[i][2] + data[i][3] + data[i][4] != "") && (data[i][8] != ""))
                {
                    xml.ElementStart("客户收件人");
                    xml.WriteElementString("客户ID", "8088");
                    xml.WriteElementString("公司名称", data[i][3]);
                    xml.WriteElementString("公司税号", data[i][5]);
                    xml.WriteElementString("收件人姓名", data[i][6]);
                    xml.WriteElementString("收件人电话", data[i][7]);
                    xml.WriteElementString("收件人邮编", data[i][9]);
                    xml.WriteElementString("收件人地址", data[i][8]);
                    // An invalid or empty region in column 11 falls back to "A" instead of
                    // failing. A valid region is written as entered, without upper-casing.
                    string sReg = data[i][11];
                    if (!CheckRegion(sReg))
                        sReg = "A";
                    xml.WriteElementString("区域标志", sReg);
                    // Special info comes from column 4, cut to its first 10 characters, so
                    // "ABCDEFGHIJKL" becomes "ABCDEFGHIJ".
                    if (data[i][4].Length <= 10)
                        xml.WriteElementString("特殊信息", data[i][4]);
                    else
                        xml.WriteElementString("特殊信息", data[i][4].Substring(0, 10));
                    xml.ElementFinish();
                }
            }
            xml.Finish();
            String xmlSchema = xml.GetXml();

            Galaxy.Client.Smart.SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlSchema);
            xml = null;
        }

        /// <summary>
        /// Customer 117 layout: only the company (column 3) and the address (column 17) come from
        /// the file. Name and phone are fixed to "."; tax number, postcode and special info are
        /// empty; region is always "A". Rows lacking either column 3 or column 17 are skipped.
        /// </summary>
        private static void ibm_zl()
        {
            //输出 INSERT
            List<List<string>> data = Base.GetXlsFileTOList(FileName, 17, "", false);
            GC.Collect();
            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 2; i < data.Count; i++) //从第2行开始
            {
                if ((data[i][3] != "") && (data[i][17] != ""))
                {
                    xml.ElementStart("客户收件人");
                    xml.WriteElementString("客户ID", "117");
                    xml.WriteElementString("公司名称", data[i][3]);
                    xml.WriteElementString("公司税号", "");
                    xml.WriteElementString("收件人姓名", ".");
                    xml.WriteElementString("收件人电话", ".");
                    xml.WriteElementString("收件人邮编", "");
                    xml.WriteElementString("收件人地址", data[i][17]);
                    xml.WriteElementString("区域标志", "A");
                    xml.WriteElementString("特殊信息", "");
                    xml.ElementFinish();
                }
            }
            xml.Finish();
            String xmlSchema = xml.GetXml();
            Galaxy.Client.Smart.SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlSchema);
            xml = null;
        }

        /// <summary>
        /// Customer 2769 layout, from list index 2. Column 1 and the SO in column 2 form the
        /// special info, column 3 is the receiving unit, 4 the address, 5 the contact and 6 the
        /// region.
        /// </summary>
        private static void ylm()
        {
            //输出 INSERT
            List<List<string>> data = Base.GetXlsFileTOList(FileName, 10, "", false);
            GC.Collect();
            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 2; i < data.Count; i++) //从第2行开始
            {
                if (data[i][1] + data[i][2] + data[i][3] + data[i][4] != "")
                {
                    // The element is opened before validation. A failing row throws out of the
                    // method, so the XML built so far is never sent.
                    xml.ElementStart("客户收件人");
                    try
                    {
                        if (data[i][2] == "") //SO
                            throw new Exception("SO为空 !");
                        if (data[i][3] == "") //收件单位
                            throw new Exception("收件单位为空 !");
                        // The codes COD-WGQ, COD-TP and PE skip the address, contact and region
                        // checks. Any other unit needs all three, and its region must pass
                        // CheckRegion.
                        if ((data[i][3] != "COD-WGQ") && (data[i][3] != "COD-TP") && (data[i][3] != "PE"))
                        {
                            if (data[i][4] == "") //收件人地址
                                throw new Exception("地址为空 !");
                            if (data[i][5] == "") //联系人
                                throw new Exception("联系人为空 !");
                            if (!CheckRegion(data[i][6])) //区域标志
                                throw new Exception("区域标志无效 !");
                        }                       
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(string.Format("收件人文件第{0}行错误: {1}", i, ex.Message));
                    }

                    // COD-WGQ     /  COD-TP    /  PE
                    if ((data[i][3] == "COD-WGQ") || (data[i][3] == "COD-TP") || (data[i][3] == "PE"))
                    {
                        xml.WriteElementString("公司名称", data[i][3]);
                    }
                    else
                    {
                        xml.WriteElementString("公司名称", data[i][3]);
                        xml.WriteElementString("收件人姓名", data[i][5]);
                        xml.WriteElementString("收件人电话", ".");
                        xml.WriteElementString("收件人邮编", "");
                        xml.WriteElementString("收件人地址", data[i][4]);
                        xml.WriteElementString("区域标志", data[i][6]);
                    }
                    xml.WriteElementString("客户ID", "2769");
                    // Column 1 and column 2 are joined with a slash, e.g. "A17" and "SO500" give
                    // "A17/SO500".
                    xml.WriteElementString("特殊信息", data[i][1] + "/" + data[i][2]);
                    xml.ElementFinish();
                }
            }
            xml.Finish();
            String xmlSchema = xml.GetXml();

            Galaxy.Client.Smart.SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlSchema);
            xml = null;
        }

        /// <summary>
        /// Customer 2481 layout, from list index 3. Blank-row detection looks at columns 1 to 4,
        /// but the receiver fields come from columns 9 to 14. A row with only columns 1 to 4 filled
        /// therefore still produces an element, with empty receiver values. Region is fixed to "A".
        /// </summary>
        private static void flcy()
        {
            //输出 INSERT
            List<List<string>> data = Base.GetXlsFileTOList(FileName, 20, "", false);
            GC.Collect();
            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 3; i < data.Count; i++) //从第3行开始
            {
                if (data[i][1] + data[i][2] + data[i][3] + data[i][4] != "")
                {
                    xml.ElementStart("客户收件人");
                    xml.WriteElementString("客户ID", "2481");
                    xml.WriteElementString("公司名称", data[i][10]);
                    xml.WriteElementString("收件人姓名", data[i][11]);
                    xml.WriteElementString("收件人电话", data[i][13]);
                    xml.WriteElementString("收件人邮编", data[i][14]);
                    xml.WriteElementString("收件人地址", data[i][12]);
                    xml.WriteElementString("区域标志", "A");
                    xml.WriteElementString("特殊信息", data[i][9]);
                    xml.ElementFinish();
                }
            }
            xml.Finish();
            String xmlSchema = xml.GetXml();

            Galaxy.Client.Smart.SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlSchema);
            xml = null;
        }

        /// <summary>
        /// Customer 1775 layout: each sheet of the workbook yields at most one receiver, taken from
        /// fixed cells. Company is row 5 column 3, address is row 6 column 3, name and phone are
        /// row 7 columns 3 and 5, and postcode is row 7 column 9.
        /// </summary>
        private static void xykz()
        {
            //输出 INSERT
            List<List<List<string>>> data = Base.GetXlsFileTOList_NSheets(FileName, 10, false);
            GC.Collect();
            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 0; i < data.Count; i++) //每个sheet
            {
                List<List<string>> sheet = data[i];

                // A sheet is used only when company and address are filled and at least one of
                // name or phone is present. Other sheets are skipped without error.
                if ((sheet[5][3] != "") && (sheet[6][3] != "") && (sheet[7][3] + sheet[7][5] != ""))
                {
                    xml.ElementStart("客户收件人");
                    xml.WriteElementString("客户ID", "1775");
                    xml.WriteElementString("公司名称", sheet[5][3]);
                    xml.WriteElementString("收件人姓名", sheet[7][3]);
                    xml.WriteElementString("收件人电话", sheet[7][5]);
                    xml.WriteElementString("收件人邮编", sheet[7][9]);
                    xml.WriteElementString("收件人地址", sheet[6][3]);
                    xml.WriteElementString("区域标志", "A");

                    string spo = "";
                    // Special info is the column-3 value of the first row whose column 1 contains
                    // "STAR PO" in any letter case, so "Star PO No." matches. With no such row the
                    // value stays empty.
                    for (int j = 0; j < sheet.Count; j++) 
                    {
                       if (sheet[j][1].ToUpper().IndexOf("STAR PO") >= 0)
                       {
                           spo = sheet[j][3]; //提取 Star PO
                           break;
                       }
                    }
                    xml.WriteElementString("特殊信息", spo);

                    xml.ElementFinish();
                }
            }
            xml.Finish();
            String xmlSchema = xml.GetXml();

            Galaxy.Client.Smart.SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlSchema);
            xml = null;
        }

        /// <summary>
        /// Customer 2456 layout, from list index 2. Name is column 14 with asterisks removed, a
        /// space, then column 15, so "*Li" and "Wei" give "Li Wei". Column 1 serves as special info
        /// and as the tag number split into no1 and no2. Column 17 is written as 省份.
        /// </summary>
        private static void jns()
        {
            //输出 INSERT
            List<List<string>> data = Base.GetXlsFileTOList(FileName, 18, "", false);
            GC.Collect();
            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 2; i < data.Count; i++) //从第3行开始
            {
                // Unlike the other layouts, the first row with columns 1 to 3 all empty ends the
                // loop, so rows after a blank one are ignored.
                if (data[i][1] + data[i][2] + data[i][3] == "")
                    break;

                xml.ElementStart("客户收件人");
                xml.WriteElementString("客户ID", "2456");
                xml.WriteElementString("公司名称", data[i][9]);
                xml.WriteElementString("收件人姓名", data[i][14].Replace("*", "") + " " + data[i][15]);
                xml.WriteElementString("收件人电话", data[i][16]);
                xml.WriteElementString("收件人邮编", data[i][12]);
                xml.WriteElementString("收件人地址", data[i][13]);
                xml.WriteElementString("区域标志", "A");
                xml.WriteElementString("特殊信息", data[i][1]);
                xml.WriteElementString("省份", data[i][17]);

                //行李牌号 12位 (8+4)
                string no1 = "", no2 = "";
                // Spaces and dashes are removed from the tag number first. A result of 8 characters,
                // or of fewer than 8 or more than 16, gives a single number, so no1 and no2 are the same.
                string lhno = data[i][1].Replace(" ", "").Replace("-", "");
                if (lhno.Length <= 8 || lhno.Length > 16)
                { 
                    no1 = lhno; no2 = lhno; 
                }
                else
                {
                    no1 = lhno.Substring(0, 8); //前8
                    // A 16-character value leaves a tail already 8 long, and no padding is added.
                    // A 9-character value such as "123456789" leaves tail "9", which gets the
                    // first seven characters of no1 and becomes "12345679".
                    no2 = lhno.Substring(8);//后4  //8-4=4
                    // The short tail is padded on the left with the leading digits of no1 to make
                    // 8 characters. For example, "1234567890AB" gives no1 "12345678" and no2
                    // "1234" + "90AB" = "123490AB".
                    no2 = no1.Substring(0, 8 - no2.Length) + no2;
                }
                xml.WriteElementString("no1", no1);
                xml.WriteElementString("no2", no2);

                xml.ElementFinish();
            }
            xml.Finish();
            String xmlSchema = xml.GetXml();

            Galaxy.Client.Smart.SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlSchema);
            xml = null;
        }

        /// <summary>
        /// Customer 1009 layout, from list index 2. Company, name, phone and address come from
        /// columns 1 to 4, postcode is empty and region is fixed to "A". The company name is
        /// repeated as special info.
        /// </summary>
        private static void atm()
        {
            //输出 INSERT
            List<List<string>> data = Base.GetXlsFileTOList(FileName, 10, "", false);
            GC.Collect();
            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 2; i < data.Count; i++) //从第3行开始
            {
                if (data[i][1] + data[i][2] + data[i][3] + data[i][4] != "")
                {
                    xml.ElementStart("客户收件人");
                    xml.WriteElementString("客户ID", "1009");
                    xml.WriteElementString("公司名称", data[i][1]);
                    xml.WriteElementString("收件人姓名", data[i][2]);
                    xml.WriteElementString("收件人电话", data[i][3]);
                    xml.WriteElementString("收件人邮编", "");
                    xml.WriteElementString("收件人地址", data[i][4]);
                    xml.WriteElementString("区域标志", "A");
                    xml.WriteElementString("特殊信息", data[i][1]);
                    xml.ElementFinish();
                }
            }
            xml.Finish();
            String xmlSchema = xml.GetXml();
            Galaxy.Client.Smart.SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlSchema);
            xml = null;
        }

        /// <summary>
        /// Customer 4957 layout, from list index 2. Columns 2 to 6 give company, name, phone,
        /// address and postcode, and column 1 is special info. No region element is written.
        /// </summary>
        private static void mdl()
        {
            //输出 INSERT
            List<List<string>> data = Base.GetXlsFileTOList(FileName, 11, "", false);
            GC.Collect();
            xmlHelper xml = new xmlHelper();
            xml.Start();

            for (int i = 2; i < data.Count; i++) //从第3行开始
            {
                if (data[i][1] + data[i][2] + data[i][3] + data[i][4] != "")
                {
                    xml.ElementStart("客户收件人");
                    xml.WriteElementString("客户ID", "4957");
                    xml.WriteElementString("公司名称", data[i][2]);
                    xml.WriteElementString("收件人姓名", data[i][3]);
                    xml.WriteElementString("收件人电话", data[i][4]);
                    xml.WriteElementString("收件人邮编", data[i][6]);
                    xml.WriteElementString("收件人地址", data[i][5]);

                    // Column 9 is looked up as a province. When the lookup returns null, the 省份ID
                    // element is left out rather than written empty.
                    TELLERA.TELLERAProvinceInfo o = Galaxy.Client.TELLERA.app.GetTelleraProvinceInfo(data[i][9]); 
                    if (o != null)
                    {
                        xml.WriteElementString("省份ID", o.pid);
                    }

                    xml.WriteElementString("特殊信息", data[i][1]);
                    xml.ElementFinish();
                }
            }
            xml.Finish();
            String xmlSchema = xml.GetXml();

            Galaxy.Client.Smart.SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", xmlSchema);
            xml = null;
        }

        /// <summary>
        /// Accepts A, B, C or D in either letter case. Anything else, including an empty string,
        /// returns false.
        /// </summary>
        private static bool CheckRegion(string Region)
        {
            Region = Region.ToUpper();
            if ((Region == "A") || (Region == "B") || (Region == "C") || (Region == "D"))
                return true;
            else
                return false;
        }
    }
}
