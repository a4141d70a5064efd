/*
 * Builds and prints shipment labels, invoice receipt sheets and sign-off lists, with each public
 * method taking printer settings and a record ID. Most methods read the shipment row from the
 * tellera.v_tellera view, place text, lines and images at fixed coordinates through a print
 * helper, and then call StartPrint. The list-style documents page through invoice or detail rows
 * in fixed-size chunks. IDs pass through SqlID before they are formatted into SQL. Every public
 * method returns quietly when the printer settings are null, and reports any exception through
 * Base.ShowError instead of throwing.
 */
using System;
using System.Text;
using Galaxy.Client.Smart;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using Neodynamic.SDK.Barcode;

namespace Galaxy.Client.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Holds only static methods and no fields. Each print method creates its own helper and runs
    /// its own queries, so calls share no state and can run in any order.
    /// </summary>
    class PrintBase
    {
        /// <summary>
        /// 将ID转换为SQL中可用的数字，非数字时返回NULL
        /// </summary>
        static string SqlID(string id)
        {
            long value;
            // long.TryParse accepts an optional sign and surrounding whitespace, and
            // value.ToString() writes the number back in canonical form, so " 0042 " becomes "42".
            // Anything else yields the literal NULL, including null, an empty string, letters and
            // numbers outside the long range.
            if (long.TryParse(id, out value)) return value.ToString();
            // With NULL the query reads EMSID=NULL, which matches no rows under SQL comparison
            // rules. The callers' empty-table checks then end the method without printing.
            return "NULL";
        }

        /// <summary>
        /// 打印EMS标签
        /// </summary>
        /// <param name="ps">打印机设置</param>
        /// <param name="EMSID">EMSID</param>
        /// According to 'document/supp/SingleLabelDesignSpecificationforTELLERA-Jul 13, 2010.doc'
        /// According to 'document/TELLERA/EMS单体标签设计规范(标准版)-sp-20121212-v1.2.doc
        /// 寄件人信息可以不印
        public static void PrintTELLERA_new(PrinterSettings ps, string EMSID, bool NotPrintSenderInfo = false)
        {
            try
            {
                // Without printer settings nothing is queried and nothing is printed, and no
                // message is shown.
                if (ps == null) return;

                //获取客户自定义和付款人自定义
                string sql = string.Format("select * from tellera.v_tellera where EMSID={0}", SqlID(EMSID));
                // Only the first row of the view is used. A null or empty result ends the method
                // silently, before any helper items are added.
                DataTable dt = SQL.GetDataTable(sql);
                if (dt == null || dt.Rows.Count == 0) return;
                DataRow rowTellera = dt.Rows[0];

                // Both IDs are compared below as strings, so the column text must match exactly,
                // for example "1911" or "17". A DBNull column becomes an empty string and falls
                // through to the default branches.
                string customerID = rowTellera["客户ID"].ToString();
                string sendToCompanyID = rowTellera["所属公司ID"].ToString();

                //定义打印帮助类
                PrintHelper ph1 = new PrintHelper(ps, -10.0f, -8.0f, 230, 128);

                //发件人信息打印
                if (!NotPrintSenderInfo)
                {
                    // The sender fields are skipped as a group when NotPrintSenderInfo is true.
                    // The receiver fields, remark, reminder and date below are printed in either
                    // case.
                    ph1.AddInfo(rowTellera["寄件人姓名"].ToString(), 30.0f, 27.0f, 0.0f, 0.0f, 0, 9, false);      //寄件人姓名
                    ph1.AddInfo(rowTellera["寄件人电话"].ToString(), 72.0f, 27.0f, 0.0f, 0.0f, 0, 9, false);      //寄件人电话
                    ph1.AddInfo(rowTellera["客户名称"].ToString(), 33.0f, 33.0f, 43.0f, 8.0f, 0, 9, false);       //寄件人单位
                    ph1.AddInfo(rowTellera["寄件人地址"].ToString(), 33.0f, 42.0f, 80.0f, 8.0f, 0, 9, false);      //寄件人地址
                    ph1.AddInfo(rowTellera["寄件人邮编"].ToString(), 87.0f, 48.0f, 0.0f, 0.0f, 0, 9, false);      //寄件人邮编
                }

                // Customer 1911 adds nothing in this section. Customer 4753 gets only the weight
                // field. Every other customer gets the receiving-office text (for company 17 or 26
                // only), the weight and the X marks.
                if (customerID == "1911")
                {
                }
                else if (customerID == "4753")
                {
                    ph1.AddInfo("0.1", 70.0f, 98.0f, 0.0f, 0.0f, 0, 9, false); // 计费重量
                }
                else
                {
                    // A company ID other than 17 or 26 prints no receiving-unit or signature text,
                    // but it still gets the weight and X marks that follow.
                    if (sendToCompanyID == "17")      //揽投部信息
                    {
                        //收件人
                        ph1.AddInfo("二市场60000\r\n保税区揽投部", 92.0f, 33.0f, 25.0f, 8.0f, 0, 9, false);     //收件人单位

                        //收件人签名
                        ph1.AddInfo("陈静", 120.0f, 112.0f, 0.0f, 0.0f, 0, 9, false);      //收件人签名
                    }
                    else if (sendToCompanyID == "26")
                    {
                        // Company 26 uses a zero width and height for its unit text instead of the
                        // 25 by 8 box used for company 17. It also prints an empty signature
                        // string at the same position.
                        ph1.AddInfo("31010112633000\r\n保税区揽投部", 92.0f, 33.0f, 0.0f, 0.0f, 0, 9, false);     //收件人单位

                        //收件人签名
                        ph1.AddInfo("", 120.0f, 112.0f, 0.0f, 0.0f, 0, 9, false);      //收件人签名
                    }

                    // The weight is the fixed text 0.1 and is not read from the row. This matches
                    // the 4753 branch.
                    ph1.AddInfo("0.1", 70.0f, 98.0f, 0.0f, 0.0f, 0, 9, false); // 计费重量

                    // The X marks sit at fixed form positions. AddLineH adds a horizontal line at
                    // y 114 next to the payment-method mark.
                    ph1.AddInfo("X", 30.0f, 107.0f, 0.0f, 0.0f, 0, 9, false);    //特殊服务                
                    ph1.AddInfo("X", 35.0f, 113.0f, 0.0f, 0.0f, 0, 9, false);    //付款方式                
                    ph1.AddLineH(50, 114, 70);               //付款方式
                    ph1.AddInfo("X", 120.0f, 88.0f, 0.0f, 0.0f, 0, 9, false);    //投交方式
                    ph1.AddInfo("X", 143.0f, 93.0f, 0.0f, 0.0f, 0, 9, false);    //国际标志
                }

                //特定客户的发票上添加额外文字信息
                if (customerID == "2655" && rowTellera["客户自定义"].ToString() == "1")
                {
                    // This text prints only when the row's 客户自定义 column holds the string 1 for
                    // customer 2655. It is a separate item at fixed coordinates, not part of the
                    // remark.
                    ph1.AddInfo("!!!此信封需夹带丹佛斯打印件!!!", 35.0f, 103.0f, 0.0f, 0.0f, 0, 9, false);
                }

                //收件人信息打印
                ph1.AddInfo(rowTellera["收件人姓名"].ToString(), 30.0f, 58.0f, 0.0f, 0.0f, 0, 9, false);   //收件人姓名
                ph1.AddInfo(rowTellera["收件人电话"].ToString(), 73.0f, 58.0f, 0.0f, 0.0f, 0, 9, false);   //收件人电话
                ph1.AddInfo(rowTellera["收件人单位"].ToString(), 33.0f, 64.0f, 80.0f, 8.0f, 0, 9, false);     //收件人单位
                ph1.AddInfo(rowTellera["收件人地址"].ToString(), 33.0f, 72.0f, 80.0f, 8.0f, 0, 9, false);   //收件人地址
                ph1.AddInfo(rowTellera["收件人邮编"].ToString(), 105.0f, 85.0f, 0.0f, 0.0f, 0, 9, false);      //收件人邮编

                //客户提醒(通用)
                ph1.AddInfo("签收后请核对详情单与内件是否相符, 如不符, 请于签收后3个工作日内与我司联系。", 33.0f, 82.0f, 70.0f, 8.0f, 0, 9, false);

                //制单客户
                ph1.AddInfo(rowTellera["制单人"].ToString(), 180.0f, 52.0f, 0.0f, 0.0f, 0, 9, false);      //制单人
                // The shipping date is the local date at print time, not a stored value, so a
                // reprint shows the day it was reprinted.
                ph1.AddInfo(DateTime.Now.ToString("yyyy-MM-dd"), 180.0f, 58.0f, 0.0f, 0.0f, 0, 9, false);      //寄件日期

                //备注
                string remark = rowTellera["摘要"].ToString();
                //备注也需要换行
                if (remark.IndexOf("内附") >= 0 && remark.IndexOf("张发票:") >= 0)
                {
                    // Replace inserts a CRLF after every occurrence of the marker, so "内附3张发票:A,B"
                    // becomes "内附3张发票:" with "A,B" on the next line. A remark that lacks either
                    // marker is printed unchanged.
                    remark = remark.Replace("张发票:", "张发票:\r\n");
                }
                ph1.AddInfo(remark, 165.0f, 95.0f, 43.0f, 18.0f, 0, 8, false);

                // Printing is started only after every item has been added. Any early return above
                // leaves no print job.
                ph1.StartPrint();
            }
            catch (Exception e)
            {
                // Any failure is reported through Base.ShowError with only the exception message
                // and is not rethrown, so the caller cannot tell whether printing happened.
                // Failures include a column name missing from the view.
                Base.ShowError(e.Message);
            }
        }

        /// <summary>
        /// 打印EMS标签 (融民快递) 
        /// </summary>
        public static void PrintTELLERA_rm(PrinterSettings ps, string EMSID, bool NotPrintSenderInfo = false)
        {
            try
            {
                if (ps == null) return;

                // This method reads the shipment through app.GetTELLERAByID rather than the SQL
                // view, so there is no empty-row check. Every field below comes from the returned
                // info object.
                TELLERAInfo info = app.GetTELLERAByID(EMSID);

                //定义打印帮助类
                PrintHelper ph1 = new PrintHelper(ps, 2f, 0.0f, 104, 150);
                // Only this layout sets HardMarginX and HardMarginY on its helper, and it does so
                // before any item is added.
                ph1.HardMarginX = 2;
                ph1.HardMarginY = 2;
                ph1.AddInfo("标准快递", 8.0f, 10.0f, 0.0f, 0.0f, 0, 14, true);

                //单号条码
                Image img = GetBarcodeImage(info.TELLERANo, 13);
                // The same shipment number is rendered twice, with bar heights 13 and 10.
                // GetBarcodeImage returns null for an empty number or a failed render, and that
                // copy is then left off the label.
                Image img2 = GetBarcodeImage(info.TELLERANo, 10);
                if (img != null)
                {
                    ph1.AddImage(img, 45, 4);
                }
                if (img2 != null)
                {
                    ph1.AddImage(img2, 4, 92);
                }

                //发件人信息
                if (!NotPrintSenderInfo)
                {
                    ph1.AddInfo("寄件:", 2f, 20.0f, 0.0f, 0.0f, 0, 8, false);
                    // Each pair is joined with a space and then trimmed, so an empty zip or phone
                    // leaves no stray space. The three parts are joined with CRLF into one
                    // multi-line item.
                    string sender = string.Format("{0}\r\n{1}\r\n{2}",
                        (info.SenderZip + " " + info.SenderAddress).Trim(), info.CustomerName, (info.SenderPerson + " " + info.SenderTel).Trim());
                    ph1.AddInfo(sender, 12f, 20.0f, 86, 14, 0, 8, false);              
                    // The same sender block is placed a second time, prefixed with 寄件:, in the
                    // lower section at y 106 with a narrower 50 by 22 box.
                    ph1.AddInfo("寄件:" + sender, 2f, 106, 50, 22, 0, 8, false);
                }

                // Customers 1911 and 4753 get none of the payment, weight and sign-off captions.
                // All other customers get them, with the weight fixed at 0.1.
                if (info.CustomerID == "1911")
                {
                }
                else if (info.CustomerID == "4753")
                {
                }
                else
                {
                    ph1.AddInfo("付款方式:", 2f, 54.0f, 0.0f, 0.0f, 0, 8, false);
                    ph1.AddInfo("计费重量（KG）:  0.1", 2f, 58.0f, 0.0f, 0.0f, 0, 8, false);
                    ph1.AddInfo("保价金额（元 ）:", 2f, 62.0f, 0.0f, 0.0f, 0, 8, false);
                    ph1.AddInfo("收件人\\代收人: ", 43f, 54.0f, 0.0f, 0.0f, 0, 8, false);
                    ph1.AddInfo("签收时间:            年     月     日     时", 43, 58.0f, 0.0f, 0.0f, 0, 8, false);
                }

                ph1.AddInfo("收件:", 2f, 37.0f, 0.0f, 0.0f, 0, 8, false);
                string receiver = string.Format("{0}\r\n{1}\r\n{2}",
                    (info.ReceiverZip + " " + info.ReceiverAddress).Trim(),
                    info.ReceiverCompany, (info.ReceiverPerson + " " + info.ReceiverTel).Trim());
                ph1.AddInfo(receiver, 12.0f, 37.0f, 86, 16, 0, 8, false);

                // The receiver copy in the lower section reorders the lines: person and phone
                // first, then zip and address, then company. It reuses the variable only after the
                // first copy has been added.
                receiver = string.Format("{0}\r\n{1}\r\n{2}",
                    (info.ReceiverPerson + " " + info.ReceiverTel).Trim(),
                    (info.ReceiverZip + " " + info.ReceiverAddress).Trim(),
                    info.ReceiverCompany);
                ph1.AddInfo("收件: " + receiver, 52, 106, 45, 22, 0, 8, false);

                //备注
                string remark = info.Remark;
                if (remark.IndexOf("内附") >= 0 && remark.IndexOf("张发票:") >= 0)
                {
                    // Here the marker is followed by two spaces instead of a CRLF, so the invoice
                    // list stays on the same line in the wide 97 by 18 box.
                    remark = remark.Replace("张发票:", "张发票:  ");
                }
                // For customer 2655 with CusDef 1, the warning is appended to the remark itself.
                // It therefore appears in both remark copies below, whereas PrintTELLERA_new
                // prints it as a separate item.
                if (info.CustomerID == "2655" && info.CusDef == "1")
                {
                    remark += "\r\n!!! 此信封需夹带丹佛斯打印件 !!!";
                }
                ph1.AddInfo(remark, 2f, 67.0f, 97, 18, 0, 8, false);
                // The second remark copy carries a 备注: prefix and a 67 by 16 box in the lower
                // section.
                ph1.AddInfo("备注: " + remark, 2, 125, 67, 16, 0, 8, false);    

                //客户提醒(通用)
                ph1.AddInfo("签收后请核对详情单与内件是否相符, 如不符, 请于签收后3个工作日内与我司联系。",
                    2.0f, 79.0f, 94, 8, 0, 8, false);

                //邮政印章 和 QrCode
                ph1.AddImage(Galaxy.Client.TELLERA.Properties.Resources.TELLERA, 57, 96);
                // Two embedded resource images are placed at fixed positions near the bottom of
                // the layout, next to the footer text.
                ph1.AddImage(Galaxy.Client.TELLERA.Properties.Resources.qrcode_for_tellera, 72, 126);
                ph1.AddInfo("网址: www.tellera.com.cn    客服电话: 11183", 7, 141, 0, 0, 0, 8, false);

                ph1.StartPrint();
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }

        /// <summary>
        /// 发票单体标签(韵达快递)
        /// </summary>
        public static void PrintYT_new(PrinterSettings ps, string EMSID)
        {
            try
            {
                if (ps == null) return;

                //获取客户自定义和付款人自定义
                string sql = string.Format("select * from tellera.v_tellera where EMSID={0}", SqlID(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                // A null result and an empty result are checked separately with the same outcome:
                // the method returns without printing and without a message.
                if (dt == null) return;
                if (dt.Rows.Count == 0) return;
                DataRow rowTellera = dt.Rows[0];

                string customerID = rowTellera["客户ID"].ToString();
                string sendToCompanyID = rowTellera["所属公司ID"].ToString();

                //定义打印帮助类
                PrintHelper ph1 = new PrintHelper(ps, -10.0f, -8.0f, 230, 128);

                //发件人信息打印
                ph1.AddInfo(rowTellera["寄件人姓名"].ToString(), 33.0f, 27.0f, 70.0f, 8.0f, 0, 9, false);  //寄件人姓名
                // In this layout the sender fields, including the name just above, are always
                // printed. There is no option to suppress them.
                ph1.AddInfo(rowTellera["客户名称"].ToString(), 33.0f, 33.0f, 70.0f, 8.0f, 0, 9, false);    //寄件人单位
                ph1.AddInfo(rowTellera["寄件人地址"].ToString(), 32.0f, 38.0f, 70.0f, 8.0f, 0, 9, false);   //寄件人地址
                ph1.AddInfo(rowTellera["寄件人电话"].ToString(), 40.0f, 53.0f, 60.0f, 8.0f, 0, 9, false);   //寄件人电话
                string remark = rowTellera["摘要"].ToString();
                //备注也需要换行
                if (remark.IndexOf("内附") >= 0 && remark.IndexOf("张发票:") >= 0)
                {
                    // This uses the same remark line-break rule as PrintTELLERA_new.
                    remark = remark.Replace("张发票:", "张发票:\r\n");
                }
                ph1.AddInfo(remark, 30.0f, 65.0f, 60f, 18f, 0, 8, false);

                //制单客户
                ph1.AddInfo(rowTellera["制单人"].ToString(), 20.0f, 103.0f, 0.0f, 0.0f, 0, 9, false);     //制单人
                // As in the other labels, the date is the current local date.
                ph1.AddInfo(DateTime.Now.ToString("yyyy-MM-dd"), 20.0f, 110.0f, 0.0f, 0.0f, 0, 9, false);     //寄件日期

                //收件人信息打印
                ph1.AddInfo(rowTellera["收件人姓名"].ToString(), 127.0f, 27.0f, 0.0f, 0.0f, 0, 9, false);      //收件人姓名
                // The receiver column mirrors the sender column at x 127 instead of 33, using the
                // same rows 27, 33 and 38, with the phone at y 53.
                ph1.AddInfo(rowTellera["收件人单位"].ToString(), 127.0f, 33.0f, 70.0f, 8.0f, 0, 9, false);     //收件人单位
                ph1.AddInfo(rowTellera["收件人地址"].ToString(), 127.0f, 38.0f, 70.0f, 8.0f, 0, 9, false);     //收件人地址
                ph1.AddInfo(rowTellera["收件人电话"].ToString(), 137.0f, 53.0f, 60.0f, 8.0f, 0, 9, false);      //收件人电话

                //客户提醒(通用)
                ph1.AddInfo("签收后请核对详情单与内件是否相符, 如不符, 请于签收后3个工作日内与我司联系。",
                    115.0f, 112.0f, 60.0f, 8.0f, 0, 9, false);

                ph1.StartPrint();
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }

        /// <summary>
        /// 打印顺丰标签
        /// </summary>
        /// <param name="ps">打印机设置</param>
        /// <param name="EMSID">EMSID</param>
        /// 寄件人信息可以不印
        public static void PrintSF_new(PrinterSettings ps, string EMSID, bool NotPrintSenderInfo = false)
        {
            try
            {
                if (ps == null) return;

                //获取客户自定义和付款人自定义
                string sql = string.Format("select * from tellera.v_tellera where EMSID={0}", SqlID(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                if (dt == null || dt.Rows.Count == 0) return;
                DataRow rowTellera = dt.Rows[0];

                string customerID = rowTellera["客户ID"].ToString();
                string sendToCompanyID = rowTellera["所属公司ID"].ToString();


                //定义打印帮助类
                PrintHelper ph1 = new PrintHelper(ps, -10.0f, -8.0f, 230, 128);

                // 26.ToString() yields "26", so this is a plain string comparison with the company
                // ID. Only that company gets the fixed phone, customer number, pickup point and V
                // mark items.
                if (sendToCompanyID == 26.ToString())
                {
                    ph1.AddInfo("238300", 160.0f, 11.0f, 0.0f, 0.0f, 0, 9, false);            //固定电话
                    ph1.AddInfo("021UA", 160.0f, 22.0f, 0.0f, 0.0f, 0, 9, false);           //客户号
                    ph1.AddInfo("021 3933192", 130, 106, 0, 0, 0, 9, false); //揽件网点
                    ph1.AddInfo("V", 114, 102, 0, 0, 0, 14, true); // 顺丰宅急便标志
                }

                //发件人信息打印
                if (!NotPrintSenderInfo)
                {
                    // The sender fields are skipped as a group when NotPrintSenderInfo is true.
                    // The receiver fields and the remark are always printed.
                    ph1.AddInfo(rowTellera["寄件人姓名"].ToString(), 82.0f, 31.0f, 25.0f, 8.0f, 0, 9, false);  //寄件人姓名                
                    ph1.AddInfo(rowTellera["寄件人电话"].ToString(), 28.0f, 45.0f, 46.0f, 8.0f, 0, 9, false);   //寄件人电话
                    ph1.AddInfo(rowTellera["客户名称"].ToString(), 33.0f, 31.0f, 42.0f, 8.0f, 0, 9, false);    //寄件人单位
                    ph1.AddInfo(rowTellera["寄件人地址"].ToString(), 25.0f, 38.0f, 82.0f, 15.0f, 0, 9, false);   //寄件人地址
                }

                //收件人信息打印
                ph1.AddInfo(rowTellera["收件人姓名"].ToString(), 82.0f, 52.0f, 24.0f, 7.0f, 0, 9, false);   //收件人姓名
                ph1.AddInfo(rowTellera["收件人电话"].ToString(), 28.0f, 74.0f, 80.0f, 7.0f, 0, 9, false);   //收件人电话
                ph1.AddInfo(rowTellera["收件人单位"].ToString(), 33.0f, 52.0f, 42.0f, 7.0f, 0, 9, false);     //收件人单位
                ph1.AddInfo(rowTellera["收件人地址"].ToString(), 23.0f, 60.0f, 84.0f, 22.0f, 0, 9, false);   //收件人地址

                //备注
                string remark = rowTellera["摘要"].ToString();
                //备注也需要换行
                if (remark.IndexOf("内附") >= 0 && remark.IndexOf("张发票:") >= 0)
                {
                    // This uses the same remark line-break rule as PrintTELLERA_new.
                    remark = remark.Replace("张发票:", "张发票:\r\n");
                }
                // Unlike the TELLERA layouts, this remark uses size 9.
                ph1.AddInfo(remark, 123.0f, 112.0f, 75.0f, 15.0f, 0, 9, false);

                ph1.StartPrint();
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }


        /// <summary>
        /// 打印EMS签收回执-标准格式版
        /// </summary>
        /// <param name="Printer">打印机</param>
        /// <param name="EMSID">单据ID</param>
        public static void PrintEMSDT_STD(PrinterSettings Printer, string EMSID)
        {
            try
            {
                if (Printer == null) return;
                // The helper is created before the record lookup, but it starts no job until
                // StartPrint, so the early returns below print nothing.
                PrintHelper ph = new PrintHelper(Printer, 0.0f, -8.0f, 210, 297);

                string sql = string.Format("select * from tellera.v_tellera where EMSID={0} order by emsid", SqlID(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                if (dt == null) return;
                if (dt.Rows.Count == 0) return;
                DataRow rowTellera = dt.Rows[0];
                string customerID = rowTellera["客户ID"].ToString();
                string customerName = rowTellera["客户名称"].ToString();
                string sendToCompanyID = rowTellera["所属公司ID"].ToString();
                // The receipt wording comes from per-customer settings fetched by customer ID:
                // fax, email, phone, other notes, or a complete custom text.
                CustomerInfoTELLERA customerTELLERAInfo = app.GetCustomerInfoTELLERA(customerID);
                string sqlDT = string.Format("select * from tellera.v_invoice where EMSID={0} order by 发票号码", SqlID(EMSID));
                // Invoices are ordered by invoice number, which fixes the sequence numbers printed
                // in the first column.
                DataTable dt2 = SQL.GetDataTable(sqlDT);

                //***每页能容纳30条发票明细
                int EachPageLines = 30;
                //***总页数  
                int TotalPages = dt2.Rows.Count / EachPageLines;
                // This is ceiling division. For example, 65 invoices give 65 / 30 = 2 with
                // remainder 5, so TotalPages becomes 3. Zero invoices give zero pages, and nothing
                // is printed.
                if (dt2.Rows.Count % EachPageLines != 0)
                {
                    TotalPages++;
                }

                string line = "====================================================================================================";    // 间隔线
                // Each pass clears the reused helper, adds one page's header, rows and footer, and
                // calls StartPrint. Every page therefore goes out through its own StartPrint call.
                for (int k = 0; k < TotalPages; k++)
                {
                    ph.ClearInfo();

                    ph.AddInfo("发票回执确认函", 87, 25, 0, 0, 0, 14, true);
                    ph.AddInfo("制单时间: " + rowTellera["制单时间"].ToString(), 22, 43, 0, 0, 0, 9, false);
                    ph.AddInfo("收件单位: " + rowTellera["收件人单位"].ToString(), 22, 51, 0, 0, 0, 9, false);
                    ph.AddInfo("EMS编号: " + rowTellera["EMS编号"].ToString(), 108, 43, 0, 0, 0, 9, false);
                    ph.AddInfo("本件EMS包含如下发票明细: ", 22, 58, 0, 0, 0, 9, false);

                    ph.AddInfo("序号", 12, 66, 0, 0, 0, 9, false);
                    ph.AddInfo("发票号码", 20, 66, 0, 0, 0, 9, false);
                    ph.AddInfo("发票日期", 40, 66, 0, 0, 0, 9, false);
                    // The amount headers pass the same 20 by 4 box and the same following argument
                    // of 2 as their row cells, so headers and values share one placement.
                    ph.AddInfo("发票金额", 60, 66, 20, 4, 2, 9, false);
                    ph.AddInfo("发票税额", 80, 66, 20, 4, 2, 9, false);
                    ph.AddInfo("价税合计", 100, 66, 20, 4, 2, 9, false);
                    ph.AddInfo("发票摘要", 122, 66, 0, 0, 0, 9, false);
                    ph.AddInfo("特殊信息", 180, 66, 0, 0, 0, 9, false);

                    ph.AddInfo(line, 12, 70, 0, 0, 0, 9, false);

                    //***打印发票明细
                    for (int i = k * EachPageLines; i < (k + 1) * EachPageLines; i++)
                    {
                        // The loop stops at the end of the table on the last, partial page.
                        // Earlier pages always hold exactly 30 rows.
                        if (i == dt2.Rows.Count) break;

                        DataRow row = dt2.Rows[i];
                        // j is the row's position on its page. Row index 64 gives j = 4 and y = 75
                        // + 4 * 4 = 91, and the printed serial i + 1 = 65 counts across pages. The
                        // 30th row (j = 29) lands at y = 191, above the closing separator at 210.
                        int j = i % EachPageLines;

                        //打印发票内容如下

                        ph.AddInfo((i + 1).ToString(), 12, 75 + j * 4, 0, 0, 0, 9, false);     //序号
                        ph.AddInfo(row["发票号码"].ToString(), 20, 75 + j * 4, 0, 0, 0, 9, false);     //发票号码
                        ph.AddInfo(row["发票日期"].ToString(), 40, 75 + j * 4, 0, 0, 0, 9, false);     //发票日期
                        ph.AddInfo(row["发票金额"].ToString(), 60, 75 + j * 4, 20, 4, 2, 9, false);  //发票金额
                        ph.AddInfo(row["发票税额"].ToString(), 80, 75 + j * 4, 20, 4, 2, 9, false);  //发票税额
                        ph.AddInfo(row["价税合计"].ToString(), 100, 75 + j * 4, 20, 4, 2, 9, false);  //价税合计
                        ph.AddInfo(row["发票摘要"].ToString(), 122, 75 + j * 4, 58, 4, 0, 9, false);  //发票摘要
                    }
                    //***打印发票明细完毕

                    ph.AddInfo(line, 12, 210, 0, 0, 0, 9, false);


                    // An empty huizhiCusdefine selects the standard confirmation wording below.
                    // Any other value replaces that whole block with one custom text in a 170 by
                    // 50 box.
                    if (customerTELLERAInfo.huizhiCusdefine == "")
                    {
                        ph.AddInfo(string.Format("本司收到  {0}  如上发票，核对后无误！", customerName), 22, 220, 0, 0, 0, 9, false);
                        ph.AddInfo("签收并盖章：", 22, 230, 0, 0, 0, 9, false);
                        ph.AddLineH(45, 234, 50);
                        ph.AddInfo("日期：", 115, 230, 0, 0, 0, 9, false);
                        ph.AddLineH(130, 234, 50);

                        ph.AddInfo("注意：", 22, 240, 0, 0, 0, 9, false);
                        ph.AddInfo("收到发票后请核对发票无误，签收、盖章后并传真至：", 22, 248, 0, 0, 0, 9, false);
                        // The fax, email, phone and other-notes values come from the customer
                        // settings. Each is followed by an AddLineH line at a fixed offset below
                        // it.
                        ph.AddInfo(customerTELLERAInfo.huizhiFax, 110, 248, 0, 0, 0, 9, false);
                        ph.AddLineH(110, 252, 85);

                        ph.AddInfo("或扫描后将扫描件email至： ", 22, 256, 0, 0, 0, 9, false);
                        ph.AddInfo(customerTELLERAInfo.huizhiEmail, 70, 256, 0, 0, 0, 9, false);
                        ph.AddLineH(70, 260, 125);

                        ph.AddInfo("如发现发票有误，请致电： ", 22, 264, 0, 0, 0, 9, false);
                        ph.AddInfo(customerTELLERAInfo.huizhiTel, 70, 264, 0, 0, 0, 9, false);
                        ph.AddLineH(70, 268, 125);

                        ph.AddInfo("其他事项： ", 22, 270, 0, 0, 0, 9, false);
                        ph.AddInfo(customerTELLERAInfo.huizhiOther, 70, 270, 120, 8, 0, 9, false);
                        ph.AddLineH(70, 278, 125);

                        ph.AddInfo("谢谢配合，顺颂商祺！", 22, 280, 0, 0, 0, 9, false);

                    }
                    else
                    {
                        ph.AddInfo(customerTELLERAInfo.huizhiCusdefine, 22f, 220, 170, 50, 0, 9, false);
                    }
                    ph.StartPrint();

                }
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }

        /// <summary>
        /// 丹佛斯的EMS签收回执
        /// </summary>
        /// <param name="Printer">打印机</param>
        /// <param name="EMSID">单据ID</param>
        public static void PrintEMSDT_DFS(PrinterSettings Printer, string EMSID)
        {
            try
            {
                if (Printer == null) return;
                PrintHelper ph = new PrintHelper(Printer, 0.0f, -8.0f, 210, 297);

                string sql = string.Format("select * from tellera.v_tellera where EMSID={0} order by emsid", SqlID(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                if (dt == null) return;
                if (dt.Rows.Count == 0) return;
                DataRow rowTellera = dt.Rows[0];
                string customerID = rowTellera["客户ID"].ToString();
                string customerName = rowTellera["客户名称"].ToString();
                string sendToCompanyID = rowTellera["所属公司ID"].ToString();
                string receiveCompanyName = rowTellera["收件人单位"].ToString();

                sql = string.Format("select * from tellera.v_invoice where EMSID={0} order by 发票号码", SqlID(EMSID));
                // Invoice rows are ordered by invoice number and paged 30 per sheet, as in
                // PrintEMSDT_STD.
                DataTable ds = SQL.GetDataTable(sql);

                //***每页能容纳30条发票明细
                int EachPageLines = 30;
                //***总页数  
                int TotalPages = ds.Rows.Count / EachPageLines;
                // This is ceiling division, so a remainder adds one page. Zero invoices give zero
                // pages and no output.
                if (ds.Rows.Count % EachPageLines != 0)
                {
                    TotalPages++;
                }

                string line = "==========================================================================================";    // 间隔线

                //按页打印，每页均打印一张单子
                for (int k = 0; k < TotalPages; k++)
                {
                    // The reused helper is cleared at the start of each page, and each page ends
                    // with its own StartPrint.
                    ph.ClearInfo();
                    //发票日期
                    sql = string.Format("select top 1 isnull(发票日期,'') from tellera.v_invoice where EMSID={0}", SqlID(EMSID));
                    // The first invoice date is fetched again on each page. isnull turns a null
                    // date into an empty string before the length check.
                    string invoice_date = SQL.GetValue(sql);
                    // An eight-character value is split as 4, 2 and 2 characters into year, month
                    // and day with 年, 月 and 日 after them. Any other length is printed as returned.
                    if (invoice_date.Length == 8)
                    {
                        invoice_date = string.Format("{0}年{1}月{2}日", invoice_date.Substring(0, 4),
                            invoice_date.Substring(4, 2), invoice_date.Substring(6, 2));
                    }

                    ph.AddInfo("zalsatro(上海)增值税发票签收回传单", 65, 17, 0, 0, 0, 14, true);
                    ph.AddInfo("尊敬的客户，您好: ", 17, 40, 0, 0, 0, 11, false);
                    // ds.Rows.Count is the invoice total for the whole shipment, so every page
                    // states the same total rather than that page's count.
                    ph.AddInfo(string.Format("我司丹佛斯自动控制管理（上海）有限公司于 {0}向贵公司开具增值税发票 {1} 张，具体情况如下：", invoice_date, ds.Rows.Count), 17, 50, 170, 10, 0, 11, false);

                    ph.AddInfo("序号", 17, 65, 0, 0, 0, 9, false);
                    ph.AddInfo("CustomerNo", 28, 65, 0, 0, 0, 9, false);
                    ph.AddInfo("销售单据编号", 55, 65, 0, 0, 0, 9, false);
                    ph.AddInfo("发票号码", 92, 65, 0, 0, 0, 9, false);
                    ph.AddInfo("发票日期", 125, 65, 0, 0, 0, 9, false);
                    ph.AddInfo("价税合计", 160, 65, 25, 0, 2, 9, false);

                    ph.AddInfo(line, 17, 70, 0, 0, 0, 9, false);

                    //***打印发票明细
                    for (int i = k * EachPageLines; i < (k + 1) * EachPageLines; i++)
                    {
                        if (i == ds.Rows.Count) break;

                        DataRow row = ds.Rows[i];
                        // Rows run from y 75 to 75 + 29 * 4 = 191, above the separator at 200. The
                        // serial i + 1 continues across pages.
                        int j = i % EachPageLines;

                        //打印发票内容如下
                        ph.AddInfo((i + 1).ToString(), 17, 75 + j * 4, 0, 0, 0, 9, false);     //序号
                        // The 自定义1 and 自定义2 columns of the invoice view fill the CustomerNo and
                        // sales-document columns.
                        ph.AddInfo(row["自定义1"].ToString(), 28, 75 + j * 4, 0, 0, 0, 9, false);   //CustomerNo 销售单
                        ph.AddInfo(row["自定义2"].ToString(), 55, 75 + j * 4, 0, 0, 0, 9, false);   //销售单据编号
                        ph.AddInfo(row["发票号码"].ToString(), 92, 75 + j * 4, 0, 0, 0, 9, false);     //发票号码
                        ph.AddInfo(row["发票日期"].ToString(), 125, 75 + j * 4, 0, 0, 0, 9, false);     //发票日期
                        ph.AddInfo(row["价税合计"].ToString(), 160, 75 + j * 4, 25, 0, 2, 9, false);  //价税合计

                    }
                    //***打印发票明细完毕

                    ph.AddInfo(line, 17, 200, 0, 0, 0, 9, false);

                    // This is fixed instruction text. AppendLine ends each part with
                    // Environment.NewLine, and one part also holds an embedded \n, so the whole
                    // block prints as one multi-line item in a 175 by 50 box.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("收到发票后，烦请核对金额、内容，核对无误请签名确认，发现错误请及时与我们联系，以免发票滞留他处造成丢失或超出抵扣期的现象，形成税额损失。退货请及时退票，并直接寄往下列地址：");
                    sb.AppendLine("");
                    sb.AppendLine("上海市示例路100号示例大楼A座10层\n电话：021-00000000");
                    sb.AppendLine("联系人：李明，邮编：200000");
                    sb.AppendLine("");
                    sb.AppendLine("免责声明：自开票之日起，十五日内没有回传，由此造成的损失将不由丹佛斯自动控制管理（上海）有限公司承担。");
                    sb.AppendLine("");
                    sb.AppendLine("请将签收回传单传真至我公司，传真号码：021-00000001 李明收");
                    sb.AppendLine("或发E-mail：invoice@customer.example，谢谢配合！");
                    ph.AddInfo(sb.ToString(), 17, 205,  175, 50, 0, 9, false);

                    sb = new StringBuilder();
                    // The signature block names the receiving company from the shipment row and
                    // leaves labelled lines for signature and date.
                    sb.AppendLine("公司名称：  " + receiveCompanyName);
                    sb.AppendLine("");
                    sb.AppendLine("签名确认：  ");
                    sb.AppendLine("");
                    sb.AppendLine("日期：  ");
                    ph.AddInfo(sb.ToString(), 90, 255, 100, 50, 0, 9, false);

                    ph.StartPrint();
                }
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }

        /// <summary>
        /// 打印EMS签收回执-退款格式版
        /// </summary>
        /// <param name="Printer">打印机</param>
        /// <param name="EMSID">单据ID</param>
        public static void PrintEMSDT_TKDZ(PrinterSettings Printer, string EMSID)
        {
            try
            {
                if (Printer == null) return;
                PrintHelper ph = new PrintHelper(Printer, 0.0f, -8.0f, 210, 297);

                string sql = string.Format("select * from tellera.v_tellera where EMSID={0} order by emsid", SqlID(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                if (dt == null) return;
                if (dt.Rows.Count == 0) return;
                DataRow rowTellera = dt.Rows[0];
                string customerID = rowTellera["客户ID"].ToString();
                string customerName = rowTellera["客户名称"].ToString();
                string sendToCompanyID = rowTellera["所属公司ID"].ToString();

                sql = string.Format("select * from tellera.v_invoice where EMSID={0} order by 发票号码", SqlID(EMSID));
                DataTable ds = SQL.GetDataTable(sql);

                //***每页能容纳30条发票明细
                int EachPageLines = 30;
                //***总页数  
                int TotalPages = ds.Rows.Count / EachPageLines;
                if (ds.Rows.Count % EachPageLines != 0)
                {
                    TotalPages++;
                }

                string line = "================================================================================================";    // 间隔线

                for (int k = 0; k < TotalPages; k++)
                {
                    // The reused helper is cleared per page, and each page is printed by its own
                    // StartPrint at the end of the pass.
                    ph.ClearInfo();

                    ph.AddInfo("EMS内附清单", 85, 20, 0, 0, 0, 14, true);
                    ph.AddInfo("EMS编号: " + rowTellera["EMS编号"].ToString(), 13, 30, 0, 0, 0, 9, false);
                    // The invoice count is the shipment total and repeats on every page.
                    ph.AddInfo("发票数量: " + ds.Rows.Count.ToString(), 160, 30, 0, 0, 0, 9, false);
                    ph.AddInfo("序号", 13, 36, 0, 0, 0, 9, false);
                    ph.AddInfo("Inv_No", 23, 36, 0, 0, 0, 9, false);
                    ph.AddInfo("Cus_No", 43, 36, 0, 0, 0, 9, false);
                    ph.AddInfo("CusName", 63, 36, 0, 0, 0, 9, false);
                    ph.AddInfo("Inv_Memo", 115, 36, 0, 0, 0, 9, false);

                    ph.AddInfo(line, 13, 40, 0, 0, 0, 9, false);

                    //***打印发票明细
                    for (int i = k * EachPageLines; i < (k + 1) * EachPageLines; i++)
                    {
                        if (i == ds.Rows.Count) break;

                        DataRow row = ds.Rows[i];
                        int j = i % EachPageLines;
                        //指定起始打印位置
                        int iRow = 45;
                        // Rows here are 8 units apart instead of 4, starting at 45, so the 30th
                        // row on a page (j = 29) lands at 45 + 29 * 8 = 277.
                        int iStep = 8;

                        //打印发票内容如下
                        ph.AddInfo((i + 1).ToString(), 13, iRow + j*iStep, 0, 0, 0, 9, false);     //序号
                        ph.AddInfo(row["发票号码"].ToString(), 23, iRow + j * iStep, 0, 0, 0, 9, false);     //发票号码
                        ph.AddInfo(row["自定义1"].ToString(), 43, iRow + j * iStep, 0, 0, 0, 9, false);   //CustomerNo 销售单
                        // The buyer name and memo get 50 by 8 and 80 by 8 boxes, a height that
                        // matches the 8-unit row step.
                        ph.AddInfo(row["购方名称"].ToString(), 63, iRow + j * iStep, 50, 8, 0, 9, false);   //购方名称
                        ph.AddInfo(row["发票摘要"].ToString(), 115, iRow + j * iStep, 80, 8, 0, 9, false);   //Inner_Desc 发票摘要

                    }
                    //***打印发票明细完毕

                    ph.StartPrint();
                }
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }

        /// <summary>
        /// Prints the invoice receipt by filling an Excel template rather than a PrintHelper
        /// layout, with 15 invoices per sheet.
        /// </summary>
        public static void PrintEMSDT_JES(PrinterSettings Printer, string EMSID)
        {
            try
            {
                if (Printer == null) return;

                string sql = string.Format("select * from tellera.v_tellera where EMSID={0} order by emsid", SqlID(EMSID));
                DataTable dt = SQL.GetDataTable(sql);
                if (dt == null) return;
                if (dt.Rows.Count == 0) return;
                DataRow rowTellera = dt.Rows[0];
                string customerID = rowTellera["客户ID"].ToString();
                string customerName = rowTellera["客户名称"].ToString();
                string sendToCompanyID = rowTellera["所属公司ID"].ToString();
                string receiveCompanyName = rowTellera["收件人单位"].ToString();

                sql = string.Format("select * from tellera.v_invoice where EMSID={0} order by 发票号码", SqlID(EMSID));
                DataTable ds = SQL.GetDataTable(sql);

                // With 15 rows per page, 31 invoices give 31 / 15 = 2 with remainder 1, so 3
                // pages. Zero invoices give no pages, and Excel is never started.
                int EachPageLines = 15;
                int TotalPages = ds.Rows.Count / EachPageLines;
                if (ds.Rows.Count % EachPageLines != 0)
                {
                    TotalPages++;
                }

                //按页打印，每页均打印一张单子
                for (int k = 0; k < TotalPages; k++)
                {
                    // For each page, a new temporary workbook is created from the embedded
                    // template and a new xlsHelper is started and opened on it. Each page is
                    // therefore a separate Excel session.
                    string fileName = app.CreateTmpXlsFromResource(Galaxy.Client.TELLERA.Properties.Resources.基恩士发票签收回执, @"temp\详单打印");
                    xlsHelper excelx = new xlsHelper();
                    excelx.ExcelStart();
                    excelx.FileOpen(fileName, 1);

                    for (int i = k * EachPageLines; i < (k + 1) * EachPageLines; i++)
                    {
                        if (i == ds.Rows.Count) break;

                        DataRow row = ds.Rows[i];

                        // Cell B2 is written for every row, so after the loop it holds the buyer
                        // name of the page's last row.
                        excelx.SetCell(2, "B", row["购方名称"].ToString());

                        // Data starts at worksheet row 4. The first row on a page (i % 15 = 0)
                        // goes to row 4 and the fifteenth goes to row 18.
                        int j = i % EachPageLines + 4;

                        excelx.SetCell(j, "A", (i + 1).ToString());
                        excelx.SetCell(j, "B", row["发票号码"].ToString());
                        excelx.SetCell(j, "C", row["价税合计"].ToString());
                        excelx.SetCell(j, "D", row["发票日期"].ToString());

                    }

                    // On each page the workbook is saved before printing, and only then are the
                    // file closed and Excel quit.
                    excelx.Save(false);
                    excelx.Print(Printer);

                    excelx.FileClose();
                    excelx.ExcelQuit();
                }
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }

        /// <summary>
        /// 打印签收单
        /// </summary>
        /// <param name="ps">打印机设置</param>
        /// <param name="SignBillID">签收单ID</param>
        public static void PrintSignBill(PrinterSettings ps, string SignBillID)
        {
            try
            {
                if (ps == null) return;
                //定义打印帮助类
                PrintHelper2 ph1 = new PrintHelper2(ps, 0f, 0.0f, 210, 297);

                string sql = string.Format("select * from tellera.v_SignBill where 签收单ID={0}", SqlID(SignBillID));
                DataTable dt = SQL.GetDataTable(sql);
                if (dt == null || dt.Rows.Count == 0) return;
                DataRow rowSB = dt.Rows[0];

                // Four count queries give the number of detail rows for areas A to D. SQL.GetValue
                // returns each count as a string for the page header.
                sql = string.Format("select count(*) from tellera.v_SignBillDetail where 签收单ID={0} and 区域标志='A'", SqlID(SignBillID));
                string count1 = SQL.GetValue(sql);
                sql = string.Format("select count(*) from tellera.v_SignBillDetail where 签收单ID={0} and 区域标志='B'", SqlID(SignBillID));
                string count2 = SQL.GetValue(sql);
                sql = string.Format("select count(*) from tellera.v_SignBillDetail where 签收单ID={0} and 区域标志='C'", SqlID(SignBillID));
                string count3 = SQL.GetValue(sql);
                sql = string.Format("select count(*) from tellera.v_SignBillDetail where 签收单ID={0} and 区域标志='D'", SqlID(SignBillID));
                string count4 = SQL.GetValue(sql);


                sql = string.Format("select * from tellera.v_SignBillDetail where 签收单ID={0}", SqlID(SignBillID));
                // Detail rows from every area are read together and paged as one list.
                DataTable ds = SQL.GetDataTable(sql);

                //***每页能容纳一定条数明细
                int EachPageLines = 50;
                //***总页数  
                int TotalPages = ds.Rows.Count / EachPageLines;
                // With 50 rows per page, 120 rows give 120 / 50 = 2 with remainder 20, so 3 pages.
                if (ds.Rows.Count % EachPageLines != 0)
                {
                    TotalPages++;
                }


                string line = "====================================================================================================";    // 间隔线

                //按页打印，每页均打印一张单子
                for (int k = 0; k < TotalPages; k++)
                {
                    // Each page gets its own Page object. With zero detail rows no page is created
                    // before StartPrint is called.
                    PrintHelper2.Page page = ph1.CreateNewPage();


                    //变线位置
                    int iRow = 0;

                    page.AddInfo("EMS签收单", 85.0f, 16, 0.0f, 0.0f, 0, 14, true);

                    iRow = 30;
                    page.AddInfo("签收时间: " + rowSB["签收日期"].ToString(), 15, iRow, 0.0f, 0.0f, 0, 9, false);
                    page.AddInfo("签收人员: " + rowSB["签收人"].ToString(), 15, iRow + 4, 0.0f, 0.0f, 0, 9, false);
                    // Every page repeats the total row count and the A to D breakdown, plus the
                    // page number k + 1 of TotalPages.
                    page.AddInfo("EMS数量: " + string.Format("{0} (A={1} B={2} C={3} D={4})",
                        ds.Rows.Count.ToString(), count1, count2, count3, count4), 85.0f, iRow, 0.0f, 0.0f, 0, 9, false);
                    page.AddInfo(string.Format("页号: {0}/{1}", k + 1, TotalPages), 180, iRow, 0.0f, 0.0f, 0, 9, false);

                    iRow = 40;
                    page.AddInfo("序号", 15, iRow, 0.0f, 0.0f, 0, 9, false);
                    page.AddInfo("EMS编号", 25, iRow, 0.0f, 0.0f, 0, 9, false);
                    page.AddInfo("制单", 52, iRow, 0.0f, 0.0f, 0, 9, false);
                    page.AddInfo("制单时间", 65, iRow, 0.0f, 0.0f, 0, 9, false);
                    page.AddInfo("寄件客户", 85, iRow, 0.0f, 0.0f, 0, 9, false);
                    page.AddInfo("收件人单位", 135, iRow, 0.0f, 0.0f, 0, 9, false);
                    page.AddInfo("区域", 180, iRow, 0.0f, 0.0f, 0, 9, false);
                    page.AddInfo("标准成本", 190, iRow, 0.0f, 0.0f, 0, 9, false);
                    page.AddInfo(line, 15, iRow + 5, 0, 0, 0, 9, false);

                    int iStart = 50;
                    int iStep = 4;
                    //***打印单子明细
                    for (int i = k * EachPageLines; i < (k + 1) * EachPageLines; i++)
                    {
                        if (i == ds.Rows.Count) break;

                        DataRow row = ds.Rows[i];

                        //变线位置
                        iRow = iStart + (i % EachPageLines) * iStep;

                        // The "000" format pads to at least three digits, so row 7 prints as 007
                        // and row 1234 still prints in full.
                        page.AddInfo((i + 1).ToString("000"), 15, iRow, 0.0f, 0.0f, 0, 9, false);     //序号
                        page.AddInfo(row["EMS编号"].ToString(), 25, iRow, 0.0f, 0.0f, 0, 9, false);
                        page.AddInfo(row["制单"].ToString(), 52, iRow, 0.0f, 0.0f, 0, 9, false);
                        // If Convert.ToDateTime cannot handle the 制单时间 value, it throws. The outer
                        // catch reports the error before StartPrint is reached, so no page prints.
                        page.AddInfo(Convert.ToDateTime(row["制单时间"]).ToString("yyyyMMdd"), 65, iRow, 0.0f, 0.0f, 0, 9, false);
                        page.AddInfo(row["寄件客户"].ToString(), 85, iRow, 50, 4, 0, 9, false);
                        page.AddInfo(row["收件人单位"].ToString(), 135, iRow, 45, 4, 0, 9, false);
                        page.AddInfo(row["区域标志"].ToString(), 180, iRow, 10, 0, 0, 9, false);
                    }
                    //***打印单子明细完毕
                }

                ph1.StartPrint();
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
            }
        }

        /// <summary>
        /// 获得条码图象
        /// </summary>
        /// <param name="emsno">EMSNO</param>
        /// <param name="BarHeight">the height of barcode</param>
        /// <returns></returns>
        static Image GetBarcodeImage(string emsno, int BarHeight)
        {
            try
            {
                // An empty number yields null, and the callers check for null before adding the
                // image. Any exception during setup or rendering also yields null through the
                // catch below.
                if (emsno == "") return null;

                //***使用Barcode Professional生成条码
                BarcodeProfessional.LicenseOwner = "YOUR_LICENSE_OWNER";
                BarcodeProfessional.LicenseKey = "YOUR_LICENSE_KEY";
                BarcodeProfessional bc = new BarcodeProfessional();
                // The barcode uses Code128 with automatic character-set selection. The size is
                // fixed at 210 by 60 pixels with AutoSize off, and only the bar height follows the
                // caller's argument: 13 or 10 in PrintTELLERA_rm.
                bc.Symbology = Symbology.Code128;
                bc.Code128CharSet = Code128.Auto;
                bc.BarcodeUnit = BarcodeUnit.Pixel;
                bc.AutoSize = false;
                bc.Width = 210;
                bc.Height = 60;
                bc.BarHeight = BarHeight;
                bc.Code = emsno;

                // The barcode's text font is fixed at Arial 9 regardless of the bar height.
                bc.TextFont = new Font("Arial", 9);

                // Reading Image produces the rendered barcode. A failure here is caught below and
                // turned into null.
                return bc.Image;
            }
            catch
            {
                return null;
            }
        }
    }
}
