/*
 * Turns one spreadsheet with one invoice line per row into tax-inclusive invoice lines. Rows are
 * read from index 2 and stop at the first row with an empty bill code in column 1, so rows sharing
 * a bill code form one bill. The buyer comes from the row or from a customer lookup, depending on
 * OptionBuyerinfo. The tax code always comes from the goods name, and any failure aborts the whole
 * file.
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
    /// B：单据编码
    /// E：客户名称
    /// F：商品型号规格
    /// G：商品名称
    /// H：需求量
    /// I：单位名称
    /// L：含税金额（我方将按明细上数据开票）
    /// M：税率
    ///
    /// </summary>
    
    internal class dalbero
    {

        public static void doConvert(string xlsfileName, int fmtConvert)
        {

            invHelper2 invBase = new invHelper2();
            invBase.ReadXlsFile1(xlsfileName, 25, false);

            List<List<string>> lines = invBase.xlsSheets[0];


            for (int i = 2; i < lines.Count; i++)
            {

                if (lines[i][1] == "")
                {
                    break;
                }

                try
                {

                    clsInvLine linv = new clsInvLine();
                    invBase.invlines.Add(linv);

                    linv.BillNo = lines[i][1];

                    // Option 1 takes the name, tax number, address and bank from columns 4, 13, 14
                    // and 15. Option 2 looks the buyer up by tax number and option 3 by name.
                    // Option 0 leaves the buyer blank.
                    if (CompanyInfo.OptionBuyerinfo == 1)
                    {

                        linv.BuyerName = lines[i][4].Trim();
                        linv.BuyerTaxNo = lines[i][13].Trim();
                        linv.BuyerAddress = lines[i][14].Trim();
                        linv.BuyerBank = lines[i][15].Trim();

                    }
                    else if (CompanyInfo.OptionBuyerinfo == 2)
                    {

                        linv.BuyerTaxNo = lines[i][13];
                        invBase.UpdateBuyerinfo(linv);

                    }
                    else if (CompanyInfo.OptionBuyerinfo == 3)
                    {

                        linv.BuyerName = lines[i][4];
                        invBase.UpdateBuyerinfo(linv);

                    }





                    linv.Goods = lines[i][6];
                    linv.Model = lines[i][5];
                    linv.Unit = lines[i][8];
                    linv.Qty = InvoiceUtils.FmtQty(lines[i][7]);
                    // Column 11 is the tax-inclusive total, which matches IncludeTax being set
                    // below.
                    linv.Total = InvoiceUtils.FmtTotal(lines[i][11]);
                    linv.TaxRate = InvoiceUtils.FmtTaxRate(lines[i][12]);
                    // Column 21 holds the remark.
                    linv.Remark = lines[i][21];

                    // The tax code is always looked up by goods name here; the company setting
                    // is left as it is for later conversions.
                    int optionTaxcode = 2;

                    if (optionTaxcode == 1)
                    {
                        linv.TaxCode = "";
                    }
                    else if (optionTaxcode == 2)
                    {

                        linv.TaxCode = invBase.GetTaxCode(linv.Goods);

                    }

                    linv.IncludeTax = true;

                    // A goods name with no tax code stops the conversion of the whole file.
                    if (linv.TaxCode == "")
                    {
                        throw new Exception("商品的税收分类编码无效");
                    }


                }
                catch (Exception ex)
                {
                    // i is the zero-based row index.
                    throw new Exception(string.Format("第{0}行错误: {1}", i, ex.Message));
                }


            }


            invBase.DoConvert(fmtConvert, " ");

        }

    }


}
