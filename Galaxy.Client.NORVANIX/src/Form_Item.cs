/*
 * Shows customs book item records in uG_List, bound to the DSItem dataset, and wires the toolbar
 * to Excel import, add-record, query, refresh and CIQ update actions. Query opens a condition
 * form, and its callback stores the condition XML and passes it to QueryData. QueryData clears the
 * dataset, sends the schema, logon warehouse and condition to the server, and reads the reply back
 * into the dataset. Cell buttons on the item-number column pack the active row into key/value XML
 * for Form_ItemEdit, and the remarks button opens a memo form. GridToExcel copies the loaded rows
 * into a new Excel workbook on its own thread when ToExcel starts it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using System.Threading;




namespace Galaxy.Client.NORVANIX
{
    public partial class Form_Item : System.Windows.Forms.Form
    {

   
        /// <summary>
        /// Wraps the grid and supplies the toolbar whose buttons the constructor relabels, hides
        /// and wires.
        /// </summary>
        FormFX f;

        /// <summary>
        /// Condition XML from the last query; it stays empty until ConditionQueryButton_Click sets
        /// it, and Refresh does nothing while it is empty.
        /// </summary>
        string _strQueryCondition = string.Empty;
        string _strMenuButtonText = string.Empty;
        /// <summary>
        /// Kept so the query callback can close the condition form once conditions are chosen.
        /// </summary>
        ConditionForm _frmQueryCondition;

        /// <summary>
        /// Each ToExcel call replaces this with a new thread running GridToExcel.
        /// </summary>
        Thread T;
        public Form_Item()
        {
            InitializeComponent();
            // Set after InitializeComponent so fill docking overrides the designer's fixed
            // location and size.
            uG_List.Dock = DockStyle.Fill;
            f = new FormFX(uG_List, true, true);
            uG_List.Text = "K帐册记录";
            f.MenuGroupingButton.Visible = false;
            f.MenuNewButton.Text = "EXCEL数据导入";
            // The New button is relabelled to start the Excel import; the Edit button below opens
            // an empty edit form to add a record.
            f.MenuNewButton.Click += new EventHandler(Import);
            f.MenuEditButton.Text = "新增海关帐册记录";
            f.MenuEditButton.Click += new EventHandler(Edit);
            f.MenuQueryButton.ButtonClick += new EventHandler(Query);
            f.MenuDeleteButton.Visible = false;
            f.MenuRefreshButton.Click += new EventHandler(Refresh);
            f.MenuDeleteButton.Click += new EventHandler(Del);
            f.MenuExportToExcelButton.Visible = false;
            f.MenuPrintButton.Visible = false;
            // Adds an extra toolbar button that opens the CIQ update dialog.
            ToolStripButton _3rdButton = f.MenuFX.AddNewButton("CIQ13位编码更新", "CIQ13位编码更新");
            _3rdButton.Click+=new EventHandler(CIQ13_Updata);
        }

        private void CIQ13_Updata(object sender, EventArgs e)
        {
            // Shown modally, then disposed once it closes.
            Form_CIQ13 frm = new Form_CIQ13();
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// Writes a header row of column names from vi_NORVANIX_Item_Show, then one sheet row per
        /// data row starting at Excel row 2.
        /// </summary>
        private void GridToExcel()
        {
            Microsoft.Office.Interop.Excel.Application xlApp;
            xlApp = new Microsoft.Office.Interop.Excel.Application();

            Microsoft.Office.Interop.Excel.Workbook xlBook;
            xlBook = xlApp.Workbooks.Add(true);

            Microsoft.Office.Interop.Excel.Worksheet xlSheet;
            xlSheet = xlBook.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
            try
            {
                // Formats A1:Z60000 as text ("@") before writing, so values are stored as typed
                // text rather than converted to numbers or dates; cells outside that range keep
                // the default format.
                Microsoft.Office.Interop.Excel.Range oRange1 = xlSheet.get_Range("A1", "Z60000");
                oRange1.Select();
                oRange1.NumberFormatLocal = "@";
                oRange1.Font.Size = 9;

                FormManagement.SetMainFormStatusText("正在导出，请稍等.");
                int c;
                // Holds the row count, not a column count; it is used only in the progress text.
                int col_count = dSItem.vi_NORVANIX_Item_Show.Rows.Count;
                int r = 0;
                int columns = dSItem.vi_NORVANIX_Item_Show.Columns.Count;
                for (c = 0; c < columns; c++)
                {
                    xlSheet.Cells[1, c + 1] = dSItem.vi_NORVANIX_Item_Show.Columns[c].ColumnName;
                }
                string str;
                foreach (DSItem.vi_NORVANIX_Item_ShowRow dr in dSItem.vi_NORVANIX_Item_Show.Rows)
                {
                    for (c = 0; c < columns; c++)
                    {
                        // Column index 1 is not copied from the row. Its cell gets every ArticleNo
                        // in Item2ArticleNo whose item number matches column 0 and whose book
                        // matches column 12, joined by commas: matches A1 and B2 give "A1,B2", and
                        // no match leaves the cell empty.
                        if (c == 1)
                        {
                            //帐册项号 取 料号
                            str = string.Empty;
                            // The item number goes into the filter unquoted and the book value in
                            // single quotes.
                            DataRow[] drArr = dSItem.Item2ArticleNo.Select("K帐册项号=" + dr[0].ToString() + " and 帐册='" + dr[12].ToString() + "'");
                            for (int i = 0; i < drArr.Length; i++)
                            {
                                DSItem.Item2ArticleNoRow dr2 = (DSItem.Item2ArticleNoRow)drArr[i];
                                if (str == string.Empty)
                                {
                                    str = dr2["ArticleNo"].ToString();
                                }
                                else
                                {
                                    str = str + "," + dr2["ArticleNo"].ToString();
                                }
                            }
                            xlSheet.Cells[r + 2, c + 1] = str;
                        }
                        else
                        { xlSheet.Cells[r + 2, c + 1] = dr[c].ToString(); }

                    }
                    // ++r advances the row before the text is built, so the first data row reports
                    // "(1/n)" and the next write goes to sheet row r + 2.
                    FormManagement.SetMainFormStatusText("正在导出(" + ++r + "/" + col_count + ")");

                }
                xlSheet.Columns.AutoFit();
                // Puts the main status bar back to the logon warehouse once export finishes.
                FormManagement.SetMainFormStatusText(ClsNORVANIX.LogonWH);
                // Excel is shown only after all rows are written; on an exception Excel is quit
                // and the message shown instead.
                xlApp.Visible = true;

            }
            catch (Exception e)
            {
                xlApp.Quit();
                MessageBox.Show(e.Message);
            }
        }
        private void ToExcel(object sender, EventArgs e)
        {
            // Runs the export off the UI thread so the form stays responsive during the
            // cell-by-cell writes.
            T = new Thread(new ThreadStart(GridToExcel));
            T.Start();
        }
        private void Refresh(object sender, EventArgs e)
        {
            if (_strQueryCondition == string.Empty)
            {
                return;
            }
            QueryData(_strQueryCondition);
        }
        private void Edit(object sender, EventArgs e)
        {
            // Returns without opening the edit form when the current user fails the permission
            // check for this code.
            if (!UserManagement.CurrentUser.GetPetmission("0064", true))
            {
                return;
            }

            Form_ItemEdit frmPI2LS = new Form_ItemEdit();
            frmPI2LS.ShowDialog();
            frmPI2LS.Dispose();
        }
        private void Import(object sender, EventArgs e)
        {
            if (!UserManagement.CurrentUser.GetPetmission("NORVANIX0001", true))
            {
                return;
            }

            Form_ItemFromExcel frmPI2LS = new Form_ItemFromExcel();
            frmPI2LS.ShowDialog();
            frmPI2LS.Dispose();
        }
        private void Query(object sender, EventArgs e)
        {

            if (!UserManagement.CurrentUser.GetPetmission("0065", true))
            {
                return;
            }

            string strQueryPlugInName = string.Empty;

            strQueryPlugInName = "Galaxy.Client.NORVANIX.Form_Item";
            // The cast holds because Query is attached to the split button's ButtonClick event;
            // its text is stored.
            ToolStripSplitButton btn = (ToolStripSplitButton)sender;
            _strMenuButtonText = btn.Text;
            // The plug-in name identifies this form to ConditionForm, which calls
            // ConditionQueryButton_Click with the chosen conditions.
            _frmQueryCondition = new ConditionForm(
            strQueryPlugInName,
            new ConditionEventHandler(ConditionQueryButton_Click));

            _frmQueryCondition.CreateControls();

            _frmQueryCondition.AcceptButton = null;


            _frmQueryCondition.ShowForm();
        }
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            // Stored so Refresh can repeat the same query later.
            _strQueryCondition = c.GetXml();

            QueryData(_strQueryCondition);
        }

        private void QueryData(string _QueryCondition)
        {
            try
            {
                string ReturnValue;
                ValueHelper vh = new ValueHelper();

                // Request payload: the dataset schema under "1", the logon warehouse under "WH"
                // and the condition XML under "QueryCondition".
                vh.SetValue("1", dSItem.GetXmlSchema());
                vh.SetValue("WH", ClsNORVANIX.LogonWH);
                vh.SetValue("QueryCondition", _QueryCondition);

                // Cleared first, so a failed or rejected request leaves the grid empty rather than
                // showing earlier results.
                dSItem.Clear();



                // The reply is read into the dataset only when SendRequest returns true.
                if (RequestManagement.SendRequest(out ReturnValue, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_v_Item",
                    vh.GetXml(), true))
                {
                    dSItem.ReadXml(new StringReader(ReturnValue));
                    if (dSItem.vi_NORVANIX_Item_Show.Rows.Count > 0)
                    {
                        // Guarded by the row count because Rows[0] does not exist when the query
                        // returns nothing.
                        uG_List.Rows[0].Height = 30;
                    }

                }
                //料号
                uG_List.DisplayLayout.Bands[0].Columns["K帐册项号"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
                // These column settings are reapplied after every load, whatever the request
                // outcome; the EditButton style gives item-number cells the button handled by
                // uG_List_ClickCellButton.
                uG_List.DisplayLayout.Bands[0].Columns["K帐册项号"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
                uG_List.DisplayLayout.Bands[0].Columns["K帐册项号"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                uG_List.DisplayLayout.Bands[0].Columns["帐册"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            }
            catch (Exception e)
            {
                // Any exception from the request, the XML read or the layout changes is reported
                // instead of propagating.
                ApplicationManagement.ReportError(this, e.Message);
            }
        }

        private void Del(object sender, EventArgs e)
        {

        }

        private void uG_List_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The key is trimmed before comparison; other columns fall through to the remarks
            // check below.
            if (e.Cell.Column.Key.Trim()=="K帐册项号")
            {
                // Same article-number lookup as GridToExcel, but the item number comes from the
                // clicked cell and the book from the active row.
                DataRow[] source = dSItem.Item2ArticleNo.Select("K帐册项号=" + e.Cell.Value.ToString() + "and 帐册='" + uG_List.ActiveRow.Cells["帐册"].Value.ToString().Trim() + "'");
                string _ArticlNos = string.Empty;
                foreach (DataRow row in source)
                {
                    if (_ArticlNos == string.Empty)
                    {
                        _ArticlNos = row["ArticleNo"].ToString().Trim();
                    }
                    else
                    {
                        _ArticlNos = _ArticlNos + "," + row["ArticleNo"].ToString().Trim();
                    }
                }
                // With no mapping rows, the row's own ArticleNo is used instead.
                if (_ArticlNos == string.Empty)
                {
                    _ArticlNos= uG_List.ActiveRow.Cells["ArticleNo"].Value.ToString().Trim();
                }

                // Fourteen key/value pairs: index 0 holds the key, index 1 the trimmed cell value
                // from the active row.
                string[,] strArr = new string[14, 2];
                strArr[0, 0] = "KBookID";
                strArr[0, 1] = uG_List.ActiveRow.Cells["K帐册项号"].Value.ToString().Trim();
                strArr[1, 0] = "Condition1";
                strArr[1, 1] = uG_List.ActiveRow.Cells["检验检疫条件"].Value.ToString().Trim();
                strArr[2, 0] = "Condition2";
                strArr[2, 1] = uG_List.ActiveRow.Cells["海关监管条件"].Value.ToString().Trim();
                strArr[3, 0] = "Condition3";
                strArr[3, 1] = uG_List.ActiveRow.Cells["检验检疫项目"].Value.ToString().Trim();
                strArr[4, 0] = "USED";
                strArr[4, 1] = uG_List.ActiveRow.Cells["进口和内销禁用型号"].Value.ToString().Trim();
                strArr[5, 0] = "HSCode";
                strArr[5, 1] = uG_List.ActiveRow.Cells["HSCode"].Value.ToString().Trim();
                strArr[6, 0] = "Deseription_Name_CH";
                strArr[6, 1] = uG_List.ActiveRow.Cells["品名"].Value.ToString().Trim();
                strArr[7, 0] = "Deseription_CH";
                // Article numbers and the spec are joined with no separator, so "A1,B2" and "X"
                // give "A1,B2X".
                strArr[7, 1] = _ArticlNos + uG_List.ActiveRow.Cells["规格"].Value.ToString().Trim();
                strArr[8, 0] = "Bill";
                strArr[8, 1] = uG_List.ActiveRow.Cells["原进口报关单号(直接进口)"].Value.ToString().Trim();
                strArr[9, 0] = "Unit";
                strArr[9, 1] = uG_List.ActiveRow.Cells["计量单位"].Value.ToString().Trim();
                strArr[10, 0] = "Currency";
                strArr[10, 1] = uG_List.ActiveRow.Cells["币制"].Value.ToString().Trim();
                strArr[11, 0] = "WH";
                strArr[11, 1] = uG_List.ActiveRow.Cells["仓库"].Value.ToString().Trim();
                strArr[12, 0] = "KSD";
                strArr[12, 1] = uG_List.ActiveRow.Cells["科斯达规格"].Value.ToString().Trim();
                strArr[13, 0] = "AboutBook";
                strArr[13, 1] = uG_List.ActiveRow.Cells["帐册"].Value.ToString().Trim();




                // The array becomes XML for LoadByXml on a new edit form, which is disposed as
                // soon as that call returns.
                string xml = ClsNORVANIX.CreateXMlBYArray(strArr);

                Form_ItemEdit frmPI2LS = new Form_ItemEdit();
                frmPI2LS.LoadByXml(xml);
                frmPI2LS.Dispose();
                
               return;
            }
            if (e.Cell.Column.Key.Trim() == "备注")
            {
                // Built with the item number and book of the active row, then disposed right after
                // construction.
                Form_ItmeMemo frm = new Form_ItmeMemo(uG_List.ActiveRow.Cells["K帐册项号"].Value.ToString().Trim(), uG_List.ActiveRow.Cells["帐册"].Value.ToString().Trim());
                frm.Dispose();
            }
        }

        private void Form_Item_Shown(object sender, EventArgs e)
        {
            // With no logon warehouse set, InitLogonWH is tried, and the form is disposed if that
            // returns false.
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                if (!ClsNORVANIX.InitLogonWH()) { this.Dispose(); }        
            }
        }

        private void Excel2Rst()
        {
        }


        private void uG_List_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        
        }



    
    }
}
