/*
 * Opens the shared record editor for one supplier with its title, the grid row, the key column
 * sp_ID, the server save service and the editable columns.
 */
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Dalbero.Common;

namespace Galaxy.Client.Dalbero.Base
{
    /// <summary>
    /// 富士康供应商编辑：row 为 null 时新建，否则编辑列表的当前行；保存到 Galaxy.Server.Dalbero.Supplier.Save。
    /// </summary>
    public class frmSupplierEdit : frmRecordEdit
    {
        /// <summary>
        /// Every DS_Supplier column except sp_ID is passed as a column and label pair in table
        /// order, sp_LoginName and sp_Password included.
        /// </summary>
        public frmSupplierEdit(UltraGridRow row)
            : base("富士康供应商", row, "sp_ID", "Galaxy.Server.Dalbero.Supplier.Save",
                "sp_FullName", "供应商全称",
                "sp_ShortName1", "简称1",
                "sp_ShortName2", "简称2",
                "sp_ShortName3", "简称3",
                "sp_Contact", "联系人",
                "sp_Address", "地址",
                "sp_Postcode", "邮编",
                "sp_Telephone", "电话",
                "sp_Fax", "传真",
                "sp_Mobile", "手机",
                "sp_EMail", "EMail",
                "sp_LoginName", "登录名",
                "sp_Password", "密码",
                "sp_Remark", "备注")
        {
        }
    }
}
