/*
 * Exercises the FTZWMS declaration screens that run without the customs web services. These are
 * the editors NebulaCommon opens by name, the hub window's buttons that open a new declaration or
 * order, a detail-line editor hosted on a bare form, and the distribution-declaration list over
 * the local SQLite store. Modal editors are driven from inside Answering's callback, which fills
 * fields, clicks toolbar items, calls SaveData by reflection and then closes the dialog so that
 * the opening click returns. Results are read back from the NebulaCommon database through
 * DBNebula, or from the local store through DBLite. A set of handled forms keeps a callback from
 * acting twice on a form it meets again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Crab.FTZWMS;
using Galaxy.Client.Crab.HSDecForm;
using Galaxy.Client.Environment;
using Galaxy.Client.NebulaCommon;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientCrabFTZWMS
{
    /// <summary>Galaxy.Client.Crab.FTZWMS's jobs that run here (the customs web services are out of reach): the declaration editors that
    /// NebulaCommon opens by name, on the NebulaCommon seed, and the distribution-declaration list over the local
    /// SQLite store (GalaxySQLite.db), as the administrator.</summary>
    [Collection("Client environment")]
    public class CrabFTZWMSTests : IClassFixture<AdministrationEnvironment>
    {
        [Fact]
        public void ADeclarationOpensInTheEditorOfItsKind()
        {
            // 7001 is a PortImport declaration (IEFlag type 1), so NebulaCommon picks the import editor by name.
            // the editor is taken as the answering timer closes it (a timer of the test's own could miss it)
            Form shown = null;
            // Every form the callback meets is closed with OK, the editor included; through ??,
            // shown keeps only the first editor.
            Answering(form =>
            {
                if (form is frmHSDecFormEditBase) shown = shown ?? form;
                form.DialogResult = DialogResult.OK;
            }, () => Forms.ShowHSDecForm("7001"));
            Assert.IsType<frmHSDecFormImportEdit>(shown);
            // The editor's head grid is bound to a DataTable, and Single requires exactly one head
            // row for the declaration.
            DataTable head = (DataTable)Field<UltraGrid>(shown, "ultGridHead").DataSource;
            Assert.Equal("220120241000000001", head.Rows.Cast<DataRow>().Single()["hf_HSNo"]);
        }

        [Fact]
        public void TheHubsImportDeclarationIsCreatedWithALineAndSaved()
        {
            // 进口报关 opens a new import declaration: its customer and number in the head row, a line through 新增明细
            // (frmHSDecFormDetailEdit), then 保存; saving without the customer is refused first
            using (var hub = new Galaxy.Client.Crab.IndexForm())
            foreach (bool withCustomer in new[] { false, true })
            {
                // a button clicks only on a shown window
                hub.Show();
                // messages and handled are created anew for each pass, so the refusal seen without
                // a customer cannot leak into the pass with one.
                var messages = new System.Collections.Generic.List<string>();
                var handled = new System.Collections.Generic.HashSet<Form>();
                Answering(form =>
                {
                    // HashSet.Add returns false for a form already handled, so a form met again is
                    // left alone.
                    if (!handled.Add(form)) return;
                    // The detail editor is filled with a line whose total is quantity times price
                    // (3 × 500 = 1500) and is saved; it is not closed here.
                    if (form is frmHSDecFormDetailEdit)
                    {
                        Field<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "infoCodeT").Value = "84713000";
                        Field<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "infoCodeS").Value = "00";
                        Field<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "infoGName").Value = "便携式自动数据处理设备";
                        Field<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "infoComment").Value = "14英寸";
                        Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(form, "infoQty").Value = 3m;
                        Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "infoUnitName").Value = "007";
                        Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(form, "infoDeclPrice").Value = 500m;
                        Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(form, "infoTradeTotal").Value = 1500m;
                        Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "infoTradeCurr").Value = "502";
                        Call(form, "SaveData");
                        return;
                    }
                    // Any form other than the two editors is treated as a message box: its private
                    // msgbox_text is recorded and the box is closed with OK.
                    if (!(form is frmHSDecFormImportEdit)) { messages.Add(Field<string>(form, "msgbox_text")); form.DialogResult = DialogResult.OK; return; }
                    // BeginInvoke defers the work until the callback has returned; 新增明细 then opens
                    // the detail editor modally, and this same callback fills that editor on its
                    // own turn.
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        DataRow head = ((DataTable)Field<UltraGrid>(form, "ultGridHead").DataSource).Rows[0];
                        // Only the second pass sets the customer; the first leaves hf_CustomerID
                        // empty, so SaveData must refuse.
                        if (withCustomer) head["hf_CustomerID"] = 2017000003;
                        head["hf_HSNo"] = "220420261000032001";
                        Field<ToolStrip>(form, "tspMain").Items["新增明细"].PerformClick();
                        Call(form, "SaveData");
                        // When the save did not close the editor with OK, as in the refused first
                        // pass, the editor is cancelled so that the hub's click returns.
                        if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                    }));
                }, () => Field<Infragistics.Win.Misc.UltraButton>(hub, "btnHSDecImport").PerformClick());
                // Looks up the saved head by the number written into the head row; the first pass
                // must find no row.
                DataTable saved = DBNebula.GetDataTable("SELECT hf_HSDecFormID, hf_IEFlagID, hf_CustomerID FROM cus.HSDecForm WHERE hf_HSNo = '220420261000032001'");
                if (!withCustomer)
                {
                    Assert.Contains(messages, m => m.Contains("hf_CustomerID"));
                    Assert.Empty(saved.Rows);
                    continue;
                }
                Assert.Empty(messages);
                DataRow row = saved.Rows.Cast<DataRow>().Single();
                Assert.Equal("3", row["hf_IEFlagID"].ToString());
                DataRow line = DBNebula.GetDataTable("SELECT * FROM cus.v_HSDecFormDetail WHERE 海关报关单ID = " + row["hf_HSDecFormID"]).Rows.Cast<DataRow>().Single();
                // Values are compared as invariant-culture strings, so the view's numeric columns
                // read back as "3.0000" and "1500.00"; 序号 "1" is the number given to the only
                // line.
                Assert.Equal(new[] { "1", "84713000", "14英寸", "3.0000", "007", "1500.00", "502" },
                    new[] { "序号", "海关编号T", "规格型号", "申报数量", "申报单位代码", "总价", "币制代码" }.Select(c => Convert.ToString(line[c], System.Globalization.CultureInfo.InvariantCulture)).ToArray());
            }
        }

        [Fact]
        public void TheOriginCountryPickedForALineIsSaved()
        {
            // a line of an import declaration: the origin country combo writes the line's country cell
            DataTable detail = new DataTable();
            // All columns are untyped strings named as the editor reads them from the grid row;
            // Rows.Add fills the first seven in order, and the rest are set by name.
            foreach (string c in new[] { "序号", "项号", "海关编号T", "海关编号S", "商品名称", "规格型号", "申报数量", "第二单位数量", "第一单位数量", "申报单位代码", "申报单位",
                "第一单位代码", "第一单位", "第二单位代码", "第二单位", "单价", "总价", "币制代码", "币制", "征免方式代码", "征免方式", "原产最终目的国地区代码", "原产最终目的国地区" })
                detail.Columns.Add(c);
            detail.Rows.Add("1", "", "84713000", "00", "便携式自动数据处理设备", "14英寸", "3");
            detail.Rows[0]["申报单位代码"] = "007";
            detail.Rows[0]["单价"] = "500";
            detail.Rows[0]["总价"] = "1500";
            detail.Rows[0]["币制代码"] = "502";
            using (Form host = new Form())
            {
                // The grid is hosted on a shown form and then bound, and the editor is built on
                // its first row with "3" as its second argument.
                UltraGrid grid = new UltraGrid();
                host.Controls.Add(grid);
                host.Show();
                grid.DataSource = detail;
                frmHSDecFormDetailEdit edit = null;
                Answering(DialogResult.OK, () => edit = new frmHSDecFormDetailEdit(grid.Rows[0], "3"));
                Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(edit, "infoOriginCountry").Value = "142";
                // SaveData writes the picked combo value back through the grid row, so the bound
                // DataTable itself is checked.
                Answering(DialogResult.OK, () => Call(edit, "SaveData"));
                Assert.Equal("142", detail.Rows[0]["原产最终目的国地区代码"]);
            }
        }

        [Fact]
        public void TheHubsEditScreenEntersANewShipmentOrderOutOfTheArea()
        {
            // 编辑界面 opens Galaxy.Client.Helix's order editor with no ID: a new order, saved with its customer, flag and number
            using (var hub = new Galaxy.Client.Crab.IndexForm())
            {
                hub.Show();
                var messages = new System.Collections.Generic.List<string>();
                var handled = new System.Collections.Generic.HashSet<Form>();
                Answering(form =>
                {
                    if (!handled.Add(form)) return;
                    // Every form other than frmShipmentEdit is recorded as a message box and
                    // closed with OK.
                    if (!(form is Galaxy.Client.Helix.AreaOut.frmShipmentEdit)) { messages.Add(Field<string>(form, "msgbox_text")); form.DialogResult = DialogResult.OK; return; }
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        // Controls are found by name with searchAllChildren true; Single fails if
                        // a name is missing or appears twice.
                        form.Controls.Find("info委托单编号", true).Single().Text = "SH2026032001";
                        ((Infragistics.Win.UltraWinEditors.UltraComboEditor)form.Controls.Find("info客户", true).Single()).Value = 2017000003;
                        ((Infragistics.Win.UltraWinEditors.UltraComboEditor)form.Controls.Find("info进出口标识", true).Single()).Value = 2;
                        ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)form.Controls.Find("info件数", true).Single()).Value = 4m;
                        Call(form, "SaveData");
                        if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                    }));
                }, () => Field<Infragistics.Win.Misc.UltraButton>(hub, "btnSampleEdit").PerformClick());
                // The save must not raise any message box.
                Assert.Empty(messages);
                DataRow order = DBNebula.GetDataTable("SELECT 客户名称, 进出口标识, 件数 FROM neb.v_Shipment_AreaOut WHERE 委托单编号 = 'SH2026032001'").Rows.Cast<DataRow>().Single();
                // The view's customer name, flag text and piece count are compared as strings.
                Assert.Equal(new[] { "renratix", "出区", "4" }, new[] { order["客户名称"], order["进出口标识"], order["件数"] }.Select(v => v.ToString()).ToArray());
            }
        }

        [Fact]
        public void TheDistributionDeclarationListShowsTheLocalDeclarationsByStatus()
        {
            // The row is deleted first so the insert can be repeated on every run; all values are
            // bound as parameters.
            DBLite.DB.SqlForNonQuery("delete from tallator_FBDeclForm where df_HSIQFormID = @id", new[] { "@id" }, new[] { "32001" });
            DBLite.DB.SqlForNonQuery("insert into tallator_FBDeclForm (df_HSIQFormID, df_billNo, df_HSBillNo, df_Status, df_StatusDT) values (@id, @bill, @hs, @status, @dt)",
                new[] { "@id", "@bill", "@hs", "@status", "@dt" }, new[] { "32001", "FB32001", "HS32001", "1", "2026-12-01 10:00:00" });

            frmTALLATORProtionMOutQry list = null;
            // The list is built and queried inside Answering, so any box it shows is closed with
            // OK.
            Answering(DialogResult.OK, () => list = new frmTALLATORProtionMOutQry());
            Answering(DialogResult.OK, () => Call(list, "QueryData", ""));
            DataRow row = Field<DataSet>(list, "ds").Tables["TALLATOR_FBDeclForm"].Rows.Cast<DataRow>().Single(r => r["企业编号"].ToString() == "FB32001");
            // The stored df_Status "1" must appear as 上传成功 in 数据状态, and df_HSBillNo as 报关申请单号.
            Assert.Equal("上传成功", row["数据状态"]);
            Assert.Equal("HS32001", row["报关申请单号"]);
        }
    }
}
