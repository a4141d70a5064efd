/*
 * Base dialog that shows one table of its own dsExpense in an UltraGrid and lets the user confirm
 * a row. Subclasses fill dsSelect, point ultGrid.DataMember at a table and override AcceptRow.
 * Both OK and a double-click on a row go through btnOK_Click. It needs an active row and a true
 * result from AcceptRow before it sets IsOK and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Expense
{
    /// <summary>
    /// The plain picker the add-in's small dialogs share: a grid over one table of a dsExpense,
    /// OK and Cancel; IsOK tells whether OK closed it on a row.
    /// </summary>
    public class frmSelectBase : Form
    {
        protected UltraGrid ultGrid;
        protected Panel pnlBottom;
        protected Button btnOK;
        protected Button btnCancel;
        protected dsExpense dsSelect;

        /// <summary>
        /// Set only when a row is confirmed; Cancel or closing the window leaves it false.
        /// </summary>
        private bool _bIsOK;

        internal bool IsOK
        {
            get { return _bIsOK; }
        }

        public frmSelectBase()
        {
            this.dsSelect = new dsExpense();
            this.ultGrid = new UltraGrid();
            this.pnlBottom = new Panel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.ultGrid.Dock = DockStyle.Fill;
            // The grid binds to the whole dataset, so the table it shows depends on the DataMember
            // a subclass sets.
            this.ultGrid.DataSource = this.dsSelect;
            this.ultGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.ultGrid_DoubleClickRow);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Height = 36;
            this.btnOK.Text = "确定";
            this.btnOK.Location = new System.Drawing.Point(220, 6);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.Location = new System.Drawing.Point(310, 6);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnCancel);
            // The fill grid is added before the bottom panel, so the panel docks first and the
            // grid takes only the space above it.
            this.Controls.Add(this.ultGrid);
            this.Controls.Add(this.pnlBottom);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Size = new System.Drawing.Size(420, 360);
        }

        /// <summary>
        /// Called with the active row when OK is pressed; false keeps the dialog open.
        /// </summary>
        protected virtual bool AcceptRow(UltraGridRow row)
        {
            // By default any row is accepted, so a plain picker closes on whatever row is active.
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no active row, OK does nothing and shows no message.
            if (this.ultGrid.ActiveRow == null || !AcceptRow(this.ultGrid.ActiveRow))
                return;
            this._bIsOK = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A double-click takes the same path as OK, so AcceptRow runs in the same way.
            btnOK_Click(sender, EventArgs.Empty);
        }
    }
}
