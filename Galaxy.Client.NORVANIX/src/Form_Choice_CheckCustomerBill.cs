/*
 * A modal two-button dialog: each button stores its code in R and closes the form, and showme
 * resets R, blocks on ShowDialog, then disposes the form and returns whatever code was stored.
 */
using System.Windows.Forms;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Asks how declarations are confirmed: 1 by scanning customs bar codes one by one (Form_CheckBill), 2 by
    /// container number (Form_CheckBill_New); 0 when cancelled.
    /// </summary>
    public class Form_Choice_CheckCustomerBill : Form
    {
        /// <summary>
        /// The chosen code, written only by the two button handlers and read by showme after the
        /// dialog closes.
        /// </summary>
        private int R;

        public Form_Choice_CheckCustomerBill()
        {
            this.Text = "选择确认方式";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Width = 300;
            this.Height = 170;
            Button button1 = new Button { Text = "按海关条码逐条确认", Left = 40, Top = 20, Width = 200, Height = 30 };
            Button button2 = new Button { Text = "按集装箱号确认", Left = 40, Top = 65, Width = 200, Height = 30 };
            button1.Click += delegate { R = 1; this.Close(); };
            button2.Click += delegate { R = 2; this.Close(); };
            this.Controls.Add(button1);
            this.Controls.Add(button2);
        }

        public int showme()
        {
            // Reset first, so that closing through the title bar, which runs no button handler,
            // returns 0.
            R = 0;
            this.ShowDialog();
            int r = R;
            // The form is disposed before returning, so each instance can be shown through showme
            // only once.
            this.Dispose();
            return r;
        }
    }
}
