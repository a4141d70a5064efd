// A stand-in for the missing server module Galaxy.Server.UserManagement: saved query conditions (t_Condition_Main,
// t_Condition_Column, t_Condition_ColumnValueList), as Galaxy.Client.UserManagement's ConditionManagement screens call them.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.UserManagement
{
    public class ConditionManagement
    {
        /// <summary>
        /// Conditions found by the condition, with their columns and value lists.
        /// </summary>
        public string QueryConditions(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                string strWhere = RequestValues.Where(vhPara.GetValue("ConditionXML", ""), "m", "");

                dh.QueryData("t_Condition_Main", "select m.* from t_Condition_Main m" + strWhere + " order by m.FormNameSpace,m.ConditionIndex");
                dh.QueryData("t_Condition_Column", "select c.* from t_Condition_Column c inner join t_Condition_Main m on c.ConditionID=m.ConditionID" + strWhere + " order by c.ColumnIndex");
                dh.QueryData("t_Condition_ColumnValueList", "select v.ColumnID,v.ColumnItem,v.ColumnValue from t_Condition_ColumnValueList v inner join t_Condition_Column c on v.ColumnID=c.ColumnID " +
                    "inner join t_Condition_Main m on c.ConditionID=m.ConditionID" + strWhere + " order by v.inputtime");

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
        /// One condition (ConditionID) with its columns and value lists, for the edit dialog.
        /// </summary>
        public string GetConditionInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("DsXML", ""));

                SqlCommand cmd = dh.CreateCommand();
                cmd.Parameters.Add("@ConditionID", SqlDbType.UniqueIdentifier).Value = vhPara.GetValue("ConditionID", Guid.Empty);
                cmd.CommandText = "select * from t_Condition_Main where ConditionID=@ConditionID";
                dh.QueryData("t_Condition_Main", cmd);
                cmd.CommandText = "select * from t_Condition_Column where ConditionID=@ConditionID order by ColumnIndex";
                dh.QueryData("t_Condition_Column", cmd);
                cmd.CommandText = "select v.ColumnID,v.ColumnItem,v.ColumnValue from t_Condition_ColumnValueList v inner join t_Condition_Column c on v.ColumnID=c.ColumnID " +
                    "where c.ConditionID=@ConditionID order by v.inputtime";
                dh.QueryData("t_Condition_ColumnValueList", cmd);

                if (dh.theDataSet.Tables["t_Condition_Main"].Rows.Count == 0)
                {
                    throw new Exception("查询条件不存在！");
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

        /// <summary>
        /// Adds (IsNew) or updates a condition; its columns and value lists become those in DsXML.
        /// </summary>
        public string SaveConditionInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                Guid ConditionID = vhPara.GetValue("ConditionID", Guid.Empty);

                if (ConditionID == Guid.Empty)
                {
                    throw new Exception("缺少关键信息！");
                }

                dh.InitDataSet(vhPara.GetValue("DsXML", ""));

                SqlCommand cmd = dh.CreateCommand();
                if (vhPara.GetValue("IsNew", false))
                {
                    cmd.CommandText = "insert into t_Condition_Main (ConditionID,Caption,Description,ConditionType,FormNameSpace,ConditionIndex) " +
                        "values (@ConditionID,@Caption,@Description,@ConditionType,@FormNameSpace,@ConditionIndex)";
                }
                else
                {
                    cmd.CommandText = "update t_Condition_Main set Caption=@Caption,Description=@Description,ConditionType=@ConditionType," +
                        "FormNameSpace=@FormNameSpace,ConditionIndex=@ConditionIndex where ConditionID=@ConditionID";
                }
                cmd.Parameters.Add("@ConditionID", SqlDbType.UniqueIdentifier).Value = ConditionID;
                cmd.Parameters.Add("@Caption", SqlDbType.NVarChar).Value = vhPara.GetValue("ConditionCaption", "");
                cmd.Parameters.Add("@Description", SqlDbType.NVarChar).Value = vhPara.GetValue("Description", "");
                cmd.Parameters.Add("@ConditionType", SqlDbType.NVarChar).Value = vhPara.GetValue("ConditionType", "");
                cmd.Parameters.Add("@FormNameSpace", SqlDbType.NVarChar).Value = vhPara.GetValue("FormNameSpace", "");
                cmd.Parameters.Add("@ConditionIndex", SqlDbType.Int).Value = vhPara.GetValue("ConditionIndex", 0);
                cmd.ExecuteNonQuery();

                DeleteColumns(cmd);

                SqlCommand cmdColumn = dh.CreateCommand();
                cmdColumn.CommandText = "insert into t_Condition_Column (ColumnID,ConditionID,ColumnCaption,ColumnName,ControlType,SqlDbType,ControlWidth,IsRange,IsBlur,ColumnIndex,DefaultValue,Description) " +
                    "values (@ColumnID,@ConditionID,@ColumnCaption,@ColumnName,@ControlType,@SqlDbType,@ControlWidth,@IsRange,@IsBlur,@ColumnIndex,@DefaultValue,@Description)";
                if (dh.theDataSet.Tables.Contains("t_Condition_Column"))
                {
                    foreach (DataRow dr in dh.theDataSet.Tables["t_Condition_Column"].Rows)
                    {
                        cmdColumn.Parameters.Clear();
                        cmdColumn.Parameters.Add("@ColumnID", SqlDbType.UniqueIdentifier).Value = RequestValues.Id(Field(dr, "ColumnID"));
                        cmdColumn.Parameters.Add("@ConditionID", SqlDbType.UniqueIdentifier).Value = ConditionID;
                        cmdColumn.Parameters.Add("@ColumnCaption", SqlDbType.NVarChar).Value = RequestValues.Text(Field(dr, "ColumnCaption"));
                        cmdColumn.Parameters.Add("@ColumnName", SqlDbType.NVarChar).Value = RequestValues.Text(Field(dr, "ColumnName"));
                        cmdColumn.Parameters.Add("@ControlType", SqlDbType.NVarChar).Value = RequestValues.Text(Field(dr, "ControlType"));
                        cmdColumn.Parameters.Add("@SqlDbType", SqlDbType.NVarChar).Value = RequestValues.Text(Field(dr, "SqlDbType"));
                        cmdColumn.Parameters.Add("@ControlWidth", SqlDbType.Int).Value = RequestValues.Text(Field(dr, "ControlWidth"));
                        cmdColumn.Parameters.Add("@IsRange", SqlDbType.Bit).Value = Field(dr, "IsRange") == "true";
                        cmdColumn.Parameters.Add("@IsBlur", SqlDbType.Bit).Value = Field(dr, "IsBlur") == "true";
                        cmdColumn.Parameters.Add("@ColumnIndex", SqlDbType.Int).Value = Field(dr, "ColumnIndex") == "" ? "0" : Field(dr, "ColumnIndex");
                        cmdColumn.Parameters.Add("@DefaultValue", SqlDbType.NVarChar).Value = RequestValues.Text(Field(dr, "DefaultValue"));
                        cmdColumn.Parameters.Add("@Description", SqlDbType.NVarChar).Value = RequestValues.Text(Field(dr, "Description"));
                        cmdColumn.ExecuteNonQuery();
                    }
                }

                if (dh.theDataSet.Tables.Contains("t_Condition_ColumnValueList"))
                {
                    cmdColumn.CommandText = "insert into t_Condition_ColumnValueList (ColumnID,ColumnItem,ColumnValue) values (@ColumnID,@ColumnItem,@ColumnValue)";
                    foreach (DataRow dr in dh.theDataSet.Tables["t_Condition_ColumnValueList"].Rows)
                    {
                        cmdColumn.Parameters.Clear();
                        cmdColumn.Parameters.Add("@ColumnID", SqlDbType.UniqueIdentifier).Value = RequestValues.Id(Field(dr, "ColumnID"));
                        cmdColumn.Parameters.Add("@ColumnItem", SqlDbType.NVarChar).Value = RequestValues.Text(Field(dr, "ColumnItem"));
                        cmdColumn.Parameters.Add("@ColumnValue", SqlDbType.NVarChar).Value = RequestValues.Text(Field(dr, "ColumnValue"));
                        cmdColumn.ExecuteNonQuery();
                    }
                }

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk("");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// Deletes a condition (ConditionID) with its columns, value lists and the users' defaults of it.
        /// </summary>
        public string DeleteCondition(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.Parameters.Add("@ConditionID", SqlDbType.UniqueIdentifier).Value = vhPara.GetValue("ConditionID", Guid.Empty);
                DeleteColumns(cmd);
                cmd.CommandText = "delete from t_User_DefaultCondition where ConditionID=@ConditionID";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "delete from t_Condition_Main where ConditionID=@ConditionID";
                cmd.ExecuteNonQuery();

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk("");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>
        /// Deletes the columns and value lists of the condition in the command's @ConditionID.
        /// </summary>
        private static void DeleteColumns(SqlCommand cmd)
        {
            cmd.CommandText = "delete from t_Condition_ColumnValueList where ColumnID in (select ColumnID from t_Condition_Column where ConditionID=@ConditionID)";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from t_Condition_Column where ConditionID=@ConditionID";
            cmd.ExecuteNonQuery();
        }

        /// <summary>A column of a DataSet XML row, "" when the row leaves it out.</summary>
        private static string Field(DataRow dr, string strColumn)
        {
            return dr.Table.Columns.Contains(strColumn) ? dr[strColumn].ToString() : "";
        }
    }
}
