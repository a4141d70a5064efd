namespace Galaxy.Client.Smart.frmSelect
{
    /// <summary>
    /// Single picker over the TELLERA customers (v_CustomerInfoTELLERA). After OK, CustomerID and
    /// CustomerName hold the chosen customer.
    /// </summary>
    public class frmSelectCustomerTELLERA : frmSelect
    {
        public frmSelectCustomerTELLERA()
            : base(App.isEnglishVersion() ? "Customer" : "选择客户", "select 客户ID, 客户名称 from v_CustomerInfoTELLERA order by 客户名称", false, "客户ID", true)
        {
        }

        public string CustomerID
        {
            get { return ReturnValue.Rows[0]["客户ID"].ToString(); }
        }

        public string CustomerName
        {
            get { return ReturnValue.Rows[0]["客户名称"].ToString(); }
        }
    }
}
