/*
 * A subclass of frmAgreement whose only code is a constructor that passes the internal-agreement
 * other-services key to INITFORM.
 */
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;

namespace Galaxy.Client.Pisces.Kpi
{
    public class frmAgreementQita : frmAgreement
    {
        public frmAgreementQita()
        {
            this.INITFORM("内部协议.其他服务");
        }
    }
}
