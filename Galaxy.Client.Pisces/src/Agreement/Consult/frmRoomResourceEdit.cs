/*
 * Edit form for one room-resource record. The constructor lays out the rr_* fields and the save
 * button. ShowForm loads the record when an ID is given, or leaves the form blank for a new one.
 * btnSave checks the permission and the required fields, serializes every field, and calls insert
 * or update depending on whether an ID was loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
    /// <summary>
    /// 编辑房源信息 (v_RoomResource, rr_*), 由 frmRoomResource 的新增/编辑按钮以 ShowForm(房源ID 或 "") 打开.
    /// 保存调用 p_RoomResource_Insert / p_RoomResource_Update (@id, @xmldata).
    /// </summary>
    public class frmRoomResourceEdit : frmFieldEdit
    {
        /// <summary>
        /// An empty string marks a new record, and that choice drives both the load in ShowForm and
        /// the choice between insert and update in btnSave.
        /// </summary>
        private string RoomResourceID = "";

        public frmRoomResourceEdit()
        {
            this.Text = "编辑房源信息";
            AddField("rr_ID", "房源ID", true);
            AddField("rr_RoomBaseInfoID", "房源基础信息ID");
            AddField("rr_RoomNo", "房号");
            AddField("rr_Orientation", "朝向");
            AddField("rr_Floorage", "面积");
            AddField("rr_AllowRealRent", "可实际租用");
            AddField("rr_AllowVirtualRent", "可注册租用");
            AddField("rr_AllowCentreRegistRent", "可集中注册");
            AddField("rr_ResponsibleParty", "责任方");
            AddField("rr_RealRentPerson", "实租责任人");
            AddField("rr_VirtualRentPerson", "虚租责任人");
            AddField("rr_CentreRegistRentPerson", "集中注册责任人");
            AddField("rr_Remark", "备注");
            AddButton("保存", () => { this.btnSave(); });
        }

        public DialogResult ShowForm(params string[] args)
        {
            // Calling with no argument, or with "", opens the form for a new record.
            RoomResourceID = args.Length > 0 ? args[0] : "";
            try
            {
                if (RoomResourceID != "")
                {
                    // Convert.ToInt32 rejects a non-numeric ID before the query is built. The
                    // exception is shown and Cancel is returned without opening the form.
                    DataTable dt = SQL.GetDataTable("select * from v_RoomResource where rr_ID=" + Convert.ToInt32(RoomResourceID));
                    if (dt == null || dt.Rows.Count != 1) throw new Exception("房源不存在!");
                    LoadFields(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return DialogResult.Cancel;
            }
            return this.ShowDialog();
        }

        private void btnSave()
        {
            try
            {
                // Throws when the user lacks the permission, which ends the save before any
                // validation or database call.
                Galaxy.Client.Smart.App.HasPermissionWithException("Pisces.Room.房源信息维护");
                RequireField("rr_RoomBaseInfoID", "房源基础信息ID");
                RequireField("rr_RoomNo", "房号");
                // Serializes all the form's fields under a roomresource element, and the procedure
                // reads them from there.
                string xml = GetFieldsXml("roomresource");
                if (RoomResourceID == "")
                {
                    SQL.ExecProc2("p_RoomResource_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("p_RoomResource_Update", RoomResourceID, xml);
                    // Sets outID to the existing ID on update so the opener can requery that
                    // record.
                    outID = RoomResourceID;
                }
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
