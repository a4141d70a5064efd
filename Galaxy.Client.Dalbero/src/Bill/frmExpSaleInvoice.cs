/*
 * 出口外销发票
 */

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;

using Galaxy.Client.Environment;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;
using Infragistics.Win.UltraWinGrid;

using Galaxy.Client.Dalbero;
using InputBox = Galaxy.Client.Environment.InputBox;

namespace Galaxy.Client.Dalbero.Bill
{
    /// <summary>
    /// Query screen for export sales invoices built from customs declarations, bound to the
    /// v_CustomsDeclarationHead table of dsBill and keyed by ch_ID.
    /// </summary>
    public class frmExpSaleInvoice : frmQueryFormBase
    {
        const string _strTableName = "v_CustomsDeclarationHead";

        const string _strPrimaryKey = "ch_ID";
       
        const string _strQueryMethod = "Galaxy.Server.Dalbero.Bill.QueryExpSaleInvoice";

        System.ComponentModel.IContainer components;
       
        dsBill ds;
        /// <summary>
        /// Builds the menus before anything is queried. InitializeComponent runs first, so the grid
        /// and ds exist. The grid style name and the condition key are set before InitForm is
        /// called. The operations drop-down is then filled, and items appear in the order they are
        /// added here.
        /// </summary>
        public frmExpSaleInvoice()
        {
            InitializeComponent();

            _strGridStyleName = "Dalbero.Bill.frmExpSaleInvoice.ultGrid";

            _strConditionKey = "Dalbero.Bill.frmExpSaleInvoiceCondition";

            InitForm();

            // Every operation on this screen is reached through this one drop-down button, and
            // each item is wired to a handler in this class.
            ToolStripDropDownButton btnOperate = _formFX.MenuFX.AddNewDropDownButton("相关操作", "OPButton", _formFX.MenuEditButton.Image);

            btnOperate.DropDownItems.Add("导出销售流转单", _formFX.MenuExportToExcelButton.Image, new EventHandler(btnExportDetail_Click));

            // The two update items are added only for users with the import permission; the other
            // operations are open to everyone who can open this screen.
            if (UserManagement.CurrentUser.GetPetmission("dalbero.从进出口业务系统导入数据"))
            {
                btnOperate.DropDownItems.Add("更新外销发票号", _formFX.MenuEditButton.Image, new EventHandler(btnExpSalesInvoiceNoUpdate_Click));

                btnOperate.DropDownItems.Add("更新核销单号", _formFX.MenuEditButton.Image, new EventHandler(btnExpCAVFNoUpdate_Click));
            }
            
            btnOperate.DropDownItems.Add("生成形式发票", _formFX.MenuEditButton.Image, new EventHandler(btnExpFormalInvoice_Click));

            btnOperate.DropDownItems.Add("生成内贸合同", _formFX.MenuEditButton.Image, new EventHandler(btnDomesticContract_Click));

            // The record creation, edit and delete buttons are hidden because numbers are entered
            // through the grid cell buttons instead.
            _formFX.MenuEditButton.Visible = false;
            _formFX.ContextMenuEditButton.Visible = false;

            _formFX.MenuNewButton.Visible = false;

            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;
        }

