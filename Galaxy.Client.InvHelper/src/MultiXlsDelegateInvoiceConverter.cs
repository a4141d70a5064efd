/*
 * Passes the file list and format code unchanged to MultiXlsFileInvoiceConverter.doConvert and
 * adds no behavior of its own.
 */
using System.Collections.Generic;
using Galaxy.Client.Smart;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.InvHelper
{
    internal class MultiXlsDelegateInvoiceConverter
    {
        public static void doConvert(List<string> xlsfileNames, int fmtConvert)
        {
            
            MultiXlsFileInvoiceConverter.doConvert(xlsfileNames, fmtConvert);

        }

    }

}
