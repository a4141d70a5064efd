/*
 * Builds an import wizard form on the frmHelper base, adding its designer-made controls in the
 * constructor.
 */
using System.Windows.Forms;

 
using Galaxy.Client.Env;
using Galaxy.Client.Dialog;
using Galaxy.Client.ProcessWindow;

using Galaxy.Client.SmartSDK.Json;
using Galaxy.Client.VATInvoiceSolution.Method;


namespace Galaxy.Client.TELLERAHelper
{
    public partial class frmTELLERAImportHelper1 : frmHelper
    {
        public frmTELLERAImportHelper1()
        {
            // Places the mode list, invoice file, customer and file-format controls into the
            // inherited panels.
            InitializeComponent();
        }
    }
}
