using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Dalbero.Properties;
using Microsoft.Office.Interop.Excel;


namespace Galaxy.Client.Dalbero.Bill
{
    public class frmOtherDomesticContract : frmQueryFormBase
    {
        private const string _strTableName = "vi_ExpVATInvoice_PurchaseContractH";
        private const string _strPrimaryKey = "合同编号";
        private const string _strQueryMethod = "Galaxy.Server.Dalbero.Bill.QueryOtherDomesticContract";

        private System.ComponentModel.IContainer components;
        private dsBill ds;

        public frmOtherDomesticContract()
        {
            InitializeComponent();

            _strGridStyleName = "Dalbero.Bill.frmOtherDomesticContract.ultGrid";
            _strConditionKey = "Dalbero.Bill.frmOtherDomesticContractCondition";

            InitForm();
            //初始化工作菜单栏
            ToolStripDropDownButton op = _formFX.MenuFX.AddNewDropDownButton("相关操作", "OPButton", _formFX.MenuEditButton.Image);
            op.DropDownItems.Add("导出内贸合同", _formFX.MenuExportToExcelButton.Image, btnExportDetail_Click);
            _formFX.MenuEditButton.Visible = false;
            _formFX.ContextMenuEditButton.Visible = false;
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;
        }

        protected override void QueryData()
        {
            string result = string.Empty;
            ds.Clear();
            DataSet dsXML = ds;
            ValueHelper v = new ValueHelper();
            v.SetValue("dsXML", dsXML.GetXmlSchema());
            v.SetValue("ConditionXML", _strQueryCondition);
            v.SetValue("AttachCondition", _strAttachCondition);
            if (!RequestManagement.SendRequest(out result, "查询信息", _strQueryMethod, v.GetXml()))
                return;
            dsXML.ReadXml(new StringReader(result));
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }

        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0)
                    return;
                if (ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString() == "" || ultGrid.ActiveRow.Cells["供应商ID"].Value.ToString() == "")
                {
                    ApplicationManagement.ReportInformation(this, "没有对应编号！");
                    return;
                }
                string result = string.Empty;
                string _strQueryMethod = "Galaxy.Server.Dalbero.Bill.QueryOtherDomesticContractExportInfo";
                dsBill dsBill = new dsBill();
                ValueHelper v = new ValueHelper();
                v.SetValue("dsXML", dsBill.GetXmlSchema());
                v.SetValue("ContractNo", ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString());
                v.SetValue("SupplierID", ultGrid.ActiveRow.Cells["供应商ID"].Value.ToString());
                if (!RequestManagement.SendRequest(out result, "查询导出信息", _strQueryMethod, v.GetXml()))
                    return;
                dsBill.ReadXml(new StringReader(result));
                //导出到Excel
                ExportToDomesticContractXls(dsBill.vi_ExpVATInvoice_PurchaseContractD);
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, "导出数据时发生错误：" + ex.Message);
            }
        }

        private void ExportToDomesticContractXls(dsBill.vi_ExpVATInvoice_PurchaseContractDDataTable dtTable)
        {
            string ExcelTemplat = EnvironmentManagement.TempPath + "/OtherDomesticContract.xlt";
            if (!System.IO.File.Exists(ExcelTemplat))
                File.WriteAllBytes(ExcelTemplat, Resources.OtherDomesticContract);

            Microsoft.Office.Interop.Excel.Application xlApp = null;
            Workbook xlBook = null;
            Worksheet xlSheet = null;
            try
            {
                xlApp = new Microsoft.Office.Interop.Excel.Application();
                xlApp.Visible = false;
                xlBook = (Workbook)(xlApp.Workbooks.Add(ExcelTemplat));
                DateTime date = DateTime.Parse(ultGrid.ActiveRow.Cells["合同日期"].Value.ToString());
                date = date.AddMonths(-1);
                string custom = ultGrid.ActiveRow.Cells["协议客户"].Value.ToString();
                int rowAdd = 0;
                xlSheet = (Worksheet)xlBook.Worksheets["List"];
                xlSheet.Visible = XlSheetVisibility.xlSheetVeryHidden;
                if (dtTable.Rows.Count > 10)
                {
                    xlSheet = (Worksheet)xlBook.Worksheets["R10"];
                    xlSheet.Visible = XlSheetVisibility.xlSheetVeryHidden;
                    xlSheet = (Worksheet)xlBook.Worksheets["R20"];
                    rowAdd = 10;
                }
                else
                {
                    xlSheet = (Worksheet)xlBook.Worksheets["R20"];
                    xlSheet.Visible = XlSheetVisibility.xlSheetVeryHidden;
                    xlSheet = (Worksheet)xlBook.Worksheets["R10"];
                }
                xlSheet.Cells[3, 3] = ultGrid.ActiveRow.Cells["供应商"].Value.ToString();
                xlSheet.Cells[3, 10] = ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString();
                xlSheet.Cells[4, 3] = "示范商行";
                xlSheet.Cells[5, 10] = new DateTime(date.Year, date.Month, 1);
                xlSheet.Cells[6, 10] = ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString();
                xlSheet.Cells[7, 2] = string.Format(xlSheet.Cells[7, 2].Value2.ToString(), custom);
                for (int i = 24; i < 36; i++)
                {
                    if (i != 32 && i != 33 && i != 34)
                        xlSheet.Cells[i + rowAdd, 2] = string.Format(xlSheet.Cells[i + rowAdd, 2].Value2.ToString(), custom);
                }
                //美元折率日期
                xlSheet.Cells[47 + rowAdd, 10] = (new DateTime(date.Year, date.Month, 1)).AddMonths(3);
                int n = 11;
                decimal total = 0; ;
                foreach (dsBill.vi_ExpVATInvoice_PurchaseContractDRow dr in dtTable.Rows)
                {
                    xlSheet.Cells[n, 2] = dr.品名.Trim();
                    xlSheet.Cells[n, 7] = dr.单位.Trim();
                    xlSheet.Cells[n, 8] = dr.数量;
                    xlSheet.Cells[n, 10] = dr.总价;
                    xlSheet.Cells[n, 11] = dr.税率.ToString("0.##") + "%";
                    total += dr.总价;
                    n++;
                }
                xlSheet.Cells[rowAdd + 22, 5] = ToolsManagement.ConvertNum2CHN(total);

                xlApp.Visible = true;
            }
            catch (Exception ex)
            {
                
                ApplicationManagement.ReportError("导出内贸合同时发生错误：" + ex.Message);
            }
        }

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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand(_strTableName, -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(_strPrimaryKey);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("协议客户");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商");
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
            this.ultGrid.DataSource = ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultGridColumn1.Header.VisiblePosition = 0;
            ultGridColumn2.Header.VisiblePosition = 1;
            ultGridColumn3.Header.VisiblePosition = 2;
            ultGridColumn3.Hidden = true;
            ultGridColumn4.Header.VisiblePosition = 3;
            ultGridColumn4.Width = 252;
            ultGridColumn5.Header.VisiblePosition = 4;
            ultGridColumn5.Hidden = true;
            ultGridColumn6.Header.VisiblePosition = 5;
            ultGridColumn6.Width = 253;
            ultGridBand1.Columns.AddRange(new object[] {
            ultGridColumn1,
            ultGridColumn2,
            ultGridColumn3,
            ultGridColumn4,
            ultGridColumn5,
            ultGridColumn6});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultGridBand1);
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
            // 
            // ds
            // 
            this.ds.DataSetName = "dsBill";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmOtherDomesticContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Name = "frmOtherDomesticContract";
            this.Text = "其他内贸合同";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
