/*
 * Loads certificate rows from a spreadsheet into a grid, has the server check them, and saves them
 * after the user confirms. ShowForm sets the sheet name, first data row and column count, fills
 * the customer editor and disables OK before showing the dialog. FillGrid turns the inherited
 * lines into rows of the "Forms" table that the grid is bound to. VerifyXlsFile checks both
 * customer editors and calls Import(true), while Import() asks for confirmation and calls
 * Import(false); both send the grid rows as XML to the same procedure, whose result is loaded back
 * into that table. The OK button's enabled state is the only gate between checking and saving.
 */
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.FormBase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.NebulaCommon.Consult
{
    /// <summary>
    /// Import dialog for certificate records: rows read from the "证书数据" sheet are checked on the
    /// server, and only after that check does the OK button save them.
    /// </summary>
    public class frmFormsImport : frmBaseImport
    {
        private IContainer components;
        /// <summary>
        /// Holds the single "Forms" table: it is the grid's data source, FillGrid writes into it,
        /// and the server result is filled back into it.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn0;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lb_fm_CustomerID;
        private Infragistics.Win.Misc.UltraLabel lb_fm_ConsultCustomerID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_fm_CustomerID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_fm_ConsultCustomerID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;

        public frmFormsImport()
        {
            InitializeComponent();
        }

        public void ShowForm()
        {
        }
        /// <summary>
        /// Sheet name, first data row and column count are set here for the base import logic,
        /// before the dialog is shown.
        /// </summary>
        public DialogResult ShowForm(string category)
        {
            Category = category;

            sheetName = "证书数据";
            rowIndex = 2;
            columnIndex = 15;
            // The result column is pinned so the server's per-row verdict stays visible while
            // scrolling.
            ultGrid.EXSetColumnFixed("导入结果");

            tb_fm_CustomerID.EXToCustomer(true);
            tb_fm_ConsultCustomerID.EXToCustomer(true);
            // The editor shows the name, while Tag holds the ID that is sent to the server.
            tb_fm_CustomerID.Text = User.CustomerName;
            // Import sends this Tag value as customerid; the consult editor's Tag is not set here.
            tb_fm_CustomerID.Tag = User.CustomerID;

            // Saving stays disabled until VerifyXlsFile finishes its check.
            btnOK.Enabled = false;
            return this.ShowDialog();
        }

        #region 方法
        /// <summary>
        /// Rebuilds the grid table from the loaded sheet lines. Cell 0 of each line is not read,
        /// and cells 1 to 13 map to the fields below.
        /// </summary>
        protected override void FillGrid()
        {
            // Tables[0] is dataTable1, named "Forms" in InitializeComponent, the same table the
            // stored procedure result is written to.
            DataTable dataTable = ds.Tables[0];
            // Clearing first stops a reload of the file from appending to rows already shown.
            dataTable.Rows.Clear();

            // Data starts at rowIndex (2), so the first two lines are treated as headers.
            for (int row = rowIndex; row < lines.Count; row++)
            {
                try
                {
                    // The first row where both certificate type and part name are blank ends the
                    // data, and any rows after it are ignored.
                    if ((lines[row][3] + lines[row][4]) == "")
                    {
                        break;
                    }

                    DataRow newRow = dataTable.NewRow();
                    newRow["零件号"] = lines[row][1];
                    newRow["HS编码"] = lines[row][2];
                    newRow["证书类型"] = lines[row][3];
                    newRow["零件名称"] = lines[row][4];
                    newRow["证书编号"] = lines[row][5];
                    newRow["证书名称"] = lines[row][6];
                    // The column is DateTime, so a blank must become DBNull; any other text is
                    // converted on assignment and throws if it is not a date.
                    newRow["结束有效期"] = lines[row][7].Trim() == "" ? (object)DBNull.Value : lines[row][7];
                    // Blank counts become "0" so the int and double columns accept them. Text that
                    // is not a number throws here.
                    newRow["使用次数"] = lines[row][8].Trim() == "" ? "0" : lines[row][8];
                    // 使用额度 and 使用数量 are double columns while 使用次数 is int, so "1.5" is accepted
                    // here but fails for the count.
                    newRow["使用额度"] = lines[row][9].Trim() == "" ? "0" : lines[row][9];
                    newRow["使用数量"] = lines[row][10].Trim() == "" ? "0" : lines[row][10];
                    newRow["原产国"] = lines[row][11];
                    newRow["自定义1"] = lines[row][12];
                    newRow["自定义2"] = lines[row][13];

                    dataTable.Rows.Add(newRow);
                }
                catch (System.Exception exc)
                {
                    // The row shown is the zero-based line index in the sheet, not the grid row.
                    throw new Exception(string.Format("导入错误 [{0}]: \r\n\r\n{1}", row, exc.Message));
                }
            }
        }
        /// <summary>
        /// Prompts first, and declining returns without any server call. A failure in Import(false)
        /// is shown and the success message is skipped.
        /// </summary>
        protected override void Import()
        {
            if (!App.ShowQuestion(App.EN("保存到数据库? ", "Save to Server?")))
            {
                return;
            }

            // This is the same call used for verification, but with isverify "0" so the server
            // saves the rows.
            try
            {
                Import(false);

                App.ShowInfo(App.EN("导入完成 !", "Finish Success!"));
            }
            catch (Exception exc)
            {
                App.ShowError(exc);
            }
        }
        /// <summary>
        /// Sends every grid row as XML to cnt.p_Forms_Import and fills the returned rows into the
        /// "Forms" table of ds. Errors are passed on to the caller, which shows them.
        /// </summary>
        private void Import(bool isVerify)
        {
            // The finally restores the cursor even when building the XML or the procedure call
            // throws; the exception itself still reaches the caller.
            try
            {
                // An empty grid sends nothing to the server.
                if (ultGrid.Rows.Count == 0)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                var xml = new xmlHelper();

                // Start and Finish wrap the whole document: the two IDs and the isverify flag come
                // first, then one item element per grid row between ElementStart and
                // ElementFinish.
                xml.Start();
                // The customer and consult client IDs are taken from the editors' Tag values, not
                // from their text.
                xml.WriteElementString("customerid", tb_fm_CustomerID.Tag, false);
                xml.WriteElementString("consultcustomerid", tb_fm_ConsultCustomerID.Tag, false);
                // "1" asks the procedure only to check the rows; Import() passes false, which
                // gives "0".
                xml.WriteElementString("isverify", isVerify ? "1" : "0");
                for (int r = 0; r < ultGrid.Rows.Count; r++)
                {
                    var row = ultGrid.Rows[r];

                    xml.ElementStart("item");
                    xml.WriteElementString("零件号", row.Cells["零件号"]);
                    // The XML element is written as lowercase "hs编码", while the grid column key is
                    // "HS编码".
                    xml.WriteElementString("hs编码", row.Cells["HS编码"]);
                    xml.WriteElementString("证书类型", row.Cells["证书类型"]);
                    xml.WriteElementString("零件名称", row.Cells["零件名称"]);
                    xml.WriteElementString("证书编号", row.Cells["证书编号"]);
                    xml.WriteElementString("证书名称", row.Cells["证书名称"]);
                    xml.WriteElementString("结束有效期", row.Cells["结束有效期"]);
                    xml.WriteElementString("使用次数", row.Cells["使用次数"]);
                    xml.WriteElementString("使用额度", row.Cells["使用额度"]);
                    xml.WriteElementString("使用数量", row.Cells["使用数量"]);
                    xml.WriteElementString("原产国", row.Cells["原产国"]);
                    xml.WriteElementString("自定义1", row.Cells["自定义1"]);
                    xml.WriteElementString("自定义2", row.Cells["自定义2"]);
                    xml.ElementFinish();
                }
                xml.Finish();

                string xmlText = xml.GetXml();

                const string procedure = "cnt.p_Forms_Import";
                // The procedure takes one parameter, @xmldata, holding the whole document; its
                // rows go to the "Forms" table the grid is bound to, which is how the 导入结果 column
                // gets the server's verdict for each row.
                DBNebula.DB.ProcFillDataTableWithUserID(ds, "Forms", procedure, new string[] { "@xmldata" }, new string[] { xmlText });
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// Checks the customer editor before the consult editor, with a Chinese and an English
        /// message for each.
        /// </summary>
        private void VerifyData()
        {
            tb_fm_CustomerID.EXCheckEmpty("请设置客户", "Please select customer", false);
            tb_fm_ConsultCustomerID.EXCheckEmpty("请设置咨询客户", "Please select consult", false);
        }
        /// <summary>
        /// The customer and consult checks run before the server check. If VerifyData throws, the
        /// server is not called and OK stays disabled.
        /// </summary>
        protected override void VerifyXlsFile()
        {
            try
            {
                VerifyData();
                Import(true);
                // With an empty grid, Import returns before the server call, the row count is 0
                // and OK stays disabled.
                btnOK.Enabled = ultGrid.Rows.Count > 0;
            }
            catch (Exception exc)
            {
                // After an error, OK keeps its prior state: disabled from ShowForm, or enabled
                // from an earlier successful check.
                App.ShowError(exc);
            }
        }
        protected override void ShowImportTemplate()
        {
        }


        private void btnVerifyStopWhenError_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Designer

        /// <summary>
        /// Standard designer disposal: the component container is released only on an explicit
        /// dispose, and then the base form disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the "Forms" band with fourteen columns that match the fourteen DataColumns by
        /// name, so the grid binds to dataTable1; 导入结果 gets visible position 0 so it appears first.
        /// Data types are set only on the date and number columns, which makes FillGrid's
        /// conversions strict.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Forms", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("零件号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HS编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("证书类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("零件名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("证书编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("证书名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结束有效期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("使用次数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("使用额度");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("使用数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("导入结果");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产国");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自定义2");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn0 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb_fm_CustomerID = new Infragistics.Win.Misc.UltraLabel();
            this.lb_fm_ConsultCustomerID = new Infragistics.Win.Misc.UltraLabel();
            this.tb_fm_CustomerID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tb_fm_ConsultCustomerID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXlsFile)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_fm_CustomerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_fm_ConsultCustomerID)).BeginInit();
            this.SuspendLayout();
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.tb_fm_CustomerID);
            this.panelQuery.Controls.Add(this.ultraLabel1);
            this.panelQuery.Controls.Add(this.tb_fm_ConsultCustomerID);
            this.panelQuery.Controls.Add(this.ultraLabel2);
            this.panelQuery.Size = new System.Drawing.Size(1063, 77);
            this.panelQuery.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.panelQuery.Controls.SetChildIndex(this.tb_fm_ConsultCustomerID, 0);
            this.panelQuery.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.panelQuery.Controls.SetChildIndex(this.tb_fm_CustomerID, 0);
            this.panelQuery.Controls.SetChildIndex(this.label1, 0);
            this.panelQuery.Controls.SetChildIndex(this.btnLoadXlsFile, 0);
            this.panelQuery.Controls.SetChildIndex(this.infoXlsFile, 0);
            this.panelQuery.Controls.SetChildIndex(this.btnVerifyStopWhenError, 0);
            this.panelQuery.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 102;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn17.Header.VisiblePosition = 7;
            ultraGridColumn18.Header.VisiblePosition = 8;
            ultraGridColumn19.Header.VisiblePosition = 9;
            ultraGridColumn20.Header.VisiblePosition = 10;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Width = 118;
            ultraGridColumn22.Header.VisiblePosition = 11;
            ultraGridColumn23.Header.VisiblePosition = 12;
            ultraGridColumn24.Header.VisiblePosition = 13;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridBand1.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            ultraGridBand1.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AutoFill;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ultGrid.Location = new System.Drawing.Point(0, 77);
            this.ultGrid.Size = new System.Drawing.Size(1063, 416);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(749, 16);
            // 
            // btnVerifyStopWhenError
            // 
            this.btnVerifyStopWhenError.Location = new System.Drawing.Point(681, 16);
            this.btnVerifyStopWhenError.Click += new System.EventHandler(this.btnVerifyStopWhenError_Click);
            // 
            // infoXlsFile
            // 
            this.infoXlsFile.BackColor = System.Drawing.SystemColors.Control;
            this.infoXlsFile.Location = new System.Drawing.Point(69, 16);
            this.infoXlsFile.Size = new System.Drawing.Size(527, 22);
            // 
            // btnLoadXlsFile
            // 
            this.btnLoadXlsFile.Location = new System.Drawing.Point(613, 16);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 16);
            this.label1.Size = new System.Drawing.Size(54, 20);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(1067, 523);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13});
            this.dataTable1.TableName = "Forms";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "零件号";
            this.dataColumn0.ColumnName = "零件号";
            this.dataColumn0.Prefix = "PartNo";


            this.dataColumn1.Caption = "HS编码";
            this.dataColumn1.ColumnName = "HS编码";
            this.dataColumn1.Prefix = "HSNo";



            this.dataColumn2.Caption = "证书类型";
            this.dataColumn2.ColumnName = "证书类型";
            this.dataColumn2.Prefix = "CertType";


            this.dataColumn3.Caption = "零件名称";
            this.dataColumn3.ColumnName = "零件名称";
            this.dataColumn3.Prefix = "PartName";



            this.dataColumn4.Caption = "证书编号";
            this.dataColumn4.ColumnName = "证书编号";
            this.dataColumn4.Prefix = "CertNo";


            this.dataColumn5.Caption = "证书名称";
            this.dataColumn5.ColumnName = "证书名称";
            this.dataColumn5.Prefix = "CertName";


            this.dataColumn6.Caption = "结束有效期";
            this.dataColumn6.ColumnName = "结束有效期";
            this.dataColumn6.DataType = typeof(DateTime);
            this.dataColumn6.Prefix = "InValidDate";


            this.dataColumn7.Caption = "使用次数";
            this.dataColumn7.ColumnName = "使用次数";
            this.dataColumn7.DataType = typeof(int);
            this.dataColumn7.Prefix = "Uses";


            this.dataColumn8.Caption = "使用额度";
            this.dataColumn8.ColumnName = "使用额度";
            this.dataColumn8.DataType = typeof(double);
            this.dataColumn8.Prefix = "Amount";


            this.dataColumn9.Caption = "使用数量";
            this.dataColumn9.ColumnName = "使用数量";
            this.dataColumn9.DataType = typeof(double);
            this.dataColumn9.Prefix = "Qty";



            this.dataColumn10.ColumnName = "导入结果";
            this.dataColumn10.Prefix = "Result";

            this.dataColumn11.ColumnName = "原产国";

            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(829, 103);
            this.panel2.TabIndex = 2;
            // 
            // lb_fm_CustomerID
            // 
            this.lb_fm_CustomerID.Location = new System.Drawing.Point(12, 20);
            this.lb_fm_CustomerID.Name = "lb_fm_CustomerID";
            this.lb_fm_CustomerID.Size = new System.Drawing.Size(51, 23);
            this.lb_fm_CustomerID.TabIndex = 257;
            this.lb_fm_CustomerID.Text = "客户";
            // 
            // lb_fm_ConsultCustomerID
            // 
            this.lb_fm_ConsultCustomerID.Location = new System.Drawing.Point(321, 16);
            this.lb_fm_ConsultCustomerID.Name = "lb_fm_ConsultCustomerID";
            this.lb_fm_ConsultCustomerID.Size = new System.Drawing.Size(76, 23);
            this.lb_fm_ConsultCustomerID.TabIndex = 258;
            this.lb_fm_ConsultCustomerID.Text = "咨询客户";
            // 
            // tb_fm_CustomerID
            // 
            this.tb_fm_CustomerID.Location = new System.Drawing.Point(69, 44);
            this.tb_fm_CustomerID.Name = "tb_fm_CustomerID";
            this.tb_fm_CustomerID.Size = new System.Drawing.Size(236, 22);

            this.tb_fm_CustomerID.TabIndex = 525;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(9, 49);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(51, 23);
            this.ultraLabel1.TabIndex = 523;
            this.ultraLabel1.Tag = "Customer";
            this.ultraLabel1.Text = "客户";
            // 
            // tb_fm_ConsultCustomerID
            // 
            this.tb_fm_ConsultCustomerID.Location = new System.Drawing.Point(380, 45);
            this.tb_fm_ConsultCustomerID.Name = "tb_fm_ConsultCustomerID";
            this.tb_fm_ConsultCustomerID.Size = new System.Drawing.Size(216, 22);


            this.tb_fm_ConsultCustomerID.TabIndex = 526;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(318, 45);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(76, 23);
            this.ultraLabel2.TabIndex = 524;
            this.ultraLabel2.Tag = "Consult";
            this.ultraLabel2.Text = "咨询客户";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "自定义1";
            this.dataColumn12.ColumnName = "自定义1";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "自定义2";
            // 
            // frmFormsImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 555);
            this.Name = "frmFormsImport";
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXlsFile)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_fm_CustomerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_fm_ConsultCustomerID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
