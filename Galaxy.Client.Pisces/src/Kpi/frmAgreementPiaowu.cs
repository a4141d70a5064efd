/*
 * A subclass of frmAgreement whose only code is a constructor that passes the internal-agreement
 * ticketing-service key to INITFORM.
 */
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;

namespace Galaxy.Client.Pisces.Kpi
{
    public class frmAgreementPiaowu : frmAgreement
    {
        public frmAgreementPiaowu()
        {
            this.INITFORM("内部协议.票务服务");
        }
    }
}
