/*
 * Loads rows from an Excel sheet into a grid bound to the po_TELLERA table, then sends the rows
 * the user ticks to a stored procedure as one XML document. The constructor builds the designer
 * controls and stores the company id, then styles the grid and adds three buttons. 导入 runs
 * ImportFile, 导出表格 exports the grid, and 保存 runs SaveData. ImportFile writes to the dataset and
 * SaveData reads the ticked rows back from the grid bound to it, so they share no other state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA.PostOffice
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Imports a post office spreadsheet into the grid and saves the ticked rows as XML.
    /// </summary>
    public class frmPostOfficeFileImport_v2 : Galaxy.Client.Smart.FormBase.frmEdit
    {
        private IContainer components = null;

        /// <summary>
        /// Holds the single po_TELLERA table, which the designer binds to ultGrid; ImportFile
        /// refills it and the grid shows whatever it holds.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;


        /// <summary>
        /// Set once by the constructor and written into each saved record; the imported rows
        /// themselves never carry it.
        /// </summary>
        string CompanyID = "";
        public frmPostOfficeFileImport_v2(string CompanyID)
        {
            InitializeComponent();
            this.CompanyID = CompanyID;
            // InitForm and InitEvent must run after InitializeComponent, because they style
            // ultGrid and add buttons to the built form.
            InitForm();
            InitEvent();

        }
        
        private void InitForm()
        {
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "总邮资");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "总邮资,2,重量,0");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "区域");
            ultGridHelper.GXSetColumnHidden(ultGrid, "所属公司ID");
            ultGridHelper.GXAddCheckBoxColumn(ultGrid);

            infoStatus1.Text = "注意: 已经导入过的记录再次导入时将被忽略!";
            // The status text is sized once, 100 pixels narrower than the form at construction,
            // and is not resized anywhere in this class.
            infoStatus1.Width = this.Width - 100;
            statusBar.Visible = true;
        }

        private void InitEvent()
        {
            this.AddButton("导入", () => 
            {
                ImportFile();
            });


            this.AddButton("导出表格", () =>
            {
                ultGridHelper.GXExportToExcel(ultGrid);
            });

            this.AddButton("保存", () =>
            {
                SaveData();
            });
        }

        private void ImportFile()
        {
            string FileName = Base.SelectXlsFile(false);
            // An empty name returns before ds.Clear, so the grid keeps its current rows.
            if (FileName == "")
            {
                return;
            }

            // The table is fetched before Clear, which empties the rows but keeps the schema, so
            // dt stays bound to the grid. Each import replaces what the grid showed.
            DataTable dt = ds.Tables["po_TELLERA"];

            ds.Clear();

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Cells are read up to index 8 below, so every returned row must hold at least
                // nine entries.
                List<List<string>> lines = Base.GetXlsFileTOList(FileName, 8, "", false, 500);

                bool headerFound = false;
                // startIndex is the row after the header; for example, a header found at index 3
                // makes reading begin at index 4.
                int startIndex = 0;
                for (int i = 0; i < lines.Count; i++)
                {
                    // Rows above the header are skipped. The first row whose cells 1 to 3 join
                    // into the header text marks the start of the data.
                    if (lines[i][1] + lines[i][2] + lines[i][3] == "收寄时间邮件号寄达省名称")
                    {
                        headerFound = true;
                        startIndex = i + 1;
                        break;
                    }
                }

                // The dataset was already cleared, so a file with no header row leaves the grid
                // empty.
                if (headerFound == false)
                {
                    throw new Exception("文件格式有误, A列必须是\"收寄时间\", B列必须是\"邮件号\"");
                }


                for (int i = startIndex; i < lines.Count; i++)
                {
                    // Reading stops at the first row whose date and tracking cells are both empty,
                    // so rows after a blank gap are not imported.
                    if (lines[i][1] + lines[i][2] == "")
                    {
                        break;
                    }

                    // date starts at 0 but is always overwritten before use, because a failed
                    // conversion throws out of the loop. weight and fee are likewise assigned on
                    // every path that reaches NewRow.
                    int date = 0;
                    decimal weight, fee;
                    try
                    {
                        // The date is kept as an int because the 收寄时间 column is typed int.
                        date = Convert.ToInt32(Base.GetYYYYMMDD(lines[i][1]));
                        // Weight and postage come from cells 7 and 8; cells 5 and 6 are not read
                        // here.
                        weight = Convert.ToDecimal(lines[i][7]);
                        fee = Convert.ToDecimal(lines[i][8]);
                        
                    }
                    catch
                    {
                        // One bad row aborts the loop, but rows added before it stay in the grid.
                        throw new Exception(string.Format("第{0}行发生错误: 收寄时间(格式),总邮资或重量有误", i));
                    }
                    // 区域 and EMSID are never set by the import, so new rows leave them null.
                    DataRow row = dt.NewRow();

                    row["收寄时间"] = date;
                    row["邮件号"] = lines[i][2];
                    row["寄达省"] = lines[i][3];
                    row["寄达市"] = lines[i][4];
                    row["重量"] = weight;
                    row["总邮资"] = fee;


                    dt.Rows.Add(row);

                }
                // With no finally block, the cursor is restored both here and in the catch below.
                this.Cursor = Cursors.Default;

            }
            catch (Exception e)
            {
                this.Cursor = Cursors.Default;
                // A missing header, a bad row or a failure in the file reader all end here as one
                // message box.
                Base.ShowError(e.Message);
            }
        }

        private void SaveData()
        {
            try
            {
                // Only ticked rows are saved, using the checkbox column added in InitForm.
                // Throwing here routes the prompt through the catch below.
                DataView dvCheckedRows = ultGridHelper.GXGetCheckedRows(ultGrid, "邮件号").DefaultView;
                if (dvCheckedRows.Count == 0)
                {
                    throw new Exception("请勾选要导入到数据库的记录!");
                }

                xmlHelper xh = new xmlHelper();
                // The calls run in a fixed order: Start, then one ElementStart/ElementFinish pair
                // for each row, then Finish, and only after that GetXml.
                xh.Start();

                for (int i = 0; i < dvCheckedRows.Count; i++)
                {
                    xh.ElementStart("post_office_tellera");
                    // The CompanyID from the constructor is repeated in every record.
                    xh.WriteElementString("CompanyID", CompanyID);
                    // Values go through ToString, so a null cell such as an empty 寄达市 becomes an
                    // empty element, and 收寄时间 is written as the digits of its int.
                    xh.WriteElementString("邮件号", dvCheckedRows[i]["邮件号"].ToString());
                    xh.WriteElementString("收寄时间", dvCheckedRows[i]["收寄时间"].ToString());
                    xh.WriteElementString("寄达省", dvCheckedRows[i]["寄达省"].ToString());
                    xh.WriteElementString("寄达市", dvCheckedRows[i]["寄达市"].ToString());
                    xh.WriteElementString("总邮资", dvCheckedRows[i]["总邮资"].ToString());
                    xh.WriteElementString("重量", dvCheckedRows[i]["重量"].ToString());
                    xh.ElementFinish();
                }

                xh.Finish();

                string info = xh.GetXml();
                // All ticked rows go in one call. The success message shows only if the call
                // returns without throwing.
                SQL.ExecProc2("tellera.p_PostOfficeTELLERA_Insert_v2", "", info);
                Base.ShowInfo("保存成功!");                
            }
            catch(Exception e)
            {
                // The empty-selection prompt and any failure in building the XML or in the
                // procedure call all appear here, and nothing is reported as saved.
                Base.ShowError(e.Message);
            }  
        }

        #region  摧毁时释放资源

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only if it was created;
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region  设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("po_TELLERA", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收寄时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("邮件号");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("寄达省");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("寄达市");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总邮资");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("重量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("区域");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMSID");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            ds = new DataSet();
            dataTable1 = new DataTable();
            dataColumn1 = new DataColumn();
            dataColumn2 = new DataColumn();
            dataColumn3 = new DataColumn();
            dataColumn4 = new DataColumn();
            dataColumn5 = new DataColumn();
            dataColumn6 = new DataColumn();
            dataColumn8 = new DataColumn();
            dataColumn9 = new DataColumn();
            ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            panel1.SuspendLayout();
            ((ISupportInitialize)(ds)).BeginInit();
            ((ISupportInitialize)(dataTable1)).BeginInit();
            ((ISupportInitialize)(ultGrid)).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(ultGrid);
            panel1.Size = new System.Drawing.Size(1016, 450);
            panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ds
            // 
            ds.DataSetName = "NewDataSet";
            ds.Tables.AddRange(new DataTable[] {
            dataTable1});
            // 
            // dataTable1
            // 
            dataTable1.Columns.AddRange(new DataColumn[] {
            dataColumn1,
            dataColumn2,
            dataColumn3,
            dataColumn4,
            dataColumn5,
            dataColumn6,
            dataColumn8,
            dataColumn9});
            dataTable1.TableName = "po_TELLERA";
            // 
            // dataColumn1
            // 
            dataColumn1.ColumnName = "收寄时间";
            dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            dataColumn2.ColumnName = "邮件号";
            // 
            // dataColumn3
            // 
            dataColumn3.ColumnName = "寄达省";
            // 
            // dataColumn4
            // 
            dataColumn4.ColumnName = "寄达市";
            // 
            // dataColumn5
            // 
            dataColumn5.ColumnName = "总邮资";
            dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            dataColumn6.ColumnName = "重量";
            dataColumn6.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            dataColumn8.ColumnName = "区域";
            // 
            // dataColumn9
            // 
            dataColumn9.ColumnName = "EMSID";
            dataColumn9.DataType = typeof(int);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "po_TELLERA";
            this.ultGrid.DataSource = this.ds;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance9;
            ultraGridColumn31.Header.VisiblePosition = 0;
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn32.CellAppearance = appearance10;
            appearance11.TextHAlignAsString = "Center";
            ultraGridColumn32.Header.Appearance = appearance11;
            ultraGridColumn32.Header.VisiblePosition = 1;
            ultraGridColumn32.Width = 109;
            ultraGridColumn34.Header.VisiblePosition = 3;
            ultraGridColumn35.Header.VisiblePosition = 4;
            ultraGridColumn40.Header.VisiblePosition = 5;
            ultraGridColumn41.Header.VisiblePosition = 6;
            appearance12.TextHAlignAsString = "Center";
            ultraGridColumn42.CellAppearance = appearance12;
            appearance13.TextHAlignAsString = "Center";
            ultraGridColumn42.Header.Appearance = appearance13;
            ultraGridColumn42.Header.VisiblePosition = 2;
            ultraGridColumn42.Width = 56;
            appearance14.TextHAlignAsString = "Center";
            ultraGridColumn45.CellAppearance = appearance14;
            appearance15.TextHAlignAsString = "Center";
            ultraGridColumn45.Header.Appearance = appearance15;
            ultraGridColumn45.Header.VisiblePosition = 7;
            ultraGridColumn45.Width = 65;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn45});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance22;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance25;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(1012, 420);
            this.ultGrid.TabIndex = 2;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // frmPostOfficeFileImport_v2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 482);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmPostOfficeFileImport_v2";
            this.Text = "导入邮局文件v2";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)(ds)).EndInit();
            ((ISupportInitialize)(dataTable1)).EndInit();
            ((ISupportInitialize)(ultGrid)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

    }
}
