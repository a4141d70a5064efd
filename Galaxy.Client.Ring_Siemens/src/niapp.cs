/*
 * Static helpers for a WinForms client: string-to-number and date-text conversion, regex
 * extraction between two markers, a toolbar button helper, and a batch update that reads an Excel
 * sheet. The batch update reads the sheet into rows of cells, checks the header row, and turns
 * each data row into an XML item. After the user confirms, it sends the whole XML to a stored
 * procedure. The other helpers share no state and each returns a default instead of throwing on
 * empty input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment.GUIFrameWork;
using Galaxy.Client.Environment;
using Galaxy.Base;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.NebulaCommon;

namespace Galaxy.Client.Ring_Siemens
{
    /// <summary>
    /// niapp class,only add tools for GUIFrameWork and IAPP Class
    /// </summary>
    public static class niapp
    {
        public static string ConvertIntToDate(string value)
        {
            string str = value;
            // Only 8-character text without a dash is reformatted, so "12345678" becomes
            // "1234-56-78". Any other length, or text already containing a dash, is returned
            // unchanged. A null value throws here.
            if (str.Length == 8 && !str.Contains("-"))
            {
                str = value.Substring(0, 4) + "-" + value.Substring(4, 2) + "-" + value.Substring(6, 2);
            }

            return str;
        }

        public static void ExAddButton(this ToolStrip toolstrip, string BtnName, string BtnText, Action act)
        {
            ToolStripButton tss = new ToolStripButton(BtnText, null);
            tss.Name = BtnName;
            toolstrip.Items.Add(tss);
            // The action runs on every click; the button is created with text only and no image.
            tss.Click += (e, s) => { act(); };
        }

        public static string GetValueAnd(string strStart, string strEnd, string text)
        {
            if (string.IsNullOrEmpty(text))
                return "";

            // strStart and strEnd are inserted as regex patterns, not literal text. The greedy
            // leading ".*" makes the match use the last strStart that can still be followed by
            // strEnd: with "<" and ">", "x<1>y<2>z" yields "2". Singleline lets markers span line
            // breaks.
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("^.*"+strStart + "(?<content>.+?)" + strEnd + ".*$", System.Text.RegularExpressions.RegexOptions.Singleline);
            // When nothing matches, the group value is an empty string rather than null.
            return reg.Match(text).Groups["content"].Value;
        }
        public static double GetNumberDouble(string str)
        {
            double dTemp = 0;
            if (string.IsNullOrEmpty(str))
                return 0;

            // Finds the first number in the text, with an optional minus sign and decimal part, so
            // "abc-12.5kg" gives -12.5.
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"(-?\d+)(\.\d+)?");
            System.Text.RegularExpressions.Match ma = reg.Match(str);
            if (ma.Success)
            {
                // If parsing fails, TryParse leaves dTemp at 0, so the method returns 0.
                double.TryParse(ma.Groups[0].Value, out dTemp);
            }
            return dTemp;
        }
        public static int GetNumberInt(string str)
        {
            // The cast truncates toward zero, so "-3.9" gives -3.
            return (int)GetNumberDouble(str);
        }
        public static double GetDouble(string str)
        {
            double dTemp = 0;
            if (string.IsNullOrEmpty(str))
                return 0;

            double.TryParse(str, out dTemp);
            return dTemp;
        }
        public static int GetInt(string str)
        {
            int nTemp = 0;
            if (string.IsNullOrEmpty(str))
                return 0;

            // The whole string must be an integer: "12.5" or " 7x" fail and give 0.
            int.TryParse(str, out nTemp);
            return nTemp;
        }


        public static string TrimRN(this string str)
        {
            if (string.IsNullOrEmpty(str))
                return "";

            // Removes carriage returns and line feeds anywhere in the string, not just at the
            // ends, before trimming: "a\r\nb " becomes "ab".
            return str.Replace("\r", "").Replace("\n", "").Trim();
        }
        /// <summary>
        /// 从Excel批量更新数据库
        /// </summary>
        public static void HSIQFormBatchUpdateFromExcel()
        {
            try
            {
                System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
                dlg.DefaultExt = "xls";
                dlg.Title = App.EN("请先选择批量更新的Excel文件", "Please select batch update excel file");
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                // Columns 1 to 14 are read by index. Row 1 is treated as the header and data
                // starts at row 2.
                System.Collections.Generic.List<System.Collections.Generic.List<string>> rowCells = ToolsManagement.GetXlsFileTOList(dlg.FileName, 14, "", false);

                // Forces a garbage collection once the sheet has been read into memory.
                System.GC.Collect();
                // Header cells 1 to 14 are compared, joined with no separator.
                if (rowCells[1][1] + rowCells[1][2] + rowCells[1][3] + rowCells[1][4] + rowCells[1][5] + rowCells[1][6] + rowCells[1][7] + rowCells[1][8] + rowCells[1][9] + rowCells[1][10]
                   + rowCells[1][11] + rowCells[1][12] + rowCells[1][13] + rowCells[1][14]
                   != "工作编号报关单号换单日商检申报日海关申报日海关查验日缴税单日付税日电子放行日商检查验日海关放行日提货日送货日Fedex发货日")
                {
                    // If the joined header text differs from the expected one, this exception goes
                    // to the catch below and is shown to the user, so nothing is sent. A sheet
                    // with fewer than two rows also fails on the header check and ends there.
                    throw new Exception("第一行必须是[ 工作编号    报关单号    换单日 商检申报日   海关申报日   海关查验日   缴税单日    付税日 电子放行日   商检查验日 海关放行日\t提货日\t送货日\tFedex发货日]");
                }

                Galaxy.Client.NebulaCommon.xmlHelper xml = new Galaxy.Client.NebulaCommon.xmlHelper();
                xml.Start();
                // Rows are turned into "item" elements in sheet order, and all 14 child elements
                // are written for every row.
                for (int i = 2; i < rowCells.Count; i++)
                {
                    // The first row with a blank column 1 ends the import, so any rows after it
                    // are ignored even if they hold data.
                    if (string.IsNullOrWhiteSpace(rowCells[i][1]))//如果第一列NULL,跳出，完成
                        break;
                    xml.ElementStart("item");

                    xml.WriteElementString("工作编号", rowCells[i][1]);
                    // Blank cells are written as empty elements rather than left out, so every
                    // item has the same set of elements.
                    if (!string.IsNullOrWhiteSpace(rowCells[i][2]))
                        xml.WriteElementString("报关单号", rowCells[i][2]);
                    else
                        xml.WriteElementString("报关单号", "");
                    if (!string.IsNullOrWhiteSpace(rowCells[i][3]))
                        xml.WriteElementString("换单日", rowCells[i][3]);
                    else
                        xml.WriteElementString("换单日", "");
                    if (!string.IsNullOrWhiteSpace(rowCells[i][4]))
                        xml.WriteElementString("商检申报日", rowCells[i][4]);
                    else
                        xml.WriteElementString("商检申报日", "");
                    if (!string.IsNullOrWhiteSpace(rowCells[i][5]))
                        xml.WriteElementString("海关申报日", rowCells[i][5]);
                    else
                        xml.WriteElementString("海关申报日", "");
                    if (!string.IsNullOrWhiteSpace(rowCells[i][6]))
                        xml.WriteElementString("海关查验日", rowCells[i][6]);
                    else
                        xml.WriteElementString("海关查验日", "");
                    if (!string.IsNullOrWhiteSpace(rowCells[i][7]))
                        xml.WriteElementString("缴税单日", rowCells[i][7]);
                    else
                        xml.WriteElementString("缴税单日", "");
                    if (!string.IsNullOrWhiteSpace(rowCells[i][8]))
                        xml.WriteElementString("付税日", rowCells[i][8]);
                    else
                        xml.WriteElementString("付税日", "");
                    if (!string.IsNullOrWhiteSpace(rowCells[i][9]))
                        xml.WriteElementString("电子放行日", rowCells[i][9]);
                    else
                        xml.WriteElementString("电子放行日", "");
                    if (!string.IsNullOrWhiteSpace(rowCells[i][10]))
                        xml.WriteElementString("商检查验日", rowCells[i][10]);
                    else
                        xml.WriteElementString("商检查验日", "");
                    if (!string.IsNullOrWhiteSpace(rowCells[i][11]))
                        xml.WriteElementString("海关放行日", rowCells[i][11]);
                    else
                        xml.WriteElementString("海关放行日", "");
                    if (!string.IsNullOrWhiteSpace(rowCells[i][12]))
                        xml.WriteElementString("提货日", rowCells[i][12]);
                    else
                        xml.WriteElementString("提货日", "");
                    if (!string.IsNullOrWhiteSpace(rowCells[i][13]))
                        xml.WriteElementString("送货日", rowCells[i][13]);
                    else
                        xml.WriteElementString("送货日", "");
                    if (!string.IsNullOrWhiteSpace(rowCells[i][14]))
                        xml.WriteElementString("Fedex发货日", rowCells[i][14]);
                    else
                        xml.WriteElementString("Fedex发货日", "");
                    xml.ElementFinish();
                }
                xml.Finish();
                string xmldata = xml.GetXml();
                // The user is asked to confirm only after the whole sheet has been converted.
                // Declining discards the XML without contacting the database.
                if (!App.ShowQuestion("批量更新数据?"))
                    return;
                // The whole batch goes to the stored procedure in one call as a single @xmldata
                // parameter.
                NebulaCommon.DBNebula.DB.ProcForNonQueryWithUserID("nis.p_HSIQForm_BatchUpdateColumns", new string[] { "@xmldata" }, new string[] { xmldata });
                App.ShowInfo("批量更新成功完成!");
            }
            catch (Exception e)
            {
                // Any failure, from the dialog through the database call, is reported here instead
                // of being thrown on to the caller.
                App.ShowError(e);
            }
        }

    }
}
