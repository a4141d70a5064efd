/*
 * Opens the shared record editor for one purchaser with its title, the grid row, the key column
 * pc_ID, the server save service and the editable columns.
 */
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Dalbero.Common;

namespace Galaxy.Client.Dalbero.Base
{
    /// <summary>
    /// 采购申请人编辑：row 为 null 时新建，否则编辑列表的当前行；保存到 Galaxy.Server.Dalbero.Purchaser.Save。
    /// </summary>
    public class frmPurchaserEdit : frmRecordEdit
    {
        /// <summary>
        /// The arguments after the service name are column and label pairs covering every
        /// DS_Purchaser column except the key, in table order.
        /// </summary>
        public frmPurchaserEdit(UltraGridRow row)
            : base("采购申请人", row, "pc_ID", "Galaxy.Server.Dalbero.Purchaser.Save",
                "pc_FullName", "姓名",
                "pc_EMail", "EMail",
                "pc_Mobile", "手机",
                "pc_Telephone", "电话",
                "pc_Fax", "传真",
                "pc_Remark", "备注")
        {
        }
    }
}
