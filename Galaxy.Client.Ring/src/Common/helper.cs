/*
 * Opens a shipment-detail import dialog for one customer. When the user confirms, it replaces
 * every row of the caller's table with rows mapped from the dialog's spreadsheet table. A fixed
 * set of columns is always copied. Optional columns are copied only when the target table defines
 * them. Product lookup values come from source columns whose names carry an "m_" prefix. Any
 * failure during mapping is reported through `App.ShowError` and is not rethrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using System.Data;
using Galaxy.Client.NebulaCommon.ClientBody;
using Galaxy.Client.NebulaCommon.Environment;
namespace Galaxy.Client.Ring.Common
{
    class helper
    {
        public static void DetailImportTongyong(DataTable dt, string CustomerID)
        {

            // The using block disposes the dialog once mapping ends, so `XLSTable` has to be read
            // inside it.
            using (frmShipmentDetailImportHelper frmHelper = new frmShipmentDetailImportHelper(CustomerID))
            {
                // Cancel or any other non-OK result returns before `Clear`, so the caller's table
                // keeps its existing rows.
                if (DialogResult.OK != frmHelper.ShowDialog())
                    return;

                DataTable dtXLS = frmHelper.XLSTable;
                // The old rows are discarded before mapping starts. If a row fails, the table
                // keeps only the rows added before it and none of the earlier data.
                dt.Clear();
                try
                {

                    for (int i = 0; i < dtXLS.Rows.Count; i++)
                    {
                        DataRow drXLS = dtXLS.Rows[i]; ;
                        DataRow Dr = dt.NewRow();
                        // These nine columns are copied without a check. A column missing from
                        // either table throws `ArgumentException`, which the catch below handles.
                        Dr["序号"] = drXLS["序号"];
                        Dr["标识"] = drXLS["标识"];
                        Dr["客户货号"] = drXLS["客户货号"];
                        Dr["数量"] = drXLS["数量"];
                        Dr["货币"] = drXLS["货币"];
                        Dr["金额"] = drXLS["金额"];
                        Dr["单价"] = drXLS["单价"];
                        Dr["净重"] = drXLS["净重"];
                        Dr["毛重"] = drXLS["毛重"];
                        // Only here does the target name differ from the source name. The source
                        // column carries an extra prefix.
                        if (dt.Columns.Contains("序列号"))
                            Dr["序列号"] = drXLS["产品序列号"];
                        // Each optional column is checked only against the target table. If the
                        // target has the column but the spreadsheet does not, the whole import
                        // stops at the first row.
                        if (dt.Columns.Contains("批号"))
                            Dr["批号"] = drXLS["批号"];
                        if (dt.Columns.Contains("供应商批号"))
                            Dr["供应商批号"] = drXLS["供应商批号"];
                        if (dt.Columns.Contains("生产日期"))
                            Dr["生产日期"] = drXLS["生产日期"];
                        if (dt.Columns.Contains("有效期"))
                            Dr["有效期"] = drXLS["有效期"];
                        if (dt.Columns.Contains("原产地"))
                            Dr["原产地"] = drXLS["原产地"];
                        if (dt.Columns.Contains("箱号"))
                            Dr["箱号"] = drXLS["箱号"];
                        if (dt.Columns.Contains("托盘号"))
                            Dr["托盘号"] = drXLS["托盘号"];
                        if (dt.Columns.Contains("采购订单号"))
                            Dr["采购订单号"] = drXLS["采购订单号"];
                        if (dt.Columns.Contains("销售订单号"))
                            Dr["销售订单号"] = drXLS["销售订单号"];
                        if (dt.Columns.Contains("发票号"))
                            Dr["发票号"] = drXLS["发票号"];
                        if (dt.Columns.Contains("发票日期"))
                            Dr["发票日期"] = drXLS["发票日期"];
                        if (dt.Columns.Contains("自定义1"))
                            Dr["自定义1"] = drXLS["自定义1"];
                        if (dt.Columns.Contains("自定义2"))
                            Dr["自定义2"] = drXLS["自定义2"];
                        if (dt.Columns.Contains("自定义3"))
                            Dr["自定义3"] = drXLS["自定义3"];
                        if (dt.Columns.Contains("自定义4"))
                            Dr["自定义4"] = drXLS["自定义4"];
                        if (dt.Columns.Contains("自定义5"))
                            Dr["自定义5"] = drXLS["自定义5"];

                        if (dt.Columns.Contains("自定义6"))
                            Dr["自定义6"] = drXLS["自定义6"];

                        if (dt.Columns.Contains("其它货币"))
                            Dr["其它货币"] = drXLS["其它货币"];

                        if (dt.Columns.Contains("其它金额"))
                            Dr["其它金额"] = drXLS["其它金额"];
                        if (dt.Columns.Contains("备注"))
                            Dr["备注"] = drXLS["备注"];
                        // Each source column with the "m_" prefix is copied into the target column
                        // of the same name without the prefix. These are required in both tables.
                        Dr["产品ID"] = drXLS["m_产品ID"];
                        Dr["税则号列"] = drXLS["m_税则号列"];
                        Dr["中文品名"] = drXLS["m_中文品名"];
                        Dr["外文品名"] = drXLS["m_外文品名"];
                        Dr["原产地代码"] = drXLS["m_原产地代码"];
                        // A row is added only after all of its columns are set, so a row that
                        // fails partway is never added.
                        dt.Rows.Add(Dr);
                    }
                }
                catch (Exception ex)
                {
                    // The first failure ends the loop. The caller gets no signal and sees only the
                    // rows imported so far.
                    App.ShowError(ex);
                }
            }

        }

    }
}
