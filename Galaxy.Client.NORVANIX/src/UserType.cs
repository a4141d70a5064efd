namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// The user types Galaxy.Client.NORVANIX compares CurrentUser.UserType with. Galaxy.Client.Environment's Galaxy.Client.Environment.UserType holds
    /// Administrator, NormalUser, BaseUser and 供应商; Galaxy.Client.NORVANIX also names the administrator as AdminType and
    /// SupperManager, and two types this installation has no user of (业务员 salesman, 外贸公司门店 trading-company
    /// store), which get values outside Galaxy.Client.Environment's enum so that no user is of them.
    /// </summary>
    internal static class UserType
    {
        public const Galaxy.Client.Environment.UserType Administrator = Galaxy.Client.Environment.UserType.Administrator;
        public const Galaxy.Client.Environment.UserType AdminType = Galaxy.Client.Environment.UserType.Administrator;
        public const Galaxy.Client.Environment.UserType SupperManager = Galaxy.Client.Environment.UserType.Administrator;
        public const Galaxy.Client.Environment.UserType 业务员 = (Galaxy.Client.Environment.UserType)500;
        public const Galaxy.Client.Environment.UserType 外贸公司门店 = (Galaxy.Client.Environment.UserType)600;
    }
}
