/*
 * Loads domestic contract headers from a server query into the dsBill dataset bound to the grid,
 * and lets the user export detail data or assign a missing contract number. QueryData sends the
 * dataset schema with the query conditions, reads the returned XML into ds and reports the visible
 * row count. Each of the two export menu items fetches detail tables for the active top-level row
 * into a separate dataset and passes them on with the letter A or B. The contract number cell
 * button prompts for a value and writes it into the grid only after the server accepts it.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.InputBox;

namespace Galaxy.Client.Dalbero.Bill
{
    /// <summary>
    /// 窗口“内贸合同”。
    /// 此窗口用于显示内贸合同相关信息。
    /// </summary>
    public partial class frmDomesticContract : frmQueryFormBase
    {
        /// <summary>
        /// The designer code also uses this name as the grid's DataMember and band key, so it must
        /// match a table in dsBill.
        /// </summary>
        private const string _strTableName = "v_DomesticContractHead";
        private const string _strPrimaryKey = "dc_ID";

        private const string _strQueryMethod = "Galaxy.Server.Dalbero.Bill.QueryDomesticContract";

        /// <summary>
        /// 构造一个新的“内贸合同”窗口。
        /// </summary>
        public frmDomesticContract()
        {
            InitializeComponent();

            this._strGridStyleName = "Dalbero.Bill.frmDomesticContract.ultGrid";
            this._strConditionKey = "Dalbero.Bill.frmDomesticContractCondition";
            this.InitForm(true);

            ToolStripDropDownButton op = _formFX.MenuFX.AddNewDropDownButton("相关操作", "OPButton", this._formFX.MenuEditButton.Image);
            op.DropDownItems.Add("导出内贸合同A", this._formFX.MenuExportToExcelButton.Image, btnExportDetailA_Click);
            op.DropDownItems.Add("导出内贸合同B", this._formFX.MenuExportToExcelButton.Image, btnExportDetailB_Click);

            // Edit, new and delete actions are hidden, so contract numbers are changed here
            // through the cell button instead.
            _formFX.MenuEditButton.Visible = false;
            _formFX.ContextMenuEditButton.Visible = false;
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;
        }

        #region MainMenu
        private void btnExportDetailA_Click(Object sender, EventArgs e)
        {
            this.ExportDetail("A");
        }
        
        private void btnExportDetailB_Click(Object sender, EventArgs e)
        {
            this.ExportDetail("B");
        }
        #endregion MainMenu

        #region ExportDetail
        private void ExportDetail(String strType)
        {
            try
            {
                // Export works only on a top-level header row; with no active row, or a child row,
                // nothing happens.
                if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0)
                    return;
                //内贸合同号不能为空
                if (this.ultGrid.ActiveRow.Cells["dc_ContractNo"].Value.ToString() == "")
                {
                    ApplicationManagement.ReportInformation(this, "请输入内贸合同号！");
                    return;
                }

                string strResultString = String.Empty;
                string strMethod = "Galaxy.Server.Dalbero.Bill.QueryDomesticContractExportInfo";

                // A separate dataset keeps the export data out of the grid's ds, and its schema is
                // sent so the server can return matching XML.
                dsBill dsTemp = new dsBill();

                ValueHelper vh = new ValueHelper();

                vh["dsXML"] = dsTemp.GetXmlSchema();
                vh[_strPrimaryKey] = this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Value.ToString();

                if (!RequestManagement.SendRequest(out strResultString, "查询导出信息", strMethod, vh.GetXml(), true))
                    return;

                // The response fills both detail tables, which are passed on together with the A
                // or B type.
                dsTemp.ReadXml(new StringReader(strResultString));
                this.ExportToDomesticContractXls(dsTemp.v_DomesticContractDetail, dsTemp.v_DomesticContractDetailCleared, strType);
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, "导出数据时发生错误：" + ex.Message);
            }
        }
        #endregion ExportDetail

        #region QueryData
        /// <summary>
        /// 查询数据。
        /// </summary>
        protected override void QueryData()
        {
            String strResultString = String.Empty;

            // Clearing first stops ReadXml from merging the new result with rows from the previous
            // query.
            this.ds.Clear();

            var vh = new ValueHelper();

            vh["dsXML"] = this.ds.GetXmlSchema();
            vh["ConditionXML"] = this._strQueryCondition;
            vh["AttachCondition"] = this._strAttachCondition;

            if (!RequestManagement.SendRequest(out strResultString, "查询信息", _strQueryMethod, vh.GetXml(), true))
                return;

            this.ds.ReadXml(new StringReader(strResultString));

            // Only visible rows are counted, so rows hidden by a grid filter are left out of the
            // total.
            FormManagement.SetMainFormStatusText(String.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }
        #endregion QueryData

        #region ultGrid
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The button acts only on an empty cell, so a number already assigned cannot be
            // replaced here.
            if (e.Cell.Value.ToString() != "")
                return;

            String strID = e.Cell.Row.Cells[_strPrimaryKey].Value.ToString();

            InputBoxResult<String> result;

            switch (e.Cell.Column.Key.ToLower())
            {
                case "dc_contractno":
                    result = InputBoxCollection.ShowStringBox("请输入内贸合同号：", false, true);
                    // The cell is set only after the server accepts the value; if the request
                    // fails, the cell stays empty.
                    if (result.OK && this.SubmitEditButtonChange("Galaxy.Server.Dalbero.Bill.UpdateDomesticContractNo", strID, result.Values[0]))
                        e.Cell.Value = result.Values[0];
                    break;
            }

            // Commits the pending cell edit into ds.
            this.ultGrid.UpdateData();
        }

        /// <summary>
        /// Returns true only when the request succeeds; the response text is not read.
        /// </summary>
        private Boolean SubmitEditButtonChange(String strMethod, String strID, String strValue)
        {
            String strResult = String.Empty;

            var vh = new ValueHelper();

            vh["ID"] = strID;
            vh["Value"] = strValue;

            if (!RequestManagement.SendRequest(out strResult, "提交修改信息", strMethod, vh.GetXml(), true))
                return false;

            return true;
        }
        #endregion ultGrid
    }
}
