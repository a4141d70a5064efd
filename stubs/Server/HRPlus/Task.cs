// A stand-in for the missing server module Galaxy.Server.HRPlus: IT development/maintenance tasks (x_Task_Main and its
// files, replies, people asked to reply and distributions), as Galaxy.Client.HRPlus's Task screens and dialogs call them.
using System;
using System.Data;
using System.IO;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.HRPlus
{
    /// <summary>
    /// Takes an IT task through x_Task_Main's iState: 0 when AddTask creates it (the only state
    /// DeleteTask accepts), 100 after DistributeTask, and 200 after TaskOver. Its files, replies,
    /// participators and distributions are child rows keyed by TaskID. A distribution's state goes
    /// from 0 to 100 through AddConclusion; Appraise then sets AppraiserBadge once, and AddExplain
    /// works only after that. Each of these steps throws when its conditional update changes no
    /// row. Task codes count per day: T, the date as yyyyMMdd, then the count of that day's codes
    /// plus one in three digits, so the third task on a date ends in 003.
    /// </summary>
    public class Task
    {
        /// <summary>
        /// Tasks of a label (TaskLabel) found by the condition (table xv_Task_Main).
        /// </summary>
        public string QueryTask(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("xv_Task_Main", dh.Command("select * from xv_Task_Main" +
                    HRPlusHelper.Where("TaskLabel=@TaskLabel", vhPara.GetValue("ConditionXML", ""), "") + " order by TaskDate desc",
                    "@TaskLabel", vhPara.GetValue("TaskLabel", "")));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// Open tasks of a label on which the employee (EmployeeBadge) is asked to reply and has not yet.
        /// </summary>
        public string QueryTaskByReply(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("xv_Task_Main", dh.Command("select * from xv_Task_Main where TaskLabel=@TaskLabel and iState<200 and TaskID in " +
                    "(select TaskID from x_Task_Participator where EmployeeBadge=@Badge and IsReplied=0) order by TaskDate desc",
                    "@TaskLabel", vhPara.GetValue("TaskLabel", ""), "@Badge", vhPara.GetValue("EmployeeBadge", "")));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// Tasks of a label asked by the employee (EmployeeBadge) with a concluded distribution not yet scored.
        /// </summary>
        public string QueryTaskByPoint(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("xv_Task_Main", dh.Command("select * from xv_Task_Main where TaskLabel=@TaskLabel and EmployeeBadge=@Badge and TaskID in " +
                    "(select TaskID from x_Task_Distribute where state=100 and AppraiserBadge is null) order by TaskDate desc",
                    "@TaskLabel", vhPara.GetValue("TaskLabel", ""), "@Badge", vhPara.GetValue("EmployeeBadge", "")));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// A new task asked by EmployeeBadge (entered by MakerBadge) with its uploaded files (DsXml: x_Task_Files rows).
        /// </summary>
        public string AddTask(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                Guid taskID = Guid.NewGuid();
                DateTime dtTask = HRPlusHelper.Date(vhPara.GetValue("TaskDate", ""));
                int iCount = Convert.ToInt32(dh.Scalar("select count(*) from x_Task_Main where TaskCode like @Prefix", "@Prefix", "T" + dtTask.ToString("yyyyMMdd") + "%"));
                string strCode = "T" + dtTask.ToString("yyyyMMdd") + (iCount + 1).ToString("000");

                dh.Execute("insert into x_Task_Main (TaskID,TaskCode,TaskTitle,TaskLabel,TaskType,TaskDetail,EmployeeBadge,MakerBadge,TaskDate,SendEmail,iState) " +
                    "values (@TaskID,@TaskCode,@TaskTitle,@TaskLabel,@TaskType,@TaskDetail,@EmployeeBadge,@MakerBadge,@TaskDate,@SendEmail,0)",
                    "@TaskID", taskID, "@TaskCode", strCode, "@TaskTitle", vhPara.GetValue("TaskTitle", ""), "@TaskLabel", vhPara.GetValue("TaskLabel", ""),
                    "@TaskType", HRPlusHelper.Text(vhPara.GetValue("TaskType", "")), "@TaskDetail", HRPlusHelper.Text(vhPara.GetValue("TaskDetail", "")),
                    "@EmployeeBadge", HRPlusHelper.Text(vhPara.GetValue("EmployeeBadge", "")), "@MakerBadge", HRPlusHelper.Text(vhPara.GetValue("MakerBadge", "")),
                    "@TaskDate", dtTask, "@SendEmail", vhPara.GetValue("SendEmail", false));

                string strFiles = vhPara.GetValue("DsXml", "");
                if (strFiles != "")
                {
                    DataSet dsFiles = new DataSet();
                    dsFiles.ReadXml(new StringReader(strFiles));
                    if (dsFiles.Tables.Contains("x_Task_Files"))
                    {
                        foreach (DataRow dr in dsFiles.Tables["x_Task_Files"].Rows)
                        {
                            dh.Execute("insert into x_Task_Files (TaskID,FileCode,FileName) values (@TaskID,@FileCode,@FileName)",
                                "@TaskID", taskID, "@FileCode", Convert.ToString(dr["FileCode"]), "@FileName", Convert.ToString(dr["FileName"]));
                        }
                    }
                }
                return RequestHelper.ToResponseOk(taskID.ToString());
            });
        }

        /// <summary>
        /// Deletes a task (TaskID) nobody has started on (iState 0) with its files and participators.
        /// </summary>
        public string DeleteTask(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                Guid taskID = new Guid(vhPara.GetValue("TaskID", ""));
                object state = dh.Scalar("select iState from x_Task_Main where TaskID=@TaskID", "@TaskID", taskID);
                if (state == null)
                {
                    throw new Exception("任务不存在！");
                }
                if (Convert.ToInt32(state) != 0)
                {
                    throw new Exception("此任务已在处理中，不能删除！");
                }
                foreach (string strTable in new[] { "x_Task_Files", "x_Task_Reply", "x_Task_Participator", "x_Task_Distribute", "x_Task_Main" })
                {
                    dh.Execute("delete from " + strTable + " where TaskID=@TaskID", "@TaskID", taskID);
                }
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// A task (TaskID) with its files, replies, distributions and participators.
        /// </summary>
        public string GetTaskInfo(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                Guid taskID = new Guid(vhPara.GetValue("TaskID", ""));
                dh.InitClientDataSet(vhPara);
                dh.QueryData("xv_Task_Main", dh.Command("select * from xv_Task_Main where TaskID=@TaskID", "@TaskID", taskID));
                dh.QueryData("x_Task_Files", dh.Command("select * from x_Task_Files where TaskID=@TaskID", "@TaskID", taskID));
                dh.QueryData("xv_Task_Reply", dh.Command("select * from xv_Task_Reply where TaskID=@TaskID order by ReplyDate", "@TaskID", taskID));
                dh.QueryData("xv_Task_Distribute", dh.Command("select * from xv_Task_Distribute where TaskID=@TaskID", "@TaskID", taskID));
                dh.QueryData("xv_Task_Participator", dh.Command("select * from xv_Task_Participator where TaskID=@TaskID", "@TaskID", taskID));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// A task's main row (table xv_Task_Main) for the distribution dialog.
        /// </summary>
        public string GetTaskMainInfo(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("xv_Task_Main", dh.Command("select * from xv_Task_Main where TaskID=@TaskID", "@TaskID", new Guid(vhPara.GetValue("TaskID", ""))));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// Distributes a task (TaskID): its type becomes TaskType, its distributions become the x_Task_Distribute rows of
        /// dsXML, and it is in hand (iState 100).
        /// </summary>
        public string DistributeTask(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                Guid taskID = new Guid(vhPara.GetValue("TaskID", ""));
                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(vhPara.GetValue("dsXML", "")));

                dh.Execute("delete from x_Task_Distribute where TaskID=@TaskID", "@TaskID", taskID);
                if (ds.Tables.Contains("x_Task_Distribute"))
                {
                    DataTable dt = ds.Tables["x_Task_Distribute"];
                    foreach (DataRow dr in dt.Rows)
                    {
                        dh.Execute("insert into x_Task_Distribute (TaskDistributeID,TaskID,Description,AccepterBadge,PlanStartDate,PlanFinshDate,IsInTotal,state) " +
                            "values (@ID,@TaskID,@Description,@AccepterBadge,@PlanStartDate,@PlanFinshDate,@IsInTotal,0)",
                            "@ID", dt.Columns.Contains("TaskDistributeID") && Convert.ToString(dr["TaskDistributeID"]) != "" ? new Guid(Convert.ToString(dr["TaskDistributeID"])) : Guid.NewGuid(),
                            "@TaskID", taskID, "@Description", Field(dr, "Description"), "@AccepterBadge", Field(dr, "AccepterBadge"),
                            "@PlanStartDate", DateField(dr, "PlanStartDate"), "@PlanFinshDate", DateField(dr, "PlanFinshDate"),
                            "@IsInTotal", Convert.ToString(Field(dr, "IsInTotal")).ToLower() != "false");
                    }
                }
                dh.Execute("update x_Task_Main set TaskType=@TaskType,iState=100 where TaskID=@TaskID", "@TaskType", vhPara.GetValue("TaskType", ""), "@TaskID", taskID);
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// Asks one more employee (EmployeeBadge) to reply on a task (TaskID); AppendBadge asked him.
        /// </summary>
        public string AddParticipator(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.Execute("insert into x_Task_Participator (TaskID,EmployeeBadge,AppendBadge,IsReplied) values (@TaskID,@Badge,@AppendBadge,0)",
                    "@TaskID", new Guid(vhPara.GetValue("TaskID", "")), "@Badge", vhPara.GetValue("EmployeeBadge", ""),
                    "@AppendBadge", HRPlusHelper.Text(vhPara.GetValue("AppendBadge", "")));
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// The employee's (EmployeeBadge) reply on a task (TaskID); his request to reply is then answered.
        /// </summary>
        public string AddReply(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                Guid taskID = new Guid(vhPara.GetValue("TaskID", ""));
                string strBadge = vhPara.GetValue("EmployeeBadge", "");
                dh.Execute("insert into x_Task_Reply (TaskID,EmployeeBadge,ReplyContent) values (@TaskID,@Badge,@ReplyContent)",
                    "@TaskID", taskID, "@Badge", strBadge, "@ReplyContent", vhPara.GetValue("ReplyContent", ""));
                dh.Execute("update x_Task_Participator set IsReplied=1 where TaskID=@TaskID and EmployeeBadge=@Badge", "@TaskID", taskID, "@Badge", strBadge);
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// Concludes a distribution (TaskDistributeID): its conclusion and finish date; it is done (state 100).
        /// </summary>
        public string AddConclusion(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                if (dh.Execute("update x_Task_Distribute set TaskConclusion=@TaskConclusion,FinishDate=GETDATE(),state=100 where TaskDistributeID=@ID and state=0",
                    "@TaskConclusion", vhPara.GetValue("TaskConclusion", ""), "@ID", new Guid(vhPara.GetValue("TaskDistributeID", ""))) == 0)
                {
                    throw new Exception("此分配的任务已完成小结，不能再次小结！");
                }
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// Scores a concluded distribution (TaskDistributeID) once: its points and commentary, by EmployeeBadge.
        /// </summary>
        public string Appraise(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                if (dh.Execute("update x_Task_Distribute set TechnicalPoint=@TechnicalPoint,ServicePoint=@ServicePoint,Commentary=@Commentary,AppraiserBadge=@Badge " +
                    "where TaskDistributeID=@ID and state=100 and AppraiserBadge is null",
                    "@TechnicalPoint", vhPara.GetValue("TechnicalPoint", 0), "@ServicePoint", vhPara.GetValue("ServicePoint", 0),
                    "@Commentary", HRPlusHelper.Text(vhPara.GetValue("Commentary", "")), "@Badge", vhPara.GetValue("EmployeeBadge", ""),
                    "@ID", new Guid(vhPara.GetValue("TaskDistributeID", ""))) == 0)
                {
                    throw new Exception("此分配的任务不能评分！");
                }
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// The accepter's explanation of a scored distribution (TaskDistributeID).
        /// </summary>
        public string AddExplain(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                if (dh.Execute("update x_Task_Distribute set Explain=@Explain where TaskDistributeID=@ID and AppraiserBadge is not null",
                    "@Explain", vhPara.GetValue("Explain", ""), "@ID", new Guid(vhPara.GetValue("TaskDistributeID", ""))) == 0)
                {
                    throw new Exception("此分配的任务还未评分，不能解释！");
                }
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// Closes a task (TaskID): iState 200.
        /// </summary>
        public string TaskOver(string strRequestKey, string strRequestData)
        {
            return HRPlusHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.Execute("update x_Task_Main set iState=200 where TaskID=@TaskID", "@TaskID", new Guid(vhPara.GetValue("TaskID", "")));
                return RequestHelper.ToResponseOk("");
            });
        }

        private static object Field(DataRow dr, string strColumn)
        {
            return dr.Table.Columns.Contains(strColumn) && Convert.ToString(dr[strColumn]) != "" ? dr[strColumn] : DBNull.Value;
        }

        private static object DateField(DataRow dr, string strColumn)
        {
            object o = Field(dr, strColumn);
            return o == DBNull.Value ? o : (object)System.Xml.XmlConvert.ToDateTime(Convert.ToString(o), System.Xml.XmlDateTimeSerializationMode.Local);
        }
    }
}
