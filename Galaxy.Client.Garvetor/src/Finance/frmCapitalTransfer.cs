/*
 * Lists fund transfer records in a grid and attaches actions to them. The constructor sets the key
 * column, builds the toolbar, formats the grid, links the date editors and company combo, then
 * runs a first query. QueryData rebuilds the filter from those controls on every call and reloads
 * v_CapitalTransfer into ds. Cell buttons on 凭证编号 and 手续费 are sent to CreateVoucher or
 * UpdateBankFee, which read the active row. PrintCapitalTransfer copies the active row into a
 * separate report dataset.
 */
using System;
using System.Windows.Forms;

namespace Galaxy.Client.Garvetor.Finance
{
    public partial class frmCapitalTransfer : Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Created in the constructor from chkDT, infoDT1 and infoDT2. QueryData reads it for the
        /// date condition, so it must be assigned before the constructor's final QueryData call.
        /// </summary>
        Smart.ultDateHelper.DateTimeHelper _dateHelper;

        public frmCapitalTransfer()
        {
            InitializeComponent();

            // Must be set before InitEvent, because the voucher function and the cell-button
            // handler read the record id from this column.
            _strPrimaryKey = "资金调拨ID";
            _strRemarkCategory = "资金调拨";

            InitForm();
            InitEvent();

            _formFX.MenuGridOperationButton.Visible = false;

            Smart.ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言,凭证编号,手续费");
            Smart.ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            Smart.ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2");
            Smart.ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额");

            _dateHelper = Galaxy.Client.Smart.ultDateHelper.SetDateRange(this.chkDT, this.infoDT1, this.infoDT2, -30);
            Galaxy.Client.Smart.ultComboEditorHelper.GXToCompany(this.infoCompany, "Garvetor",true,true);

            QueryData();
        }

        private void InitEvent()
        {
            AddNewButton<frmCapitalTransferEdit>();
            AddDeleteButton("p_CapitalTransfer_Delete", "删除资金调拨, 是否继续?");

            ToolStripDropDownButton dropButton = AddDropDownButton("审核");
            // Audit and undo-audit call the same procedure and differ only in the @Action value, 1
            // or 2.
            AddButton(dropButton, "审核", "p_CapitalTransfer_Action", new string[] { "@Action" }, new string[] { "1" }, "审核资金调拨, 是否继续?");
            AddButton(dropButton, "撤销审核", "p_CapitalTransfer_Action", new string[] { "@Action" }, new string[] { "2" }, "撤销审核资金调拨, 是否继续?"); 
            
            AddButton("打印调拨单", () => PrintCapitalTransfer());

            Voucher.helper.AddVoucherFunction(ultGrid, _strPrimaryKey, "凭证编号", Voucher.VoucherCategoryID.finCapitalTransfer,
                () => QueryData());

            // The id comes from the active row, not from e.Cell.Row. Clicks on any button column
            // other than these two keys do nothing here.
            ultGrid.ClickCellButton += (sender, e) =>
            {
                string id = ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text;
                string keyColumn = e.Cell.Column.Key;

                if (keyColumn == "凭证编号")
                { CreateVoucher(id); }
                else if (keyColumn == "手续费")
                { UpdateBankFee(id); }
            };
        }

        /// <summary>
        /// Prompts for a fee, writes it straight to ct_BankFee, then requeries. Any failure,
        /// including non-numeric input, is caught and shown.
        /// </summary>
        private void UpdateBankFee(string id)
        {
            try
            {
                Smart.App.HasPermissionWithException("");

                string fee = Smart.Base.GetInputNumeric("请输入手续费", 1);
                // An input ending in "cancel", in any case, counts as the user backing out.
                if (fee.ToLower().EndsWith("cancel"))
                { return; }

                // {0} is the id and {1} is the fee, and both pass through Convert first. For id
                // "42" and fee "15.5" the statement becomes "update CapitalTransfer set
                // ct_BankFee=15.5 where ct_id=42". Text that does not convert throws before any
                // SQL runs.
                Smart.SQL.ExecDDL(string.Format("update CapitalTransfer set ct_BankFee={1} where ct_id={0}", Convert.ToInt64(id), Convert.ToDecimal(fee)));
                QueryData();
            }
            catch (Exception ex)
            {
                Smart.Base.ShowError(ex);
            }
        }

