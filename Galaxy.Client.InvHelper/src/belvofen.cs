/*
 * Turns one spreadsheet laid out as a series of printed forms into invoice lines. A form starts at
 * a row whose column 1 reads 购货名称, and each form becomes one bill number. Detail rows follow, and
 * the form ends at an exact 合计 row, which adds remarks, or at a 申请表编号 row. All lines collect in
 * invBase.invlines and are converted together at the end.
 */
using System;
using System.Collections.Generic;
using Galaxy.Client.Smart;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.InvHelper
{
    /// <summary>
    /// 文件用 一个 Excel 文件
    /// 供货方信息按 基础信息中的公司负责
    /// 
    /// A：备注
    /// B：销货单位名称
    /// C：型号
    /// D：单位
    /// E：数量
    /// G：不含税金额
    /// F：单价
    /// H：税率
    /// 
    /// </summary>

    internal class belvofen
    {

        public static void doConvert(string xlsfileName, int fmtConvert)
        {

            invHelper2 invBase = new invHelper2();

            invBase.ReadXlsFile1(xlsfileName, 8, false);

            int BillNo = 0;


            List<List<string>> lines = invBase.xlsSheets[0];
            for (int i = 1; i < lines.Count; i++) //i=0 是标题
            {

                // Spaces are removed first, so a header spaced out as 购 货 名 称 still matches.
                if (lines[i][1].Replace(" ", "") != "购货名称")
                {
                    continue;
                }

                // Counts forms in order; the "#000" format gives the first bill "001".
                BillNo++;

                string Remark = "";

                // Column 7 of the header row holds the buyer tax number used when OptionBuyerinfo
                // is 2.
                Remark = lines[i][7];

                // Together with the increment at the top of the loop, this makes the first row
                // examined the seventh after the header.
                i = i + 6;


                #region 购货单位行

                while (true)
                {

                    // The inner loop moves i itself, and the outer loop carries on from the row
                    // where the form ended.
                    i++;

                    string col1 = lines[i][1].Replace(" ", "");

                    // Labels and blank cells in column 1 are skipped before the end checks, except a
                    // row whose column 1 is exactly 合计, which reaches the check further down;
                    // spaces are removed only for this test.
                    if (col1 == "" || (col1.StartsWith("合计") && lines[i][1] != "合计") || col1.StartsWith("价税合计") || col1.StartsWith("备注") || col1.StartsWith("销货名称") || col1.StartsWith("地址") || col1.StartsWith("申请人") || col1.StartsWith("代开增值税"))
                    {
                        continue;
                    }

                    if (lines[i][1].StartsWith("申请表编号"))
                    {
                        break;
                    }

                    // The next five rows' column 2 are added to the remark of the last line in
                    // invlines, joined by the two characters backslash and n. If this form added
                    // no lines, that is the previous form's last line.
                    if (lines[i][1] == "合计")
                    {
                        //获取备注
                        clsInvLine linv1 = invBase.invlines[invBase.invlines.Count - 1];

                        i++;
                        if (lines[i][2] != "")
                        {
                            linv1.Remark = linv1.Remark + (linv1.Remark == "" ? "" : "\\n") + lines[i][2];
                        }
                        i++;
                        if (lines[i][2] != "")
                        {
                            linv1.Remark = linv1.Remark + (linv1.Remark == "" ? "" : "\\n") + lines[i][2];
                        }
                        i++;
                        if (lines[i][2] != "")
                        {
                            linv1.Remark = linv1.Remark + (linv1.Remark == "" ? "" : "\\n") + lines[i][2];
                        }
                        i++;
                        if (lines[i][2] != "")
                        {
                            linv1.Remark = linv1.Remark + (linv1.Remark == "" ? "" : "\\n") + lines[i][2];
                        }

                        i++;

                        if (lines[i][2] != "")
                        {
                            linv1.Remark = linv1.Remark + (linv1.Remark == "" ? "" : "\\n") + lines[i][2];
                        }


                        break;
                    }

                    try
                    {
                        // The line is added to the list before its fields are set, but any failure
                        // rethrows and stops the whole conversion.
                        clsInvLine linv = new clsInvLine();
                        invBase.invlines.Add(linv);

                        linv.BillNo = BillNo.ToString("#000"); ;

                        // Only option 2, lookup by tax number, is accepted; options 1 and 3 throw,
                        // and option 0 leaves the buyer blank.
                        if (CompanyInfo.OptionBuyerinfo == 1)
                        {
                            throw new Exception("必须按税号匹配");
                        }
                        else if (CompanyInfo.OptionBuyerinfo == 2)
                        {
                            linv.BuyerTaxNo = Remark;
                            invBase.UpdateBuyerinfo(linv);
                        }
                        else if (CompanyInfo.OptionBuyerinfo == 3)
                        {
                            throw new Exception("必须按税号匹配");
                        }



                        linv.Goods = lines[i][1];
                        linv.Model = lines[i][2];
                        linv.Unit = lines[i][3];
                        // An empty quantity cell gives 0 without calling FmtQty; other text must
                        // be a positive number.
                        linv.Qty = lines[i][4] == "" ? 0 : InvoiceUtils.FmtQty(lines[i][4]);
                        // Amounts here exclude tax. The amount is read from column 6, and the
                        // price column is not used.
                        linv.IncludeTax = false;
                        linv.Amount = InvoiceUtils.FmtAmount(lines[i][6]);
                        linv.TaxRate = InvoiceUtils.FmtTaxRate(lines[i][7]);

                        linv.TaxCode = invBase.GetTaxCode(linv.Goods);


                    }
                    catch (Exception ex)
                    {
                        // i is the zero-based row index within the sheet.
                        throw new Exception(string.Format("第{0}行错误: {1}", i, ex.Message));
                    }

                }

                #endregion

            }

            // One conversion covers all forms in the file.
            invBase.DoConvert(fmtConvert, " ");

        }

    }

}
