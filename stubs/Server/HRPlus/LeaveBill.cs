// A stand-in for the missing server module Galaxy.Server.HRPlus: leave bills (x_LeaveBill, xv_LeaveBill) and their audit
// steps (x_LeaveBillAudit), as Galaxy.Client.HRPlus's frmLeaveBill, frmLeaveBillAudit, frmLeaveBillInfo and frmEditLeaveBill call them.
using System;
using System.Data;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.HRPlus
{
    /// <summary>
    /// Leave bills move through a chain of x_LeaveBillAudit rows per bill, ordered by la_SerialNo,
    /// with la_StatusID 0 for queued, 1 for the one step waiting, and 2 or 3 once passed or
    /// rejected. AddLeaveBill writes the bill with its first step already waiting, and
    /// DeleteLeaveBill allows removal only while no step is above 1. LeaveBillAuditUpdate closes
    /// the waiting step, appends any named auditors as queued after the highest serial, then wakes
    /// the lowest queued serial and copies its badge to al_NextAuditBadge; with none queued the
    /// bill passes and TakeVacationDays books its days. For example, 3 days against vacation bills
    /// holding 1 and 5 days take 1, then 2. Every method runs inside HRPlusHelper.Run's
    /// transaction, so a shortfall thrown by TakeVacationDays rolls back the whole pass.
    /// GetLeaveBillAuditingEmployee takes the bill number as bare request data, which Run leaves
    /// out of vhPara because it is not XML.
    /// </summary>
    public class LeaveBill
    {
        /// <summary>
        /// Leave bills (table LeaveBill) found by the condition and the screen's attached condition.
        /// </summary>
        public string QueryLeaveBill(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("LeaveBill", "select * from xv_LeaveBill" +
                    HRPlusHelper.Where("", vhPara.GetValue("ConditionXML", ""), vhPara.GetValue("AttachCondition", "")) + " order by al_ID desc");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// One leave bill (LeaveBill), its audit steps (LeaveBillAudit) and the vacation days it took (UsedVacationBill).
        /// </summary>
        public string GetLeaveBillByALID(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int alID = vhPara.GetValue("ALID", 0);
                dh.InitClientDataSet(vhPara);
                dh.QueryData("LeaveBill", dh.Command("select * from xv_LeaveBill where al_ID=@ALID", "@ALID", alID));
                if (dh.theDataSet.Tables["LeaveBill"].Rows.Count == 0)
                {
                    throw new Exception("请假单不存在！");
                }
                dh.QueryData("LeaveBillAudit", dh.Command("select a.la_SerialNo,e.Name,s.as_Status,a.la_Comment from x_LeaveBillAudit a left join Employee e on a.la_AuditBadge=e.Badge " +
                    "left join AuditStatus s on a.la_StatusID=s.as_ID where a.la_LeaveBillID=@ALID order by a.la_SerialNo", "@ALID", alID));
                dh.QueryData("UsedVacationBill", dh.Command("select u.vu_VacationBillID,v.vb_ExpireDT,u.vu_Days from x_VacationUsed u inner join x_VacationBill v on u.vu_VacationBillID=v.vb_ID where u.vu_LeaveBillID=@ALID",
                    "@ALID", alID));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// The audit step waiting on a leave bill (the request data is its number): Badge, LAID, SerialNo, or empty values
        /// when none waits.
        /// </summary>
        public string GetLeaveBillAuditingEmployee(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.QueryData("Audit", dh.Command("select la_ID,la_AuditBadge,la_SerialNo from x_LeaveBillAudit where la_LeaveBillID=@ALID and la_StatusID=1",
                    "@ALID", int.Parse(strRequestData)));
                DataTable dt = dh.theDataSet.Tables["Audit"];
                ValueHelper vh = new ValueHelper();
                vh.SetValue("Badge", dt.Rows.Count == 0 ? "" : Convert.ToString(dt.Rows[0]["la_AuditBadge"]));
                vh.SetValue("LAID", dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0]["la_ID"]));
                vh.SetValue("SerialNo", dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0]["la_SerialNo"]));
                return RequestHelper.ToResponseData(vh.GetXml());
            });
        }

        /// <summary>
        /// A new leave bill of the employee (Badge), waiting for its first auditor (AuditBadge).
        /// </summary>
        public string AddLeaveBill(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                string strAuditBadge = vhPara.GetValue("AuditBadge", "");
                if (strAuditBadge == "")
                {
                    throw new Exception("请选择审核人！");
                }
                dh.Execute("insert into x_LeaveBill (al_AppBadge,al_LeaveTypeID,al_BeginDT,al_EndDT,al_Days,al_Description,al_StatusID,al_NextAuditBadge) " +
                    "values (@Badge,@LeaveTypeID,@BeginDT,@EndDT,@Days,@Description,1,@AuditBadge)",
                    "@Badge", vhPara.GetValue("Badge", ""), "@LeaveTypeID", vhPara.GetValue("LeaveTypeID", ""),
                    "@BeginDT", HRPlusHelper.Date(vhPara.GetValue("BeginDT", "")), "@EndDT", HRPlusHelper.Date(vhPara.GetValue("EndDT", "")),
                    "@Days", HRPlusHelper.Number(vhPara.GetValue("Days", "0")), "@Description", HRPlusHelper.Text(vhPara.GetValue("Description", "")),
                    "@AuditBadge", strAuditBadge);
                int alID = Convert.ToInt32(dh.Scalar("select max(al_ID) from x_LeaveBill"));
                dh.Execute("insert into x_LeaveBillAudit (la_LeaveBillID,la_SerialNo,la_AuditBadge,la_StatusID) values (@ALID,1,@AuditBadge,1)",
                    "@ALID", alID, "@AuditBadge", strAuditBadge);
                return RequestHelper.ToResponseOk(alID.ToString());
            });
        }

        /// <summary>
        /// Deletes a leave bill (ALID) of the requesting employee (Badge) that no auditor has passed or rejected yet.
        /// </summary>
        public string DeleteLeaveBill(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int alID = vhPara.GetValue("ALID", 0);
                object appBadge = dh.Scalar("select al_AppBadge from x_LeaveBill where al_ID=@ALID", "@ALID", alID);
                if (appBadge == null)
                {
                    throw new Exception("请假单不存在！");
                }
                if (Convert.ToString(appBadge) != vhPara.GetValue("Badge", ""))
                {
                    throw new Exception("只能删除自己的请假单！");
                }
                if (Convert.ToInt32(dh.Scalar("select count(*) from x_LeaveBillAudit where la_LeaveBillID=@ALID and la_StatusID>1", "@ALID", alID)) > 0)
                {
                    throw new Exception("请假单已审核，不能删除！");
                }
                dh.Execute("delete from x_LeaveBillAudit where la_LeaveBillID=@ALID", "@ALID", alID);
                dh.Execute("delete from x_LeaveBill where al_ID=@ALID", "@ALID", alID);
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// The waiting auditor (Badge) passes (Action 2) or rejects (Action 3) his step (LAID). A pass queues the further
        /// auditors named (NextBadge1..3) and hands the bill to the next one; with none left the bill is passed and, for
        /// annual leave or time off in lieu, its days are taken from the applicant's vacation bills, earliest expiry first.
        /// The second step is HR's: its HRAuditDays are kept on the bill.
        /// </summary>
        public string LeaveBillAuditUpdate(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int laID = vhPara.GetValue("LAID", 0);
                int iAction = vhPara.GetValue("Action", 0);
                dh.QueryData("Audit", dh.Command("select la_LeaveBillID,la_SerialNo,la_AuditBadge from x_LeaveBillAudit where la_ID=@LAID and la_StatusID=1", "@LAID", laID));
                DataTable dt = dh.theDataSet.Tables["Audit"];
                if (dt.Rows.Count == 0 || Convert.ToString(dt.Rows[0]["la_AuditBadge"]) != vhPara.GetValue("Badge", ""))
                {
                    throw new Exception("您不是此请假单的当前审核人！");
                }
                if (iAction != 2 && iAction != 3)
                {
                    throw new Exception("审核动作错误！");
                }
                int alID = Convert.ToInt32(dt.Rows[0]["la_LeaveBillID"]);
                int iSerialNo = Convert.ToInt32(dt.Rows[0]["la_SerialNo"]);

                dh.Execute("update x_LeaveBillAudit set la_StatusID=@Action,la_Comment=@Comment,la_AuditDT=GETDATE() where la_ID=@LAID",
                    "@Action", iAction, "@Comment", HRPlusHelper.Text(vhPara.GetValue("Comment", "")), "@LAID", laID);
                if (iSerialNo == 2)
                {
                    dh.Execute("update x_LeaveBill set al_HRAuditDays=@Days where al_ID=@ALID", "@Days", HRPlusHelper.Number(vhPara.GetValue("HRAuditDays", "0")), "@ALID", alID);
                }

                if (iAction == 3)
                {
                    dh.Execute("update x_LeaveBillAudit set la_StatusID=3 where la_LeaveBillID=@ALID and la_StatusID=0", "@ALID", alID);
                    dh.Execute("update x_LeaveBill set al_StatusID=3,al_NextAuditBadge=NULL where al_ID=@ALID", "@ALID", alID);
                    return RequestHelper.ToResponseOk("");
                }

                int iNext = Convert.ToInt32(dh.Scalar("select max(la_SerialNo) from x_LeaveBillAudit where la_LeaveBillID=@ALID", "@ALID", alID));
                foreach (string strKey in new[] { "NextBadge1", "NextBadge2", "NextBadge3" })
                {
                    string strBadge = vhPara.GetValue(strKey, "");
                    if (strBadge == "") continue;
                    iNext++;
                    dh.Execute("insert into x_LeaveBillAudit (la_LeaveBillID,la_SerialNo,la_AuditBadge,la_StatusID) values (@ALID,@SerialNo,@Badge,0)",
                        "@ALID", alID, "@SerialNo", iNext, "@Badge", strBadge);
                }

                object nextSerial = dh.Scalar("select min(la_SerialNo) from x_LeaveBillAudit where la_LeaveBillID=@ALID and la_StatusID=0", "@ALID", alID);
                if (nextSerial != null && nextSerial != DBNull.Value)
                {
                    dh.Execute("update x_LeaveBillAudit set la_StatusID=1 where la_LeaveBillID=@ALID and la_SerialNo=@SerialNo", "@ALID", alID, "@SerialNo", Convert.ToInt32(nextSerial));
                    dh.Execute("update x_LeaveBill set al_NextAuditBadge=(select la_AuditBadge from x_LeaveBillAudit where la_LeaveBillID=@ALID and la_StatusID=1) where al_ID=@ALID", "@ALID", alID);
                    return RequestHelper.ToResponseOk("");
                }

                dh.Execute("update x_LeaveBill set al_StatusID=2,al_NextAuditBadge=NULL where al_ID=@ALID", "@ALID", alID);
                TakeVacationDays(dh, alID);
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// Takes a passed AnnL/OTCL leave bill's days (HR's days when HR gave some) from the applicant's unexpired
        /// vacation bills of that kind, earliest expiry first; fails when they do not hold enough.
        /// </summary>
        private static void TakeVacationDays(HRPlusHelper dh, int alID)
        {
            dh.QueryData("Bill", dh.Command("select al_AppBadge,al_LeaveTypeID,al_BeginDT,isnull(al_HRAuditDays,al_Days) as Days from x_LeaveBill where al_ID=@ALID", "@ALID", alID));
            DataRow drBill = dh.theDataSet.Tables["Bill"].Rows[0];
            string strType = Convert.ToString(drBill["al_LeaveTypeID"]);
            if (strType != "AnnL" && strType != "OTCL") return;

            double dDays = Convert.ToDouble(drBill["Days"]);
            dh.QueryData("Vacation", dh.Command("select vb_ID,RemainDays from xv_VacationBill where vb_Badge=@Badge and vb_LeaveTypeID=@Type and RemainDays>0 and vb_ExpireDT>=@BeginDT order by vb_ExpireDT",
                "@Badge", drBill["al_AppBadge"], "@Type", strType, "@BeginDT", Convert.ToDateTime(drBill["al_BeginDT"]).Date));
            foreach (DataRow dr in dh.theDataSet.Tables["Vacation"].Rows)
            {
                if (dDays <= 0) break;
                double dTake = Math.Min(dDays, Convert.ToDouble(dr["RemainDays"]));
                dh.Execute("insert into x_VacationUsed (vu_LeaveBillID,vu_VacationBillID,vu_Days) values (@ALID,@VBID,@Days)",
                    "@ALID", alID, "@VBID", dr["vb_ID"], "@Days", dTake);
                dDays -= dTake;
            }
            if (dDays > 0)
            {
                throw new Exception("员工可用的休假单天数不足！");
            }
        }
    }
}
