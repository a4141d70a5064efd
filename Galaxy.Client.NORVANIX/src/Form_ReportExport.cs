/*
 * Shows export records in a grid bound to the typed dataset's vi_Export table and loads them from
 * the server when the user runs a query. Query opens a ConditionForm whose callback,
 * ConditionQueryButton, closes it, turns the condition into XML and passes it to QueryData, which
 * clears the table and reads the server's XML reply into the dataset. Only the "出口报关单号" column can
 * change: its cell button opens Form_CustomBarCode and writes the result back, and
 * Grid_AfterCellUpdate then sends every changed cell to the server. Shown makes sure a logon
 * warehouse is set and disposes the form if none can be set.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;


namespace Galaxy.Client.NORVANIX
{
    public partial class Form_ReportExport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Wraps the grid with a menu bar; only its query button stays visible and wired.
        /// </summary>
        private FormFX f;
        /// <summary>
        /// Holds the last condition XML built from the condition form.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        private ConditionForm _frmQueryCondition;
        private string _strMenuButtonText = string.Empty;

        public Form_ReportExport()
        {
            InitializeComponent();

            // Docking makes the grid fill the client area, overriding the designer's location and
            // size.
            Grid.Dock = DockStyle.Fill;

            f = new FormFX(Grid, true, true);
            f.MenuNewButton.Visible = false;
            f.MenuEditButton.Visible = false;
            f.MenuDeleteButton.Visible = false;
            f.MenuPrintButton.Visible = false;
            f.MenuGroupingButton.Visible = false;
            f.MenuQueryButton.ButtonClick += new EventHandler(Query);

            // Together these replace the designer's editable setting: the text cannot be typed
            // into, a click puts the cell in edit mode, and the value changes through
            // Grid_ClickCellButton.
            Grid.DisplayLayout.Bands[0].Columns["出口报关单号"].CellActivation = 
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Grid.DisplayLayout.Bands[0].Columns["出口报关单号"].CellClickAction = 
                Infragistics.Win.UltraWinGrid.CellClickAction.Edit; 
        }
        private void Query(object sender, EventArgs e)
        {
            // The cast throws if the sender is not a ToolStripSplitButton.
            ToolStripSplitButton o = (ToolStripSplitButton)sender;
            _strMenuButtonText = o.Text;
            // Conditions are keyed by this form's full type name, and ConditionQueryButton
            // receives the finished condition.
            _frmQueryCondition = new ConditionForm(this.GetType().FullName, ConditionQueryButton);
            _frmQueryCondition.CreateControls();
            // With no accept button, pressing Enter in the condition form does not start the
            // query.
            _frmQueryCondition.AcceptButton = null; 
            _frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }
            _strQueryCondition = c.GetXml();
            QueryData(_strQueryCondition);
        }

        private void QueryData(string _QueryCondition)
        {
            try
            {
                string strFailMessage;
                ValueHelper v = new ValueHelper();
                // Sending the dataset schema lets the reply be read straight into vi_Export.
                v.SetValue("1", dSExport.GetXmlSchema());
                v.SetValue("WH", ClsNORVANIX.LogonWH);
                v.SetValue("QueryCondition", _QueryCondition);
                // The flag is "1" only for a user holding NORVANIX0016 who is not an
                // administrator; administrators always send "0".
                if (UserManagement.CurrentUser.GetPetmission("NORVANIX0016") && 
                    UserManagement.CurrentUser.UserType != UserType.Administrator)
                {
                    v.SetValue("NORVANIX0016", "1");
                }
                else
                {
                    v.SetValue("NORVANIX0016", "0");
                }

                // Clearing before the request leaves an empty grid, not stale rows, when the
                // request fails.
                dSExport.vi_Export.Clear();
                if (RequestManagement.SendRequest(out strFailMessage, "chaxun",
                    "Galaxy.Server.NORVANIX.NORVANIX.Select_ReportExport", v.GetXml(), true))
                {
                    // On success the out string carries the reply XML.
                    dSExport.ReadXml(new StringReader(strFailMessage));
                    if (Grid.Rows.Count > 0)
                    {
                        Grid.Rows[0].Height = 25;
                    }
                }
            }
            catch (Exception ex)
            { 
                ApplicationManagement.ReportError(this, ex.Message);
            }
        }

        private void Form_ReportExport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Commits any pending cell edit so its change reaches Grid_AfterCellUpdate before the
            // form goes.
            Grid.UpdateData();
        }

        private void Form_ReportExport_Shown(object sender, EventArgs e)
        {
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                // If no warehouse can be set, the form is disposed before it is used.
                if (!ClsNORVANIX.InitLogonWH())
                {
                    this.Dispose();
                    return;
                }
                else
                {
                    ClsNORVANIX.LogonWH = ClsNORVANIX.LogonWH; 
                }
            }
        }

        private void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key.Trim() == "出口报关单号")
                {
                    Form_CustomBarCode frm = new Form_CustomBarCode();
                    // The active row's ID and the form title go to the barcode form.
                    frm.InputBarCode(Grid.ActiveRow.Cells["ID"].Text.Trim(), this.Text);
                    // The cell is then reloaded from the row ID, and setting it fires
                    // Grid_AfterCellUpdate.
                    e.Cell.Value = ClsNORVANIX.MultiCustomBar(Grid.ActiveRow.Cells["ID"].Text.Trim()); 
                    Grid.UpdateData(); 
                }
            }
            catch (Exception ex)
            {
                ClsNORVANIX.MsgBox(ex.Message); 
            }
        }

        private void Grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // The name/value pairs give table, key field, row ID, changed column and new
                // value; a null cell value throws and is reported by the catch.
                string[,] sqlText = { { "TableName", "vi_Export" }, { "TableIDFieldName", "ID" }, 
                    { "TableID", Grid.ActiveRow.Cells["ID"].Value.ToString().Trim() }, 
                    { "Field", e.Cell.Column.Key.Trim() }, { "FieldValue", e.Cell.Value.ToString().Trim() } };
                string xml = ClsNORVANIX.CreateXMlBYArray(sqlText);
                // An empty XML result skips the request.
                if (xml != string.Empty)
                {
                    ValueHelper v = new ValueHelper();
                    v.SetValue("XML", xml);
                    // The server runs stored procedure sp_Update with this XML.
                    v.SetValue("SPName", "sp_Update");

                    string strFailMessage = string.Empty;
                    if (!RequestManagement.SendRequest(out strFailMessage, "chaxun",
                        "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v.GetXml(), false))
                    {
                        ApplicationManagement.ReportError(e.Cell.Column.Key + "修改内容保存失败!"); 
                    }
                }
            }
            catch (Exception ex)
            { 
                ApplicationManagement.ReportError(ex.Message); 
            }
        }

        private void Form_ReportExport_Activated(object sender, EventArgs e)
        {
            // Clears the main form's status text each time this form gets focus.
            ClsNORVANIX2.SetMainFormStatusText("");
        }
    }
}
