// A stand-in for the missing server module Galaxy.Server.UserManagement: the product's activation records, register
// codes (t_Register_Code) and machine codes (t_Register_MachineCode), as Galaxy.Client.UserManagement's RegisterCodeManagement screens call them.
// Nothing here registers a machine by itself: machine codes are recorded at login by usp_CheckMachineCode and allowed
// or revoked only by an administrator through these screens.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.UserManagement
{
    public class RegisterCodeManagement
    {
        /// <summary>
        /// Register codes found by the condition.
        /// </summary>
        public string QueryRegisterCodeInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                string strSQL = "select * from v_RegisterCode_Info" + RequestValues.Where(vhPara.GetValue("ConditionXML", ""), "", "") + " order by StartDate";
                dh.QueryData("v_RegisterCode_Info", strSQL);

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
        /// Marks the register code (the request data is the code) invalid.
        /// </summary>
        public string InvalidRegisterCode(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "update t_Register_Code set IsInvalid=1 where RegisterCode=@RegisterCode";
                cmd.Parameters.Add("@RegisterCode", SqlDbType.UniqueIdentifier).Value = new Guid(strRequestData);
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
        /// One register code (RegisterCode) for the edit dialog.
        /// </summary>
        public string GetRegisterCodeInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select * from t_Register_Code where RegisterCode=@RegisterCode";
                cmd.Parameters.Add("@RegisterCode", SqlDbType.UniqueIdentifier).Value = vhPara.GetValue("RegisterCode", Guid.Empty);
                dh.QueryData("t_Register_Code", cmd);

                if (dh.theDataSet.Tables["t_Register_Code"].Rows.Count == 0)
                {
                    throw new Exception("注册码不存在！");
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
        /// Issues (IsNew) or updates a register code; the machine it binds to is recorded when a machine presents it.
        /// </summary>
        public string SaveRegisterCodeInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                Guid RegisterCode = vhPara.GetValue("RegisterCode", Guid.Empty);

                if (RegisterCode == Guid.Empty)
                {
                    throw new Exception("缺少注册码！");
                }

                SqlCommand cmd = dh.CreateCommand();
                if (vhPara.GetValue("IsNew", false))
                {
                    cmd.CommandText = "insert into t_Register_Code (RegisterCode,IsOpen,StartDate,EndDate,CompanyID) values (@RegisterCode,@IsOpen,@StartDate,@EndDate,@CompanyID)";
                }
                else
                {
                    cmd.CommandText = "update t_Register_Code set IsOpen=@IsOpen,StartDate=@StartDate,EndDate=@EndDate,CompanyID=@CompanyID where RegisterCode=@RegisterCode";
                }
                cmd.Parameters.Add("@RegisterCode", SqlDbType.UniqueIdentifier).Value = RegisterCode;
                cmd.Parameters.Add("@IsOpen", SqlDbType.Bit).Value = vhPara.GetValue("IsOpen", false);
                cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = RequestValues.Date(vhPara.GetValue("StartDate", ""));
                cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = RequestValues.Date(vhPara.GetValue("EndDate", ""));
                cmd.Parameters.Add("@CompanyID", SqlDbType.UniqueIdentifier).Value = RequestValues.Id(vhPara.GetValue("CompanyID", ""));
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
        /// Machine codes found by the condition, with the user each was recorded for.
        /// </summary>
        public string QueryMachineCodeInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                string strSQL = "select * from v_MachineCode_List" + RequestValues.Where(vhPara.GetValue("ConditionXML", ""), "", "") + " order by imputtime desc";
                dh.QueryData("v_MachineCode_List", strSQL);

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
        /// Withdraws the authorization of the machine code (the request data is the code), for every user recorded on it.
        /// </summary>
        public string InvalidMachineCode(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "update t_Register_MachineCode set IsAllowed=0 where MachineCode=@MachineCode";
                cmd.Parameters.Add("@MachineCode", SqlDbType.VarChar).Value = strRequestData;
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
        /// The records of one machine code (MachineCode) for the edit dialog.
        /// </summary>
        public string GetMachineCodeInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select * from v_MachineCode_List where MachineCode=@MachineCode";
                cmd.Parameters.Add("@MachineCode", SqlDbType.VarChar).Value = vhPara.GetValue("MachineCode", "");
                dh.QueryData("v_MachineCode_List", cmd);

                if (dh.theDataSet.Tables["v_MachineCode_List"].Rows.Count == 0)
                {
                    throw new Exception("机器码不存在！");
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
        /// Sets whether the machine code is authorized, and for which dates, for every user recorded on it.
        /// </summary>
        public string SaveMachineCodeInfo(string strRequestKey, string strRequestData)
        {
            dbHelper dh = null;
            try
            {
                dh = dbHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "update t_Register_MachineCode set IsAllowed=@IsAllowed,StartDate=@StartDate,EndDate=@EndDate where MachineCode=@MachineCode";
                cmd.Parameters.Add("@MachineCode", SqlDbType.VarChar).Value = vhPara.GetValue("MachineCode", "");
                cmd.Parameters.Add("@IsAllowed", SqlDbType.Bit).Value = vhPara.GetValue("IsAllowed", false);
                cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = RequestValues.Date(vhPara.GetValue("StartDate", ""));
                cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = RequestValues.Date(vhPara.GetValue("EndDate", ""));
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
    }
}
