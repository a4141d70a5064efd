// A stand-in for the missing server module Galaxy.Server.Expense: the claims of their proposers (Galaxy.Client.Expense's frmExpenseApply,
// frmExpenseApplyList, frmExpenseApplyInfo, frmExpenseApplyList_Finance) and the lists their forms pick from.
using System;
using System.Collections.Generic;
using System.Data;
using Galaxy.Base.Common;

namespace Galaxy.Server.Expense
{
    public class ExpenseApply
    {
        internal const string ApplyColumns = "ApplyID,ExpenseCode,ApplyCaption,ApplyDate,BillCount,Money,TotalMoney,ImprestRefund,Beneficiary,BeneficiaryID," +
            "Proposer,ProposerID,BeneficialCompany,BankAccount,BankName,AdvisePayDate,PaymentType,AssessorID,CompanyName,CompanyID,Remark,ApplyType,State,iState,PayDate";

        internal const string AuditColumns = "AuditID,ApplyID,UserName,AuditDate,AuditOpinion,Result,Inputtime";

        internal const string DetailColumns = "ApplyDetailID,ApplyID,ExpenseDate_S,ExpenseDate_E,ExpenseAddress,Attendee,Content,Money,Tax,ProjectCode,ProjectCaption,SubjectCode,SubjectCaption,DepartmentCaption";

