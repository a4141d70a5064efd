/*
 * Plain data holders with public fields and defaults and no behaviour. clsXlsFile pairs two name
 * strings with a spreadsheet read as rows of cell strings. clsInvoice keeps buyer and header
 * fields and owns a list of clsInvDetail lines, while clsInvLine puts the same header fields and
 * one line's goods and amounts into a single flat record.
 */
namespace Galaxy.Client.InvHelper
{
    using System.Collections.Generic;

    public class clsXlsFile
    {
        public string FullName = "";
        public string ShortName = "";
        /// <summary>
        /// Starts as an empty list, so it is never null on a new instance and rows can be added
        /// right away.
        /// </summary>
        public List<List<string>> lines = new List<List<string>>();
    }

    public class clsInvLine
    {
        public string BillNo = "";
        public string BuyerName = "";
        public string BuyerTaxNo = "";
        public string BuyerAddress = "";
        public string BuyerBank = "";
        public string Remark = "";
        public string Checker = "";
        public string Payee = "";
        public int DiscountMode = 0xb;
        public string Goods = "";
        public string TaxCode = "";
        public decimal Qty = 0M;
        public decimal Amount = 0M;
        public decimal TaxRate = 0M;
        public decimal Tax = 0M;
        public decimal Total = 0M;
        public decimal Price = 0M;
        public string Model = "";
        public string Unit = "";
        /// <summary>
        /// IncludeTax defaults to true here, and in clsInvoice and clsInvDetail as well.
        /// </summary>
        public bool IncludeTax = true;
        public string Other = "";
    }

    public class clsInvoice
    {
        public string BillNo = "";
        public string BuyerName = "";
        public string BuyerTaxNo = "";
        public string BuyerAddress = "";
        public string BuyerBank = "";
        public string Remark = "";
        public string Checker = "";
        public string Payee = "";
        public bool IncludeTax = true;
        /// <summary>
        /// Starts as an empty list, so an invoice with no lines has zero details rather than null.
        /// </summary>
        public List<clsInvDetail> Details = new List<clsInvDetail>();
    }

    public class clsInvDetail
    {
        public decimal Qty = 0M;
        public decimal TaxRate = 0M;
        public decimal Amount = 0M;
        public decimal Tax = 0M;
        public decimal Total = 0M;
        public decimal Price = 0M;
        public string Goods = "";
        public string TaxCode = "";
        public string Model = "";
        public string Unit = "";
        public bool IncludeTax = true;
    }
}
