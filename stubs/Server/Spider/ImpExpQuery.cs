// A stand-in for the missing server module Galaxy.Server.Spider: the import/export reports, as Galaxy.Client.Spider's ImpExp screens call them.
using System;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Spider
{
    public class ImpExpQuery
    {
        /// <summary>
        /// The bank fees of foreign-exchange purchases advanced for customers and not yet recovered, into the client's
        /// BankFeeUnReceive table (its schema is dsXML).
        /// </summary>
        public string QueryBankFeeUnReceive(string strRequestKey, string strRequestData)
        {
            SpiderHelper dh = null;
            try
            {
                dh = SpiderHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                dh.QueryData("BankFeeUnReceive", "select DeptName as [部门],ApplyUser as [请款人],CustomerName as [客户名称],FeeAmount as [垫款金额],ApplyID as [请款编号],ApplyDate as [请款日期],ApplyAmount as [请款金额] from t_BankFeeAdvance where IsReceived=0 order by ApplyDate,ApplyID");

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }
    }
}
