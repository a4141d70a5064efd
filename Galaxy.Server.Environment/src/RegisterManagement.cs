/*
 * Checks registration codes and machine codes through stored procedures that report their verdict
 * in a bit output parameter. Unlike the other handlers, it opens a transaction without a request
 * key, so no user is resolved and the caller's identity comes only from the request data. Each
 * method commits on success, rolls back on any error, and returns a Success or Error response
 * string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Server.Environment;
using Galaxy.Base.Common;

namespace Galaxy.Server.Environment
{
    public class RegisterManagement
    {
        public string Checkout(string strRequestKey, string strRequestData)
        {
            dbHelper MainHelper = null;

            try
            {
                // No request key is used: the helper has a connection and transaction, but
                // theRequestUser stays null, so nothing here may read it.
                MainHelper = dbHelper.BeginWithTranscation();

                ValueHelper theValueHelper = new ValueHelper();
                theValueHelper.LoadXml(strRequestData);

                string strMachineCode = theValueHelper.GetValue("MachineCode", "");
                string strRegisterCode = theValueHelper.GetValue("RegisterCode", "");

                string strSqlCmd = "usp_CheckRegisterCode";

                SqlCommand theSqlCmd = MainHelper.CreateCommand();
                theSqlCmd.CommandText = strSqlCmd;
                theSqlCmd.CommandType = CommandType.StoredProcedure;

                theSqlCmd.Parameters.Add("@MachineCode", SqlDbType.VarChar).Value = strMachineCode;
                // A RegisterCode that is missing or not a Guid throws FormatException here, so the
                // caller gets that message behind the 注册校验失败 prefix.
                theSqlCmd.Parameters.Add("@RegisterCode", SqlDbType.UniqueIdentifier).Value = new Guid(strRegisterCode);

                SqlParameter isExistParameter = theSqlCmd.Parameters.Add("@bIsExist", SqlDbType.Bit);
                isExistParameter.Direction = ParameterDirection.Output;

                theSqlCmd.ExecuteNonQuery();

                // The cast assumes the procedure set the output. If the output is left null, the
                // value is DBNull and the cast throws, which also ends as an Error response.
                bool bIsExist = (bool)isExistParameter.Value;

                if (!bIsExist)
                    throw new System.Exception("注册码无效或已过期！");

                RequestHelper.OkEnd(MainHelper);

                return RequestHelper.ToResponseOk("校验通过");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(MainHelper);

                return RequestHelper.ToResponseFail("注册校验失败：" + e.Message);
            }
        }

        public string CheckoutMachineCode(string strRequestKey, string strRequestData)
        {
            dbHelper MainHelper = null;
            
            try
            {
                MainHelper = dbHelper.BeginWithTranscation();

                ValueHelper theValueHelper = new ValueHelper();
                theValueHelper.LoadXml(strRequestData);

                string strMachineCode = theValueHelper.GetValue("MachineCode", "");
                
                string strUserId = theValueHelper.GetValue("UserID", "");
                string strHostName = theValueHelper.GetValue("HostName", "");
                string strLocalIP = theValueHelper.GetValue("LocalIP", "");
                string strInternetIP = theValueHelper.GetValue("InternetIP", "");

                string strSqlCmd = "usp_CheckMachineCode";

                SqlCommand theSqlCmd = MainHelper.CreateCommand();
                theSqlCmd.CommandText = strSqlCmd;
                theSqlCmd.CommandType = CommandType.StoredProcedure;

                theSqlCmd.Parameters.Add("@MachineCode", SqlDbType.VarChar).Value = strMachineCode;

                theSqlCmd.Parameters.Add("@HostName", SqlDbType.VarChar).Value = strHostName;
                theSqlCmd.Parameters.Add("@LocalIP", SqlDbType.VarChar).Value = strLocalIP;
                theSqlCmd.Parameters.Add("@InternetIP", SqlDbType.VarChar).Value = strInternetIP;

                // UserID here is taken from the request data, not from a resolved user. An empty
                // or malformed value throws and yields an Error with the 机器码校验失败 prefix.
                theSqlCmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = new Guid(strUserId);

                SqlParameter isExistParameter = theSqlCmd.Parameters.Add("@bIsExist", SqlDbType.Bit);
                isExistParameter.Direction = ParameterDirection.Output;

                theSqlCmd.ExecuteNonQuery();
                
                RequestHelper.OkEnd(MainHelper);

                // Unlike Checkout, a false result is not an error. The bit's text, True or False,
                // is returned inside Success for the client to read.
                return RequestHelper.ToResponseOk(isExistParameter.Value.ToString());
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(MainHelper);

                return RequestHelper.ToResponseFail("机器码校验失败：" + e.Message);
            }
        }
    }
}
