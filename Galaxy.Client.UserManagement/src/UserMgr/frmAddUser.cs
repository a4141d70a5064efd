/*
 * Opens the user form in new-user mode through frmUserInfo's protected constructor.
 */
namespace Galaxy.Client.UserManagement.UserMgr
{
    /// <summary>
    /// 新增用户（用户列表的“新增”以命令打开）
    /// </summary>
    public class frmAddUser : frmUserInfo
    {
        public frmAddUser()
            : base()
        {
        }
    }
}
