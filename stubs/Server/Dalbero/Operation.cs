// A stand-in for the missing server module Galaxy.Server.Dalbero: matching export FX received to export contracts
// (收汇配证), as Galaxy.Client.Dalbero's Operation screens call it.
using System;
using System.Data;
using System.IO;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Dalbero
{
    public class Operation
    {
        public string QueryExpExchange(string strRequestKey, string strRequestData)
        {
            return RequestValues.Query(strRequestKey, strRequestData, "vi_Dalbero_ExpExchangeMemo", "编号");
        }

        /// <summary>The export contracts of the receipt's (ID) paying customer, with what the receipt has matched to each.</summary>
        public string QueryExpExchangeContract(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitDataSet(vhPara.GetValue("dsXML", ""));
                dh.QueryData("vi_Dalbero_ExpExchangeContract", dh.Command(
                    "select ch.ch_ID, ch.ch_ContractNo, ch.ch_ExpSalesInvoiceNo, ch.ch_TotalPrice, " +
                    "(select sum(mm.mm_Amount) from ExpExchangeMatch mm where mm.mm_ExpExchangeID=em.em_ID and mm.mm_CustomsDeclarationID=ch.ch_ID) as MatchAmount " +
                    "from ExpExchange em inner join CustomsDeclarationHead ch on ch.ch_CustomerID=em.em_CustomerID " +
                    "where em.em_ID=@ID and ch.ch_ContractNo is not null order by ch.ch_ID",
                    "@ID", int.Parse(vhPara.GetValue("ID", ""))));
                return dh.ToResponseDataset();
            });
        }

        /// <summary>
        /// Records the receipt's (ID) amounts on the contracts (the rows of DsXml with a MatchAmount) and the requesting
        /// user as the one who assigned it, once only.
        /// </summary>
        public string SaveExpExchangeMatch(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int iID = int.Parse(vhPara.GetValue("ID", ""));
                if (dh.Command("update ExpExchange set em_AssignUser=@User, em_AssignDT=GETDATE() where em_ID=@ID and em_AssignUser is null",
                    "@User", dh.theRequestUser.UserName, "@ID", iID).ExecuteNonQuery() == 0)
                {
                    throw new Exception("已完成配证！");
                }

                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(vhPara.GetValue("DsXml", "")));
                if (ds.Tables.Contains("vi_Dalbero_ExpExchangeContract"))
                {
                    foreach (DataRow dr in ds.Tables["vi_Dalbero_ExpExchangeContract"].Rows)
                    {
                        if (!ds.Tables["vi_Dalbero_ExpExchangeContract"].Columns.Contains("MatchAmount") || dr["MatchAmount"] == DBNull.Value)
                        {
                            continue;
                        }
                        dh.Command("insert into ExpExchangeMatch (mm_ExpExchangeID, mm_CustomsDeclarationID, mm_Amount) values (@ID, @DeclarationID, @Amount)",
                            "@ID", iID, "@DeclarationID", int.Parse(dr["ch_ID"].ToString()),
                            "@Amount", RequestValues.Number(dr["MatchAmount"].ToString())).ExecuteNonQuery();
                    }
                }
                return RequestHelper.ToResponseOk("");
            });
        }
    }
}
