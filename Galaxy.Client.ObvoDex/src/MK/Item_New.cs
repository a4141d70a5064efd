/*
 * Imports item rows from an Excel file into the Item table and sends them to a stored procedure.
 * The constructor starts loading the existing obvodex.MK_Item rows on a background delegate. When
 * the form is shown, the user picks a file, and OpenFile waits for that load, fills the grid,
 * highlights rows already in the database and enables the 导入 button. That button's handler sends
 * the whole data set as XML.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using Galaxy.Client.Smart;
using cls = Galaxy.Client.ObvoDex.MK.ItemOriginal_List;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Galaxy.Client.Environment;

namespace Galaxy.Client.ObvoDex.MK
{
    public partial class Item_New : Form
    {
        private DataTable db_Items;
        /// <summary>
        /// This is the handle returned by BeginInvoke; OpenFile waits on it before reading
        /// db_Items, which is written on the worker thread.
        /// </summary>
        private IAsyncResult ar_Items;
        public Item_New()
        {
            InitializeComponent();
            cls._AsyncHandler h = new cls._AsyncHandler(Get_db_Items);
            ar_Items = h.BeginInvoke(null, null);
        }
        private void Get_db_Items()
        {
            db_Items = SQL.GetDataTable("SELECT  Style_Code, 品名, Remark FROM obvodex.MK_Item");
        }
        private void Item_New_Shown(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Excel2003|*.xls|Excel2007|*.xlsx";
                ofd.Multiselect = false;
                ofd.Title = "选择文件";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    OpenFile(ofd.FileName);
                }
            }
        }
        private void OpenFile(string fn)
        {
            try
            {
                ar_Items.AsyncWaitHandle.WaitOne();
                List<List<string>> aList = Galaxy.Client.Smart.Base.GetXlsFileTOList(fn, 30, "", false, 500);
                for (int i = 2; i < aList.Count; i++)
                {
                    // Rows with a blank column 4 are skipped rather than treated as the end of the
                    // data.
                    if (aList[i][4].Trim() != string.Empty)
                    {                       
                        // Columns 9, 18 and 21 go untrimmed into Style Code, 品名 and Remark.
                        dS.Tables["Item"].Rows.Add(new object[] { aList[i][9] 
                                                                , aList[i][18]
                                                               , aList[i][21]
                            });
                    }
                }
                foreach (UltraGridRow r in ultraGrid1.Rows)
                {
                    // A row turns yellow when both its Style_Code and 品名 match an existing item;
                    // quotes are doubled to fit the Select filter syntax.
                    if (db_Items.Select(string.Format("Style_Code='{0}' and  品名='{1}'", r.Cells["Style Code"].Value.ToString().Replace("'", "''"), r.Cells["品名"].Value.ToString().Replace("'", "''"))).Length > 0)
                    {
                        r.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                }
                // Any failure above skips this line, so the button stays disabled.
                button1.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {                        
            System.IO.StringWriter sw = new System.IO.StringWriter();
            System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(sw);
            dS.WriteXml(sw);
            // Removes the xmlns attribute built from dS.Namespace, so the procedure receives plain
            // NewDataSet and Item elements.
            string sNamespace = "xmlns=" + System.Convert.ToChar(34) + dS.Namespace + System.Convert.ToChar(34); ;
            string content = sw.ToString().Replace(sNamespace, string.Empty);
            sw.Close();
            xw.Close();
            string Err = string.Empty;
            SQL.ExecProc2("[obvodex].[p_MK_Item_Import]", "", content, ref Err );
        }        
    }
}
