/*
 * Imports customs ledger items from the first worksheet of an .xls file into an in-memory DataSet,
 * shows them in a grid, and then sends each item to the server. The user picks a file by
 * double-clicking the path box, which enables the open button only if the file exists. The open
 * button reads rows into DT and article numbers into DT1, tagging both with the ledger chosen in
 * comboBook. The import button is enabled once rows are loaded; it turns each DT row and its DT1
 * article numbers into XML and posts it for the stored procedure.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_ItemFromExcel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies both tables used below, and the grid binds to the whole DataSet.
        /// </summary>
        private System.Data.DataSet DS = ClsNORVANIX2.KBookItem();
        /// <summary>
        /// Replaced in the constructor by the BookID table, which gets one row per sheet row.
        /// </summary>
        private System.Data.DataTable DT = new System.Data.DataTable();
        /// <summary>
        /// Replaced in the constructor by the ArticleNo table, which can get several rows per sheet
        /// row, joined back by 序号.
        /// </summary>
        private System.Data.DataTable DT1 = new System.Data.DataTable();

        public Form_ItemFromExcel()
        {
            InitializeComponent();
            Grid.DataSource = DS;
            DT = DS.Tables["BookID"];
            DT1 = DS.Tables["ArticleNo"];
            // This differs from the designer's initial text, so TextChanged fires here and button1
            // starts disabled.
            FileName.Text = "鼠标双击选择文件";
            Init();
        }
        private void FileName_DoubleClick(object sender, System.EventArgs e)// 选择文件
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "Excel|*.xls";
            // If the dialog is cancelled, the name stays empty, which fails the File.Exists check
            // in FileName_TextChanged.
            openFile.ShowDialog();
            FileName.Text = openFile.FileName;
        }

        private void button1_Click(object sender, System.EventArgs e)  //打开导入文件
        {
            // Locked before reading because every row copied into DT and DT1 takes comboBook.Text
            // as its ledger.
            comboBook.Enabled = false;


            object Missing = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Excel.Application MyXls;
            MyXls = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                button1.Enabled = false;
                // Missing.Value fills each optional COM parameter, so Excel uses its defaults.
                Workbook MyBook = MyXls.Workbooks.Open(FileName.Text, Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing, Missing);
                Worksheet MySheet = MyBook.Sheets[1] as Worksheet;
                int i;
                // Reading starts at sheet row 2 and stops at the first row whose column 1 text
                // trims to empty. ArticleNo is keyed by column 1's text, so DT1 rows join to DT
                // rows only where it equals the 序号 read through ItemExcelCol.
                i = 2;
                string line;
                line = (MySheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Text.Trim();
                while (line != string.Empty)
                {


                    DataRow R = DT.Rows.Add();
                    R["序号"] = (MySheet.Cells[i, ClsNORVANIX2.ItemExcelCol("序号")] as Microsoft.Office.Interop.Excel.Range).Text.Trim();
                    R["海关监管条件"] = (MySheet.Cells[i, ClsNORVANIX2.ItemExcelCol("海关监管条件")] as Microsoft.Office.Interop.Excel.Range).Text.Trim();
                    R["检验检疫条件"] = (MySheet.Cells[i, ClsNORVANIX2.ItemExcelCol("检验检疫条件")] as Microsoft.Office.Interop.Excel.Range).Text.Trim();
                    R["进口和内销禁用型号"] = (MySheet.Cells[i, ClsNORVANIX2.ItemExcelCol("进口和内销禁用型号")] as Microsoft.Office.Interop.Excel.Range).Text.Trim();
                    R["商检监管条件"] = (MySheet.Cells[i, ClsNORVANIX2.ItemExcelCol("商检监管条件")] as Microsoft.Office.Interop.Excel.Range).Text.Trim();
                    R["商品编码"] = (MySheet.Cells[i, ClsNORVANIX2.ItemExcelCol("商品编码")] as Microsoft.Office.Interop.Excel.Range).Text.Trim();
                    R["商品名称"] = (MySheet.Cells[i, ClsNORVANIX2.ItemExcelCol("商品名称")] as Microsoft.Office.Interop.Excel.Range).Text.Trim();
                    line = (MySheet.Cells[i, ClsNORVANIX2.ItemExcelCol("规格型号")] as Microsoft.Office.Interop.Excel.Range).Text.Trim();
                    R["Full规格型号"] = line;


                    // A spec shorter than eight characters cannot hold an article number. For
                    // logon groups 1 and 2, a placeholder with eight zeros is prepended, so
                    // FristNo yields "00000000" and ArticleNo records a zero row that button2's
                    // Select filter leaves out. The two groups differ only in the separator after
                    // the zeros.
                    if (line.Length < 8)
                    {
                        ClsNORVANIX.MsgBox("第" + i.ToString() + "行缺少规格！！!");
                        this.Refresh();

                        if (ClsNORVANIX.LogonWHGroup == 1)
                        {
                            line = @"货号00000000/不用的项号" + line;
                        }
                        if (ClsNORVANIX.LogonWHGroup == 2)
                        {
                            line = @"货号00000000,不用的项号" + line;
                        }


                        R["规格型号"] = GetSpec(line.Substring(2, line.Length - 2));
                        ArticleNo(line.Substring(2, line.Length - 2), (MySheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Text.Trim());
                    }
                    else
                    {
                        // The text after a two-character "货号" prefix is what GetSpec, ArticleNo
                        // and FristNo receive, so the prefix is added when absent. Example:
                        // "12345678/ABC" becomes "货号12345678/ABC", giving spec "/ABC" and article
                        // number "12345678".
                        if (line.Substring(0, 2) != "货号")
                        {
                            line = @"货号" + line;
                        }
                        R["规格型号"] = GetSpec(line.Substring(2, line.Length - 2));
                        ArticleNo(line.Substring(2, line.Length - 2), (MySheet.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Text.Trim());
                    }
                    R["原进口报关单号(直接进口)"] = (MySheet.Cells[i, ClsNORVANIX2.ItemExcelCol("原进口报关单号(直接进口)")] as Microsoft.Office.Interop.Excel.Range).Text.Trim();
                    R["计量单位"] = (MySheet.Cells[i, ClsNORVANIX2.ItemExcelCol("计量单位")] as Microsoft.Office.Interop.Excel.Range).Text.Trim();
                    R["币制"] = (MySheet.Cells[i, ClsNORVANIX2.ItemExcelCol("币制")] as Microsoft.Office.Interop.Excel.Range).Text.Trim();

                    R["帐册"] = comboBook.Text;
                    R["ArticleNo"] = FristNo(line.Substring(2, line.Length - 2));



                    // The pre-increment moves to the next sheet row before the loop test, and the
                    // row number is also shown on button1 as progress.
                    line = (MySheet.Cells[++i, 1] as Microsoft.Office.Interop.Excel.Range).Text.Trim();
                    button1.Text = i.ToString();
                    button1.Refresh();
                }
                // Quit is called on both the normal and the catch path, so the Excel instance
                // started above is asked to exit even when reading fails.
                MyBook.Close(Missing, Missing, Missing);
                MyXls.Quit();
                if (DT.Rows.Count > 0)
                {
                    button2.Enabled = true;
                }
                button1.Enabled = true;
                button1.Text = "打开文件";
            }
            catch (Exception ex)
            {
                MyXls.Quit();
                button1.Enabled = true;
                ClsNORVANIX.MsgBox(ex.Message);
            }
        }

        private void button2_Click(object sender, System.EventArgs e)  //导入帐册
        {
            // UpdateData commits any pending grid edit to the bound DataSet before DT is read.
            Grid.UpdateData();
            button2.Enabled = false;
            try
            {
                foreach (DataRow Dr in DT.Rows)
                {
                    // Item holds one pair per DT column: the database field name from
                    // ColumnName2DBField and the trimmed cell text.
                    string[,] Item = new string[DT.Columns.Count, 2];
                    for (int i = 0; i < DT.Columns.Count; i++)
                    {
                        Item[i, 0] = ColumnName2DBField(DT.Columns[i].ColumnName.Trim());
                        Item[i, 1] = Dr[i].ToString().Trim();
                    }

                    // Collects this item's article numbers from DT1, leaving out the 00000000
                    // placeholders added for short specs.
                    DataRow[] R = DT1.Select("序号='" + Dr["序号"] + "' and ArticleNo <> '00000000'");

                    // For each row, only slots 0 to 2 of the second dimension are filled below,
                    // with the name/value pairs for 序号, ArticleNo and 帐册.
                    string[,,] ArticlNo = new string[R.Length, DT1.Columns.Count, 2];              //ArticleNo 中的数组


                    int n = 0;
                    foreach (DataRow R1 in R)
                    {
                        ArticlNo[n, 0, 0] = "序号";
                        ArticlNo[n, 0, 1] = R1["序号"].ToString();
                        ArticlNo[n, 1, 0] = "ArticleNo";
                        ArticlNo[n, 1, 1] = R1["ArticleNo"].ToString();
                        ArticlNo[n, 2, 0] = "帐册";
                        ArticlNo[n++, 2, 1] = R1["帐册"].ToString();
                    }


                    string Xml = ClsNORVANIX.CreateXMlBYArray(Item, ArticlNo);
                    // A failed import only logs the row's first column, and the loop goes on with
                    // the next row.
                    if (!ImportItem(Xml))
                    {
                        LogManagement.WriteError(Dr[0].ToString() + System.Environment.NewLine);
                    }

                    button2.Text = Dr[0].ToString();
                    button2.Refresh();
                }
                button2.Text = "导入帐册";
                button2.Enabled = true;



                System.Windows.Forms.MessageBox.Show("导入完毕!");
                // The form closes after the loop whether or not every row was imported.
                this.Close();
            }
            catch (Exception ex)
            {
                ClsNORVANIX.MsgBox(ex.Message);

                button2.Enabled = true;
            }
        }

        /// <summary>
        /// Names not listed pass through trimmed, so for example the ArticleNo column keeps its own
        /// name. Both banned-item spellings map to USED.
        /// </summary>
        private string ColumnName2DBField(string ColumnName)    //通过DataTable中列名 转化字段名
        {
            switch (ColumnName.Trim())
            {
                case "序号":
                    {
                        return "KBookID";
                    }
                case "海关监管条件":

                    return "Condition2";
                case "检验检疫条件":

                    return "Condition1";
                case "进口和内销禁用项号":

                    return "USED";
                case "进口和内销禁用型号":

                    return "USED";
                case "商品编码":

                    return "HSCode";
                case "商品名称":

                    return "Deseription_Name_CH";
                case "规格型号":

                    return "Deseription_CH";
                case "原进口报关单号(直接进口)":

                    return "Bill";
                case "计量单位":

                    return "Unit";
                case "币制":

                    return "Currency";
                case "商检监管条件":

                    return "Condition3";
                case "帐册":

                    return "WH";
                case "Full规格型号":

                    return "Exl_Deseription_CH";

                default:
                    {
                        return ColumnName.Trim();
                    }
            }
        }

        #region  导入帐册列表


        /// <summary>
        /// Returns true only when the request succeeds and the reply, lower-cased and trimmed, is
        /// exactly "true". Any exception is logged and reported as false, so the caller never sees
        /// it.
        /// </summary>
        private bool ImportItem(string Xml)
        {
            try
            {
                ValueHelper v = new ValueHelper();
                v.SetValue("XML", Xml);
                v.SetValue("SPName", "sp_Item_Insert_200812");
                string strData;
                if (RequestManagement.SendRequest(out strData, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v.GetXml(), false))
                {

                    if (strData.ToLower().Trim() == "true")
                    {
                        return true;
                    }
                    else
                    {

                        return false;
                    }

                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogManagement.WriteError(ex.Message);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Adds one DT1 row for every eight-character window of s that IsNumber accepts, tagged
        /// with XuHao and the selected ledger. Windows overlap, so "123456789" yields two rows,
        /// "12345678" and "23456789", if IsNumber accepts both. Text shorter than eight characters
        /// adds nothing.
        /// </summary>
        private void ArticleNo(string s, string XuHao)
        {
            // Window starts run from 0 to Length - 8.
            for (int i = 0; i <= s.Length - 8; i++)
            {
                string ss = s.Substring(i, 8);

                if (ClsNORVANIX.IsNumber(ss))
                {
                    DataRow R = DT1.Rows.Add();
                    R["序号"] = XuHao;
                    R["ArticleNo"] = ss;
                    R["帐册"] = comboBook.Text;
                }
            }

        }

        private void FileName_TextChanged(object sender, EventArgs e)
        {
            // The constructor's prompt text is not a file path, so this keeps button1 disabled
            // until an existing file is chosen.
            if (File.Exists(FileName.Text))
            {
                button1.Enabled = true;
            }
            else
            {
                button1.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the first eight-digit run in S. If none is found, it returns the last
        /// eight-character window checked, or an empty string when S is shorter than eight
        /// characters.
        /// </summary>
        private string FristNo(string S)
        {
            string ss = string.Empty;
            // Example: "ab12345678cd" returns "12345678" at i = 2, and a placeholder spec returns
            // "00000000".
            for (int i = 0; i <= S.Length - 8; i++)
            {
                ss = S.Substring(i, 8);

                if (ClsNORVANIX.IsNumber(ss))
                {
                    return ss;
                }
            }
            return ss;
        }

        /// <summary>
        /// Takes text with the leading "货号" already removed. Text of exactly eight characters
        /// returns an empty string.
        /// </summary>
        private string GetSpec(string S)
        {
            // 家具分类/ 货号/ 规格型号 / 其他规格型号

            string ss = string.Empty;
            int j = 0;
            // j keeps the last accepted window rather than the first, and with no match j stays 0,
            // so the result is everything after the first eight characters. Example:
            // "12345678/ABC" gives "/ABC", and "123456789X" gives "X" if both windows pass.
            for (int i = 0; i <= S.Length - 8; i++)
            {
                ss = S.Substring(i, 8);

                if (ClsNORVANIX.IsNumber(ss))
                {
                    j = i;
                }
            }
            return S.Substring(j + 8, S.Length - j - 8);
        }

        private void Init()
        {
            // Single quotes in the logon warehouse are doubled so the value stays inside the SQL
            // string literal.
            string strSql = "SELECT WarehouseName FROM dbo.t_Warehouse WHERE (BigWH = '" + (ClsNORVANIX.LogonWH + "").Replace("'", "''") + "')";
            // This local DT hides the DT field, which is left unchanged.
            System.Data.DataTable DT = ClsNORVANIX.ExecuteSql(strSql, true);
            foreach (DataRow R in DT.Rows)
            {
                this.comboBook.Items.Add(R[0].ToString());
            }
            // Shows the first returned warehouse as the default ledger; with DropDownList style,
            // setting Text selects the matching item.
            this.comboBook.Text = DT.Rows[0][0].ToString();
        }
    }
}
