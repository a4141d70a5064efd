using Galaxy.Client.Environment;

namespace Galaxy.Client.Smart
{
    /// <summary>
    /// Customer limits of the agreement pickers (jck agreements in the Pisces database).
    /// </summary>
    public static class pdjck
    {
        /// <summary>
        /// The customers the current user may pick, as a condition on the views' 客户ID column:
        /// "" with the unlimited permission; with the department permission, customers of
        /// confirmed agreements of the user's department; otherwise those of the user's own
        /// confirmed agreements. Customers without any agreement are always allowed.
        /// </summary>
        public static string BuildCustomerUserCondition()
        {
            if (App.HasPermission("pisces.user.用户限制条件.无限制", false)) return "";
            if (App.HasPermission("pisces.user.用户限制条件.本部门用户", false))
                return string.Format("(客户ID IN (SELECT ag_CustomerID FROM dbo.Agreement WHERE ag_OperatorDepartmentID={0} AND ag_ConfirmUserID IS NOT NULL UNION ALL SELECT cm_CustomerID FROM dbo.Customer WHERE cm_CustomerID NOT IN (SELECT ag_CustomerID FROM dbo.Agreement)))",
                    UserManagement.CurrentUser.UserDeptIntID);
            return string.Format("(客户ID IN (SELECT ag_CustomerID FROM dbo.Agreement WHERE ag_OperatorUserID={0} AND ag_ConfirmUserID IS NOT NULL UNION ALL SELECT cm_CustomerID FROM dbo.Customer WHERE cm_CustomerID NOT IN (SELECT ag_CustomerID FROM dbo.Agreement)))",
                UserManagement.CurrentUser.UserIntId);
        }
    }
}
