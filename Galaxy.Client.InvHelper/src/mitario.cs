/*
 * Reads several spreadsheets and builds lines for every file, then converts once. In each file, a
 * row with 收货方 in column 6 starts a new bill and sets the buyer name. A row with 品名 in column 1
 * starts a goods table, read until 合计 or the last row. Goods codes are matched to product records
 * by the longest prefix. If any code has no match, the codes are listed and nothing is converted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Galaxy.Client.Smart;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.InvHelper
{
    using Base = Galaxy.Client.Smart.Base;

    public class mitario
    {
        public static void doConvert(List<string> files, int fmtConvert)
        {
            List<string> NotExistGoods = new List<string>();
            invHelper2 invBase = new invHelper2();

            invBase.ReadXlsFileN(files, 9);

            for (int f = 0; f < invBase.xlsfiles.Count; f++)
            {

                // Restarts for every file, so the same bill number can occur in lines from
                // different files.
                int BillNo = 0;
                string buyerName = "";


                List<List<string>> lines = invBase.xlsfiles[f].lines;
                for (int i = 1; i < lines.Count; i++) //i=0 是标题
                {
                    if (lines[i][6].Replace(" ", "").Contains("收货方"))
                    {
                        BillNo++;
                        buyerName = lines[i][7];
                    }
                    else if (lines[i][1].Replace(" ", "") == "品名")
                    {
                        while (true)
                        {
                            i++;

                            // Reaching the last row ends the table before that row is read, so the
                            // final row of a file is never a goods line.
                            if (i == lines.Count - 1 || lines[i][1].Replace(" ", "").Contains("合计"))
                            {
                                break;
                            }

                            // Rows whose columns 1 to 3 are all blank are skipped.
                            if ((lines[i][1] + lines[i][2] + lines[i][3]).Trim() == "")
                            {
                                continue;
                            }


                            try
                            {
                                // The line is added before the lookup, so an unmatched code leaves
                                // an empty line behind; such lines are never converted, because
                                // any unmatched code returns before DoConvert.
                                clsInvLine linv = new clsInvLine();
                                invBase.invlines.Add(linv);

                                linv.BillNo = BillNo.ToString("000000");
                                linv.BuyerName = buyerName;

                                string sCode = lines[i][2];


                                // Picks the longest product code that the cell starts with. For
                                // example, with codes "AB" and "ABC", the cell "ABC-1" matches
                                // "ABC". Single quotes are doubled before being placed in the SQL.
                                DataTable dtTable = SQL.GetDataTable(string.Format("select top 1 [pd_Name], [pd_TaxCode] from [invHelper].[Products] where [pd_CompanyID]={0} and '{1}' like [pd_Code] + '%' order by len([pd_Code]) desc", CompanyInfo.CompanyID, sCode.Replace("'", "''")));

                                if (dtTable.Rows.Count == 0)
                                {
                                    NotExistGoods.Add(sCode);
                                    continue;
                                }



                                linv.Goods = dtTable.Rows[0]["pd_Name"].ToString();
                                linv.TaxCode = dtTable.Rows[0]["pd_TaxCode"].ToString();

                                linv.Model = lines[i][2];
                                linv.Qty = InvoiceUtils.FmtQty(lines[i][3]);
                                linv.Total = InvoiceUtils.FmtTotal(lines[i][5]);
                                // The rate is fixed at 17% and the total column is tax-inclusive,
                                // whatever the file says.
                                linv.TaxRate = 0.17M;
                                linv.IncludeTax = true;
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(string.Format("第{0}行错误: {1}", i, ex.Message));
                            }


                        }

                    }
                }
            }

            // Each missing code is listed on its own line, repeated as often as it appeared.
            if (NotExistGoods.Count != 0)
            {
                string ss = "";
                foreach (string s in NotExistGoods)
                {
                    ss = ss + s + "\r\n";
                }
                Base.ShowInfoForm("下列商品未维护\r\n" + ss);

                return;
            }


            invBase.DoConvert(fmtConvert, "");
        }

        private void GetGoodsNameByCode(string code)
        { 
        
        }
    }

}
