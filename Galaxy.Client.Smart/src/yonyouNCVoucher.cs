/*
 * Holds voucher data filled in by the caller and turns it into one XML document. GetXml walks
 * VoucherList in order. It writes a fixed root element with constant attributes plus sender and
 * receiver, then each voucher's head fields, then its entries with their auxiliary items. SaveAs
 * writes the same text to disk. Every value is a string written as given, so amounts and dates
 * must already be formatted; XmlWriter only escapes them.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Galaxy.Client.Smart
{
    /// <summary>
    /// A Yonyou NC general-ledger voucher document (XChange "ufinterface" XML) as yonyouHttpPost
    /// sends it: sender and receiver (the NC company code), and one or more vouchers, each with a
    /// head and a body of entries.
    /// </summary>
    public class yonyouNCVoucher
    {
        public string sender = "";
        public string receiver = "";
        /// <summary>
        /// Each item becomes one voucher element, in list order. An empty list still yields the
        /// root element, with no vouchers in it.
        /// </summary>
        public List<Voucher> VoucherList = new List<Voucher>();

        public class Voucher
        {
            /// <summary>
            /// Written as the id attribute of the voucher element, not as a child element.
            /// </summary>
            public string id = "";
            public VoucherHead head = new VoucherHead();
            public VoucherBody body = new VoucherBody();
        }

        public class VoucherHead
        {
            /// <summary>
            /// Each head field becomes a child of voucher_head, in the order fixed by GetXml. An
            /// empty string still produces the element.
            /// </summary>
            public string company = "";
            public string voucher_type = "";
            public string fiscal_year = "";
            public string accounting_period = "";
            public string attachment_number = "";
            public string prepareddate = "";
            public string enter = "";
        }

        public class VoucherBody
        {
            public List<Entry> EntryList = new List<Entry>();
        }

        public class Entry
        {
            public string entry_id = "";
            public string account_code = "";
            /// <summary>
            /// Capitalised only because abstract is a C# keyword. GetXml writes it as the
            /// lower-case abstract element.
            /// </summary>
            public string Abstract = "";
            public string currency = "";
            public string unit_price = "";
            public string exchange_rate2 = "";
            public string primary_debit_amount = "";
            public string natural_debit_currency = "";
            public string credit_quantity = "";
            public string primary_credit_amount = "";
            public string natural_credit_currency = "";
            /// <summary>
            /// Declared before auxiliary_accounting but written after it: GetXml, not field order,
            /// decides the element order.
            /// </summary>
            public string free1 = "";
            public AuxiliaryAccounting auxiliary_accounting = new AuxiliaryAccounting();
        }

        public class AuxiliaryAccounting
        {
            /// <summary>
            /// Each item becomes an item element whose name attribute holds name and whose text
            /// holds value. An empty list leaves an empty auxiliary_accounting element.
            /// </summary>
            public List<auxiliaryItem> auxiliaryList = new List<auxiliaryItem>();
        }

        /// <summary>
        /// One auxiliary accounting item, e.g. ("客商辅助核算", customer code).
        /// </summary>
        public class auxiliaryItem
        {
            /// <summary>
            /// Unlike the other fields, these have no default and hold whatever the constructor
            /// received.
            /// </summary>
            public string name;
            public string value;

            public auxiliaryItem(string name, string value)
            {
                this.name = name;
                this.value = value;
            }
        }

        public string GetXml()
        {
            // The document is sent and saved as UTF-8, so the declaration says so.
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n");
            // An XmlWriter over a StringBuilder would declare utf-16, so its own declaration is
            // turned off and the UTF-8 one above is kept. Indent adds line breaks between
            // elements.
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            {
                // Every root attribute except receiver and sender is a constant, so every document
                // is the same kind of voucher add request.
                w.WriteStartElement("ufinterface");
                w.WriteAttributeString("roottag", "voucher");
                w.WriteAttributeString("billtype", "gl");
                w.WriteAttributeString("replace", "Y");
                w.WriteAttributeString("receiver", receiver);
                w.WriteAttributeString("sender", sender);
                w.WriteAttributeString("isexchange", "Y");
                w.WriteAttributeString("proc", "add");
                w.WriteAttributeString("operation", "req");
                foreach (Voucher v in VoucherList)
                {
                    w.WriteStartElement("voucher");
                    w.WriteAttributeString("id", v.id);
                    w.WriteStartElement("voucher_head");
                    w.WriteElementString("company", v.head.company);
                    w.WriteElementString("voucher_type", v.head.voucher_type);
                    w.WriteElementString("fiscal_year", v.head.fiscal_year);
                    w.WriteElementString("accounting_period", v.head.accounting_period);
                    w.WriteElementString("attachment_number", v.head.attachment_number);
                    w.WriteElementString("prepareddate", v.head.prepareddate);
                    w.WriteElementString("enter", v.head.enter);
                    w.WriteEndElement();
                    w.WriteStartElement("voucher_body");
                    // Entries are written in EntryList order inside voucher_body. A voucher with
                    // no entries gets an empty body element.
                    foreach (Entry e in v.body.EntryList)
                    {
                        w.WriteStartElement("entry");
                        w.WriteElementString("entry_id", e.entry_id);
                        w.WriteElementString("account_code", e.account_code);
                        w.WriteElementString("abstract", e.Abstract);
                        w.WriteElementString("currency", e.currency);
                        w.WriteElementString("unit_price", e.unit_price);
                        w.WriteElementString("exchange_rate2", e.exchange_rate2);
                        w.WriteElementString("primary_debit_amount", e.primary_debit_amount);
                        w.WriteElementString("natural_debit_currency", e.natural_debit_currency);
                        w.WriteElementString("credit_quantity", e.credit_quantity);
                        w.WriteElementString("primary_credit_amount", e.primary_credit_amount);
                        w.WriteElementString("natural_credit_currency", e.natural_credit_currency);
                        w.WriteStartElement("auxiliary_accounting");
                        foreach (auxiliaryItem a in e.auxiliary_accounting.auxiliaryList)
                        {
                            w.WriteStartElement("item");
                            w.WriteAttributeString("name", a.name);
                            // WriteString escapes characters such as & and <, so value may hold
                            // any text.
                            w.WriteString(a.value);
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                        w.WriteElementString("free1", e.free1);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            // The using block has ended, so the writer has been disposed and flushed into sb
            // before its text is read here.
            return sb.ToString();
        }

        public void SaveAs(string strFileName)
        {
            // With Encoding.UTF8, File.WriteAllText starts the file with a byte-order mark, ahead
            // of the XML declaration.
            File.WriteAllText(strFileName, GetXml(), Encoding.UTF8);
        }
    }
}
