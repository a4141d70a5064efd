/*
 * Reads invoice data from Excel sheets, cleans each invoice line and fills in its amount, tax and
 * total, groups the lines into invoices and writes them either into an Excel import file built
 * from an embedded template or into one XML file. The constructor loads the product and buyer
 * tables once, and the lookup helpers search those tables. DoConvert expects invlines to be filled
 * already; it runs Prepare1, then Prepare2, then one writer chosen by fmtConvert. Prepare2 adds to
 * Invoices without clearing it, and both writers collect missing tax codes in errGoods before
 * reporting them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using Galaxy.Client.Smart;
using Galaxy.Client.InvHelper.Properties;

namespace Galaxy.Client.InvHelper
{
    using Base = Galaxy.Client.Smart.Base;

    ///<summary>
    /// 发票助手的主类
    ///</summary>
    public class invHelper2
    {
        #region 变量与属性

        ///<summary>
        /// 输出目录
        ///</summary>
        public static string OutPath = @"C:\票务助手导出";

        /// <summary>
        /// Product table whose 商品名称 and 税收分类编码 columns GetTaxCode compares and returns; it is
        /// loaded once, in the constructor.
        /// </summary>
        public DataTable dtProducts;
        /// <summary>
        /// Buyer table whose 税号, 客户名称, 注册地址电话 and 开户行及帐号 columns the two buyer lookups read; it is
        /// loaded once, in the constructor.
        /// </summary>
        public DataTable dtBuyers;

        ///<summary>
        /// 开始转换的时间
        ///</summary>
        private DateTime dtStartToConvert;

        ///<summary>
        /// 源文件的发票明细列表
        ///</summary>
        public List<clsInvLine> invlines = new List<clsInvLine>();
        

        ///<summary>
        /// 待生成的所有发票
        ///</summary>
        public List<clsInvoice> Invoices = new List<clsInvoice>();

        ///<summary>
        /// 源Excel文件的工作表
        ///</summary>
        public List<List<List<string>>> xlsSheets = new List<List<List<string>>>();

        /// <summary>
        /// 读取多个文件的数据列表
        /// </summary>
        public List<clsXlsFile> xlsfiles = new List<clsXlsFile>();

        /// <summary>
        /// 有问题的客户列表
        /// </summary>
        private List<string> errBuyers = new List<string>();

        /// <summary>
        /// 有问题的商品列表
        /// </summary>
        private List<string> errGoods = new List<string>();

        ///<summary>
        /// 错误文件路径
        ///</summary>
        public static string ErrFile = @"C:\票务助手导出\error.txt";

        #endregion

        /// <summary>
        /// Both tables are read here, so lookups see the data as it was when the object was
        /// created.
        /// </summary>
        public invHelper2()
        {
            // The elapsed time in the success messages is measured from this moment, so it also
            // covers reading files and anything else done before the conversion.
            dtStartToConvert = System.DateTime.Now;

            dtProducts = InvoiceUtils.GetAllProducts();
            dtBuyers = InvoiceUtils.GetAllBuyers();
        }

        #region 读取Xls文件

        ///<summary>
        /// 读取Xls文件 --> ReadedLines
        ///</summary>
        public void ReadXlsFile1(string xlsFileName, int ColumnN, bool NSheets = false)
        {
            // Any failure is rethrown as a new exception that carries only the original message
            // and this method's name, not the original exception object.
            try
            {
                this.xlsSheets.Clear();
                if (!NSheets)
                {
                    this.xlsSheets.Add(Base.GetXlsFileTOList(xlsFileName, ColumnN));
                }
                else
                {
                    // This swaps in a new list object instead of filling the cleared one, so code
                    // that kept a reference to the old xlsSheets still sees an empty list.
                    this.xlsSheets = Base.GetXlsFileTOList_NSheets(xlsFileName, ColumnN);
                }
            }
            catch (Exception err)
            {
                throw (new Exception(string.Format("InvHelper.InvHelper2.ReadXlsFile1 出现异常: \r\n{0}", err.Message)));
            }
            finally
            {
                // Because this sits in finally, a garbage collection is forced after every read,
                // whether it succeeds or fails.
                System.GC.Collect();
            }
        }

        /// <summary>
        /// 读取多个Excel文件
        /// </summary>
        /// <param name="xlsFiles"></param>
        /// <param name="ColumnN"></param>
        public void ReadXlsFileN(List<string> xlsFiles, int ColumnN)
        {
            // Files are read in order; if one fails, the files read before it stay in xlsfiles and
            // the remaining files are skipped.
            try
            {
                this.xlsfiles.Clear();
                foreach (var f in xlsFiles)
                {
                    var lines = Base.GetXlsFileTOList(f, ColumnN);
                    clsXlsFile fileitem = new clsXlsFile();
                    fileitem.FullName = f;
                    // ShortName gets the same full path as FullName.
                    fileitem.ShortName = f;
                    fileitem.lines = lines;
                    this.xlsfiles.Add(fileitem);
                }
            }
            catch (Exception err)
            {
                throw (new Exception(string.Format("InvHelper.InvHelper2.ReadXlsFileN 出现异常: \r\n{0}", err.Message)));
            }
        }

        #endregion

        #region 开始转换

        ///<summary>
        /// 开始转换
        ///</summary>
        public void DoConvert(int fmtConvert, string remarkSplit, decimal maxAmount = 0)
        {
            // Fails at once when no lines were loaded, before any calculation or output.
            if (invlines.Count == 0)
            {
                throw (new Exception("没有发票明细数据"));
            }

            // 统计每行合计金额, 自动计算不含税金额,自动计算税额
            this.Prepare1();

            //生成发票列表, 按 发票摘要-客户名称-税号-地址-开户行-账号 汇总
            this.Prepare2(remarkSplit);

            //根据要求的格式， 调用对应的模块生成对应的文件
            if (fmtConvert == 1)
            {
                // fmtConvert 1 writes the Excel import file and 2 writes the XML file; any other
                // value returns after Prepare1 and Prepare2 have run, with Invoices filled but no
                // file written.
                this.CreateFile_sjxls();
            }
            else if (fmtConvert == 2)
            {                
                this.CreateFile_xml1();
            }
        }

        /// <summary>
        /// 统计每行合计金额, 自动计算不含税金额,自动计算税额
        /// </summary>
        private void Prepare1()
        {
            // Each line is changed in place. The first bad line stops the loop with its 1-based
            // row number, and the lines before it stay changed.
            for (int i = 0; i < invlines.Count; i++)
            {
                try
                {
                    clsInvLine il = invlines[i];

                    // Discount lines are rejected, whether they are named 折扣 or have a negative
                    // amount, total or quantity, so every later step sees only non-negative
                    // values.
                    if (il.Goods == "折扣" || il.Amount < 0 || il.Total < 0 || il.Qty < 0)
                    {
                        throw (new Exception("暂时不支持折扣"));
                    }

                    // 去掉非法的字符
                    il.BuyerName = il.BuyerName.Replace("\r", "").Replace("\n", "");
                    // For the tax number, CR, LF, spaces, straight and curly single quotes, and
                    // commas are removed.
                    il.BuyerTaxNo = il.BuyerTaxNo.Replace("\r", "").Replace("\n", "").Replace("\u0020", "").Replace("\u0027", "").Replace("\u2019", "").Replace("\u2018", "").Replace("\u002c", "");
                    il.BuyerAddress = il.BuyerAddress.Replace("\r", "").Replace("\n", "");
                    il.BuyerBank = il.BuyerBank.Replace("\r", "").Replace("\n", "");
                    // CR is dropped and each LF becomes the two-character text \n before the
                    // 200-character cut, so each marker counts as two characters; GetXMLNode_FP
                    // later splits the remark on this marker.
                    il.Remark = Base.Left(il.Remark.Replace("\r", "").Replace("\n", "\\n"), 200);
                    il.Goods = il.Goods.Replace("\r", "").Replace("\n", "").Replace("\u0027", "");
                    il.Model = il.Model.Replace("\r", "").Replace("\n", "");
                    il.Unit = il.Unit.Replace("\r", "").Replace("\n", "");

                    // ====================================================================================
                    // 没有传入单价--如果数量有变, 则单价也会变
                    if (CompanyInfo.CompanyID == "3")
                    {
                        // For company ID "3" only a zero Total is rejected; Amount, Tax and Total
                        // are kept as read and nothing is recalculated.
                        if (il.Total == 0)
                        {
                            throw (new Exception("明细行Total不能为0"));
                        }
                    }
                    else if (il.Price == 0 && il.IncludeTax)
                    {
                        if (il.Total == 0)
                        {
                            throw (new Exception("明细行Total不能为0"));
                        }

                        // Tax is taken by subtraction so that Amount plus Tax always equals Total
                        // exactly; for example Total 113 at rate 0.13 gives Amount 100.00 and Tax
                        // 13.00.
                        il.Amount = Base.Round2(il.Total / (1 + il.TaxRate));
                        il.Tax = il.Total - il.Amount;
                    }
                    else if (il.Price == 0 && !il.IncludeTax)
                    {
                        if (il.Amount == 0)
                        {
                            throw (new Exception("明细行Amount不能为0"));
                        }
                        // Example: Amount 100 at rate 0.13 gives Tax 13.00 and Total 113.00.
                        il.Tax = Base.Round2(il.Amount * il.TaxRate);
                        il.Total = il.Amount + il.Tax;
                    }

                    // ====================================================================================
                    // 传入了单价(如果数量有变, 则含税金额,不含税金额,税额也会变)--需重新计算
                    else if (il.Price != 0 && il.IncludeTax)
                    {
                        // A given price overrides any Total or Amount from the source; for example
                        // Qty 3 at price 11.3 and rate 0.13 gives Total 33.90, Amount 30.00 and
                        // Tax 3.90.
                        il.Total = Base.Round2(il.Qty * il.Price);                      //含税金额 =数量 * 单价
                        il.Amount = Base.Round2(il.Total / (1 + il.TaxRate));           //不含税金额  = 含税金额/(1+税率)
                        il.Tax = il.Total - il.Amount;                                  //税款 = 含税金额 - 不含税金额
                    }
                    else if (il.Price != 0 && !il.IncludeTax)                           //不含税价 *数量 =即为不含税金额
                    {
                        // Example: Qty 3 at price 10 and rate 0.13 gives Amount 30.00, Tax 3.90
                        // and Total 33.90.
                        il.Amount = Base.Round2(il.Qty * il.Price);                     //不含税金额 =数量 * 单价
                        il.Tax = Base.Round2(il.Amount * il.TaxRate);                    //税额 = 不含税金额 * 税率
                        il.Total = il.Amount + il.Tax;                                 //含税金额 = 不含税金额 + 税额
                    }
                }
                catch (Exception err)
                {
                    // The row number is 1-based, matching the position in invlines.
                    throw new Exception(string.Format("第{0}行异常: {1}", i + 1, err.Message));
                }
            }
        }

        ///<summary>
        /// 生成发票列表, 按 发票摘要-客户名称-税号-地址-开户行-账号 汇总
        ///</summary>
        ///<param name="remarkSplit">发票摘要间的分隔符</param>
        ///<returns></returns>
        private void Prepare2(string remarkSplit)
        {
            // 按 发票摘要-客户名称-税号-地址-开户行-账号 汇总
            var groups = invlines.GroupBy(c => c.BillNo + c.BuyerName + c.BuyerTaxNo + c.BuyerAddress + c.BuyerBank);

            // The group key joins BillNo, BuyerName, BuyerTaxNo, BuyerAddress and BuyerBank with
            // no separator, so "A1"+"B" and "A"+"1B" give the same key and fall into one invoice.
            foreach (var group in groups)
            {
                // Holds the distinct non-empty remarks already added, so a remark repeated on
                // several lines of the group is appended only once.
                var REMARK = new List<string>();

                clsInvoice invoice = new clsInvoice();
                // One invoice per group is added here, and Invoices is never cleared, so a second
                // DoConvert on the same object adds the new invoices after the old ones.
                Invoices.Add(invoice);

                foreach (var invLine in group)
                {
                    // Each line of the group overwrites the header fields, so when lines differ,
                    // for example in IncludeTax, the last line wins.
                    invoice.BillNo = invLine.BillNo;
                    invoice.BuyerName = invLine.BuyerName;
                    invoice.BuyerAddress = invLine.BuyerAddress;
                    invoice.BuyerBank = invLine.BuyerBank;
                    invoice.BuyerTaxNo = invLine.BuyerTaxNo;
                    if (invLine.Remark != "" && ! REMARK.Contains(invLine.Remark))
                    {
                        REMARK.Add(invLine.Remark);
                        // Each new remark is preceded by remarkSplit, so the text begins with the
                        // separator; remarks "a" and "b" with split "," append ",a,b".
                        invoice.Remark += remarkSplit + invLine.Remark;
                    }
                    invoice.IncludeTax = invLine.IncludeTax;

                    clsInvDetail detail = new clsInvDetail();
                    // Each source line becomes its own detail; lines with the same goods are not
                    // merged.
                    invoice.Details.Add(detail);

                    detail.IncludeTax = invLine.IncludeTax;
                    detail.TaxCode = invLine.TaxCode;
                    detail.Goods = invLine.Goods;
                    detail.Model = invLine.Model;
                    // Models are cut to their first 40 characters.
                    if (detail.Model.Length > 40)
                    {
                        detail.Model = detail.Model.Substring(0, 40);
                    }
                    detail.Unit = invLine.Unit;
                    detail.Amount = invLine.Amount;
                    detail.Tax = invLine.Tax;
                    detail.Total = invLine.Total;
                    detail.Qty = invLine.Qty;
                    detail.Price = invLine.Price;
                    detail.TaxRate = invLine.TaxRate;
                }
                // The joined remark is cut to 200 characters after all remarks of the group are
                // added.
                if (invoice.Remark.Length > 200)
                {
                    invoice.Remark = invoice.Remark.Substring(0, 200);
                }
            }
        }

        #endregion

        #region 开出多张发票先导入到 税局的专票批量开具软件, txt文件, sjxls--需要根据红字发票类型生成

        //每个发票的每一行商品行发票都要赋值  发票行性质	1  默认0     红字发票必须为2,增开二维码发票必须为3

        public void CreateFile_sjxls()
        {
            // Both error lists are reset, so only problems from this run are reported.
            errBuyers.Clear();
            errGoods.Clear();

            xlsHelper xls = new xlsHelper();

            // The timestamp goes down to ten-thousandths of a second, so each run writes a new
            // file under OutPath.
            string FileName = $"{OutPath}\\{CompanyInfo.CompanyShortName}-{System.DateTime.Now.ToString("yyyyMMdd-HHmmss-ffff")}.xls";

            // Data starts at row 2 of the template; RowX moves by one for each detail written as a
            // new row.
            int RowX = 2;
            // Sums Total over every detail, including those written only into the AI and AK
            // columns of the row above.
            decimal iAllTotal = 0;
            try
            {
                Base.CreateDirectory(OutPath);
                // The embedded template is written to disk as the output file, which is then
                // opened through xlsHelper and filled one cell at a time.
                File.WriteAllBytes(FileName, Resources.帅江发票导入模板);
                xls.ExcelStart();
                xls.FileOpen(FileName, 1);

                // 流水号前缀取当前时间的年月日时分秒
                string yyyyMMddHHmmss = System.DateTime.Now.ToString("yyyyMMddHHmmss");


                for (int i = 0; i < this.Invoices.Count; i++)
                {
                    clsInvoice iv = Invoices[i];

                    for (int j = 0; j < iv.Details.Count; j++)
                    {
                        clsInvDetail d = iv.Details[j];
                        iAllTotal += d.Total;
                        // A detail with no tax code is still written, but its goods name is
                        // recorded once, and later the whole file is deleted.
                        if ((d.TaxCode == "") && (!errGoods.Contains(d.Goods)))
                        {
                            errGoods.Add(d.Goods);
                        }

                        // The code is padded on the right with '0' to 19 characters, for example
                        // "1010101" becomes "1010101000000000000"; longer codes are kept as they
                        // are.
                        string spbmbbh = d.TaxCode.PadRight(19, '0');

                        // After Prepare1 no amount is negative, so this is false only when Amount
                        // is zero, for example a priced line with Qty 0.
                        bool bHighInvoice = (d.Amount > 0);          //正数发票   反正数发票， 同时开两张发票。

                        // 导入软件要求多行数据中，合计金额、合计税额有且只有一行不能为空
                        // 所以负数行的金额、税额合并到上一行
                        if (bHighInvoice)
                        {
                            // The serial is the 14-digit timestamp plus the 1-based invoice index
                            // padded to six digits, for example ...000003 for the third invoice;
                            // every detail row of one invoice repeats the same serial.
                            string shuiwulsh = $"{yyyyMMddHHmmss}{i+1:000000}";                       //税务流水号，完整长度20位
                            xls.SetCell(RowX, "A", shuiwulsh);
                            xls.SetCell(RowX, "D", InvoiceUtils.InvType);
                            xls.SetCell(RowX, "F", iv.BuyerTaxNo);
                            xls.SetCell(RowX, "G", iv.BuyerName);
                            xls.SetCell(RowX, "H", iv.BuyerAddress);
                            xls.SetCell(RowX, "I", "");                             //收票人电话
                            xls.SetCell(RowX, "J", iv.BuyerBank);
                            xls.SetCell(RowX, "K", "");

                            xls.SetCell(RowX, "O", CompanyInfo.CompanyName);
                            xls.SetCell(RowX, "P", CompanyInfo.Taxno);
                            xls.SetCell(RowX, "Q", CompanyInfo.Address);
                            xls.SetCell(RowX, "R", CompanyInfo.Tel);
                            xls.SetCell(RowX, "S", CompanyInfo.BankName);
                            xls.SetCell(RowX, "T", CompanyInfo.BankAccount);

                            xls.SetCell(RowX, "U", iv.Remark);

                            xls.SetCell(RowX, "V", "1");

                            xls.SetCell(RowX, "X", d.Goods);
                            xls.SetCell(RowX, "Z", spbmbbh);
                            xls.SetCell(RowX, "AA", d.Model);           //规格型号
                            xls.SetCell(RowX, "AB", d.Unit);
                            // The quantity is left blank when it is zero or less; otherwise its
                            // text is cut to 20 characters.
                            xls.SetCell(RowX, "AC", d.Qty <= 0 ? "" : Base.Left(d.Qty.ToString(), 20));
                            // A given tax-exclusive price is written as it is; otherwise the price
                            // is Amount/Qty rounded to 8 decimals (Amount 30, Qty 3 gives 10), and
                            // left blank when Qty or the result is zero.
                            if (!d.IncludeTax && d.Price != 0)
                            {
                                xls.SetCell(RowX, "AD", d.Price.ToString());
                            }
                            else
                            {
                                decimal x = (d.Qty == 0) ? (decimal)0 : d.Amount / d.Qty;
                                xls.SetCell(RowX, "AD", (x == 0) ? "" : Math.Round(x, 8).ToString());
                            }
                            xls.SetCell(RowX, "AE", d.Amount.ToString());
                            xls.SetCell(RowX, "AF", d.TaxRate.ToString());
                            xls.SetCell(RowX, "AG", d.Tax.ToString());
                            xls.SetCell(RowX, "AH", d.Total.ToString());

                            xls.SetCell(RowX, "AL", CompanyInfo.Biller);
                            xls.SetCell(RowX, "AM", CompanyInfo.Checker);
                            xls.SetCell(RowX, "AN", CompanyInfo.Payee);
                        }
                        else
                        {
                            // Steps back so this detail's amount and tax go into columns AI and AK
                            // of the row written just before it; the RowX++ below then moves back
                            // to the same row as before.
                            RowX--;

                            xls.SetCell(RowX, "AI", d.Amount.ToString());
                            xls.SetCell(RowX, "AK", d.Tax.ToString());

                            //反数发票
                        }




                        RowX++;
                    }
                }
                // Excel is saved, closed and quit only here; if an exception occurs earlier, the
                // catch below shows it and these calls are skipped.
                xls.Save();
                xls.FileClose();
                xls.ExcelQuit();

                // When any tax code is missing, the output file is deleted and the goods list is
                // written to ErrFile and opened; no exception is thrown, so DoConvert returns
                // normally.
                if (errGoods.Count != 0)
                {
                    File.Delete(FileName);
                    var sb = new StringBuilder();
                    foreach (var x in errGoods)
                    {
                        sb.AppendLine(x);
                    }
                    var Msg = "下列商品找不到对应的税收分类编码, 请补充之后再执行转换:\r\n\r\n" + sb.ToString();
                    Base.SaveToTxtFile(ErrFile, Msg);
                    InvoiceUtils.OpenTxtFileInNotepad(ErrFile);
                }
                else
                {
                    // The elapsed time from GetTakeTime is divided by 1000 and shown as seconds.
                    double second = InvoiceUtils.GetTakeTime(dtStartToConvert) / 1000.0;
                    var msg = new StringBuilder();
                    msg.AppendLine("转换成功!\r\n");
                    msg.AppendLine(string.Format("转换时间\t{0}秒", second));
                    msg.AppendLine(string.Format("输出文件\t{0}\r\n", FileName));
                    msg.AppendLine(string.Format("发票数量\t{0}", Invoices.Count));
                    msg.AppendLine(string.Format("含税金额合计\t{0}", iAllTotal));
                    Base.ShowInfoForm(msg.ToString());
                }
            }
            catch (Exception err)
            {
                // Every exception from this method ends here and is shown to the user, not passed
                // on to the caller.
                Base.ShowError(err);
            }
        }

        #endregion

        #region 开票XML

        /// <summary>
        /// All invoice nodes are built first, because building them is what fills errGoods. Missing
        /// tax codes stop the run with an exception, while buyer problems are only reported.
        /// </summary>
        public void CreateFile_xml1()
        {
            errBuyers.Clear();
            errGoods.Clear();

            var sb = new StringBuilder();
            // With no invoices the method returns after clearing the lists, with no file and no
            // message.
            if (Invoices.Count == 0)
                return;

            for (int i = 0; i < Invoices.Count; i++)
            {
                var xmlTemp = GetXMLNode_FP(i);
                sb.AppendLine(xmlTemp);
            }

            if (errGoods.Count != 0)
            {
                var sb2 = new StringBuilder();
                foreach (var x in errGoods)
                {
                    sb2.AppendLine(x);
                }
                var Msg = "下列商品找不到对应的税收分类编码/或编码有误:\r\n\r\n" + sb2.ToString();
                Base.SaveToTxtFile(ErrFile, Msg);
                // The error file is passed to Process.Start, and the exception thrown after it
                // means no XML file is written.
                Process.Start(ErrFile);
                throw new Exception("请补充商品编码后再执行转换");
            }

            if (errBuyers.Count != 0)
            {
                var sb2 = new StringBuilder();
                foreach (var x in errBuyers)
                {
                    sb2.AppendLine(x);
                }
                var Msg = "下列购买方的信息不全(如果开具专用发票, 则需要补充完整):\r\n\r\n" + sb2.ToString();
                Base.SaveToTxtFile(ErrFile, Msg);
                Process.Start(ErrFile);
            }

            var allXml = new StringBuilder();
            allXml.AppendLine("<?xml version=\"1.0\" encoding=\"GBK\"?>");
            allXml.AppendLine("<Kp>");
            allXml.AppendLine("<Version>2.0</Version>");
            allXml.AppendLine("<Fpxx>");
            allXml.AppendLine(string.Format("<Zsl>{0}</Zsl>", Invoices.Count));
            // Zsl carries the number of invoices, and every Fp node is placed inside the one Fpsj
            // element.
            allXml.AppendLine(string.Format("<Fpsj>{0}</Fpsj>", sb.ToString()));
            allXml.AppendLine("</Fpxx>");
            allXml.AppendLine("</Kp>");

            // Values are not entity-escaped, so every & in the whole document, including inside
            // names and remarks, is replaced with the fullwidth ＆.
            var xmlFileText = allXml.ToString().Replace("&", "＆");
            var xmlFileName = OutPath + "\\" + CompanyInfo.CompanyShortName + "-" + System.DateTime.Now.ToString("yyyyMMdd-HHmmss-ffff") + ".xml";

            // Any double dot anywhere in the path is collapsed to a single dot.
            xmlFileName = xmlFileName.Replace("..", ".");

            Base.SaveToTxtFile(xmlFileName, xmlFileText);

            double second = InvoiceUtils.GetTakeTime(dtStartToConvert) / 1000.0;
            var msg = new StringBuilder();
            msg.AppendLine("转换成功!\r\n");
            msg.AppendLine(string.Format("转换时间\t{0}秒", second));
            msg.AppendLine(string.Format("输出文件\t{0}\r\n", xmlFileName));
            msg.AppendLine(string.Format("发票数量\t{0}", Invoices.Count));
            Base.ShowInfoForm(msg.ToString());
        }

        /// <summary>
        /// iIndex holds the 1-based number of the detail being built, so a failure in the header
        /// part reports 0 as the line number.
        /// </summary>
        private string GetXMLNode_FP(int i)
        {
            var p = Invoices[i];
            int iIndex = 0;
            try
            {
                // Tildes in the remark are replaced with hyphens.
                var strRemark = p.Remark.Replace("~", "-");

                var Djh = p.BillNo;

                var FP_XML = new StringBuilder();

                FP_XML.AppendLine(string.Format("<Djh>{0}</Djh>", Djh));
                FP_XML.AppendLine(string.Format("<Gfmc>{0}</Gfmc>", p.BuyerName));
                FP_XML.AppendLine(string.Format("<Gfsh>{0}</Gfsh>", p.BuyerTaxNo));
                FP_XML.AppendLine(string.Format("<Gfyhzh>{0}</Gfyhzh>", p.BuyerBank));
                FP_XML.AppendLine(string.Format("<Gfdzdh>{0}</Gfdzdh>", p.BuyerAddress));

                // 处理多行
                var SREMARK = Base.Split(strRemark.Replace("\\n", "CRLF_OF_REMARK"), "CRLF_OF_REMARK");
                // The remark is split on the two-character \n marker made by Prepare1, so "a\nb"
                // becomes two lines inside Bz, each with its angle brackets replaced.
                FP_XML.AppendLine("<Bz>");
                foreach (var line in SREMARK)
                {
                    FP_XML.AppendLine(XMLZhuanyi2(line));
                }
                FP_XML.AppendLine("</Bz>");
                FP_XML.AppendLine(string.Format("<Fhr>{0}</Fhr>", CompanyInfo.Checker));
                FP_XML.AppendLine(string.Format("<Skr>{0}</Skr>", CompanyInfo.Payee));
                // Spbmbbh is fixed at "12.0" and Hsbz at 0 for every invoice, which is why
                // GetDetailXml always writes tax-exclusive amounts and prices.
                FP_XML.AppendLine(string.Format("<Spbmbbh>{0}</Spbmbbh>", "12.0"));
                FP_XML.AppendLine(string.Format("<Hsbz>{0}</Hsbz>", (0)));           //价格是否含税
                FP_XML.AppendLine("<Spxx>");

                var XH = 0;
                foreach (var detail in p.Details)
                {
                    XH++;
                    iIndex = XH;
                    var spxmlTemp = GetDetailXml(detail, XH);
                    // A null result means no tax code: the goods name is recorded and the item is
                    // left out, but XH has already advanced, so the Xh numbers written can skip a
                    // value.
                    if (string.IsNullOrWhiteSpace(spxmlTemp))
                    {
                        if (!this.errGoods.Contains(detail.Goods))
                        {
                            this.errGoods.Add(detail.Goods);
                        }
                    }
                    else
                    {
                        FP_XML.AppendLine(spxmlTemp);
                    }
                }
                FP_XML.AppendLine("</Spxx>");
                return string.Format("<Fp>{0}</Fp>", FP_XML.ToString());
            }
            catch (Exception err)
            {
                // Reports the 1-based invoice number and the detail number reached when the error
                // occurred.
                throw new Exception(string.Format("构建发票xml时发生异常\r\n\r\n序号:{0} 行次:{1}\r\n{2}", i + 1, iIndex, err.Message));
            }
        }

        /// <summary>
        /// Builds one Sph item with a tax-exclusive amount and unit price, and returns null when
        /// the detail has no tax code.
        /// </summary>
        private static string GetDetailXml(clsInvDetail detail, int XH)
        {
            var sbTemp = new StringBuilder();

            decimal Amount = 0;
            decimal dj = 0;

            #region 准备数据

            if (!detail.IncludeTax)
            {
                Amount = detail.Amount;                      //不含税金额
                dj = (detail.Qty == 0) ? 0 : Amount / detail.Qty;    //不含税单价
            }
            else
            {
                // For tax-inclusive details the amount is recalculated from Total without
                // rounding, so Total 100 at rate 0.13 gives about 88.4955752… in Je instead of the
                // 88.50 that Prepare1 stored.
                Amount = detail.Total / (1 + detail.TaxRate);                //不含税金额
                dj = (detail.Qty == 0) ? 0 : Amount / detail.Qty;            //单价
            }
            #endregion

            var priceResult = "";

            #region 计算单价

            if (!detail.IncludeTax && detail.Price != 0)
            {
                priceResult = detail.Price.ToString();
            }
            else
            {
                // The number of decimals grows with the quantity: 12 for one million or more, 10
                // from 100000, 8 from 10000, and 6 below that; the starting value 8 is always
                // replaced.
                int MaxLen = 8;
                if (detail.Qty >= 1000000)
                    MaxLen = 12;
                else if (detail.Qty >= 100000)
                    MaxLen = 10;
                else if (detail.Qty >= 10000)
                    MaxLen = 8;
                else
                    MaxLen = 6;

                // Example: dj 10.5 with 6 decimals formats as "10.500000", which trimming turns
                // into "10.5".
                priceResult = fmtPriceSting(dj, MaxLen, true);
            }

            #endregion

            #region 构建 XML节点

            sbTemp.AppendLine("<Sph>");
            sbTemp.AppendLine(string.Format("<Xh>{0}</Xh>", XH.ToString()));
            sbTemp.AppendLine(string.Format("<Spmc>{0}</Spmc>", XMLZhuanyi2(detail.Goods)));
            sbTemp.AppendLine(string.Format("<Ggxh>{0}</Ggxh>", XMLZhuanyi2(detail.Model)));
            sbTemp.AppendLine(string.Format("<Jldw>{0}</Jldw>", XMLZhuanyi2(detail.Unit)));

            var SPBM = detail.TaxCode;
            // This check comes after the first XML lines are built, so those lines are thrown away
            // when null is returned.
            if (SPBM == "")
                return null;

            SPBM = SPBM.PadRight(19, '0');
            sbTemp.AppendLine(string.Format("<Spbm>{0}</Spbm>", SPBM));              //税收分类编码

            //这些节点属于可选项，有些企业在开票客户端添加了本企业的自编码，需要使用该自编码作为开票依据
            //有些企业为了便于税务机关统计，在开具行情明细后，需要对自编码做处理，使得不同型号的商品可以汇总
            sbTemp.AppendLine(string.Format("<Qyspbm>{0}</Qyspbm>", ""));            //企业自编码
            sbTemp.AppendLine(string.Format("<Syyhzcbz>{0}</Syyhzcbz>", (0)));       //税优惠政策标志
            // A zero tax rate sets the zero-rate flag to "3"; any other rate leaves it empty.
            sbTemp.AppendLine(string.Format("<Lslbz>{0}</Lslbz>", detail.TaxRate == 0 ? "3" : ""));  //零税率标志
            sbTemp.AppendLine(string.Format("<Yhzcsm>{0}</Yhzcsm >", ""));          //优惠政策说明


            // Dj is empty whenever dj is zero, which includes every detail with Qty 0, even when
            // an explicit price was given.
            sbTemp.AppendLine(string.Format("<Dj>{0}</Dj>", dj == 0 ? "" : priceResult));
            // Sl is empty when the quantity is zero.
            sbTemp.AppendLine(string.Format("<Sl>{0}</Sl>", detail.Qty == 0 ? "" : detail.Qty.ToString()));
            sbTemp.AppendLine(string.Format("<Je>{0}</Je>", Amount.ToString()));     //不含税金额
            sbTemp.AppendLine(string.Format("<Slv>{0}</Slv>", detail.TaxRate.ToString()));
            sbTemp.AppendLine("<Kce></Kce>");
            sbTemp.AppendLine("</Sph>");

            #endregion

            return sbTemp.ToString();
        }

        private static string XMLZhuanyi2(string str)
        {
            // Only < and > are changed, to 《 and 》; & is handled once for the whole document in
            // CreateFile_xml1.
            return str.Replace("<", "《").Replace(">", "》");
        }

        /// <summary>
        /// 格式化单价
        /// </summary>
        /// <returns></returns>
        private static string fmtPriceSting(decimal Price, int MaxBitsOfXiaoshu = 6, bool DeleteEndZero = false)
        {
            // The price is formatted with a fixed number of decimals and then, on request,
            // trailing zeros are trimmed, so 12.340000 becomes "12.34" and 5.000000 becomes "5".
            var strR = "";
            var fmtStr = string.Format("F{0}", MaxBitsOfXiaoshu);
            strR = Price.ToString(fmtStr);

            if (!DeleteEndZero)
                return strR;

            // ToString uses the current culture, so where the decimal separator is not '.' the
            // split finds one part and the text is returned untrimmed.
            var SS = strR.Split('.');
            if (SS.Length == 1)
            {
                return SS[0];
            }
            else
            {
                var yinziN = SS[1];

                // Zeros are removed one at a time; a fraction made only of zeros becomes empty,
                // and the dot is then left out too.
                while (yinziN != "" && yinziN.EndsWith("0"))
                {
                    if (yinziN.Length == 1)
                        yinziN = "";
                    else
                        yinziN = yinziN.Substring(0, yinziN.Length - 1);
                }
                if (yinziN != "")
                    yinziN = "." + yinziN;
                return SS[0] + yinziN;
            }
        }

        #endregion

        #region === util ===

        /// <summary>
        /// 返回商品名称对应的税收分类编码
        /// </summary>
        public string GetTaxCode(string GoodsName)
        {
            // A linear scan comparing trimmed, lower-cased names and returning the first match; ""
            // for no match, which the writers treat as a missing tax code.
            foreach (DataRow dr in this.dtProducts.Rows)
            {
                if (dr["商品名称"].ToString().ToLower().Trim() == GoodsName.ToLower().Trim())
                {
                    return dr["税收分类编码"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Returns name, address and phone, and bank and account, in that order, for the first
        /// buyer whose trimmed tax number matches regardless of case, or null when none does.
        /// </summary>
        private List<string> GetBuyerInfoFromTaxno(string Taxno)
        {
            var strs = new List<string>();

            foreach (DataRow dr in this.dtBuyers.Rows)
            {
                if (dr["税号"].ToString().ToLower().Trim() == Taxno.ToLower().Trim())
                {
                    strs.Add(dr["客户名称"].ToString());
                    strs.Add(dr["注册地址电话"].ToString());
                    strs.Add(dr["开户行及帐号"].ToString());
                    return strs;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns tax number, address and phone, and bank and account, in that order, for the
        /// first buyer whose trimmed name matches regardless of case, or null when none does.
        /// </summary>
        private List<string> GetBuyerInfoFromName(string BuyerName)
        {
            var strs = new List<string>();

            foreach (DataRow dr in this.dtBuyers.Rows)
            {
                if (dr["客户名称"].ToString().ToLower().Trim() == BuyerName.ToLower().Trim())
                {
                    strs.Add(dr["税号"].ToString());
                    strs.Add(dr["注册地址电话"].ToString());
                    strs.Add(dr["开户行及帐号"].ToString());
                    return strs;
                }
            }
            return null;
        }

        /// <summary>
        /// Option 2 fills name, address and bank from the tax number, and option 3 fills tax
        /// number, address and bank from the name, overwriting any values already on the line; any
        /// other option leaves the line untouched.
        /// </summary>
        public void UpdateBuyerinfo(clsInvLine iLine)
        {

            // 根据税号反回客户名称和地址电话，开户行及帐号
            if (CompanyInfo.OptionBuyerinfo == 2)
            {
                // An empty key or a failed lookup throws, so the caller sees which line could not
                // be matched.
                if (iLine.BuyerTaxNo == "")
                {
                    throw new Exception("税号为空, 无法匹配客户数据库");
                }
                var bname = this.GetBuyerInfoFromTaxno(iLine.BuyerTaxNo);
                if (bname == null)
                {
                    throw new Exception(string.Format("税号[{0}]匹配失败", iLine.BuyerTaxNo));
                }
                else
                {
                    iLine.BuyerName = bname[0];
                    iLine.BuyerAddress = bname[1];
                    iLine.BuyerBank = bname[2];
                }
            }

            // 根据客户名称转税号，进行匹配
            else if (CompanyInfo.OptionBuyerinfo == 3)
            {
                if (iLine.BuyerName == "")
                {
                    throw new Exception("客户名称为空, 无法匹配客户数据库");
                }

                var bname = this.GetBuyerInfoFromName(iLine.BuyerName);
                if (bname == null)
                {
                    throw new Exception(string.Format("客户名称[{0}]匹配失败", iLine.BuyerName));
                }
                else
                {
                    iLine.BuyerTaxNo = bname[0];
                    iLine.BuyerAddress = bname[1];
                    iLine.BuyerBank = bname[2];
                }
            }
        }
        #endregion
    }

}
