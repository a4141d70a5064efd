// A stand-in for the missing server module Galaxy.Server.Budget: the expense reports of Galaxy.Client.Budget (claim lines on the
// expense budgets, and the budgets against what their lines used), from v_Budget_Expense_Detail and
// v_Budget_OrgProject. Lines of refused claims (iState 300) use no budget and are left out.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Budget
{
    /// <summary>
    /// Serves expense report queries through BudgetHelper, which joins the client's condition with
    /// fixed filters that bind their values as parameters on the same command that runs the query.
    /// ReportConditions filters by unit, matching the unit's path or any path under it ("\%"), and
    /// by project. QueryExpenseBudgetFull loads the expense budgets, then sums the used money of
    /// every non-300 line by budget and month into a dictionary keyed "id/month", for example
    /// "…/3". It fills each month's Used and Remnant columns from that dictionary, using 0 where a
    /// month has no lines, then fills the year totals.
    /// </summary>
    public class ExpenseReport
    {
        /// <summary>
        /// The fixed conditions of the reports: the unit (and the units under it) by its path, and the project.
        /// </summary>
        private static string[] ReportConditions(SqlCommand cmd, ValueHelper vhPara, params string[] more)
        {
            List<string> conditions = new List<string>(more);
            string strFullPath = vhPara.GetValue("OrgFullPath", "");
            if (strFullPath != "")
            {
                cmd.Parameters.Add("@FullPath", SqlDbType.NVarChar).Value = strFullPath;
                cmd.Parameters.Add("@SubPath", SqlDbType.NVarChar).Value = strFullPath + "\\%";
                conditions.Add("(FullPath=@FullPath or FullPath like @SubPath)");
            }
            conditions.Add(BudgetHelper.Equal(cmd, "ProjectID", vhPara.GetValue("ProjectID", ""), SqlDbType.UniqueIdentifier));
            return conditions.ToArray();
        }

        public string QueryExpenseReport(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.QueryByCondition(strRequestKey, strRequestData, "v_Budget_Expense_Group_Apply",
                "select * from v_Budget_Expense_Detail", " order by ApplyDate",
                (cmd, vhPara) => ReportConditions(cmd, vhPara, "iState<>300"));
        }

        public string QueryExpenseInputReport(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.QueryByCondition(strRequestKey, strRequestData, "v_Budget_Expense_Group_Input",
                "select * from v_Budget_Expense_Detail", " order by ExpenseDate_S",
                (cmd, vhPara) => ReportConditions(cmd, vhPara, "iState<>300"));
        }

        /// <summary>
        /// The lines of one budget (OrgProjectID).
        /// </summary>
        public string QueryExpenseDetailList(string strRequestKey, string strRequestData)
        {
            return BudgetHelper.QueryByCondition(strRequestKey, strRequestData, "v_Budget_Expense_Group_Apply",
                "select * from v_Budget_Expense_Detail", " order by ApplyDate",
                (cmd, vhPara) => new[] { "iState<>300", BudgetHelper.Equal(cmd, "OrgProjectID", vhPara.GetValue("OrgProjectID", ""), SqlDbType.UniqueIdentifier) });
        }

        /// <summary>
        /// The expense budgets with, for the year and each month, what their lines used (by the month the expense
        /// began, or the claim's date) and what remains.
        /// </summary>
        public string QueryExpenseBudgetFull(string strRequestKey, string strRequestData)
        {
            BudgetHelper dh = null;
            try
            {
                dh = BudgetHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select * from v_Budget_OrgProject" +
                    BudgetHelper.Where(vhPara.GetValue("ConditionXML", ""), ReportConditions(cmd, vhPara, "ProjectType='Expense'")) +
                    " order by OrganizationCaption, ProjectCode";
                dh.QueryData("v_Budget_Expense_Full", cmd);

                Dictionary<string, decimal> used = new Dictionary<string, decimal>();
                SqlCommand cmdUsed = dh.CreateCommand();
                cmdUsed.CommandText = "select OrgProjectID, MONTH(ISNULL(ExpenseDate_S, ApplyDate)) as UsedMonth, SUM(Money) as Used " +
                    "from v_Budget_Expense_Detail where iState<>300 group by OrgProjectID, MONTH(ISNULL(ExpenseDate_S, ApplyDate))";
                using (SqlDataReader reader = cmdUsed.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        used[reader["OrgProjectID"].ToString() + "/" + Convert.ToInt32(reader["UsedMonth"])] = Convert.ToDecimal(reader["Used"]);
                    }
                }

                foreach (DataRow row in dh.theDataSet.Tables["v_Budget_Expense_Full"].Rows)
                {
                    decimal dTotalUsed = 0;
                    for (int i = 0; i < 12; i++)
                    {
                        string strMonth = BudgetHelper.Months[i];
                        decimal dUsed;
                        used.TryGetValue(row["OrgProjectID"].ToString() + "/" + (i + 1), out dUsed);
                        row[strMonth + "Used"] = dUsed;
                        row[strMonth + "Remnant"] = Convert.ToDecimal(row[strMonth]) - dUsed;
                        dTotalUsed += dUsed;
                    }
                    row["TotalUsed"] = dTotalUsed;
                    row["TotalRemnant"] = Convert.ToDecimal(row["Total"]) - dTotalUsed;
                }

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }
    }
}
