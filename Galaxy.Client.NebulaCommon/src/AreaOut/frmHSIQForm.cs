namespace Galaxy.Client.NebulaCommon.AreaOut
{
    /// <summary>
    /// 关务建议书(出区): the query screen over neb.v_HSIQForm_AreaOut that each Ring customer's screen extends. The
    /// derived form sets _module and _customer, then calls INITForm; its designer lays out the grid band
    /// v_HSIQForm_AreaOut.
    /// </summary>
    public class frmHSIQForm : FormBase.frmBaseQuery
    {
        /// <summary>
        /// INITForm sets the key column, the view and the table the grid shows. It must run before any query.
        /// </summary>
        public void INITForm()
        {
            this._strPrimaryKey = "关务建议书ID";
            this._strEntityName = "neb.v_HSIQForm_AreaOut";
            this._strDataTableName = "v_HSIQForm_AreaOut";
            this._dataSet = new HSIQFormDataSet(this._strDataTableName);
            this.ultGrid.DataSource = this._dataSet;
            this.ultGrid.DataMember = this._strDataTableName;
        }

        protected override void QueryData(string id)
        {
            // A derived form that never called INITForm (Ring.AreaOut.frmHSIQForm) is initialised on its first query.
            if (this._dataSet == null) this.INITForm();
            this._ConditionList.Clear();
            // The permission join limits the rows to the customers the current user may see in this module.
            this._strInnerJoin = User.getModulePermissionInnerJoin(this._module, this._strEntityName);
            // A customer's own screen (its _customer, e.g. "siemens") lists that customer's notes only.
            if (!string.IsNullOrEmpty(this._customer))
                this._ConditionList.Add("客户ID in (" + Customer.GetCustomerID((Enums.Customer)System.Enum.Parse(typeof(Enums.Customer), this._customer, true)) + ")");
            this.DoQuery(this._dataSet, this._strDataTableName, this._strEntityName, "", id);
        }
    }
}
