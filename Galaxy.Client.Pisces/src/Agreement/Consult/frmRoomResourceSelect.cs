/*
 * Selection dialog over room resources. Mode picks the rent flag that filters the list, and the
 * properties read the chosen row.
 */
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
    /// <summary>
    /// 选择房源 (v_RoomResource). Mode 1 列出可实际租用的房源, 2 可注册租用的, 3 可集中注册的.
    /// 选中后 RoomResourceID, Building, RoomNo 返回所选房源.
    /// </summary>
    public class frmRoomResourceSelect : Galaxy.Client.Smart.frmSelect.frmSelect
    {
        /// <summary>
        /// Mode 1 filters on real rent and 2 on virtual rent. Any other value, not only 3, falls
        /// through to centre registration.
        /// </summary>
        public frmRoomResourceSelect(int Mode)
            : base("选择房源", "select rr_ID, rb_Building, rr_RoomNo, rr_Orientation, rr_Floorage, rr_Remark from v_RoomResource where "
                + (Mode == 1 ? "rr_AllowRealRent=1" : Mode == 2 ? "rr_AllowVirtualRent=1" : "rr_AllowCentreRegistRent=1")
                + " order by rb_Building, rr_RoomNo", false, "rr_ID")
        {
        }

        public int RoomResourceID
        {
            // Reads the first row of ReturnValue, so it is valid only after a row has been
            // selected.
            get { return System.Convert.ToInt32(ReturnValue.Rows[0]["rr_ID"]); }
        }

        public string Building
        {
            get { return ReturnValue.Rows[0]["rb_Building"].ToString(); }
        }

        public string RoomNo
        {
            get { return ReturnValue.Rows[0]["rr_RoomNo"].ToString(); }
        }
    }
}
