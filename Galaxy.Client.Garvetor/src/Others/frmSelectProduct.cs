/*
 * Shows a product picker and, on OK, appends one row built from the first selected product to the
 * caller's goods table, changing that table in place.
 */
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Others
{
    /// <summary>
    /// 选择商品（内贸合同的货物）：从商品库（jck.v_Product）选一个商品，在货物表加一行：产品ID、货物名称、货物描述、单位
    /// （index 是调用者的选择框参数，不是行号）。
    /// </summary>
    public class frmSelectProduct : Galaxy.Client.Smart.frmSelect.frmSelect
    {
        private readonly DataTable _goods;

        public frmSelectProduct(DataTable dt, int index)
            : base("选择商品", "select 产品ID, 货物名称, 货物描述, 单位 from jck.v_Product", false, "产品ID")
        {
            _goods = dt;
            this.FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                // Cancel, a null result or an empty result leaves the goods table unchanged; only
                // the first selected row is used.
                if (DialogResult != DialogResult.OK || ReturnValue == null || ReturnValue.Rows.Count == 0) return;
                DataRow p = ReturnValue.Rows[0];
                DataRow r = _goods.NewRow();
                foreach (string c in new string[] { "产品ID", "货物名称", "货物描述", "单位" })
                    if (_goods.Columns.Contains(c)) r[c] = p[c];
                _goods.Rows.Add(r);
            };
        }
    }
}
