using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Others
{
    /// <summary>
    /// 选择商品（内贸合同的货物）：从商品库（jck.v_Product）选一个商品，写入货物表的第 index 行
    /// （没有该行时加一行）：产品ID、货物名称、货物描述、单位。
    /// </summary>
    public class frmSelectProduct : Galaxy.Client.Smart.frmSelect.frmSelect
    {
        private readonly DataTable _goods;
        private readonly int _index;

        public frmSelectProduct(DataTable dt, int index)
            : base("选择商品", "select 产品ID, 货物名称, 货物描述, 单位 from jck.v_Product", false, "产品ID")
        {
            _goods = dt;
            _index = index;
            this.FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                if (DialogResult != DialogResult.OK || ReturnValue == null || ReturnValue.Rows.Count == 0) return;
                DataRow p = ReturnValue.Rows[0];
                DataRow r = _goods.Rows.Count > _index ? _goods.Rows[_index] : _goods.NewRow();
                foreach (string c in new string[] { "产品ID", "货物名称", "货物描述", "单位" })
                    if (_goods.Columns.Contains(c)) r[c] = p[c];
                if (r.RowState == DataRowState.Detached) _goods.Rows.Add(r);
            };
        }
    }
}
