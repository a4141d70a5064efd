/*
 * Reads and saves a user's favorite-menu data over a dbHelper transaction bound to the request
 * key. It follows the same pattern as the user-settings handlers: open, query, commit or roll
 * back, then return an XML response.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Server.Environment;
using Galaxy.Base.Common;

namespace Galaxy.Server.Environment
{
    public class MenuManagement
    {
        #region  工商功能菜单管理

        public string GetFavoriteMenu(string strRequestKey, string strRequestData)
        {
            dbHelper MainHelper = null;

            try
            {
                MainHelper = dbHelper.BeginWithTranscation(strRequestKey);

                SqlCommand theQueryCmd = MainHelper.CreateCommand();
                theQueryCmd.CommandText = "select * from t_User_Favorite where UserID=@UserID and state=0";
                // A UserId on the resolved user that is not a Guid throws here, and the catch
                // reports it as an Error response.
                theQueryCmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = new Guid(MainHelper.theRequestUser.UserId);
                
                MainHelper.QueryData("t_User_Favorite", theQueryCmd);
                // The system-wide list has no user filter and comes back highest ItemIndex first.
                // Both tables land in the same dataset, so one response carries both
                // t_User_Favorite and t_System_Favorite.
                String strSql = "select * from t_System_Favorite where state=0 order by ItemIndex desc";
                MainHelper.QueryData("t_System_Favorite", strSql);

                RequestHelper.OkEnd(MainHelper);

                // Serialized after OkEnd; the dataset outlives the closed connection.
                return MainHelper.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(MainHelper);

                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        public string SaveFavoriteMenu(string strRequestKey, string strRequestData)
        {
            dbHelper MainHelper = null;

            try
            {
                MainHelper = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper theValueHelper = new ValueHelper();
                theValueHelper.LoadXml(strRequestData);

                string strMenuXML = theValueHelper.GetValue("MenuXML", "");

                // An absent or empty MenuXML is rejected before the stored procedure runs. The
                // user ID always comes from the request key, not from the request data.
                if (strMenuXML == "")
                {
                    throw new System.Exception("缺少关键信息！");
                }

                string strSqlCmd = "usp_AddOrUpdateFavoriteMenu";

                SqlCommand theSqlCmd = MainHelper.CreateCommand();
                theSqlCmd.CommandText = strSqlCmd;
                theSqlCmd.CommandType = CommandType.StoredProcedure;

                theSqlCmd.Parameters.Add("@UserID", SqlDbType.UniqueIdentifier).Value = new Guid(MainHelper.theRequestUser.UserId);

                theSqlCmd.Parameters.Add("@FavoriteMenu", SqlDbType.NText).Value = strMenuXML;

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
