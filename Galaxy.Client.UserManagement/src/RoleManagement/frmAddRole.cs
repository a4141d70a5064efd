/*
 * Opens the role dialog in add mode through frmRoleInfo's protected parameterless constructor.
 */
namespace Galaxy.Client.UserManagement.RoleManagement
{
    /// <summary>
    /// 新增角色
    /// </summary>
    public class frmAddRole : frmRoleInfo
    {
        public frmAddRole()
            : base()
        {
        }
    }
}
