/*
 * Returns the update list for the client, optionally limited to one module, as dataset XML under
 * the table name t_Update_Items.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;

namespace Galaxy.Server.Environment
{
    public class UpdateManagement
    {
        #region  更新组件路径等信息

        public string GetUpdateItems(string strRequestKey, string strRequestData)
        {
            dbHelper MainHelper = null;

            try
            {
                // The request key must resolve to a known user, even though the query itself is
                // not filtered by user.
                MainHelper = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper theValueHelper = new ValueHelper();
                theValueHelper.LoadXml(strRequestData);

                string strModuleName = theValueHelper.GetValue("Module", string.Empty);

                string strSql = "select ItemName,ModuleName,ItemCaption,ItemVersion,ItemSavePath,ItemDownloadUrl,MustUpdate,Zipped from t_Update_List";

                SqlCommand theQueryCmd = MainHelper.CreateCommand();
                
                // An absent or empty Module reads every row. Otherwise the WHERE clause and its
                // parameter are added together, so the SQL text and parameters always match; with
                // a module name the command becomes the base select plus where
                // ModuleName=@ModuleName.
                if (strModuleName != string.Empty)
                {
                    strSql += " where ModuleName=@ModuleName";
                    theQueryCmd.Parameters.Add("@ModuleName", SqlDbType.VarChar).Value = strModuleName;
                }

                theQueryCmd.CommandText = strSql;

                MainHelper.QueryData("t_Update_Items", theQueryCmd);

                RequestHelper.OkEnd(MainHelper);

                return MainHelper.ToResponseDataset();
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
