/*
 * Converts one or more Excel sheets laid out like printed invoices into invoice lines for
 * invHelper2. doConvert loads every file into invBase.xlsfiles and scans each sheet for buyer
 * header blocks. It reads the column header row after each block to decide whether amounts include
 * tax. Each goods row then becomes a clsInvLine in invBase.invlines until the 合计 row, and the rows
 * after 合计 feed the remark. Buyer fields depend on CompanyInfo.OptionBuyerinfo, which
 * GetCompanyInfo sets. All bills from all files go to one DoConvert call at the end.
 */
using System;
using System.Collections.Generic;
using Galaxy.Client.Smart;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.InvHelper
{
    /// <summary>
    /// Holds no state; each call builds its own invHelper2 and works only through it.
    /// </summary>
    internal class MultiXlsFileInvoiceConverter
    {

        /// <summary>
        /// Reads all files, then numbers bills in one sequence across them; each bill begins at a
        /// row whose column 1 is exactly 购货单位名称.
        /// </summary>
        public static void doConvert(List<string> xlsfileNames, int fmtConvert)
        {

            // A fresh instance per call, so lines from an earlier conversion never reach this
            // call's output.
            invHelper2 invBase = new invHelper2();

            invBase.ReadXlsFileN(xlsfileNames, 7);

            // Declared outside the file loop, so numbering continues across files: two bills in
            // the first file and one in the second give 001, 002, 003.
            int BillNo = 0;

            for (int f = 0; f < invBase.xlsfiles.Count; f++)
            {

                List<List<string>> lines = invBase.xlsfiles[f].lines;

                // The body also advances i, so after a bill the scan resumes just past that bill's
                // last remark row.
                for (int i = 1; i < lines.Count; i++) //i=0 是标题
                {

                    if (lines[i][1] != "购货单位名称")
                    {
                        continue;
                    }

                    // Counts only header rows, so a sheet without 购货单位名称 in column 1 adds no
                    // lines.
                    BillNo++;


                    #region 单据头
                    string buyerName = "";
                    string buyerTaxNo = "";
                    string buyerAddress = "";
                    string buyerBank = "";


                    //lines[i + 0][1] = 购货单位名称
                    //lines[i + 0][2] = 单位名称

                    //lines[i + 1][1] = 地址
                    //lines[i + 1][2] = 购货单位地址

                    //lines[i + 2][1] = 开户行及账号
                    //lines[i + 2][2] = 开户银行及账号

                    //lines[i + 3][1] = 纳税人识别号
                    //lines[i + 3][2] = 纳税人识别号:

                    buyerName = lines[i + 0][2];
                    // The next three rows hold address, bank and tax number in column 2, in that
                    // order.
                    buyerAddress = lines[i + 1][2];
                    buyerBank = lines[i + 2][2];
                    buyerTaxNo = lines[i + 3][2];



                    // Moves to the column header row, the fifth row of the block.
                    i = i + 4; //跳过单据头一共5行



                    // Both the price and the amount headers must agree on 不含税; a mismatch stops
                    // the conversion.
                    bool includeTax = !lines[i][5].Contains("不含税");
                    if (lines[i][5].Contains("不含税") != lines[i][6].Contains("不含税"))
                    {
                        throw new Exception("不能确定是否含税");
                    }

                    #endregion

                    #region 单据行

                    // Leaves only through the 合计 branch; goods rows are read until then.
                    while (true)
                    {

                        i++;

                        // Blank column 1 rows are skipped; a block without 合计 runs past the end
                        // and throws.
                        if (lines[i][1] == "")
                        {
                            continue;
                        }

                        if (lines[i][1] == "合计")
                        {

                            //获取备注
                            clsInvLine linv1 = invBase.invlines[invBase.invlines.Count - 1];

                            // The remark goes onto the newest line in invlines, which is this
                            // bill's last goods line when the bill has any; the five rows after 合计
                            // are read from column 2.
                            i++;
                            if (lines[i][2] != "")
                            {
                                // Joins with a literal backslash and n rather than a line break,
                                // so rows "A" and "B" give the text A\nB; empty cells add nothing.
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


                            // Back in the outer loop, its i++ moves past the fifth remark row.
                            break;

                        }

                        try
                        {
                            clsInvLine linv = new clsInvLine();
                            // The line is added before its fields are set, but any failure below
                            // is rethrown and ends the whole conversion.
                            invBase.invlines.Add(linv);

                            // With "#000", bill 7 gives "007" and bill 1234 gives "1234".
                            linv.BillNo = BillNo.ToString("#000");

                            // Option 1 copies the block's four buyer fields. Option 2 sends only
                            // the tax number and option 3 only the name to UpdateBuyerinfo. Any
                            // other value leaves the buyer fields unset.
                            if (CompanyInfo.OptionBuyerinfo == 1)
                            {
                                linv.BuyerName = buyerName;
                                linv.BuyerTaxNo = buyerTaxNo;
                                linv.BuyerAddress = buyerAddress;
                                linv.BuyerBank = buyerBank;
                            }
                            else if (CompanyInfo.OptionBuyerinfo == 2)
                            {
                                linv.BuyerTaxNo = buyerTaxNo;
                                invBase.UpdateBuyerinfo(linv);
                            }
                            else if (CompanyInfo.OptionBuyerinfo == 3)
                            {
                                linv.BuyerName = buyerName;
                                invBase.UpdateBuyerinfo(linv);
                            }



                            linv.Goods = lines[i][1];
                            linv.Model = lines[i][2];
                            linv.Unit = lines[i][3];
                            // A blank quantity skips FmtQty and becomes 0, while a written 0 still
                            // throws because zero is not allowed there.
                            linv.Qty = lines[i][4] == "" ? 0 : InvoiceUtils.FmtQty(lines[i][4]);
                            linv.IncludeTax = includeTax;
                            // Column 7 must be one of FmtTaxRate's accepted spellings: "13%" gives
                            // 0.13, "13.00" also gives 0.13.
                            linv.TaxRate = InvoiceUtils.FmtTaxRate(lines[i][7]);
                            // An empty price becomes 0.
                            linv.Price = lines[i][5] == "" ? 0 : InvoiceUtils.FmtPrice(lines[i][5]);

                            // Only one of Total and Amount is filled, matching the header
                            // decision, so the other is left for DoConvert to work out.
                            if (includeTax)
                            {
                                linv.Total = InvoiceUtils.FmtTotal(lines[i][6]);
                            }
                            else
                            {
                                linv.Amount = InvoiceUtils.FmtAmount(lines[i][6]);
                            }


                            // Tax codes are looked up by goods name in this format; the company
                            // setting is left as it is for later conversions.
                            int optionTaxcode = 2;

                            if (optionTaxcode == 1)
                            {
                                linv.TaxCode = "";
                            }
                            else if (optionTaxcode == 2)
                            {
                                linv.TaxCode = invBase.GetTaxCode(linv.Goods);
                            }


                        }
                        catch (Exception ex)
                        {
                            // Names the file and the zero-based row index.
                            throw new Exception(string.Format("文件{0}\r\n第{1}行错误: {2}", invBase.xlsfiles[f].ShortName, i, ex.Message));
                        }

                    }

                    #endregion

                }

            }

            // Runs once after every file is read, so bills from all files end up in a single
            // output.
            invBase.DoConvert(fmtConvert, " ");

        }

    }

}
