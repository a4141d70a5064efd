/*
 * Reads several spreadsheets laid out as one fixed form each and turns every form into one or more
 * identical bills. Buyer details come from column 3 of rows 9 to 12. The remark comes from five
 * rows under the 合计 row, and the copy count from the cell below the 此发票总计开具 label. Goods rows
 * start at row 14 and are repeated once per copy. All files are converted together at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Galaxy.Client.Smart;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.InvHelper
{
    internal class valnevio
    {

        public static void doConvert(List<string> xlsfileNames, int fmtConvert)
        {

            invHelper2 invBase = new invHelper2();

            invBase.ReadXlsFileN(xlsfileNames, 8);

            for (int f = 0; f < invBase.xlsfiles.Count; f++)
            {

                List<List<string>> lines = invBase.xlsfiles[f].lines;



                #region 单据头

                // Fixed cells, so a file shorter than 13 rows throws before any line is built.
                string buyerName = lines[9][3];
                string buyerTaxNo = lines[10][3];
                string buyerAddress = lines[11][3];
                string buyerBank = lines[12][3];

                #endregion


                #region 单据尾里的备注

                string remark = "";
                // Only the first row whose column 2 is 合计 is used; its next five rows' column 3
                // make the remark.
                for (int i = 14; i < lines.Count; i++)
                {

                    System.Text.StringBuilder sbRemark = new System.Text.StringBuilder();

                    if (lines[i][2] != "合计")
                    {
                        continue;
                    }

                    sbRemark.AppendLine(lines[i + 1][3]);
                    sbRemark.AppendLine(lines[i + 2][3]);
                    sbRemark.AppendLine(lines[i + 3][3]);
                    sbRemark.AppendLine(lines[i + 4][3]);
                    sbRemark.AppendLine(lines[i + 5][3]);

                    // AppendLine ends each cell with a new line that becomes a space, so cells c1
                    // to c5 give "c1 c2 c3 c4 c5 " with a space at the end.
                    remark = sbRemark.ToString().Replace("\r\n", " ");

                    break;

                }

                #endregion

                #region 分票

                int BillCopy = 0; //分票数


                // The loop doesn't stop at a match, so the last 此发票总计开具 label decides the count;
                // text that won't parse gives 1.
                for (int i = 20; i < lines.Count; i++)
                {
                    if (lines[i][4] != "此发票总计开具")
                    {
                        continue;
                    }

                    if (!int.TryParse(lines[i + 1][5], out BillCopy))
                    {
                        BillCopy = 1;
                    }

                }

                // No label, or an explicit 0, means one copy; a negative count passes this check
                // and yields no lines.
                if (BillCopy == 0)
                {
                    BillCopy = 1;
                }





                #endregion

                #region 物料行


                for (int i = 14; i < lines.Count; i++)
                {
                    // Goods rows end at the first blank or 合计 cell in column 2.
                    if (lines[i][2] == "" || lines[i][2] == "合计")
                    {
                        break;
                    }

                    try
                    {

                        // Every goods row is added once per copy, and each copy has its own bill
                        // number, so each copy bill holds all goods rows.
                        for (int j = 0; j < BillCopy; j++)
                        {

                            clsInvLine linv = new clsInvLine();
                            invBase.invlines.Add(linv);

                            // File index and copy index, each 1-based and formatted "#000": file
                            // 2, copy 3 gives "002003".
                            linv.BillNo = (f + 1).ToString("#000") + (j + 1).ToString("#000");

                            linv.BuyerName = buyerName;
                            linv.BuyerTaxNo = buyerTaxNo;
                            linv.BuyerAddress = buyerAddress;
                            linv.BuyerBank = buyerBank;

                            linv.Remark = remark;


                            linv.Goods = lines[i][2];
                            linv.Model = lines[i][3];
                            linv.Unit = lines[i][4];
                            linv.Qty = InvoiceUtils.FmtQty(lines[i][5]);
                            linv.Total = InvoiceUtils.FmtTotal(lines[i][7]);
                            linv.TaxRate = InvoiceUtils.FmtTaxRate(lines[i][8]);

                            linv.IncludeTax = true;

                            // Hard-coded to lookup by goods name, as in dalbero;
                            // CompanyInfo.OptionTaxcode is not read.
                            int optionTaxcode = 2;

                            if (optionTaxcode == 1)
                            {
                                linv.TaxCode = "";
                            }
                            else if (optionTaxcode == 2)
                            {
                                linv.TaxCode = invBase.GetTaxCode(linv.Goods);
                            }

                            if (linv.TaxCode == "")
                            {
                                throw new Exception("商品的税收分类编码无效");
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // Names the file by ShortName together with the zero-based row index.
                        throw new Exception(string.Format("文件{0}\r\n第{1}行错误: {2}", invBase.xlsfiles[f].ShortName, i, ex.Message));
                    }


                }

                #endregion


            }

            invBase.DoConvert(fmtConvert, " ");
        }

    }
}
