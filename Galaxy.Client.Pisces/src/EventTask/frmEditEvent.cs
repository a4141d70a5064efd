/*
 * Shows one customer visit read-only, with a field built for every column the view returns, and
 * offers an export of that visit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.EventTask
{
    /// <summary>
    /// 客户访问记录 (v_customerevent, 按 访问ID), 由客户需求跟踪和市场客户访问统计以 mode 3 (查看) 打开;
    /// 可把记录导出为访问记录表 (ExportCustomerVisit).
    /// </summary>
    public class frmEditEvent : frmFieldEdit
    {
        private readonly int _eventID;

        public frmEditEvent(int mode, int eventID)
        {
            _eventID = eventID;
            this.Text = "客户访问记录";
            DataTable dt = SQL.GetDataTable("select * from v_customerevent where 访问ID=" + eventID);
            // When no row is found the form has no fields, but the export button is still added.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataColumn column in dt.Columns)
                {
                    AddField(column.ColumnName, column.ColumnName, true);
                }
                LoadFields(dt.Rows[0]);
            }
            AddButton("导出访问记录", () =>
            {
                try
                {
                    // Export errors are shown as messages and leave the form open.
                    new ExportCustomerVisit(_eventID.ToString()).ExportExcel();
                }
                catch (Exception ex)
                {
                    Galaxy.Client.Smart.Base.ShowError(ex.Message);
                }
            });
        }
    }
}
