/*
 * Confirms a new supplier through the supplier list's 确认 button and checks the expiry date written
 * to the Supplier table. The button opens a blank date box, which the test drives as a mouse
 * would. It drops the calendar down, records the date it opened at, clicks its Today link and
 * presses OK. The stored date is read straight from the database with the Dalbero connection
 * string.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Dalbero.Base;
using Galaxy.Client.Environment.InputBox;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientDalbero
{
    /// <summary>Galaxy.Client.Dalbero's 供应商确认: the expiry date picked in its blank date box.</summary>
    [Collection("Client environment")]
    public class SupplierConfirmTests : IClassFixture<AdministrationEnvironment>
    {
        private static object ExpiryDate(string name)
        {
            using (SqlConnection connection = new SqlConnection(Galaxy.Server.Environment.ConfigManagement.GetConfig("galaxy.server.dalbero.connectstring", "")))
            {
                connection.Open();
                // Parameterized by name; ExecuteScalar returns null when no supplier has the name
                // and DBNull when the date is empty, and either fails the equality with
                // DateTime.Today.
                SqlCommand cmd = new SqlCommand("select sp_ExpiryDate from Supplier where sp_FullName=@name", connection);
                cmd.Parameters.AddWithValue("@name", name);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The date box's calendar dropped down and its Today clicked, as the mouse does; the month it opened at.</summary>
        private static DateTime PickToday(UltraDateTimeEditor date)
        {
            // A left press six pixels inside the right edge, halfway down, lands on the drop-down
            // button and opens the calendar.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(date, new object[] { new MouseEventArgs(MouseButtons.Left, 1, date.Width - 6, date.Height / 2, 0) });
            // The field is read from DateTimePicker, so this works only when the editor is a
            // DateTimePicker underneath.
            MonthCalendar calendar = (MonthCalendar)typeof(DateTimePicker).GetField("month_calendar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(date);
            DateTime opened = calendar.SelectionStart;
            // Scans the calendar's middle column from the bottom up, two pixels at a time, until
            // HitTest reports the Today link, then presses there; if no point hits it, nothing is
            // clicked and the date assertion fails.
            for (int y = calendar.Height - 1; y > 0; y -= 2)
                if (calendar.HitTest(calendar.Width / 2, y).HitArea == MonthCalendar.HitArea.TodayLink)
                {
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(calendar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, calendar.Width / 2, y, 0) });
                    break;
                }
            return opened;
        }

        [Fact]
        public void ASupplierIsConfirmedUntilTheDatePickedInTheBlankDateBox()
        {
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            frmSupplierEdit edit = new frmSupplierEdit(null);
            edit["sp_FullName"] = name;
            Assert.Equal(DialogResult.OK, Save(edit));

            frmSupplier list = new frmSupplier();
            Call(list, "QueryData");
            UltraGrid grid = Field<UltraGrid>(list, "ultraGrid");
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["sp_FullName"].Text == name);
            DateTime opened = DateTime.MinValue;
            Answering(form =>
            {
                // Any other form shown, such as a message box, is answered OK.
                if (!(form is frmDateTimeBox box)) { form.DialogResult = DialogResult.OK; return; }
                // Only the first tick on the date box acts; the timer may come round again before
                // the box closes.
                if (opened != DateTime.MinValue) return;
                opened = PickToday(Field<UltraDateTimeEditor>(box, "ultDate_S"));
                Call(box, "btnOK_Click", null, EventArgs.Empty);
            }, () => Call(list, "btnAffirm_Click", null, EventArgs.Empty));

            // Although blank, the box must open with today selected.
            Assert.Equal(DateTime.Today, opened);
            Assert.Equal(DateTime.Today, ExpiryDate(name));
        }
    }
}
