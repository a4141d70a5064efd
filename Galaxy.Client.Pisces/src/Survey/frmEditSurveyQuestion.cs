/*
 * Edits the questions of one survey in a grid bound to a one-table DataSet. The constructor
 * attaches a new-row handler that numbers added rows and loads the table from a server request
 * keyed by the survey id. Only then does it attach the validation handler, so only later edits are
 * checked. Answer options are edited in a separate dialog opened from the cell button. On OK,
 * pending changes are committed, which runs the validation, and every row is written to XML tagged
 * with the survey id and sent in one request; the form closes with OK only if that request
 * succeeds.
 */
using System;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.Pisces.Survey
{
    public partial class frmEditSurveyQuestion : Form
    {
        /// <summary>
        /// Survey id passed to the constructor; it is used for loading, as the sq_CustomerSurveyID
        /// of every saved row and as SurveyID in the save request.
        /// </summary>
        private int _ID;
        public int QuestionCount { get; set; }
        public frmEditSurveyQuestion(int ID)
        {
            InitializeComponent();
            _ID = ID;
            ds.Tables[0].TableNewRow += new DataTableNewRowEventHandler(addrow);
            this.Text = this.Text + "(" + ID.ToString() + ")";
            LoadData(ID);
            // Attached after LoadData, so rows read from the server are not checked; only rows
            // changed or committed afterwards are.
            ds.Tables[0].RowChanging += new DataRowChangeEventHandler(RowChanging);
            GridFX.SetEditDefaultStyle(ultGrid);
            // The ID column stays visible only when the current user id equals this one fixed
            // value; for every other user it is hidden.
            if (UserManagement.CurrentUser.UserId != "23385C9B-0C60-4641-91DA-C1E4C94D2EF6".ToLower())
            {
                ultGrid.DisplayLayout.Bands[0].Columns["sq_CustomerSurveyQuestionID"].Hidden = true;
            }
            // The options cell can be focused but not typed in, so its text changes only through
            // the button dialog in ultGrid_ClickCellButton.
            ultGrid.DisplayLayout.Bands[0].Columns["sq_QuestionOption"].CellActivation = Activation.ActivateOnly;
            ultGrid.DisplayLayout.Bands[0].Columns["sq_CustomerSurveyQuestionID"].CellActivation = Activation.Disabled;
            ultGrid.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultGrid.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;
        }

        /// <summary>
        /// Each failed rule is reported here and rethrown, so the row change itself is rejected.
        /// </summary>
        private void RowChanging(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                // Deletions skip every check, so a row can be removed even if its fields are
                // incomplete.
                if (e.Action == DataRowAction.Delete || e.Row.RowState == DataRowState.Deleted)
                {
                    return;
                }
                System.Data.DataRow r = e.Row;
                if (r["sq_SerialNo"].ToString() == string.Empty)
                {
                    throw new Exception("问题序号不能为空");
                }
                if (r["sq_QuestionCategoryID"].ToString() == string.Empty)
                {
                    throw new Exception("题目类型不能为空");
                }
                if (r["sq_Question"].ToString() == string.Empty)
                {
                    throw new Exception("题目不能为空");
                }
                // Categories 1 and 2 are single and multiple choice in the grid's value list and
                // need options; category 3 (short answer) may leave them empty. A non-numeric
                // category makes int.Parse throw, and that is reported and rethrown like a failed
                // rule.
                if (int.Parse(r["sq_QuestionCategoryID"].ToString()) < 3 && r["sq_QuestionOption"].ToString() == string.Empty)
                {
                    throw new Exception("选择题的可选答案不能为空");
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
                throw;
            }
        }
        private void addrow(object sender,System.Data.DataTableNewRowEventArgs e)
        {
            e.Row["sq_CustomerSurveyQuestionID"] = 0;
            // The new row is not yet in the table when this runs, so with three rows present it
            // gets serial number 3.
            e.Row["sq_SerialNo"] = ds.Tables[0].Rows.Count;
        }
        private void LoadData(int SurveyID)
        {
            string r = string.Empty;
            string requestname = "Galaxy.Server.Pisces.SurveyQuestion.SurveyQuestionByID";

            ValueHelper vh = new ValueHelper();
            // The schema of ds goes with the request, and ReadXml merges the reply into the same
            // table; if the request fails the table stays as it was.
            vh.SetValue("dsXML", ds.GetXmlSchema());
            vh.SetValue("SurveyID", SurveyID);

            if (!RequestManagement.SendRequest(out r, "查询信息", requestname, vh.GetXml(), true))
            {
                return;
            }
            // The reply string is read as XML into ds.
            ds.ReadXml(new System.IO.StringReader(r));
        }
        private void Add()
        {
            ds.Tables[0].Rows.Add(new object[] { });
        }

        private string CreateXml()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            XmlTextWriter tw = new XmlTextWriter(sw);
            tw.WriteStartDocument();
            tw.WriteStartElement("root");
            // Rows deleted in the grid are already gone here, because VerifyData's AcceptChanges
            // runs first in btnOK_Click; a row still marked deleted could not be read by column.
            foreach (System.Data.DataRow row in ds.Tables[0].Rows)
            {
                tw.WriteStartElement("question");
                tw.WriteElementString("sq_CustomerSurveyQuestionID", row["sq_CustomerSurveyQuestionID"].ToString());
                tw.WriteElementString("sq_CustomerSurveyID", this._ID.ToString());
                tw.WriteElementString("sq_SerialNo", row["sq_SerialNo"].ToString());
                tw.WriteElementString("sq_Question", row["sq_Question"].ToString());
                tw.WriteElementString("sq_QuestionCategoryID", row["sq_QuestionCategoryID"].ToString());
                tw.WriteElementString("sq_QuestionOption", row["sq_QuestionOption"].ToString());
                tw.WriteElementString("sq_RequireReply", row["sq_RequireReply"].ToString());
                tw.WriteEndElement();
            }
            tw.WriteEndElement();
            tw.WriteEndDocument();
            // Line breaks from multi-line cell text are turned into character references so the
            // receiving XML parser keeps them as CR LF instead of normalising them to LF.
            string str = sw.ToString().Replace("\r\n", "&#x000D;&#x000A;");

            sw.Close();
            tw.Close();

            return str;
        }

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "sq_QuestionOption")
            {
                frmEditQuestionOption frm = new frmEditQuestionOption(e.Cell.Value.ToString());
                frm.ShowDialog();
                // The cell keeps its old value unless the option dialog returns OK.
                if (frm.DialogResult == DialogResult.OK)
                {
                    e.Cell.Value = frm.OptionsText;
                }
                frm.Dispose();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Committing the edits raises RowChanging for each changed row, so a failed rule
                // throws here and the save request is never sent.
                VerifyData();
                string xmldata = CreateXml();
                ValueHelper vh = new ValueHelper();
                string r = string.Empty;
                vh.SetValue("SurveyID", _ID);
                vh.SetValue("xmldata", xmldata);
                vh.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                vh.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);
                string requestname = "Galaxy.Server.Pisces.SurveyQuestion.Insert";
                // On a failed request the form stays open and DialogResult is left unset.
                if (!RequestManagement.SendRequest(out r, "编辑", requestname, vh.GetXml(), true))
                {
                    return;
                }
                this.DialogResult = DialogResult.OK;
                // The caller reads QuestionCount as the number of questions saved.
                QuestionCount = ds.Tables[0].Rows.Count;
                this.Close();
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        private void VerifyData()
        {
            // AcceptChanges commits pending row edits and drops rows marked deleted; that is the
            // only work this check does.
            ds.AcceptChanges();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
