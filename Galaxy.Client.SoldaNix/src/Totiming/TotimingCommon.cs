/*
 * Fetches one car model's detail row from the server by its ID. GetCarDetailsInfo sends the
 * dataset schema and the ID, reads the XML reply into a new dsTotiming, and returns the first
 * t_CarDetailsInfo row.
 */
using System.IO;

using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;

namespace Galaxy.Client.SoldaNix.Totiming
{
    class TotimingCommon
    {
        /// <summary>
        /// 获取车款详细信息
        /// </summary>
        /// <param name="strTID">车款ID</param>
        /// <returns></returns>
        internal static dsTotiming.t_CarDetailsInfoRow GetCarDetailsInfo(string strTID)
        {
            try
            {
                string strData;
                string strRequest = "Galaxy.Server.SoldaNix.Totiming.GetCarDetailsInfo";

                dsTotiming ds = new dsTotiming();

                ValueHelper vh = new ValueHelper();

                // The schema is sent under "dsXML" next to the ID, and the reply is read back into
                // this same dataset type.
                vh.SetValue("dsXML", ds.GetXmlSchema());
                vh.SetValue("TID", strTID);

                if (!RequestManagement.SendRequest(out strData, "获取车款详细信息", strRequest, vh.GetXml(), true))
                    return null;

                ds.ReadXml(new StringReader(strData));

                // Only the first row is returned; extra rows are ignored.
                if (ds.t_CarDetailsInfo.Rows.Count > 0)
                    return ds.t_CarDetailsInfo.Rows[0] as dsTotiming.t_CarDetailsInfoRow;
            }
            catch (System.Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(string.Format("获取车款详细信息时出错：{0}", ex.Message));
            }

            // A failed request, an empty result or any exception all end here with null, so
            // callers must check for null.
            return null;
        }
    }
}
