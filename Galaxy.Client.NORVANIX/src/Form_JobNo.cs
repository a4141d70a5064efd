/*
 * Fills the grid with a per-invoice report. The query button opens a condition form, and its
 * callback sends the condition XML to the server. The returned rows pass through three tables of
 * the typed dataset. They land in v_Report_Inv, are copied into v_Report_Inv1 with five counts
 * computed from 报关项数, and are then merged by 发票ID into v_Report_Inv_NoBook, the table the grid is
 * bound to. The condition form and the last condition XML are kept in fields between the button
 * click and the callback.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ConditionHelper;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Base;
using Galaxy.Client.Environment.Common;
using Galaxy.Base.Common;
using Infragistics.Win.Misc;
using System.IO;

namespace Galaxy.Client.NORVANIX
{
    public partial class Form_JobNo : Form
    {
        #region 构造
        public Form_JobNo()
        {
            this.InitializeComponent();

            // The edit, new, delete, column chooser and refresh menu buttons are hidden, and the
            // query button is wired to Query, which is the only path shown here that loads data.
            this.f = new Galaxy.Client.Environment.Common.FormFX(this.Grid, true, true);

            this.f.MenuEditButton.Visible = false;
            this.f.MenuNewButton.Visible = false;
            this.f.MenuDeleteButton.Visible = false;
            this.f.MenuColumnChooserButton.Visible = false;
            this.f.MenuDeleteButton.Visible = false;
            this.f.MenuRefreshButton.Visible = false;

            this.f.MenuQueryButton.ButtonClick += new System.EventHandler(Query);

            this.Grid.Dock = DockStyle.Fill;
        }
        #endregion

        #region 字段
        private Galaxy.Client.Environment.Common.FormFX f;
        #endregion

        #region 查询方法
        //查询方法
        private void Query(object sender, EventArgs e)
        {
            // The sender must be a ToolStripSplitButton; any other sender throws an
            // InvalidCastException here, before a condition form is opened.
            ToolStripSplitButton button = (ToolStripSplitButton)sender;

            //accept the menu text.
            this._strMenuButtonText = button.Text;

            //条件查询任意显示条件
            if (UserManagement.CurrentUser.UserCompanyIntID == "42" || UserManagement.CurrentUser.UserCompanyIntID == "12")
            {
                // Company IDs "42" and "12" use the Form_JobNo condition layout, and every other
                // company uses Form_JobNo_ADP. Each click builds a new ConditionForm and replaces
                // the field.
                this._frmQueryCondition = new ConditionForm("Galaxy.Client.NORVANIX.Form_JobNo", this.ConditionQueryButton_Click);
            }
            else
            {
                this._frmQueryCondition = new ConditionForm("Galaxy.Client.NORVANIX.Form_JobNo_ADP", this.ConditionQueryButton_Click);
            }

            this._frmQueryCondition.CreateControls();
            // With AcceptButton cleared, pressing Enter in the condition form clicks no default
            // button.
            this._frmQueryCondition.AcceptButton = null;
            this._frmQueryCondition.ShowForm();
        }

        //sql server 查询方法
        private void QueryData(string _QueryCondition)
        {
            try
            {
                string outRequestData;
                ValueHelper outResponseInArgument = new ValueHelper();

                // The typed dataset's XML schema is sent under key "1" together with the user's
                // condition.
                outResponseInArgument.SetValue("1", this.dSJobNo_Report.GetXmlSchema());
                outResponseInArgument.SetValue("QueryCondition", _QueryCondition);

                // All three tables are cleared before the request, so a false result or an
                // exception leaves the grid empty rather than showing the previous result.
                this.dSJobNo_Report.v_Report_Inv.Clear();
                this.dSJobNo_Report.v_Report_Inv1.Clear();
                this.dSJobNo_Report.v_Report_Inv_NoBook.Clear();

                if (RequestManagement.SendRequest(out outRequestData, "chaxun",
                    "Galaxy.Server.NORVANIX.NORVANIX." + "Select_v_Report_Inv", outResponseInArgument.GetXml(), true))
                {
                    this.dSJobNo_Report.v_Report_Inv.ReadXml(new StringReader(outRequestData));

                    DSJobNo_Report.v_Report_Inv1Row inv1Row;
                    foreach (DSJobNo_Report.v_Report_InvRow v_Report_InvRow in this.dSJobNo_Report.v_Report_Inv.Rows)
                    {
                        // ItemArray is copied in column order, so the leading columns of
                        // v_Report_Inv1 must match v_Report_Inv. Example with 报关项数 = 47: 每单20项报关单数
                        // = ceil(47/20) = 3; 每单20项每联单5项联单数 = floor(47/20)*4 + ceil((47-40)/5) =
                        // 8+2 = 10; 每单20项每联单8项联单数 = 2*3 + ceil(7/8) = 7; 每单50项报关单数 = 1;
                        // 每单50项每联单8项联单数 = 0*7 + ceil(47/8) = 6. A count of 0 gives 0 for all five.
                        inv1Row = this.dSJobNo_Report.v_Report_Inv1.Rows.Add(v_Report_InvRow.ItemArray) as DSJobNo_Report.v_Report_Inv1Row;
                        inv1Row.每单20项报关单数 = int.Parse(Math.Ceiling(inv1Row.报关项数 / (decimal)20).ToString());
                        inv1Row.每单20项每联单5项联单数 = int.Parse(Math.Floor(inv1Row.报关项数 / (decimal)20).ToString()) * 4 + int.Parse(Math.Ceiling((inv1Row.报关项数 - (decimal)int.Parse(Math.Floor(inv1Row.报关项数 / (decimal)20).ToString()) *20) / (decimal)5).ToString());
                        inv1Row.每单20项每联单8项联单数 = int.Parse(Math.Floor(inv1Row.报关项数 / (decimal)20).ToString()) * 3 + int.Parse(Math.Ceiling((inv1Row.报关项数 - (decimal)int.Parse(Math.Floor(inv1Row.报关项数 / (decimal)20).ToString()) * 20) / (decimal)8).ToString());
                        inv1Row.每单50项报关单数 = int.Parse(Math.Ceiling(inv1Row.报关项数 / (decimal)50).ToString());
                        inv1Row.每单50项每联单8项联单数 = int.Parse(Math.Floor(inv1Row.报关项数 / (decimal)50).ToString()) * 7 + int.Parse(Math.Ceiling((inv1Row.报关项数 - (decimal)int.Parse(Math.Floor(inv1Row.报关项数 / (decimal)50).ToString()) *50) / (decimal)8).ToString());
                    }

                    DSJobNo_Report.v_Report_Inv_NoBookRow[] v_Report_Inv_NoBookRow;
                    object[] itemArray;
                    foreach (DSJobNo_Report.v_Report_Inv1Row v_Report_Inv1Row in this.dSJobNo_Report.v_Report_Inv1.Rows)
                    {
                        // Looks up a merged row already created for this 发票ID.
                        v_Report_Inv_NoBookRow = this.dSJobNo_Report.v_Report_Inv_NoBook.Select(string.Format("发票ID={0}", v_Report_Inv1Row.发票ID)) as DSJobNo_Report.v_Report_Inv_NoBookRow[];
                        if (v_Report_Inv_NoBookRow.Length == 0)
                        {
                            // A new merged row has one column fewer than v_Report_Inv1. Positions
                            // 0 to 11 are copied as they are, position 12 is skipped, and every
                            // later column moves down one, so v_Report_Inv_NoBook's column order
                            // must match this shift.
                            itemArray = new object[v_Report_Inv1Row.ItemArray.Length - 1];

                            for (int i = 0; i < itemArray.Length; i++)
                            {
                                if (i < 12)
                                {
                                    itemArray[i] = v_Report_Inv1Row[i];
                                }
                                else
                                {
                                    itemArray[i] = v_Report_Inv1Row[i + 1];
                                }
                            }
                            this.dSJobNo_Report.v_Report_Inv_NoBook.Rows.Add(itemArray);

                        }
                        else
                        {
                            // For a repeated 发票ID, 金额 and the five counts are added onto the first
                            // matching row. All other columns keep the first row's values.
                            v_Report_Inv_NoBookRow[0].金额 = v_Report_Inv_NoBookRow[0].金额 + v_Report_Inv1Row.金额;
                            v_Report_Inv_NoBookRow[0].每单20项报关单数 = v_Report_Inv_NoBookRow[0].每单20项报关单数 + v_Report_Inv1Row.每单20项报关单数;
                            v_Report_Inv_NoBookRow[0].每单20项每联单5项联单数 = v_Report_Inv_NoBookRow[0].每单20项每联单5项联单数 + v_Report_Inv1Row.每单20项每联单5项联单数;
                            v_Report_Inv_NoBookRow[0].每单20项每联单8项联单数 = v_Report_Inv_NoBookRow[0].每单20项每联单8项联单数 + v_Report_Inv1Row.每单20项每联单8项联单数;
                            v_Report_Inv_NoBookRow[0].每单50项报关单数 = v_Report_Inv_NoBookRow[0].每单50项报关单数 + v_Report_Inv1Row.每单50项报关单数;
                            v_Report_Inv_NoBookRow[0].每单50项每联单8项联单数 = v_Report_Inv_NoBookRow[0].每单50项每联单8项联单数 + v_Report_Inv1Row.每单50项每联单8项联单数;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an int.Parse error, is reported by its message, and rows
                // added before the failure stay in the tables.
                Galaxy.Client.Environment.ApplicationManagement.ReportError(this, ex.Message);
            }
        }
        #endregion


        #region 按钮事件


        //条件查询按钮事件
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (this._frmQueryCondition != null)
            {
                // Closes the form opened by Query; the null check lets the callback run when no
                // form is held.
                this._frmQueryCondition.Close();
            }

            //accept the condition
            this._strQueryCondition = c.GetXml();

            // The condition XML is kept in the field and passed on.
            QueryData(_strQueryCondition);
        }
        #endregion

        private string _strQueryCondition = string.Empty;
        private string _strMenuButtonText = string.Empty;
        /// <summary>
        /// Replaced on each Query call and closed by the callback.
        /// </summary>
        private ConditionForm _frmQueryCondition = null;
    }
}
