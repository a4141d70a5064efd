// A stand-in for the missing server module Galaxy.Server.Pisces: the consult agreements (Agreement rows of the consult
// business categories) that Galaxy.Client.Pisces's Agreement.Consult list screens query and delete.
using System;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Pisces
{
    /// <summary>
    /// Answers each consult-category list query from the view named v_Agreement plus that
    /// category's name, newest agreement ID first, and deletes an agreement only when it exists and
    /// its ag_ConfirmDT is null, throwing otherwise.
    /// </summary>
    public class AgreementOthers
    {
        /// <summary>The agreements of the view v_Agreement&lt;strType&gt; that the condition selects, into the client's table of that name.</summary>
        private static string QueryAgreement(string strRequestKey, string strRequestData, string strType)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                string strView = "v_Agreement" + strType;
                dh.InitClientDataSet(vhPara);
                dh.QueryData(strView, "select * from " + strView +
                    PiscesHelper.Where("", vhPara.GetValue("ConditionXML", ""), vhPara.GetValue("AttachCondition", "")) + " order by ag_AgreementID desc");
                return dh.ToResponseDataset();
            });
        }

        /// <summary>进出口办证咨询</summary>
        public string QueryAgreementCertificate(string strRequestKey, string strRequestData)
        {
            return QueryAgreement(strRequestKey, strRequestData, "Certificate");
        }

        /// <summary>海关预归类</summary>
        public string QueryAgreementCustomPrecoding(string strRequestKey, string strRequestData)
        {
            return QueryAgreement(strRequestKey, strRequestData, "CustomPrecoding");
        }

        /// <summary>财税咨询</summary>
        public string QueryAgreementFinanceAndTax(string strRequestKey, string strRequestData)
        {
            return QueryAgreement(strRequestKey, strRequestData, "FinanceAndTax");
        }

        /// <summary>对外人力资源服务</summary>
        public string QueryAgreementHRService(string strRequestKey, string strRequestData)
        {
            return QueryAgreement(strRequestKey, strRequestData, "HRService");
        }

        /// <summary>投资咨询</summary>
        public string QueryAgreementInvestment(string strRequestKey, string strRequestData)
        {
            return QueryAgreement(strRequestKey, strRequestData, "Investment");
        }

        /// <summary>其他服务</summary>
        public string QueryAgreementOthersService(string strRequestKey, string strRequestData)
        {
            return QueryAgreement(strRequestKey, strRequestData, "OthersService");
        }

        /// <summary>租房中介</summary>
        public string QueryAgreementRoomAgency(string strRequestKey, string strRequestData)
        {
            return QueryAgreement(strRequestKey, strRequestData, "RoomAgency");
        }

        /// <summary>Deletes the agreement ag_AgreementID with its remarks; a confirmed agreement stays.</summary>
        public string DeleteAgreement(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int id = vhPara.GetValue("ag_AgreementID", 0);
                object confirmed = dh.Scalar("select ag_ConfirmDT from Agreement where ag_AgreementID=@ID", "@ID", id);
                if (confirmed == null)
                {
                    throw new Exception("协议不存在！");
                }
                if (confirmed != DBNull.Value)
                {
                    throw new Exception("协议已确认，不能删除！");
                }
                dh.Execute("delete from Agreement where ag_AgreementID=@ID", "@ID", id);
                return RequestHelper.ToResponseOk("");
            });
        }
    }
}
