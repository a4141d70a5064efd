/*
 * Shows the BillID -1 item/HS-code pairs in a grid bound to the mivatia table, and adds two
 * toolbar buttons through AddButton. QueryData refills that table sorted by item number, and both
 * import paths call QueryData() once the stored procedure has run. The pairing button first loads
 * two lookup tables with HistoryList. It then walks one column of an Excel sheet through Interop
 * and writes a code beside each item. The update button, like the folder scan in initMivatia,
 * turns filtered sheet rows into DT elements of one fixed layout and passes the XML to
 * [obvodex].[p_MivatiaBill_Update].
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using Galaxy.Base;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using FormContainer = Galaxy.Client.Smart.FormBase.FormContainer;
using FormQuery = Galaxy.Client.Smart.FormBase.frmQuery;
using Excel=Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Drawing;

namespace Galaxy.Client.ObvoDex
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Screen for the Mivatia item-number/HS-code catalogue. Pairs stored with BillID -1 form the
    /// catalogue shown in the grid. The buttons write codes into an invoice workbook and import
    /// pairs from a form sheet.
    /// </summary>
    public class Form_Mivatia :FormQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mivatia", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Item_Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.dataSet1 = new System.Data.DataSet();
            this.mivatia = new System.Data.DataTable();
            this.Item_Code = new System.Data.DataColumn();
            this.HSCode = new System.Data.DataColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_row = new System.Windows.Forms.ComboBox();
            this.cb_col = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mivatia)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.cb_col);
            this.grpQuickQuery.Controls.Add(this.cb_row);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Size = new System.Drawing.Size(1033, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "mivatia";
            this.ultGrid.DataSource = this.dataSet1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 123;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 146;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1033, 335);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.mivatia});
            // 
            // mivatia
            // 
            this.mivatia.Columns.AddRange(new System.Data.DataColumn[] {
            this.Item_Code,
            this.HSCode});
            this.mivatia.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Item_Code"}, true)});
            this.mivatia.PrimaryKey = new System.Data.DataColumn[] {
            this.Item_Code};
            this.mivatia.TableName = "mivatia";
            // 
            // Item_Code
            // 
            this.Item_Code.AllowDBNull = false;
            this.Item_Code.Caption = "Item_Code";
            this.Item_Code.ColumnName = "Item_Code";
            // 
            // HSCode
            // 
            this.HSCode.ColumnName = "HSCode";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(225, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(165, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "配对前请指定ItemNo 的行与列";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(489, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "行";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(596, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "列";
            // 
            // cb_row
            // 
            this.cb_row.FormattingEnabled = true;
            this.cb_row.Location = new System.Drawing.Point(396, 14);
            this.cb_row.Name = "cb_row";
            this.cb_row.Size = new System.Drawing.Size(76, 21);
            this.cb_row.TabIndex = 4;
            // 
            // cb_col
            // 
            this.cb_col.FormattingEnabled = true;
            this.cb_col.Location = new System.Drawing.Point(514, 14);
            this.cb_col.Name = "cb_col";
            this.cb_col.Size = new System.Drawing.Size(76, 21);
            this.cb_col.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(986, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 13);
            this.label4.TabIndex = 6;
            // 
            // Form_Mivatia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 443);
            this.Name = "Form_Mivatia";
            this.Text = "Mivatia";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mivatia)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// dataSet1 holds only the mivatia table, which the grid displays through DataMember
        /// "mivatia".
        /// </summary>
        private System.Data.DataSet dataSet1;
        /// <summary>
        /// Keyed on Item_Code with a unique constraint, so each item number can appear at most once
        /// in the grid.
        /// </summary>
        private System.Data.DataTable mivatia;
        private System.Data.DataColumn Item_Code;
        private System.Data.DataColumn HSCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// cb_col and cb_row are filled with 1 to 29 in the constructor; matching parses their text
        /// as sheet indices.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_col;
        private System.Windows.Forms.ComboBox cb_row;
        /// <summary>
        /// label4 shows the index of the row Update_do is writing and is cleared when that method
        /// ends.
        /// </summary>
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// history and history2 start as empty tables and are replaced by HistoryList on each
        /// pairing run; matching looks items up first in history (BillID -1), then in history2
        /// (BillID -2).
        /// </summary>
        System.Data.DataTable history = new System.Data.DataTable() ;
        System.Data.DataTable history2 = new System.Data.DataTable();
        public Form_Mivatia()
        {
            // InitializeComponent must run first so the combos, the grid band and grpQuickQuery's
            // children exist before buttons, grid style and combo items are set up.
            InitializeComponent();
            this.InitForm();
            InitEvent();
            this._strPrimaryKey = "UPC";
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
          
            this._formFX.MenuExportToExcelButton.Visible = true;
            // Items run 1 to 29 (29 entries), so SelectedIndex 13 shows 14 and SelectedIndex 1
            // shows 2: by default matching starts at sheet row 14 and reads column 2.
            for (int i = 1; i < 30; i++)
            {
                
                cb_row.Items.Add(i);
                cb_col.Items.Add(i);
            }
            cb_row.SelectedIndex = 13;
            cb_col.SelectedIndex = 1;
            
        }


        protected override void QueryData(string ActiveRowID)
        {
            // Clears every table in dataSet1 first, so reloading does not collide with the
            // Item_Code primary key left by the previous query.
            dataSet1.Clear();
            // Aliasing ItemNo to Item_Code keeps the column order Item_Code, HSCode, which the
            // positional ItemArray copy below depends on.
            string srt = "SELECT ItemNo AS Item_Code, HSCode FROM obvodex.BIll_List WHERE (BillID = - 1)";
            // mivatia has Item_Code as its primary key and disallows nulls, so a duplicate or
            // null ItemNo in the result makes Rows.Add throw.
            foreach (System.Data.DataRow r in SQL.GetDataTable(srt).Select("","Item_Code"))
            {
                // Select with an empty filter returns every row, ordered by its sort argument, so
                // rows are added already sorted by Item_Code.
                this.dataSet1.Tables[0].Rows.Add(r.ItemArray);
            }
            
        }

        #region 方法
        private void InitEvent()
        {
            // AddButton takes a caption and an Action; 配对 runs matching and 更新 runs update.
            this.AddButton("配对", new System.Action(() =>
            {
                matching();
            }));
            this.AddButton("更新", new System.Action(() =>
            {
                update();
            }));

        }

        /// <summary>
        /// Imports pairs from every file in a chosen folder. Each file is scanned for an item
        /// column, pairs are gathered in temp, and all of them are sent in one XML call before the
        /// grid is reloaded. Cancelling the folder dialog does nothing.
        /// </summary>
        private void initMivatia()
        {
            //遍历文件夹
            string worksheetname = string.Empty;
            // temp collects one row per distinct item: Itemcode, its HS code and the path of the
            // file in which the item was first found.
            System.Data.DataTable temp = new System.Data.DataTable();
            temp.Columns.Add("Itemcode");
            temp.Columns.Add("hs");
            temp.Columns.Add("filename");
            try
            {
                FolderBrowserDialog ff = new FolderBrowserDialog();
                if (ff.ShowDialog() == DialogResult.OK)
                {
                    string path = ff.SelectedPath;
                    System.Data.DataTable dtt = new System.Data.DataTable();
                    dtt.Columns.Add("filename");
                    // Creation time is stored as DateTime so the Select below sorts
                    // chronologically rather than as text.
                    dtt.Columns.Add("createdate",typeof( DateTime));
                    System.IO.DirectoryInfo dd = new System.IO.DirectoryInfo(path);
                    foreach (System.IO.FileInfo ii in dd.GetFiles())
                    {
                        dtt.Rows.Add(new object[] { ii.FullName, ii.CreationTime });
                    }
                    
                  
                    int aa = 0;
                    // Files are processed oldest first; because a repeated item overwrites its hs,
                    // the code from the most recently created file wins.
                    foreach (System.Data.DataRow r in dtt.Select("","createdate"))
                    {
                        // The status text counts files, e.g. "(3/12)" for the third of twelve;
                        // DoEvents lets the main form repaint between files.
                        FormManagement.SetMainFormStatusText("正在处理" + r["filename"].ToString() + "(" + (++aa).ToString() + "/" + dtt.Rows.Count.ToString() + ")..");
                        Application.DoEvents();
                        // strRowiNum is the column index of the item header in the current file; 0
                        // means the header row has not been found yet.
                        int strRowiNum = 0;

                        // worksheetname holds the current file path so the outer catch can name it
                        // in its message.
                        worksheetname = r[0].ToString();

                        List<List<string>> dt = new List<List<string>>();

                        try
                        {
                            // A file that cannot be read leaves dt as the empty list, so it is
                            // skipped without stopping the scan.
                            dt = Base.GetXlsFileTOList(r[0].ToString(), 20, "Invoice", false, 200);
                        }
                        catch { }

                        for (int x = 0; x < dt.Count; x++)
                        {
                            // Header search: cells 1 to 19 of each row are checked until one
                            // contains "item", or contains "style" and is shorter than 7
                            // characters after trimming, so "Style" matches but "Style No." does
                            // not.
                            if (strRowiNum == 0)
                            {
                                for (int a = 1; a < 20; a++)
                                {
                                    if (dt[x][a].ToString().ToLower().Contains("item"))
                                    {
                                        strRowiNum = a;
                                        for (int a2 = 1; a2 < 10; a2++)
                                        {
                                            if (dt[x][a2].ToString().ToLower().Contains("hs"))
                                            {
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                    else if (dt[x][a].ToString().ToLower().Contains("style") && dt[x][a].ToString().ToLower().Trim().Length < 7)
                                    {
                                        strRowiNum = a;
                                        for (int a2 = 1; a2 < 10; a2++)
                                        {
                                            if (dt[x][a2].ToString().ToLower().Contains("hs"))
                                            {
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // A header found in columns 1 to 3 ends processing of this file at
                                // the next row, so no pairs are read from it.
                                if (strRowiNum < 4)
                                {
                                    break;
                                }
                                else
                                {
                                    // The item cell has "等" removed and counts only if longer than
                                    // 6 characters and containing a digit: "AB12345" qualifies,
                                    // "ABCDEFG" and "A1234" do not.
                                    string str = dt[x][strRowiNum].Trim().Replace("等", string.Empty);
                                    string hsstr = string.Empty;
                                    if (str.Length > 6 && Includenumber(str))
                                    {
                                        // The HS code is always taken from column 2; a value
                                        // shorter than 6 characters is replaced by the hs of the
                                        // last row in temp, so blank code cells inherit the code
                                        // above.
                                        hsstr = dt[x][2].Trim();

                                        if (hsstr.Length < 6)
                                        {
                                            hsstr = temp.Rows[temp.Rows.Count - 1]["hs"].ToString();
                                        }

                                        // Quotes in the item are doubled for the Select filter; an
                                        // item already in temp only has its hs replaced and keeps
                                        // its first file name.
                                        DataRow[] drs = temp.Select("Itemcode = '" + str.Replace("'", "''") + "'");
                                        if (drs.Length == 0)
                                        {
                                            temp.Rows.Add(new object[] { str, hsstr, worksheetname });
                                        }
                                        else
                                        {
                                            drs[0]["hs"] = hsstr;
                                        }

                                    }
                                }
                            }
                        }
                        // Cleared after each file so an error raised after the loop is not
                        // reported against the last file.
                        worksheetname = string.Empty;
                    }

                    ////生成xml
                    worksheetname = string.Empty;
                    // Every collected pair becomes one DT element with BillID -1 and customer
                    // Mivatia, the same layout Update_do sends, and the whole set goes in a single
                    // call.
                    Galaxy.Client.Smart.xmlHelper xh = new xmlHelper();
                    xh.Start();
                    foreach (System.Data.DataRow i in temp.Rows)
                    {
                        xh.ElementStart("DT");
                        xh.WriteElementString("BillID", "-1");
                        xh.WriteElementString("BusinessCategory", "其它");
                        xh.WriteElementString("Customer", "Mivatia");
                        xh.WriteElementString("ItemNo", i["Itemcode"].ToString());
                        xh.WriteElementString("MergeID", "Mivatia");
                        xh.WriteElementString("PrtNo", "1");
                        xh.WriteElementString("HSCode", i["hs"].ToString());
                        xh.WriteElementString("C_Name", "中文品名");
                        xh.WriteElementString("E_Name", "英文品名");
                        xh.WriteElementString("Spec", "规格型号");
                        xh.WriteElementString("Qty", "0");
                        xh.WriteElementString("Unit", "PCS");
                        xh.WriteElementString("Coo", "原产国");
                        xh.WriteElementString("Price", "0");
                        xh.WriteElementString("Amount", "0");
                        xh.WriteElementString("Currency", "*");
                        xh.WriteElementString("Taxation", "*");

                        xh.WriteElementString("UNW", "0", false);
                        xh.WriteElementString("NW", "0", false);

                        xh.WriteElementString("GW", "0", false);
                        xh.WriteElementString("Carriage", "0", false);
                        xh.WriteElementString("CIFAmount", "0", false);
                        xh.WriteElementString("Previous_HSCode", "");
                        xh.WriteElementString("Previous_C_Name", "");
                        xh.WriteElementString("Previous_E_Name", "");
                        xh.WriteElementString("Previous_Spec", "");
                        xh.WriteElementString("Previous_Unit", "");
                        xh.WriteElementString("Previous_Coo", "");
                        xh.WriteElementString("Previous_Price", "0", false);
                        xh.WriteElementString("Adduser", Galaxy.Client.Environment.UserManagement.CurrentUser.Guid_UserId, false);
                        xh.WriteElementString("Contract", "");
                        xh.WriteElementString("ID_3K", "");
                        xh.ElementFinish();
                    }
                    xh.Finish();

                    string XMLString = xh.GetXml();
                    string a1 = string.Empty;
                    SQL.ExecProc2("[obvodex].[p_MivatiaBill_Update]", "", XMLString, ref a1);
                    Base.ShowInfo("保存完毕!");
                    this.QueryData();
                }
            }
            catch (Exception ex)
            {
                // Any exception during the scan stops the whole import, so nothing is sent for
                // files already scanned; the message names the file being read.
                MessageBox.Show(ex.Message + System.Environment.NewLine + worksheetname);
            }
        }

        /// <summary>
        /// Returns true as soon as one character parses as an integer on its own: "AB-12" returns
        /// true at '1', while "ABC" and the empty string return false.
        /// </summary>
        private bool Includenumber(string s)
        {
            foreach (char c in s.ToCharArray())
            {
                int b = 0;
                if (int.TryParse(c.ToString(),out b))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Fills column 26 of the chosen workbook's Invoice sheet with an HS code for each item and
        /// saves the file; the start row comes from cb_row and the item column from cb_col.
        /// </summary>
        private void matching()
        {
            int strCoumnNum = int.Parse(cb_row.Text);
            int strRowiNum = int.Parse(cb_col.Text);
            // The Excel instance is created before the try so the finally block can close every
            // open workbook, saving it, and quit Excel even after a cancelled dialog or an error.
            Excel.Application excelApp = new Excel.Application();
            Excel.Workbook wBook = null;
            ////打开文件
            try
            {
                OpenFileDialog openfile = new OpenFileDialog();
                openfile.Multiselect = false;
                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    // Lookup tables are reloaded only once a file is chosen, so each run uses the
                    // current database contents.
                    HistoryList();
                    string path = openfile.FileName;
                    wBook = excelApp.Workbooks.Open(path,
             Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
             Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);


                    int intexcel = 26;
                    string str = string.Empty;
                    int emptyrow = 0;

                    Excel._Worksheet excelSheet = wBook.Worksheets["Invoice"] as Excel.Worksheet;
                    // Writes the "HSCode" caption one row above the start row, e.g. cell (13, 26)
                    // with the default start row 14.
                    excelSheet.Cells[strCoumnNum - 1, intexcel] = "HSCode";
                    str = excelSheet.Cells[strCoumnNum, strRowiNum].Text.ToString().Trim();
                    // The loop ends after 10 consecutive blank item cells; a non-blank cell resets
                    // the count, so gaps of up to 9 blank rows are crossed.
                    while (emptyrow < 10)
                    {
                        // Only items longer than 3 characters get a code; shorter non-blank text
                        // is passed over but still resets the blank count.
                        if (str.Trim().Length > 3)
                        {

                            // If history has no rows, every item gets "无" even when history2 could
                            // match it.
                            if (history.Rows.Count > 0)
                            {
                                DataRow[] drs = history.Select("Item='" + str.Replace("'", "''") + "'");
                                DataRow[] drs2 = history2.Select("Item='" +   str.Replace("'", "''") + "'");
                                if (drs.Length > 0)
                                {
                                    // A match in the BillID -1 table is written with a fixed fill
                                    // color on its cell; a BillID -2 match is written without
                                    // color, and no match writes "无".
                                    excelSheet.Cells[strCoumnNum, intexcel] = drs[0]["HSCode"].ToString();
                                    Excel.Range tt = excelSheet.Cells[strCoumnNum, intexcel];
                                    tt.Interior.Color = 49407;
                                }
                                else if (drs2.Length > 0)
                                {
                                    excelSheet.Cells[strCoumnNum, intexcel] = drs2[0]["HSCode"].ToString();
                                }
                                else
                                {
                                    excelSheet.Cells[strCoumnNum, intexcel] = "无";
                                }
                            }
                            else
                            {
                                excelSheet.Cells[strCoumnNum, intexcel] = "无";
                            }
                        }
                        try
                        {
                            // Moves to the next row before reading; a read error counts as a blank
                            // row, so the loop still terminates.
                            str = excelSheet.Cells[++strCoumnNum, strRowiNum].Text.ToString().Trim();
                            if (string.IsNullOrWhiteSpace(str))
                            {
                                emptyrow++;
                            }
                            else
                            {
                                emptyrow = 0;
                            }
                        }
                        catch
                        {
                            str = string.Empty;
                            emptyrow++;
                        }
                    }
                    // Closing with true saves the written codes into the chosen file itself.
                    wBook.Close(true);
                }
                // Shown whenever no exception occurs, including after the file dialog is
                // cancelled.
                MessageBox.Show("配对完成！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                //释放内存
                foreach (Excel.Workbook NewWorkbook in excelApp.Workbooks)
                {
                    NewWorkbook.Close(true);
                }
                excelApp.Quit();

                excelApp = null;
            }
        }

        /// <summary>
        /// Fills history with BillID -1 pairs and history2 with BillID -2 pairs, both with columns
        /// Item and HSCode as matching's Select filters expect.
        /// </summary>
        private void HistoryList()
        {
             history = SQL.GetDataTable("SELECT ItemNo AS Item, HSCode FROM obvodex.BIll_List WHERE (BillID = - 1)");
             history2 = SQL.GetDataTable("SELECT ItemNo AS Item, HSCode FROM obvodex.BIll_List WHERE (BillID = - 2)");
        }

        /// <summary>
        /// Runs Update_do and ignores whether it succeeded.
        /// </summary>
        private void update()
        {
            Update_do();
        }

        /// <summary>
        /// Imports pairs from a chosen file's 手写单 sheet, where column 3 holds the item and column 2
        /// the HS code. Returns false only when building or sending the XML throws; a cancelled
        /// dialog or a finished import returns true.
        /// </summary>
        private bool Update_do()
        {
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Multiselect = false;

            if (openfile.ShowDialog() == DialogResult.OK)
            {
                string path = openfile.FileName;

                // Reading happens before the try, so a failure here is not caught by this method.
                List<List<string>> table = Base.GetXlsFileTOList(path, 30, "手写单", false, 500);

                List<List<string>> ll = new List<List<string>>();
                for (int i = 0; i < table.Count; i++)
                {
                    string ggg = table[i][3];
                    string ggg2 = table[i][2];
                    // A row is kept when its item is longer than 3 characters and its trimmed HS
                    // code has 8 or 10 characters; header and other rows are dropped.
                    if (ggg.Trim().Length > 3)
                    {
                        {
                            if (ggg2.Trim().Length == 8 || ggg2.Trim().Length == 10)
                            {
                                // An earlier row with exactly the same untrimmed item text is
                                // removed before this one is appended, so the last occurrence wins
                                // and moves to the end of ll.
                                List<List<string>> ls = new List<List<string>>();
                                foreach (List<string> item in ll)
                                {
                                    if (item[3] == ggg)
                                    {
                                        ls.Add(item);
                                        break;
                                    }
                                }
                                foreach (List<string> item in ls)
                                {
                                    ll.Remove(item);
                                }

                                ll.Add(table[i]);
                            }
                        }
                    }
                }

                try
                {
                    Galaxy.Client.Smart.xmlHelper xh = new xmlHelper();
                    xh.Start();

                    for (int xx = 0; xx < ll.Count; xx++)
                    {
                        // label4 shows the zero-based index of the row being written.
                        label4.Text = xx.ToString();
                        string ggg = ll[xx][3];
                        string ggg2 = ll[xx][2];
                        if (ggg.Trim().Length > 3)
                        {
                            {
                                if (ggg2.Trim().Length == 8 || ggg2.Trim().Length == 10)
                                {
                                    // BillID -1 and Customer Mivatia place the pair in the
                                    // catalogue that QueryData lists and matching prefers. The
                                    // name, spec and origin fields carry fixed placeholder text.
                                    xh.ElementStart("DT");
                                    xh.WriteElementString("BillID", "-1");
                                    xh.WriteElementString("BusinessCategory", "其它");
                                    xh.WriteElementString("Customer", "Mivatia");
                                    xh.WriteElementString("ItemNo", ggg);
                                    xh.WriteElementString("MergeID", "Mivatia");
                                    xh.WriteElementString("PrtNo", "1");
                                    xh.WriteElementString("HSCode",ggg2);
                                    xh.WriteElementString("C_Name", "中文品名");
                                    xh.WriteElementString("E_Name", "英文品名");
                                    xh.WriteElementString("Spec", "规格型号");
                                    xh.WriteElementString("Qty", "0");
                                    xh.WriteElementString("Unit", "PCS");
                                    xh.WriteElementString("Coo", "原产国");
                                    xh.WriteElementString("Price", "0");
                                    xh.WriteElementString("Amount", "0");
                                    xh.WriteElementString("Currency", "*");
                                    xh.WriteElementString("Taxation", "*");

                                    xh.WriteElementString("UNW", "0", false);

                                    xh.WriteElementString("NW", "0", false);

                                    xh.WriteElementString("GW", "0", false);
                                    xh.WriteElementString("Carriage", "0", false);
                                    xh.WriteElementString("CIFAmount", "0", false);
                                    xh.WriteElementString("Previous_HSCode", "");
                                    xh.WriteElementString("Previous_C_Name", "");
                                    xh.WriteElementString("Previous_E_Name", "");
                                    xh.WriteElementString("Previous_Spec", "");
                                    xh.WriteElementString("Previous_Unit", "");
                                    xh.WriteElementString("Previous_Coo", "");
                                    xh.WriteElementString("Previous_Price", "0", false);
                                    xh.WriteElementString("Adduser", Galaxy.Client.Environment.UserManagement.CurrentUser.Guid_UserId, false);
                                    xh.WriteElementString("Contract", "");
                                    xh.WriteElementString("ID_3K", "");
                                    xh.ElementFinish();
                                }
                                else
                                {
                                    throw new Exception("HSCode长度有问题："+ggg2);
                                }

                            }
                        }

                        // Sends a batch when xx is a multiple of 25 or the last index: for 60 rows
                        // the batches hold 1 (xx 0), 25 (1–25), 25 (26–50) and 9 (51–59) elements,
                        // and a fresh xmlHelper starts each following batch.
                        if (xx % 25 == 0 || xx == ll.Count - 1)
                        {
                            xh.Finish();

                            string XMLString = xh.GetXml();
                            string a = string.Empty;
                            SQL.ExecProc2("[obvodex].[p_MivatiaBill_Update]", "", XMLString, ref a);
                            if (xx == ll.Count - 1)
                                break;
                            xh = new xmlHelper();
                            xh.Start();
                        }
                    }
                    xh = null;

                    Base.ShowInfo("保存完毕!");
                    // Reached only after every batch was sent without an exception.
                    this.QueryData();
                }
                catch (Exception ex)
                {
                    // Batches already sent before the exception are not undone by this method.
                    MessageBox.Show(ex.Message);
                    label4.Text = System.String.Empty;
                    return false;
                }
            }
            label4.Text = System.String.Empty;
            return true;
        }

        #endregion

    }

    /// <summary>
    /// Delegate type for methods that take a string key and return an int.
    /// </summary>
    internal delegate int _RowAndColSetting(string key);
}
