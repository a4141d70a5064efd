/*
 * Shows one tax-refund declaration with its header fields and per-customer rows, and offers
 * export, finance-link and amount-confirmation actions on it. ShowForm stores the declaration ID
 * in _trid, wires buttons and grid events, formats the editors and grid, then LoadData reads the
 * header view, fills the grid's dataset and adds the confirmation buttons that match the current
 * state, and only then is the dialog shown. Importing amounts reads a DBF file, packs its rows
 * into XML for a stored procedure, and reloads the arrived amount and the grid. Each action
 * catches its own exceptions and shows them as an error.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Export
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmTaxRefundCustomer : Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Declaration ID given to ShowForm; every query parses it with long.Parse, so a
        /// non-numeric value makes LoadData fail and ShowForm return Cancel.
        /// </summary>
        private string _trid = "";
        /// <summary>
        /// Empty when the header row has no confirming user; LoadData uses it once to choose which
        /// confirmation buttons to add.
        /// </summary>
        private string _incomeconfirmuserid = "";

        public frmTaxRefundCustomer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only exactly one non-empty argument is accepted; no argument, several arguments or ""
        /// return Cancel without showing anything. LoadData must run before ShowDialog so that a
        /// failed load returns Cancel instead of showing an empty form.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            if (args.Length == 1 && args[0] != "")
            {
                _trid = args[0];
            }
            else
            {
                return DialogResult.Cancel;
            }
            InitEvent();
            InitForm();
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return ShowDialog();
        }

        private void InitEvent()
        {
            AddExprotGridButton(ultGrid);
            AddButton("导出申报明细", () => { ExportTaxRefundDetail(); });
            AddButton("关联号写入财务", () => { WriteRelatedNoToFin(); });
            AddButton("关联号从财务删除", () => { DeleteRelatedNoFromFin(); });
            ultGrid.ClickCellButton += new CellEventHandler(ultGrid_ClickCellButton);
            // Compares the cells' display text rather than numbers, so a row is painted yellow
            // whenever the estimated and arrived amounts read differently, e.g. 1200.00 against an
            // empty arrived amount.
            ultGrid.InitializeRow += (s, e) =>
            {
                if (e.Row.Cells["预计退税金额"].Text != e.Row.Cells["到帐金额"].Text)
                {
                    e.Row.Appearance.BackColor = Color.Yellow;
                }
            };
        }

        private void ExportTaxRefundDetail()
        {
            try
            {
                // Reads the ID from the header editor that LoadData fills from _trid; long.Parse
                // turns a non-numeric value into an exception that the catch reports instead of
                // building the query.
                string tridStr = infoTRID.Text;
                if (string.IsNullOrWhiteSpace(tridStr))
                {
                    return;
                }
                string sqlStr = "SELECT * FROM jck.v_ExpTaxRefundContract WHERE [退税申报ID]=" + long.Parse(tridStr);
                Base.SaveToExcel3(SQL.GetDataTable(sqlStr), true);
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        private void WriteRelatedNoToFin()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(infoTRID.Text))
                {
                    return;
                }
                // Throws when the user lacks the permission, so the catch shows it and the
                // procedure is never called.
                App.HasPermissionWithException("Garvetor.Export.退税.关联号写入财务系统");
                SQL.ExecProc2("jck.p_PDIE_ExpTaxRefund_WriteRelateNoToFin", infoTRID.Text);
                Base.ShowInfo("关联号导入财务系统完成！");
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        private void DeleteRelatedNoFromFin()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(infoTRID.Text))
                {
                    return;
                }
                // Uses the same permission key as writing, so users who can write related numbers
                // can also delete them.
                App.HasPermissionWithException("Garvetor.Export.退税.关联号写入财务系统");
                SQL.ExecProc2("jck.p_PDIE_ExpTaxRefund_DeleteRelateNoFromFin", infoTRID.Text);
                Base.ShowInfo("关联号从财务系统删除完成！");
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Fires from the cell button set on 合同数 in InitForm; the row's TCID is passed to the
            // contract form, which is disposed after its ShowForm returns.
            string tcid = e.Cell.Row.Cells["TCID"].Text;
            using (frmTaxRefundContract frm = new frmTaxRefundContract())
            {
                frm.ShowForm(tcid);
            }
        }

        private void InitForm()
        {
            infoEPAmount.GXToDouble();
            infoAmount.GXToDouble();
            ultGrid.GXSetGridNormalStyle(false, true);
            ultGrid.GXSetColumnSummary(true, "预计退税金额,到帐金额");
            ultGrid.GXSetColumnAligmentToCenter("TCID,客户ID,合同数,来款单ID");
            ultGrid.GXSetColumnNumeric("预计退税金额,2,到帐金额,2");
            ultGrid.GXSetColumnButtonBig("合同数");
        }

        private bool LoadData()
        {
            try
            {
                // Rows[0] throws when no header row matches the ID; the catch shows the error and
                // returns false, and ShowForm then returns Cancel.
                DataRow masterItem = DBPisces.DB.SqlForDataTable(string.Format("SELECT * FROM jck.v_ExpTaxRefund WHERE 退税申报ID={0}", long.Parse(_trid)), false).Rows[0];
                infoTRID.Value = _trid;
                infoCompany.Value = masterItem["所属公司"];
                // The company ID is kept in Tag next to the displayed company name.
                infoCompany.Tag = masterItem["所属公司ID"];
                infoBatchNo.Value = masterItem["退税批次"];
                infoEPAmount.Value = masterItem["预计退税金额"];
                infoAmount.Value = masterItem["到帐金额"];
                // A DBNull confirming user means the arrived amounts are not yet confirmed; any
                // other value is kept as text.
                if (masterItem["到帐确认人ID"] != DBNull.Value)
                {
                    _incomeconfirmuserid = masterItem["到帐确认人ID"].ToString();
                }
                else
                {
                    _incomeconfirmuserid = "";
                }
                // statusBar and the two status labels come from the base form; they show who
                // entered and who confirmed the declaration, and when.
                statusBar.Visible = true;
                infoStatus1.Text = string.Format("录入: {0} {1}", masterItem["录入人"], masterItem["录入时间"]);
                infoStatus2.Text = string.Format("到帐确认: {0} {1}", masterItem["到帐确认人"], masterItem["到帐确认时间"]);
                SQL.QueryData(ds, "ExpTaxRefundCustomer", string.Format("SELECT * FROM jck.v_ExpTaxRefundCustomer WHERE 退税申报ID={0}", long.Parse(_trid)), true);
                // The buttons are chosen once from the state read at load time; after a confirm or
                // undo the dialog closes with OK rather than swapping its buttons.
                if (string.IsNullOrWhiteSpace(_incomeconfirmuserid))
                {
                    AddButton("导入退税到帐金额", () =>
                    {
                        LoadTaxRefundAmount();
                    });
                    AddButton("到帐确认", () =>
                    {
                        try
                        {
                        Smart.App.HasPermissionWithException("Garvetor.Export.退税.退税款分配");
                        // Action "1" confirms receipt and "2" undoes it, both through the same
                        // procedure; setting DialogResult to OK closes the dialog so the caller
                        // can refresh. A refusal (no amounts imported yet) is shown and the dialog stays.
                        DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("[jck].[p_ExpTaxRefund_IncomeConfirm]", new string[] { "@id", "@action" }, new string[] { _trid, "1" });
                        DialogResult = DialogResult.OK;
                        }
                        catch (Exception ex) { Base.ShowError(ex); }
                    });
                }
                else
                {
                    // Shown only when a confirming user is recorded, in place of the import and
                    // confirm buttons.
                    AddButton("撤销到帐确认", () =>
                    {
                        try
                        {
                        Smart.App.HasPermissionWithException("Garvetor.Export.退税.退税款分配");
                        DBPisces.DB.ProcForNonQueryWithUserIDCompanyID("[jck].[p_ExpTaxRefund_IncomeConfirm]", new string[] { "@id", "@action" }, new string[] { _trid, "2" });
                        DialogResult = DialogResult.OK;
                        }
                        catch (Exception ex) { Base.ShowError(ex); }
                    });
                }
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
                return false;
            }
        }

        private void LoadTaxRefundAmount()
        {
            try
            {
                // Cancelling the file dialog returns before anything is read or sent.
                string filename = "";
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "DBF File（*.dbf）|*.dbf";
                    openFileDialog.RestoreDirectory = true;
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        filename = openFileDialog.FileName.ToString();
                    }
                    else
                    {
                        return;
                    }
                }
                TDbfTable dbfTable = new TDbfTable(filename);
                DataTable dataTable = dbfTable.Table;
                xmlHelper xhTaxRefund = new xmlHelper();
                xhTaxRefund.Start();
                // Each DBF row becomes one list element, with BGD_NO as hsno and ZZS_TS_AMT as
                // amt; two rows give two elements in a single XML string. A file lacking either
                // column throws here and nothing is sent.
                foreach (DataRow dr in dataTable.Rows)
                {
                    xhTaxRefund.ElementStart("list");
                    xhTaxRefund.WriteElementString("hsno", dr["BGD_NO"], false);
                    xhTaxRefund.WriteElementString("amt", dr["ZZS_TS_AMT"], false);
                    xhTaxRefund.ElementFinish();
                }
                xhTaxRefund.Finish();
                string hsNoList = xhTaxRefund.GetXml();
                // The procedure receives the declaration ID and the whole XML in one call.
                SQL.ExecProc2("[jck].[p_ExpTaxRefund_UpdateAmount]", infoTRID.Text, hsNoList);
                Base.ShowInfo("退税金额更新完成！");
                // Afterwards only the arrived amount is taken from the reread header, so the
                // estimated amount and the status lines keep their loaded values while the grid is
                // reloaded in full.
                DataRow masterItem = DBPisces.DB.SqlForDataTable(string.Format("SELECT * FROM jck.v_ExpTaxRefund WHERE 退税申报ID={0}", long.Parse(_trid)), false).Rows[0];
                infoAmount.Value = masterItem["到帐金额"];
                SQL.QueryData(ds, "ExpTaxRefundCustomer", string.Format("SELECT * FROM jck.v_ExpTaxRefundCustomer WHERE 退税申报ID={0}", long.Parse(_trid)), true);
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }
    }
}
