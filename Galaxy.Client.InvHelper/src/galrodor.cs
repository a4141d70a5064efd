/*
 * Turns a "~~"-separated text file into invoice lines. A line with at least 9 fields starts a bill
 * and gives the number of goods lines that follow plus the buyer details. After it, lines with
 * exactly 13 fields become goods lines until that many have been read, and lines with other field
 * counts are skipped. The result is always converted with format 1, not a caller-given format.
 */
using System;
using System.Collections.Generic;
using Galaxy.Client.Smart;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.InvHelper
{
    using Base = Galaxy.Client.Smart.Base;

    internal class galrodor
    {

        public static void doConvert(string txtfileName)
        {

            invHelper2 invBase = new invHelper2();

            int BillNo = 0;

            List<string> lines = Base.GetTxtFileToList(txtfileName);

            for (int i = 0; i < lines.Count; i++)
            {
                try
                {

                    // Blank lines, lines starting with // and lines starting with SJJK are never
                    // read as headers.
                    if (lines[i] == "" || lines[i].StartsWith("//") || lines[i].StartsWith("SJJK"))
                    {
                        continue;
                    }

                    string[] arrSplit = Base.Split(lines[i], "~~");
                    // Lines with fewer than 9 fields are ignored; any other line is taken as a
                    // bill header.
                    if (arrSplit.Length < 9)
                    {
                        continue;
                    }

                    // Field 1 is the goods-line count, and non-numeric text throws here.
                    int goodlines = Convert.ToInt32(arrSplit[1]);

                    // One bill number per header, formatted "#000" to give "001", "002" and so on.
                    BillNo++;

                    string buyerName = arrSplit[2];
                    string buyerTaxNo = arrSplit[3];
                    string buyerAddress = arrSplit[4];
                    string buyerBank = arrSplit[5];

                    string company = arrSplit[6];
                    string salerTaxNo = arrSplit[7];
                    string salerAddress = arrSplit[8];

                    int readlines = 0;

                    while (true)
                    {

                        // The inner loop moves i on its own; blank lines, comment lines and lines
                        // without 13 fields don't count toward goodlines.
                        i++;
                        if (lines[i] == "")
                        {
                            continue;
                        }
                        if (lines[i].StartsWith("//"))
                        {
                            continue;
                        }
                        string[] arrLine = Base.Split(lines[i], "~~");

                        if (arrLine.Length == 13)
                        {
                            try
                            {
                                clsInvLine linv = new clsInvLine();
                                invBase.invlines.Add(linv);

                                linv.BillNo = BillNo.ToString("#000"); ;

                                linv.BuyerName = buyerName;
                                linv.BuyerTaxNo = buyerTaxNo;
                                linv.BuyerAddress = buyerAddress;
                                linv.BuyerBank = buyerBank;


                                linv.Goods = arrLine[0];
                                linv.TaxCode = invBase.GetTaxCode(linv.Goods);
                                linv.Unit = arrLine[1];
                                linv.Model = arrLine[2];

                                // An empty quantity gives 0.
                                linv.Qty = arrLine[3] == "" ? 0 : InvoiceUtils.FmtQty(arrLine[3]);

                                // Field 12 set to "1" means field 4 is a tax-inclusive total; any
                                // other value means it is an amount before tax.
                                linv.IncludeTax = arrLine[12]=="1";

                                linv.TaxRate = InvoiceUtils.FmtTaxRate(arrLine[5]);
                                
                                if (linv.IncludeTax)
                                {
                                    linv.Total = InvoiceUtils.FmtTotal(arrLine[4]);
                                }
                                else
                                {
                                    linv.Amount = InvoiceUtils.FmtAmount(arrLine[4]);
                                }


                                readlines++;
                                // Leaves the bill once the declared number of goods lines has been
                                // read; the outer loop then resumes after the last goods line.
                                if (readlines == goodlines)
                                {
                                    break;
                                }


                            }
                            catch (Exception ex)
                            {
                                // This error is caught again by the outer handler, so the final
                                // message puts the 1-based row and the row text around this
                                // zero-based one.
                                throw new Exception(string.Format("第{0}行错误: {1}", i, ex.Message));
                            }
                        }
                    }


                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("第{0}行错误: \r\n内容: {1}\r\n错误: {2}", i + 1, lines[i], ex.Message));
                }


            }

            invBase.DoConvert(1, " ");

        }

    }


}
