// A stand-in for the missing server module Galaxy.Server.HRPlus: overtime (x_ExtraWork, xv_ExtraWork) with its audit and
// the carrying down of passed hours to time off (a vacation bill) or to salary (x_ExtraWorkSalary), as Galaxy.Client.HRPlus's
// frmExtraWork and its dialogs call them.
using System;
using System.Data;
using System.IO;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.HRPlus
{
    public class ExtraWork
    {
        /// <summary>
        /// Overtime (table ExtraWork) found by the condition and the screen's attached condition.
        /// </summary>
        public string QueryExtraWork(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("ExtraWork", "select * from xv_ExtraWork" +
                    HRPlusHelper.Where("", vhPara.GetValue("ConditionXML", ""), vhPara.GetValue("AttachCondition", "")) + " order by ex_ID desc");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// One overtime record (EXID) with its employee's name and the badge of its waiting auditor (NextAuditBadge).
        /// </summary>
        public string GetExtraWorkByEXID(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.QueryData("ExtraWork", dh.Command("select * from xv_ExtraWork where ex_ID=@EXID", "@EXID", vhPara.GetValue("EXID", 0)));
                if (dh.theDataSet.Tables["ExtraWork"].Rows.Count == 0)
                {
                    throw new Exception("加班申请单不存在！");
                }
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// A new overtime record of the employee (Badge), waiting for its auditor (AuditBadge).
        /// </summary>
        public string AddExtraWork(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                if (vhPara.GetValue("AuditBadge", "") == "")
                {
                    throw new Exception("请选择审核人！");
                }
                dh.Execute("insert into x_ExtraWork (ex_Badge,ex_BeginDT,ex_EndDT,ex_Hours,ex_Description,ex_AppBadge,ex_StatusID,ex_Audit1Badge,ex_Audit1StatusID) " +
                    "values (@Badge,@BeginDT,@EndDT,@Hours,@Description,@Badge,1,@AuditBadge,1)",
                    "@Badge", vhPara.GetValue("Badge", ""), "@BeginDT", HRPlusHelper.Date(vhPara.GetValue("BeginDT", "")),
                    "@EndDT", HRPlusHelper.Date(vhPara.GetValue("EndDT", "")), "@Hours", HRPlusHelper.Number(vhPara.GetValue("Hours", "0")),
                    "@Description", HRPlusHelper.Text(vhPara.GetValue("Description", "")), "@AuditBadge", vhPara.GetValue("AuditBadge", ""));
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// Deletes an overtime record (EXID) of the requesting employee (Badge) that is still waiting for its audit.
        /// </summary>
        public string DeleteExtraWork(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int exID = vhPara.GetValue("EXID", 0);
                dh.QueryData("ExtraWork", dh.Command("select ex_Badge,ex_StatusID from x_ExtraWork where ex_ID=@EXID", "@EXID", exID));
                DataTable dt = dh.theDataSet.Tables["ExtraWork"];
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("加班申请单不存在！");
                }
                if (Convert.ToString(dt.Rows[0]["ex_Badge"]) != vhPara.GetValue("Badge", ""))
                {
                    throw new Exception("只能删除自己的加班申请单！");
                }
                if (Convert.ToInt32(dt.Rows[0]["ex_StatusID"]) != 1)
                {
                    throw new Exception("加班申请单已审核，不能删除！");
                }
                dh.Execute("delete from x_ExtraWork where ex_ID=@EXID", "@EXID", exID);
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// The waiting auditor (Badge) passes (Action 2) or rejects (Action 3) the overtime (EXID). A pass hands it to the
        /// next named auditor, or with none left passes it and makes its hours available to carry down.
        /// </summary>
        public string ExtraWorkAuditUpdate(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int exID = vhPara.GetValue("EXID", 0);
                int iAction = vhPara.GetValue("Action", 0);
                if (iAction != 2 && iAction != 3)
                {
                    throw new Exception("审核动作错误！");
                }
                dh.QueryData("ExtraWork", dh.Command("select * from x_ExtraWork where ex_ID=@EXID", "@EXID", exID));
                DataTable dt = dh.theDataSet.Tables["ExtraWork"];
                int iStep = 0;
                for (int i = 1; i <= 3 && dt.Rows.Count > 0; i++)
                {
                    if (Convert.ToString(dt.Rows[0]["ex_Audit" + i + "StatusID"]) == "1") { iStep = i; break; }
                }
                if (iStep == 0 || Convert.ToString(dt.Rows[0]["ex_Audit" + iStep + "Badge"]) != vhPara.GetValue("Badge", ""))
                {
                    throw new Exception("您不是此加班申请单的当前审核人！");
                }

                dh.Execute(string.Format("update x_ExtraWork set ex_Audit{0}StatusID=@Action,ex_Audit{0}Comment=@Comment where ex_ID=@EXID", iStep),
                    "@Action", iAction, "@Comment", HRPlusHelper.Text(vhPara.GetValue("Comment", "")), "@EXID", exID);

                if (iAction == 2 && iStep < 3 && Convert.ToString(dt.Rows[0]["ex_Audit" + (iStep + 1) + "Badge"]) != "")
                {
                    dh.Execute(string.Format("update x_ExtraWork set ex_Audit{0}StatusID=1 where ex_ID=@EXID", iStep + 1), "@EXID", exID);
                }
                else if (iAction == 2)
                {
                    dh.Execute("update x_ExtraWork set ex_StatusID=2,ex_RemainHours=ex_Hours where ex_ID=@EXID", "@EXID", exID);
                }
                else
                {
                    dh.Execute("update x_ExtraWork set ex_StatusID=3 where ex_ID=@EXID", "@EXID", exID);
                }
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// Changes the start and end of an overtime record (EXID).
        /// </summary>
        public string UpdateExtraWorkStartEndDT(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                if (dh.Execute("update x_ExtraWork set ex_BeginDT=@BeginDT,ex_EndDT=@EndDT where ex_ID=@EXID",
                    "@BeginDT", HRPlusHelper.Date(vhPara.GetValue("BeginDT", "")), "@EndDT", HRPlusHelper.Date(vhPara.GetValue("EndDT", "")),
                    "@EXID", vhPara.GetValue("EXID", 0)) == 0)
                {
                    throw new Exception("加班申请单不存在！");
                }
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// The employees with passed overtime hours left (table Employee: Badge, EmployeeName, RemainHours).
        /// </summary>
        public string GetExtraWorkCarryDownVocationBillEmployee(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("Employee", "select x.ex_Badge as Badge,e.Name as EmployeeName,sum(x.ex_RemainHours) as RemainHours from x_ExtraWork x " +
                    "inner join Employee e on x.ex_Badge=e.Badge where x.ex_StatusID=2 and x.ex_RemainHours>0 group by x.ex_Badge,e.Name order by x.ex_Badge");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// An employee's (Badge) passed overtime with hours left (table ExtraWork).
        /// </summary>
        public string GetCarryDownVocationBillExtraWorkByEmployee(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("ExtraWork", dh.Command("select ex_ID,ex_BeginDT,ex_EndDT,ex_Description,ex_RemainHours,ec_Category from xv_ExtraWork " +
                    "where ex_Badge=@Badge and ex_StatusID=2 and ex_RemainHours>0 order by ex_BeginDT", "@Badge", vhPara.GetValue("Badge", "")));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// Carries overtime down to time off: each EX of XMLData (EXID, RemainHours) keeps the hours left, and the employee
        /// (CarryDownBadge) gets a time-off (OTCL) vacation bill of VBCount half days, valid for six months.
        /// </summary>
        public string CarryDownVocationBillExtraWorkHours(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int iVBCount = int.Parse(vhPara.GetValue("VBCount", "0"));
                if (iVBCount <= 0)
                {
                    throw new Exception("可转调休的加班时间不足半天！");
                }
                string strCarryDownBadge = vhPara.GetValue("CarryDownBadge", "");

                DataSet dsEX = new DataSet();
                dsEX.ReadXml(new StringReader(vhPara.GetValue("XMLData", "")));
                if (dsEX.Tables.Contains("EX"))
                {
                    foreach (DataRow dr in dsEX.Tables["EX"].Rows)
                    {
                        dh.Execute("update x_ExtraWork set ex_RemainHours=@RemainHours where ex_ID=@EXID and ex_Badge=@Badge",
                            "@RemainHours", HRPlusHelper.Number(Convert.ToString(dr["RemainHours"])), "@EXID", int.Parse(Convert.ToString(dr["EXID"])), "@Badge", strCarryDownBadge);
                    }
                }

                dh.Execute("insert into x_VacationBill (vb_Badge,vb_LeaveTypeID,vb_Days,vb_ExpireDT,vb_InputBadge,vb_Remark) values (@VBBadge,'OTCL',@Days,@ExpireDT,@Badge,@Remark)",
                    "@VBBadge", strCarryDownBadge, "@Days", iVBCount * 0.5, "@ExpireDT", DateTime.Today.AddMonths(6),
                    "@Badge", HRPlusHelper.Text(vhPara.GetValue("Badge", "")), "@Remark", HRPlusHelper.Text(vhPara.GetValue("Remark", "")));
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// Pays all of an employee's (CarryDownBadge) passed overtime hours left as salary.
        /// </summary>
        public string CarryDownSalaryExtraWorkHours(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                string strCarryDownBadge = vhPara.GetValue("CarryDownBadge", "");
                object hours = dh.Scalar("select sum(ex_RemainHours) from x_ExtraWork where ex_Badge=@Badge and ex_StatusID=2 and ex_RemainHours>0", "@Badge", strCarryDownBadge);
                if (hours == null || hours == DBNull.Value)
                {
                    throw new Exception("此员工没有可转工资的加班时间！");
                }
                dh.Execute("insert into x_ExtraWorkSalary (es_Badge,es_Hours,es_Remark,es_InputBadge) values (@CarryDownBadge,@Hours,@Remark,@Badge)",
                    "@CarryDownBadge", strCarryDownBadge, "@Hours", Convert.ToDouble(hours),
                    "@Remark", HRPlusHelper.Text(vhPara.GetValue("Remark", "")), "@Badge", HRPlusHelper.Text(vhPara.GetValue("Badge", "")));
                dh.Execute("update x_ExtraWork set ex_RemainHours=0 where ex_Badge=@Badge and ex_StatusID=2", "@Badge", strCarryDownBadge);
                return RequestHelper.ToResponseOk("");
            });
        }
    }
}
