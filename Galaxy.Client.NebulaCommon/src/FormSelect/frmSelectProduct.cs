/*
 * Shows a product picker for one customer. The user types a search term and presses Query;
 * QueryData fills the designer-built v_Product table, which the grid is bound to. Confirming, by
 * double-click in single-select mode or by the Confirm button in multi-select mode, runs OK. OK
 * copies the chosen rows into a new table with the same schema, stores it in ReturnValue and
 * closes the dialog with DialogResult.OK. The multiSelect flag fixed in the constructor decides
 * the buttons, the check-box column and how rows are picked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Resources;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NebulaCommon.FormSelect
{
    public partial class frmSelectProduct : FormBase.frmBaseEdit
    {
        public frmSelectProduct(string strCustomerID, bool multiSelect = false)
        {
            InitializeComponent();
            _strCustomerID = strCustomerID;
            _multiSelect = multiSelect;

            InitEvent();

            Environment.ControlExtend.ultGridHelper.EXSetGridNormalStyle(ultGrid, true, false);
            if (_multiSelect)
            {
                // OK later reads this column's key through EXGetCheckBoxColumnKey, so the column
                // must exist whenever _multiSelect is true.
                Environment.ControlExtend.ultGridHelper.EXAddCheckBoxColumn(ultGrid);
            }
        }

        private void InitEvent()
        {
            AddButton(App.EN("查询", "Query"), () => { QueryData(); });
            if (_multiSelect)
            {
                AddButton(App.EN("确定", "Confirm"), () => { OK(); });
            }

            // In multi-select mode a double-click does nothing, because picks come from the check
            // boxes and the Confirm button.
            ultGrid.DoubleClickRow += (e, f) =>
            {
                if (!_multiSelect)
                {
                    OK();
                }
            };


        }

        /// <summary>
        /// Set only when OK succeeds. It has v_Product's columns and holds the picked rows.
        /// </summary>
        public DataTable ReturnValue { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        private string _strCustomerID = string.Empty;
        /// <summary>
        /// 是否支持多选
        /// </summary>
        private bool _multiSelect = false;    

        private void QueryData()
        {
            if (infoSearch.Text.Length < 2)
            {
                App.ShowInfo("请输入2个字以上的搜索条件！", "Please Input at least two char !");
                return;
            }

            string sColumn = "";
            // Single quotes in the search text are doubled so they stay inside the LIKE literal.
            // The term is matched as a substring of either the customer SKU or the Chinese name.
            string sWhere = String.Format(" and (客户货号 like '%{0}%' or 中文名称 like  '%{0}%' )", infoSearch.Text.Trim().Replace("'", "''"));
            // The select list follows the designer columns, giving "产品ID,客户名称,客户货号,品牌,中文名称,规格型号".
            // Adding a DataColumn in the designer therefore adds it to the query.
            foreach (DataColumn col in ds.Tables["v_Product"].Columns)
            {
                if (sColumn != "")
                {
                    sColumn += ",";
                }
                sColumn += col.ColumnName;
            }

            string sSQL = string.Format("select {0} from wms.v_Product where 客户ID={1} {2}", sColumn, _strCustomerID, sWhere);
            NebulaCommon.ControlExtend.DataTableHelper.EXFill(ds.Tables["v_Product"], sSQL, true);
        }

        private void OK()
        {
            try
            {
                // Clone copies the columns and constraints without rows, so the result matches
                // what callers expect from v_Product.
                DataTable retunDataTable = ds.Tables["v_Product"].Clone();

                if (_multiSelect)
                {
                    string sKey = Environment.ControlExtend.ultGridHelper.EXGetCheckBoxColumnKey(ultGrid);
                    foreach (UltraGridRow row in ultGrid.Rows)
                    {
                        // A data row whose check-box cell is false is skipped.
                        if (row.IsDataRow && !(bool)row.Cells[sKey].Value)
                        {
                            continue;
                        }
                        DataRow r = retunDataTable.NewRow();
                        foreach (DataColumn col in retunDataTable.Columns)
                        {
                            // Each value is taken from the grid cell's displayed Text, matched to
                            // the result column by name.
                            r[col] = row.Cells[col.ColumnName].Text;
                        }
                        retunDataTable.Rows.Add(r);
                    }
                }
                else
                {
                    UltraGridRow row = ultGrid.ActiveRow;
                    DataRow r = retunDataTable.NewRow();
                    foreach (DataColumn col in retunDataTable.Columns)
                    {
                        r[col] = row.Cells[col.ColumnName].Text;
                    }
                    retunDataTable.Rows.Add(r);
                }

                // Single-select always adds one row, so this check only fires in multi-select mode
                // when nothing is ticked.
                if (retunDataTable.Rows.Count <= 0)
                {
                    throw new Exception(App.EN("请至少选择一个产品", "Please select at least one product"));
                }

                ReturnValue = retunDataTable;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exp)
            {
                // Any failure is shown to the user. DialogResult stays unset, so the dialog stays
                // open.
                App.ShowError(exp.Message);
            }
           
        }
    }
}
