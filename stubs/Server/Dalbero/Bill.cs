// A stand-in for the missing server module Galaxy.Server.Dalbero: the bills — export customs declarations (出口外销发票)
// with their numbers, the proforma invoices and domestic contracts generated from them, and the other domestic
// contracts — as Galaxy.Client.Dalbero's Bill screens call them.
using System;
using Galaxy.Server.Environment;

namespace Galaxy.Server.Dalbero
{
    public class Bill
    {
        public string QueryExpSaleInvoice(string strRequestKey, string strRequestData)
        {
            return RequestValues.Query(strRequestKey, strRequestData, "v_CustomsDeclarationHead", "ch_ID");
        }

        public string QueryExpSalesExportDetail(string strRequestKey, string strRequestData)
        {
            return RequestValues.QueryBy(strRequestKey, strRequestData, "ch_ID", "ch_ID", "v_ExpSalesDetail");
        }

        public string UpdateExpSaleInvoiceNo(string strRequestKey, string strRequestData)
        {
            return UpdateDeclaration(strRequestKey, strRequestData, "ch_ExpSalesInvoiceNo");
        }

        public string UpdateImpCustomsNo(string strRequestKey, string strRequestData)
        {
            return UpdateDeclaration(strRequestKey, strRequestData, "ch_ImpCustomsNo");
        }

        public string UpdateSalesContractNo(string strRequestKey, string strRequestData)
        {
            return UpdateDeclaration(strRequestKey, strRequestData, "ch_ContractNo");
        }

        public string UpdateExpCustomsNo(string strRequestKey, string strRequestData)
        {
            return UpdateDeclaration(strRequestKey, strRequestData, "ch_ExpCustomsNo");
        }

        public string UpdateExpCAVFormNo(string strRequestKey, string strRequestData)
        {
            return UpdateDeclaration(strRequestKey, strRequestData, "ch_ExpCAVFormNo");
        }

