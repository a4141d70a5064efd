// A stand-in for the missing server module Galaxy.Server.Budget: budget units, project groups, projects and Boke
// subjects (t_Budget_Organization, t_Project_Group, t_Project, t_Subject), as Galaxy.Client.Budget's BaseSetting screens call them.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Budget
{
    public class BaseSetting
    {
        /// <summary>
        /// Budget units found by the condition.
        /// </summary>
        public string QueryOrganizations(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.QueryByCondition(strRequestKey, strRequestData, "v_Budget_Organization",
                "select * from v_Budget_Organization", " order by BudgetYear, FullPath",
                (cmd, vhPara) => new string[0]);
        }

        /// <summary>
        /// The units of a year (and company, when one is given) for the unit selection tree.
        /// </summary>
        public string GetOrganizations(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.QueryByCondition(strRequestKey, strRequestData, "t_Budget_Organization",
                "select * from t_Budget_Organization", " order by OrganizationCode",
                (cmd, vhPara) => new[] {
                    BudgetHelper.Equal(cmd, "BudgetYear", vhPara.GetValue("BudgetYear", ""), SqlDbType.NVarChar),
                    BudgetHelper.Equal(cmd, "CompanyID", vhPara.GetValue("CompanyID", ""), SqlDbType.UniqueIdentifier) });
        }

        /// <summary>
        /// Deletes the unit and the units under it (their paths begin with its path), with their budgets.
        /// </summary>
        public string DeleteOrganization(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.Execute(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select count(*) from t_Budget_OrgProject b inner join t_Budget_Organization o on b.OrganizationID=o.OrganizationID " +
                    "inner join t_Expense_ApplyDetail d on d.OrgProjectID=b.OrgProjectID where o.OrganizationID=@OrganizationID or o.FullPath like @SubPath";
                cmd.Parameters.Add("@OrganizationID", SqlDbType.UniqueIdentifier).Value = new Guid(vhPara.GetValue("OrganizationID", ""));
                cmd.Parameters.Add("@SubPath", SqlDbType.NVarChar).Value = vhPara.GetValue("FullPath", "") + "\\%";
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                {
                    throw new Exception("单位的预算已有费用发生，不能删除！");
                }

                cmd.CommandText = "delete from t_Budget_OrgProject where OrganizationID in (select OrganizationID from t_Budget_Organization where OrganizationID=@OrganizationID or FullPath like @SubPath)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "delete from t_Budget_Organization where OrganizationID=@OrganizationID or FullPath like @SubPath";
                cmd.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Adds a unit; its code is unique in its company and year.
        /// </summary>
        public string SaveOrganization(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.Execute(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                SqlCommand cmd = dh.CreateCommand();
                cmd.Parameters.Add("@OrganizationID", SqlDbType.UniqueIdentifier).Value = new Guid(vhPara.GetValue("OrganizationID", ""));
                cmd.Parameters.Add("@OrganizationCode", SqlDbType.NVarChar).Value = vhPara.GetValue("OrganizationCode", "");
                cmd.Parameters.Add("@OrganizationCaption", SqlDbType.NVarChar).Value = vhPara.GetValue("OrganizationCaption", "");
                cmd.Parameters.Add("@ParentID", SqlDbType.UniqueIdentifier).Value = new Guid(vhPara.GetValue("ParentID", ""));
                cmd.Parameters.Add("@BudgetYear", SqlDbType.NVarChar).Value = vhPara.GetValue("BudgetYear", "");
                cmd.Parameters.Add("@FullPath", SqlDbType.NVarChar).Value = vhPara.GetValue("FullPath", "");
                cmd.Parameters.Add("@CompanyID", SqlDbType.UniqueIdentifier).Value = new Guid(vhPara.GetValue("CompanyID", ""));
                cmd.Parameters.Add("@CompanyName", SqlDbType.NVarChar).Value = vhPara.GetValue("CompanyName", "");

                cmd.CommandText = "select count(*) from t_Budget_Organization where OrganizationCode=@OrganizationCode and BudgetYear=@BudgetYear and CompanyID=@CompanyID";
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                {
                    throw new Exception("单位编号已存在！");
                }

                cmd.CommandText = "insert into t_Budget_Organization (OrganizationID,OrganizationCode,OrganizationCaption,ParentID,BudgetYear,FullPath,CompanyID,CompanyName) " +
                    "values (@OrganizationID,@OrganizationCode,@OrganizationCaption,@ParentID,@BudgetYear,@FullPath,@CompanyID,@CompanyName)";
                cmd.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Projects found by the condition, or (for the project picker) by company, year and type.
        /// </summary>
        public string QueryProjects(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.QueryByCondition(strRequestKey, strRequestData, "v_Project_List",
                "select * from v_Project_List", " order by BudgetYear, ProjectCode",
                (cmd, vhPara) => new[] {
                    BudgetHelper.Equal(cmd, "CompanyID", vhPara.GetValue("CompanyID", ""), SqlDbType.UniqueIdentifier),
                    BudgetHelper.Equal(cmd, "BudgetYear", vhPara.GetValue("BudgetYear", ""), SqlDbType.NVarChar),
                    BudgetHelper.Equal(cmd, "ProjectType", vhPara.GetValue("ProjectType", ""), SqlDbType.NVarChar) });
        }

        /// <summary>
        /// Adds a project; its code is unique in its company and year.
        /// </summary>
        public string SaveProject(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.Execute(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                SqlCommand cmd = dh.CreateCommand();
                cmd.Parameters.Add("@ProjectID", SqlDbType.UniqueIdentifier).Value = new Guid(vhPara.GetValue("ProjectID", ""));
                cmd.Parameters.Add("@ProjectCode", SqlDbType.NVarChar).Value = vhPara.GetValue("ProjectCode", "");
                cmd.Parameters.Add("@ProjectCaption", SqlDbType.NVarChar).Value = vhPara.GetValue("ProjectCaption", "");
                cmd.Parameters.Add("@BudgetYear", SqlDbType.NVarChar).Value = vhPara.GetValue("BudgetYear", "");
                cmd.Parameters.Add("@ProjectType", SqlDbType.NVarChar).Value = vhPara.GetValue("ProjectType", "");
                cmd.Parameters.Add("@pGroupID", SqlDbType.UniqueIdentifier).Value = BudgetHelper.Id(vhPara.GetValue("pGroupID", ""));
                cmd.Parameters.Add("@CompanyID", SqlDbType.UniqueIdentifier).Value = new Guid(vhPara.GetValue("CompanyID", ""));
                cmd.Parameters.Add("@CompanyName", SqlDbType.NVarChar).Value = vhPara.GetValue("CompanyName", "");

                cmd.CommandText = "select count(*) from t_Project where ProjectCode=@ProjectCode and BudgetYear=@BudgetYear and CompanyID=@CompanyID";
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                {
                    throw new Exception("项目编号已存在！");
                }

                cmd.CommandText = "insert into t_Project (ProjectID,ProjectCode,ProjectCaption,BudgetYear,ProjectType,pGroupID,CompanyID,CompanyName) " +
                    "values (@ProjectID,@ProjectCode,@ProjectCaption,@BudgetYear,@ProjectType,@pGroupID,@CompanyID,@CompanyName)";
                cmd.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Project groups found by the condition (or by company and year), with their projects.
        /// </summary>
        public string QueryProjectGroups(string strRequestKey, string strRequestData)
        {
            BudgetHelper dh = null;
            try
            {
                dh = BudgetHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                SqlCommand cmd = dh.CreateCommand();
                string strWhere = BudgetHelper.Where(vhPara.GetValue("ConditionXML", ""),
                    BudgetHelper.Equal(cmd, "CompanyID", vhPara.GetValue("CompanyID", ""), SqlDbType.UniqueIdentifier),
                    BudgetHelper.Equal(cmd, "BudgetYear", vhPara.GetValue("BudgetYear", ""), SqlDbType.NVarChar));
                cmd.CommandText = "select * from t_Project_Group" + strWhere + " order by BudgetYear, pGroupName";
                dh.QueryData("t_Project_Group", cmd);

                SqlCommand cmdProjects = dh.CreateCommand();
                foreach (SqlParameter p in cmd.Parameters)
                {
                    cmdProjects.Parameters.Add(p.ParameterName, p.SqlDbType).Value = p.Value;
                }
                cmdProjects.CommandText = "select * from v_Group_Projects where pGroupID in (select pGroupID from t_Project_Group" + strWhere + ") order by ProjectCode";
                dh.QueryData("v_Group_Projects", cmdProjects);

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// One project group for the edit dialog.
        /// </summary>
        public string GetProjectGroup(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.QueryByCondition(strRequestKey, strRequestData, "t_Project_Group",
                "select * from t_Project_Group", "",
                (cmd, vhPara) => new[] { BudgetHelper.Equal(cmd, "pGroupID", vhPara.GetValue("pGroupID", ""), SqlDbType.UniqueIdentifier) });
        }

        /// <summary>
        /// Adds (IsNew) or updates a project group.
        /// </summary>
        public string SaveProjectGroup(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.Execute(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                SqlCommand cmd = dh.CreateCommand();
                if (vhPara.GetValue("IsNew", false))
                {
                    cmd.CommandText = "insert into t_Project_Group (pGroupID,pGroupName,BudgetYear,Remark,CompanyID,CompanyName) " +
                        "values (@pGroupID,@pGroupName,@BudgetYear,@Remark,@CompanyID,@CompanyName)";
                }
                else
                {
                    cmd.CommandText = "update t_Project_Group set pGroupName=@pGroupName,BudgetYear=@BudgetYear,Remark=@Remark,CompanyID=@CompanyID,CompanyName=@CompanyName where pGroupID=@pGroupID";
                }
                cmd.Parameters.Add("@pGroupID", SqlDbType.UniqueIdentifier).Value = new Guid(vhPara.GetValue("pGroupID", ""));
                cmd.Parameters.Add("@pGroupName", SqlDbType.NVarChar).Value = vhPara.GetValue("pGroupName", "");
                cmd.Parameters.Add("@BudgetYear", SqlDbType.NVarChar).Value = vhPara.GetValue("BudgetYear", "");
                cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = vhPara.GetValue("Remark", "");
                cmd.Parameters.Add("@CompanyID", SqlDbType.UniqueIdentifier).Value = new Guid(vhPara.GetValue("CompanyID", ""));
                cmd.Parameters.Add("@CompanyName", SqlDbType.NVarChar).Value = vhPara.GetValue("CompanyName", "");
                cmd.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Boke subjects found by the condition.
        /// </summary>
        public string QueryBokeSubjects(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.QueryByCondition(strRequestKey, strRequestData, "v_Subject_List",
                "select * from v_Subject_List", " order by SubjectCode",
                (cmd, vhPara) => new string[0]);
        }

        /// <summary>
        /// Adds a Boke subject; its code is unique in its company.
        /// </summary>
        public string SaveBokeSubject(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.Execute(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                SqlCommand cmd = dh.CreateCommand();
                cmd.Parameters.Add("@SubjectID", SqlDbType.UniqueIdentifier).Value = new Guid(vhPara.GetValue("SubjectID", ""));
                cmd.Parameters.Add("@SubjectCode", SqlDbType.NVarChar).Value = vhPara.GetValue("SubjectCode", "");
                cmd.Parameters.Add("@SubjectCaption", SqlDbType.NVarChar).Value = vhPara.GetValue("SubjectCaption", "");
                cmd.Parameters.Add("@CashItemCode", SqlDbType.NVarChar).Value = vhPara.GetValue("CashItemCode", "");
                cmd.Parameters.Add("@CashItemName", SqlDbType.NVarChar).Value = vhPara.GetValue("CashItemName", "");
                cmd.Parameters.Add("@CompanyID", SqlDbType.UniqueIdentifier).Value = new Guid(vhPara.GetValue("CompanyID", ""));
                cmd.Parameters.Add("@CompanyName", SqlDbType.NVarChar).Value = vhPara.GetValue("CompanyName", "");

                cmd.CommandText = "select count(*) from t_Subject where SubjectCode=@SubjectCode and CompanyID=@CompanyID";
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                {
                    throw new Exception("科目编码已存在！");
                }

                cmd.CommandText = "insert into t_Subject (SubjectID,SubjectCode,SubjectCaption,CashItemCode,CashItemName,CompanyID,CompanyName) " +
                    "values (@SubjectID,@SubjectCode,@SubjectCaption,@CashItemCode,@CashItemName,@CompanyID,@CompanyName)";
                cmd.ExecuteNonQuery();
            });
        }
    }
}
