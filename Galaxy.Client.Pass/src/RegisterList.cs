/*
 * Shows inspection registrations from the database in a grid and runs the follow-up actions on the
 * selected row. QueryData builds one grouped SQL query over InspectionRegister, Users, IOBill and
 * FeeList, adds the filter fields as a HAVING clause, and loads the result by position into
 * dataTable1, which the grid shows. Toolbar buttons are added only for users with the matching
 * permission. They open fee entry, toggle stock state, delete a row or open Register to add a new
 * one. Every action works on ultGrid.ActiveRow, reads its "ID" cell through _strPrimaryKey, and
 * then calls QueryData(id) to refresh only that row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using System.Linq;
namespace Galaxy.Client.Pass
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// 查验登记列表
    /// </summary>
    public class RegisterList : Smart.FormBase.frmQuery//窗体
    {
        #region 界面

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.CheckBox chkDT;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        private System.Windows.Forms.ComboBox cb_Category;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Data source of the grid, holding the single table "List" (dataTable1). Because ID is its
        /// primary key with a unique constraint, rows are matched by ID.
        /// </summary>
        private System.Data.DataSet dS;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Windows.Forms.TextBox txt_Company;
        private System.Windows.Forms.TextBox txt_Number;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Data.DataColumn dataColumn9;
        private System.Windows.Forms.ComboBox cb_Entrance;
        private System.Windows.Forms.Label label5;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        /// <summary>
        /// Made in the constructor from chkDT, dtFrom and dtTo. QueryData reads isChecked and
        /// getSQL from it to add the registration-time filter.
        /// </summary>
        ultDateHelper.DateTimeHelper _dthelper;

        #endregion

        /// <summary>
        /// Standard designer dispose. components is released only when it is not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of calls matters. InitEvent fills the combo boxes and sets their selection,
        /// and _dthelper is created, before the first base.QueryData call reads those controls.
        /// </summary>
        public RegisterList()
        {
            InitializeComponent();
            base.InitForm();
            InitEvent();
            _formFX.MenuGridOperationButton.Visible = false;
            // Every action reads this column from the active row. It matches dataTable1's primary
            // key column and the first column of the SQL query.
            _strPrimaryKey = "ID";
            _strRemarkCategory = "查验登记";
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "附言,仓库附言");
            // Ties the date checkbox to the two editors. The designer sets chkDT to checked, so
            // the date filter is on when the form first opens.
            _dthelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, SystemValue.Enum_Set_Dt.pre2);
            base.QueryData();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Each toolbar button is added only if the current user holds the named permission.
            // The delete button is always added, and RegisterDel does the extra place-based
            // permission check.
            if (Environment.UserManagement.CurrentUser.GetPetmission("Pass.查验收费录入"))
                base.AddButton("收费录入", () => { input_Fee(); });
            if (Environment.UserManagement.CurrentUser.GetPetmission("Pass.查验登记"))
                base.AddButton("查验入库", () => { Stock(); });
            base.AddDeleteButton(() => { RegisterDel(); });
            // A user in both groups gets both sub-new buttons, added in a fixed order. Otherwise
            // each button depends on its own permission. Each one opens Register with its own
            // argument, "1" or "2".
            if (Environment.UserManagement.CurrentUser.GetPetmission("Pass.商检组") && Environment.UserManagement.CurrentUser.GetPetmission("Pass.海关组"))
            {
                base.AddSubNewButton<Register>("海关查验", new string[] { "1" });
                base.AddSubNewButton<Register>("商检查验", new string[] { "2" });
            }
            else
            {
                if (Environment.UserManagement.CurrentUser.GetPetmission("Pass.商检组"))
                    base.AddSubNewButton<Register>("商检查验", new string[] { "2" });
                if (Environment.UserManagement.CurrentUser.GetPetmission("Pass.海关组"))
                    base.AddSubNewButton<Register>("海关查验", new string[] { "1" });
            }

            // Both lists must hold at least one item, because SelectedIndex = 0 throws on an empty
            // ComboBox. QueryData treats the text "全部" as "no filter" for both boxes.
            cb_Entrance.Items.AddRange(SetComboBox.Entrance.ToArray());
            cb_Category.Items.AddRange(SetComboBox.Category.ToArray());
            cb_Category.SelectedIndex = 0;
            cb_Entrance.SelectedIndex = 0;
            ultGridHelper.GXBindCellButtonClick(ultGrid);
        }

        /// <summary>
        /// 查验入库或取消入库
        /// </summary>
        private void Stock()
        {
            // Toggles the stock state of the selected registration. If it has no IOBill row, an
            // IOBill is added; if it has one, the IOBill is deleted.
            try
            {
                if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow)
                {
                    return;
                }
                string strResult = string.Empty;
                // QueryData sets this cell to "是" when a matching IOBill row exists and leaves it
                // empty otherwise. An empty cell therefore means the row is not yet stocked.
                if (ultGrid.ActiveRow.Cells["需入库"].Text == string.Empty)
                {
                    xmlHelper objxmlHelper = new xmlHelper();
                    objxmlHelper.Start();
                    objxmlHelper.WriteElementString("ID", ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);
                    // The "出库许可" element is written only when the user answers Yes. A No answer
                    // sends just the ID.
                    if (MessageBox.Show("月结客户查验入库，可以不开票先出库！" + System.Environment.NewLine + "此票查验属于月结客户吗？", "请确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        objxmlHelper.WriteElementString("出库许可", "月结先出库");
                    objxmlHelper.Finish();
                    string strXmlData = objxmlHelper.GetXml();
                    SQL.ExecProc2("[kakou].[p_IOBill_add]", "", strXmlData, ref strResult);
                    // The procedure's result is passed on as the ID to refresh. If the procedure
                    // returns an empty string, QueryData takes its full-query branch and reloads
                    // the whole list with the current filters.
                    QueryData(strResult);
                }
                else
                {
                    xmlHelper objxmlHelper = new xmlHelper();
                    objxmlHelper.Start();
                    objxmlHelper.WriteElementString("ID", ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);
                    objxmlHelper.Finish();
                    string strXmlData = objxmlHelper.GetXml();
                    SQL.ExecProc2("[kakou].[p_IOBill_del]", "", strXmlData, ref strResult);
                    QueryData(strResult);
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 删除事件判断
        /// </summary>
        private void RegisterDel()
        {
            try
            {
                if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow)
                {
                    return;
                }
                // The match is by substring, so any place whose text contains "六号" or "法赛" needs
                // the extra permission. Rows at all other places go straight to the confirmation
                // step.
                if (ultGrid.ActiveRow.Cells["Place"].Text.Contains("六号")|| ultGrid.ActiveRow.Cells["Place"].Text.Contains("法赛"))
                {
                    if (Environment.UserManagement.CurrentUser.GetPetmission("Pass.六号门和法赛路删抽单"))
                    {
                        DelActiveRecoed();
                    }
                    else
                    {
                        Base.ShowError("删除失败!");
                    }
                }
                else
                {
                    DelActiveRecoed();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 删除查验记录
        /// </summary>
        private void DelActiveRecoed()
        {
            // Called only after RegisterDel has checked for an active data row. Exceptions from
            // the procedure call go up to RegisterDel's catch block.
            if (MessageBox.Show("是否要删除ID:" + ultGrid.ActiveRow.Cells[_strPrimaryKey].Text + "的查验登记!", "删除确认", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                string strResult = string.Empty;
                xmlHelper objxmlHelper = new xmlHelper();
                objxmlHelper.Start();
                objxmlHelper.WriteElementString("ID", ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);
                objxmlHelper.Finish();
                string strXmlData = objxmlHelper.GetXml();
                SQL.ExecProc2("[kakou].[p_Register_Del]", "", strXmlData, ref strResult);
                // Only the result "1" counts as success. The grid row is then removed locally with
                // Delete(false), which skips the grid's own delete prompt, so no reload is needed.
                if (strResult == "1")
                {
                    ultGrid.ActiveRow.Delete(false);
                }
                else
                {
                    Base.ShowError("删除失败!");
                }
            }
        }

        /// <summary>
        /// 费用录入事件
        /// </summary>
        private void input_Fee()
        {
            // Opens the fee form for the selected registration. When that form returns OK, the
            // row's Amount is refreshed, and users with the invoicing permission may be taken
            // straight to invoicing.
            if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow)
            {
                return;
            }

            using (FeeList objList = new FeeList())
            {
                if (objList.ShowForm(ultGridHelper.GXGetActiveRowID(ultGrid, _strPrimaryKey)) == DialogResult.OK)
                {
                    QueryData(ultGridHelper.GXGetActiveRowID(ultGrid, _strPrimaryKey));
                    if (Environment.UserManagement.CurrentUser.GetPetmission("Pass.开票管理"))
                    {
                        // Collects this registration's fee rows that have no invoice yet. The ID
                        // comes from the grid's integer ID column.
                        string strsql = "SELECT ID, Amount2 FROM kakou.FeeList WHERE (InspectionRegisterID =" + ultGridHelper.GXGetActiveRowID(ultGrid, _strPrimaryKey) + ") AND (InvoiceID IS NULL)";
                        DataTable objdt = SQL.GetDataTable(strsql);
                        List<string> lisid = new List<string>();
                        double dcount = 0;
                        foreach (DataRow dr in objdt.Rows)
                        {
                            lisid.Add(dr["ID"].ToString());
                            dcount = dcount + double.Parse(dr["Amount2"].ToString());
                        }
                        // The summed total is appended after the fee IDs, so InvoiceInfo receives
                        // the IDs followed by the total as the last element. For example, fees 12
                        // (30.5) and 15 (0) give ["12","15","30.5"].
                        if (lisid.Count > 0)
                        {
                            lisid.Add(dcount.ToString());
                        }
                        // After the total is appended, a count above 1 means at least one
                        // uninvoiced fee exists. The invoice form opens only if the total is above
                        // 0.009, so ["12","0"] opens nothing.
                        if (lisid.Count > 1)
                        {
                            if (double.Parse(lisid.Last()) > 0.009)
                            {
                                using (InvoiceInfo objinv = new InvoiceInfo())
                                {
                                    objinv.ShowForm(lisid.ToArray());
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="id">ID</param>
        protected override void QueryData(string id)
        {
            // The eleven selected columns are, in order, ID, Catrgory, Number, Company, Place,
            // us_FullName, UpdateTime, Amount, RemarkCount, 需入库 and 仓库附言. This matches
            // dataTable1's columns by position, which LoadDataRow relies on. IOBill is joined
            // twice, once for the stock flag and once for its RemarkCount, and Amount is the sum
            // of FeeList.Amount2. Filters are appended as HAVING because the text ends in GROUP
            // BY, and every filtered column is in that list.
            string strSql = "SELECT kakou.InspectionRegister.ID, kakou.InspectionRegister.Catrgory, kakou.InspectionRegister.Number, kakou.InspectionRegister.Company,  kakou.InspectionRegister.Place, dbo.Users.us_FullName,  kakou.InspectionRegister.UpdateTime, SUM(kakou.FeeList.Amount2) AS Amount, kakou.InspectionRegister.RemarkCount, IOBill_1.IR_ID AS 需入库,  kakou.IOBill.RemarkCount AS 仓库附言 FROM kakou.InspectionRegister INNER JOIN dbo.Users ON  kakou.InspectionRegister.UpdateUser = dbo.Users.us_UserID LEFT OUTER JOIN kakou.IOBill ON kakou.InspectionRegister.ID = kakou.IOBill.IR_ID LEFT OUTER JOIN kakou.IOBill AS IOBill_1 ON  kakou.InspectionRegister.ID = IOBill_1.IR_ID LEFT OUTER JOIN kakou.FeeList ON  kakou.InspectionRegister.ID = kakou.FeeList.InspectionRegisterID GROUP BY kakou.InspectionRegister.ID, kakou.InspectionRegister.Catrgory,  kakou.InspectionRegister.Number, kakou.InspectionRegister.Company,  kakou.InspectionRegister.Place, dbo.Users.us_FullName,  kakou.InspectionRegister.UpdateTime, kakou.InspectionRegister.RemarkCount,  IOBill_1.IR_ID, kakou.IOBill.RemarkCount ";
            try
            {
                // An empty id means a full, filtered reload. Any other value refreshes only that
                // row's Amount and 需入库 in place.
                if (id == string.Empty)
                {


                    // Each filter either starts strWhere or joins the existing text with " and ".
                    // A field left blank or set to "全部" adds nothing.
                    string strWhere = string.Empty;
                    if (cb_Category.Text != "全部")
                    {
                        strWhere = "kakou.InspectionRegister.Catrgory = '" + cb_Category.Text.Replace("'", "''") + "'";
                    }
                    if (cb_Entrance.Text != "全部")
                    {
                        if (strWhere == string.Empty)
                        {
                            strWhere = " kakou.InspectionRegister.Place = '" + cb_Entrance.Text.Replace("'", "''") + "'";
                        }
                        else
                        {
                            strWhere = strWhere + " and kakou.InspectionRegister.Place = '" + cb_Entrance.Text.Replace("'", "''") + "'";
                        }
                    }

                    if (_dthelper.isChecked)
                    {
                        if (strWhere == string.Empty)
                        {
                            strWhere = _dthelper.getSQL("kakou.InspectionRegister.UpdateTime");
                        }
                        else
                        {
                            strWhere = strWhere + " and " + _dthelper.getSQL("kakou.InspectionRegister.UpdateTime");
                        }
                    }
                    // For a whole-number entry, the query matches Number equal to the text, or ID
                    // equal to it where Number has fewer than 3 characters. For example, "125"
                    // gives Number='125' or (ID=125 and len(Number)<3). When this is the first
                    // condition, text starting with "0" such as "0125" matches on Number only. The
                    // outer check guarantees the text is not empty, so Substring(0, 1) is safe.
                    if (txt_Number.Text.Trim() != string.Empty)
                    {
                        int intact;
                        if (strWhere == string.Empty)
                        {
                            if (int.TryParse(txt_Number.Text.Trim(), out intact) && (txt_Number.Text.Trim().Substring(0, 1) != "0"))
                            {
                                strWhere = " (kakou.InspectionRegister.Number ='" + txt_Number.Text.Trim() + "' or  (kakou.InspectionRegister.ID =" + txt_Number.Text.Trim() + " and len(kakou.InspectionRegister.Number)<3 ) )";

                            }
                            else
                            {
                                strWhere = " kakou.InspectionRegister.Number ='" + txt_Number.Text.Trim().Replace("'", "''") + "' ";

                            }

                        }

                        else
                        {
                            // When another condition comes before it, only TryParse decides
                            // whether the ID alternative is added.
                            if (int.TryParse(txt_Number.Text.Trim(), out intact))
                            {
                                strWhere = strWhere + " and  (kakou.InspectionRegister.Number ='" + txt_Number.Text.Trim() + "' or  (kakou.InspectionRegister.ID =" + txt_Number.Text.Trim() + " and len(kakou.InspectionRegister.Number)<3 ) )";
                            }
                            else
                            {
                                strWhere = strWhere + " and  kakou.InspectionRegister.Number ='" + txt_Number.Text.Trim().Replace("'", "''") + "' ";

                            }
                        }

                    }
                    // Company is a contains-match, because the trimmed text is wrapped in % on
                    // both sides.
                    if (txt_Company.Text.Trim() != string.Empty)
                    {
                        if (strWhere == string.Empty)
                        {
                            strWhere = " kakou.InspectionRegister.Company  like '%" + txt_Company.Text.Trim().Replace("'", "''") + "%' ";
                        }
                        else
                        {
                            strWhere = strWhere + " and  kakou.InspectionRegister.Company  like '%" + txt_Company.Text.Trim().Replace("'", "''") + "%' ";
                        }
                    }
                    if (strWhere != string.Empty)
                    {
                        strSql = strSql + " HAVING  " + strWhere;
                    }

                    // The table is cleared before loading, so rows that no longer match the
                    // filters disappear. OverwriteChanges then loads each result row by its ID
                    // key.
                    dS.Clear();
                    foreach (DataRow row in SQL.GetDataTable(strSql).Rows)
                    {
                        object[] arr = row.ItemArray;
                        if (row["需入库"] != DBNull.Value)
                        {
                            // Index Length-2 is the 需入库 position (index 9 of the 11 items). Any
                            // IOBill ID found there is replaced with the display flag "是", which
                            // Stock and the 仓库附言 button both test for.
                            arr[arr.Length - 2] = "是";
                        }
                        dS.Tables[0].LoadDataRow(arr, LoadOption.OverwriteChanges);
                    }
                }
                else
                {
                    // Only Amount and 需入库 are updated, on the row already in dataTable1. If the ID
                    // is not in the table, Select returns an empty array, and the indexing error
                    // is shown by the catch. If the query returns no row, nothing changes.
                    foreach (DataRow row in SQL.GetDataTable(strSql + " having  kakou.InspectionRegister.ID=" + id).Rows)
                    {
                        dataTable1.Select("ID=" + id)[0]["Amount"] = row["Amount"];
                        if (row["需入库"] != DBNull.Value)
                        {
                            dataTable1.Select("ID=" + id)[0]["需入库"] = "是";
                        }
                        else
                        {
                            dataTable1.Select("ID=" + id)[0]["需入库"] = DBNull.Value;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 单元格按钮点击事件
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">参数</param>
        private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // This block and the next differ only in place and permission. The Company cell of a
            // "商检查验" row can be edited only at "六号门" or "港建路", and only by a user with that
            // place's permission.
            if (e.Cell.Row.Cells["Catrgory"].Text == "商检查验" && e.Cell.Row.Cells["Place"].Text == "六号门" && e.Cell.Column.Key == "Company" && Galaxy.Client.Environment.UserManagement.CurrentUser.GetPetmission("Pass.六号门更改商检被查客户信息"))
            {
                string strValue = Base.GetInput("请输入商检被查客户：", e.Cell.Text, false);
                if (strValue != e.Cell.Text)
                {
                    // Nothing is sent if the value is unchanged, empty, or the cancel marker
                    // "Select.Cancel" returned by GetInput.
                    if (strValue != string.Empty && strValue != "Select.Cancel")
                    {
                        string strResult = string.Empty;
                        try
                        {
                            xmlHelper objxmlHelper = new xmlHelper();
                            objxmlHelper.Start();
                            objxmlHelper.ElementStart("Update");
                            objxmlHelper.WriteElementString("TableName", "kakou.InspectionRegister");
                            objxmlHelper.WriteElementString("TableIDFieldName", "ID");
                            objxmlHelper.WriteElementString("TableID", e.Cell.Row.Cells["ID"].Text);
                            objxmlHelper.WriteElementString("Field", e.Cell.Column.Key);
                            objxmlHelper.WriteElementString("FieldValue", strValue);
                            objxmlHelper.ElementFinish();
                            objxmlHelper.Finish();
                            string strXmlData = objxmlHelper.GetXml();
                            // A generic update procedure is told the table, the key field, the row
                            // ID, the column key (here "Company") and the new value. A result of
                            // "0" means the row no longer exists, so the cell edit is cancelled.
                            SQL.ExecProc2("[kakou].[p_update]", "", strXmlData, ref strResult);
                            if (strResult == "0")
                            {
                                e.Cell.CancelUpdate();
                                Base.ShowError("您所要修改的数据不存在，请重新查询！");
                            }
                            else
                            {
                                e.Cell.Value = strValue;
                            }
                        }
                        catch (Exception ex)
                        {
                            Base.ShowError(ex.Message);
                            e.Cell.CancelUpdate();
                        }
                    }
                }
            }
            if (e.Cell.Row.Cells["Catrgory"].Text == "商检查验" && e.Cell.Row.Cells["Place"].Text == "港建路" && e.Cell.Column.Key == "Company" && Galaxy.Client.Environment.UserManagement.CurrentUser.GetPetmission("Pass.港建路更改商检被查客户信息"))
            {
                string strValue = Base.GetInput("请输入商检被查客户：", e.Cell.Text, false);
                if (strValue != e.Cell.Text)
                {
                    if (strValue != string.Empty && strValue != "Select.Cancel")
                    {
                        string strResult = string.Empty;
                        try
                        {
                            xmlHelper objxmlHelper = new xmlHelper();
                            objxmlHelper.Start();
                            objxmlHelper.ElementStart("Update");
                            objxmlHelper.WriteElementString("TableName", "kakou.InspectionRegister");
                            objxmlHelper.WriteElementString("TableIDFieldName", "ID");
                            objxmlHelper.WriteElementString("TableID", e.Cell.Row.Cells["ID"].Text);
                            objxmlHelper.WriteElementString("Field", e.Cell.Column.Key);
                            objxmlHelper.WriteElementString("FieldValue", strValue);
                            objxmlHelper.ElementFinish();
                            objxmlHelper.Finish();
                            string strXmlData = objxmlHelper.GetXml();
                            SQL.ExecProc2("[kakou].[p_update]", "", strXmlData, ref strResult);
                            if (strResult == "0")
                            {
                                e.Cell.CancelUpdate();
                                Base.ShowError("您所要修改的数据不存在，请重新查询！");
                            }
                            else
                            {
                                e.Cell.Value = strValue;
                            }
                        }
                        catch (Exception ex)
                        {
                            Base.ShowError(ex.Message);
                            e.Cell.CancelUpdate();
                        }
                    }
                }
            }
        
            // The warehouse remark button acts only on stocked rows. ShowRemark opens the "监管库存"
            // remarks for this ID, and the returned count is written back only when it is above 0,
            // so a count of 0 leaves the cell as it was.
            if (e.Cell.Column.Key == "仓库附言" && e.Cell.Row.Cells["需入库"].Value.ToString() == "是")
            {
                int iCount = 0;
                App.ShowRemark("监管库存", e.Cell.Row.Cells[_strPrimaryKey].Value.ToString(), out iCount);
                if (iCount > 0)
                {
                    e.Cell.Value = iCount;
                }
            }
        }

        /// <summary>
        /// 初始化行事件
        /// </summary>
        /// <param name="sender">发起对象</param>
        /// <param name="e">参数</param>
        private void ultGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Paints the 仓库附言 button red when the cell has a value. DBNull turns into an empty
            // string here, so rows without remarks keep their normal color. Any error is ignored
            // so that loading the row still completes.
            try
            {
                if (e.Row.Cells["仓库附言"].Value.ToString() != string.Empty)
                {
                    e.Row.Cells["仓库附言"].ButtonAppearance.BackColor = System.Drawing.Color.Red;

                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// 快捷键收费录入
        /// </summary>
        private void ShortcutInputFee()
        {
            // Runs the same handler as the fee-entry toolbar button.
            input_Fee();
        }

        /// <summary>
        /// 快捷键查验入库
        /// </summary>
        private void ShortcutStock()
        {
            // Runs the same handler as the stock toolbar button.
            Stock();
        }

        /// <summary>
        /// 快捷键查验删除
        /// </summary>
        private void ShortcutRegisterDel()
        {
            // Runs the same handler as the delete button, including its place-based permission
            // check.
            RegisterDel();
        }

        #region InitializeComponent

        /// <summary>
        /// Binds the grid to dS's "List" table, so grid column keys must match dataTable1's column
        /// names and the SQL aliases. Company uses the EditButton style and 仓库附言 the TextButton
        /// style, so clicks on either raise ClickCellButton. Both grid event handlers are attached
        /// here. ID is the only integer key and starts sorted descending, and Amount is typed
        /// double to take the SUM result.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("List", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Catrgory");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Place");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("us_FullName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("需入库");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库附言");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_Category = new System.Windows.Forms.ComboBox();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dS = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Number = new System.Windows.Forms.TextBox();
            this.txt_Company = new System.Windows.Forms.TextBox();
            this.cb_Entrance = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.cb_Entrance);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.txt_Company);
            this.grpQuickQuery.Controls.Add(this.txt_Number);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);
            this.grpQuickQuery.Controls.Add(this.cb_Category);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Size = new System.Drawing.Size(1028, 108);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "List";
            this.ultGrid.DataSource = this.dS;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Width = 49;
            ultraGridColumn8.Header.Caption = "查验类别";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 113;
            ultraGridColumn9.Header.Caption = "查验号码";
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Width = 132;
            ultraGridColumn10.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn10.Header.Caption = "被查单位";
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn10.Width = 109;
            ultraGridColumn11.Header.Caption = "查验地点";
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.Width = 100;
            ultraGridColumn12.Header.Caption = "登记人";
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn12.Width = 78;
            ultraGridColumn13.Header.Caption = "登记时间";
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Width = 110;
            ultraGridColumn14.Header.Caption = "应收金额";
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn14.Width = 98;
            ultraGridColumn15.Header.VisiblePosition = 1;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            ultraGridColumn16.CellAppearance = appearance2;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn16.Header.Appearance = appearance3;
            ultraGridColumn16.Header.VisiblePosition = 9;
            ultraGridColumn16.Width = 79;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn17.CellAppearance = appearance4;
            ultraGridColumn17.Header.VisiblePosition = 10;
            ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextButton;
            ultraGridColumn17.Width = 72;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1028, 325);
            this.ultGrid.Text = "";
            this.ultGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultGrid_InitializeRow);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "查验类别";
            // 
            // cb_Category
            // 
            this.cb_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Category.FormattingEnabled = true;
            this.cb_Category.Location = new System.Drawing.Point(85, 33);
            this.cb_Category.Name = "cb_Category";
            this.cb_Category.Size = new System.Drawing.Size(115, 21);
            this.cb_Category.TabIndex = 1;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(214, 36);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(15, 14);
            this.chkDT.TabIndex = 379;
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(229, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 378;
            this.label3.Text = "登记日期";
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(289, 60);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 377;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(289, 32);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 376;
            // 
            // dS
            // 
            this.dS.DataSetName = "NewDataSet";
            this.dS.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.dataTable1.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ID"}, true)});
            this.dataTable1.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.dataTable1.TableName = "List";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Catrgory";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Number";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Company";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Place";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "us_FullName";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "UpdateTime";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "Amount";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "附言";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "需入库";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "仓库附言";
            this.dataColumn11.DataType = typeof(int);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(431, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 380;
            this.label2.Text = "查验号码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(607, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 381;
            this.label4.Text = "被查单位";
            // 
            // txt_Number
            // 
            this.txt_Number.Location = new System.Drawing.Point(492, 34);
            this.txt_Number.Name = "txt_Number";
            this.txt_Number.Size = new System.Drawing.Size(100, 21);
            this.txt_Number.TabIndex = 382;
            // 
            // txt_Company
            // 
            this.txt_Company.Location = new System.Drawing.Point(668, 34);
            this.txt_Company.Name = "txt_Company";
            this.txt_Company.Size = new System.Drawing.Size(100, 21);
            this.txt_Company.TabIndex = 383;
            // 
            // cb_Entrance
            // 
            this.cb_Entrance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Entrance.FormattingEnabled = true;
            this.cb_Entrance.Location = new System.Drawing.Point(85, 61);
            this.cb_Entrance.Name = "cb_Entrance";
            this.cb_Entrance.Size = new System.Drawing.Size(115, 21);
            this.cb_Entrance.TabIndex = 385;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 384;
            this.label5.Text = "查验地点";
            // 
            // RegisterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 433);
            this.Name = "RegisterList";
            this.Text = "查验登记";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
