// A stand-in for the missing server module Galaxy.Server.Expense: the approval of claims (Galaxy.Client.Expense's frmExpenseAuditList and
// frmExpenseAudit).
using System;
using System.Data;
using Galaxy.Base.Common;

namespace Galaxy.Server.Expense
{
    public class ExpenseAudit
    {
        /// <summary>
        /// The claims waiting for the user's approval (ShowAll: every claim in approval), with their approval steps.
        /// </summary>
        public string QueryAudit(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                string strWhere = vhPara.GetValue("ShowAll", false) ? " where iState in (0,100)" : " where iState in (0,100) and AssessorID=@p0";
                dh.Query("v_Expense_Apply", "select " + ExpenseApply.ApplyColumns + " from v_Expense_Apply" + strWhere + " order by ApplyDate", dh.UserId);
                dh.Query("v_Expense_Audit", "select " + ExpenseApply.AuditColumns + " from t_Expense_Audit where ApplyID in (select ApplyID from v_Expense_Apply" + strWhere + ") order by Inputtime", dh.UserId);
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// The claims the user has decided on, found by the condition, with their approval steps.
        /// </summary>
        public string QueryAudited(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                string strWhere = ExpenseHelper.Where("ApplyID in (select ApplyID from t_Expense_Audit where AssessorID=@p0 and Result>0)", vhPara.GetValue("ConditionXML", ""), "");
                dh.Query("v_Expense_Apply", "select " + ExpenseApply.ApplyColumns + " from v_Expense_Apply" + strWhere + " order by ApplyDate desc", dh.UserId);
                dh.Query("v_Expense_Audit", "select " + ExpenseApply.AuditColumns + " from t_Expense_Audit where ApplyID in (select ApplyID from v_Expense_Apply" + strWhere + ") order by Inputtime", dh.UserId);
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// One claim for its approver: header, lines, approval steps, the approvers who decided on the proposer's claims
        /// before (as next approvers), and the imprest offsets of the claim.
        /// </summary>
        public string GetApplyInfo(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                Guid gApplyID = vhPara.GetValue("ApplyID", Guid.Empty);
                dh.Query("v_Expense_Apply", "select " + ExpenseApply.ApplyColumns + " from v_Expense_Apply where ApplyID=@p0", gApplyID);
                if (dh.theDataSet.Tables["v_Expense_Apply"].Rows.Count == 0)
                {
                    throw new Exception("申请不存在！");
                }
                dh.Query("t_Expense_ApplyDetail", "select ApplyDetailID,ApplyID,ExpenseDate_S,ExpenseDate_E,ExpenseAddress,Attendee,Content,Money,Tax,DepartmentID,ProjectID," +
                    "SubjectID,TaxSubjectID,BokeResume,BokeCustomerCode,OrgProjectID from t_Expense_ApplyDetail where ApplyID=@p0", gApplyID);
                dh.Query("t_Expense_Audit", "select AuditID,AssessorID,ApplyID,Result,Inputtime from t_Expense_Audit where ApplyID=@p0", gApplyID);
                dh.Query("v_Expense_Audit", "select " + ExpenseApply.AuditColumns + " from t_Expense_Audit where ApplyID=@p0 order by Inputtime", gApplyID);
                dh.Query("v_Expense_AuditNext", "select distinct au.AssessorID as UserID, '' as UserCode, au.UserName from t_Expense_Audit au " +
                    "where au.AssessorID<>@p1 and au.ApplyID in (select ApplyID from t_Expense_Apply where ProposerID=(select ProposerID from t_Expense_Apply where ApplyID=@p0))", gApplyID, dh.UserId);
                dh.Query("v_Expense_Refund", "select r.ImprestID,i.ApplyCaption,i.ApplyDate,i.Money,i.UsedMoney,i.Remanent as remanent,i.Purpose,r.Money as RefundMoney " +
                    "from t_Expense_ImprestRefund r inner join v_Expense_Imprest i on r.ImprestID=i.ImprestID where r.ApplyID=@p0", gApplyID);
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// Records the user's decision on a claim and moves it on: agreed goes to the next approver, or ends approved
        /// (IsFinish); refused ends it; sent back goes to the previous approver; pending and other stay with the next
        /// approver, or with the user. The lines' accounting (subjects, units, projects, Boke fields) are saved as edited.
        /// </summary>
        public string SaveAuditInfo(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                Guid gApplyID = vhPara.GetValue("ApplyID", Guid.Empty);
                int iResult = (int)ExpenseHelper.Number(vhPara.GetValue("Result", ""));
                if (iResult == 0)
                {
                    throw new Exception("请选择相关操作");
                }
                object objNextID = ExpenseHelper.Id(vhPara.GetValue("NextAssessorID", ""));
                bool bIsFinish = vhPara.GetValue("IsFinish", false);

                if (dh.Execute("update t_Expense_Audit set Result=@p0, AuditDate=@p1, AuditOpinion=@p2, UserName=@p3 where ApplyID=@p4 and AssessorID=@p5 and Result=0",
                    iResult, ExpenseHelper.Date(vhPara.GetValue("AuditDate", DateTime.Now.ToString())), vhPara.GetValue("AuditOpinion", ""), dh.theRequestUser.UserName, gApplyID, dh.UserId) == 0)
                {
                    throw new Exception("此申请不在等待您的审批！");
                }

                if (iResult == 400)
                {
                    objNextID = dh.Scalar("select AssessorID from t_Expense_Audit where AuditID=@p0", vhPara.GetValue("LastAuditID", Guid.Empty));
                    if (objNextID == null)
                    {
                        throw new Exception("没有上一审批人！");
                    }
                }
                if ((iResult == 300 || iResult == 500) && objNextID == DBNull.Value)
                {
                    objNextID = dh.UserId;
                }

                if (iResult == 200)
                {
                    dh.Execute("update t_Expense_Apply set iState=300, AssessorID=NULL where ApplyID=@p0", gApplyID);
                }
                else if (iResult == 100 && bIsFinish)
                {
                    dh.Execute("update t_Expense_Apply set iState=200, AssessorID=NULL where ApplyID=@p0", gApplyID);
                }
                else
                {
                    if (objNextID == DBNull.Value)
                    {
                        throw new Exception("请选择下一审批人！");
                    }
                    dh.Execute("update t_Expense_Apply set iState=100, AssessorID=@p0 where ApplyID=@p1", objNextID, gApplyID);
                    dh.Execute("insert into t_Expense_Audit (AuditID,ApplyID,AssessorID,UserName,Result,Inputtime) values (@p0,@p1,@p2,@p3,0,@p4)",
                        Guid.NewGuid(), gApplyID, objNextID, ExpenseHelper.UserName(objNextID), DateTime.Now);
                }

                if (vhPara.GetValue("BillCount", "") != "")
                {
                    dh.Execute("update t_Expense_Apply set BillCount=@p0 where ApplyID=@p1", (int)ExpenseHelper.Number(vhPara.GetValue("BillCount", "")), gApplyID);
                }

                foreach (DataRow row in ExpenseHelper.ClientTable(vhPara.GetValue("dsAudit", ""), "t_Expense_ApplyDetail").Rows)
                {
                    dh.Execute("update t_Expense_ApplyDetail set Money=@p0, Tax=@p1, DepartmentID=@p2, ProjectID=@p3, OrgProjectID=@p4, SubjectID=@p5, TaxSubjectID=@p6, " +
                        "BokeResume=@p7, BokeCustomerCode=@p8 where ApplyDetailID=@p9 and ApplyID=@p10",
                        ExpenseHelper.Number(ExpenseHelper.Text(row, "Money")), ExpenseHelper.Number(ExpenseHelper.Text(row, "Tax")),
                        ExpenseHelper.Id(ExpenseHelper.Text(row, "DepartmentID")), ExpenseHelper.Sent(ExpenseHelper.Text(row, "ProjectID")),
                        ExpenseHelper.Id(ExpenseHelper.Text(row, "OrgProjectID")), ExpenseHelper.Sent(ExpenseHelper.Text(row, "SubjectID")),
                        ExpenseHelper.Sent(ExpenseHelper.Text(row, "TaxSubjectID")), ExpenseHelper.Text(row, "BokeResume"), ExpenseHelper.Text(row, "BokeCustomerCode"),
                        new Guid(ExpenseHelper.Text(row, "ApplyDetailID")), gApplyID);
                }

                return ExpenseApply.RequestHelperOk();
            });
        }
    }
}
