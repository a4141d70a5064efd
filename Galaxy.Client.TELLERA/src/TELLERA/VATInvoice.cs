/*
 * Holds the data for one VAT invoice: amounts, buyer and invoice identifiers, remark text and
 * receiver contact fields. Every field is public and starts at 0 or an empty string.
 */
using Galaxy.Client.Smart;


namespace Galaxy.Client.TELLERA
{
    /// <summary>
    /// 增值税发票
    /// </summary>
    public class VATInvoice
    {
        /// <summary>
        /// Nothing here derives Total from Amount and Tax; each of the three is set on its own.
        /// </summary>
        public double Amount = 0;
        public double Tax = 0;
        public double Total = 0;

        public string BuyerName = "";
        public string BuyerTaxNo = "";
        public string InvoiceCode = "";
        public string InvoiceNo = "";
        public string InvoiceDate = "";
        public string Remark = "";
        public string InvChecker = "";
        public string hpfpFlag = "";

        public string RecCompany = "";
        public string RecPerson = "";
        public string RecTel = "";
        public string RecAddress = "";
        public string RecZip = "";

        public string RecRegion = "";
        public string RecGroup = "";
        public string RecProvinceString = "";


        public string CusDef1 = "";
        public string CusDef2 = "";
        /// <summary>
        /// 订单编号，用于解决多张发票塞在一个快递单上的问题
        /// </summary>
        public string LHNO = "";
    }

}
