/*
 * Saves a new survey through frmEditSurvey and finds its ID by its random description on
 * frmSurvey's query. It then shows frmEditSurveyQuestion and types two questions into its
 * UltraGrid through the DataGridView that InfragisticsGridTests.View returns. After OK, both the
 * editor's QuestionCount and a freshly loaded editor for the same ID must hold the two questions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Pisces.Survey;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Stubs;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientPisces
{
    /// <summary>Galaxy.Client.Pisces 问卷调查: a survey's questions typed into the question grid are saved.</summary>
    [Collection("Client environment")]
    public class GridAddRowTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void QuestionsTypedIntoTheGridAreSavedWithTheSurvey()
        {
            // A Q followed by eight hex digits of a new GUID makes the description unique, so
            // Single on the survey list finds only this run's survey.
            string text = "Q" + Guid.NewGuid().ToString("N").Substring(0, 8);
            frmEditSurvey edit = new frmEditSurvey();
            Dictionary<string, UltraTextEditor> fields = Field<Dictionary<string, UltraTextEditor>>(edit, "Fields");
            fields["cs_SurveyDescription"].Text = text;
            fields["cs_StartDT"].Text = "2026-01-01";
            fields["cs_EndDT"].Text = "2026-12-31";
            fields["cs_PublishToWeb"].Text = "1";
            Answering(DialogResult.OK, () => Call(edit, "btnSave"));
            int id;
            using (frmSurvey list = new frmSurvey())
            {
                Call(list, "QueryData");
                id = (int)Field<DataSet>(list, "ds").Tables["Survey"].Rows.Cast<DataRow>().Single(r => (string)r["cs_SurveyDescription"] == text)["cs_CustomerSurveyID"];
            }
            using (frmEditSurveyQuestion ask = new frmEditSurveyQuestion(id))
            {
                // The editor is shown because only a shown grid holds the add row that the typing
                // goes into.
                ask.Show();
                DataGridView view = InfragisticsGridTests.View(Field<UltraGrid>(ask, "ultGrid"));
                foreach (string question in new[] { "您的意见", "您的建议" })
                {
                    // RowCount - 1 is read again on each pass, so the second question goes into
                    // the add row that follows the first one.
                    int template = view.RowCount - 1;
                    InfragisticsGridTests.Type(view, template, "sq_QuestionCategoryID", "简答题");
                    InfragisticsGridTests.Type(view, template, "sq_Question", question);
                }
                // Focus moves to btnOK and messages are pumped before the click handler runs, so
                // the grid can leave the cell being edited before its rows are read.
                Field<Button>(ask, "btnOK").Focus();
                Application.DoEvents();
                Answering(DialogResult.OK, () => Call(ask, "btnOK_Click", null, EventArgs.Empty));
                Assert.Equal(2, ask.QuestionCount);
            }
            DataTable saved = Field<DataSet>(new frmEditSurveyQuestion(id), "ds").Tables[0];
            // The order in which rows are saved is not assumed, so the saved questions are sorted.
            // The expected array is already in that sorted order.
            Assert.Equal(new[] { "您的建议", "您的意见" }, saved.Rows.Cast<DataRow>().Select(r => (string)r["sq_Question"]).OrderBy(q => q));
        }
    }
}
