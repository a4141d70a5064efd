/*
 * Client-side wrappers that call named server operations through RequestManagement.SendRequest,
 * each packing its arguments into ValueHelper XML. GetConditionInfo sends a condition name
 * together with an empty dsCondition's XML and reads the reply back into that same dataset, giving
 * the condition's tables. SaveDefaultCondition stores a condition string under an ID. The two
 * GetDefaultCondition overloads fetch a saved default by ID or by name. Failure comes back as
 * false or an empty string; nothing here catches exceptions.
 */
using System;
using Galaxy.Base.Common;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.ConditionHelper
{
    /// <summary>
    /// 查询条件的公共处理
    /// </summary>
    public class ConditionData
    {
        /// <summary>
        /// 得到查询条件的结构及数据
        /// </summary>
        /// <param name="dsCond">返回查询条件的结构</param>
        /// <param name="strConditionName">条件名称</param>
        /// <returns></returns>
        public static bool GetConditionInfo(out dsCondition dsCond, string strConditionName)
        {
            // Assigned before any request so the out parameter is set on every path; when the
            // request fails the caller still receives this empty dataset.
            dsCond = new dsCondition();
            string strMessage;
            string strOperateName = "Galaxy.Server.Environment.ConditionHelper.GetConditionItems";
            ValueHelper vHelper = new ValueHelper();
            vHelper.SetValue("ConditionName", strConditionName);
            // The still-empty dataset's XML travels with the name, and the reply is later read
            // into this same instance.
            vHelper.SetValue("dsXml", dsCond.GetXml());
            // When SendRequest succeeds, strMessage holds the server's reply text.
            if (!RequestManagement.SendRequest(out strMessage, "获取查询条件信息", strOperateName, vHelper.GetXml(), true))
            {
                return false;
            }
            // ReadXml fills the dataset's tables from the reply; a reply that is not valid XML
            // throws out of this method, since nothing here catches it.
            dsCond.ReadXml(new StringReader(strMessage));
            return true;
        }
        /// <summary>
        /// 保存默认查询条件
        /// </summary>
        /// <param name="strConditionString"></param>
        /// <param name="gConditionID"></param>
        /// <returns></returns>
        public static bool SaveDefaultCondition(string strConditionString, Guid gConditionID)
        {
            string strMessage;
            string strOperateName = "Galaxy.Server.Environment.ConditionHelper.SaveDefaultCondition";
            ValueHelper vHelper = new ValueHelper();
            vHelper.SetValue("ConditionString", strConditionString);
            vHelper.SetValue("ConditionID", gConditionID);
            // Only success or failure counts here; the reply text in strMessage is discarded.
            if (!RequestManagement.SendRequest(out strMessage, "保存默认查询条件", strOperateName, vHelper.GetXml(), true))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取默认查询条件
        /// </summary>
        /// <param name="gConditionID"></param>
        /// <returns></returns>
        public static string GetDefaultCondition(Guid gConditionID)
        {
            string strMessage;
            string strOperateName = "Galaxy.Server.Environment.ConditionHelper.GetDefaultCondition";
            ValueHelper vHelper = new ValueHelper();
            vHelper.SetValue("ConditionID", gConditionID);
            if (!RequestManagement.SendRequest(out strMessage, "获取默认查询条件", strOperateName, vHelper.GetXml(), true))
            {
                // Failure returns an empty string, which a caller cannot tell apart from a reply
                // that trims to empty.
                return "";
            }
            // Leading and trailing whitespace is removed from the reply before it is returned.
            return strMessage.Trim();
        }
        /// <summary>
        /// 获取默认查询条件
        /// </summary>
        /// <param name="strConditionName"></param>
        /// <returns></returns>
        public static string GetDefaultCondition(string strConditionName)
        {
            string strMessage;
            string strOperateName = "Galaxy.Server.Environment.ConditionHelper.GetDefaultCondition";
            ValueHelper vHelper = new ValueHelper();
            // Same server operation as the ID overload; only the key differs, ConditionName
            // instead of ConditionID.
            vHelper.SetValue("ConditionName", strConditionName);
            if (!RequestManagement.SendRequest(out strMessage, "获取默认查询条件", strOperateName, vHelper.GetXml(), true))
            {
                return "";
            }
            return strMessage.Trim();
        }
    }
}
