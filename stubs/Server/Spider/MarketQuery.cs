// A stand-in for the missing server module Galaxy.Server.Spider: the second market's customer receivable ageing, as Galaxy.Client.Spider's
// Market screens call it.
using System;
using System.Data;
using System.Data.SqlClient;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Spider
{
    public class MarketQuery
    {
        /// <summary>
        /// The ageing of each customer's open receivables of the item RecTypeID as of now, into the client's
        /// CustomerReceivableDays table (its schema is dsXML); the ageing generated is kept in t_CustomerReceivableDaysHistory,
        /// which the history report (QueryCustomerReceivableDays2History) reads.
        /// </summary>
        public string QueryCustomerReceivableDays2(string strRequestKey, string strRequestData)
        {
            SpiderHelper dh = null;
            try
            {
                dh = SpiderHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                string strAgeing = "select r.CustomerID,r.CustomerName,sum(r.Amount-r.ReceivedAmount) as RecTotal," +
                    Bracket("RecDay1", "< 30") + Bracket("RecDay2", "between 30 and 59") + Bracket("RecDay3", "between 60 and 89") +
                    Bracket("RecDay4", "between 90 and 179") + Bracket("RecDay5", "between 180 and 359") + Bracket("RecDay6", "between 360 and 719") +
                    Bracket("RecDay7", "between 720 and 1079") + Bracket("RecDay8", ">= 1080") +
                    "@CreateDT as CreateDT,t.RecTypeName as RecType" +
                    " from t_CustomerReceivable r inner join t_ReceivableType t on r.RecTypeID=t.RecTypeID" +
                    " where r.RecTypeID=@RecTypeID and r.Amount>r.ReceivedAmount" +
                    " group by r.CustomerID,r.CustomerName,t.RecTypeName";
                int iRecTypeID = int.Parse(vhPara.GetValue("RecTypeID", ""));
                DateTime dtCreate = DateTime.Now;
                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = strAgeing + " order by r.CustomerID";
                cmd.Parameters.Add("@RecTypeID", SqlDbType.Int).Value = iRecTypeID;
                cmd.Parameters.Add("@CreateDT", SqlDbType.DateTime).Value = dtCreate;
                dh.QueryData("CustomerReceivableDays", cmd);

                SqlCommand cmdHistory = dh.CreateCommand();
                cmdHistory.CommandText = "insert into t_CustomerReceivableDaysHistory (CreateDT,RecTypeID,CustomerID,CustomerName,RecTotal,RecDay1,RecDay2,RecDay3,RecDay4,RecDay5,RecDay6,RecDay7,RecDay8)" +
                    " select CreateDT,@RecTypeID,CustomerID,CustomerName,RecTotal,RecDay1,RecDay2,RecDay3,RecDay4,RecDay5,RecDay6,RecDay7,RecDay8 from (" + strAgeing + ") a";
                cmdHistory.Parameters.Add("@RecTypeID", SqlDbType.Int).Value = iRecTypeID;
                cmdHistory.Parameters.Add("@CreateDT", SqlDbType.DateTime).Value = dtCreate;
                cmdHistory.ExecuteNonQuery();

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
        /// The ageings of the item RecTypeID generated before, newest first, into the client's CustomerReceivableDays table.
        /// </summary>
        public string QueryCustomerReceivableDays2History(string strRequestKey, string strRequestData)
        {
            SpiderHelper dh = null;
            try
            {
                dh = SpiderHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                dh.InitDataSet(vhPara.GetValue("dsXML", ""));

                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select h.CustomerID,h.CustomerName,h.RecTotal,h.RecDay1,h.RecDay2,h.RecDay3,h.RecDay4,h.RecDay5,h.RecDay6,h.RecDay7,h.RecDay8,h.CreateDT,t.RecTypeName as RecType" +
                    " from t_CustomerReceivableDaysHistory h inner join t_ReceivableType t on h.RecTypeID=t.RecTypeID" +
                    " where h.RecTypeID=@RecTypeID order by h.CreateDT desc,h.CustomerID";
                cmd.Parameters.Add("@RecTypeID", SqlDbType.Int).Value = int.Parse(vhPara.GetValue("RecTypeID", ""));
                dh.QueryData("CustomerReceivableDays", cmd);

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
        /// One customer's detail of the item RecTypeID: with QueryHistory 0 the open receivables and their age in days,
        /// with QueryHistory 1 the customer's ageings generated before.
        /// </summary>
        public string QueryCustomerReceivableDetail(string strRequestKey, string strRequestData)
        {
            SpiderHelper dh = null;
            try
            {
                dh = SpiderHelper.BeginWithTranscation(strRequestKey);

                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);

                SqlCommand cmd = dh.CreateCommand();
                if (vhPara.GetValue("QueryHistory", "0") == "1")
                {
                    cmd.CommandText = "select CreateDT as [生成时间],RecTotal as [应收总计],RecDay1 as [小于30天],RecDay2 as [30_60天],RecDay3 as [60_90天],RecDay4 as [90_180天],RecDay5 as [180_360天],RecDay6 as [360_720天],RecDay7 as [720_1080天],RecDay8 as [大于1080天]" +
                        " from t_CustomerReceivableDaysHistory where CustomerID=@CustomerID and RecTypeID=@RecTypeID order by CreateDT desc";
                }
                else
                {
                    cmd.CommandText = "select RecDate as [应收日期],Amount as [应收金额],ReceivedAmount as [已收金额],Amount-ReceivedAmount as [未收金额],datediff(day,RecDate,getdate()) as [账龄天数]" +
                        " from t_CustomerReceivable where CustomerID=@CustomerID and RecTypeID=@RecTypeID and Amount>ReceivedAmount order by RecDate";
                }
                cmd.Parameters.Add("@CustomerID", SqlDbType.Int).Value = int.Parse(vhPara.GetValue("CustomerID", ""));
                cmd.Parameters.Add("@RecTypeID", SqlDbType.Int).Value = int.Parse(vhPara.GetValue("RecTypeID", ""));
                dh.QueryData("CustomerReceivableDetail", cmd);

                RequestHelper.OkEnd(dh);

                return dh.ToResponseDataset();
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        /// <summary>The open amount of the receivables whose age in days falls in the range, as a column of the ageing.</summary>
        private static string Bracket(string strColumn, string strDays)
        {
            return "sum(case when datediff(day,r.RecDate,getdate()) " + strDays + " then r.Amount-r.ReceivedAmount else 0 end) as " + strColumn + ",";
        }
    }
}