        /// <summary>Sets one number of the declaration (ID) to the request's Value.</summary>
        private static string UpdateDeclaration(string strRequestKey, string strRequestData, string strColumn)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                if (dh.Command("update CustomsDeclarationHead set " + strColumn + "=@Value where ch_ID=@ID",
                    "@Value", RequestValues.Text(vhPara.GetValue("Value", "")), "@ID", int.Parse(vhPara.GetValue("ID", ""))).ExecuteNonQuery() == 0)
                {
                    throw new Exception("报关单不存在！");
                }
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// The proforma invoice of the declaration (ch_ID), numbered FI + year + the declaration's number; once only.
        /// </summary>
        public string CreateExpSaleFormalInvoice(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int iID = int.Parse(vhPara.GetValue("ch_ID", ""));
                if (Convert.ToInt32(dh.Command("select count(*) from ExpFormalInvoice where fi_CustomsDeclarationID=@ID", "@ID", iID).ExecuteScalar()) > 0)
                {
                    throw new Exception("已生成形式发票！");
                }
                dh.Command("insert into ExpFormalInvoice (fi_CustomsDeclarationID, fi_InvoiceNo, fi_CreateUser, fi_CreateDT) values (@ID, @InvoiceNo, @User, GETDATE())",
                    "@ID", iID, "@InvoiceNo", "FI" + DateTime.Now.Year + iID.ToString("000"), "@User", dh.theRequestUser.UserName).ExecuteNonQuery();
                dh.Command("update CustomsDeclarationHead set ch_CreateExpSaleFormalInvoiceUser=@User, ch_CreateExpSaleFormalInvoiceDT=GETDATE() where ch_ID=@ID",
                    "@User", dh.theRequestUser.UserName, "@ID", iID).ExecuteNonQuery();
                return RequestHelper.ToResponseOk("");
            });
        }

        /// <summary>
        /// The domestic contract of the declaration (ch_ID) in its currency at that currency's settlement rate, its
        /// number entered later (UpdateDomesticContractNo); once only.
        /// </summary>
        public string CreateDomesticContract(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                int iID = int.Parse(vhPara.GetValue("ch_ID", ""));
                if (Convert.ToInt32(dh.Command("select count(*) from DomesticContract where dc_CustomsDeclarationID=@ID", "@ID", iID).ExecuteScalar()) > 0)
                {
                    throw new Exception("已生成内贸合同！");
                }
                if (dh.Command("insert into DomesticContract (dc_CustomsDeclarationID, dc_Currency, dc_Settlement100ToRMBRate, dc_CreateUser, dc_CreateDT) " +
                    "select ch.ch_ID, ch.ch_Currency, cr.cr_Settlement100ToRMBRate, @User, GETDATE() from CustomsDeclarationHead ch inner join Currency cr on cr.cr_ID=ch.ch_Currency where ch.ch_ID=@ID",
                    "@User", dh.theRequestUser.UserName, "@ID", iID).ExecuteNonQuery() == 0)
                {
                    throw new Exception("报关单不存在或其币别没有结算汇率！");
                }
                dh.Command("update CustomsDeclarationHead set ch_CreateDomesticContractUser=@User, ch_CreateDomesticContractDT=GETDATE() where ch_ID=@ID",
                    "@User", dh.theRequestUser.UserName, "@ID", iID).ExecuteNonQuery();
                return RequestHelper.ToResponseOk("");
            });
        }

        public string QueryExpSaleFormalInvoice(string strRequestKey, string strRequestData)
        {
            return RequestValues.Query(strRequestKey, strRequestData, "v_ExpFormalInvoiceHead", "fi_ID");
        }

        public string QueryExpSaleFormalInvoiceExportDetail(string strRequestKey, string strRequestData)
        {
            return RequestValues.QueryBy(strRequestKey, strRequestData, "fi_ID", "fi_ID", "v_ExpFormalInvoiceDetail");
        }

        public string QueryDomesticContract(string strRequestKey, string strRequestData)
        {
            return RequestValues.Query(strRequestKey, strRequestData, "v_DomesticContractHead", "dc_ID");
        }

        public string QueryDomesticContractExportInfo(string strRequestKey, string strRequestData)
        {
            return RequestValues.QueryBy(strRequestKey, strRequestData, "dc_ID", "dc_ID", "v_DomesticContractDetail", "v_DomesticContractDetailCleared");
        }

        public string UpdateDomesticContractNo(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                if (dh.Command("update DomesticContract set dc_ContractNo=@Value where dc_ID=@ID",
                    "@Value", RequestValues.Text(vhPara.GetValue("Value", "")), "@ID", int.Parse(vhPara.GetValue("ID", ""))).ExecuteNonQuery() == 0)
                {
                    throw new Exception("内贸合同不存在！");
                }
                return RequestHelper.ToResponseOk("");
            });
        }

        public string QueryOtherDomesticContract(string strRequestKey, string strRequestData)
        {
            return RequestValues.Query(strRequestKey, strRequestData, "vi_ExpVATInvoice_PurchaseContractH", "合同编号");
        }

        /// <summary>The goods of the contract number and supplier.</summary>
        public string QueryOtherDomesticContractExportInfo(string strRequestKey, string strRequestData)
        {
            return RequestValues.Run(strRequestKey, strRequestData, (dh, vhPara) =>
            {
                dh.InitDataSet(vhPara.GetValue("dsXML", ""));
                dh.QueryData("vi_ExpVATInvoice_PurchaseContractD", dh.Command("select * from vi_ExpVATInvoice_PurchaseContractD where 合同编号=@ContractNo and 供应商ID=@SupplierID",
                    "@ContractNo", vhPara.GetValue("ContractNo", ""), "@SupplierID", int.Parse(vhPara.GetValue("SupplierID", ""))));
                return dh.ToResponseDataset();
            });
        }
    }
}
