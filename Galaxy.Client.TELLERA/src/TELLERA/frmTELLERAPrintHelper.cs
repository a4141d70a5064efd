/*
 * Lets the user pick a printer and prints courier waybills for records read from the
 * tellera.v_tellera view. One constructor takes a grid whose selected rows supply the ids and
 * locks the format panel; the other takes a single id and leaves the format radio buttons usable.
 * Both check the radio button that matches the given PrintFormat, wire the events, then load the
 * shared runtime printer. Pressing OK runs DoPrint, which requires a printer, queries the rows,
 * sends each one to the print routine for its format and then sets DialogResult to OK.
 */
#region Using Directives

using System;
using System.Data;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

#endregion Using Directives

namespace Galaxy.Client.TELLERA
{
    public partial class frmTELLERAPrintHelper : frmHelper
    {
        /// <summary>
        /// An empty string means no single-record id was given; DoPrint compares against "" to
        /// choose its branch.
        /// </summary>
        private string emsid = "";
        /// <summary>
        /// Printer to print on; stays null until InitForm or the editor button supplies one, and
        /// DoPrint refuses to print while it is null.
        /// </summary>
        private PrinterSettings ps;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private PrintFormat Print_Format;

        /// <summary>
        /// Grid mode: the rows to print come from the grid's selection, and DoPrint uses
        /// Print_Format rather than the radio buttons.
        /// </summary>
        public frmTELLERAPrintHelper(UltraGrid ultGrid, PrintFormat printFormat)
        {
            InitializeComponent();
            this.ultGrid = ultGrid;
            this.Print_Format = printFormat;
            this.optFmtTELLERA.Checked = (printFormat == PrintFormat.tellera);
            this.optFmtTELLERA_rm.Checked = (printFormat == PrintFormat.tellera_rm);
            this.optFmtYT.Checked = (printFormat == PrintFormat.yt);
            this.optFmtYT_rm.Checked = (printFormat == PrintFormat.yt_rm);
            this.optFmtSF.Checked = (printFormat == PrintFormat.sf);
            this.optFmtSF_rm.Checked = (printFormat == PrintFormat.sf_rm);
            this.optTest.Checked = (printFormat == PrintFormat.test);
            // Disabling the panel keeps the shown format equal to Print_Format, which is what the
            // grid branch actually uses.
            pnlFmt.Enabled = false;
            this.InitEvent();
            this.InitForm();
        }
        /// <summary>
        /// Single-record mode: ultGrid stays null, so the progress bar is hidden and DoPrint uses
        /// whichever radio button is checked.
        /// </summary>
        public frmTELLERAPrintHelper(string telleraID, PrintFormat printFormat)
        {
            InitializeComponent();

            emsid = telleraID;
            this.Print_Format = printFormat;
            this.optFmtTELLERA.Checked = (printFormat == PrintFormat.tellera);
            this.optFmtTELLERA_rm.Checked = (printFormat == PrintFormat.tellera_rm);
            this.optFmtYT.Checked = (printFormat == PrintFormat.yt);
            this.optFmtYT_rm.Checked = (printFormat == PrintFormat.yt_rm);
            this.optFmtSF.Checked = (printFormat == PrintFormat.sf);
            this.optFmtSF_rm.Checked = (printFormat == PrintFormat.sf_rm);
            this.optTest.Checked = (printFormat == PrintFormat.test);
            this.InitEvent();
            this.InitForm();
        }

        #region Form Function

        private void InitForm()
        {
            pbar.Visible = (this.ultGrid != null);

            // Starts from the shared runtime printer, so an earlier choice carries over to this
            // form.
            if (RunTime.printer.tellera_printer != null)
            {
                ps = RunTime.printer.tellera_printer;
                infoPrinter.Text = ps.PrinterName;
            }

            this.HelperInfo = "设置打印参数, 打印邮件封面。";
        }

        private void InitEvent()
        {
            infoPrinter.EditorButtonClick += delegate(object b, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs c)
            {
                // A null result leaves the current printer unchanged.
                PrinterSettings p = Smart.Base.SelectPrinter(RunTime.printer.tellera_printer);
                if (p != null)
                {
                    ps = p;
                    infoPrinter.Text = p.PrinterName;
                    // Writing the choice back to RunTime makes it the starting printer for later
                    // forms.
                    RunTime.printer.tellera_printer = p;
                }
            };

            btnOK.Click += delegate(object b, System.EventArgs c)
            {
                DoPrint();
            };
        }

