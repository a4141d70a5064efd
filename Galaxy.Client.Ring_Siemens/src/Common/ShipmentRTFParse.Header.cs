using System;
using RtfDomParser;

namespace Galaxy.Client.Ring_Siemens.Common
{
    partial class ShipmentRTFParse
    {
        /// <summary>
        /// The page header of the shipment invoice carries its number and date as "Invoice Number: ..." and
        /// "Invoice Date: ..." lines. The date is kept as printed and, where it reads as a date (yyyyMMdd or
        /// yyyy-MM-dd), also as InvoiceDate1.
        /// </summary>
        private void parseHeader(RTFDomHeader domHeader)
        {
            string text = domHeader.InnerText;
            mRow["InvoiceNumber"] = niapp.GetValueAnd("Invoice Number:", "(\r|\n|$)", text).Trim();
            string strDate = niapp.GetValueAnd("Invoice Date:", "(\r|\n|$)", text).Trim();
            mRow["InvoiceDate"] = strDate;
            DateTime dt;
            if (DateTime.TryParse(niapp.ConvertIntToDate(strDate), out dt))
            {
                mRow["InvoiceDate1"] = dt;
            }
        }
    }
}
