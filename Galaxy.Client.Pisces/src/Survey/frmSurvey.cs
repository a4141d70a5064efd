/*
 * Lists surveys in a grid bound to the designer's "Survey" table and wires the FormFX toolbar
 * buttons to new, edit, delete, query and refresh handlers. A query sends the DataSet schema, the
 * condition XML from a ConditionForm and a company condition built once at construction to a
 * server method, then reloads the table from the returned XML. The last condition is kept so
 * Refresh can repeat it; until one exists, Refresh opens the condition dialog instead. Cell
 * buttons are routed by column caption to remarks, survey editing or question editing.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Smart;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

#endregion

namespace Galaxy.Client.Pisces.Survey
{
    /// <summary>
    /// Summary description for frmSurvey.
    /// </summary>
    public partial class frmSurvey : System.Windows.Forms.Form
    {
        #region " Windows Form Designer generated code "
        public frmSurvey()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Docking to Fill overrides the fixed location and size from InitializeComponent, so
            // the grid fills the client area.
            ultGrid.Dock = DockStyle.Fill;

            _formFX = new FormFX(ultGrid, true, true);
            _formFX.MenuNewButton.Click += new System.EventHandler(this.NewButton_Click);
            _formFX.MenuEditButton.Click += new System.EventHandler(this.EditButton_Click);
            _formFX.MenuDeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            _formFX.MenuQueryButton.ButtonClick += new EventHandler(this.QueryButton_Click);
            _formFX.MenuRefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);

            // Runs after InitializeComponent so the saved layout applies to the designer's
            // columns; the row height of 25 is set afterwards, so the saved layout does not
            // replace it.
            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
            ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;

            // 查询条件
            _strAttachCondition = App.BuildCompanyCondition("ce_CompanyID", "CRM");
        }


        #endregion

        #region 变量定义
        private FormFX _formFX;
        /// <summary>
        /// Kept in a field so the condition callback can close the dialog that raised it.
        /// </summary>
        private ConditionForm _frmQueryCondition;

        // 基本的常量设置
        private string _strQueryCondition = string.Empty;
        /// <summary>
        /// Built once in the constructor and sent unchanged with every query.
        /// </summary>
        private string _strAttachCondition = string.Empty;

        // 窗口设置
        private const string _strGridStyleName = "Galaxy.Client.Pisces.Survey.frmSurvey.ultGrid";

        // 数据库操作常量
        private const string _strTableName = "Survey";
        private const string _strPrimaryKey = "cs_CustomerSurveyID";
        private const string _strConditionKey = "Pisces.Survey.frmSurvey";
        private const string _strQueryMethod = "Galaxy.Server.Pisces.Survey.QuerySurvey";
        private const string _strDeleteMethod = "Galaxy.Server.Pisces.Survey.Delete";

        // 附言种类
        private const string _strRemarkCategory = "问卷调查";
        #endregion

        #region 基本操作

        /// <summary>
        /// The grid is not refreshed here, so a new survey shows only after the next query or
        /// refresh.
        /// </summary>
        private void NewButton_Click(object sender, System.EventArgs e) {
            try {
                frmEditSurvey f = new frmEditSurvey();
                f.ShowDialog();
                f.Dispose();
            }
            catch(Exception ex) {
                ApplicationManagement.ReportWarning(ex.Message);
            }
        }

        private void QueryButton_Click(object sender, EventArgs e) {
            _frmQueryCondition = new ConditionForm(_strConditionKey, new ConditionEventHandler(ConditionQueryButton_Click));
            _frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// Stores the condition XML before querying, so a later Refresh repeats the same search.
        /// </summary>
        private void ConditionQueryButton_Click(ConditionCreator c) {
            if (_frmQueryCondition != null) {
                _frmQueryCondition.Close();
            }
            _strQueryCondition = c.GetXml();
            QueryData();
        }

        private void QueryData() {
            string strReturn = string.Empty;
            ValueHelper p = new ValueHelper();
            p.SetValue("dsXML", ds.GetXmlSchema());
            p.SetValue("ConditionXML", _strQueryCondition);
            p.SetValue("AttachCondition", _strAttachCondition);


            // On a failed request this returns before the table is cleared, so the earlier results
            // stay on screen.
            if (RequestManagement.SendRequest(out strReturn, "查询信息", _strQueryMethod, p.GetXml(), true) == false) {
                return;
            }
            // Clearing first makes the returned rows replace the current ones rather than add to
            // them.
            ds.Tables[_strTableName].Clear();
            ds.ReadXml(new System.IO.StringReader(strReturn));
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));

        }

        private void RefreshButton_Click(object sender, System.EventArgs e) {
            // An empty condition means no query has run yet; the dialog's callback then runs the
            // query.
            if (_strQueryCondition == string.Empty) {
                QueryButton_Click(null, null);
                return;
            }
            QueryData();
        }
        #endregion

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e) {
            string strCaption = e.Cell.Column.Header.Caption;
            // Dispatch uses literal caption text, so a caption changed without updating these
            // cases makes that button do nothing.
            switch (strCaption) {
                case "附言":
                    App.ShowRemark(_strRemarkCategory, ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);
                    break;
                case "问卷编号":
                    EditButton_Click(null, null);
                    break;
                case "问题数量":
                    // On OK only this cell takes the new count; the rest of the row is not
                    // reloaded.
                    frmEditSurveyQuestion f = new frmEditSurveyQuestion(int.Parse(ultGrid.ActiveRow.Cells[_strPrimaryKey].Text));
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK) {
                        e.Cell.Value = f.QuestionCount;
                    }
                    f = null;
                    break;
            }
        }

        private void EditButton_Click(object sender, System.EventArgs e)
        {
            try {
                // Empty key text means the active row holds no survey, so nothing is opened.
                if (ultGrid.ActiveRow.Cells[_strPrimaryKey].Text == string.Empty) {
                    return;
                }
                frmEditSurvey f = new frmEditSurvey(int.Parse(ultGrid.ActiveRow.Cells[_strPrimaryKey].Text));
                if (f.ShowDialog() == DialogResult.OK) {
                    // Reloads with the last condition, or opens the query dialog if none has been
                    // run.
                    RefreshButton_Click(null, null);
                }
            }
            catch(Exception ex) {
                ApplicationManagement.ReportWarning(ex.Message);
            }
        }

        private void DeleteButton_Click(object sender, System.EventArgs e) {

            try {
                if (ultGrid.ActiveRow.Cells[_strPrimaryKey].Text == string.Empty) {
                    return;
                }
                if (ApplicationManagement.ReportQuestion(this, "确认删除选定记录") == false) {
                    return;
                }
                string strReturn = string.Empty;
                
                ValueHelper p = new ValueHelper();
                // The survey ID goes as text from the key cell, with the user ID read from runtime
                // values under "Pisces.UserID".
                p.SetValue("SurveyID",ultGrid.ActiveRow.Cells[_strPrimaryKey].Text);
                p.SetValue("UserID",EnvironmentManagement.RuntimeValue.GetValue("Pisces.UserID",""));

                if (RequestManagement.SendRequest(out strReturn, "删除记录", _strDeleteMethod, 
                    p.GetXml(), true) == false) {
                    return;
                }
      
                // The row is removed locally only after the server request succeeds; passing false
                // skips the grid's own delete prompt, since confirmation was already asked.
                ultGrid.ActiveRow.Delete(false);
            }
            catch(Exception ex) {
                ApplicationManagement.ReportWarning(ex.Message);
            }
        }
    }
}
