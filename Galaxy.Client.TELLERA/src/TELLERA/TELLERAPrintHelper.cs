/*
 * Builds printed shipping labels, waybill forms and invoice receipt sheets from a TELLERAInfo
 * record, and sends each one to the printer given by PrinterSettings. Each public method returns
 * early on a null printer, places text, lines and images on a PrintHelper (PrintHelper2 for sign
 * bills, an Excel template for one receipt type) at fixed millimetre positions, then calls
 * StartPrint. The private helpers turn a waybill number or routing code into a Code128 barcode
 * through the Neodynamic library or a QR code through ZXing, and return null rather than throwing.
 * The invoice sheets split invoices into pages by ceiling division and send one print job per
 * page. Errors end in Base.ShowError, not in an exception to the caller.
 */
using Galaxy.Client.Smart;
using Neodynamic.SDK.Barcode;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace Galaxy.Client.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Has no fields, and each method creates its own PrintHelper, so separate calls share no
    /// layout state and can be made in any order.
    /// </summary>
    class TELLERAPrintHelper
    {
        /// <summary>
        /// Fills a pre-printed paper form: optional sender block, customer-specific marks, receiver
        /// block, maker name, today's date and the remark box. Exceptions are caught below and
        /// shown as a message, so the caller cannot tell whether printing happened.
        /// </summary>
        public static void PrintTELLERA(PrinterSettings ps, TELLERAInfo tellera, bool NotPrintSenderInfo = false)
        {
            // Everything from the null check to StartPrint sits inside this try, so an exception
            // at any step means nothing is sent to the printer.
            try
            {
                // A null printer returns silently, with no message and no print job.
                if (ps == null)
                    return;
                // The offsets and page size are in the same millimetre units as every AddInfo
                // coordinate that follows. The 230×128 size matches the pre-printed form this
                // layout targets.
                var hp = new PrintHelper(ps, -10, -8, 230, 128);
                // When the caller passes true, only the five sender fields are skipped. The
                // customer marks, receiver fields and remark still print.
                if (!NotPrintSenderInfo)
                {
                    // The second and third arguments are the x and y position on the form. Fields
                    // like name, phone and zip pass 0 for the last two size arguments, while
                    // company and address pass a box size.
                    hp.AddInfo(tellera.SenderPerson, 30, 27, 0, 0, fontsize: 9);    //发件人姓名
                    hp.AddInfo(tellera.SenderTel, 72, 27, 0, 0, fontsize: 9);   //发件人电话
                    hp.AddInfo(tellera.CustomerName, 33, 33, 43, 8, fontsize: 9);   //发件单位
                    hp.AddInfo(tellera.SenderAddress, 33, 42, 80, 8, fontsize: 9);  //发件地址
                    hp.AddInfo(tellera.SenderZip, 87, 48, 0, 0, fontsize: 9);   //发件邮编
                }

                // These two customers skip the standard check marks and weight underline, and only
                // get the fixed values.
                if (tellera.CustomerID == "1911")
                {
                    // CustomerID is compared as an exact string, so a value like "01911" or "1911
                    // " falls through to the general branch.
                    hp.AddInfo("0.1", 50, 98, 0, 0, fontsize: 9);   //邮件重量, 只需要一个 "."
                    hp.AddInfo("0.1", 70, 98, 0, 0, fontsize: 9);   //声明价值 只需要一个 "."
                }
                else if (tellera.CustomerID == "4753")
                {
                    hp.AddInfo("0.1", 70, 98, 0, 0, fontsize: 9);   //声明价值 只需要一个 "."
                }
                else
                {
                    // 17.ToString() yields "17", so this is a plain string comparison. A null
                    // CompanyID compares unequal and prints neither block, without throwing.
                    if (tellera.CompanyID == 17.ToString())
                    {
                        // The "\r\n" in the text splits it into two lines inside the 25×8 box at
                        // x=92.
                        hp.AddInfo("二市场60000\r\n保税区揽投部", 92, 33, 25, 8);
                        hp.AddInfo("陈晓", 120, 112);
                    }
                    else if (tellera.CompanyID == 26.ToString())
                    {
                        hp.AddInfo("31010112633000\r\n保税区揽投部", 92, 33);
                        // For company "26" an empty string goes to the same spot that company "17"
                        // fills with text, so that position prints blank.
                        hp.AddInfo("", 120, 112);
                    }

                    // These five marks and the underline print for every customer outside 1911 and
                    // 4753, whatever CompanyID is.
                    hp.AddInfo("0.1", 70, 98);  //邮件重量
                    hp.AddInfo("X", 30, 107);   //指定投递的"X"号标记
                    hp.AddInfo("X", 35, 113);   //减寄保价的"X"号标记
                    // A horizontal rule drawn at y=114, just under the "X" mark at 35,113.
                    hp.AddLineH(50, 114, 70);   //邮件重量的下划线
                    hp.AddInfo("X", 120, 88);   //协议客户的"X"号标记
                    hp.AddInfo("X", 143, 93);   //短信通知的"X"号标记
                }

                //丹佛斯订单需夹带打印件的提示
                if (tellera.CustomerID == "2655" && tellera.CusDef == "1")
                {
                    // Customer 2655 gets this notice only when CusDef is "1". It is added on top
                    // of whatever the branch above printed, not instead of it.
                    hp.AddInfo("!!!此信封需夹带丹佛斯打印件!!!", 35, 103);
                }
                // The receiver fields print whatever NotPrintSenderInfo is, so the receiver side
                // of the form is never left empty by that flag.
                hp.AddInfo(tellera.ReceiverPerson, 30, 58, 0, 0, fontsize: 9);  //收件人姓名
                hp.AddInfo(tellera.ReceiverTel, 73, 58, 0, 0, fontsize: 9); //收件人电话
                hp.AddInfo(tellera.ReceiverCompany, 33, 64, 80, 8, fontsize: 9);    //收件单位
                hp.AddInfo(tellera.ReceiverAddress, 33, 72, 80, 8, fontsize: 9);    //收件地址
                hp.AddInfo(tellera.ReceiverZip, 105, 85, 0, 0, fontsize: 9);    //收件邮编

                // Fixed notice text wrapped inside a 70×8 box under the receiver address.
                hp.AddInfo("签收后请核对详情单与内件是否相符, 如不符, 请于签收后3个工作日内与我司联系。", 33, 82, 70, 8, fontsize: 9);

                hp.AddInfo(tellera.UpdateUser, 180, 52, 0, 0, fontsize: 9); //制单人

                // The date is read from the local clock at print time, not from UpdateDT or any
                // other stored date, so a reprint shows the reprint day.
                hp.AddInfo(DateTime.Now.ToString("yyyy-MM-dd"), 180, 58, 0, 0, fontsize: 9);    //寄件日期

                // Breaks the line after the invoice-count label so the invoice numbers start on a
                // new line in the narrow remark box. This changes only a local copy, not
                // tellera.Remark on the caller's object.
                string strRemark = tellera.Remark;
                // Remark must not be null. A null value throws here, the catch shows the message,
                // and StartPrint is never reached.
                if (strRemark.Contains("内附") && strRemark.Contains("张发票:"))
                {
                    // Replace changes every occurrence. Example: "内附2张发票:A1,A2" becomes
                    // "内附2张发票:\r\nA1,A2", so the invoice list starts on its own line.
                    strRemark = strRemark.Replace("张发票:", "张发票:\r\n");
                }
                hp.AddInfo(strRemark, 165, 95, 43, 18, fontsize: 8);

                // All AddInfo and AddLineH calls must come before this call, since it is what
                // sends the collected layout to the printer.
                hp.StartPrint();
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the user, and the method then returns
                // normally.
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Prints a 104×150 thermal label. Two barcodes of the waybill number, a main sender and
        /// receiver area, a smaller tear-off stub that repeats them, the remark twice, and two
        /// embedded images.
        /// </summary>
        public static void PrintTELLERA_rm(PrinterSettings ps, TELLERAInfo tellera, bool NotPrintSenderInfo = false)
        {
            try
            {
                if (ps == null)
                    return;
                // Electronic-label layouts refuse other categories and numbers that are not yet
                // assigned. The exception message is shown by the catch below.
                if(tellera.TELLERACategory != "tellera_rm")
                {
                    // Throwing here goes to this method's own catch, so the caller still sees no
                    // exception, only the shown message.
                    throw new Exception("非ems电子面单");
                }
                if(tellera.TELLERANo == "")
                {
                    throw new Exception("emsrem单号还未分配");
                }
                var hfont = "黑体";
                // Unlike the pre-printed form layouts, this label uses non-negative offsets and a
                // portrait page of 104 wide by 150 tall.
                var hp = new PrintHelper(ps, 2, 0, 104, 150);
                hp.HardMarginX = 2;
                hp.HardMarginY = 2;
                //打印单号
                hp.AddInfo("标准快递", 8, 13, fontbold: true, fontsize: 14, fontname: hfont);
                Image hBarCode;
                // The top barcode is 12 mm tall and the stub barcode below is 10 mm tall. Both
                // encode the same number.
                hBarCode = GetBarcodeImage128A(tellera.TELLERANo, 12);
                // A null image means the number was empty or the library failed. The label still
                // prints, with the number in text but no bars.
                if (hBarCode != null)
                    hp.AddImage(hBarCode, 45, 4);

                // GetBarcodeImage128A turns off the code text under the bars, so the number is
                // printed separately here and again under the stub barcode.
                hp.AddInfo(tellera.TELLERANo, 60, 18, fontsize: 9, fontname: hfont);

                hBarCode = GetBarcodeImage128A(tellera.TELLERANo, 10);
                if (hBarCode != null)
                    hp.AddImage(hBarCode, 4, 91);

                hp.AddInfo(tellera.TELLERANo, 20, 104, fontsize: 9, fontname: hfont);

                //打印寄件人
                string msg;
                // The flag removes both copies of the sender block, the main one at y=22 and the
                // stub one at y=108, because both sit inside this branch.
                if (!NotPrintSenderInfo)
                {
                    // Trim removes the joining space when one side is empty. Example: an empty zip
                    // gives " " + address, trimmed to just the address. Empty values inside the
                    // text are not trimmed.
                    msg = string.Format("{0}\r\n{1}\r\n{2}",
                        (tellera.SenderZip + " " + tellera.SenderAddress).Trim(),
                        (tellera.CustomerName),
                        (tellera.SenderPerson + " " + tellera.SenderTel).Trim()
                        );
                    hp.AddInfo("寄件:", 2, 22, 0, 0, fontsize: 9, fontname: hfont);
                    hp.AddInfo(msg, 12, 22, 86, 14, fontsize: 9, fontname: hfont);
                    
                    // The lower tear-off stub repeats the sender and receiver blocks in a smaller
                    // font.
                    hp.AddInfo("寄件:" + msg, 2, 108, 50, 22, fontsize: 8, fontname: hfont);
                }
                // The same two customers exempted in PrintTELLERA skip the payment, weight,
                // insured-amount, receiver and sign-time labels here.
                if (!(tellera.CustomerID == "1911" || tellera.CustomerID == "4753"))
                {
                    hp.AddInfo("付款方式:", 2, 54, fontsize: 8, fontname: hfont);
                    hp.AddInfo("计费重量（KG）:  0.1", 2, 58, fontsize: 8, fontname: hfont);
                    hp.AddInfo("保价金额（元 ）:", 2, 62, fontsize: 8, fontname: hfont);

                    hp.AddInfo("收件人\\代收人: ", 43, 54, fontsize: 8, fontname: hfont);
                    hp.AddInfo("签收时间:     年   月   日   时", 43, 58, fontsize: 8, fontname: hfont);
                }
                // msg is reused for the receiver, in the order zip and address, then company, then
                // person and phone. This matches the sender layout above.
                msg = string.Format("{0}\r\n{1}\r\n{2}",
                    (tellera.ReceiverZip + " " + tellera.ReceiverAddress).Trim(),
                    (tellera.ReceiverCompany),
                    (tellera.ReceiverPerson + " " + tellera.ReceiverTel).Trim()
                    );
                hp.AddInfo("收件:", 2, 37, 0, 0, fontsize: 9, fontname: hfont);
                hp.AddInfo(msg, 12, 37, 86, 16, fontsize: 9, fontname: hfont);

                // The receiver stub starts at x=52, just past the 50-mm sender stub at x=2, so the
                // two sit side by side on the tear-off part.
                hp.AddInfo("收件: " + msg, 52, 108, 45, 22, fontsize: 8, fontname: hfont);

                string strRemark = tellera.Remark;
                // On the thermal label the line break is replaced with spaces, which keeps the
                // remark compact.
                if (strRemark.IndexOf("内附") >= 0 && strRemark.IndexOf("张发票:") >= 0)
                {
                    strRemark = strRemark.Replace("张发票:", "张发票:  ");
                }
                // The notice is appended to the remark itself, so it shows in both remark prints
                // below, the main box at y=67 and the stub at y=125.
                if (tellera.CustomerID == "2655" && tellera.CusDef == "1")
                {
                    strRemark += "\r\n!!! 此信封需夹带丹佛斯打印件 !!!";
                }
                // This is the main remark box, 97×18 at y=67, between the receiver block and the
                // fixed notice at y=79.
                hp.AddInfo(strRemark, 2, 67, 97, 18, fontsize: 9, fontname: hfont);

                hp.AddInfo("备注: " + strRemark, 2, 125, 67, 16, fontsize: 8, fontname: hfont);
                hp.AddInfo("签收后请核对详情单与内件是否相符, 如不符, 请于签收后3个工作日内与我司联系。", 2, 79, 94, 8, fontsize: 9, fontname: hfont);

                Image qrcode;
                // Both images come from the project's embedded resources and are passed to
                // AddImage without a null check.
                qrcode = Properties.Resources.TELLERA;
                hp.AddImage(qrcode, 57, 96);
                qrcode = Properties.Resources.qrcode_for_tellera;
                hp.AddImage(qrcode, 72, 126);
                hp.AddInfo("网址: www.tellera.com.cn    客服电话: 11183", 7, 141, fontsize: 8, fontname: hfont);

                hp.StartPrint();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Fills a pre-printed form with the same page geometry as PrintTELLERA. The sender is in a
        /// left column near x=33 and the receiver in a right column near x=127. It has no
        /// sender-skip flag and no category or number check.
        /// </summary>
        public static void PrintYT(PrinterSettings ps, TELLERAInfo tellera)
        {
            try
            {
                if (ps == null)
                    return;
                var hp = new PrintHelper(ps, -10, -8, 230, 128);

                hp.AddInfo(tellera.SenderPerson, 33, 27, 70, 8, fontsize: 9);   //发件人姓名
                hp.AddInfo(tellera.CustomerName, 33, 33, 70, 8, fontsize: 9);   //发件单位
                hp.AddInfo(tellera.SenderAddress, 32, 38, 70, 8, fontsize: 9);  //发件地址
                hp.AddInfo(tellera.SenderTel, 40, 53, 60, 8, fontsize: 9);  //发件电话

                string remark = tellera.Remark;
                // Same invoice line-break rule as PrintTELLERA, written with IndexOf instead of
                // Contains. A null Remark throws here in the same way.
                if (remark.IndexOf("内附") >= 0 && remark.IndexOf("张发票:") >= 0)
                {
                    remark = remark.Replace("张发票:", "张发票:\r\n");
                }
                hp.AddInfo(remark, 30, 65, 60, 18, fontsize: 8);    //备注
                
                // The maker name and print date sit at the lower left (x=20), away from the
                // PrintTELLERA positions, because the form differs.
                hp.AddInfo(tellera.UpdateUser, 20, 103, 0, 0, fontsize: 9); //制单人
                hp.AddInfo(DateTime.Now.ToString("yyyy-MM-dd"), 20, 110, 0, 0, fontsize: 9);    //寄件日期

                hp.AddInfo(tellera.ReceiverPerson, 127, 27, 0, 0, fontsize: 9); //收件人姓名
                hp.AddInfo(tellera.ReceiverCompany, 127, 33, 70, 8, fontsize: 9);   //收件单位
                hp.AddInfo(tellera.ReceiverAddress, 127, 38, 70, 8, fontsize: 9);   //收件地址
                hp.AddInfo(tellera.ReceiverTel, 137, 53, 60, 8, fontsize: 9);   //收件电话

                hp.AddInfo("签收后请核对详情单与内件是否相符, 如不符, 请于签收后3个工作日内与我司联系。", 115, 112, 60, 8, fontsize: 9);

                hp.StartPrint();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Prints a 100×180 label in three stacked parts: a routing header with short address and
        /// package-center barcode, a main part with the waybill barcode, QR and receiver/sender
        /// bands, and a bottom part that repeats the number and addresses in smaller type.
        /// </summary>
        public static void PrintYT_rm(PrinterSettings ps, TELLERAInfo tellera, bool NotPrintSenderInfo = false)
        {
            try
            {
                if (ps == null)
                    return;
                if (tellera.TELLERACategory != "yt_rm")
                {
                    throw new Exception("非圆通电子面单");
                }
                if (tellera.TELLERANo == "")
                {
                    throw new Exception("圆通电子面单单号还未获取");
                }
                var hfont = "黑体";
                
                // Page offsets here are -4 and -5, unlike the 2,0 used by the other thermal
                // layouts, so positions are not interchangeable between them.
                var hp = new PrintHelper(ps, -4, -5, 100, 180);
                hp.HardMarginX = 2;
                hp.HardMarginY = 2;
                
                // starty tracks the top of each horizontal band. Each separator line is drawn 1–2
                // mm above its band's text.
                var starty = 0;

                //第一部分 
                hp.AddInfo(tellera.yto_shortAddress, 10, 18, fontbold: true, fontsize: 18, fontname: hfont);
                Image hBarCode;
                // The package-center code is drawn as a 32×12 barcode at 60,30. An empty code
                // gives null, and the header then shows only the short address.
                hBarCode = GetBarcodeImage_YTO(tellera.yto_packageCenterCode,32,12);
                if (hBarCode != null)
                    hp.AddImage(hBarCode, 60, 30);

                // This rule at y=29 divides the short-address line from the package-center barcode
                // area.
                hp.AddLineH(1, 29, 100);

                starty = 43;
                hp.AddLineH(1,starty - 1, 100);

                // Two lines: person and phone, then zip, address and company on one line. The
                // layout differs from the three-line blocks of the other labels.
                var msg = string.Format("{0}\r\n{1}",
                        (tellera.ReceiverPerson + " " + tellera.ReceiverTel).Trim(),                        
                        (tellera.ReceiverZip + " " + tellera.ReceiverAddress + " " + tellera.ReceiverCompany).Trim()                        
                        );
                // The single large glyph is placed 2 mm below the band top so it lines up beside
                // the first text line, which starts at starty.
                hp.AddInfo("收", 1, starty + 2, fontbold: true, fontsize: 14, fontname: hfont);
                hp.AddInfo(msg, 11, starty, 86, 14, fontbold: true, fontsize: 9, fontname: hfont );
                
                starty = 58;
                hp.AddLineH(1, starty - 1, 100);

                var senderMsg = string.Format("{0}\r\n{1}",
                       (tellera.SenderPerson + " " + tellera.SenderTel).Trim(),                        
                       (tellera.SenderZip + " " + tellera.SenderAddress + " " + tellera.CustomerName).Trim()
                       );
                hp.AddInfo("寄", 1, starty + 2, fontbold: true, fontsize: 14, fontname: hfont);
                // senderMsg is built and printed whatever NotPrintSenderInfo is, so this layout
                // always shows the sender.
                hp.AddInfo(senderMsg, 11, starty, 86, 10, fontbold: true, fontsize: 9, fontname: hfont);
                
                //第一部分结束
                starty = 72;
                hp.AddLineH(1, starty - 2, 100);

                //第二部分
               
                hBarCode = GetBarcodeImage_YTO(tellera.TELLERANo, 80, 18);
                // The main waybill barcode is 80×18 and starts at the top of the second part,
                // y=72, just under the rule drawn at 70.
                if (hBarCode != null)
                    hp.AddImage(hBarCode, 8, starty);

                starty = 93;
                hp.AddLineH(1, starty -1, 100);

                // Produces five lines: date, time, a fixed label, quantity "1" and an empty
                // weight. The {2} and {3} placeholders are filled by the literals below.
                var printMsg = string.Format("{0}\r\n{1}\r\n打印时间\r\n数量:{2}\r\n重量:{3}",                        
                        System.DateTime.Now.ToString("yyyy/MM/dd"),
                        System.DateTime.Now.ToString("HH:mm:ss"),
                        "1",
                        ""                        
                        );
                // Passing 0,0 for the size, like the single-line fields elsewhere, lets the
                // five-line block hang down from y=93 at x=3.
                hp.AddInfo(printMsg, 3, starty, 0, 0, fontsize: 9, fontname: hfont);
                // The line breaks are removed so the remark wraps inside the 50×18 box and does
                // not push text out of it.
                string remark = tellera.Remark.Replace("\r\n", "");
                // Remark must be non-null here too. The text sits between the time block at x=3
                // and the QR code at x=74.
                hp.AddInfo(remark, 24, starty, 50, 18, fontsize: 8, fontname: hfont);
                //签收栏
                hp.AddInfo("签收栏", 60, 107, fontsize: 9, fontname: hfont);
                //二维码
                Image qrcode;
                // The QR payload is the waybill number and the short address joined by "-". Both
                // are empty-checked only as a whole, so an empty waybill number is rejected
                // earlier.
                qrcode = Getewm(tellera.TELLERANo + "-" + tellera.yto_shortAddress, 18);
                if (qrcode != null)
                    hp.AddImage(qrcode, 74, 92);

                starty = 115;
                hp.AddLineH(1,starty-1, 100);

                // A smaller 44×6 copy of the waybill barcode fills the 8-mm band between the rules
                // at 114 and 122.
                hBarCode = GetBarcodeImage_YTO(tellera.TELLERANo, 44, 6);
                if (hBarCode != null)
                    hp.AddImage(hBarCode, 43, starty);

                starty = 123;
                hp.AddLineH(1, starty - 1, 100);

                hp.AddInfo("收", 1, starty + 2, fontbold: true, fontsize: 14, fontname: hfont);
                // The five leading spaces push only the first line of msg to the right. Later
                // lines start at the box edge.
                hp.AddInfo("     " +msg, 11, starty, 86, 10, fontsize: 7, fontname: hfont);
                starty = 133;
                hp.AddLineH(1, starty - 1, 100);

                hp.AddInfo("寄", 1, starty + 2, fontbold: true, fontsize: 14, fontname: hfont);
                hp.AddInfo(senderMsg, 11, starty, 86, 10, fontsize: 7, fontname: hfont);
                //第二部分结束
                hp.AddInfo("圆通速递", 3, 145, fontbold: true, fontsize: 14, fontname: hfont);
                // The waybill number is printed as text in 14-pt bold beside the fixed brand text
                // at the start of the bottom part.
                hp.AddInfo(tellera.TELLERANo, 50, 145, fontbold: true, fontsize: 14, fontname: hfont);
                starty = 152;
                hp.AddLineH(1, starty - 1, 100);
                // Unlike the first time block, this one fits on one line with date and time
                // together.
                printMsg = string.Format("打印时间: {0}       数量:{1}    重量:{2}",
                        System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),                        
                        "1",
                        ""
                        );
                hp.AddInfo(printMsg, 3, starty, 0, 0, fontsize: 9, fontname: hfont);
                starty = 159;
                hp.AddLineH(1, starty - 1, 100);
                // This glyph alone uses "Arial", while every other "收" and "寄" glyph in the method
                // uses hfont.
                hp.AddInfo("收", 1, starty + 2, fontbold: true, fontsize: 14, fontname: "Arial");
                hp.AddInfo(msg, 11, starty, 86, 10, fontsize: 8, fontname: hfont);

                starty = 170;
                // starty - 0.5f is a float, so this rule sits half a millimetre above its band,
                // closer than the 1-mm gap used for the other bands.
                hp.AddLineH(1, starty - 0.5f, 100);
                hp.AddInfo("寄", 1, starty + 2, fontbold: true, fontsize: 14, fontname: hfont);
                hp.AddInfo(senderMsg, 11, starty, 86, 10, fontsize: 8, fontname: hfont);

                // One StartPrint for the whole label, after all three parts have been added.
                hp.StartPrint();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        
        /// <summary>
        /// Fills a pre-printed form with the same page geometry as the other form layouts. Company
        /// "26" gets four extra fixed values, sender fields are optional, and the remark prints in
        /// a box at the lower right.
        /// </summary>
        public static void PrintSF(PrinterSettings ps, TELLERAInfo tellera, bool NotPrintSenderInfo = false)
        {
            try
            {
                if (ps == null)
                    return;
                string hCompanyID = tellera.CompanyID;
                var hp = new PrintHelper(ps, -10, -8, 230, 128);

                // Only CompanyID "26" gets these four values. Any other id, including null, prints
                // none of them.
                if (hCompanyID == 26.ToString())
                {
                    hp.AddInfo("238300", 160, 11, 0, 0, fontsize: 9);
                    hp.AddInfo("021UA", 160, 22, 0, 0, fontsize: 9);
                    hp.AddInfo("021 3933192", 130, 106, 0, 0, fontsize: 9);
                    hp.AddInfo("V", 114, 102, 0, 0, fontsize: 14, fontbold: true);
                }

                if (!NotPrintSenderInfo)
                {
                    // Sender fields use explicit box sizes, for example the address gets an 82×15
                    // box, so long text wraps within the form cell.
                    hp.AddInfo(tellera.SenderPerson, 82, 31, 25, 8, fontsize: 9);   //发件人姓名
                    hp.AddInfo(tellera.SenderTel, 28, 45, 46, 8, fontsize: 9);   //发件人电话
                    hp.AddInfo(tellera.CustomerName, 33, 31, 42, 8, fontsize: 9);   //发件单位
                    hp.AddInfo(tellera.SenderAddress, 25, 38, 82, 15, fontsize: 9);  //发件地址
                }

                // Receiver fields always print, and the address gets the largest box (84×22).
                hp.AddInfo(tellera.ReceiverPerson, 82, 52, 24, 7, fontsize: 9);   //收件人姓名
                hp.AddInfo(tellera.ReceiverTel, 28, 74, 80, 7, fontsize: 9);   //收件人电话
                hp.AddInfo(tellera.ReceiverCompany, 33, 52, 42, 7, fontsize: 9);   //收件单位
                hp.AddInfo(tellera.ReceiverAddress, 23, 60, 84, 22, fontsize: 9);  //收件地址


                string strRemark = tellera.Remark;
                // Same invoice line-break rule as the other pre-printed forms, applied before the
                // 75×15 remark box at 123,112.
                if (strRemark.IndexOf("内附") >= 0 && strRemark.IndexOf("张发票:") >= 0)
                {
                    strRemark = strRemark.Replace("张发票:", "张发票:\r\n");
                }
                hp.AddInfo(strRemark, 123, 112, 75, 15, fontsize: 9);  //备注

                hp.StartPrint();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Unimplemented variant: calling it prints nothing.
        /// </summary>
        public static void PrintSF_rm0(PrinterSettings ps, TELLERAInfo tellera, bool NotPrintSenderInfo = false)
        {
        }

        /// <summary>
        /// Prints a 104×150 label: a header line, a barcode of the waybill number, a destination
        /// image chosen by code, routing codes and a QR parsed from sf_info, receiver and sender
        /// blocks, the remark twice, and a fixed grid of lines.
        /// </summary>
        public static void PrintSF_rm(PrinterSettings ps, TELLERAInfo tellera, bool NotPrintSenderInfo = false)
        {
            try
            {
                if (ps == null)
                    return;
                if (tellera.TELLERACategory != "sf_rm")
                {
                    throw new Exception("非顺丰电子面单");
                }
                if(tellera.TELLERANo == "")
                {
                    throw new Exception("顺丰电子面单单号还未获取");
                }
                var hp = new PrintHelper(ps, 2, 0, 104, 150);
                hp.HardMarginX = 2;
                hp.HardMarginY = 2;
                // resutl is assigned in both branches of the split check below, so this initial
                // value is never printed.
                string resutl = "";
                string msg = "";
                string destCode;
                string destSwortCode;
                string destZone852Code;
                string destCrossCode;
                string originSwortCode;
                // sf_info must split into exactly 7 parts for any routing field to print. Index 2
                // is never read. Any other count blanks every routing field, so the label still
                // prints, but without a destination image or sort codes.
                string[] divs = Base.Split(tellera.sf_info, "~~~~");
                // Example: sf_info "p0~~~~p1~~~~p2~~~~p3~~~~p4~~~~p5~~~~p6" gives destCode p0,
                // resutl p1, destSwortCode p3, destZone852Code p4, originSwortCode p5,
                // destCrossCode p6.
                if (divs.Length == 7)
                {
                    destCode = divs[0];
                    resutl = divs[1];
                    destSwortCode = divs[3];
                    destZone852Code = divs[4];
                    originSwortCode = divs[5];
                    destCrossCode = divs[6];
                }else
                {
                    destCode = "";
                    resutl = "";
                    destSwortCode = "";
                    destZone852Code = "";
                    originSwortCode = "";                    
                    destCrossCode = "";
                }
                
                // The header shows the current local time to the minute, followed by a fixed
                // label.
                msg = string.Format("ZJ 打印时间 {0} {1}", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "企业中心");
                hp.AddInfo(msg, 10, 10, fontsize: 8, fontname: "黑体");
                Image hBarCode;
                // Code128 set C encodes digit pairs, so the barcode is only produced when TELLERANo is
                // all digits. Otherwise the helper's catch returns null.
                hBarCode = GetBarcodeImage128C(tellera.TELLERANo,50,15);
                // The barcode sits in the top-left cell, left of the vertical line at x=70 drawn
                // near the end.
                hp.AddImage(hBarCode, 15, 15);

                
                Image hDestImage = null;
                // Only the codes T6, T8, T4 and T1 have a matching image. Any other code, or an
                // empty one, prints no destination image.
                switch (destCode)
                {
                    case "T6":
                        hDestImage = Galaxy.Client.TELLERA.Properties.Resources.sf_T6;
                        break;
                    case "T8":
                        hDestImage = Galaxy.Client.TELLERA.Properties.Resources.sf_T8;
                        break;
                    case "T4":
                        hDestImage = Galaxy.Client.TELLERA.Properties.Resources.sf_T4;
                        break;
                    case "T1":
                        hDestImage = Galaxy.Client.TELLERA.Properties.Resources.sf_T1;
                        break;
                    default:
                        break;
                }
                // A null image is skipped, so unknown or empty codes leave the top-right cell
                // empty.
                if (hDestImage != null)
                {
                    hp.AddImage(hDestImage, 74, 15);
                }
                
                string strTELLERANo = "";
                // A 12-character waybill number is printed in four groups of three so it is easier
                // to read. Example: "123456789012" prints as "123  456  789  012". Any other
                // length prints unchanged.
                if (tellera.TELLERANo.Length == 12)
                {
                    strTELLERANo = string.Format("{0}  {1}  {2}  {3}", tellera.TELLERANo.Substring(0, 3), tellera.TELLERANo.Substring(3, 3), tellera.TELLERANo.Substring(6, 3), tellera.TELLERANo.Substring(9, 3));
                }
                else
                {
                    strTELLERANo = tellera.TELLERANo;
                }
                // The grouped number prints at 10 pt just under the barcode and above the rule at
                // y=40.
                hp.AddInfo(strTELLERANo, 25, 31,fontsize:10);

                // resutl is printed very large (33 pt bold) in the band between the rules at y=40
                // and y=55. It is empty when sf_info did not split into 7 parts.
                hp.AddInfo(resutl, 2, 41, fontsize: 33, fontbold:true);

                msg = string.Format("{0}\r\n{1}\r\n{2}",
                        (tellera.ReceiverPerson + " " + tellera.ReceiverTel).Trim(),
                        tellera.ReceiverCompany,
                        (tellera.ReceiverZip + " " + tellera.ReceiverAddress).Trim()
                        );
                // A small image marker sits at x=2, and the text starts at x=10 to clear it. The
                // same pattern is used for the sender block at y=117.
                hp.AddImage(Galaxy.Client.TELLERA.Properties.Resources.sf_收, 2, 56);
                hp.AddInfo(msg, 10, 56, 82, 16, fontsize: 9, fontname: "黑体");

                hp.AddInfo("寄付月结", 2, 90, fontsize: 9, fontname: "黑体");

                // The destination sort code (30 pt) and the zone code (24 pt) stack in the left
                // 40-mm cell, split by the short rules at y=95 and y=106.
                hp.AddInfo(destSwortCode, 2, 94, fontsize: 30, fontbold: true);

                hp.AddInfo(destZone852Code, 2, 106, fontsize: 24, fontbold: true);

                Image qrcode;
                // An empty originSwortCode gives a null QR, which is skipped. This is the case
                // when sf_info is malformed.
                qrcode = Getewm(originSwortCode, 20);
                if (qrcode != null)
                    hp.AddImage(qrcode, 42, 90);

                // One character per line makes this mark read vertically, in the cell between the
                // verticals at x=66 and x=78.
                hp.AddInfo("已\r\n验\r\n视", 68, 94, fontsize: 16, fontbold: true, fontname: "黑体");
                hp.AddInfo(destCrossCode, 78, 106, fontsize: 24, fontbold: true);

                msg = string.Format("{0}\r\n{1}\r\n{2}",
                        (tellera.SenderPerson + " " + tellera.SenderTel).Trim(),
                        tellera.CustomerName,
                        (tellera.SenderZip + " " + tellera.SenderAddress).Trim()
                        );
                hp.AddImage(Galaxy.Client.TELLERA.Properties.Resources.sf_寄, 2, 117);
                hp.AddInfo(msg, 10, 117, 82, 16, fontsize: 8, fontname: "黑体");
                string strRemark = tellera.Remark;
                if (strRemark.Contains("内附") && strRemark.Contains("张发票:"))
                {
                    strRemark = strRemark.Replace("张发票:", "张发票:  ");
                }
                if (tellera.CustomerID == "2655" && tellera.CusDef == "1")
                {
                    strRemark += "\r\n!!! 此信封需夹带丹佛斯打印件 !!!";
                }
                // The prefix is added after the notice is appended, so both remark prints start
                // with the same label and carry the notice.
                strRemark = "备注: " + strRemark;
                hp.AddInfo(strRemark, 2, 132, 96, 20, fontsize: 8, fontname: "黑体");

                // The same remark block prints twice: once in the lower stub at y=132 and once in
                // the upper section at y=72.
                msg = strRemark;
                hp.AddInfo(msg, 2, 72, 96, 20, fontsize: 8, fontname: "黑体");

                // The grid is drawn after all text. The long horizontal rules at y=40, 55, 71, 88,
                // 116, 131 and 148 span 97 mm. The shorter ones divide the routing cells.
                hp.AddLineH(70, 14, 28);
                hp.AddLineH(1, 40, 97);
                hp.AddLineH(1, 55, 97);
                hp.AddLineH(1, 71, 97);
                hp.AddLineH(1, 88, 97);
                hp.AddLineH(1, 116, 97);                
                hp.AddLineH(1, 131, 97);
                hp.AddLineH(1, 148, 97);
                hp.AddLineH(1, 95, 40);
                hp.AddLineH(1, 106, 40);
                hp.AddLineH(78, 106, 20);
                // The vertical at x=98 runs from y=14 for 134 mm and closes the right edge. Those
                // at 41, 66 and 78 split the 28-mm routing band that starts at y=88.
                hp.AddLineV(70, 14, 26);
                hp.AddLineV(1,40, 108);
                hp.AddLineV(98, 14, 134);
                hp.AddLineV(41, 88, 28);
                hp.AddLineV(66, 88, 28);
                hp.AddLineV(78, 88, 28);
                // All elements, the grid included, go out as one print job.
                hp.StartPrint();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        

        /// <summary>
        /// 打印测试用的code128 条码图
        /// </summary>
        /// <param name="ps"></param>
        /// <param name="tellera"></param>
        public static void PrintTestCode128(PrinterSettings ps, TELLERAInfo tellera)
        {
            try
            {
                // The null check comes before the empty-number check, so a null printer returns
                // without any message even for an empty number.
                if (ps == null)
                    return;
                var hfont = "黑体";
                var hp = new PrintHelper(ps, 2, 0, 104, 150);
                hp.HardMarginX = 2;
                hp.HardMarginY = 2;

                string emsno = tellera.TELLERANo;
                // Thrown inside the try, this ends up as a shown message and nothing prints.
                if (emsno == "")
                    throw new Exception("单号为空");

                int x = 10;
                // Prints the same number at 13 mm and at 10 mm heights so the two can be compared
                // for scanning.
                int y = 10;
                // y moves 5 mm from each caption down to its barcode, and 20 mm from the first
                // barcode to the next caption. So captions sit at y=10 and 35, and barcodes at
                // y=15 and 40.
                hp.AddInfo(emsno + " code128A: 13mm", x, y, fontsize: 9, fontname: hfont);
                y += 5;
                Image hBarCode = GetBarcodeImage128A(emsno,13);
                // Both barcodes use the same 210×60 canvas from GetBarcodeImage128A. Only the bar
                // height differs.
                hp.AddImage(hBarCode, x, y);

                y += 20;
                hp.AddInfo(emsno +"code128A: 10mm", x, y, fontsize: 9, fontname: hfont);
                y += 5;
                hBarCode = GetBarcodeImage128A(emsno, 10);
                hp.AddImage(hBarCode, x, y);
                
                // One job holds both samples.
                hp.StartPrint();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// ems电子单标准格式详情单打印（A4） 先支持30张为1页
        /// </summary>
        /// <param name="Printer"></param>
        /// <param name="tellera"></param>
        public static void PrintEMSDT_STD(PrinterSettings Printer, TELLERAInfo tellera)
        {
            try
            {
                // A null printer returns before the invoice array is read, so a null invoices
                // array is only a problem when a printer is given.
                if (Printer == null)
                    return;

                // A4 portrait, 210×297, with no horizontal offset.
                PrintHelper hp = new PrintHelper(Printer, 0, -8, 210, 297);

                int pagecount = 30; //每一页显示30张发票
                int totalcount = tellera.invoices.Length;
                // Ceiling division. Example: 61 invoices gives 61/30 = 2 full pages plus 1 partial
                // page, 3 pages in total. With 0 invoices the loop never runs and nothing prints.
                int pagecounts = totalcount / pagecount;
                if (totalcount % pagecount != 0)
                    pagecounts++;
                // A run of 100 "=" characters printed as text forms the header and footer rules.
                string xian = new string('=', 100);
                // Each pass builds and prints one page. With pagecount 30, page 1 holds indexes
                // 0–29, page 2 holds 30–59, and so on.
                for (int hpage = 0; hpage < pagecounts; hpage++)
                {
                    // The same PrintHelper is reused for every page, so it must be cleared before
                    // each page. Each StartPrint call sends one separate print job.
                    hp.ClearInfo();

                    hp.AddInfo("发票回执确认函", 87, 25, fontbold: true, fontsize: 14, fontname: "Arial");
                    hp.AddInfo("制单时间: " + tellera.UpdateDT, 22, 43, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("收件单位: " + tellera.ReceiverCompany, 22, 51, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("EMS编号: " + tellera.TELLERANo, 108, 43, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("本件EMS包含如下发票明细: ", 22, 58, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("序号", 12, 66, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("发票号码", 20, 66, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("发票日期", 40, 66, fontsize: 9, fontname: "Arial");
                    // The three amount headers and their values pass the same 20×4 box and the
                    // extra argument 2, so each header is laid out the same way as the column
                    // under it.
                    hp.AddInfo("发票金额", 60, 66, 20, 4, 2, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("发票税额", 80, 66, 20, 4, 2, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("价税合计", 100, 66, 20, 4, 2, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("发票摘要", 122, 66, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("特殊信息", 180, 66, fontsize: 9, fontname: "Arial");
                    hp.AddInfo(xian, 12, 70, fontsize: 9, fontname: "Arial");

                    // The index runs globally across pages so the printed serial number keeps
                    // counting. The row position comes from i % pagecount, which restarts at row 0
                    // on each page.
                    for (int i = hpage * pagecount; i < (hpage + 1) * pagecount; i++)
                    {
                        // Stops the last, partial page at the end of the array. Example: 61
                        // invoices, page 3 runs only i=60.
                        if (i == totalcount)
                            break;
                        // invoices is an array of TELLERAInvoice, so the index is within range
                        // only because of the break above.
                        TELLERAInvoice invoice = tellera.invoices[i];
                        int pagei = i % pagecount;
                        // The row pitch is 4 mm starting at y=75, so row 29 lands at 75+116 = 191,
                        // just above the footer rule at 210.
                        hp.AddInfo((i + 1).ToString(), 12, 75 + pagei * 4, fontsize: 9, fontname: "Arial");
                        // Invoice number and date print as stored strings. The three amounts below
                        // go through ToString with no format, so their look follows that default.
                        hp.AddInfo(invoice.发票号码, 20, 75 + pagei * 4, fontsize: 9, fontname: "Arial");
                        hp.AddInfo(invoice.发票日期, 40, 75 + pagei * 4, fontsize: 9, fontname: "Arial");
                        hp.AddInfo(invoice.发票金额.ToString(), 60, 75 + pagei * 4, 20, 4, 2, fontsize: 9, fontname: "Arial");
                        hp.AddInfo(invoice.发票税额.ToString(), 80, 75 + pagei * 4, 20, 4, 2, fontsize: 9, fontname: "Arial");
                        hp.AddInfo(invoice.价税合计.ToString(), 100, 75 + pagei * 4, 20, 4, 2, fontsize: 9, fontname: "Arial");
                        // The summary gets a 58×4 box, which limits it to one row height so it
                        // does not run into the next row 4 mm below.
                        hp.AddInfo(invoice.发票摘要.ToString(), 122, 75 + pagei * 4, 58, 4, fontsize: 9, fontname: "Arial");
                    }

                    // These two customers get only the invoice list, with no confirmation footer.
                    if (tellera.CustomerID != "2610" && tellera.CustomerID != "57218")
                    {
                        // The footer is added inside the page loop, so every page of a multi-page
                        // sheet carries it, not just the last.
                        hp.AddInfo(xian, 12, 210, fontsize: 9, fontname: "Arial");

                        // An empty custom text selects the built-in footer, which pulls in the
                        // fax, mail, phone and other fields. A non-empty text replaces that whole
                        // block.
                        if (tellera.cusinfo.回执客户自定义 == "")
                        {
                            // The customer name is placed between double spaces in the sentence,
                            // and no null check is made on it.
                            hp.AddInfo(string.Format("本司收到  {0}  如上发票，核对后无误！", tellera.CustomerName), 22, 220, fontsize: 9, fontname: "Arial");
                            hp.AddInfo("签收并盖章：", 22, 230, fontsize: 9, fontname: "Arial");
                            // Signature and date blanks are 50-mm rules drawn 4 mm below their
                            // labels at y=230.
                            hp.AddLineH(45, 234, 50);
                            hp.AddInfo("日期：", 115, 230, fontsize: 9, fontname: "Arial");
                            hp.AddLineH(130, 234, 50);

                            hp.AddInfo("注意：", 22, 240, fontsize: 9, fontname: "Arial");
                            hp.AddInfo("收到发票后请核对发票无误，签收、盖章后并传真至：", 22, 248, fontsize: 9, fontname: "Arial");
                            // The fax, mail, phone and other values come from cusinfo and print as
                            // given. An empty value leaves just the underline.
                            hp.AddInfo(tellera.cusinfo.回执传真, 110, 248, fontsize: 9, fontname: "Arial");
                            hp.AddLineH(110, 252, 85);
                            hp.AddInfo("或扫描后将扫描件email至： ", 22, 256, fontsize: 9, fontname: "Arial");
                            hp.AddInfo(tellera.cusinfo.回执邮件, 70, 256, fontsize: 9, fontname: "Arial");
                            hp.AddLineH(70, 260, 125);
                            hp.AddInfo("如发现发票有误，请致电： ", 22, 264, fontsize: 9, fontname: "Arial");
                            hp.AddInfo(tellera.cusinfo.回执电话, 70, 264, fontsize: 9, fontname: "Arial");
                            hp.AddLineH(70, 268, 125);

                            hp.AddInfo("其他事项： ", 22, 270, fontsize: 9, fontname: "Arial");
                            // Only this field gets a 120×8 box, so longer text can wrap onto a
                            // second line above the rule at y=278.
                            hp.AddInfo(tellera.cusinfo.回执其他, 70, 270, 120, 8, fontsize: 9, fontname: "Arial");
                            hp.AddLineH(70, 278, 125);

                            hp.AddInfo("谢谢配合，顺颂商祺！", 22, 280, fontsize: 9, fontname: "Arial");
                        }
                        else
                        {
                            // The custom text fills one 170×50 box starting at y=220, the area the
                            // built-in footer would use.
                            hp.AddInfo(tellera.cusinfo.回执客户自定义, 22, 220, 170, 50, fontsize: 9, fontname: "Arial");
                        }
                    }



                    // Each page is its own job. Example: 61 invoices give three StartPrint calls.
                    hp.StartPrint();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// ems电子单丹佛斯格式详情单打印（A4） 先支持30张为1页
        /// </summary>
        /// <param name="Printer"></param>
        /// <param name="tellera"></param>
        public static void PrintEMSDT_DFS(PrinterSettings Printer, TELLERAInfo tellera)
        {
            try
            {
                if (Printer == null)
                    return;

                // Same A4 page setup and 30-per-page paging as PrintEMSDT_STD.
                PrintHelper hp = new PrintHelper(Printer, 0, -8, 210, 297);

                int pagecount = 30; //每一页显示30张发票
                int totalcount = tellera.invoices.Length;
                int pagecounts = totalcount / pagecount;
                if (totalcount % pagecount != 0)
                    pagecounts++;
                // This sheet's rule is 90 characters, shorter than the 100 used in PrintEMSDT_STD.
                string xian = new string('=', 90);
                for (int hpage = 0; hpage < pagecounts; hpage++)
                {
                    hp.ClearInfo();
                    // The date in the header always comes from the first invoice, so the method
                    // needs at least one invoice. It is read inside the page loop, which only runs
                    // when invoices exist.
                    string hdt = tellera.invoices[0].发票日期;
                    // Only an 8-character yyyyMMdd value is reformatted into year, month and day.
                    // Other lengths print as they are.
                    if (hdt.Length == 8)
                    {
                        // Example: "12345678" becomes "1234年56月78日". Only the length is checked,
                        // not whether the parts are digits.
                        hdt = string.Format("{0}年{1}月{2}日"
                            , hdt.Substring(0, 4)
                            , hdt.Substring(4, 2)
                            , hdt.Substring(6, 2)
                            );
                    }
                    hp.AddInfo("zalsatro(上海)增值税发票签收回传单", 65, 17, fontbold: true, fontsize: 14, fontname: "Arial");
                    hp.AddInfo("尊敬的客户，您好: ", 17, 40, fontsize: 11, fontname: "Arial");
                    // The count is the full invoice total, not the number on the current page, and
                    // it is repeated on every page.
                    hp.AddInfo(string.Format("我司丹佛斯自动控制管理（上海）有限公司于 {0}向贵公司开具增值税发票 {1} 张，具体情况如下："
                        , hdt
                        , tellera.invoices.Length
                        ), 17, 50, 170, 10, fontsize: 11, fontname: "Arial");
                    hp.AddInfo("序号", 17, 65, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("CustomerNo", 28, 65, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("销售单据编号", 55, 65, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("发票号码", 92, 65, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("发票日期", 125, 65, fontsize: 9, fontname: "Arial");
                    // The amount column uses a 25-wide box with 0 height and the same extra
                    // argument 2 as its values below.
                    hp.AddInfo("价税合计", 160, 65, 25, 0, 2, fontsize: 9, fontname: "Arial");
                    hp.AddInfo(xian, 17, 70, fontsize: 9, fontname: "Arial");

                    for (int i = hpage * pagecount; i < (hpage + 1) * pagecount; i++)
                    {
                        if (i == totalcount)
                            break;
                        TELLERAInvoice invoice = tellera.invoices[i];
                        int pagei = i % pagecount;
                        hp.AddInfo((i + 1).ToString(), 17, 75 + pagei * 4, fontsize: 9, fontname: "Arial");
                        // The two custom fields fill the CustomerNo and sales document columns on
                        // this sheet.
                        hp.AddInfo(invoice.自定义1, 28, 75 + pagei * 4, fontsize: 9, fontname: "Arial");
                        hp.AddInfo(invoice.自定义2, 55, 75 + pagei * 4, fontsize: 9, fontname: "Arial");
                        hp.AddInfo(invoice.发票号码, 92, 75 + pagei * 4, fontsize: 9, fontname: "Arial");
                        hp.AddInfo(invoice.发票日期, 125, 75 + pagei * 4, fontsize: 9, fontname: "Arial");
                        hp.AddInfo(invoice.价税合计.ToString(), 160, 75 + pagei * 4, 25, 0, 2, fontsize: 9, fontname: "Arial");
                    }

                    // The footer text is the same fixed message for every receiver. Only the
                    // company line below changes per record.
                    hp.AddInfo(xian, 17, 200, fontsize: 9, fontname: "Arial");
                    StringBuilder msg = new StringBuilder();
                    msg.AppendLine("收到发票后，烦请核对金额、内容，核对无误请签名确认，发现错误请及时与我们联系，以免发票滞留他处造成丢失或超出抵扣期的现象，形成税额损失。退货请及时退票，并直接寄往下列地址：");
                    msg.AppendLine("");
                    msg.AppendLine("上海市示例路1号示例大楼1层" +
                                    "\n电话：021-55500001");
                    msg.AppendLine("联系人：周敏，邮编：200000");
                    msg.AppendLine("");
                    msg.AppendLine("免责声明：自开票之日起，十五日内没有回传，由此造成的损失将不由丹佛斯自动控制管理（上海）有限公司承担。");
                    msg.AppendLine("");
                    msg.AppendLine("请将签收回传单传真至我公司，传真号码：021-55500002 周敏收");
                    msg.AppendLine("或发E-mail：invoice@customer.example，谢谢配合！");
                    // The fixed text fills a 175×50 box from y=205. The signature block below
                    // starts at y=255, the bottom of that box.
                    hp.AddInfo(msg.ToString(), 17, 205, 175, 50, fontsize: 9, fontname: "Arial");
                    msg = new StringBuilder();
                    msg.AppendLine("公司名称：  " + tellera.ReceiverCompany);
                    msg.AppendLine("");
                    msg.AppendLine("签名确认：  ");
                    msg.AppendLine("");
                    msg.AppendLine("日期：  ");
                    // The signature block prints at x=90, right of centre, with blank lines
                    // between the labels for handwriting.
                    hp.AddInfo(msg.ToString(), 90, 255, 100, 50, fontsize: 9, fontname: "Arial");

                    hp.StartPrint();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// EMS内附清单打印（A4） 每页30张发票
        /// </summary>
        /// <param name="Printer"></param>
        /// <param name="tellera"></param>
        public static void PrintEMSDT_TKDZ(PrinterSettings Printer, TELLERAInfo tellera)
        {
            try
            {
                if (Printer == null)
                    return;

                // Same A4 setup and 30-per-page paging as the other invoice sheets, but with no
                // footer.
                PrintHelper hp = new PrintHelper(Printer, 0, -8, 210, 297);

                int pagecount = 30; //每一页显示30张发票
                int totalcount = tellera.invoices.Length;
                int pagecounts = totalcount / pagecount;
                if (totalcount % pagecount != 0)
                    pagecounts++;
                // A 96-character rule under the column headers at y=40.
                string xian = new string('=', 96);
                for (int hpage = 0; hpage < pagecounts; hpage++)
                {
                    hp.ClearInfo();
                    string n1 = "请仔细核对清单上列明的发票份数及号码，如发现有少票、缺联等情况，请尽快在收到快递的3个工作日内反馈";
                    hp.AddInfo(n1, 13, 15, fontbold: true, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("EMS内附清单", 85, 20, fontbold: true, fontsize: 14, fontname: "Arial");
                    hp.AddInfo("EMS编号: " + tellera.TELLERANo, 13, 30, fontsize: 9, fontname: "Arial");
                    // totalcount is the full invoice count, printed on every page.
                    hp.AddInfo("发票数量: " + totalcount.ToString(), 160, 30, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("序号", 13, 36, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("Inv_No", 23, 36, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("Cus_No", 43, 36, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("CusName", 63, 36, fontsize: 9, fontname: "Arial");
                    hp.AddInfo("Inv_Memo", 115, 36, fontsize: 9, fontname: "Arial");
                    hp.AddInfo(xian, 13, 40, fontsize: 9, fontname: "Arial");

                    for (int i = hpage * pagecount; i < (hpage + 1) * pagecount; i++)
                    {
                        if (i == totalcount)
                            break;
                        TELLERAInvoice invoice = tellera.invoices[i];
                        int pagei = i % pagecount;
                        // Each row here is 8 mm tall, which fits two-line name and memo cells. Row
                        // 29 starts at 45+232 = 277 mm.
                        int hyf = 45;
                        int hzj = 8;
                        hp.AddInfo((i + 1).ToString(), 13, hyf + pagei * hzj, fontsize: 9, fontname: "Arial");
                        hp.AddInfo(invoice.发票号码, 23, hyf + pagei * hzj, fontsize: 9, fontname: "Arial");
                        hp.AddInfo(invoice.自定义1, 43, hyf + pagei * hzj, fontsize: 9, fontname: "Arial");
                        // The buyer name and summary get 50×8 and 80×8 boxes, so each can wrap to
                        // two lines within the 8-mm row.
                        hp.AddInfo(invoice.购方名称, 63, hyf + pagei * hzj, 50, 8, fontsize: 9, fontname: "Arial");
                        hp.AddInfo(invoice.发票摘要, 115, hyf + pagei * hzj, 80, 8, fontsize: 9, fontname: "Arial");
                    }

                    // One job per page, as in the other invoice sheets.
                    hp.StartPrint();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// EMS专用回执：基恩士发票签收回执（Excel模板） 每页10张发票
        /// </summary>
        /// <param name="Printer"></param>
        /// <param name="tellera"></param>
        public static void PrintEMSDT_JES(PrinterSettings Printer, TELLERAInfo tellera)
        {
            try
            {
                if (Printer == null)
                    return;
                // Only 10 invoices per page here, which matches the data rows of the template that
                // the Excel rows below fill.
                int pagecount = 10; //每一页显示10张发票
                int totalcount = tellera.invoices.Length;
                int pagecounts = totalcount / pagecount;
                if (totalcount % pagecount != 0)
                    pagecounts++;
                // Each page creates its own temp copy of the template, opens Excel, prints and
                // quits. So N pages mean N Excel sessions.
                for (int hpage = 0; hpage < pagecounts; hpage++)
                {
                    //复制模块文件
                    string newfile = app.CreateTmpXlsFromTemplate("基恩士发票签收回执.xlsx", @"temp\详单打印");
                    // Per page the order is: start Excel, open the copy, set cells, save, print,
                    // close and quit. Printing happens after Save, so the file on disk holds what
                    // was printed.
                    xlsHelper hexl = new xlsHelper();
                    hexl.ExcelStart();
                    hexl.FileOpen(newfile);
                    // Same global index as the PDF-style sheets. Example: page 2 covers i=10–19,
                    // which map to pagei 0–9.
                    for (int i = hpage * pagecount; i < (hpage + 1) * pagecount; i++)
                    {
                        if (i == totalcount)
                            break;
                        TELLERAInvoice invoice = tellera.invoices[i];
                        {
                            // The buyer name cell B2 is overwritten for each row, so the name of
                            // the last invoice on the page is the one that shows.
                            hexl.SetCell(2, "B", invoice.购方名称);
                            int pagei = i % pagecount;
                            // Data rows start at Excel row 4, below the template header. Rows 4–13
                            // hold the 10 invoices of one page.
                            int hpagi = pagei + 4;
                            // Column A gets the running number across pages, so page 2 starts at
                            // 11.
                            hexl.SetCell(hpagi, "A", (i + 1).ToString());
                            // The leading apostrophe makes Excel store the invoice number as text,
                            // which keeps leading zeros.
                            hexl.SetCell(hpagi, "B", "'" + invoice.发票号码);
                            // Amount and date are written as plain strings. Only the invoice
                            // number gets the text prefix.
                            hexl.SetCell(hpagi, "C", invoice.价税合计.ToString());
                            hexl.SetCell(hpagi, "D", invoice.发票日期.ToString());
                        }
                    }
                    hexl.Save();
                    // Printer is passed straight to xlsHelper.Print, so the Excel printout follows
                    // the same PrinterSettings as the other methods.
                    hexl.Print(Printer);
                    hexl.FileClose();
                    hexl.ExcelQuit();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }


        /// <summary>
        /// EMS签收单打印（A4） 每页显示50条记录
        /// </summary>
        /// <param name="ps"></param>
        /// <param name="SignBillID"></param>
        public static void PrintSignBill(PrinterSettings ps, string SignBillID)
        {
            try
            {
                // A null printer returns before the id is parsed or any query runs.
                if (ps == null)
                    return;
                long billId;
                // A non-numeric id prints nothing. Because the value is parsed to long, only a
                // number is formatted into the SQL.
                if (!long.TryParse(SignBillID, out billId))
                    return;
                // A4 with zero offsets. PrintHelper2 holds separate Page objects, unlike
                // PrintHelper's single cleared layout.
                PrintHelper2 hp = new PrintHelper2(ps, 0, 0, 210, 297);

                //取得签收单的头部信息
                DataTable dt = SQL.GetDataTable(string.Format("select * from tellera.v_SignBill where 签收单ID={0}", billId));

                //只有一个头部
                if (dt == null || dt.Rows.Count == 0)
                {
                    // A missing header row returns silently, with no message and no print job.
                    return;
                }

                // Only the first header row is used. Its sign date and signer repeat on every
                // page.
                DataRow row = dt.Rows[0];

                //获取签收单的区域明细数量
                string zoneACounts = SQL.GetValue(string.Format("select count(*) from tellera.v_SignBillDetail where 签收单ID={0} and 区域标志='A'", billId));
                // Each zone count is a separate query and comes back as a string, printed as
                // returned.
                string zoneBCounts = SQL.GetValue(string.Format("select count(*) from tellera.v_SignBillDetail where 签收单ID={0} and 区域标志='B'", billId));
                string zoneCCounts = SQL.GetValue(string.Format("select count(*) from tellera.v_SignBillDetail where 签收单ID={0} and 区域标志='C'", billId));
                string zoneDCounts = SQL.GetValue(string.Format("select count(*) from tellera.v_SignBillDetail where 签收单ID={0} and 区域标志='D'", billId));

                 //获取签收单的明细
                DataTable bookdetail = SQL.GetDataTable(string.Format("select * from tellera.v_SignBillDetail where 签收单ID={0}", billId));
                // Ceiling division again. Example: 120 details gives 3 pages. An empty detail
                // table produces no pages before StartPrint.
                int pagecount = 50; //每一页显示50行     
                // bookdetail is used without a null check, unlike dt above.
                int totalcount = bookdetail.Rows.Count;
                int pagecounts = totalcount / pagecount;
                if (totalcount % pagecount != 0)
                    pagecounts++;

                string xian = new string('=', 100);
                for (int hpage = 0; hpage < pagecounts; hpage++)
                {
                    // Unlike PrintHelper, PrintHelper2 builds every page first and sends them all
                    // in the single StartPrint after the loop.
                    PrintHelper2.Page oPage = hp.CreateNewPage();

                    int py;
                    //输入标题及基本信息
                    oPage.AddInfo("EMS签收单", 85, 16, fontbold: true, fontsize: 14);

                    py = 30;
 
                    oPage.AddInfo("签收时间: " + row["签收日期"].ToString(), 15, py, fontsize: 9);
                    oPage.AddInfo("签收人员: " + row["签收人"].ToString(), 15, py + 4, fontsize: 9);

                    // The total is the count of all details, and the zone counts are queried
                    // separately, so a zone outside A–D adds to the total but to none of the
                    // parts.
                    oPage.AddInfo(
                        string.Format("EMS数量: {0} (A={1} B={2} C={3} D={4})"
                        , bookdetail.Rows.Count.ToString()
                        , zoneACounts, 
                        zoneBCounts,
                         zoneCCounts,
                         zoneDCounts),
                        85, py, fontsize: 9);

                    // Example: the second of three pages prints "页号: 2/3".
                    oPage.AddInfo(string.Format("页号: {0}/{1}", hpage + 1, pagecounts), 180, py, fontsize: 9);

                    py = 40; //Y=40开始打印表头
                    oPage.AddInfo("序号", 15, py, fontsize: 9);
                    oPage.AddInfo("EMS编号", 25, py, fontsize: 9);
                    oPage.AddInfo("制单", 52, py, fontsize: 9);
                    oPage.AddInfo("制单时间", 65, py, fontsize: 9);
                    oPage.AddInfo("寄件客户", 85, py, fontsize: 9);
                    oPage.AddInfo("收件人单位", 135, py, fontsize: 9);
                    oPage.AddInfo("区域", 180, py, fontsize: 9);
                    oPage.AddInfo("标准成本", 190, py, fontsize: 9);
                    // The 100-character rule sits 5 mm under the headers at y=45, and rows start
                    // at y=50.
                    oPage.AddInfo(xian, 15, py + 5, fontsize: 9);

                    int listY = 50;   //表头结束Y
                    int pageH = 4;    //打印行高 
                    //按页打印
                    for (int i = hpage * pagecount; i < (hpage + 1) * pagecount; i++)
                    {
                        if (i == totalcount)
                            break;
                        // Rows are read by index from the DataTable in the order the query
                        // returned them.
                        DataRow testrow = bookdetail.Rows[i];

                        // Example: i=57 on page 2 gives 50 + 7*4 = 78.
                        py = listY + i % pagecount * pageH;
                        // The "000" format pads to three digits. Example: 7 prints "007", and 1234
                        // still prints "1234".
                        oPage.AddInfo((i + 1).ToString("000"), 15, py, fontsize: 9);
                        oPage.AddInfo(testrow["EMS编号"].ToString(), 25, py, fontsize: 9);
                        oPage.AddInfo(testrow["制单"].ToString(), 52, py, fontsize: 9);
                        // Assumes the 制单时间 column is always convertible to a date. A DBNull value
                        // throws, and the catch then reports it as an error.
                        oPage.AddInfo(Convert.ToDateTime(testrow["制单时间"]).ToString("yyyyMMdd"), 65, py, fontsize: 9);
                        // The customer and receiver columns get 50×4 and 45×4 boxes so long names
                        // stay within one 4-mm row.
                        oPage.AddInfo(testrow["寄件客户"].ToString(), 85, py, 50, 4, fontsize: 9);
                        oPage.AddInfo(testrow["收件人单位"].ToString(), 135, py, 45, 4, fontsize: 9);
                        // The zone letter prints per row. The standard-cost header at x=190 has no
                        // matching value in the row.
                        oPage.AddInfo(testrow["区域标志"].ToString(), 180, py, 10, 0, fontsize: 9);
                    }
                }

                // All pages built in the loop go out together in this one call.
                hp.StartPrint();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 获得条码图片 
        /// </summary>
        /// <param name="emsno">条码内容</param>
        /// <param name="BarHeight_mm">高度mm</param>
        /// <returns></returns>
        private static Image GetBarcodeImage128A(string emsno,int BarHeight_mm)
        {
            // Used for the thermal labels and the test print. Its canvas is in millimetres, so
            // callers pass only a bar height.
            try
            {
                // An empty number gives null with no exception, and any failure inside the library
                // also gives null. Callers that check for null skip the image.
                if (emsno == "")
                    return null;
                BarcodeProfessional.LicenseOwner = "YOUR_LICENSE_OWNER";
                BarcodeProfessional.LicenseKey = "YOUR_LICENSE_KEY";

                Neodynamic.SDK.Barcode.BarcodeProfessional barcode;
                barcode = new Neodynamic.SDK.Barcode.BarcodeProfessional();

                // Set A of Code128 covers digits, upper-case letters and control characters, so
                // lower-case input falls into the catch and gives null.
                barcode.Symbology = Neodynamic.SDK.Barcode.Symbology.Code128;   //设置Code128
                barcode.Code128CharSet = Neodynamic.SDK.Barcode.Code128.A;  //Code128 支持的类型 A B C 
                barcode.BarcodeUnit = Neodynamic.SDK.Barcode.BarcodeUnit.Mm; //设置画布大小的单位
                // The canvas is fixed at 210×60 mm. Only the bar height varies between callers.
                barcode.AutoSize = false;//设置自动大小
                barcode.Width = 210;//设置宽度
                barcode.Height = 60;//设置高度
                barcode.BarHeight = BarHeight_mm;// 设置条码高度
                barcode.Code = emsno;//设置条码值
                // With the code text off, callers that want the number visible print it as
                // separate text.
                barcode.DisplayCode = false;

                // The image property is read once and returned. Each call builds a new
                // BarcodeProfessional.
                return barcode.Image;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// 取复合条码设置值
        /// </summary>
        /// <param name="emsno">条码内容</param>
        /// <param name="BarWidth_mm"></param>
        /// <param name="BarHeight_mm"></param>
        /// <returns></returns>
        private static Image GetBarcodeImage128C(string emsno, float BarWidth_mm, float BarHeight_mm)
        {
            try
            {
                // Used only by PrintSF_rm. Unlike the 128A helper, it sizes the image in inches at
                // a set resolution instead of using a fixed millimetre canvas.
                if (emsno == "")
                    return null;
                // Converts millimetres to inches, then scales by 1/5 and 0.65 to get the target
                // size. Example: 50 mm wide gives 50/10/5*0.65 = 0.65 in, and 15 mm high gives
                // 0.195 in.
                var width = BarWidth_mm/10 / 5 * 0.65f;
                var height = BarHeight_mm / 10 / 5 * 0.65f;

                BarcodeProfessional.LicenseOwner = "YOUR_LICENSE_OWNER";
                BarcodeProfessional.LicenseKey = "YOUR_LICENSE_KEY";

                Neodynamic.SDK.Barcode.BarcodeProfessional barcode;
                barcode = new Neodynamic.SDK.Barcode.BarcodeProfessional();

                barcode.Symbology = Neodynamic.SDK.Barcode.Symbology.Code128;   //设置Code128
                barcode.Code128CharSet = Neodynamic.SDK.Barcode.Code128.C;  //Code128 支持的类型 A B C
                barcode.BarcodeUnit = Neodynamic.SDK.Barcode.BarcodeUnit.Inch; //设置画布大小的单位
                // With AutoSize on, the size passed to GetBarcodeImage below sets the output size
                // rather than the Width and Height properties.
                barcode.AutoSize = true;//设置自动大小
                // With no quiet zone, the bars reach the edges of the image.
                barcode.QuietZoneWidth = 0;//右边留空为0
                barcode.Code = emsno;//设置条码值
                barcode.DisplayCode = false;//不显示条码值

                float dpiX = 300;//设置分辨率
                SizeF size = new SizeF(width, height);
                // The image is rendered at 300 dpi with the scaled width and height computed
                // above.
                return barcode.GetBarcodeImage(dpiX, size);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获得条码图片 
        /// </summary>
        /// <param name="emsno">条码内容</param>
        /// <param name="BarWidth"></param>
        /// <param name="BarHeight"></param>
        /// <returns></returns>
        private static Image GetBarcodeImage_YTO(string emsno, int BarWidth, int BarHeight)
        {
            try
            {
                // Used by PrintYT_rm for both the package-center code and the waybill number.
                // Width and height are passed separately.
                if (emsno == "")
                    return null;
                BarcodeProfessional.LicenseOwner = "YOUR_LICENSE_OWNER";
                BarcodeProfessional.LicenseKey = "YOUR_LICENSE_KEY";

                Neodynamic.SDK.Barcode.BarcodeProfessional barcode;
                barcode = new Neodynamic.SDK.Barcode.BarcodeProfessional();

                barcode.Symbology = Neodynamic.SDK.Barcode.Symbology.Code128;   //设置Code128
                barcode.Code128CharSet = Neodynamic.SDK.Barcode.Code128.A;  //Code128 支持的类型 A B C 
                barcode.BarcodeUnit = Neodynamic.SDK.Barcode.BarcodeUnit.Mm; //设置画布大小的单位
                barcode.AutoSize = false;//设置自动大小
                // Canvas width is the millimetre value times 96/25.4 while BarcodeUnit is Mm.
                // Example: 80 gives 80*96/25.4 ≈ 302.4.
                barcode.Width = BarWidth * 96 / 25.4;//设置宽度
                barcode.Height = BarHeight * 96 / 25.4;//设置高度
                // Bars take 70% of the requested height, and the rest of the canvas holds the
                // human-readable text. Example: 18 gives 12.6.
                barcode.BarHeight = BarHeight*0.7;// 设置条码高度
                barcode.Code = emsno;//设置条码值
                // The human-readable text under the bars uses 9-pt Arial. This helper does not set
                // DisplayCode, unlike the other two helpers.
                barcode.TextFont = new Font("Arial", 9);
                return barcode.Image;
            }
            catch
            {
                return null;
            }

        }
        /// <summary>
        /// 取二维码图片
        /// </summary>
        /// <param name="contents"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        private static System.Drawing.Image Getewm(string contents, int size)
        {
            // An empty string gives null. A null contents value is not caught by this check.
            if (contents == "")
                return null;
            // ZXing's BarcodeWriter renders straight to a System.Drawing image when Write is
            // called.
            BarcodeWriter barcode = new BarcodeWriter();
            barcode.Format = BarcodeFormat.QR_CODE;
            QrCodeEncodingOptions options = new QrCodeEncodingOptions();
            // Leaves the ECI marker out of the symbol, so the content is encoded as plain UTF-8
            // bytes.
            options.DisableECI = true;
            //设置内容编码
            options.CharacterSet = "UTF-8";
            //设置二维码的宽度和高度
            options.Width = size * 100 / 22;
            // Integer division sets the square pixel size. Example: size 18 gives 1800/22 = 81,
            // and size 20 gives 2000/22 = 90.
            options.Height = size * 100 / 22;
            //设置二维码的边距,单位不是固定像素
            options.Margin = 0;
            // The options must be assigned before Write, or the writer would use its defaults
            // instead of this size and encoding.
            barcode.Options = options;
            //生成二维码
            return barcode.Write(contents);

        }
    }
}
