/*
 * Shows the view kakou.v_商检查验报表1 in a grid and writes single cell edits back to
 * kakou.InspectionRegister. The constructor sets the grid style from the user's permission, adds
 * summaries and builds the date range helper, and InitEvent fills the two drop-downs. QueryData
 * builds a SELECT whose WHERE clause joins the date, number, company and place filters with and,
 * then refills the dataset. Each committed edit in a writable column is sent as XML to
 * [kakou].[p_update] and reverted in the grid when the call reports no row or throws.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.Pass.WinForm;

namespace Galaxy.Client.Pass.Report
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class Form_Shangjian1 : Galaxy.Client.Smart.FormBase.frmQuery
    {
        /// <summary>
        /// Built in the constructor from chkDT, dtFrom and dtTo; QueryData reads isChecked and
        /// getSQL from it.
        /// </summary>
        private Smart.ultDateHelper.DateTimeHelper _dthelper;
        public Form_Shangjian1()
        {
            InitializeComponent();
            base.InitForm();
            this.InitEvent();


            //初始化主键以及其他变量
            _formFX.MenuGridOperationButton.Visible = false;
            // ultGrid_AfterCellUpdate reads this column of the edited row to get the ID it sends
            // as TableID.
            _strPrimaryKey = "登记ID";
            _strRemarkCategory = "查验登记";
            // The column list passed for editable grids holds the same keys that
            // ultGrid_AfterCellUpdate skips, apart from 附言.
            if (UserManagement.CurrentUser.GetPetmission("Pass.商检报表1.Edit") == true)
                Galaxy.Client.Smart.ultGridHelper.GXSetGridEditStyle(this.ultGrid, false, false, "登记时间,登记ID,查验地点,被查单位,查验号码,登记人,录费日期", false);
            else
                Galaxy.Client.Smart.ultGridHelper.GXSetGridNormalStyle(this.ultGrid, false, false);
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");//增加总和
            ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "附言");

            _dthelper = ultDateHelper.SetDateRange(this.chkDT, this.dtFrom, this.dtTo, SystemValue.Enum_Set_Dt.pre2);
        }

        private void InitEvent()
        {

            this.cb_Entrance.Items.AddRange(SetComboBox.Entrance.ToArray());
            // SelectedIndex 0 needs the list to have at least one item, or the assignment throws.
            this.cb_Entrance.SelectedIndex = 0;
            // The chosen text is the date column name that QueryData appends to the view name for
            // the date range filter.
            this.comboBox2.Items.AddRange(new object[] { "登记时间", "查验日期", "录费日期" });
            this.comboBox2.SelectedIndex = 0;

            ultGridHelper.GXBindCellButtonClick(ultGrid);
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so ab'c becomes ab''c and stays inside the quoted SQL
            // literal.
            return value.Replace("'", "''");
        }

        protected override void QueryData(string id)
        {
            try
            {
                string sql = @"SELECT * FROM kakou.v_商检查验报表1";
                // Stays empty until the first filter is added; each later filter checks it to
                // decide whether to prefix and.
                string strWhere = string.Empty;

                //时间查询
                if (_dthelper.isChecked)
                {
                    //为了方便整篇查询，就得此处需要将开始时间59秒时间去掉( 填21号查询时 21号的数据会不显示)
                    strWhere = _dthelper.getSQL("kakou.v_商检查验报表1." + this.comboBox2.Text.Trim()).Replace("59", "00");
                }

                if (txt_Number.Text.Trim() != string.Empty)
                {
                    if (strWhere == string.Empty)
                    {
                        strWhere = " kakou.v_商检查验报表1.查验号码 ='" + EscapeSql(txt_Number.Text.Trim()) + "' ";
                    }
                    else
                    {
                        strWhere += " and  kakou.v_商检查验报表1.查验号码 ='" + EscapeSql(txt_Number.Text.Trim()) + "' ";
                    }
                }
                if (txt_Company.Text.Trim() != string.Empty)
                {
                    if (strWhere == string.Empty)
                    {
                        strWhere = " kakou.v_商检查验报表1.被查单位 ='" + EscapeSql(txt_Company.Text.Trim()) + "' ";
                    }
                    else
                    {
                        strWhere += " and  kakou.v_商检查验报表1.被查单位 ='" + EscapeSql(txt_Company.Text.Trim()) + "' ";
                    }
                }
                // The place condition is added unless the place is 全部 (the first item of
                // SetComboBox's list), as in 海关报表2.
                if (strWhere == string.Empty && cb_Entrance.Text != "全部")
                {
                    strWhere = " kakou.v_商检查验报表1.查验地点 ='" + EscapeSql(cb_Entrance.Text) + "' ";
                }
                else if (cb_Entrance.Text != "全部")
                {
                    strWhere += " and  kakou.v_商检查验报表1.查验地点 ='" + EscapeSql(cb_Entrance.Text) + "' ";
                }

                //存在查询条件
                if (strWhere != string.Empty)
                {
                    // With no filters at all, the whole view is selected.
                    sql += " where " + " " + strWhere;
                }

                // Clearing first keeps rows from an earlier query from staying beside the new
                // result.
                this.dS_ShangjianRpt1.Clear();
                SQL.QueryData(this.dS_ShangjianRpt1, this.dS_ShangjianRpt1.v_商检查验报表1.TableName, sql, true);
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        private void ultGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Edits to the eight listed columns are not written back here; a change in any other
            // column is saved.
            if (((Infragistics.Shared.KeyedSubObjectBase)(e.Cell.Column)).Key != "附言" && ((Infragistics.Shared.KeyedSubObjectBase)(e.Cell.Column)).Key != "登记ID" && ((Infragistics.Shared.KeyedSubObjectBase)(e.Cell.Column)).Key != "登记时间" && ((Infragistics.Shared.KeyedSubObjectBase)(e.Cell.Column)).Key != "录费日期" && ((Infragistics.Shared.KeyedSubObjectBase)(e.Cell.Column)).Key != "查验地点" && ((Infragistics.Shared.KeyedSubObjectBase)(e.Cell.Column)).Key != "被查单位" && ((Infragistics.Shared.KeyedSubObjectBase)(e.Cell.Column)).Key != "查验号码" && ((Infragistics.Shared.KeyedSubObjectBase)(e.Cell.Column)).Key != "登记人"  )
            {
                string output = string.Empty;
                try
                {
                    xmlHelper xh = new xmlHelper();
                    
                    xh.Start();
                    xh.ElementStart("Update");
                    xh.WriteElementString("TableName", "kakou.InspectionRegister");
                    xh.WriteElementString("TableIDFieldName", "ID");
                    // The row's 登记ID text becomes the ID matched in kakou.InspectionRegister.
                    xh.WriteElementString("TableID", e.Cell.Row.Cells[_strPrimaryKey].Text);
                    xh.WriteElementString("Field", ((Infragistics.Shared.KeyedSubObjectBase)(e.Cell.Column)).Key);
                    // A blank or whitespace value is sent as the marker SqldbNull instead of an
                    // empty string.
                    if (e.Cell.Value.ToString().Trim() == string.Empty)
                    {
                        xh.WriteElementString("FieldValue", "SqldbNull");
                    }
                    else
                    {
                        xh.WriteElementString("FieldValue", e.Cell.Value.ToString());
                    }
                    xh.ElementFinish();
                    xh.Finish();
                    string xml = xh.GetXml();

                    // output receives the procedure's result text; the value 0 is handled as no
                    // matching row.
                    SQL.ExecProc2("[kakou].[p_update]", "", xml, ref output);
                    if (output == "0")
                    {
                        // CancelUpdate reverts the cell so the grid does not show a value that was
                        // not stored.
                        e.Cell.CancelUpdate();
                        Base.ShowError("您所要修改的数据不存在，请重新查询！");
                    }

                }
                catch (Exception ex)
                {
                    Base.ShowError(ex.Message);
                    // A failed call also reverts the cell, after the error is shown.
                    e.Cell.CancelUpdate();
                }
            }
        }
    }
}
