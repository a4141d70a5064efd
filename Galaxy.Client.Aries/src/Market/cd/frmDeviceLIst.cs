using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.Market.cd
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// The customers' devices (v_cdDevice) and where they stand. It remembers the customer of the last device
    /// saved, for the next new one, and places a device on a free location (v_cdLocation).
    /// </summary>
    public class frmDeviceLIst : Galaxy.Client.Aries.Common.frmGridView
    {
        public static string NewDeviceCustomerID = "";
        public static string NewDeviceCustomerName = "";

        public frmDeviceLIst()
        {
            ShowTable("客户设备", "select * from v_cdDevice order by 设备ID");
        }

        /// <returns>true when a location was chosen and saved.</returns>
        public static bool PickLocationForDevice(string DeviceID)
        {
            try
            {
                using (Galaxy.Client.Smart.frmSelect.frmSelect f = new Galaxy.Client.Smart.frmSelect.frmSelect("选择位置",
                    "select 位置ID, 位置类型, 位置编号 from v_cdLocation where 设备ID is null order by 位置类型, 位置编号", false, "位置ID", true))
                {
                    if (f.ShowDialog() != DialogResult.OK || f.ReturnValue.Rows.Count == 0) return false;
                    SQL.ExecProc2("p_cdDevice_SetLocation", new string[] { "@ID", "@LocationID" },
                        new string[] { DeviceID, f.ReturnValue.Rows[0]["位置ID"].ToString() });
                    return true;
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }
    }
}
