/*
 * Defines the product edit form as a frmRecordEdit set up entirely through its base constructor,
 * which receives a title, the grid row being edited, the key column, the server save method and
 * nine column and caption pairs.
 */
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Dalbero.Common;

namespace Galaxy.Client.Dalbero.Product
{
    /// <summary>
    /// 产品库（手册备案料件）编辑：id 为 0、row 为 null 时新建，否则编辑列表的当前行；手册按手册号找；
    /// 保存到 Galaxy.Server.Dalbero.Product.Save。
    /// </summary>
    public class frmProductEdit : frmRecordEdit
    {
        /// <summary>
        /// After the save method, the arguments alternate a column name and its caption.
        /// </summary>
        public frmProductEdit(int id, UltraGridRow row)
            : base("产品库", row, "bd_ID", "Galaxy.Server.Dalbero.Product.Save",
                "bd_Description", "品名",
                "cb_CustomsNo", "手册号",
                "bd_CustomsItem", "项号",
                "bd_HSNo", "商品编码",
                "bd_Specification", "规格",
                "bd_100TaxRefundRate", "退税率",
                "bd_CustomsSupervision", "监管条件",
                "bd_CIQ", "商检",
                "bd_Remark", "备注")
        {
        }
    }
}