        private void DoPrint()
        {
            if (ps == null)
            {
                Smart.Base.ShowError("请选择打印机!");
                return;
            }

            if (this.ultGrid != null)
            {
                DataTable dtSel;

                string strSel = Smart.ultGridHelper.GXGetSelectedIDList(this.ultGrid, "emsid");
                // The pattern admits only a comma-separated list of integers, each optionally
                // signed and single-quoted, such as "12, '-3'". Anything else, including null or
                // empty text, throws before the list is placed into the SQL text.
                if (strSel == null || !Regex.IsMatch(strSel, @"^\s*'?-?\d+'?(\s*,\s*'?-?\d+'?)*\s*$"))
                {
                    throw new Exception("EMS不存在!");
                }
                dtSel = Smart.SQL.GetDataTable(string.Format("select * from tellera.v_tellera where emsid in ({0}) order by emsid", strSel));
                if (dtSel == null || dtSel.Rows.Count == 0)
                {
                    throw new Exception("EMS不存在!");
                }
                // With Maximum set to the row count, Value reaches it on the last row; for 3 rows
                // it goes 1, 2, 3.
                this.pbar.Maximum = dtSel.Rows.Count;

                for (int i = 0; i < dtSel.Rows.Count; i++)
                {
                    pbar.Value = i + 1;
                    // The loop runs inside the click handler, so the bar is redrawn explicitly to
                    // show progress between prints.
                    pbar.Refresh();
                    TELLERAInfo courier = new TELLERAInfo(dtSel.Rows[i]);
                    // Every row uses the same Print_Format. A value that matches no branch prints
                    // nothing. PrintYT is the only call without the boolean argument.
                    if (Print_Format == PrintFormat.tellera)
                    {
                        TELLERAPrintHelper.PrintTELLERA(ps, courier, false);
                    }
                    else if (Print_Format == PrintFormat.tellera_rm)
                    {
                        TELLERAPrintHelper.PrintTELLERA_rm(ps, courier, false);
                    }
                    else if (Print_Format == PrintFormat.yt)
                    {
                        TELLERAPrintHelper.PrintYT(ps, courier);
                    }
                    else if (Print_Format == PrintFormat.yt_rm)
                    {
                        TELLERAPrintHelper.PrintYT_rm(ps, courier, false);
                    }
                    else if (Print_Format == PrintFormat.sf)
                    {
                        TELLERAPrintHelper.PrintSF(ps, courier, false);
                    }
                    else if (Print_Format == PrintFormat.sf_rm)
                    {
                        TELLERAPrintHelper.PrintSF_rm(ps, courier, false);
                    }
                    else if (Print_Format == PrintFormat.test)
                    {
                        TELLERAPrintHelper.PrintTestCode128(ps, courier);
                    }
                }
            }
            else if (emsid != "")
            {
                DataTable dtSel;

                long emsidValue;
                // Parsing to long ensures only a number is formatted into the query; non-numeric
                // text throws.
                if (!long.TryParse(emsid, out emsidValue))
                {
                    throw new Exception("EMS不存在!");
                }
                dtSel = Smart.SQL.GetDataTable(string.Format("select * from tellera.v_tellera where emsid={0}", emsidValue));
                // Exactly one matching row is required; zero or several rows throw.
                if (dtSel == null || dtSel.Rows.Count != 1)
                {
                    throw new Exception("EMS不存在!");
                }

                TELLERAInfo courier = new TELLERAInfo(dtSel.Rows[0]);
                // There is no branch for optTest here, so with it checked nothing is printed in
                // this mode.
                if(this.optFmtTELLERA.Checked)
                {
                    TELLERAPrintHelper.PrintTELLERA(ps, courier, false);
                }
                else if (optFmtTELLERA_rm.Checked)
                {
                    TELLERAPrintHelper.PrintTELLERA_rm(ps, courier, false);
                }
                else if (optFmtYT.Checked)
                {
                    TELLERAPrintHelper.PrintYT(ps, courier);
                }
                else if (optFmtYT_rm.Checked)
                {
                    TELLERAPrintHelper.PrintYT_rm(ps, courier, false);
                }
                else if (optFmtSF.Checked)
                {
                    TELLERAPrintHelper.PrintSF(ps, courier, false);
                }
                else if (optFmtSF_rm.Checked)
                {
                    TELLERAPrintHelper.PrintSF_rm(ps, courier, false);
                }
            }
            // Reached only if no exception was thrown. This also covers the case with no grid and
            // an empty id, where nothing was printed.
            this.DialogResult = DialogResult.OK;
        }
        #endregion //Form Function
    }
}