        /// <summary>
        /// The user's own claims found by the condition, with their approval steps.
        /// </summary>
        public string QueryApply(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                string strWhere = ExpenseHelper.Where("ProposerID=@p0", vhPara.GetValue("ConditionXML", ""), "");
                dh.Query("v_Expense_Apply", "select " + ApplyColumns + " from v_Expense_Apply" + strWhere + " order by ApplyDate desc, ExpenseCode desc", dh.UserId);
                dh.Query("v_Expense_Audit", "select " + AuditColumns + " from t_Expense_Audit where ApplyID in (select ApplyID from v_Expense_Apply" + strWhere + ") order by Inputtime", dh.UserId);
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// Approved and paid claims found by the condition, with their lines, for finance.
        /// </summary>
        public string QueryApplyList_Finance(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                string strWhere = ExpenseHelper.Where("iState in (200,210)", vhPara.GetValue("ConditionXML", ""), "");
                dh.Query("v_Expense_Apply_List", "select ApplyID,ExpenseCode,ApplyCaption,ApplyDate,BillCount,TotalMoney,ImprestRefund,Beneficiary,BeneficiaryID,Proposer,ProposerID," +
                    "BeneficialCompany,BankAccount,BankName,AdvisePayDate,PaymentType,AssessorID,CompanyName,CompanyID,Remark,State,iState from v_Expense_Apply" + strWhere + " order by ApplyDate desc");
                dh.Query("v_Expense_ApplyDetail", "select " + DetailColumns + " from v_Expense_ApplyDetail where ApplyID in (select ApplyID from v_Expense_Apply" + strWhere + ")");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// One claim: its header, lines and approval steps.
        /// </summary>
        public string GetApplyInfo(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                Guid gApplyID = vhPara.GetValue("ApplyID", Guid.Empty);
                dh.Query("v_Expense_Apply", "select " + ApplyColumns + " from v_Expense_Apply where ApplyID=@p0", gApplyID);
                if (dh.theDataSet.Tables["v_Expense_Apply"].Rows.Count == 0)
                {
                    throw new Exception("申请不存在！");
                }
                dh.Query("t_Expense_ApplyDetail", "select ApplyDetailID,ApplyID,ExpenseDate_S,ExpenseDate_E,ExpenseAddress,Attendee,Content,Money,Tax,DepartmentID,ProjectID," +
                    "SubjectID,TaxSubjectID,BokeResume,BokeCustomerCode,OrgProjectID from t_Expense_ApplyDetail where ApplyID=@p0", gApplyID);
                dh.Query("v_Expense_Audit", "select " + AuditColumns + " from t_Expense_Audit where ApplyID=@p0 order by Inputtime", gApplyID);
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// Deletes a claim (the request data is its ApplyID) that no approver has taken up yet.
        /// </summary>
        public string DeleteApply(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, "", delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                Guid gApplyID = new Guid(strRequestData);
                if (dh.Execute("delete from t_Expense_Apply where ApplyID=@p0 and iState=0 and ProposerID=@p1", gApplyID, dh.UserId) == 0)
                {
                    throw new Exception("此申请已开始审批，不能删除！");
                }
                dh.Execute("delete from t_Expense_ApplyDetail where ApplyID=@p0", gApplyID);
                dh.Execute("delete from t_Expense_Audit where ApplyID=@p0", gApplyID);
                return RequestHelperOk();
            });
        }

        /// <summary>
        /// Saves a new claim of its ApplyType (普通费用, or 备用金/预付款 from frmImprestCashApply) with its lines
        /// (t_Expense_ApplyDetail of dsApply) and its imprest offsets (the RefundMoney of v_Expense_Refund), and hands it to
        /// the chosen approver; answers the claim's number.
        /// </summary>
        public string SaveApplyInfo(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                Guid gApplyID = vhPara.GetValue("ApplyID", Guid.Empty);
                DateTime dtApply = (DateTime)ExpenseHelper.Date(vhPara.GetValue("ApplyDate", DateTime.Today.ToString()));
                string strPrefix = "FY" + dtApply.ToString("yyyy");
                int iCount = Convert.ToInt32(dh.Scalar("select count(*) from t_Expense_Apply where ExpenseCode like @p0", strPrefix + "%"));
                string strExpenseCode = strPrefix + (iCount + 1).ToString("0000");
                while (Convert.ToInt32(dh.Scalar("select count(*) from t_Expense_Apply where ExpenseCode=@p0", strExpenseCode)) > 0)
                {
                    strExpenseCode = strPrefix + (++iCount + 1).ToString("0000");
                }

                object objBeneficiaryID = ExpenseHelper.Id(vhPara.GetValue("Beneficiary", ""));
                object objAssessorID = ExpenseHelper.Id(vhPara.GetValue("AssessorID", ""));
                if (objAssessorID == DBNull.Value)
                {
                    throw new Exception("请选择审批人！");
                }
                dh.Execute("insert into t_Expense_Apply (ApplyID,ExpenseCode,ApplyCaption,ApplyDate,BillCount,TotalMoney,ImprestRefund,Beneficiary,BeneficiaryID,Proposer,ProposerID," +
                    "BeneficialCompany,BankAccount,BankName,AdvisePayDate,PaymentType,AssessorID,CompanyID,CompanyName,Remark,ApplyType,iState) values " +
                    "(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,0)",
                    gApplyID, strExpenseCode, vhPara.GetValue("ApplyCaption", ""), dtApply, (int)ExpenseHelper.Number(vhPara.GetValue("BillCount", "0")),
                    vhPara.GetValue("TotalMoney", 0m), vhPara.GetValue("ImprestRefund", 0m), ExpenseHelper.UserName(objBeneficiaryID), objBeneficiaryID,
                    vhPara.GetValue("Proposer", ""), vhPara.GetValue("ProposerID", Guid.Empty), vhPara.GetValue("BeneficialCompany", ""), vhPara.GetValue("BankAccount", ""),
                    vhPara.GetValue("BankName", ""), ExpenseHelper.Date(vhPara.GetValue("AdvisePayDate", "")), vhPara.GetValue("PaymentType", ""), objAssessorID,
                    vhPara.GetValue("CompanyID", Guid.Empty), dh.theRequestUser.CompanyName, vhPara.GetValue("Remark", ""),
                    vhPara.GetValue("ApplyType", "") == "" ? "普通费用" : vhPara.GetValue("ApplyType", ""));

                string strApply = vhPara.GetValue("dsApply", "");
                foreach (DataRow row in ExpenseHelper.ClientTable(strApply, "t_Expense_ApplyDetail").Rows)
                {
                    dh.Execute("insert into t_Expense_ApplyDetail (ApplyDetailID,ApplyID,ExpenseDate_S,ExpenseDate_E,ExpenseAddress,Attendee,Content,Money,Tax,DepartmentID,ProjectID,OrgProjectID,SubjectID,TaxSubjectID) " +
                        "values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13)",
                        Guid.NewGuid(), gApplyID, ExpenseHelper.Date(ExpenseHelper.Text(row, "ExpenseDate_S")), ExpenseHelper.Date(ExpenseHelper.Text(row, "ExpenseDate_E")),
                        ExpenseHelper.Text(row, "ExpenseAddress"), ExpenseHelper.Text(row, "Attendee"), ExpenseHelper.Text(row, "Content"),
                        ExpenseHelper.Number(ExpenseHelper.Text(row, "Money")), ExpenseHelper.Number(ExpenseHelper.Text(row, "Tax")),
                        ExpenseHelper.Id(ExpenseHelper.Text(row, "DepartmentID")), ExpenseHelper.Sent(ExpenseHelper.Text(row, "ProjectID")), ExpenseHelper.Id(ExpenseHelper.Text(row, "OrgProjectID")),
                        ExpenseHelper.Sent(ExpenseHelper.Text(row, "SubjectID")), ExpenseHelper.Sent(ExpenseHelper.Text(row, "TaxSubjectID")));
                }

                if (vhPara.GetValue("IsRefund", false))
                {
                    foreach (DataRow row in ExpenseHelper.ClientTable(strApply, "v_Expense_Refund").Rows)
                    {
                        decimal decRefund = ExpenseHelper.Number(ExpenseHelper.Text(row, "RefundMoney"));
                        if (decRefund <= 0)
                        {
                            continue;
                        }
                        Guid gImprestID = new Guid(ExpenseHelper.Text(row, "ImprestID"));
                        dh.Execute("insert into t_Expense_ImprestRefund (RefundID,ImprestID,ApplyID,Money,RefundDate,RefundType,RefundPersonID,UserName) values (@p0,@p1,@p2,@p3,@p4,0,@p5,@p6)",
                            Guid.NewGuid(), gImprestID, gApplyID, decRefund, dtApply, dh.UserId, dh.theRequestUser.UserName);
                        dh.Execute("update t_Expense_Imprest set UsedMoney=UsedMoney+@p0 where ImprestID=@p1", decRefund, gImprestID);
                    }
                }

                dh.Execute("insert into t_Expense_Audit (AuditID,ApplyID,AssessorID,UserName,Result,Inputtime) values (@p0,@p1,@p2,@p3,0,@p4)",
                    Guid.NewGuid(), gApplyID, objAssessorID, ExpenseHelper.UserName(objAssessorID), DateTime.Now);

                return Galaxy.Server.Environment.RequestHelper.ToResponseData(strExpenseCode);
            });
        }

