/*
 * Lets the user pick document types from a checklist and writes the picks back into a text editor
 * as a semicolon-separated string. ShowForm adds the save button, fills the Certs table from a
 * database query with "[code]name" rows that start unticked, ticks the rows whose text already
 * appears in the editor, then shows the dialog modally. Saving joins the ticked rows in table
 * order, writes them into the editor and closes with OK.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App = Galaxy.Client.NebulaCommon.App;
using DBNebula = Galaxy.Client.NebulaCommon.DBNebula;

namespace Galaxy.Client.Helix.CIQ
{
    /// <summary>
    /// Dialog for choosing the required certificates.
    /// </summary>
    public partial class frmCert : Galaxy.Client.NebulaCommon.FormBase.frmBaseEdit
    {
        /// <summary>
        /// The editor supplies the text for pre-selection and receives the joined result on save.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ed;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmCert" /> class.
        /// </summary>
        /// <param name="_TxtEditor">The _ text editor.</param>
        public frmCert(Infragistics.Win.UltraWinEditors.UltraTextEditor _TxtEditor)
        {
            InitializeComponent();
            this.ed = _TxtEditor;
        }

        /// <summary>
        /// Shows the form.
        /// </summary>
        /// <param name="args">The args.</param>
        /// <returns>DialogResult.</returns>
        public override DialogResult ShowForm(params string[] args)
        {
            this.InitEvent();
            // InitForm must run before LoadData, or the table is still empty and nothing gets
            // ticked.
            this.InitForm();
            this.LoadData();
            return this.ShowDialog();
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        private void LoadData()
        {
            foreach (string code in ed.Text.Split(';'))
            {
                // Matching uses the whole display text, so an editor value of "[A]X;[B]Y" ticks
                // those two rows; single quotes are doubled so the filter expression stays valid.
                DataRow[] rows = this.dS.Tables[0].Select("单据类型='" + code.Replace("'", "''") + "'");
                // Entries with no matching row, such as the single empty entry from an empty
                // editor, are skipped.
                if (rows.Length == 1)
                {
                    rows[0]["选择"] = true;
                }
            }
        }

        /// <summary>
        /// Initializes the event.
        /// </summary>
        private void InitEvent()
        {
            this.AddButton("保存", () =>
            {               
                this.SaveData();
            });
        }

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitForm()
        {
            DataTable type = DBNebula.GetDataTable("SELECT  X_CODE, X_NAME FROM iqt.CiqS_C_Exp_Cert");
            foreach (DataRow row in type.Rows)
            {
                this.dS.Tables[0].Rows.Add(
                    "[" + row["X_CODE"].ToString().Trim() + "]" + row["X_NAME"].ToString().Trim(),
                    false);
            }
        }

        /// <summary>
        /// Saves the data.
        /// </summary>
        private void SaveData()
        {
            // Pushes any pending checkbox edit from the grid into the table before the table is
            // read.
            Grid.UpdateData();
            try
            {
                string totalcodes = string.Empty;
                // With rows "[A]X" and "[C]Z" ticked, totalcodes becomes "[A]X;[C]Z".
                foreach (DataRow row in this.dS.Tables[0].Select("选择=True"))
                {
                    if (totalcodes == string.Empty)
                    {
                        totalcodes += row["单据类型"].ToString();

                    }
                    else
                    {
                        totalcodes += ";" + row["单据类型"].ToString();
                    }
                }

                this.ed.Text = totalcodes;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                App.ShowError(err.Message);
            }
        }

        private void Grid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // A DBNull cell converts to an empty string, so that row is treated as unticked and
            // painted white.
            if (e.Row.Cells["选择"].Value.ToString() == "True")
            {
                e.Row.Appearance.BackColor = Color.Pink;
            }
            else
            {
                e.Row.Appearance.BackColor = Color.White;
            }
        }
    }
}
