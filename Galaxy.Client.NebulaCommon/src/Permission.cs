namespace Galaxy.Client.NebulaCommon
{
    /// <summary>
    /// Permission codes that User.HasPermission checks (UserManagement.CurrentUser.GetPetmission).
    /// </summary>
    public static class PermissionID
    {
        public const string 预归类 = "Nebula.预归类";
    }

    /// <summary>
    /// Permission codes that User.HasPermission checks (UserManagement.CurrentUser.GetPetmission).
    /// </summary>
    public static class Permission
    {
        public const string 产品_编辑 = "Nebula.产品.编辑";
    }
}