        /// <summary>Hands a claim still in approval to another approver.</summary>
        public string ChangeAssessor(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                Guid gApplyID = vhPara.GetValue("ApplyID", Guid.Empty);
                Guid gAssessorID = vhPara.GetValue("AssessorID", Guid.Empty);
                if (dh.Execute("update t_Expense_Apply set AssessorID=@p0 where ApplyID=@p1 and iState in (0,100)", gAssessorID, gApplyID) == 0)
                {
                    throw new Exception("此申请已审批结束，不能更改审批人！");
                }
                dh.Execute("update t_Expense_Audit set AssessorID=@p0, UserName=@p1 where ApplyID=@p2 and Result=0", gAssessorID, ExpenseHelper.UserName(gAssessorID), gApplyID);
                return RequestHelperOk();
            });
        }

        /// <summary>The company's projects (v_Group_Projects).</summary>
        public string GetProjects(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("v_Group_Projects", "select p.ProjectID,p.ProjectCode,p.ProjectCaption,p.BudgetYear,p.ProjectType,p.pGroupID,p.CompanyName,o.OrgProjectID " +
                    "from t_Project p left join t_Budget_OrgProject o on o.ProjectID=p.ProjectID where p.CompanyID=@p0 and p.BudgetYear=@p1 order by p.ProjectCode",
                    vhPara.GetValue("CompanyID", Guid.Empty), ExpenseHelper.BudgetYear(vhPara));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// The expense projects (费用) budgeted for one budget unit (DepartmentID), or for the company's units (CompanyID): the
        /// projects a claim's expense line may take.
        /// </summary>
        public string GetOrganizationProjects(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                string strSelect = "select p.ProjectID,p.ProjectCode,p.ProjectCaption,p.BudgetYear,p.ProjectType,p.pGroupID,p.CompanyName,o.OrgProjectID " +
                    "from t_Budget_OrgProject o inner join t_Project p on o.ProjectID=p.ProjectID where p.ProjectType=N'费用' ";
                if (vhPara.GetValue("DepartmentID", "") != "")
                {
                    dh.Query("v_Group_Projects", strSelect + "and o.OrganizationID=@p0 order by p.ProjectCode", vhPara.GetValue("DepartmentID", Guid.Empty));
                }
                else
                {
                    dh.Query("v_Group_Projects", strSelect + "and p.CompanyID=@p0 order by p.ProjectCode", vhPara.GetValue("CompanyID", Guid.Empty));
                }
                return dh.ToResponseDataset();
            });
        }

        /// <summary>The company's budget units of the year.</summary>
        public string GetOrganizations(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("v_Budget_Organization", "select OrganizationID,OrganizationCaption,BudgetYear,FullPath,CompanyName from t_Budget_Organization " +
                    "where CompanyID=@p0 and BudgetYear=@p1 order by FullPath", vhPara.GetValue("CompanyID", Guid.Empty), ExpenseHelper.BudgetYear(vhPara));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>The company's users (from the Environment catalog), to pick beneficiaries and approvers from.</summary>
        public string GetUsersInfo(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                Galaxy.Server.Environment.dbHelper env = Galaxy.Server.Environment.dbHelper.Begin(true);
                try
                {
                    System.Data.SqlClient.SqlCommand cmd = env.CreateCommand();
                    cmd.CommandText = "select u.UserID,u.UserCode,u.UserType,u.UserName,u.UserNickName,u.UserMobilePhone,u.UserAddress,u.UserPhone,u.UserEMail as UserEmail,c.CompanyName,u.CompanyID " +
                        "from t_User_BaseInfo u inner join t_Company_BaseInfo c on u.CompanyID=c.CompanyID where u.CompanyID=@CompanyID and u.IsDelete=0 order by u.UserCode";
                    cmd.Parameters.AddWithValue("@CompanyID", vhPara.GetValue("CompanyID", Guid.Empty));
                    new System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dh.theDataSet, "t_UserInfo");
                }
                finally
                {
                    env.CloseConnection();
                }
                return dh.ToResponseDataset();
            });
        }

        /// <summary>The approvers the user has sent claims to before, latest first.</summary>
        public string GetHistoryAuditors(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("v_Expense_AuditNext", "select distinct au.AssessorID as UserID, '' as UserCode, au.UserName from t_Expense_Audit au " +
                    "inner join t_Expense_Apply a on au.ApplyID=a.ApplyID where a.ProposerID=@p0", dh.UserId);
                return dh.ToResponseDataset();
            });
        }

        /// <summary>The user's imprests and advances with money left to offset.</summary>
        public string GetImprestInfo(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("v_Expense_Refund", "select ImprestID,ApplyCaption,ApplyDate,Money,UsedMoney,Remanent as remanent,Purpose,0 as RefundMoney from v_Expense_Imprest " +
                    "where ProposerID=@p0 and Remanent>0 order by ApplyDate", vhPara.GetValue("UserID", dh.UserId));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>The company's finance subjects.</summary>
        public string GetFinanceSubjects(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("t_Subject_list", "select SubjectID,SubjectCode,SubjectCaption from t_Subject where CompanyID=@p0 order by SubjectCode", vhPara.GetValue("CompanyID", Guid.Empty));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>The company's Boke customers.</summary>
        public string GetBokeCustomers(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("t_Boke_Customer", "select CustomerCode,CustomerCaption from t_Boke_Customer where CompanyID=@p0 order by CustomerCode", vhPara.GetValue("CompanyID", Guid.Empty));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>The user's saved payees.</summary>
        public string GetUserPayees(string strRequestKey, string strRequestData)
        {
            return ExpenseHelper.Run(strRequestKey, strRequestData, delegate (ExpenseHelper dh, ValueHelper vhPara)
            {
                dh.InitSchema(vhPara);
                dh.Query("t_UserPayee_List", "select PayeeID,UserID,PayeeName,BankName,BankAccount from t_User_Payee where UserID=@p0 order by PayeeName", vhPara.GetValue("UserID", dh.UserId));
                return dh.ToResponseDataset();
            });
        }

        internal static string RequestHelperOk()
        {
            return Galaxy.Server.Environment.RequestHelper.ToResponseOk("");
        }
    }
}
