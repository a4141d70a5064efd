/*
 * Exercises the Document client's file circulation and its flow templates on the Document catalog
 * as the administrator. Each dialog is opened through its own Show... method, which the Cancel
 * answer closes at once; it is then filled in and confirmed through btnOK_Click. Lists are read by
 * calling one of Official's query methods and taking the v_Official rows it fills. A new file is
 * followed from publication through its flow steps until its opinion comes back, and a flow
 * template from creation to deletion.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Document;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientDocument
{
    /// <summary>Galaxy.Client.Document's jobs through its own screens' code, on the Document catalog, as the administrator.</summary>
    [Collection("Client environment")]
    public class DocumentTests : IClassFixture<AdministrationEnvironment>
    {
        private static string NewCode() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Opens a dialog as its Show... method does (the timer closes it at once), then clicks its OK button.</summary>
        private static void OpenAndConfirm(Form dialog, Action show, Action fill)
        {
            // Show... runs modally, so the Cancel answer is what lets it return; the dialog keeps
            // the controls it loaded, which fill then sets.
            Answering(DialogResult.Cancel, show);
            fill();
            // OK answers any confirmation that btnOK_Click raises.
            Answering(DialogResult.OK, () => Call(dialog, "btnOK_Click", null, EventArgs.Empty));
        }

        private static DataRow[] List(Official official, string strQuery)
        {
            // strQuery names the query method, e.g. QueryDateNoReturn, QueryDateByMyID or
            // QueryReplyMSG; each one's result is read from v_Official.
            Call(official, strQuery);
            return Field<DocumentDataSet>(official, "documentDataSet1").v_Official.Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void AFileCirculatesToItsStepsWhoseOpinionComesBackToThePublisher()
        {
            string subject = NewCode();
            OfficialNew add = new OfficialNew();
            OpenAndConfirm(add, () => add.ShowOfficialNew("0", ""), () => Field<TextBox>(add, "txtSubject").Text = subject);
            Official official = new Official();
            DataRow file = List(official, "QueryDateNoReturn").Single(r => (string)r["主题"] == subject);
            // 流水号 is the file's id, used by every later step.
            string id = file["流水号"].ToString();
            Assert.Equal("发文审批", file["流转分类"]);

            // the seeded template 部门传阅 makes the administrator the file's one step
            ProcessSetting steps = new ProcessSetting();
            OpenAndConfirm(steps, () => steps.ShowProcessSetting(id), () => { });
            Assert.Equal(new[] { "Administrator" }, Field<ListBox>(steps, "lstSteps").Items.Cast<string>());
            // The file now awaits the administrator and is not yet among the replies.
            Assert.Contains(List(official, "QueryDateByMyID"), r => r["流水号"].ToString() == id);
            Assert.DoesNotContain(List(official, "QueryReplyMSG"), r => r["流水号"].ToString() == id);

            OfficialProcess opinion = new OfficialProcess();
            OpenAndConfirm(opinion, () => opinion.ShowOfficialProcess(id, "", "", "", id, subject, "发文审批", "", "", "Galaxy", "Administrator"),
                () => Field<TextBox>(opinion, "txtOpinion").Text = "同意发文");
            // The opinion just given is the first row of the dialog's opinion grid.
            Assert.Equal("同意发文", Field<DataGridView>(opinion, "gridOpinions").Rows[0].Cells["意见"].Value);
            Assert.DoesNotContain(List(official, "QueryDateByMyID"), r => r["流水号"].ToString() == id);
            // Once answered, the file leaves the administrator's list and appears among the
            // replies to its publisher.
            Assert.Contains(List(official, "QueryReplyMSG"), r => r["流水号"].ToString() == id);
        }

        [Fact]
        public void AFlowTemplateIsListedUntilDeleted()
        {
            string abstractText = NewCode();
            ProcessEdit edit = new ProcessEdit();
            OpenAndConfirm(edit, () => edit.ShowProcessEdit("00000000-0000-0000-0000-000000000000"), () =>
            {
                Field<TextBox>(edit, "txtAbstract").Text = abstractText;
                Field<TextBox>(edit, "txtUsers").Text = "admin";
            });

            Process process = new Process();
            // Query and DelProcess are event handlers, so they are called with a null sender.
            Call(process, "Query", null, EventArgs.Empty);
            UltraGrid grid = Field<UltraGrid>(process, "Grid");
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["Abstract"].Text == abstractText);
            Call(process, "DelProcess", null, EventArgs.Empty);

            Call(process, "Query", null, EventArgs.Empty);
            // The same grid is read again after the second query.
            Assert.DoesNotContain(grid.Rows.Cast<UltraGridRow>(), r => r.Cells["Abstract"].Text == abstractText);
        }
    }
}
