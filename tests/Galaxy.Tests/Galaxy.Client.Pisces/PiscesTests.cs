/*
 * Drives the Pisces client's editors, list screens and sheet imports end to end, reaching their
 * private members by reflection through the Field, Call, Answering and SQL helpers of
 * AdministrationEnvironment. Most tests save a record through an editor's btnSave or btnOK, read
 * it back with Query from a list screen's DataSet, and move it on with RowProc or the list's own
 * button handlers. Showing runs a modal ShowForm while a timer fills the expected dialog and
 * closes the others, and Errors collects what LogManagement logs during an action. Records carry a
 * NewCode value so that Single can pick them out among rows other tests leave in the shared
 * catalog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Pisces.Agreement.Consult;
using Galaxy.Client.Pisces.Agreement.Market;
using Galaxy.Client.Pisces.Customer;
using Galaxy.Client.Pisces.Esc;
using Galaxy.Client.Pisces.EventTask;
using Galaxy.Client.Pisces.Survey;
using Galaxy.Client.Smart;
using Galaxy.Tests.ClientUserManagement;
using Galaxy.Tests.Start;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientPisces
{
    /// <summary>
    /// Galaxy.Client.Pisces's jobs through its own screens and editors, on the Pisces catalog and the Galaxy.Server.Pisces stand-in, as the
    /// administrator; customer 8001 and company 1 are seeded.
    /// </summary>
    [Collection("Client environment")]
    public class PiscesTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// Returns "P" followed by the first 8 hex digits of a new GUID, 9 characters such as
        /// "P3f2a9c1b", short enough for number and remark fields and distinct enough that one
        /// test's rows are never confused with another's.
        /// </summary>
        private static string NewCode() => "P" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Runs show (an editor's ShowForm) and, once its dialog of type T is up, fill on it; the message boxes it opens
        /// are answered OK (not the wait windows of its requests, which close themselves), and a dialog that fill leaves open
        /// is cancelled.
        /// </summary>
        private static DialogResult Showing<T>(Func<DialogResult> show, Action<T> fill) where T : Form
        {
            // Ensures fill runs only once, because the dialog usually stays open for several more
            // ticks while it saves and closes.
            bool filled = false;
            // A Windows Forms timer ticks on the UI thread through the message loop, so its
            // handler still runs while show() blocks inside the dialog's modal loop; it checks
            // every 100 ms.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Takes a snapshot of OpenForms, because fill and the closing of dialogs
                    // change that collection, and enumerating it directly would then throw.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Waits until the dialog is visible, so that ShowForm has finished loading
                        // its data before fill touches its editors.
                        if (form is T && form.Visible && !filled)
                        {
                            filled = true;
                            // a timer does not tick again inside its own tick: the message boxes of fill get a timer of their own
                            Answering(DialogResult.OK, () => fill((T)form));
                            // If fill did not close the dialog (a read-only check, or a refused
                            // save), it is cancelled so that show() returns instead of waiting
                            // forever.
                            if (form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Cancel;
                        }
                        else if (form.Modal && !(form is T) && !Galaxy.Tests.ClientEnvironment.LocalEnvironment.IsRequestWindow(form))
                        {
                            // Any other modal form, such as a confirmation window, is accepted
                            // with OK; request windows are left alone because they close
                            // themselves when their request ends.
                            form.DialogResult = DialogResult.OK;
                        }
                    }
                };
                // The timer has to be running before show() is called, because show() only returns
                // after the dialog is closed.
                timer.Start();
                // Stopping the timer in finally keeps it from answering forms of later tests, even
                // when show() throws.
                try { return show(); }
                finally { timer.Stop(); }
            }
        }

        /// <summary>The errors shown while the action runs, its questions answered with answer.</summary>
        private static List<string> Errors(DialogResult answer, Action action)
        {
            // Holds every logged message in order, so a test can check that a refusal message
            // appeared among them.
            List<string> errors = new List<string>();
            // Each LogWrited event while the action runs adds its Message text.
            LogHandler onLog = (sender, e) => errors.Add(e.Message);
            // The handler is attached only for the duration of the action; messages logged before
            // or after it are not collected.
            LogManagement.LogWrited += onLog;
            // Detaching in finally keeps the handler from collecting messages of later tests even
            // when the action throws.
            try { Answering(answer, action); }
            finally { LogManagement.LogWrited -= onLog; }
            // Empty when the action logged nothing.
            return errors;
        }

        /// <summary>
        /// The editor's private dictionary of text editors, keyed by a field's caption or column
        /// name as used in these tests, such as "客户名称" or "ag_CustomerID".
        /// </summary>
        private static Dictionary<string, UltraTextEditor> Fields(Form form) => Field<Dictionary<string, UltraTextEditor>>(form, "Fields");

        /// <summary>Prepares an editor as its ShowForm(id[, category]) does, without showing it (a shown grid holds an add row).</summary>
        private static T Open<T>(T form, params object[] values) where T : Form
        {
            // Reads values as name and value pairs, e.g. ("AgreementID", "", "category", "内部协议")
            // sets two private fields; a trailing name without a value is ignored because the loop
            // needs i + 1 within range. Fields are looked up on T itself only.
            for (int i = 0; i + 1 < values.Length; i += 2) typeof(T).GetField((string)values[i], System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, values[i + 1]);
            // Same order as ShowForm: InitForm builds the controls, InitEvent wires their
            // handlers, and LoadData fills the DataSet from the id field set above.
            Call(form, "InitForm");
            Call(form, "InitEvent");
            // LoadData reports success as a bool; a false result fails the test here rather than
            // later on an empty DataSet.
            Assert.True((bool)Call(form, "LoadData"));
            return form;
        }

        /// <summary>The rows of a Galaxy.Client.Smart query screen after its query (QueryData(id)).</summary>
        private static DataRow[] Query(Form list, string strTable)
        {
            // Walks from the runtime type up through its base types so that the most derived
            // declaration of QueryData(string) is the one run.
            for (Type type = list.GetType(); type != null; type = type.BaseType)
            {
                // DeclaredOnly limits each lookup to one level, so an inherited QueryData(string)
                // is only found when the walk reaches the type that declares it.
                System.Reflection.MethodInfo query = type.GetMethod("QueryData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, new[] { typeof(string) }, null);
                // A level without its own QueryData(string) is skipped; a parameterless QueryData
                // does not match this signature.
                if (query == null) continue;
                query.Invoke(list, new object[] { "" });
                // Stops after the first match so that a base type's QueryData is not run a second
                // time.
                break;
            }
            // Reads the named table from the screen's private "ds" DataSet; the result is a copy
            // of the rows as an array, taken after the query.
            return Field<DataSet>(list, "ds").Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Runs a list's row procedure (its confirm, cancel and delete buttons) on the row whose key is id.</summary>
        private static void RowProc(Form list, string strKey, string id, string strProc)
        {
            // The row procedures work on the grid's active row, so the row with the given key has
            // to be selected first.
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            // Compares cell text, so an id has to be passed as its string form; Single throws when
            // no row, or more than one, matches.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[strKey].Text == id);
            // DocsExecProc is declared on frmQuery, the base of these list screens, and takes
            // three strings and a bool.
            System.Reflection.MethodInfo docs = typeof(Galaxy.Client.Smart.FormBase.frmQuery).GetMethod("DocsExecProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                null, new[] { typeof(string), typeof(string), typeof(string), typeof(bool) }, null);
            // The procedure's confirmation question is answered Yes, and the call has to return 1
            // for the test to go on.
            Answering(DialogResult.Yes, () => Assert.Equal(1, (int)docs.Invoke(list, new object[] { "", strProc, "", false })));
        }

        [Fact]
        public void EveryItemOfTheAddinsMenuOpensItsScreen()
        {
            using (MenuHost host = new MenuHost())
            {
                // The Pisces add-in's menu is expected to open 27 screens, each counted by
                // OpenEveryItem.
                Assert.Equal(27, host.OpenEveryItem(new Galaxy.Client.Pisces.MainAddin()).Count);
            }
        }

        [Fact]
        public void AMarketAgreementIsSavedWithItsTermsConfirmedAndListed()
        {
            // The new code becomes the customer agreement number, by which the list row is found
            // below.
            string no = NewCode();
            // The business category is set before ShowForm, so the editor loads with it.
            frmAgreementEdit edit = new frmAgreementEdit { BusinessCategoryID = 4 };
            Assert.Equal(DialogResult.OK, Showing<frmAgreementEdit>(() => edit.ShowForm(""), f =>
            {
                Fields(f)["客户名称"].GXSetValue("布拉雷维测试客户", "8001");
                Fields(f)["客户协议编号"].Text = no;
                Fields(f)["服务费"].Text = "1200";
                Fields(f)["开票周期"].Text = "3";
                Field<Dictionary<string, CheckBox>>(f, "Checks")["代理记账"].Checked = true;
                // The sub-category chosen here is the one the list later shows as 代理记账.
                Field<Dictionary<string, UltraComboEditor>>(f, "Combos")["子业务类别ID"].Value = 402;
                // btnSave stores the agreement and closes the dialog with OK, which Showing
                // returns; it also sets outID to the new agreement's ID.
                Call(f, "btnSave");
            }));

            using (frmAgreementExtendService list = new frmAgreementExtendService())
            {
                DataRow row = Query(list, "协议").Single(r => (string)r["客户协议编号"] == no);
                // outID is a string, so the list's 协议ID is compared in its string form.
                Assert.Equal(edit.outID, row["协议ID"].ToString());
                Assert.Equal("代理记账", row["子业务类别"]);
                Assert.Equal(1200m, Convert.ToDecimal(row["服务费"]));
                Assert.Equal(3, row["开票周期"]);
                Assert.True((bool)row["代理记账"]);
                // A saved agreement starts unconfirmed, with no 确认日期.
                Assert.True(row["确认日期"] is DBNull);

                // Confirming through the list's procedure fills 确认日期, checked on a fresh query
                // below.
                RowProc(list, "协议ID", edit.outID, "p_Agreement_Confirm");
                Assert.False(Query(list, "协议").Single(r => (string)r["客户协议编号"] == no)["确认日期"] is DBNull);
                // a confirmed agreement is not deleted, an ended one leaves the list of running ones
                RowProc(list, "协议ID", edit.outID, "p_Agreement_Delete");
                // Ending the agreement removes it from this list, whose query shows only running
                // agreements.
                RowProc(list, "协议ID", edit.outID, "p_Agreement_Cancel");
                Assert.DoesNotContain(Query(list, "协议"), r => (string)r["客户协议编号"] == no);
            }

            // the editor reopens the agreement with what was saved
            Showing<frmAgreementEdit>(() => new frmAgreementEdit().ShowForm(edit.outID), f =>
            {
                // The dialog is left open by this fill, so Showing cancels it afterwards; only the
                // reloaded values are checked.
                Assert.Equal("布拉雷维测试客户", Fields(f)["客户名称"].Text);
                Assert.True(Field<Dictionary<string, CheckBox>>(f, "Checks")["代理记账"].Checked);
                Assert.Equal(no, Fields(f)["客户协议编号"].Text);
            });
        }

        [Fact]
        public void ATradeAgreementKeepsItsFeeTerms()
        {
            string no = NewCode();
            // The trade editor is given no business category before it is shown.
            frmAgreementTradeEdit edit = new frmAgreementTradeEdit();
            Assert.Equal(DialogResult.OK, Showing<frmAgreementTradeEdit>(() => edit.ShowForm(""), f =>
            {
                Fields(f)["客户名称"].GXSetValue("布拉雷维测试客户", "8001");
                Fields(f)["客户协议编号"].Text = no;
                Fields(f)["结算周期"].Text = "1";
                // The fee line is built with its own detail editor, created without a row to edit
                // and never shown.
                frmAgreementTradeDetailEdit detail = new frmAgreementTradeDetailEdit(null);
                Field<UltraNumericEditor>(detail, "dtValue1").Value = 800m;
                // btnOK_Click turns the detail editor's values into returnPara, which SetDetail
                // takes as the dialog's answer, just as the editor receives it after the detail
                // dialog closes.
                Call(detail, "btnOK_Click", null, EventArgs.Empty);
                Call(f, "SetDetail", null, detail.returnPara);
                Call(f, "btnSave");
            }));

            using (frmAgreementTrade list = new frmAgreementTrade())
            {
                DataRow row = Query(list, "协议").Single(r => (string)r["客户协议编号"] == no);
                // A fixed amount of 800 on the detail line is listed as settlement by 定额 with 800
                // in 费率or定额.
                Assert.Equal("定额", row["结算方式"]);
                Assert.Equal(800m, Convert.ToDecimal(row["费率or定额"]));
                Assert.Equal(1, row["结算周期"]);
            }
        }

        [Fact]
        public void AConsultAgreementIsSavedListedByTheServerAndConfirmed()
        {
            string no = NewCode();
            // The editor is built for 投资咨询 and is never shown; its fields are set and its btnSave
            // called directly.
            frmAgreementOthersEdit edit = new frmAgreementOthersEdit(AgreementType.投资咨询);
            Fields(edit)["ag_CustomerID"].GXSetValue("布拉雷维测试客户", "8001");
            Fields(edit)["ag_CompanyID"].GXSetValue("示例甲公司", "1");
            Fields(edit)["ag_CustomerAgreementNo"].Text = no;

            // the end may not come before the start
            Fields(edit)["ag_EndDT"].Text = "2000-01-01";
            // An end date before the start date is refused with a logged error and the dialog
            // result is not set to OK.
            Assert.Contains(Errors(DialogResult.OK, () => Call(edit, "btnSave")), e => e.Contains("结束日期不能小于起始日期"));
            Fields(edit)["ag_EndDT"].Text = "2099-12-31";
            Answering(DialogResult.OK, () => Call(edit, "btnSave"));
            // A valid save sets the editor's DialogResult to OK, which stands in for the closed
            // dialog here.
            Assert.Equal(DialogResult.OK, edit.DialogResult);

            using (frmAgreementInvestment list = new frmAgreementInvestment())
            {
                // This list has its own parameterless QueryData, so the Query helper, which needs
                // QueryData(string), is not used.
                Call(list, "QueryData");
                DataRow row = Field<DataSet>(list, "ds").Tables["v_AgreementInvestment"].Rows.Cast<DataRow>().Single(r => (string)r["ag_CustomerAgreementNo"] == no);
                // The company chosen in the editor is stored as ag_CompanyID 1.
                Assert.Equal(1, Convert.ToInt32(row["ag_CompanyID"]));

                // 综合咨询 lists the same category and confirms it
                using (frmAgreementConsult consult = new frmAgreementConsult())
                {
                    // The consult list shows the same agreement under its ID as 协议ID and confirms
                    // it through the shared row procedure.
                    Assert.Contains(Query(consult, "协议"), r => r["协议ID"].ToString() == edit.outID);
                    RowProc(consult, "协议ID", edit.outID, "p_Agreement_Confirm");
                }

                // the server keeps a confirmed agreement
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // Queried again so that the grid holds the row as it now stands before it is
                // selected.
                Call(list, "QueryData");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["ag_CustomerAgreementNo"].Text == no);
                // Deletion is refused once the agreement is confirmed; the refusal is a logged
                // error.
                Assert.Contains(Errors(DialogResult.Yes, () => Call(list, "DeleteButton_Click", null, EventArgs.Empty)), e => e.Contains("协议已确认，不能删除"));
                Call(list, "QueryData");
                // The agreement is still listed after the refused delete, with its confirmation
                // date.
                Assert.False(Field<DataSet>(list, "ds").Tables["v_AgreementInvestment"].Rows.Cast<DataRow>().Single(r => (string)r["ag_CustomerAgreementNo"] == no)["ag_ConfirmDT"] is DBNull);
            }

            // 其他服务协议 confirms and ends its agreements through Galaxy.Server.Aries.Common.CommonExceProcedureNoData
            frmAgreementOthersEdit other = new frmAgreementOthersEdit(AgreementType.其他咨询);
            Fields(other)["ag_CustomerID"].GXSetValue("布拉雷维测试客户", "8001");
            Fields(other)["ag_CompanyID"].GXSetValue("示例甲公司", "1");
            // The other-services agreement is saved without a customer agreement number; it is
            // found later by its ID.
            Answering(DialogResult.OK, () => Call(other, "btnSave"));
            using (frmAgreementOthersService list = new frmAgreementOthersService())
            {
                // Each call queries again, so it always returns the row's current state.
                Func<DataRow> row = () =>
                {
                    Call(list, "QueryData");
                    return Field<DataSet>(list, "ds").Tables["v_AgreementOthersService"].Rows.Cast<DataRow>().Single(r => r["ag_AgreementID"].ToString() == other.outID);
                };
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                // Confirm first, then end the agreement; both act on the grid's active row.
                foreach (string button in new[] { "btnConfirm_Click", "btnCancel_Click" })
                {
                    // The query rebuilds the grid rows, so the active row is chosen again on each
                    // pass.
                    row();
                    grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["ag_AgreementID"].Text == other.outID);
                    Answering(DialogResult.Yes, () => Call(list, button, null, EventArgs.Empty));
                }
                // Both dates are set after the two buttons, the agreement being ended after it was
                // confirmed.
                Assert.False(row()["ag_ConfirmDT"] is DBNull);
                Assert.False(row()["ag_CancelDT"] is DBNull);
            }

            // Galaxy.Client.Smart's RelatedForm opens a 海关预归类 agreement by name
            Assert.IsAssignableFrom<frmAgreementOthersEdit>(Galaxy.Client.Environment.Base.AutoObjectDictionary.CreateObject("Galaxy.Client.Pisces.Agreement.Consult.frmAgreementYuguileiEdit"));
        }

        [Fact]
        public void ARoomIsRentedByAnAgreementWithItsPlannedRent()
        {
            // The building name is the new code, and it is later matched as the room list's 物业名称.
            string building = NewCode();
            frmRoomBaseInfoEdit baseInfo = new frmRoomBaseInfoEdit();
            Assert.Equal(DialogResult.OK, Showing<frmRoomBaseInfoEdit>(() => baseInfo.ShowForm(""), f =>
            {
                Field<TextBox>(f, "tb_rb_Building").Text = building;
                Field<UltraComboEditor>(f, "tb_rb_OwnerShip").Text = "租赁";
                Field<UltraComboEditor>(f, "tb_rb_Category").Text = "办公";
                Call(f, "btnSave");
            }));
            // The base info row stores the two combo texts; concatenated in SQL they give "租赁/办公".
            Assert.Equal("租赁/办公", SQL.GetValue("select rb_OwnerShip + '/' + rb_Category from RoomBaseInfo where rb_ID=" + baseInfo.outID));
            frmRoomResourceEdit room = new frmRoomResourceEdit();
            Assert.Equal(DialogResult.OK, Showing<frmRoomResourceEdit>(() => room.ShowForm(""), f =>
            {
                // The room is tied to the building by the ID that the base info editor returned.
                Fields(f)["rr_RoomBaseInfoID"].Text = baseInfo.outID;
                Fields(f)["rr_RoomNo"].Text = "101";
                // "1" marks the room as available for real rent, which the rent agreement below
                // uses.
                Fields(f)["rr_AllowRealRent"].Text = "1";
                Fields(f)["rr_RealRentPerson"].Text = "王经理";
                Call(f, "btnSave");
            }));

            // Opened without being shown, with an empty AgreementID for a new agreement.
            frmAgreementRoomRentEdit rent = Open(new frmAgreementRoomRentEdit(), "AgreementID", "");
            // the grid stand-in would keep a pending add row of its own among the lines
            Field<UltraGrid>(rent, "ultGrid").DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            Field<UltraTextEditor>(rent, "infoCustomer").GXSetValue("布拉雷维测试客户", "8001");
            Field<UltraTextEditor>(rent, "infoCompany").GXSetValue("示例甲公司", "1");
            Field<UltraTextEditor>(rent, "infoOperatorUser").GXSetValue("Administrator", "1");
            Field<UltraTextEditor>(rent, "infoOperatorDepartment").GXSetValue("市场部", "1");
            Field<UltraDateTimeEditor>(rent, "infoBeginDate").Value = DateTime.Today;
            Field<UltraDateTimeEditor>(rent, "infoEndDate").Value = DateTime.Today.AddYears(1);
            Field<CheckBox>(rent, "infoIsRealRent").Checked = true;
            // The room is chosen by its display text (building name and room number) and its ID.
            Field<UltraTextEditor>(rent, "infoRoomResource_Real").GXSetValue(building + "  101", room.outID);
            // An amount of 0, so only the planned rent lines decide the total.
            Field<UltraNumericEditor>(rent, "infoAmount").Value = 0.0;
            // without planned rent it is refused
            Assert.Contains(Errors(DialogResult.OK, () => Call(rent, "btnSave")), e => e.Contains("无明细数据"));
            DataTable plan = Field<DataSet>(rent, "ds").Tables["收支明细"];
            // Two planned lines, one and two months from today, of 3000 each.
            foreach (int month in new[] { 1, 2 })
            {
                DataRow line = plan.NewRow();
                line["计划日期"] = DateTime.Today.AddMonths(month);
                line["开票内容"] = "房租";
                line["金额"] = 3000.0;
                plan.Rows.Add(line);
            }
            // With its lines the save succeeds and sets DialogResult to OK.
            Answering(DialogResult.OK, () => Call(rent, "btnSave"));
            Assert.Equal(DialogResult.OK, rent.DialogResult);

            using (frmAgreementRoomRent list = new frmAgreementRoomRent())
            {
                DataRow row = Query(list, "协议").Single(r => r["协议ID"].ToString() == rent.outID);
                // The list joins the room, showing its number and the building's name.
                Assert.Equal("101", row["房号"]);
                Assert.Equal(building, row["物业名称"]);
                // Confirming records the current user, the administrator, as 审核人.
                RowProc(list, "协议ID", rent.outID, "p_Agreement_Confirm");
                Assert.Equal("Administrator", Query(list, "协议").Single(r => r["协议ID"].ToString() == rent.outID)["审核人"]);
            }
            // the editor reopens the agreement with its planned rent
            Assert.Equal(6000.0, Field<DataSet>(Open(new frmAgreementRoomRentEdit(), "AgreementID", rent.outID), "ds").Tables["收支明细"].Rows.Cast<DataRow>().Sum(r => (double)r["金额"]));
            using (frmRoomResource rooms = new frmRoomResource())
            {
                // looked for by its building's 产权关系 and 物业性质
                Field<UltraComboEditor>(rooms, "infoOwnership").Text = "租赁";
                // Both filters have to match the building's values for the room to be listed.
                Field<UltraComboEditor>(rooms, "infoCategory").Text = "办公";
                DataRow row = Query(rooms, "RoomResource").Single(r => r["rr_ID"].ToString() == room.outID);
                // Renting stores the agreement's ID on the room as rr_RealRentID.
                Assert.Equal(rent.outID, row["rr_RealRentID"].ToString());
                Assert.Equal("王经理", row["rr_RealRentPerson"]);
                // a rented room stays
                RowProc(rooms, "rr_ID", room.outID, "p_RoomResource_Delete");
                // After the delete procedure the room is still listed.
                Assert.Contains(Query(rooms, "RoomResource"), r => r["rr_ID"].ToString() == room.outID);
            }
        }

        [Fact]
        public void AnInternalAgreementIsSavedWithItsItemsAndConfirmed()
        {
            string remark = NewCode();
            // The KPI editor is opened unshown for a new agreement of category 内部协议.
            Galaxy.Client.Pisces.Kpi.frmAgreementEdit edit = Open(new Galaxy.Client.Pisces.Kpi.frmAgreementEdit(), "AgreementID", "", "category", "内部协议");
            Field<UltraTextEditor>(edit, "infoCustomer").GXSetValue("布拉雷维测试客户", "8001");
            Field<UltraDateTimeEditor>(edit, "infoStartDT").Value = DateTime.Today;
            Field<UltraTextEditor>(edit, "infoOperatorUser").GXSetValue("Administrator", "1");
            Field<UltraComboEditor>(edit, "infoBusinessCategory").Value = "票务服务";
            // The new code goes into the remark, the only field by which the list row is found
            // below.
            Field<UltraTextEditor>(edit, "infoRemark").Text = remark;
            // without items it is refused
            Assert.Contains(Errors(DialogResult.OK, () => Call(edit, "btnSave")), e => e.Contains("协议明细不能为空"));
            DataTable items = Field<DataSet>(edit, "dsAgreementDetail").Tables["v_AgreementDetail"];
            DataRow item = items.NewRow();
            item["项目名称"] = "代开票服务";
            item["金额"] = 50.0;
            item["单位"] = "元/张";
            items.Rows.Add(item);
            // One item of 50 is enough for the save to pass and set DialogResult to OK.
            Answering(DialogResult.OK, () => Call(edit, "btnSave"));
            Assert.Equal(DialogResult.OK, edit.DialogResult);

            using (Galaxy.Client.Pisces.Kpi.frmAgreementPiaowu list = new Galaxy.Client.Pisces.Kpi.frmAgreementPiaowu())
            {
                // The list's key is 自动编号, read from the row found by its remark.
                DataRow row = Query(list, "v_Agreement").Single(r => (string)r["备注"] == remark);
                RowProc(list, "自动编号", row["自动编号"].ToString(), "kpi.p_Agreement_Confirm");
                // The confirmer is recorded as ID 1, the ID given here with Administrator as
                // operator.
                Assert.Equal(1, Convert.ToInt32(Query(list, "v_Agreement").Single(r => (string)r["备注"] == remark)["交易部确认人"]));
            }
        }

        [Fact]
        public void MembersImportedFromTheSheetAreListedWithTheirServiceSteps()
        {
            // The member's name carries the new code; the second sheet row adds "乙" to it.
            string member = "会员" + NewCode();
            // the list's 导入 button opens the import
            frmCustomerDevelopImport import;
            using (frmCustomerDevelopInfo list = new frmCustomerDevelopInfo())
            {
                // The 导入 menu item opens the import screen without blocking, so it can be taken
                // from OpenForms; the list itself is then disposed.
                Field<Galaxy.Client.Environment.Common.FormFX>(list, "_formFX").MenuBar.Items.Cast<ToolStripItem>().Single(i => i.Text == "导入").PerformClick();
                import = Application.OpenForms.OfType<frmCustomerDevelopImport>().Single();
            }
            // the sheet as frmBaseImport reads it: its own header line, the row number before each row's cells, the sheet's
            // header, then 客户名称, 所属公司, 会员渠道, 跟进情况, 备注, and the empty rows after them
            string company = SQL.GetValue("select cp_Company from Company where cp_CompanyID=1");
            // Row 2 is valid, row 3 names a company that does not exist, and row 4 is empty.
            Field<List<string[]>>(import, "lines").AddRange(new[] { new[] { "No", "Col001", "Col002", "Col003", "Col004", "Col005" },
                new[] { "1", "客户名称", "所属公司", "会员渠道", "跟进情况", "备注" },
                new[] { "2", member, company, "展会", "已洽谈", "" }, new[] { "3", member + "乙", "无此公司", "", "", "" }, new[] { "4", "", "", "", "", "" } });
            // FillGrid turns the lines into the Import table, one row per non-empty sheet row.
            Call(import, "FillGrid");
            // Import(bool) is declared on frmSheetImport, the base of the import screens, and is
            // called with false.
            System.Reflection.MethodInfo run = typeof(Galaxy.Client.Pisces.Common.frmSheetImport).GetMethod("Import", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(bool) }, null);
            Answering(DialogResult.OK, () => run.Invoke(import, new object[] { false }));
            DataRow[] results = Field<DataSet>(import, "ds").Tables["Import"].Rows.Cast<DataRow>().ToArray();
            // One result per filled row, in sheet order; the empty row gives none.
            Assert.Equal(new[] { "已导入", "所属公司不存在" }, results.Select(r => (string)r["导入结果"]));

            using (frmCustomerDevelopInfo list = new frmCustomerDevelopInfo())
            {
                // the list shows the service steps (co_*); the newest is the member just imported
                DataRow row = Query(list, "CustomerDevelopInfo").OrderByDescending(r => (int)r["co_ID"]).First();
                Assert.Equal("未完成", row["co_Status"]);
                int id = (int)row["co_ID"];
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["co_ID"].Text == id.ToString());
                // UpdateToServer writes the one column of the given step; the list's next query
                // shows the new status.
                Answering(DialogResult.OK, () => Call(list, "UpdateToServer", id.ToString(), "co_Status", "完成"));
                Assert.Equal("完成", Query(list, "CustomerDevelopInfo").Single(r => (int)r["co_ID"] == id)["co_Status"]);
            }
        }

        [Fact]
        public void TheServiceStepsAreListedByTheChosenResponsibleEmployeeAndMarket()
        {
            // two members, each a customer with its own responsible employee; the first in the market 甲公司, the second in none
            string code = NewCode();
            // A random base ID in the nine-digit range keeps these customers apart from the seeded
            // 8001 and from earlier runs.
            int customer = new Random().Next(100000000, 199999999);
            for (int i = 0; i < 2; i++)
            {
                // The rows are inserted directly in SQL, one customer per pass, with IDs base and
                // base + 1.
                SQL.ExecDDL(string.Format("INSERT INTO Customer (cm_CustomerID, cm_FullName) VALUES ({0}, N'{1}')", customer + i, code + i));
                SQL.ExecDDL(string.Format("INSERT INTO CustomerInfoMarket (im_customerid, im_assignuser) VALUES ({0}, N'{1}')", customer + i, "员工" + code + i));
                // Only the first member belongs to company 1; the second has none.
                SQL.ExecDDL(string.Format("INSERT INTO CustomerDevelop (cd_FullName, cd_CustomerID, cd_CompanyID) VALUES (N'{1}', {0}, {2})", customer + i, code + i, i == 0 ? "1" : "NULL"));
                // MAX(cd_ID) picks the CustomerDevelop row just inserted, so each step belongs to
                // its own member.
                SQL.ExecDDL(string.Format("INSERT INTO CustomerDevelopInfo (co_CustomerDevelopID, co_Status, co_Remark) SELECT MAX(cd_ID), N'未完成', N'{0}' FROM CustomerDevelop", code + i));
            }
            using (frmCustomerDevelopInfo list = new frmCustomerDevelopInfo())
            {
                // The company filter is cleared first, so the employee filter alone decides which
                // rows are listed.
                Field<UltraComboEditor>(list, "infoCompany").Value = null;
                Field<UltraComboEditor>(list, "infoMarketEmployee").Text = "员工" + code + "1";
                // Rows of other tests are dropped by the code prefix; only the second member's
                // step is left.
                Assert.Equal(new[] { code + "1" }, Query(list, "CustomerDevelopInfo").Select(r => r["co_Remark"].ToString()).Where(n => n.StartsWith(code)));
                Field<UltraComboEditor>(list, "infoMarketEmployee").Text = "";
                Field<UltraComboEditor>(list, "infoCompany").Value = 1;
                // With company 1 and no employee, only the first member's step is left.
                Assert.Equal(new[] { code + "0" }, Query(list, "CustomerDevelopInfo").Select(r => r["co_Remark"].ToString()).Where(n => n.StartsWith(code)));
            }
        }

        [Fact]
        public void TheExportedContactsAreQueuedOneMail()
        {
            using (frmContactExport export = new frmContactExport())
            {
                // the sheet's customers, the first unknown (its line has no mail address), and the category asked for; 读取
                // answers with the contacts
                DataTable sheet = Field<System.Data.DataSet>(export, "ds").Tables[0];
                // The unknown customer first, then the seeded one; each line asks for contacts of
                // category 财务.
                foreach (string customer in new[] { "无此客户", "布拉雷维测试客户" })
                {
                    DataRow row = sheet.NewRow();
                    // Lines are numbered from 1 upward after any rows already in the sheet.
                    row["自动编号"] = sheet.Rows.Count + 1;
                    row["客户名称"] = customer;
                    row["联系人类别"] = "财务";
                    sheet.Rows.Add(row);
                }
                System.Reflection.MethodInfo read = typeof(frmContactExport).GetMethod("Import", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(bool) }, null);
                // Import(false) reads the contacts of each line from the server into the sheet.
                Answering(DialogResult.OK, () => read.Invoke(export, new object[] { false }));
                // SendEmail queues one message for all the addresses found, rather than sending
                // it.
                Answering(DialogResult.OK, () => Call(export, "SendEmail"));
            }
            System.Xml.XmlDocument queued = new System.Xml.XmlDocument();
            // The queued message is the newest row of SendMessageList, read as XML.
            queued.LoadXml(DBMessage.DB.SqlForString("SELECT sm_XmlData FROM SendMessageList WHERE sm_ID = (SELECT MAX(sm_ID) FROM SendMessageList)"));
            // One recipient only, since the unknown customer's line has no address.
            Assert.Equal(new[] { "li@example.com" }, queued.SelectNodes("/root/msg/d/r").Cast<System.Xml.XmlNode>().Select(n => n.InnerText));
            Assert.Equal("admin@galaxy.local", queued.SelectSingleNode("/root/msg/Sender").InnerText);
        }

        [Fact]
        public void TheVisitStatisticsCountACustomersVisitsAndShowTheLatest()
        {
            using (frmEventMarketReport report = new frmEventMarketReport())
            {
                // Company 1, where the seeded visit is kept.
                Field<UltraComboEditor>(report, "infoCompany").Value = 1;
                // from a day back: the range opens on the year's first day, and the seeded visit is of the day the catalog was made
                Field<UltraDateTimeEditor>(report, "udtEventDT1").Value = DateTime.Today.AddDays(-1);
                // The statistics give one row per customer; 8001's is the one checked.
                DataRow row = Query(report, "EventMarketReport").Single(r => (int)r["客户ID"] == 8001);
                Assert.Equal(1, (int)row["访问次数"]);
                Assert.Equal("年度服务回访", row["最近访问主题"]);
                // The editor is loaded with the visit named in the statistics row.
                using (frmEditEvent visit = new frmEditEvent(3, (int)row["访问ID"]))
                {
                    Assert.Equal("客户对开票服务满意", Fields(visit)["访问纪要"].Text);
                }
            }
        }

        [Fact]
        public void AVisitIsExportedOnTheVisitSheetWithItsCustomer()
        {
            // 导出访问记录 of customer 8001's visit: the sheet's date, company names, summary and business modes (none kept)
            int id = (int)SQL.GetDataTable("select 访问ID from v_customerevent where 客户ID=8001 order by 访问ID").Rows[0][0];
            using (frmEditEvent visit = new frmEditEvent(3, id))
            {
                // (the sheet is then opened with the program for .xls files, which a machine without one refuses: Access denied)
                List<string> errors = Errors(DialogResult.OK, () => Field<ToolStrip>(visit, "tspMain").Items["导出访问记录"].PerformClick());
                // A column that is missing from a DataTable would show up as a "does not belong"
                // error while the sheet is filled.
                Assert.DoesNotContain(errors, e => e.Contains("does not belong"));
            }
            // The sheet is written to a fixed file name in the client's temporary folder.
            using (System.IO.FileStream stream = System.IO.File.OpenRead(EnvironmentManagement.TempPath + "\\tmpcustomervisit.xls"))
            {
                // NPOI opens the .xls workbook, and the first sheet is the visit sheet.
                NPOI.SS.UserModel.ISheet sheet = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheetAt(0);
                string name = SQL.GetDataTable("select cm_FullName from Customer where cm_CustomerID=8001").Rows[0][0].ToString();
                // The cells are checked in this order: rows 3 and 4 of column 2 hold the
                // customer's name, row 12 the summary and row 7 the business mode label with no
                // value after it.
                Assert.Equal(new[] { name, name, "客户对开票服务满意", " 年度销售额(万元): " },
                    new[] { sheet.GetRow(3).GetCell(2), sheet.GetRow(4).GetCell(2), sheet.GetRow(12).GetCell(2), sheet.GetRow(7).GetCell(2) }.Select(c => c.ToString()));
            }
        }

        [Fact]
        public void ACustomerIsSavedAndReopened()
        {
            string name = "客户" + NewCode();
            frmEditCustomer edit = new frmEditCustomer();
            // Inside the dialog, an empty name is refused first, then the filled form is saved,
            // which closes the dialog with OK.
            Assert.Equal(DialogResult.OK, Showing<frmEditCustomer>(() => edit.ShowForm(""), f =>
            {
                // a customer needs its name
                Assert.Contains(Errors(DialogResult.OK, () => Call(f, "btnSave")), e => e.Contains("客户名称不能为空"));
                Fields(f)["cm_fullname"].Text = name;
                Fields(f)["cm_code"].Text = "C-" + name;
                Fields(f)["cm_shortname"].Text = "简称";
                Call(f, "btnSave");
            }));
            // Reopened read-only by the saved ID, only to read back the values; Showing cancels
            // the dialog afterwards.
            Showing<frmEditCustomer>(() => new frmEditCustomer { ReadOnly = true }.ShowForm(edit.outID), f =>
            {
                Assert.Equal(name, Fields(f)["cm_fullname"].Text);
                Assert.Equal("简称", Fields(f)["cm_shortname"].Text);
            });
        }

        [Fact]
        public void ALicenceIsSavedAndListed()
        {
            string no = NewCode();
            frmLicenseEdit edit = new frmLicenseEdit();
            Assert.Equal(DialogResult.OK, Showing<frmLicenseEdit>(() => edit.ShowForm(""), f =>
            {
                // The licence belongs to the seeded customer 8001.
                Field<UltraTextEditor>(f, "tb_li_CustomerID").GXSetValue("布拉雷维测试客户", "8001");
                Field<UltraComboEditor>(f, "tb_li_Category").Value = "海关注册登记";
                Field<UltraTextEditor>(f, "tb_li_LicenseNo").Text = no;
                Call(f, "btnSave");
            }));
            using (frmLicense list = new frmLicense())
            {
                // looked for by the customer's mnemonic typed into 客户
                Field<TextBox>(list, "infoCustomer").Text = "BLLW";
                DataRow row = Query(list, "v_License").Single(r => (string)r["许可证号"] == no);
                Assert.Equal("海关注册登记", row["证照类别"]);
                // The licence is stored under the current user's company.
                Assert.Equal(Convert.ToInt32(UserManagement.CurrentUser.UserCompanyIntID), Convert.ToInt32(row["所属公司ID"]));
            }
        }

        [Fact]
        public void LicencesImportedFromTheSheetAreListed()
        {
            string no = NewCode();
            using (frmLicenseImport import = new frmLicenseImport())
            {
                // the sheet as frmBaseImport reads it (as the member import's): 客户名称, 证照类别, 许可证号, 发证日期, 有效日期, 备案证号, 备案日期, 备注
                Field<List<string[]>>(import, "lines").AddRange(new[] { new[] { "No", "Col001", "Col002", "Col003", "Col004", "Col005", "Col006", "Col007", "Col008" },
                    new[] { "1", "客户名称", "证照类别", "许可证号", "发证日期", "有效日期", "备案证号", "备案日期", "备注" },
                    new[] { "2", "布拉雷维测试客户", "海关注册登记", no, "2026-01-05", "", "", "", "" }, new[] { "3", "无此客户", "", no, "", "", "", "", "" } });
                Call(import, "FillGrid");
                System.Reflection.MethodInfo run = typeof(Galaxy.Client.Pisces.Common.frmSheetImport).GetMethod("Import", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(bool) }, null);
                Answering(DialogResult.OK, () => run.Invoke(import, new object[] { false }));
                // One result per filled row in sheet order; the unknown customer's row is reported
                // and not imported.
                Assert.Equal(new[] { "已导入", "客户不存在" }, Field<DataSet>(import, "ds").Tables["Import"].Rows.Cast<DataRow>().Select(r => (string)r["导入结果"]));
            }
            using (frmLicense list = new frmLicense())
            {
                DataRow row = Query(list, "v_License").Single(r => (string)r["许可证号"] == no);
                // The 发证日期 text of the sheet is stored and listed as a DateTime.
                Assert.Equal(new DateTime(2026, 1, 5), (DateTime)row["发证日期"]);
            }
        }

        [Fact]
        public void ACustomerTaskIsAcceptedCompletedAndAudited()
        {
            string need = NewCode();
            frmEditTask add = new frmEditTask();
            Field<UltraTextEditor>(add, "infoCustomer").GXSetValue("布拉雷维测试客户", "8001");
            Field<UltraTextEditor>(add, "infoAssignUser").GXSetValue("Administrator", "1");
            Field<TextBox>(add, "infoTaskDescription").Text = need;
            // btnOK_Click saves the new task and sets DialogResult to OK.
            Answering(DialogResult.OK, () => Call(add, "btnOK_Click", null, EventArgs.Empty));
            Assert.Equal(DialogResult.OK, add.DialogResult);

            // the list's date range is written in the culture's date format, which the SQL stand-in compares as text
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // sv-SE formats dates as year-month-day, so their text sorts in the same order as the
            // dates; the old culture is restored in finally.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("sv-SE");
            try
            {
            using (frmTask list = new frmTask())
            {
                // Each call queries again, so the current state of the task is read.
                Func<DataRow> task = () => Query(list, "CustomerTask").Single(r => (string)r["需求描述"] == need);
                int id = Convert.ToInt32(task()["需求跟踪ID"]);
                Assert.Equal("待受理", task()["跟踪状态"]);
                // The steps have to run in this order: accept, complete, then pass the audit; each
                // one uses a fresh editor loaded by the task's ID.
                foreach (string step in new[] { "btnAccept_Click", "btnComplete_Click", "btnAuditPass_Click" })
                {
                    frmEditTask edit = new frmEditTask(id);
                    // Completing needs a description, which is then listed as 责任人完成描述.
                    if (step == "btnComplete_Click") Field<TextBox>(edit, "infoCompleteDescription").Text = "已办";
                    Answering(DialogResult.OK, () => Call(edit, step, null, EventArgs.Empty));
                    // a completed task waits in the list of those to audit
                    if (step == "btnComplete_Click") { Call(list, "AuditTaskList"); Assert.Contains(Field<DataSet>(list, "ds").Tables["CustomerTask"].Rows.Cast<DataRow>(), r => (string)r["需求描述"] == need); }
                }
                Assert.Equal("审核通过", task()["跟踪状态"]);
                Assert.Equal("已办", task()["责任人完成描述"]);
                // Galaxy.Client.Smart's RelatedForm opens the task by its ID
                string shown = null;
                // The task's ID is read back from the dialog that RelatedForm opens.
                Showing<frmEditTask>(() => Galaxy.Client.Smart.RelatedForm.ShowFormCustomerTask(id.ToString()), f => shown = Field<TextBox>(f, "infoTaskID").Text);
                Assert.Equal(id.ToString(), shown);
            }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void ASurveyGetsAQuestionThroughTheServer()
        {
            string text = NewCode();
            frmEditSurvey edit = new frmEditSurvey();
            Fields(edit)["cs_SurveyDescription"].Text = text;
            Fields(edit)["cs_StartDT"].Text = "2026-01-01";
            Fields(edit)["cs_EndDT"].Text = "2026-12-31";
            // "1" is stored as true in cs_PublishToWeb.
            Fields(edit)["cs_PublishToWeb"].Text = "1";
            Answering(DialogResult.OK, () => Call(edit, "btnSave"));
            Assert.Equal(DialogResult.OK, edit.DialogResult);

            using (frmSurvey list = new frmSurvey())
            {
                // Each call queries the list again, so the survey's counts are current.
                Func<DataRow> survey = () => { Call(list, "QueryData"); return Field<DataSet>(list, "ds").Tables["Survey"].Rows.Cast<DataRow>().Single(r => (string)r["cs_SurveyDescription"] == text); };
                int id = (int)survey()["cs_CustomerSurveyID"];
                Assert.True((bool)survey()["cs_PublishToWeb"]);

                // Adds one question row of category 3 to an editor's first table and returns it.
                Func<frmEditSurveyQuestion, DataRow> addQuestion = questions =>
                {
                    DataTable table = Field<DataSet>(questions, "ds").Tables[0];
                    DataRow question = table.NewRow();
                    question["sq_Question"] = "您的意见";
                    question["sq_QuestionCategoryID"] = 3;
                    table.Rows.Add(question);
                    return question;
                };
                frmEditSurveyQuestion ask = new frmEditSurveyQuestion(id);
                addQuestion(ask);
                Answering(DialogResult.OK, () => Call(ask, "btnOK_Click", null, EventArgs.Empty));
                // The editor counts the questions it saved.
                Assert.Equal(1, ask.QuestionCount);
                // The survey's question count follows the saved question.
                Assert.Equal(1, (int)survey()["cs_QuestionS"]);
                // A new editor for the same survey loads the saved question.
                Assert.Equal("您的意见", Field<DataSet>(new frmEditSurveyQuestion(id), "ds").Tables[0].Rows[0]["sq_Question"]);

                // deleted, the survey takes no more questions
                UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
                grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["cs_CustomerSurveyID"].Text == id.ToString());
                // The delete's question is answered Yes, and the survey is removed.
                Answering(DialogResult.Yes, () => Call(list, "DeleteButton_Click", null, EventArgs.Empty));
                frmEditSurveyQuestion late = new frmEditSurveyQuestion(id);
                addQuestion(late);
                // A question for the deleted survey is refused because the survey no longer
                // exists.
                Assert.Contains(Errors(DialogResult.OK, () => Call(late, "btnOK_Click", null, EventArgs.Empty)), e => e.Contains("问卷不存在"));
            }
        }
    }
}
