/*
 * Opens a selection dialog over a three-column group table that ShowForm fills from a stored
 * procedure for one category, then reads CMGroupID from the first row the base dialog returns.
 */
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Dalvolio.Common
{
    /// <summary>
    /// 选择货物组：Product.AddToProductCMGroup 打开它，列出一个产品线（Category：FA、ZALVARA...）的货物组
    /// （cnl.ProductCMGroup，由 cnl.p_ProductCMGroup_List 按类别列出），双击一行即选中；
    /// Return_GroupID 为选中组的 CMGroupID，未选为 ""。
    /// </summary>
    public class frmSelectProductCMGroup : Galaxy.Client.Smart.frmSelect.frmSelect
    {
        private readonly DataTable _dtGroup;

        public string Return_GroupID = "";

        /// <summary>
        /// Builds the table first and passes it down, so the base dialog and _dtGroup share the one
        /// instance that ShowForm fills.
        /// </summary>
        public frmSelectProductCMGroup() : this(NewGroupTable())
        {
        }

        private frmSelectProductCMGroup(DataTable dtGroup) : base("Product CM Group", dtGroup, false, "CMGroupID", true)
        {
            _dtGroup = dtGroup;
        }

        private static DataTable NewGroupTable()
        {
            DataTable dt = new DataTable("ProductCMGroup");
            dt.Columns.Add("CMGroupID", typeof(string));
            dt.Columns.Add("CMGroupName", typeof(string));
            dt.Columns.Add("Category", typeof(string));
            return dt;
        }

        public DialogResult ShowForm(string Category)
        {
            // Merge with MissingSchemaAction.Ignore keeps only CMGroupID, CMGroupName and Category
            // and drops any other columns.
            _dtGroup.Merge(DBPisces.DB.ProcForDataTable("cnl.p_ProductCMGroup_List", new string[] { "@category" }, new string[] { Category }), false, MissingSchemaAction.Ignore);
            DialogResult result = this.ShowDialog();
            // Read whenever ReturnValue has rows, whatever the dialog result.
            if (ReturnValue.Rows.Count > 0)
                Return_GroupID = ReturnValue.Rows[0]["CMGroupID"].ToString();
            return result;
        }
    }
}