        //inner code = ct_id
        private void CreateVoucher(string id)
        {
            // Each guard throws on failure, and the catch shows the message. The row must have no
            // voucher number yet, must be confirmed, and both bank accounts must map to account
            // codes.
            try
            {
                Smart.App.HasPermissionWithException("");

                var row = ultGrid.ActiveRow;

                if (row.Cells["凭证编号"].Text != "")
                { throw new Exception("调拨单已经生成过凭证 !"); }

                if (row.Cells["确认人"].Text == "")
                { throw new Exception("调拨单还未审核确认 !"); }

                var transferOutFinAccountCode = Voucher.pdVoucherHelper.GetBankFinAccountCode(this.ultGrid.ActiveRow.Cells["调出帐号ID"].Text);
                if (string.IsNullOrWhiteSpace(transferOutFinAccountCode))
                { throw new Exception("调出帐号未设置科目代码 !"); }

                var transferInFinAccountCode = Voucher.pdVoucherHelper.GetBankFinAccountCode(this.ultGrid.ActiveRow.Cells["调入帐号ID"].Text);
                if (string.IsNullOrWhiteSpace(transferInFinAccountCode))
                { throw new Exception("调入帐号未设置科目代码 !"); }

                // A blank fee cell leaves fee at 0, so the fee entries below are skipped.
                decimal fee = 0;
                if (!string.IsNullOrWhiteSpace(row.Cells["手续费"].Text))
                { fee = Convert.ToDecimal(row.Cells["手续费"].Text); }

                var voucher = new Voucher.SNSoft_Voucher(Voucher.SNSoft_Voucher.VoucherType.银行凭证, 90);
                voucher.HVoucher.vappendix = 1;
                voucher.HVoucher.innercode = id; //方便按业务跳转
                voucher.HVoucher.vexpl = "划款";

                Voucher.SNSoft_Voucher.iVoucher iv = null;

                iv = new Voucher.SNSoft_Voucher.iVoucher();
                iv.expl = "划款";
                // vdc 1 debits the transfer-in account and vdc -1 credits the transfer-out
                // account, both for 金额 and dated by the confirmation time.
                iv.vdc = 1;
                iv.acode = transferInFinAccountCode;
                iv.bcode = "11069999";
                iv.bname = "公司内部往来";
                iv.odate = Convert.ToDateTime(row.Cells["确认时间"].Value).ToString("yyyy-MM-dd");
                iv.rmb = Convert.ToDecimal(row.Cells["金额"].Value); //debit
                voucher.IVouchers.Add(iv);

                iv = new Voucher.SNSoft_Voucher.iVoucher();
                iv.expl = "划款";
                iv.vdc = -1;
                iv.acode = transferOutFinAccountCode;
                iv.bcode = "11069999";
                iv.bname = "公司内部往来";
                iv.odate = Convert.ToDateTime(row.Cells["确认时间"].Value).ToString("yyyy-MM-dd");
                iv.rmb = Convert.ToDecimal(row.Cells["金额"].Value); //credit
                voucher.IVouchers.Add(iv);

                // With amount 10000 and fee 20, the voucher gets four lines: debit in 10000,
                // credit out 10000, debit 550303 20, credit out 20. Both sides total 10020, and
                // the out account bears the fee.
                if (fee != 0)
                {
                    iv = new Voucher.SNSoft_Voucher.iVoucher();
                    iv.expl = "银行手续费";
                    iv.vdc = 1;
                    iv.acode = "550303";
                    iv.bcode = "11069999";
                    iv.bname = "公司内部往来";
                    iv.odate = Convert.ToDateTime(row.Cells["确认时间"].Value).ToString("yyyy-MM-dd");
                    iv.rmb = Convert.ToDecimal(row.Cells["手续费"].Value); //debit
                    voucher.IVouchers.Add(iv);

                    iv = new Voucher.SNSoft_Voucher.iVoucher();
                    iv.expl = "银行手续费";
                    iv.vdc = -1;
                    iv.acode = transferOutFinAccountCode;
                    iv.bcode = "11069999";
                    iv.bname = "公司内部往来";
                    iv.odate = Convert.ToDateTime(row.Cells["确认时间"].Value).ToString("yyyy-MM-dd");
                    iv.rmb = Convert.ToDecimal(row.Cells["手续费"].Value); //credit
                    voucher.IVouchers.Add(iv);
                }

                // The grid is refreshed only when the voucher dialog returns OK, so the new 凭证编号
                // appears.
                if (voucher.Show() == DialogResult.OK)
                { QueryData(); }

            }
            catch (Exception ex)
            {
                Smart.Base.ShowError(ex);
            }
        }

