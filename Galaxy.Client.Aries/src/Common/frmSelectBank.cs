using System;

namespace Galaxy.Client.Aries.Common
{
    /// <summary>
    /// Picks a bank (Bank, kept with frmBankEdit); BankID and BankName are read back after OK.
    /// </summary>
    public class frmSelectBank : Galaxy.Client.Smart.frmSelect.frmSelect
    {
        public frmSelectBank()
            : base("选择银行", "select 银行ID, 银行名称, SWIFT地址 from v_Bank order by 银行名称", false, "银行ID", true)
        {
        }

        public int BankID { get { return Convert.ToInt32(ReturnValue.Rows[0]["银行ID"]); } }
        public string BankName { get { return ReturnValue.Rows[0]["银行名称"].ToString(); } }
    }
}
