namespace Galaxy.Client.Assets
{
    /// <summary>
    /// Which levels of the category tree frmSelectAssetsCategory accepts.
    /// </summary>
    public enum AssetsCategorySelectMode
    {
        Level123,
        Level1Only,
        Level2Only,
        Level3Only
    }

    /// <summary>
    /// The level of the category node frmSelectAssetsCategory accepted (Level3 = a leaf).
    /// </summary>
    public enum AssetsCategorySelectedType
    {
        Level1,
        Level2,
        Level3
    }

    /// <summary>
    /// Which kinds of node frmSelectEmployee accepts.
    /// </summary>
    public enum SelectMode
    {
        EmployeeOnly,
        DepartmentOnly,
        CompanyOnly,
        EmployeeDepartmentCompany,
        CanSelectAll
    }

    /// <summary>
    /// The kind of node frmSelectEmployee accepted.
    /// </summary>
    public enum SelectedType
    {
        All,
        Company,
        Department,
        Employee
    }
}
