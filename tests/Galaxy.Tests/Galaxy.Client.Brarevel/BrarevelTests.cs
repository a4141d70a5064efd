/*
 * Drives the Brarevel warehouse client's own forms by setting their private controls through Field
 * and invoking their private handlers through Call, then checks the rows the forms hold or reads
 * the tables back with Galaxy.Client.Smart.SQL. All tests share the "Client environment"
 * collection and the AdministrationEnvironment fixture, so they run one after another on the same
 * seeded database, and documents saved or confirmed here stay there. Query, Select and Ledger feed
 * list forms their conditions and return rows. PointTheServerAt sends the server's partner calls
 * to a local StandIn process, whose folder the EDI tests then inspect.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Brarevel.InDoc;
using Galaxy.Client.Brarevel.InvQuery;
using Galaxy.Client.Brarevel.OutDoc;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Tests.Stubs;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;
using frmInventoryCheckHelper = Galaxy.Client.Brarevel.Inventory.frmInventoryCheckHelper;

namespace Galaxy.Tests.ClientBrarevel
{
    /// <summary>Galaxy.Client.Brarevel's jobs through its own screens' code, on the wms objects of the Pisces catalog (seeded customer 8001).</summary>
    [Collection("Client environment")]
    public class BrarevelTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>
        /// Runs the form's QueryData with OK as the answer to its dialogs, then reads the named
        /// table from the form's private DataSet "ds"; DataTableCollection returns null for an
        /// unknown name, so a wrong table name fails on Rows.
        /// </summary>
        private static DataRow[] Query(Form list, string strTable)
        {
            Answering(DialogResult.OK, () => Call(list, "QueryData"));
            return Field<DataSet>(list, "ds").Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        private static void Select(UltraComboEditor combo, string strValue)
        {
            // Items are compared by Convert.ToString of their DataValue, so an int value 1 matches
            // "1"; when nothing matches, FindIndex gives -1 and that is passed on as the index.
            combo.SelectedIndex = combo.Items.Cast<Infragistics.Win.ValueListItem>().ToList().FindIndex(i => Convert.ToString(i.DataValue) == strValue);
        }

        [Fact]
        public void StockIsSummedByProductAndStatus()
        {
            frmInventoryProduct form = new frmInventoryProduct();
            // Only the customer text is set here; the Tag is left empty.
            Field<UltraTextEditor>(form, "infoCustomer").Text = "BLLW";
            DataRow[] rows = Query(form, "库存");
            // Single fails on zero or several rows, so the summary must give exactly one row per
            // SKU and 未税已税 status.
            DataRow laptops = rows.Single(r => (string)r["SKU"] == "BR-001" && (string)r["未税已税"] == "未税");
            Assert.Equal(100m, Convert.ToDecimal(laptops["库存数量"]));
            // 可用数量 is 20 below 库存数量, so the summary keeps the two quantities apart rather than
            // repeating one.
            Assert.Equal(80m, Convert.ToDecimal(laptops["可用数量"]));
            // Four product and status groups in all for this customer.
            Assert.Equal(4, rows.Length);
        }

        /// <summary>The server's settings of the partners' addresses, at the stand-in.</summary>
        private static void PointTheServerAt(StandIn partner)
        {
            // Both partners use the same port and differ only by path, so one StandIn process
            // receives the calls for either partner.
            Galaxy.Server.Environment.ConfigManagement.SetConfig("galaxy.server.brarevel.galnetro.url", "http://127.0.0.1:" + partner.Port + "/galnetro");
            Galaxy.Server.Environment.ConfigManagement.SetConfig("galaxy.server.brarevel.quarinia.url", "http://127.0.0.1:" + partner.Port + "/quarinia");
        }

        private static string Texts(Control control)
        {
            // GetFields with NonPublic and Instance returns the control type's private fields but
            // not the private fields of its base types; each string field becomes a name=value
            // pair, which is used as the failure message when a save is refused.
            return string.Join(" ", control.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.Name + "=" + f.GetValue(control)));
        }

        /// <summary>The movements of a product over the last days, as the ledger lists them.</summary>
        private static DataRow[] Ledger(string strProductID, string strSKU)
        {
            // The SKU box carries the SKU in Text and the product ID in Tag, and the query reads
            // both.
            frmInventoryIOLog form = new frmInventoryIOLog();
            Field<UltraTextEditor>(form, "SKU").Text = strSKU;
            Field<UltraTextEditor>(form, "SKU").Tag = strProductID;
            // Yesterday to tomorrow covers every movement made earlier in the same run.
            Field<UltraDateTimeEditor>(form, "infoDT1").Value = DateTime.Today.AddDays(-1);
            Field<UltraDateTimeEditor>(form, "infoDT2").Value = DateTime.Today.AddDays(1);
            return Query(form, "InventoryIOLog");
        }

        [Fact]
        public void AnInboundDocumentKeepsTheCustomersASN()
        {
            // The six-argument constructor opens an unsaved document for customer 1318; its detail
            // line is built by hand in the form's own table.
            frmInDocEdit edit = new frmInDocEdit("1318", "IXVOTIA", "1", "示例甲公司", "1", "入库单");
            DataRow line = Field<DataSet>(edit, "ds").Tables["入库单明细"].NewRow();
            line["行号"] = 1; line["SKU"] = "IX-001"; line["产品ID"] = 3; line["单位"] = "只"; line["数量"] = 1m;
            Field<DataSet>(edit, "ds").Tables["入库单明细"].Rows.Add(line);
            Field<UltraTextEditor>(edit, "infoCustomerPONo").Text = "PO-7";
            Field<UltraTextEditor>(edit, "infoCustomerASNNo").Text = "ASN-7";
            Field<UltraTextEditor>(edit, "infoCustomerASNType").Text = "T7";
            // After SaveDoc, edit.outID holds the new document's ID, which is then placed into the
            // SQL text.
            Answering(DialogResult.OK, () => Call(edit, "SaveDoc"));
            DataRow doc = Galaxy.Client.Smart.SQL.GetDataTable("select in_CustomerASNNo, in_CustomerASNType from wmsInDoc where in_InDocID = " + edit.outID).Rows[0];
            // ItemArray follows the order of the select list, ASN number first and ASN type
            // second.
            Assert.Equal(new object[] { "ASN-7", "T7" }, doc.ItemArray);
        }

        [Fact]
        public void AnInboundDocumentReceivedAndConfirmedPutsItsGoodsInStockAndTheLedgerOpensIt()
        {
            // A new 入库单 of the EDI customer, as its editor's new-document constructor opens it, with one line.
            frmInDocEdit edit = new frmInDocEdit("1318", "IXVOTIA", "1", "示例甲公司", "1", "入库单");
            DataRow line = Field<DataSet>(edit, "ds").Tables["入库单明细"].NewRow();
            // Six are ordered; only four are received below, which leaves two for the sub-order.
            line["行号"] = 1; line["SKU"] = "IX-001"; line["产品ID"] = 3; line["单位"] = "只"; line["数量"] = 6m;
            Field<DataSet>(edit, "ds").Tables["入库单明细"].Rows.Add(line);
            string said = "";
            // Every form shown during the save adds its string fields to said before it is
            // answered OK, so a failed save shows what it displayed.
            Galaxy.Tests.ClientEnvironment.LocalEnvironment.Answering(form => { said += Texts(form); form.DialogResult = DialogResult.OK; }, () => Call(edit, "SaveDoc"));
            Assert.True(DialogResult.OK == edit.DialogResult, said);

            // 收货 of four of them into A-01, then 确认 of the receipt and of the document.
            string docID = edit.outID;
            // The form is reopened by ID so that its grid and flags are loaded from the saved
            // document.
            edit = new frmInDocEdit(docID);
            UltraGrid lines = Field<UltraGrid>(edit, "ultGridDocDetail");
            // The grid must hold exactly the one line, and 收货 works on the active row.
            lines.ActiveRow = lines.Rows.Cast<UltraGridRow>().Single();
            Galaxy.Tests.ClientEnvironment.LocalEnvironment.Answering(form =>
            {
                // The receiving dialog is filled with location 1 and quantity 4 and saves itself;
                // every other dialog, such as a confirmation prompt, is answered Yes.
                if (form is frmInDocReceiveEdit)
                {
                    Field<UltraComboEditor>(form, "infoLocation").Value = 1;
                    Field<UltraNumericEditor>(form, "infoQuantity").Value = 4m;
                    Call(form, "SaveData");
                }
                else form.DialogResult = DialogResult.Yes;
            }, () => Call(edit, "btn1_ShouHuo_Click", null, EventArgs.Empty));
            // The document is refused while its receipt is not yet in stock.
            Answering(DialogResult.Yes, () => Call(edit, "btn1_Confirm_Click", null, EventArgs.Empty));
            // The order matters: btn2 confirms the receipt, and only after that does btn1 set
            // _Confirmed.
            Assert.False(Field<bool>(edit, "_Confirmed"));
            Answering(DialogResult.Yes, () => Call(edit, "btn2_Confirm_Click", null, EventArgs.Empty));
            Answering(DialogResult.Yes, () => Call(edit, "btn1_Confirm_Click", null, EventArgs.Empty));
            Assert.True(Field<bool>(edit, "_Confirmed"));
            // Four of the six ordered are now recorded as received.
            Assert.Equal(4m, Convert.ToDecimal(Field<DataSet>(edit, "ds").Tables["入库单明细"].Rows[0]["已收货数量"]));

            // The ledger holds the movement under 入库单, and its 业务ID opens the document again.
            DataRow movement = Ledger("3", "IX-001").Single();
            // The receipt of four appears as one ledger movement, described by its document type.
            Assert.Equal("入库单", movement["业务描述"]);
            Assert.Equal(4m, Convert.ToDecimal(movement["数量"]));
            // Reopening by 业务ID proves the ledger stores the document's ID; the extra form is
            // disposed at once.
            using (frmInDocEdit again = new frmInDocEdit(movement["业务ID"].ToString()))
                Assert.Equal(docID, Field<UltraTextEditor>(again, "infoDocID").Text);

            // 子订单: a new document for the two still awaited.
            Answering(DialogResult.OK, () => Call(edit, "btn1_SubDoc_Click", null, EventArgs.Empty));
            // 6 ordered minus 4 received gives the 2 on the sub-order, which is found through its
            // 源入库单ID link to the first document; Rows[0][0] reads its first line.
            Assert.Equal(2m, Convert.ToDecimal(Galaxy.Client.Smart.SQL.GetDataTable(
                "select 数量 from v_wmsInDocDetail d inner join v_wmsInDoc h on h.入库单ID = d.入库单ID where h.源入库单ID = " + docID).Rows[0][0]));

            // EDI: the confirmation goes to the partner's service, which keeps it, and the document is stamped.
            using (StandIn partner = new StandIn("EdiPartner", StandIn.FolderArgument))
            {
                PointTheServerAt(partner);
                Answering(DialogResult.Yes, () => Call(edit, "btn1_EDI_Click", null, EventArgs.Empty));
                // Single requires exactly one message file under the galnetro folder after the
                // first send.
                string message = File.ReadAllText(Directory.GetFiles(Path.Combine(partner.Folder, "galnetro")).Single());
                Assert.Contains("<SKU>IX-001</SKU>", message);
                // The send is stamped in in_ConfirmEDISendDT, which is the stamp the second send
                // is refused on.
                Assert.NotEqual(DBNull.Value, Galaxy.Client.Smart.SQL.GetDataTable("select in_ConfirmEDISendDT from wmsInDoc where in_InDocID = " + docID).Rows[0][0]);
                // A second EDI of the same document is refused by the code's own condition.
                Answering(DialogResult.Yes, () => Call(edit, "btn1_EDI_Click", null, EventArgs.Empty));
                // Still one file, so the second call sent nothing.
                Assert.Single(Directory.GetFiles(Path.Combine(partner.Folder, "galnetro")));
            }
        }

        [Fact]
        public void AnOutboundDocumentShowsTheStockAllocatedToIt()
        {
            // Document 2 is seeded; its allocation grid's DataTable lists BR-002 before BR-001,
            // and the assert checks that order.
            using (frmOutDocEdit edit = new frmOutDocEdit("2"))
            {
                DataTable lines = (DataTable)Field<UltraGrid>(edit, "ultGridAllocate").DataSource;
                Assert.Equal(new[] { "BR-002", "BR-001" }, lines.Rows.Cast<DataRow>().Select(r => (string)r["SKU"]).ToArray());
            }
        }

        [Fact]
        public void TheCarrierRefusesADeliveryOrderWithoutLines()
        {
            // An outbound document of the carrier's with freight information but nothing allocated.
            Galaxy.Client.Smart.SQL.GetDataTable("insert into wmsOutDoc (ou_CustomerID, ou_BelongCompanyID, ou_CustomerPONo) values (8001, 1, 'PO-Q'); " +
                "insert into wmsFreightInfo (fi_FreightInfoDocID, fi_DocCategoryID, fi_CarrierID, fi_Carrier) select max(ou_OutDocID), 3, 8108, 'Quarinia' from wmsOutDoc; " +
                "select max(ou_OutDocID) from wmsOutDoc");
            // The new ID is read again as the maximum; this holds only because the tests in this
            // collection never run at the same time.
            int id = Convert.ToInt32(Galaxy.Client.Smart.SQL.GetDataTable("select max(ou_OutDocID) from wmsOutDoc").Rows[0][0]);
            using (StandIn partner = new StandIn("EdiPartner", StandIn.FolderArgument))
            {
                PointTheServerAt(partner);
                // DataExchange is loaded by name from the client assembly; if the name does not
                // match, GetType returns null and CreateInstance throws.
                object exchange = Activator.CreateInstance(typeof(frmInDocEdit).Assembly.GetType("Galaxy.Client.Brarevel.Common.DataExchange"));
                // sent starts as true, so the assert proves the call returned false rather than
                // leaving it unassigned.
                bool sent = true;
                Answering(DialogResult.OK, () => sent = (bool)Call(exchange, "OutDoc_EDIToLogisticCompany", id));
                Assert.False(sent);
                // The quarinia folder was never created, so nothing reached the partner.
                Assert.False(Directory.Exists(Path.Combine(partner.Folder, "quarinia")));
                // The send stamp stays DBNull when the send is refused.
                Assert.Equal(DBNull.Value, Galaxy.Client.Smart.SQL.GetDataTable("select ou_EDIToLogisticCompanyDT from wmsOutDoc where ou_OutDocID = " + id).Rows[0][0]);
            }
        }

        [Fact]
        public void AStockTakeSheetTakesTheStockLinesTheWizardSelects()
        {
            // Each call builds a fresh wizard; a null strLocation leaves 库位 at its first item.
            decimal[] Take(string strLocation)
            {
                frmInventoryCheckHelper form = new frmInventoryCheckHelper();
                Field<UltraTextEditor>(form, "infoCustomer").Text = "布拉雷维测试客户";
                // The Tag carries the customer ID and the Text only its name; the same holds for
                // the company below.
                Field<UltraTextEditor>(form, "infoCustomer").Tag = 8001;
                Field<UltraTextEditor>(form, "infoBelongCompany").Text = "公司";
                Field<UltraTextEditor>(form, "infoBelongCompany").Tag = 1;
                Select(Field<UltraComboEditor>(form, "infoWarehouse"), "1");
                if (strLocation != null) Select(Field<UltraComboEditor>(form, "infoLoc"), strLocation);
                Field<UltraComboEditor>(form, "infoGoodsStatus").SelectedIndex = 1;   // 良品
                Answering(DialogResult.OK, () => Call(form, "btnNext_Click", null, EventArgs.Empty));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Only the newest stock-take, the one with the largest ID, is read, with its lines
                // sorted by book quantity.
                DataTable lines = Galaxy.Client.Smart.SQL.GetDataTable(
                    "select d.icd_BookQuantity from wmsInventoryCheckDetail d where d.icd_InventoryCheckID = (select max(ic_InventoryCheckID) from wmsInventoryCheck) order by d.icd_BookQuantity");
                return lines.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])).ToArray();
            }

            // Location 2 holds a single 50 line; without a location the sheet also takes the 10
            // and 100 lines.
            Assert.Equal(new[] { 50m }, Take("2"));
            // 库位 left at its blank first item takes the stock of every location.
            Assert.Equal(new[] { 10m, 50m, 100m }, Take(null));
        }

        [Fact]
        public void TheOutboundSummaryOfTheChosenDocumentsIsExported()
        {
            // TrimEnd removes the trailing separator, so GetDirectoryName returns the folder above
            // TempPath: "C:\x\tmp\" becomes "C:\x\tmp" and then "C:\x". Files are counted
            // recursively before and after the export.
            string folder = Path.GetDirectoryName(EnvironmentManagement.TempPath.TrimEnd('/', '\\'));
            int before = Directory.GetFiles(folder, "*.xls", SearchOption.AllDirectories).Length;
            frmOutDocHelper_ExportDetailSummary form = new frmOutDocHelper_ExportDetailSummary();
            // The XML chooses documents 1 and 2 by ItemID.
            form.strXml = "<root><OutDoc><ItemID>1</ItemID></OutDoc><OutDoc><ItemID>2</ItemID></OutDoc></root>";
            Answering(DialogResult.OK, () => Call(form, "btnOK_Click", null, EventArgs.Empty));
            DataRow[] rows = Field<DataSet>(form, "ds").Tables["出库汇总"].Rows.Cast<DataRow>().ToArray();
            // One summary row per chosen document, allocated 23 and 5, in that order.
            Assert.Equal(new[] { 23m, 5m }, rows.Select(r => Convert.ToDecimal(r["已分配数量"])).ToArray());
            // Exactly one new .xls file anywhere under the folder.
            Assert.Equal(before + 1, Directory.GetFiles(folder, "*.xls", SearchOption.AllDirectories).Length);
        }
    }

}
