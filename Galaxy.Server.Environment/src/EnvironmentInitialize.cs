/*
 * Serves three request handlers for the client environment: the server clock, and reading and
 * saving one user's interface settings. Each settings handler takes a request key and XML request
 * data and opens a dbHelper whose connection and transaction are bound to the user behind that
 * key. It runs one command, then commits and closes through RequestHelper.OkEnd, or rolls back
 * through FailEnd on any error. Results and errors both come back as response XML strings and are
 * never thrown to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;

namespace Galaxy.Server.Environment
{
    public class EnvironmentInitialize
    {
        /// <summary>
        /// 获取服务器时间
        /// </summary>
        public string GetServerDatetime(string strRequestKey, string strRequestData)
        {
            // Both arguments are ignored. The time comes from the server's local clock in 24-hour,
            // zero-padded form and is wrapped in a Success element.
            string strResponseData;

            try
            {
                //1. 读取服务器时间
                strResponseData = RequestHelper.ToResponseOk(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            catch (Exception e)
            {
                strResponseData = RequestHelper.ToResponseFail(e.Message);
            }

            return strResponseData;
        }
        
        #region  界面用户设置

        public string GetUserSetting(string strRequestKey, string strRequestData)
        {
            dbHelper MainHelper = null;

            try
            {
                // Resolves the request key to a user. An unknown or malformed key throws here, and
                // the catch below turns that into an Error response.
                MainHelper = dbHelper.BeginWithTranscation(strRequestKey);

                SqlCommand theQueryCmd = MainHelper.CreateCommand();
                // Only rows with state 0 are returned, and only for the user resolved from the
                // request key, never for an ID taken from the request data.
                theQueryCmd.CommandText = "select * from t_User_Setting where UserID=@UserID and state=0";
                theQueryCmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = new Guid(MainHelper.theRequestUser.UserId);
                
                MainHelper.QueryData("t_User_Setting", theQueryCmd);

                RequestHelper.OkEnd(MainHelper);

                // The dataset stays in memory after OkEnd has committed and closed the connection,
                // so it can still be serialized here.
                return MainHelper.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(MainHelper);

                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        public string SaveUserSetting(string strRequestKey, string strRequestData)
        {
            dbHelper MainHelper = null;
            
            try
            {
                MainHelper = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper theValueHelper = new ValueHelper();
                theValueHelper.LoadXml(strRequestData);

                string strSettingXML = theValueHelper.GetValue("SettingXML", "");

                // An absent or empty SettingXML fails before any write. The catch then rolls back
                // the still-unused transaction and returns the message as an Error.
                if (strSettingXML == "")
                {
                    throw new System.Exception("缺少关键信息！");
                }

                string strSqlCmd = "usp_AddOrUpdateUserSetting";

                SqlCommand theSqlCmd = MainHelper.CreateCommand();
                theSqlCmd.CommandText = strSqlCmd;
                theSqlCmd.CommandType = CommandType.StoredProcedure;

                theSqlCmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = new Guid(MainHelper.theRequestUser.UserId);

                theSqlCmd.Parameters.Add("@SettingInfo", SqlDbType.NText).Value = strSettingXML;

                theSqlCmd.ExecuteNonQuery();

                RequestHelper.OkEnd(MainHelper);

                return RequestHelper.ToResponseOk("");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(MainHelper);

                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        #endregion
    }
}
