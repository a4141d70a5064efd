using System.Collections.Generic;

namespace Galaxy.Client.Taltedex
{
    /// <summary>
    /// What one screen hands on to the edit dialog it opens next: the invoice read from an Excel file
    /// (frmImportContract → frmImportInvoiceEdit) and the product a new invoice line asks for
    /// (frmImportInvoiceEdit → frmProductEdit).
    /// </summary>
    public static class Taltedex
    {
        public static hmsInvoiceFile tmpInvoice;
        public static hmsProduct tmpProduct;
    }

    /// <summary>
    /// An import invoice read from the supplier's Excel file, with the contract it is entered against.
    /// </summary>
    public class hmsInvoiceFile
    {
        public string ContractID = "";
        public string ContractNo = "";
        public string ContractTransac = "";
        public string ContractCurrency = "";
        public string InvNo = "";
        public string InvDate = "";
        public string SiteNo = "";
        public decimal Total;
        public List<hmsInvoiceFileDetail> details = new List<hmsInvoiceFileDetail>();
    }

    /// <summary>
    /// One product line of the invoice file.
    /// </summary>
    public class hmsInvoiceFileDetail
    {
        public string Category = "";
        public string hmsInv = "";
        public string RefNo = "";
        public string ProductID = "";
        public string Content = "";
        public string COO = "";
        public decimal Quantity;
        public decimal Price;
        public decimal Amount;
        public string DEPT = "";
        public string PODIUM = "";
    }

    /// <summary>
    /// The defaults of a new product (hms.Product).
    /// </summary>
    public class hmsProduct
    {
        public string SKU = "";
        public string SKU2 = "";
        public string DescCN = "";
        public string DescEN = "";
        public string Materials = "";
        public string HSCode = "";
        public string HSCodeS = "";
        public string HSCodeT = "";
        public string DeclarationElements = "";
        public string CustomControlCode = "";
        public string CIQControlCode = "";
        public decimal DutyRate;
        public decimal VATRate;
    }
}
