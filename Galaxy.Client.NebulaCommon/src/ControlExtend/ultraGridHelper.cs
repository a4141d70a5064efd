using System;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NebulaCommon.ControlExtend
{
    /// <summary>
    /// Grid helpers of the Nebula modules.
    /// </summary>
    public static class ultraGridHelper
    {
        /// <summary>
        /// Shows the listed columns (user IDs, e.g. "创建人,最后更新人") as user names from bas.Users,
        /// through the grid's value list "User", which is created once and refilled on each call.
        /// </summary>
        public static void EXSetUserList(this UltraGrid ultGrid, string strFieldList = "")
        {
            string ValueListKey = "User";
            DataTable dt = DBNebula.GetDataTable("select us_ID, us_Name from bas.Users", 30);
            if (!ultGrid.DisplayLayout.ValueLists.Exists(ValueListKey))
            {
                ultGrid.DisplayLayout.ValueLists.Add(ValueListKey);
            }
            ValueList vl = ultGrid.DisplayLayout.ValueLists[ValueListKey];
            vl.ValueListItems.Clear();
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    vl.ValueListItems.Add(Convert.ToString(dr["us_ID"]), Convert.ToString(dr["us_Name"]));
                }
            }
            foreach (string strColName in strFieldList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string strColKey = strColName.Trim();
                if (ultGrid.DisplayLayout.Bands[0].Columns.Exists(strColKey))
                {
                    ultGrid.DisplayLayout.Bands[0].Columns[strColKey].ValueList = vl;
                }
            }
        }

        /// <summary>
        /// The primary keys of the selected rows as &lt;root&gt;&lt;strNodeName&gt;&lt;ItemID&gt;key&lt;/ItemID&gt;&lt;/strNodeName&gt;...&lt;/root&gt;
        /// (the @xmldata of the procedures that handle several rows in one call); "" when no row is selected.
        /// </summary>
        public static string EXGetSelectedIDListXml(this UltraGrid ultGrid, string strPrimaryKey, string strNodeName)
        {
            if (ultGrid.Selected.Rows.Count == 0)
            {
                return "";
            }
            xmlHelper xh = new xmlHelper();
            xh.Start();
            foreach (UltraGridRow row in ultGrid.Selected.Rows)
            {
                xh.ElementStart(strNodeName);
                xh.WriteElementString("ItemID", row.Cells[strPrimaryKey].Value.ToString());
                xh.ElementFinish();
            }
            xh.Finish();
            return xh.GetXml();
        }
    }
}
