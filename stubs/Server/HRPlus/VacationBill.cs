// A stand-in for the missing server module Galaxy.Server.HRPlus: vacation bills (x_VacationBill, xv_VacationBill), as
// Galaxy.Client.HRPlus's frmVacationBill, frmEditVacationBill and frmLeaveBillInfo call them.
using System;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.HRPlus
{
    public class VacationBill
    {
        /// <summary>
        /// Vacation bills (table VacationBill) found by the condition and the screen's attached condition.
        /// </summary>
        public string QueryVacationBill(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("VacationBill", "select * from xv_VacationBill" +
                    HRPlusHelper.Where("", vhPara.GetValue("ConditionXML", ""), vhPara.GetValue("AttachCondition", "")) + " order by vb_ExpireDT");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// A new vacation bill for an employee (VBBadge), entered by Badge.
        /// </summary>
        public string AddVacationBill(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.Execute("insert into x_VacationBill (vb_Badge,vb_LeaveTypeID,vb_Days,vb_ExpireDT,vb_InputBadge,vb_Remark) values (@VBBadge,@LeaveTypeID,@Days,@ExpireDT,@Badge,@Remark)",
                    "@VBBadge", vhPara.GetValue("VBBadge", ""), "@LeaveTypeID", vhPara.GetValue("LeaveTypeID", ""),
                    "@Days", HRPlusHelper.Number(vhPara.GetValue("Days", "0")), "@ExpireDT", HRPlusHelper.Date(vhPara.GetValue("ExpireDT", "")),
                    "@Badge", HRPlusHelper.Text(vhPara.GetValue("Badge", "")), "@Remark", HRPlusHelper.Text(vhPara.GetValue("Remark", "")));
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// Deletes a vacation bill (VBID) that no leave bill has taken days from.
        /// </summary>
        public string DeleteVacationBill(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int vbID = vhPara.GetValue("VBID", 0);
                if (Convert.ToInt32(dh.Scalar("select count(*) from x_VacationUsed where vu_VacationBillID=@VBID", "@VBID", vbID)) > 0)
                {
                    throw new Exception("休假单已被请假单使用，不能删除！");
                }
                dh.Execute("delete from x_VacationBill where vb_ID=@VBID", "@VBID", vbID);
                return RequestHelper.ToResponseOk("");
            });
        }
    }
}
