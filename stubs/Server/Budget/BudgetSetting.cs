// A stand-in for the missing server module Galaxy.Server.Budget: the units' budgets on their projects
// (t_Budget_OrgProject), as Galaxy.Client.Budget's BudgetSetting screens call them; expense and income budgets differ by project type.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Budget
{
    internal static class BudgetSetting
    {
        /// <summary>
        /// The budgets of the project type found by the condition, or (for the budget dialog) the unit's.
        /// </summary>
        public static string Query(string strRequestKey, string strRequestData, string strProjectType, string strTableName)
        {
            return BudgetHelper.QueryByCondition(strRequestKey, strRequestData, strTableName,
                "select * from v_Budget_OrgProject", " order by OrganizationCaption, ProjectCode",
                (cmd, vhPara) => new[] {
                    BudgetHelper.Equal(cmd, "ProjectType", strProjectType, SqlDbType.NVarChar),
                    BudgetHelper.Equal(cmd, "OrganizationID", vhPara.GetValue("OrganizationID", ""), SqlDbType.UniqueIdentifier) });
        }

        /// <summary>
        /// Saves the budget rows the client sends (DataSet XML with its schema): a row of a new OrgProjectID is added,
        /// unless the unit already has a budget on the project; a row of an existing one updates its months, unless
        /// that budget is confirmed.
        /// </summary>
        public static string Save(string strRequestKey, string strRequestData, string strProjectType, string strTableName)
        {
            return BudgetHelper.Execute(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitDataSet(vhPara.GetValue("dsXML", ""));
                if (!dh.theDataSet.Tables.Contains(strTableName))
                {
                    return;
                }

                foreach (DataRow row in dh.theDataSet.Tables[strTableName].Rows)
                {
                    SqlCommand cmd = dh.CreateCommand();
                    cmd.Parameters.Add("@OrgProjectID", SqlDbType.UniqueIdentifier).Value = new Guid(row["OrgProjectID"].ToString());
                    cmd.CommandText = "select IsConfirmed from t_Budget_OrgProject where OrgProjectID=@OrgProjectID";
                    object isConfirmed = cmd.ExecuteScalar();

                    decimal dTotal = 0;
                    foreach (string strMonth in BudgetHelper.Months)
                    {
                        decimal dMonth = row[strMonth] == DBNull.Value ? 0 : Convert.ToDecimal(row[strMonth]);
                        cmd.Parameters.Add("@" + strMonth, SqlDbType.Decimal).Value = dMonth;
                        dTotal += dMonth;
                    }
                    cmd.Parameters.Add("@Total", SqlDbType.Decimal).Value = dTotal;
                    cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = row["Remark"].ToString();

                    if (isConfirmed == null)
                    {
                        cmd.Parameters.Add("@OrganizationID", SqlDbType.UniqueIdentifier).Value = new Guid(row["OrganizationID"].ToString());
                        cmd.Parameters.Add("@ProjectID", SqlDbType.UniqueIdentifier).Value = new Guid(row["ProjectID"].ToString());
                        cmd.Parameters.Add("@ProjectType", SqlDbType.NVarChar).Value = strProjectType;
                        cmd.CommandText = "select ProjectType from t_Project where ProjectID=@ProjectID";
                        if (!strProjectType.Equals(cmd.ExecuteScalar()))
                        {
                            throw new Exception("项目不是此类预算的项目！");
                        }
                        cmd.CommandText = "select count(*) from t_Budget_OrgProject where OrganizationID=@OrganizationID and ProjectID=@ProjectID";
                        if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                        {
                            throw new Exception("此单位在此项目上已有预算！");
                        }
                        cmd.CommandText = "insert into t_Budget_OrgProject (OrgProjectID,OrganizationID,ProjectID,BudgetYear,Total,January,February,March,April,May,June," +
                            "July,August,September,October,November,December,Remark) select @OrgProjectID,@OrganizationID,@ProjectID,BudgetYear,@Total,@January,@February," +
                            "@March,@April,@May,@June,@July,@August,@September,@October,@November,@December,@Remark from t_Budget_Organization where OrganizationID=@OrganizationID";
                    }
                    else if (Convert.ToBoolean(isConfirmed))
                    {
                        throw new Exception("预算已确认，不能修改！");
                    }
                    else
                    {
                        cmd.CommandText = "update t_Budget_OrgProject set Total=@Total,January=@January,February=@February,March=@March,April=@April,May=@May,June=@June," +
                            "July=@July,August=@August,September=@September,October=@October,November=@November,December=@December,Remark=@Remark where OrgProjectID=@OrgProjectID";
                    }

                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        throw new Exception("预算单位不存在！");
                    }
                }
            });
        }
    }

    public class ExpenseBudget
    {
        public string QueryExpenseBudget(string strRequestKey, string strRequestData)
        {
            return BudgetSetting.Query(strRequestKey, strRequestData, "Expense", "v_Budget_Expense");
        }

        public string SaveExpenseBudget(string strRequestKey, string strRequestData)
        {
            return BudgetSetting.Save(strRequestKey, strRequestData, "Expense", "v_Budget_Expense");
        }
    }

    public class IncomeBudget
    {
        public string QueryIncomeBudget(string strRequestKey, string strRequestData)
        {
            return BudgetSetting.Query(strRequestKey, strRequestData, "Income", "v_Budget_Income");
        }

        public string SaveIncomeBudget(string strRequestKey, string strRequestData)
        {
            return BudgetSetting.Save(strRequestKey, strRequestData, "Income", "v_Budget_Income");
        }
    }
}
