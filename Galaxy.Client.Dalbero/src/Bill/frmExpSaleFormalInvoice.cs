/*
 * Shows export formal-invoice heads in a grid and, for each row the user ticks, fetches that
 * invoice's detail lines from the server and writes them into an Excel template. The workbook is
 * then either left open in Excel or printed to a chosen printer. QueryData sends the query
 * condition and the dataset schema to the server and reads the XML reply into ds, which the grid
 * is bound to. Both menu handlers walk the grid rows and call
 * QueryExpSaleFormalInvoiceExportDetail for each ticked row. They pass its detail table and the
 * head row to ExportToExpSaleFormalInvoiceXls, where an empty printer name means export and a
 * non-empty one means print. The "selector" checkbox column built in InitializeComponent is the
 * selection state both handlers read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;
using System.IO;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Dalbero.Properties;
namespace Galaxy.Client.Dalbero.Bill
{
    /// <summary>
    /// A read-only query form: the base class supplies the grid, the menus and the query
    /// conditions, and this class adds the invoice export and print actions.
    /// </summary>
    public class frmExpSaleFormalInvoice : Galaxy.Client.Environment.Common.frmQueryFormBase
    {
        #region 初始化窗体

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public frmExpSaleFormalInvoice()
        {
            InitializeComponent();

            //变量赋值
            _strGridStyleName = "Dalbero.Bill.frmExpSaleFormalInvoice.ultGrid";
            _strConditionKey = "Dalbero.Bill.frmExpSaleFormalInvoiceCondition";

            //初始化窗体
            InitForm(true);

            // Both actions share one dropdown and reuse the export button's icon.
            ToolStripDropDownButton oPButton = _formFX.MenuFX.AddNewDropDownButton("相关操作", "OPButton", _formFX.MenuEditButton.Image);

            oPButton.DropDownItems.Add("导出形式发票", _formFX.MenuExportToExcelButton.Image, new EventHandler(btnExportDetail_Click));
            oPButton.DropDownItems.Add("打印形式发票", _formFX.MenuExportToExcelButton.Image, new EventHandler(btnPrintDetail_Click));
            // Editing, creating and deleting are hidden because this form only queries and exports
            // invoice heads.
            _formFX.MenuEditButton.Visible = false;
            _formFX.ContextMenuEditButton.Visible = false;
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;
            // Sets up the "selector" checkbox column so it can be ticked, since both export paths
            // read its value.
            GridFX.SetEditSelectStyle(ultGrid, "selector");
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        protected override void QueryData()
        {
            //变量声明
            string strResponse = string.Empty;

            //清空数据
            ds.Clear();

            ValueHelper vHelper = new ValueHelper();
            // The server receives the dataset schema so that its XML reply can be read straight
            // back into ds.
            vHelper.SetValue("dsXML", ds.GetXmlSchema());
            vHelper.SetValue("ConditionXML", _strQueryCondition);
            vHelper.SetValue("AttachCondition", _strAttachCondition);

            //与服务器交互
            if (!RequestManagement.SendRequest(out strResponse, "查询信息", _strQueryMethod, vHelper.GetXml(), true))
            {
                // On failure ds stays cleared, so the grid shows no rows.
                return;
            }

            // Filling ds refreshes the bound grid. The count then comes from the grid's visible
            // rows, not from the dataset.
            ds.ReadXml(new StringReader(strResponse));
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }
        #endregion
        /// <summary>
        /// 导出Excel入口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any pending cell edit so a checkbox the user just clicked is seen by the
                // loop.
                ultGrid.UpdateData();
                foreach (UltraGridRow gRow in ultGrid.Rows)
                {
                    if (gRow.IsDataRow)
                    {
                        // The selector column defaults to false, so rows that were never ticked
                        // are skipped.
                        if (bool.Parse(gRow.Cells["selector"].Value.ToString()))//只导出已选中的行
                        {
                            // Makes one server request per ticked row. If the request fails, null
                            // is returned and that invoice is skipped without stopping the loop.
                            dsBill _ds = QueryExpSaleFormalInvoiceExportDetail(gRow.Cells[_strPrimaryKey].Value.ToString());
                            if (_ds != null)
                            {
                                ExportToExpSaleFormalInvoiceXls(_ds.v_ExpFormalInvoiceDetail, gRow);
                                _ds = null;
                            }
                        }
                    }
                }
                ApplicationManagement.ReportInformation(this, "导出完毕！");
            }
            catch (Exception err)
            {
                ApplicationManagement.ReportInformation(this, "导出数据时发生错误：" + err.Message);
            }
        }

        /// <summary>
        /// 打印Excel入口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintDetail_Click(object sender, EventArgs e)
        {
            try
            {
                ultGrid.UpdateData();
                string strPrinterName = "";
                using (PrintDialog myPrintDialog = new PrintDialog())
                {//打印对话框
                    // If the dialog is cancelled, nothing is printed.
                    if (myPrintDialog.ShowDialog() == DialogResult.OK)
                    {
                        strPrinterName = myPrintDialog.PrinterSettings.PrinterName;//获取打印机的名称
                    }
                    else
                    {
                        return;
                    }
                }
                foreach (UltraGridRow gRow in ultGrid.Rows)
                {
                    if (gRow.IsDataRow)
                    {
                        if (bool.Parse(gRow.Cells["selector"].Value.ToString()))//只处理已选中的行
                        {
                            dsBill _ds = QueryExpSaleFormalInvoiceExportDetail(gRow.Cells[_strPrimaryKey].Value.ToString());
                            if (_ds != null)
                            {
                                // Passing the chosen printer name switches the export into print
                                // mode.
                                ExportToExpSaleFormalInvoiceXls(_ds.v_ExpFormalInvoiceDetail, gRow, strPrinterName);
                                _ds = null;
                            }
                        }
                    }
                }
                ApplicationManagement.ReportInformation(this, "打印完毕！");
            }
            catch (Exception err)
            {
                // The print path reports failures with the same message text as the export path.
                ApplicationManagement.ReportInformation(this, "导出数据时发生错误：" + err.Message);
            }
        }

        /// <summary>
        /// 查询形式发票导出信息
        /// </summary>
        /// <param name="strFiID"></param>
        /// <returns></returns>
        private dsBill QueryExpSaleFormalInvoiceExportDetail(string strFiID)
        {
            //调用业务模块查询数据

            //变量声明
            string strResponse = string.Empty;
            // The invoice ID is sent under the primary-key column name, fi_ID.
            string strMethod = "Galaxy.Server.Dalbero.Bill.QueryExpSaleFormalInvoiceExportDetail";

            dsBill ds = new dsBill();

            //设置变量
            ValueHelper vHelper = new ValueHelper();
            vHelper.SetValue("dsXML", ds.GetXmlSchema());
            vHelper.SetValue(_strPrimaryKey, strFiID);

            //与服务器交互
            if (!RequestManagement.SendRequest(out strResponse, "查询导出信息", strMethod, vHelper.GetXml(), true))
            {
                return null;
            }

            // Callers use only the v_ExpFormalInvoiceDetail table of the returned dataset.
            ds.ReadXml(new StringReader(strResponse));

            return ds;
        }

        /// <summary>
        /// 导出形式发票EXCEL
        /// </summary>
        private void ExportToExpSaleFormalInvoiceXls(dsBill.v_ExpFormalInvoiceDetailDataTable dtTable, UltraGridRow gRow)
        {
            // An empty printer name selects export mode, which leaves Excel visible with the
            // filled workbook.
            ExportToExpSaleFormalInvoiceXls(dtTable, gRow, "");
        }

        /// <summary>
        /// 导出形式发票EXCEL
        /// </summary>
        /// <param name="strPrinterName"></param>
        private void ExportToExpSaleFormalInvoiceXls(dsBill.v_ExpFormalInvoiceDetailDataTable dtTable, UltraGridRow gRow, string strPrinterName)
        {
            // The template is written from resources only when it is missing from the temp folder,
            // so an existing file there is reused as it stands.
            string strFileName = EnvironmentManagement.TempPath + "/ExpFormalInvoice.xlt";
            if (!System.IO.File.Exists(strFileName))
            {
                System.IO.File.WriteAllBytes(strFileName, Resources.ExpFormalInvoice);
            }

            Microsoft.Office.Interop.Excel.Application excelApp = null;
            Microsoft.Office.Interop.Excel.Workbook excelWorkBook = null;
            Microsoft.Office.Interop.Excel.Worksheet excelWorkSheet = null;
            try
            {
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                // Excel is shown only in export mode. In print mode it stays hidden and is closed
                // at the end.
                excelApp.Visible = strPrinterName == "";
                // Adding a workbook from the template creates a new unsaved workbook, so the
                // template file itself is never changed.
                excelWorkBook = excelApp.Workbooks.Add(strFileName);
                excelWorkSheet = excelWorkBook.Worksheets["Invoice2"] as Microsoft.Office.Interop.Excel.Worksheet;//将工作表设为隐藏
                // A very-hidden sheet cannot be unhidden from Excel's own sheet menu.
                excelWorkSheet.Visible = XlSheetVisibility.xlSheetVeryHidden;

                excelWorkSheet = excelWorkBook.Worksheets["Invoice"] as Microsoft.Office.Interop.Excel.Worksheet;
 
                // Cells are indexed (row, column) from 1. Rows 38 to 40 hold the purchaser, BU,
                // import customs number and supplier lines.
                excelWorkSheet.Cells[38, 2] = string.Format("采购：{0}", gRow.Cells["Purchaser"].Value.ToString());
                excelWorkSheet.Cells[38, 3] = string.Format("BU：{0}", gRow.Cells["id_BU"].Value.ToString());
                excelWorkSheet.Cells[39, 2] = string.Format("进口报关单号：{0}", gRow.Cells["ch_ImpCustomsNo"].Value.ToString());
                excelWorkSheet.Cells[40, 2] = string.Format("供应商：{0}", gRow.Cells["Supplier"].Value.ToString());

                // The seller block in cell (9,1) is chosen by the customer name's prefix. If none
                // of the three prefixes match, the cell is set to an empty string.
                string strSuppilerName = "";
                if (gRow.Cells["CustomerName"].Value.ToString().StartsWith("富誉"))
                {
                    strSuppilerName = "示例甲实业公司\nEXAMPLE ALPHA INDUSTRIES INC.\n示例省示例市示例路1号";
                }
                else if (gRow.Cells["CustomerName"].Value.ToString().StartsWith("富准"))
                {
                    strSuppilerName = "示例乙实业公司\nEXAMPLE BETA INDUSTRIES INC.\n示例省示例市示例路1号";
                }
                else if (gRow.Cells["CustomerName"].Value.ToString().StartsWith("宏恒胜"))
                {
                    strSuppilerName = "示例丙实业公司\nEXAMPLE GAMMA INDUSTRIES INC.\n示例省示例市示例路1号";
                }

                excelWorkSheet.Cells[9, 1] = strSuppilerName;//公司信息
                excelWorkSheet.Cells[8, 6] = gRow.Cells["ch_ContractNo"].Value.ToString();//合同号
                excelWorkSheet.Cells[9, 6] = gRow.Cells["fi_CreateDT"].Value.ToString();//发票日期
                excelWorkSheet.Cells[10, 6] = gRow.Cells["fi_InvoiceNo"].Value.ToString();//发票号

                // Detail lines start at row 15, one row per detail record. For example, three
                // records fill rows 15, 16 and 17.
                int Count = 15;
                foreach (dsBill.v_ExpFormalInvoiceDetailRow dr in dtTable.Rows)
                {
                    // The packing-list number comes from the head row and is repeated on every
                    // line.
                    excelWorkSheet.Cells[Count, 1] = gRow.Cells["fi_Qindan"].Value.ToString();//箱单号
                    excelWorkSheet.Cells[Count, 2] = dr.id_Descripition;//描述
                    excelWorkSheet.Cells[Count, 3] = dr.id_Qty;//数量
                    excelWorkSheet.Cells[Count, 4] = dr.mt_CHUnit;//单位
                    excelWorkSheet.Cells[Count, 5] = dr.id_UnitPrice;//单价
                    excelWorkSheet.Cells[Count, 6] = dr.id_Amount;//金额
                    Count++;
                }

                if (strPrinterName != "")
                {//直接打印
                    // Prints the Invoice sheet to the named printer.
                    excelWorkSheet.PrintOutEx(Missing.Value, Missing.Value, Missing.Value, Missing.Value, strPrinterName, Missing.Value, Missing.Value,Missing.Value,Missing.Value);
                    // The workbook is closed without saving, and Excel quits, only in print mode.
                    excelWorkBook.Close(false);
                    excelApp.Quit();
                }
            }
            catch (Exception err)
            {
                // The error is reported here and not rethrown, so the caller's loop goes on to the
                // next ticked invoice.
                ApplicationManagement.ReportError("导出形式发票时发生错误：" + err.Message);
            }
        }

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The dataset the grid is bound to. QueryData clears it and refills it on each query.
        /// </summary>
        private dsBill ds;
        #region name
        /// <summary>
        /// The head table name is used both as the grid's data member and as its band key.
        /// </summary>
        private const string _strTableName = "v_ExpFormalInvoiceHead";
        /// <summary>
        /// The primary key is used as the grid column name, as a cell key when reading each row's
        /// ID, and as the request parameter name.
        /// </summary>
        private const string _strPrimaryKey = "fi_ID";
        private const string _strQueryMethod = "Galaxy.Server.Dalbero.Bill.QueryExpSaleFormalInvoice";
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid band over v_ExpFormalInvoiceHead. The selector column is added as a bool
        /// checkbox at position 0 with default false, which is the value the export loops parse.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand(_strTableName, -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(_strPrimaryKey);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCompany = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcFormalInvoice = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_InvoiceNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcContractNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcTaxInvoiceNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ExpSalesInvoiceNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCustomsInvoiceNo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ImpCustomsNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcQindan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_Qindan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCurrency = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_Currency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcTotalAmount = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_Amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcPurchaser = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Purchaser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBUName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_BU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcInvPartyCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCompanyName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCreateUser = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCreateDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_CreateDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcSelector = new Infragistics.Win.UltraWinGrid.UltraGridColumn("selector", 0);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ds = new Galaxy.Client.Dalbero.Bill.dsBill();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();

            //this.ultGrid控件
            //***************************************
            this.ultGrid.DataMember = _strTableName;
            this.ultGrid.DataSource = this.ds;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance12;


            ultraGridColumn1.Header.VisiblePosition = 1;
            ugcCompany.Header.VisiblePosition = 2;
            ugcFormalInvoice.Header.VisiblePosition = 3;
            ugcContractNo.Header.VisiblePosition = 5;
            ugcTaxInvoiceNo.Header.VisiblePosition = 7;
            ugcCustomsInvoiceNo.Header.VisiblePosition = 9;
            ugcQindan.Header.VisiblePosition = 4;
            ugcCurrency.Header.VisiblePosition = 6;
            ugcTotalAmount.Header.VisiblePosition = 8;
            ugcPurchaser.Header.VisiblePosition = 10;
            ugcBUName.Header.VisiblePosition = 11;
            ugcInvPartyCode.Header.VisiblePosition = 12;
            ugcCompanyName.Header.VisiblePosition = 13;
            ugcCreateUser.Header.VisiblePosition = 14;
            ugcCreateDT.Header.VisiblePosition = 15;
            ugcSelector.DataType = typeof(bool);
            ugcSelector.DefaultCellValue = false;
            ugcSelector.Header.Caption = "";
            ugcSelector.Header.VisiblePosition = 0;
            ugcSelector.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ugcCompany,
            ugcFormalInvoice,
            ugcContractNo,
            ugcTaxInvoiceNo,
            ugcCustomsInvoiceNo,
            ugcQindan,
            ugcCurrency,
            ugcTotalAmount,
            ugcPurchaser,
            ugcBUName,
            ugcInvPartyCode,
            ugcCompanyName,
            ugcCreateUser,
            ugcCreateDT,
            ugcSelector});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance1;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance2;
            appearance8.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance7;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(743, 505);

            // this.ds dsBill
            this.ds.DataSetName = "dsBill";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            // frmExpSaleFormalInvoice
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 505);
            this.Name = "frmExpSaleFormalInvoice";
            this.Text = "出口形式发票";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