        protected override void QueryData(string ActiveRowID)
        {
            // Cleared on each call so conditions do not pile up across queries. The radio buttons
            // are exclusive, so only one date column filters.
            _ConditionList.Clear();

            if (rdbAppDT.Checked)
            { _ConditionList.AddDate(_dateHelper, "申请日期"); }

            if (rdbConfirmDT.Checked)
            { _ConditionList.AddDate(_dateHelper, "确认时间"); }

            _ConditionList.AddCompany(this.infoCompany, "Garvetor");

            // Results are ordered newest id first, and ActiveRowID is passed through to DoQuery.
            DoQuery(ds, "v_CapitalTransfer", "v_CapitalTransfer", "资金调拨ID desc", ActiveRowID);
        }

        private void PrintCapitalTransfer()
        {
            try
            {
                // This local ds hides the field, so the report gets its own one-row dataset and
                // the grid's data is left untouched.
                dsFinance ds = new dsFinance();
                dsFinance.rp_CapitalTransferRow rd = ds.rp_CapitalTransfer.Newrp_CapitalTransferRow();
                rd.资金调拨ID = this.ultGrid.ActiveRow.Cells["资金调拨ID"].Text;
                rd.所属公司 = this.ultGrid.ActiveRow.Cells["所属公司"].Text;
                rd.备注 = this.ultGrid.ActiveRow.Cells["备注"].Text;
                rd.货币 = this.ultGrid.ActiveRow.Cells["货币"].Text;
                rd.金额 = this.ultGrid.ActiveRow.Cells["金额"].Text;
                // Parses the displayed amount text. If parsing fails, the exception is caught
                // below and only its message is shown.
                rd.金额大写 = Smart.Base.GetCurrencyDX(decimal.Parse(this.ultGrid.ActiveRow.Cells["金额"].Text));
                rd.申请人 = this.ultGrid.ActiveRow.Cells["申请人"].Text;
                rd.申请日期 = this.ultGrid.ActiveRow.Cells["申请日期"].Text;
                rd.调拨方式 = this.ultGrid.ActiveRow.Cells["调拨方式"].Text;
                rd.调出银行 = this.ultGrid.ActiveRow.Cells["调出银行"].Text;
                rd.调出帐号 = this.ultGrid.ActiveRow.Cells["调出帐号"].Text;
                rd.调入银行 = this.ultGrid.ActiveRow.Cells["调入银行"].Text;
                rd.调入帐号 = this.ultGrid.ActiveRow.Cells["调入帐号"].Text;

                ds.rp_CapitalTransfer.Addrp_CapitalTransferRow(rd);

                using (Galaxy.Client.Garvetor.Common.frmReport frm = new Common.frmReport("Galaxy.Client.Garvetor.Finance.Template.rpCapitalTransfer.rdlc", ds.rp_CapitalTransfer, "rp_CapitalTransfer", true, null, null, null))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
