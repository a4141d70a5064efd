/*
 * Sets up the shared contract pay form in its "imp" mode.
 */
namespace Galaxy.Client.Garvetor.RecPay
{
    public partial class frmContractPayImp : frmContractPay
    {
        public frmContractPayImp()
        {
            InitializeComponent();
            INITFORM("imp");
        }
    }
}
