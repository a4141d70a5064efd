/*
 * Lists outward HR service agreements in a grid bound to the designer's dataset, and wires the
 * toolbar actions to the shared agreement edit dialog and a server delete call. The constructor
 * sets the grid style and condition keys, then calls InitForm and formats the grid. QueryData
 * fills ds from the server using the current query conditions. Edit and delete both read the
 * agreement id from the active row's primary-key cell. Both are reached from toolbar buttons, and
 * edit is also reached from grid double-clicks and cell buttons.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Pisces.Common;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
    public partial class frmAgreementHRService : frmQueryFormBase  //对外人力资源服务
    {
        #region 属性
        private const string _strTableName = "v_AgreementHRService";
        /// <summary>
        /// Column key for the agreement id; edit and delete read the active row's cell with this
        /// key, and the designer builds the first grid column from it.
        /// </summary>
        private const string _strPrimaryKey = "ag_AgreementID";
        private const string _strQueryMethod = "Galaxy.Server.Pisces.AgreementOthers.QueryAgreementHRService";
        private const string _strDeleteMethod = "Galaxy.Server.Pisces.AgreementOthers.DeleteAgreement";
        private const string _strRemarkCategory = "协议信息";
        #endregion

        #region 构造函数
        public frmAgreementHRService()
            : base()
        {
            InitializeComponent();

            this._strGridStyleName = "Pisces.Agreement.Consult.frmAgreementHRService.ultGrid";
            this._strConditionKey = "Pisces.Agreement.GeneralCondition";

            this.InitForm(true);

            FormatControl.SetAgreementGrid(this.ultGrid, 0);
        }
        #endregion

        #region 窗体内事件处理函数
        protected override void QueryData()
        {
            string strResult = string.Empty;

            ValueHelper pv = new ValueHelper();

            // The request carries the dataset's XML schema plus the main and attached query
            // conditions; ds is passed by ref to SendRequest, and the grid is bound to its table,
            // so a false return leaves the status text untouched.
            pv.SetValue("dsXML", this.ds.GetXmlSchema());
            pv.SetValue("ConditionXML", this._strQueryCondition);
            pv.SetValue("AttachCondition", this._strAttachCondition);

            if (!RequestManagement.SendRequest(ref this.ds
                , "查询信息"
                , _strQueryMethod
                , pv.GetXml()
                , true))
                return;

            // VisibleRowCount counts only rows the grid shows, so rows hidden by grid filtering
            // are not included in the number.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        protected override void NewButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog result is not checked here, so the grid is not refreshed after
                // adding, unlike after editing.
                using (frmAgreementOthersEdit frmEdit = new frmAgreementOthersEdit(AgreementType.对外人力资源服务))
                {
                    frmEdit.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        protected override void EditButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A null ActiveRow or non-numeric id throws, which lands in the catch and is shown
                // as a message; an empty id does nothing.
                if (this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text != string.Empty)
                {
                    using (frmAgreementOthersEdit frmEdit = new frmAgreementOthersEdit(AgreementType.对外人力资源服务, int.Parse(this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text)))
                    {
                        // Only an OK result triggers a refresh, so a cancelled edit keeps the
                        // current rows.
                        if (frmEdit.ShowDialog() == DialogResult.OK)
                        {
                            this.RefreshButton_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text != string.Empty)
                {
                    if (!ApplicationManagement.ReportQuestion(this, "确认删除选定记录"))
                        return;

                    string strResult = string.Empty;
                    ValueHelper pv;
                    pv = new ValueHelper();
                    pv.SetValue(_strPrimaryKey, this.ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);

                    // The id goes to the server as cell text; only after the server reports
                    // success is the row removed locally, with Delete(false) skipping a second
                    // prompt.
                    if (!RequestManagement.SendRequest(ref strResult
                        , "删除记录"
                        , _strDeleteMethod
                        , pv.GetXml()
                        , true))
                    {
                        return;
                    }

                    ultGrid.ActiveRow.Delete(false);
                }

            }

            catch (Exception ex)
            {
                ApplicationManagement.ReportInformation(this, ex.Message);
            }
        }

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Dispatch is by header caption text, so only a column captioned "协议编号" opens the
            // editor.
            switch (e.Cell.Column.Header.Caption)
            {
                case "协议编号":
                    EditButton_Click(sender, e);
                    break;
            }
        }

        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (this.ultGrid.ActiveRow == null)
                return;
            // Double-clicking a cell in the audit-number column is ignored; a double-click
            // anywhere else opens the editor for the active row.
            if (this.ultGrid.ActiveCell != null)
                if (this.ultGrid.ActiveCell.Column.Key.ToLower() == "ag_agreementauditno")
                    return;

            EditButton_Click(sender, e);
        }
        #endregion
    }
}
