/*
 * Reads a recipient spreadsheet into rows of strings, checks each data row for its required
 * columns, and turns each distinct recipient into an XML element. All elements go in one batch to
 * the tellera.p_ReceiverB_Insert procedure. Validation runs while the XML is built and before the
 * procedure call, so one bad row ends the whole import with nothing sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
    public class CusHelper_SolnoLio
    {
        public static void Run(string RecFileName)
        {
            List<string> existRowChars = new List<string>();
            List<List<string>> ssList = Base.GetXlsFileTOList(RecFileName, 10, "", false, 500);
            xmlHelper xml = new xmlHelper();
            xml.Start();

            // Rows 0 to 2 are skipped. Reading stops at the first row whose columns 1 and 6 are
            // both empty, so any rows after a blank row are ignored.
            for (int i = 3; i < ssList.Count; i++)
            {
                if (ssList[i][1] + ssList[i][6] == "")
                    break;

                try
                {
                    if (ssList[i][1] == "") throw new Exception("客户号不能为空 !");
                    if (ssList[i][6] == "") throw new Exception("收件单位不能为空 !");
                    if (ssList[i][7] + ssList[i][8] == "") throw new Exception("联系人姓名电话不能为空 !");
                    if (ssList[i][10] == "") throw new Exception("收件人地址不能为空 !");
                }
                catch (Exception ex)
                {
                    // The row reported is the list index i, not a one-based count.
                    throw new Exception("收件人文件第{0}行错误: {1}".With(i, ex.Message));
                }


                // Rows that repeat the same customer number, company, name, phone and address are
                // written only once. The key is the plain concatenation of those five columns.
                string rowChar = ssList[i][1] + ssList[i][6] + ssList[i][7] + ssList[i][8] + ssList[i][10];
                if (!existRowChars.Contains(rowChar))
                {
                    existRowChars.Add(rowChar);
                    xml.ElementStart("客户收件人");
                    // Every recipient gets the fixed customer ID 2517 and region A, whatever the
                    // sheet holds.
                    xml.WriteElementString("客户ID", "2517");
                    xml.WriteElementString("特殊信息", ssList[i][1]);
                    xml.WriteElementString("公司名称", ssList[i][6]);
                    xml.WriteElementString("收件人姓名", ssList[i][7]);
                    xml.WriteElementString("收件人电话", ssList[i][8]);
                    xml.WriteElementString("收件人地址", ssList[i][10]);
                    xml.WriteElementString("区域标志", "A");
                    xml.ElementFinish();
                }
            }
            xml.Finish();
            string sXml = xml.GetXml();
            SQL.ExecProc2("tellera.p_ReceiverB_Insert", "", sXml);
            xml = null;
        }
    }
}
