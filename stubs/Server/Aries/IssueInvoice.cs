// A stand-in for the missing server module Galaxy.Server.Aries: the invoice requests of Galaxy.Client.Aries's management-fee invoicing
// (Invoice.frmDirectInvoice).
using System;
using Galaxy.Server.Environment;
using Galaxy.Server.Pisces;

namespace Galaxy.Server.Aries.Invoice
{
    public class IssueInvoice
    {
        /// <summary>
        /// The next invoice number of the company invoicecompanyid: one above the highest number it has issued, kept to
        /// that number's width (eight digits for the first).
        /// </summary>
        public string GetInvoiceNo(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                object o = dh.Scalar("select max(ii_InvoiceNo) from IssueInvoice where ii_CompanyID=@CompanyID and ii_InvoiceNo<>''",
                    "@CompanyID", vhPara.GetValue("invoicecompanyid", 0));
                string strLast = o == null || o == DBNull.Value ? "" : o.ToString();
                long last;
                string strNext = long.TryParse(strLast, out last) ? (last + 1).ToString().PadLeft(strLast.Length, '0') : "00000001";
                return RequestHelper.ToResponseData(strNext);
            });
        }

        /// <summary>
        /// The customer's settlements of the company that are not fully invoiced yet, into the client's v_BusinessRec table
        /// (its schema is dsXML): what is left to invoice is offered as the amount to invoice.
        /// </summary>
        public string GetBusinessRecUnissuedList(string strRequestKey, string strRequestData)
        {
            return PiscesHelper.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitClientDataSet(vhPara);
                dh.QueryData("v_BusinessRec", dh.Command(
                    "select br_BusinessRecID, br_IssueDescription, br_IssueInvoiceItem, br_Currency," +
                    " br_FinalAmount - br_IssuedAmount as br_UnissuedAmount, br_FinalAmount - br_IssuedAmount as br_IssueAmount," +
                    " 0 as Selected, rp_Item" +
                    " from BusinessRec left join RecPayItem on rp_ItemID = br_RecPayItemID" +
                    " where br_CustomerID=@CustomerID and br_CompanyID=@CompanyID and br_FinalAmount > br_IssuedAmount" +
                    " order by br_YYYYMM, br_BusinessRecID",
                    "@CustomerID", vhPara.GetValue("CustomerID", 0), "@CompanyID", vhPara.GetValue("CompanyID", 0)));
                return dh.ToResponseDataset();
            });
        }
    }
}
