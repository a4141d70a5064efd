/*
 * A query form that loads WELMERA rows into a grid, filtered by a date range on a date column the
 * user picks, and adds two day-count columns computed on the client. Users with the WELMERA002
 * permission can also add a row by contract number and edit cells; each cell edit is sent straight
 * to a stored procedure. The grid is bound to the typed welmeRa table, which is filled only
 * through QueryData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Connection.DS;
using Infragistics.Win;
using FormBase = Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Connection
{
    public partial class Form_WELMERA_Report : FormBase.frmQuery
    {
        private ultDateHelper.DateTimeHelper _dthelper;
        public Form_WELMERA_Report()
        {
            InitializeComponent();

            InitForm();

            InitEvent();

            _formFX.MenuGridOperationButton.Visible = false;
            _strPrimaryKey = "ID";
            _strRemarkCategory = "WELMERA";

            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;

            // The helper ties the hidden checkbox and both date editors together; QueryData later
            // calls its getSQL to build the WHERE clause for the chosen column.
            _dthelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -2);

            foreach (DataColumn _dc in welmeRa._WELMERA.Columns)
            {
                // Only columns whose name ends in 日 go into the combo box, so 接单日 is listed but
                // 报检编号 and 是否食品 are not.
                if (_dc.ColumnName.Substring(_dc.ColumnName.Length - 1, 1) == "日")
                {
                    cBox.Items.Add(_dc.ColumnName);
                }
            }

            // This needs at least one matching column; with none, setting index 0 throws.
            cBox.SelectedIndex = 0;

            QueryData();

        }
		
		private void InitEvent()
		{

            if (Environment.UserManagement.CurrentUser.GetPetmission("WELMERA002"))
            {
                base.AddNewButton(() => NewContract());

                ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                // The excluded list names the key, 合同号 and the two computed day-count columns.
                ultGridHelper.GXSetGridEditStyle(ultGrid, false, true, "ID,合同号,通关时间统计,出证日统计", false);

                ultGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(ultGrid_AfterCellUpdate);
            }
		}

        private void NewContract()
        {
            string _con = Smart.Base.GetInput("合同号：", null, false);
            // GetInput returns the text "Select.Cancel" when the user cancels, so nothing is saved
            // then.
            if (_con != "Select.Cancel")
            {
                string _out = string.Empty;
                try
                {
                    xmlHelper _xml = new xmlHelper();
                    _xml.Start();
                    _xml.WriteElementString("合同号", _con);
                    _xml.Finish();
                    string _inxml = _xml.GetXml();

                    Smart.SQL.ExecProc2("[dbo].[p_WELMERA]", "", _inxml, ref _out);
                    Smart.Base.ShowInfo("保存完毕!");
                    // _out from the procedure is passed on as a row ID; QueryData parses it with
                    // long.Parse, so a non-numeric result ends in the catch below.
                    QueryData(_out);

                }
                catch (Exception ed)
                {
                    Smart.Base.ShowError(ed.Message);
                }
                
            }
        
        }

        protected override void QueryData(string id)
        {
            try
            {
                string _sql = "SELECT  ID, 合同号, 接单日, 报检编号, 通知付税日, 完税日, 海关放行日, 商检查验日, 抽样日, 是否食品, 出卫生证日 FROM WELMERA";
                // An empty id means a full range query that replaces the table; any other value
                // refreshes that single row.
                if (id == string.Empty)
                {
                    _sql += string.Format(" where {0}", _dthelper.getSQL(cBox.Text));

                    this.welmeRa._WELMERA.Clear();
                }
                else
                {
                    long _id = long.Parse(id);
                    DataRow[] _drs = this.welmeRa._WELMERA.Select("ID=" + _id);
                    if (_drs.Length == 1)
                    {
                        // The stale copy is removed first so that re-adding the fetched row does
                        // not leave two rows with the same ID.
                        _drs[0].Delete();
                    }
                    _sql += " where ID = " + _id;
                }

                foreach (DataRow _dr in Smart.SQL.GetDataTable(_sql).Rows)
                {
                    // ItemArray is copied by position, so the SELECT column order must match the
                    // first columns of the typed WELMERA table.
                    welmeRa._WELMERA.Rows.Add(_dr.ItemArray);
                }
                // The loop runs over every row in the table, not only the rows just added.
                // TimeSpan.Days drops partial days, so a gap of 7 days and 12 hours gives 7.
                foreach (WELMERA.WELMERARow _rw in welmeRa._WELMERA.Rows)
                {
                    if (!_rw.Is接单日Null() && !_rw.Is海关放行日Null())
                    {
                        TimeSpan s = _rw.海关放行日 - _rw.接单日;
                        _rw.通关时间统计 = s.Days;
                    }
                    if (!_rw.Is出卫生证日Null() && !_rw.Is商检查验日Null())
                    {
                        TimeSpan s = _rw.出卫生证日 - _rw.商检查验日;
                        _rw.出证日统计 = s.Days;
                    }
                }
            }
            catch (Exception ed)
            {
                 Smart.Base.ShowError(ed.Message);
            }
        }
        
        private void ultGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            string _out = string.Empty;

            try
            {
                xmlHelper _xml = new xmlHelper();
                _xml.Start();
                _xml.WriteElementString("ID", e.Cell.Row.Cells["ID"].Text);
                _xml.WriteElementString("Field", e.Cell.Column.Key); ;
                // An empty cell sends the text "SqldbNull" instead of an empty string.
                if (e.Cell.Value.ToString() == string.Empty)
                {
                    _xml.WriteElementString("Value", "SqldbNull"); ;
                }
                else
                {
                    _xml.WriteElementString("Value", e.Cell.Value.ToString()); ;
                }
                _xml.Finish();
                string _inxml = _xml.GetXml();

                Smart.SQL.ExecProc2("[dbo].[p_WELMERA_Update]", "", _inxml, ref _out);
                
            }
            catch (Exception ed)
            {
                Smart.Base.ShowError(ed.Message);
            }
        }
		
    }
}
