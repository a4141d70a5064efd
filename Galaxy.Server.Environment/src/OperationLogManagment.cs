/*
 * Writes one row to t_Log_Operation for the user behind a request. The first overload opens and
 * finishes its own transaction, so the log entry commits on its own. The second writes through a
 * caller's dbHelper, so the entry commits or rolls back together with the caller's work. Both
 * reject an empty request key, module name or description, and both rethrow failures as a plain
 * Exception carrying only the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Galaxy.Server.Environment
{
    public class OperationLogManagment
    {
        public static void SetOperationLog(string strRequestKey, string strModuleName, string strOperationDescription, string strOperationContent, string strKeyWord)
        {
            dbHelper theHelper = null;

            try
            {
                if (strRequestKey == "" || strModuleName == "" || strOperationDescription == "")
                {
                    throw new Exception("缺少必要参数！");
                }

                // Validation runs before opening, so missing arguments cost no connection. In that
                // case FailEnd below sees a null helper and does nothing.
                theHelper = dbHelper.BeginWithTranscation(strRequestKey);

                SetOperationLog(strRequestKey, strModuleName, strOperationDescription, strOperationContent, strKeyWord, theHelper);

                RequestHelper.OkEnd(theHelper);
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(theHelper);
                throw new Exception(e.Message);
            }
        }

        public static void SetOperationLog(string strRequestKey, string strModuleName, string strOperationDescription, string strOperationContent, string strKeyWord, dbHelper mainHelper)
        {
            try
            {
                if (strRequestKey == "" || strModuleName == "" || strOperationDescription == "")
                {
                    throw new Exception("缺少必要参数！");
                }

                string strSql = "insert t_Log_Operation (UserID,ModuleName,InternetIP,HostName,OperationDescription,OperationContent,KeyWord) values (@UserID,@ModuleName,@InternetIP,@HostName,@OperationDescription,@OperationContent,@KeyWord)";

                SqlCommand cmd = mainHelper.CreateCommand();
                cmd.CommandText = strSql;

                // User ID, internet IP and host name come from the helper's resolved user, not
                // from the arguments. In this overload strRequestKey is only checked for
                // emptiness.
                cmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = new Guid(mainHelper.theRequestUser.UserId);
                cmd.Parameters.Add("@ModuleName", SqlDbType.VarChar).Value = strModuleName;
                cmd.Parameters.Add("@InternetIP", SqlDbType.VarChar).Value = mainHelper.theRequestUser.InternetIP;
                cmd.Parameters.Add("@HostName", SqlDbType.VarChar).Value = mainHelper.theRequestUser.HostName;
                cmd.Parameters.Add("@OperationDescription", SqlDbType.VarChar).Value = strOperationDescription;
                cmd.Parameters.Add("@OperationContent", SqlDbType.NText).Value = strOperationContent;
                cmd.Parameters.Add("@KeyWord", SqlDbType.VarChar).Value = strKeyWord;

                cmd.ExecuteNonQuery();

                cmd = null;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }
    }
}
