using System;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Market.IC
{
    /// <summary>
    /// Picks an IC card that is in stock (v_MarketIC, 状态 在库); its number, customer, dossier number and
    /// description are read back after OK.
    /// </summary>
    public class frmSelectIC : Galaxy.Client.Smart.frmSelect.frmSelect
    {
        public frmSelectIC()
            : base("选择IC卡", "select IC卡编号, 客户名称, 归档号, IC卡描述 from v_MarketIC where 状态='在库' order by IC卡编号", false, "IC卡编号", true)
        {
        }

        public string ICID { get { return ReturnValue.Rows[0]["IC卡编号"].ToString(); } }
        public string CustomerName { get { return ReturnValue.Rows[0]["客户名称"].ToString(); } }
        public string DossierNo { get { return ReturnValue.Rows[0]["归档号"].ToString(); } }
        public string CardDesc { get { return ReturnValue.Rows[0]["IC卡描述"].ToString(); } }
    }

    /// <summary>
    /// The IC cards one user has taken out and not yet returned.
    /// </summary>
    public class frmIC_Using_OneUser : Galaxy.Client.Aries.Common.frmGridView
    {
        public frmIC_Using_OneUser(string UserCode)
        {
            ShowTable("未归还IC卡 " + UserCode, "select * from v_MarketICLogList where 制单人代码='" + UserCode.Replace("'", "''") + "' and 归还时间 is null order by 申领时间");
        }
    }
}
