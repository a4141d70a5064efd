using System.Data;
using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA
{
    /// <summary>
    /// Looks a province up by name in tellera.addressprov (pid, pname, pregionid), the list the province pickers show.
    /// </summary>
    public class ProvinceHelper
    {
        /// <summary>
        /// The province of that name, or null when the name is empty or unknown.
        /// </summary>
        public static TELLERAProvinceInfo GetTelleraProvinceInfo(string ProvinceName)
        {
            if (ProvinceName == null || ProvinceName.Trim() == "") return null;
            DataTable dt = SQL.GetDataTable(string.Format("select * from tellera.addressprov where pname=N'{0}'", ProvinceName.Trim().Replace("'", "''")));
            if (dt == null || dt.Rows.Count == 0) return null;
            TELLERAProvinceInfo info = new TELLERAProvinceInfo();
            info.pid = dt.Rows[0]["pid"].ToString();
            info.pname = dt.Rows[0]["pname"].ToString();
            info.pregionid = dt.Rows[0]["pregionid"].ToString();
            return info;
        }

        /// <summary>
        /// Sets the row's 省份ID and 省份 from the province of that name; an unknown name clears 省份ID and keeps the
        /// name as given.
        /// </summary>
        public static void UpdateRowProvince(string ProvinceName, DataRow dr)
        {
            TELLERAProvinceInfo info = GetTelleraProvinceInfo(ProvinceName);
            dr["省份ID"] = info == null ? "" : info.pid;
            dr["省份"] = info == null ? ProvinceName : info.pname;
        }
    }
}
