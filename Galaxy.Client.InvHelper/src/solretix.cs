/*
 * Turns one spreadsheet into invoice lines, each a bill of its own, for the company's first
 * customer. A first pass copies model and name down into continuation rows. A second pass repeats
 * each row as many times as column 9 says, up to the 合计 row. The first rows before index 3 are
 * skipped, and any row error aborts the whole file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Galaxy.Client.Smart;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.InvHelper
{
    ///
    /// 文件用 一个 Excel 文件
    /// 供货方信息按 基础信息中的公司负责
    /// 
    /// A：序号
    /// B：型号
    /// C：品名
    /// D：数量
    /// E：单位
    /// 
    public class solretix
    {

        public static void doConvert(string xlsfileName, int fmtConvert)
        {

            invHelper2 invBase = new invHelper2();

            invBase.ReadXlsFile1(xlsfileName, 14, false);

            List<List<string>> lines = invBase.xlsSheets[0];


            for (int i = 3; i < lines.Count; i++)
            {
                if (lines[i][1].Replace(" ", "").Contains("合计"))
                {
                    break;
                }
                // A row with blank model and name but a value in column 14 takes them from the row
                // above; that row may itself have been filled, so values carry down through a run
                // of such rows.
                if (lines[i][1] + lines[i][2] == "" && lines[i][14] != "")
                {
                    lines[i][1] = lines[i - 1][1];
                    lines[i][2] = lines[i - 1][2];
                }
            }



            int iBillNo = 0;
            string buyerName = "";
            string buyerTaxNo = "";
            string buyerAddress = "";
            string buyerBank = "";
            string remark = "";

            

            #region 购货单位信息


            // Every line gets the first customer of the company; returns without converting if the
            // query yields null or no rows.
            DataTable dt = SQL.GetDataTable(string.Format("select top 1 * from invhelper.v_Customers where 公司ID={0}", CompanyInfo.CompanyID));
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }

            buyerName = dt.Rows[0]["客户名称"].ToString(); ;
            buyerTaxNo = dt.Rows[0]["税号"].ToString(); ;
            buyerAddress = dt.Rows[0]["注册地址电话"].ToString(); ;
            buyerBank = dt.Rows[0]["开户行及帐号"].ToString(); ;

            #endregion

            for (int i = 3; i < lines.Count; i++)
            {

                if (lines[i][1].Replace(" ", "").Contains("合计"))
                {
                    break;
                }

                try
                {

                    // Column 9 must be an integer; 0 or a negative count adds no lines for that
                    // row.
                    int BoxCount = 0; //包箱数
                    if (!int.TryParse(lines[i][9], out BoxCount))
                    {
                        throw new Exception("M列份数无效");
                    }

                    for (int j = 0; j < BoxCount; j++)
                    {
                        clsInvLine linv = new clsInvLine();
                        invBase.invlines.Add(linv);

                        // Counts across all rows and copies, so every copy is its own bill:
                        // "0001", "0002", and so on.
                        iBillNo++;
                        linv.BillNo = iBillNo.ToString("0000");

                        linv.Remark = remark;

                        linv.BuyerName = buyerName;
                        linv.BuyerTaxNo = buyerTaxNo;
                        linv.BuyerAddress = buyerAddress;
                        linv.BuyerBank = buyerBank;

                        linv.Model = lines[i][1];
                        linv.Goods = lines[i][2].Replace(" ","");
                        linv.Qty = InvoiceUtils.FmtQty(lines[i][3]);
                        linv.Unit = lines[i][4];
                        // The rate is fixed at 17%, and column 8 is read as the tax-inclusive
                        // total.
                        linv.TaxRate = 0.17M;

                        linv.Total = InvoiceUtils.FmtTotal(lines[i][8]);

                        linv.IncludeTax = true;

                    }

                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("第{0}行错误: {1}", i, ex.Message));
                }


            }


            invBase.DoConvert(fmtConvert, "");

        }

    }

}
