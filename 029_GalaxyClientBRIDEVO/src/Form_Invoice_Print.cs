using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The invoice printing dialog for one DISCUS file (its v_DISCUS row). The constructor shows it; blUpdata tells
    /// the caller whether the dialog changed data (it changes none).
    /// </summary>
    public class Form_Invoice_Print : Form
    {
        public Form_Invoice_Print(Ds.Invoice.v_DISCUSRow row, out bool blUpdata)
        {
            blUpdata = false;
            this.Text = "发票打印 " + row["发票号码"].ToString();
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowDialog();
        }
    }
}
