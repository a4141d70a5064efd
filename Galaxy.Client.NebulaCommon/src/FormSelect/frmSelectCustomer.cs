namespace Galaxy.Client.NebulaCommon.FormSelect
{
    /// <summary>
    /// 选择客户: the valid customers of bas.v_Customer; ReturnValue holds the chosen rows (客户ID, 客户名称, 客户助记码).
    /// </summary>
    public class frmSelectCustomer : Environment.CommonForm.frmSelect
    {
        public frmSelectCustomer(bool AllowMultiSelect)
            : base("选择客户", DBNebula.GetDataTable("SELECT 客户ID, 客户名称, 客户助记码 from bas.v_Customer where 是否有效=1 order by 客户名称"), AllowMultiSelect, "客户ID")
        {
        }
    }
}
