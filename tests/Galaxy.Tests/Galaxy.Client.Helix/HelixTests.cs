/*
 * Drives the Helix list screens for inbound and outbound clearance forms and out-of-area shipment
 * orders through their private members. Grids, data sets and menu bars are read by field name, and
 * query and save methods are called by name. After each action the tests check the rows the views
 * return. Any action that may raise a dialog runs under Answering, either with a fixed result or
 * with a handler that inspects each form shown. The tests share the seeded rows 9001, 9002 and
 * 3002, so the confirmation tests undo each confirmation they make.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Helix.AreaOut;
using Galaxy.Client.Helix.CIQ;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientHelix
{
    /// <summary>Galaxy.Client.Helix's jobs through its own screens' code, on the NebulaCommon catalog and its seed (db/NebulaCommon): the
    /// inbound clearance form 9001, the outbound one 9002, the out-of-area shipment order 3002, as the administrator.</summary>
    [Collection("Client environment")]
    public class HelixTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>The list's rows after its query.</summary>
        private static DataRow[] Query(Form list, string strTable)
        {
            // Runs the list's QueryData with an empty argument and answers OK to any box it
            // raises, then returns the named table's rows as an array. The table name must be one
            // QueryData fills, because Tables[...] gives null for an unknown name and the Rows
            // access then throws.
            Answering(DialogResult.OK, () => Call(list, "QueryData", ""));
            return Field<DataSet>(list, "dS").Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Makes a row the list's active row and clicks an item of one of its drop-down buttons, answering Yes.</summary>
        private static void Click(Form list, string strKey, string strID, string strButton, string strItem)
        {
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            // Single throws unless exactly one grid row has the ID in the key column, so a missing
            // or duplicated seed row fails the test here instead of acting on the wrong row.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[strKey].Text == strID);
            // The drop-down button is found by its visible text on the FormFX menu bar, and its
            // item is found the same way on the next line; both must be unique.
            ToolStripDropDownButton button = Field<FormFX>(list, "_formFX").MenuBar.Items.OfType<ToolStripDropDownButton>().Single(b => b.Text == strButton);
            ToolStripItem item = button.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == strItem);
            // PerformClick runs the item's handler before returning, and Yes answers its
            // confirmation question; callers query again to see the effect.
            Answering(DialogResult.Yes, () => item.PerformClick());
        }

        [Fact]
        public void ClearanceFormsAreConfirmedAndTheConfirmationUndone()
        {
            frmIn list = null;
            // The list is built under Answering because its constructor may show a box; the
            // variable is assigned inside the lambda for that reason.
            Answering(DialogResult.OK, () => list = new frmIn());
            // Precondition: the seeded inbound form 9001 starts unconfirmed.
            Assert.Equal("未确认", Query(list, "v_IQDecForm_In").Single(r => r["入境通关单ID"].ToString() == "9001")["商检状态"]);
            Click(list, "入境通关单ID", "9001", "商检通关单", "确认");
            DataRow row = Query(list, "v_IQDecForm_In").Single(r => r["入境通关单ID"].ToString() == "9001");
            Assert.Equal("已确认", row["商检状态"]);
            // Confirming also records the confirmer, which is expected to be user 1.
            Assert.Equal(1, row["商检通关单确认人"]);

            // Undoing sets 9001 back to 未确认, which both checks the undo and restores the seed for
            // later tests.
            Click(list, "入境通关单ID", "9001", "商检通关单", "撤销确认");
            Assert.Equal("未确认", Query(list, "v_IQDecForm_In").Single(r => r["入境通关单ID"].ToString() == "9001")["商检状态"]);

            frmOut outs = null;
            // The outbound list is opened only to check that the seeded form 9002 carries the 出区
            // direction.
            Answering(DialogResult.OK, () => outs = new frmOut());
            Assert.Equal("出区", Query(outs, "v_IQDecForm_Out").Single(r => r["出境通关单ID"].ToString() == "9002")["进出口标识"]);
        }

        [Fact]
        public void AnOutboundClearanceFormIsEditedAndSavedButNotOnceConfirmed()
        {
            frmOut list = null;
            Answering(DialogResult.OK, () => list = new frmOut());
            // The first query fills the grid that the edit button works on.
            Query(list, "v_IQDecForm_Out");
            // Two passes over the same form 9002. The first number is saved while the form is
            // unconfirmed, and the form is then confirmed. The second number is refused because of
            // that confirmation, and the confirmation is then undone.
            foreach (string strDecNo in new[] { "310000224999002", "310000224999003" })
            {
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // The active row is set again on each pass, after the previous pass queried the
                // list again.
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["出境通关单ID"].Text == "9002");
                System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
                System.Collections.Generic.HashSet<Form> handled = new System.Collections.Generic.HashSet<Form>();
                // 编辑 opens frmOutEdit with the row's ID: the 商检通关单号 and the release time entered, then 保存
                Answering(form =>
                {
                    // The handler can be called again for a form it has already seen; the set
                    // makes it act only on a form's first appearance.
                    if (!handled.Add(form)) return;
                    // Any form other than the editor is treated as a message box: its msgbox_text
                    // is kept for the assertions and the box is closed with OK.
                    if (!(form is frmOutEdit)) { messages.Add(Field<string>(form, "msgbox_text")); form.DialogResult = DialogResult.OK; return; }
                    // BeginInvoke queues the edits onto the editor's message loop, so they run
                    // while the editor is showing modally and not inside the handler.
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        // The editor must show the seeded 报检号 of form 9002, which shows it opened
                        // on that row.
                        Assert.Equal("BJ-2", form.Controls.Find("info报检号", true).Single().Text);
                        form.Controls.Find("info商检通关单号", true).Single().Text = strDecNo;
                        ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)form.Controls.Find("info商检电子放行时间", true).Single()).Value = new DateTime(2026, 12, 10, 9, 30, 0);
                        Call(form, "SaveData");
                        // If SaveData refused and left the result unset, Cancel closes the modal
                        // editor so that PerformClick returns and the test goes on.
                        if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                    }));
                }, () => Field<FormFX>(list, "_formFX").MenuEditButton.PerformClick());
                DataRow row = Query(list, "v_IQDecForm_Out").Single(r => r["出境通关单ID"].ToString() == "9002");
                // Example: the first pass's number ends in 2 and takes the saved branch; the
                // second ends in 3 and takes the refused branch.
                if (strDecNo.EndsWith("2"))
                {
                    // A save on the unconfirmed form shows no message, and both entered values are
                    // read back from the view.
                    Assert.Empty(messages);
                    Assert.Equal(strDecNo, row["商检通关单号"]);
                    Assert.Equal(new DateTime(2026, 12, 10, 9, 30, 0), Convert.ToDateTime(row["商检电子放行时间"]));
                    Click(list, "出境通关单ID", "9002", "商检通关单", "确认");
                }
                else
                {
                    // confirmed: refused, the number stays
                    Assert.Contains(messages, m => m.Contains("已确认"));
                    // The view still holds the first pass's number, so the refused save changed
                    // nothing. Undoing the confirmation then leaves 9002 unconfirmed.
                    Assert.Equal("310000224999002", row["商检通关单号"]);
                    Click(list, "出境通关单ID", "9002", "商检通关单", "撤销确认");
                }
            }
        }

        [Fact]
        public void TheCustomsBrokerAcceptsAShipmentOrderOutOfTheArea()
        {
            frmShipment list = null;
            Answering(DialogResult.OK, () => list = new frmShipment());
            // Shipment order 3002 starts with no acceptor (DBNull) and holds 1 after 受理.
            Assert.True(Query(list, "v_Shipment_AreaOut_CustomsBroker").Single(r => r["委托单ID"].ToString() == "3002")["报关受理人"] is DBNull);
            Click(list, "委托单ID", "3002", "受理委托单", "受理");
            Assert.Equal(1, Query(list, "v_Shipment_AreaOut_CustomsBroker").Single(r => r["委托单ID"].ToString() == "3002")["报关受理人"]);
        }

        [Fact]
        public void AnOrderWhoseProposalIsMadeIsListedUnder已生成()
        {
            frmShipment list = null;
            Answering(DialogResult.OK, () => list = new frmShipment());
            // The combo's text is part of what QueryData filters on: 3002 is listed under 已生成 and
            // not under 未生成.
            Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(list, "infoHSIQForm").Text = "已生成";
            Assert.Contains(Query(list, "v_Shipment_AreaOut_CustomsBroker"), r => r["委托单ID"].ToString() == "3002");
            Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(list, "infoHSIQForm").Text = "未生成";
            Assert.DoesNotContain(Query(list, "v_Shipment_AreaOut_CustomsBroker"), r => r["委托单ID"].ToString() == "3002");
        }

        [Fact]
        public void TheListsEditShowsAShipmentOrderAndSavesItsHead()
        {
            frmShipment list = null;
            Answering(DialogResult.OK, () => list = new frmShipment());
            Query(list, "v_Shipment_AreaOut_CustomsBroker");
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            // The edit button works on the active row, so order 3002 is made active first.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["委托单ID"].Text == "3002");
            System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
            System.Collections.Generic.HashSet<Form> handled = new System.Collections.Generic.HashSet<Form>();
            Answering(form =>
            {
                if (!handled.Add(form)) return;
                // As in the outbound test, boxes other than the editor are recorded and closed
                // with OK.
                if (!(form is frmShipmentEdit)) { messages.Add(Field<string>(form, "msgbox_text")); form.DialogResult = DialogResult.OK; return; }
                form.BeginInvoke(new MethodInvoker(() =>
                {
                    // The editor must have loaded order 3002's customer before the remark is
                    // changed.
                    Assert.Equal("renratix", form.Controls.Find("info客户", true).Single().Text);
                    form.Controls.Find("info备注", true).Single().Text = "报关公司已核对";
                    Call(form, "SaveData");
                    if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                }));
            }, () => Field<FormFX>(list, "_formFX").MenuEditButton.PerformClick());
            // No message box means the save went through without a refusal.
            Assert.Empty(messages);
            DataRow row = Query(list, "v_Shipment_AreaOut_CustomsBroker").Single(r => r["委托单ID"].ToString() == "3002");
            Assert.Equal("报关公司已核对", row["备注"]);
        }
    }
}
