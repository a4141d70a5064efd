/*
 * Extends DBHelperBase with stored procedure calls that each append the current user's id as
 * @userid after the caller's parameters and send the request under the helper's DBKey. Each method
 * throws with the server's error message when the reply reports failure. Otherwise it reads the
 * reply's return value, its out parameters or its first table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.FreeCCC
{
    public class DBHelper : DBHelperBase
    {
        public DBHelper(string dbKey)
            : base(dbKey)
        {
        }



        public int ProcForNonQueryWithUserID(string procName, string[] inParamNames, string[] inParamValues)
        {
            // One extra slot holds @userid. For names ["@indata"] and values ["x"] the array is
            // [@indata=x, @userid=current id]. Values must be at least as long as names, or
            // indexing fails.
            ParameterItem[] Parameters = new ParameterItem[inParamNames.Length + 1];
            for (int i = 0; i < inParamNames.Length; i++)
                Parameters[i] = new ParameterItem(inParamNames[i], inParamValues[i]);
            // Looking up the current user runs a cached query through DBFreeCCC on each call.
            Parameters[inParamNames.Length] = new Galaxy.Base.Common.ParameterItem("@userid", User.CurrentCCCUser.userId);
            TransferBlock tbReply = RequestManagement.SendRequest_SPForNonQuery(procName, Parameters, DBKey);
            if (!tbReply.isSuccess)
            {
                throw new Exception(tbReply.ErrorMessage);
            }
            // Throws a FormatException if the return value is not integer text.
            return int.Parse(tbReply.ReturnValue);
        }

        public Dictionary<string, string> ProcForNonQueryWithUserIDOutParams(string procName, string[] inParamNames, string[] inParamValues)
        {
            ParameterItem[] Parameters = new ParameterItem[inParamNames.Length + 1];
            for (int i = 0; i < inParamNames.Length; i++)
            {
                Parameters[i] = new ParameterItem(inParamNames[i], inParamValues[i]);
            }
            Parameters[inParamNames.Length] = new Galaxy.Base.Common.ParameterItem("@userid", User.CurrentCCCUser.userId);
            TransferBlock tbReply = RequestManagement.SendRequest_SPForOutParameters(procName, Parameters, DBKey);
            if (!tbReply.isSuccess)
            {
                throw new Exception(tbReply.ErrorMessage);
            }
            Dictionary<string, string> oreply = new Dictionary<string, string>();
            for (int i = 0; i < tbReply.OutParameters.Length; i++)
            {
                // Add throws if two out parameters share a name.
                oreply.Add(tbReply.OutParameters[i].Name, tbReply.OutParameters[i].Value);
            }
            return oreply;
        }

        public DataTable ProcForDataTableWithUserID(string procName, string[] inParamNames, string[] inParamValues)
        {
            ParameterItem[] Parameters = new ParameterItem[inParamNames.Length + 1];
            for (int i = 0; i < inParamNames.Length; i++)
                Parameters[i] = new ParameterItem(inParamNames[i], inParamValues[i]);
            Parameters[inParamNames.Length] = new Galaxy.Base.Common.ParameterItem("@userid", User.CurrentCCCUser.userId);
            TransferBlock tbReply = RequestManagement.SendRequest_SPForDataSet(procName, Parameters, DBKey);
            if (!tbReply.isSuccess)
            {
                throw new Exception(tbReply.ErrorMessage);
            }
            // Only the first table of the returned set is kept.
            return tbReply.DataSet.Tables[0];
        }

        public void ProcFillDataTableWithUserID(DataSet ds, string tableName, string procName, string[] inParamNames, string[] inParamValues)
        {
            DataTable dt = ProcForDataTableWithUserID(procName, inParamNames, inParamValues);
	        // Existing rows are cleared first so the merge replaces them rather than appending.
	        // MissingSchemaAction.Ignore drops columns the target table lacks, and a table name
	        // not in the set yields a null table here.
	        ds.Tables[tableName].Clear();
            ds.Tables[tableName].Merge(dt, false, MissingSchemaAction.Ignore);
        }

    }
}
