/*
 * Reads an XML invoice file into a list of VATInvoice records, one per child of a container
 * element found by its position in the document. Any exception during loading or reading is shown
 * through Smart.Base.ShowError, and the method then returns null rather than a partial list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Galaxy.Client.Smart;
namespace Galaxy.Client.Aries
{
    //发票工具类
    class  VATInvoiceHelper
    {
        public static List<VATInvoice> Convert_xml_htxx(string VatFile)
        {
            
             List<VATInvoice>  invoiceList = new List<VATInvoice>();
            try
            {
                          
                XmlDocument doc = new  XmlDocument();
                // Setting the resolver to null keeps Load from fetching external resources such as
                // DTDs referenced by the file.
                doc.XmlResolver = null;
                doc.Load(VatFile);

                // The container is reached by position, not by name: the second top-level node,
                // then its first child's next sibling, then that node's last child. A file with a
                // different layout reaches some other node or throws.
                foreach (XmlNode _node in doc.FirstChild.NextSibling.FirstChild.NextSibling.LastChild.ChildNodes)
                {
                    VATInvoice vat = new VATInvoice();

                    // If a child element is missing, SelectSingleNode returns null, reading
                    // InnerText throws, and the whole call yields null.
                    vat.InvCategory = _node.SelectSingleNode("Fpzl").InnerText;

                    vat.Daima = _node.SelectSingleNode("Lbdm").InnerText;
                    vat.Haoma = _node.SelectSingleNode("Fphm").InnerText;
                    vat.KaipiaoDate=_node.SelectSingleNode("Kprq").InnerText;
                    vat.BuyerName = _node.SelectSingleNode("Gfmc").InnerText;
                    vat.BuyerTaxNo = _node.SelectSingleNode("Gfsh").InnerText;

                    vat.BuyerAdd = _node.SelectSingleNode("Gfdzdh").InnerText;
                    vat.BuyerBank = _node.SelectSingleNode("Gfyhzh").InnerText;
                    // Both amounts are parsed as decimals using the current culture.
                    vat.Amount = Convert.ToDecimal(_node.SelectSingleNode("Hjje").InnerText);
                    vat.Tax = Convert.ToDecimal(_node.SelectSingleNode("Hjse").InnerText);
                    // Total is computed, not read from the file: Amount 100.00 plus Tax 13.00
                    // gives 113.00.
                    vat.Total = vat.Amount + vat.Tax;
                    vat.Remark = _node.SelectSingleNode("Bz").InnerText;
                    vat.Checker = _node.SelectSingleNode("Fhr").InnerText;
                    vat.Payee = _node.SelectSingleNode("Skr").InnerText;

                    invoiceList.Add(vat);
                }

                return invoiceList;
            }
            catch (Exception ex)
            {
                Smart.Base.ShowError(ex.Message);
                return  null;
            }
        }

        public class  VATInvoice
        {
            public string InvCategory = "";
            public string Daima = "";
            public string Haoma = "";
            public string BuyerName = "";
            public string BuyerAdd = "";
            public string BuyerTaxNo = "";
            public string BuyerBank = "";
            public decimal Amount = 0;
            public decimal Tax = 0;
            public decimal Total = 0;
            public string Checker = "";
            public string Payee = "";
            public string Remark = "";
            public string KaipiaoDate = "";
        }

    }
}