        /// <summary>
        /// Builds a request from the dsBill schema, the user's query condition and the attached
        /// condition. The XML returned by the server is read straight into the bound DataSet, which
        /// refreshes the grid.
        /// </summary>
        protected override void QueryData()
        {
            //发送查询请求
            string strXML = string.Empty;

            // The bound DataSet is cleared before the request, so the grid is left empty if the
            // request fails.
            ds.Clear();

            ValueHelper v = new ValueHelper();

            // The schema of the whole dsBill DataSet is sent, not just the
            // v_CustomsDeclarationHead table.
            v.SetValue("dsXML", ds.GetXmlSchema());
            v.SetValue("ConditionXML", this._strQueryCondition);

            v.SetValue("AttachCondition", _strAttachCondition);

            if (!RequestManagement.SendRequest(out strXML, "查询信息", _strQueryMethod, v.GetXml())) return;

            // Because ds was cleared above, the grid shows only the rows in this reply rather than
            // adding them to earlier results.
            ds.ReadXml(new StringReader(strXML));

            // VisibleRowCount counts the rows shown in the grid, so grouping or filtering can make
            // it differ from the number of records returned.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }


        /// <summary>
        /// Fetches the detail lines of the active top-level row by its ch_ID, then passes them to
        /// ExportToExpSalesXls. ExportToExpSalesXls also reads header values from that same active
        /// row.
        /// </summary>
        void btnExportDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (ultGrid.ActiveRow == null) return;

                // Only top-level rows carry the ch_ID key that the detail query needs; a row in
                // any other band is ignored.
                if (ultGrid.ActiveRow.Band.Index != 0) return;

                string strXML = string.Empty;

                string strMethod = "Galaxy.Server.Dalbero.Bill.QueryExpSalesExportDetail";

                // A fresh local dsBill is used, so reading the detail data does not clear or
                // change the grid's DataSet.
                dsBill ds = new dsBill();

                ValueHelper v = new ValueHelper();

                v.SetValue("dsXML", ds.GetXmlSchema());
                // The key goes over the wire as text under the same name as the grid column,
                // ch_ID.
                v.SetValue(_strPrimaryKey, ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString());

                if (!RequestManagement.SendRequest(out strXML, "查询明细信息", strMethod, v.GetXml())) return;

                ds.ReadXml(new StringReader(strXML));

                // Only the v_ExpSalesDetail table of the reply is exported; any other tables read
                // into the local DataSet are ignored.
                ExportToExpSalesXls(ds.v_ExpSalesDetail);
            }
            catch (Exception ex)
            {
                // Errors from the request, the XML read or the export call are caught here and
                // shown with an export-error prefix.
                ApplicationManagement.ReportInformation(this, "导出数据时发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Checks run in this order: an active row, a top-level row, no formal invoice created yet,
        /// the user's confirmation, then both required numbers. Only after all of them pass is the
        /// server asked to create the invoice.
        /// </summary>
        void btnExpFormalInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                if (ultGrid.ActiveRow == null) return;

                if (ultGrid.ActiveRow.Band.Index != 0) return;

                // A row whose formal invoice creator is already filled in is skipped silently, so
                // a formal invoice is generated at most once from this screen.
                if (ultGrid.ActiveRow.Cells["CreateExpSaleFormalInvoiceUser"].Value.ToString() != "") return;

                if (!ApplicationManagement.ReportQuestion(this, "确定要生成形式发票吗？")) return;

                // The confirmation comes first and the required-number check second, so the user
                // may confirm and then be told that the invoice and import customs numbers are
                // missing.
                if (ultGrid.ActiveRow.Cells["ch_ExpSalesInvoiceNo"].Value.ToString() == "" 
                    || ultGrid.ActiveRow.Cells["ch_ImpCustomsNo"].Value.ToString() == "")
                {
                    ApplicationManagement.ReportInformation(this, "请输入外销发票号和进口报关单号！");

                    return;
                }

                // "生成成功！" is shown only when the method returns true.
                if (!CreateExpSaleFormalInvoice()) return;

                ApplicationManagement.ReportInformation(this, "生成成功！");

                // Re-querying reloads the row, which fills in the creator column and blocks a
                // second generation.
                RefreshButton_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Unlike the export handler, the exception message is shown without a prefix.
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        /// <summary>
        /// Uses the same pattern as the formal invoice handler, but no invoice or customs number
        /// has to be filled in before the contract is generated.
        /// </summary>
        void btnDomesticContract_Click(object sender, EventArgs e)
        {
            try
            {
                if (ultGrid.ActiveRow == null) return;

                if (ultGrid.ActiveRow.Band.Index != 0) return;

                // As with the formal invoice, a row that already has a contract creator is skipped
                // without any message.
                if (ultGrid.ActiveRow.Cells["CreateDomesticContractUser"].Value.ToString() != "") return;

                if (!ApplicationManagement.ReportQuestion(this, "确定要生成内贸合同吗？")) return;

                // A false result ends the handler quietly, so no success message and no refresh
                // follow a failed request.
                if (!CreateDomesticContract()) return;

                ApplicationManagement.ReportInformation(this, "生成成功！");

                RefreshButton_Click(sender, e);
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs when the button of an EditButton-styled cell is clicked. InitializeComponent gives
        /// that style to five columns, and each one has a case below. A cell that already holds a
        /// value returns at once, so each number can be entered through the button only while it is
        /// empty.
        /// </summary>
        void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            //编辑按扭可用只能用文本框来代替
            if (e.Cell.Value.ToString() != "") return;

            // The row key is read once before the switch, and every case sends it as the ID of the
            // record to update.
            string strID = e.Cell.Row.Cells[_strPrimaryKey].Value.ToString();


            // The column key is lower-cased, so the case labels must be lower-case too. For
            // example, the key ch_ExpSalesInvoiceNo becomes ch_expsalesinvoiceno and matches the
            // first case. A click in any other column falls through without a prompt.
            switch (e.Cell.Column.Key.ToLower())
            {
                case "ch_expsalesinvoiceno":
                    {
                        // When the user cancels, result.OK is false, nothing is sent and the cell
                        // is left empty.
                        InputBox.InputBoxResult<string> result = InputBox.InputBoxCollection.ShowStringBox("请输入外销发票号：", false);

                        if (result.OK)
                        {
                            // The cell is updated only after the server accepts the value, so the
                            // grid never shows a number the server rejected.
                            if (SubmitEditButtonChange("Galaxy.Server.Dalbero.Bill.UpdateExpSaleInvoiceNo", strID, result.Values[0]))
                            {
                                e.Cell.Value = result.Values[0];
                            }
                        }
                        break;
                    }
                // Same prompt, submit and write-back pattern as the case above, sent to the server
                // method for the import customs number.
                case "ch_impcustomsno":
                    {
                        InputBox.InputBoxResult<string> result = InputBox.InputBoxCollection.ShowStringBox("请输入进口报关单号：", false);

                        if (result.OK)
                        {
                            if (SubmitEditButtonChange("Galaxy.Server.Dalbero.Bill.UpdateImpCustomsNo", strID, result.Values[0]))
                            {
                                e.Cell.Value = result.Values[0];
                            }
                        }
                        break;
                    }
                // Sales contract number; same pattern, different server method.
                case "ch_contractno":
                    {
                        InputBox.InputBoxResult<string> result = InputBox.InputBoxCollection.ShowStringBox("请输入销售合同号：", false);

                        if (result.OK)
                        {
                            if (SubmitEditButtonChange("Galaxy.Server.Dalbero.Bill.UpdateSalesContractNo", strID, result.Values[0]))
                            {
                                e.Cell.Value = result.Values[0];
                            }
                        }
                        
                        break;
                    }
                // Export customs number; same pattern, different server method.
                case "ch_expcustomsno":
                    {
                        InputBox.InputBoxResult<string> result = InputBox.InputBoxCollection.ShowStringBox("请输入出口报关单号：", false);

                        if (result.OK)
                        {
                            if (SubmitEditButtonChange("Galaxy.Server.Dalbero.Bill.UpdateExpCustomsNo", strID, result.Values[0]))
                            {
                                e.Cell.Value = result.Values[0];
                            }
                        }

                        break;
                    }
                // The key here is ch_ExpCAVFormNo, which is not the same name as the
                // UpdateExpCAVFNo method that the bulk menu item calls.
                case "ch_expcavformno":
                    {
                        InputBox.InputBoxResult<string> result = InputBox.InputBoxCollection.ShowStringBox("请输入核销单号：", false);

                        if (result.OK)
                        {
                            if (SubmitEditButtonChange("Galaxy.Server.Dalbero.Bill.UpdateExpCAVFormNo", strID, result.Values[0]))
                            {
                                e.Cell.Value = result.Values[0];
                            }
                        }
                        break;
                    }
            }

            // UpdateData commits the changed cell values into the bound DataSet.
            ultGrid.UpdateData();
        }

        /// <summary>
        /// Sends the record ID and the new value to the given server method. It returns true only
        /// when SendRequest reports success; the four lines above it build the request from the two
        /// strings.
        /// </summary>
        bool SubmitEditButtonChange(string strMethod, string strID, string strValue)
        {
            string strError = string.Empty;

            ValueHelper v = new ValueHelper();

            v.SetValue("ID", strID);

            v.SetValue("Value", strValue);

            // Any text returned by the server is discarded; only success or failure reaches the
            // caller.
            if (!RequestManagement.SendRequest(out strError, "提交修改信息", strMethod, v.GetXml())) return false;
            
            return true;
        }


        /// <summary>
        /// Reads ultGrid.ActiveRow without checking it. The only caller has already confirmed that
        /// an active row exists, it is in band 0, and the user agreed to proceed.
        /// </summary>
        bool CreateExpSaleFormalInvoice()
        {
            string strError = string.Empty;

            string strMethod = "Galaxy.Server.Dalbero.Bill.CreateExpSaleFormalInvoice";

            ValueHelper v = new ValueHelper();

            v.SetValue(_strPrimaryKey, ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString());

            // Whatever the server returns in strError is dropped; the caller only learns success
            // or failure.
            if (!RequestManagement.SendRequest(out strError, "生成形式发票", strMethod, v.GetXml())) return false;

            return true;
        }


        /// <summary>
        /// Same shape as CreateExpSaleFormalInvoice: it sends the active row's ch_ID and relies on
        /// the caller's guards for a non-null active row.
        /// </summary>
        bool CreateDomesticContract()
        {
            string strError = string.Empty;

            string strMethod = "Galaxy.Server.Dalbero.Bill.CreateDomesticContract";

            ValueHelper v = new ValueHelper();

            v.SetValue(_strPrimaryKey, ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString());

            if (!RequestManagement.SendRequest(out strError, "生成内贸合同", strMethod, v.GetXml()))return false;

            return true;
        }


        /// <summary>
        /// Writes the active grid row's header fields and one sheet row per detail record into a
        /// new workbook built from the ExpSales template, then leaves Excel open for the user.
        /// </summary>
        void ExportToExpSalesXls(dsBill.v_ExpSalesDetailDataTable dtTable)
        {
            //模板路径
            string tempFile = EnvironmentManagement.TempPath + "/ExpSales.xlt";

            //如果文件不存在，则创建
            if (!File.Exists(tempFile))
            {
                // The template is extracted from the embedded resource only when the file is
                // missing, so a file already in the temp folder is reused as it is.
                File.WriteAllBytes(tempFile, Properties.Resources.ExpSales);
            }

            // Declared outside the try so the references exist throughout the method; none of them
            // is released or set back to null in this method.
            Microsoft.Office.Interop.Excel.Application xls = null;
            Microsoft.Office.Interop.Excel.Workbook xlsBook = null;
            Microsoft.Office.Interop.Excel.Worksheet xlsSheet = null;

            try
            {
                xls = new Microsoft.Office.Interop.Excel.Application();

                // Excel is made visible and the workbook is not saved or closed here, so the user
                // takes over the filled sheet; the COM objects are not released in this method.
                xls.Visible = true;

                // Workbooks.Add with a .xlt path opens a new unsaved workbook based on the
                // template, so the template file on disk is never changed.
                xlsBook = xls.Workbooks.Add(tempFile);

                // The sheet is looked up by its name; if the template has no sheet with this name,
                // xlsSheet is null and the first cell write throws, which the catch below reports.
                xlsSheet = xlsBook.Worksheets["数据录入"] as Microsoft.Office.Interop.Excel.Worksheet;

                // Header cells come from the active grid row, not from the detail table, so the
                // caller must keep the same row active between fetching the details and exporting.
                xlsSheet.Cells[3, 3] = ultGrid.ActiveRow.Cells["CustomerName"].Value.ToString();
                // The customer name is written to two header cells, row 3 and row 6, both in
                // column 3.
                xlsSheet.Cells[6, 3] = ultGrid.ActiveRow.Cells["CustomerName"].Value.ToString();
                // The creation date is written as the text its ToString returns, so Excel receives
                // a string rather than a typed date value.
                xlsSheet.Cells[3, 12] = ultGrid.ActiveRow.Cells["ch_CreateDT"].Value.ToString();
                xlsSheet.Cells[19, 3] = ultGrid.ActiveRow.Cells["ch_ContractNo"].Value.ToString();
                xlsSheet.Cells[19, 6] = ultGrid.ActiveRow.Cells["ch_ExpCAVFormNo"].Value.ToString();
                xlsSheet.Cells[20, 3] = ultGrid.ActiveRow.Cells["UserName"].Value.ToString();

                // intRow is the fixed first detail row and intMerge is the offset of the current
                // record. After the loop, intMerge equals the number of detail rows written.
                int intRow = 24;
                int intMerge = 0;

                // Row 24 is the first detail row of the template sheet; each detail record takes
                // the next row down, so three records fill rows 24, 25 and 26. Moving the table in
                // the template means changing this start row.
                foreach (dsBill.v_ExpSalesDetailRow v in dtTable.Rows)
                {
                    // Columns 2 and 3 both receive the description, and column 13 always receives
                    // 0; the column numbers must match the layout of the "数据录入" sheet in the
                    // ExpSales template.
                    xlsSheet.Cells[intRow + intMerge, 2] = v.bd_Description;
                    xlsSheet.Cells[intRow + intMerge, 3] = v.bd_Description;
                    xlsSheet.Cells[intRow + intMerge, 4] = v.bd_HSNo;
                    xlsSheet.Cells[intRow + intMerge, 5] = v.Qty;
                    xlsSheet.Cells[intRow + intMerge, 6] = v.mt_CHUnit;
                    xlsSheet.Cells[intRow + intMerge, 7] = v.mt_ENUnit;
                    xlsSheet.Cells[intRow + intMerge, 8] = v.ig_UnitPrice;
                    xlsSheet.Cells[intRow + intMerge, 9] = v.ig_Amount;
                    xlsSheet.Cells[intRow + intMerge, 10] = v.ig_NetWeight;
                    xlsSheet.Cells[intRow + intMerge, 11] = v.ig_GrossWeight;
                    xlsSheet.Cells[intRow + intMerge, 12] = v.ig_Packages;
                    xlsSheet.Cells[intRow + intMerge, 13] = 0;
                    // Only the origin country value has surrounding spaces trimmed; the other
                    // fields are written as stored in the row.
                    xlsSheet.Cells[intRow + intMerge, 14] = v.OriginCountry.Trim();
                    xlsSheet.Cells[intRow + intMerge, 15] = v.bd_CustomsItem;

                    // The offset moves down one sheet row per record. When the table is empty,
                    // only the header cells are filled.
                    intMerge++;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other error reports in this class, ReportError is called without the
                // form as an owner argument.
                ApplicationManagement.ReportError("导出流转单时发生错误：" + ex.Message);
            }
        }

        /// <summary>
        /// This item and the next exist only for users holding the import permission checked in the
        /// constructor.
        /// </summary>
        void btnExpSalesInvoiceNoUpdate_Click(object sender, EventArgs e)
        {
            // Both update menu items share TransferData and differ only in the server method they
            // call.
            TransferData("Galaxy.Server.Dalbero.Query.UpdateExpSalesInvoiceNo");
        }

        void btnExpCAVFNoUpdate_Click(object sender, EventArgs e)
        {
            TransferData("Galaxy.Server.Dalbero.Query.UpdateExpCAVFNo");
        }

        /// <summary>
        /// Sends an empty parameter string to the given server method. It neither looks at the
        /// reply nor shows a success message.
        /// </summary>
        void TransferData(string strMethod)
        {
            try
            {
                //发送请求开始导入
                string strXML = string.Empty;

                // The request carries no parameters, and the grid is not re-queried afterwards, so
                // the user must refresh to see the updated numbers.
                if (!RequestManagement.SendRequest(out strXML, "更新数据", strMethod, "")) return;
            }
            catch (Exception ex)
            {
                // Only exceptions reach this message; a false return from SendRequest simply ends
                // the method.
                ApplicationManagement.ReportInformation(this, "更新数据时发生错误：" + ex.Message);
            }
        }

        #region 资源文件和初始化
        
        /// <summary>
        /// Disposes the designer container when disposing from code, then lets the base form
        /// release the rest, including ultGrid.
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
        /// Creates ds and binds ultGrid to its v_CustomsDeclarationHead table through a band of 20
        /// columns, positioned 0 to 19 in the order shown. It gives EditButton style to the five
        /// number columns handled in ultGrid_ClickCellButton and wires that handler to
        /// ClickCellButton. A new EditButton column needs a matching lower-case case in that
        /// switch.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand(_strTableName, -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(_strPrimaryKey);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_Qty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_TotalPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_NetWeight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_GrossWeight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_Packages");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_CreateDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ExpSalesInvoiceNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ExpCAVFormNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ImpCustomsNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ExpCustomsNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateExpSaleFormalInvoiceUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_CreateExpSaleFormalInvoiceDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateDomesticContractUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_CreateDomesticContractDT");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new Galaxy.Client.Dalbero.Bill.dsBill();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = _strTableName;
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn16.Header.VisiblePosition = 11;
            ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn19.Header.VisiblePosition = 19;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn16,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn20,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(792, 426);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // ds
            // 
            this.ds.DataSetName = "dsBill";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmExpSaleInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 426);
            this.Name = "frmExpSaleInvoice";
            this.Text = "出口外销发票";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
