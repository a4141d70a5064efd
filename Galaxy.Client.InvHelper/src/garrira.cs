/*
 * Turns one spreadsheet with one invoice line per row into invoice lines. Each row carries its own
 * amount, price, tax and total. Rows are read from index 2 until column 2, the sales order number
 * and bill number, is empty. The buyer source follows OptionBuyerinfo and the tax code source
 * follows OptionTaxcode. Any row error aborts the whole file.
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
    /// A：计划编号
    /// B：订单类型
    /// C：销售单号
    /// D：销售单行项目
    /// E：客户名称
    /// F：纳税人识别号
    /// G：地址及电话
    /// H：开户行
    /// I：帐号
    /// </summary>

    internal class garrira
    {

        public static void doConvert(string xlsfileName, int fmtConvert)
        {

            invHelper2 invBase = new invHelper2();
            invBase.ReadXlsFile1(xlsfileName, 21, false);

            List<List<string>> lines = invBase.xlsSheets[0];


            for (int i = 2; i < lines.Count; i++)
            {

                if (lines[i][2] == "")
                {
                    break;
                }

                try
                {

                    clsInvLine linv = new clsInvLine();
                    invBase.invlines.Add(linv);

                    linv.BillNo = lines[i][2];

                    // Option 1 reads the buyer from the row, option 2 looks it up by tax number
                    // and option 3 by name; option 0 leaves it blank.
                    if (CompanyInfo.OptionBuyerinfo == 1)
                    {

                        linv.BuyerName = lines[i][4].Trim();
                        linv.BuyerTaxNo = lines[i][5].Trim();
                        linv.BuyerAddress = lines[i][6].Trim();
                        // Bank name and account are joined by a space and trimmed, so bank "A"
                        // with an empty account gives "A".
                        linv.BuyerBank = (lines[i][7].Trim() + " " + lines[i][8].Trim()).Trim();

                    }
                    else if (CompanyInfo.OptionBuyerinfo == 2)
                    {

                        linv.BuyerTaxNo = lines[i][5];
                        invBase.UpdateBuyerinfo(linv);

                    }
                    else if (CompanyInfo.OptionBuyerinfo == 3)
                    {

                        linv.BuyerName = lines[i][4];
                        invBase.UpdateBuyerinfo(linv);

                    }
                    

       
                    linv.Goods = lines[i][9];
                    linv.Model = lines[i][10];
                    // A non-empty column 11 is appended to the model after a space.
                    if (lines[i][11] != "")
                    {
                        linv.Model = linv.Model + " " + lines[i][11];
                    }

                    linv.Unit = lines[i][12];
                    linv.Qty = InvoiceUtils.FmtQty(lines[i][13]);
                    // All four money values are read from the file; the tax amount and total are
                    // taken as given, not worked out from amount and rate.
                    linv.Total = InvoiceUtils.FmtTotal(lines[i][18]);
                    linv.Amount = InvoiceUtils.FmtAmount(lines[i][16]);
                    linv.Price = InvoiceUtils.FmtPrice(lines[i][15]);
                    linv.Tax = InvoiceUtils.FmtTax(lines[i][17]);
                    linv.TaxRate = InvoiceUtils.FmtTaxRate(lines[i][19]);
                    linv.Remark = lines[i][20];

                    // Set to false because the line carries a separate amount before tax and a
                    // separate tax amount.
                    linv.IncludeTax = false;

                    // Option 1 reads the code from column 21 and option 2 looks it up by goods
                    // name. Any other option leaves TaxCode as it is, so it must pass the empty
                    // check below.
                    if (CompanyInfo.OptionTaxcode == 1)
                    {
                        linv.TaxCode = lines[i][21];
                    }
                    else if (CompanyInfo.OptionTaxcode == 2)
                    {

                        linv.TaxCode = invBase.GetTaxCode(linv.Goods);

                    }

                    if (linv.TaxCode == "")
                    {
                        throw new Exception("商品的税收分类编码无效");
                    }


                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("第{0}行错误: {1}", i, ex.Message));
                }


            }


            invBase.DoConvert(fmtConvert, " ");

        }

    }

}
