/*
 * Drives Rosette's list and edit screens through their private members, using the Field, Call and
 * Answering helpers, against the seeded orders and notes. Query reruns a list's QueryData and
 * copies the named table's rows. Click makes a row active and fires a menu item. Order combines
 * the two, so every assertion reads the order as the database holds it after the last click. The
 * export test points the process's main arguments at a program path in the tests' folder, writes
 * into its own temporary folder, and in a finally block puts back the consumer unit it changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Tests.ClientUserManagement;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Galaxy.Tests.ClientUserManagement.AdministrationEnvironment;

namespace Galaxy.Tests.ClientRosette
{
    /// <summary>Galaxy.Client.Rosette's jobs through its own screens' code, on the NebulaCommon catalog and its seed
    /// (db/NebulaCommon/3_seed_044.sql: the order 4401 out of the area entrusted to the agent 2016000044, the notes 4402 into
    /// the area and 4403 out of it), as the administrator, who may see that customer and that agent.</summary>
    [Collection("Client environment")]
    public class RosetteTests : IClassFixture<AdministrationEnvironment>
    {
        /// <summary>The list's rows after its query.</summary>
        private static DataRow[] Query(Form list, string strDataSet, string strTable)
        {
            // Answering with OK dismisses any window the query shows, so it cannot block on a
            // modal; the rows are read only after the query returns, from the data set field the
            // caller names.
            Answering(DialogResult.OK, () => Call(list, "QueryData", ""));
            return Field<DataSet>(list, strDataSet).Tables[strTable].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Makes a row the list's active row and clicks an item of one of its drop-down buttons, answering Yes.</summary>
        private static void Click(Form list, string strID, string strButton, string strItem)
        {
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            // Single throws if the id is missing from the grid or appears twice, so the list must
            // have been queried with the row visible before any click.
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["委托单ID"].Text == strID);
            // The button is found by caption among the FormFX menu bar's drop-down buttons;
            // exactly one may match, and the same holds for the item below.
            ToolStripDropDownButton button = Field<FormFX>(list, "_formFX").MenuBar.Items.OfType<ToolStripDropDownButton>().Single(b => b.Text == strButton);
            ToolStripItem item = button.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == strItem);
            // Yes answers the confirmation the item asks for before it acts.
            Answering(DialogResult.Yes, () => item.PerformClick());
        }

        private static DataRow Order(Form list, string strID)
        {
            // Every call queries again rather than reusing a row, so a value read after Click
            // reflects what the click wrote.
            return Query(list, "dS", "v_Shipment_AreaOut_Agent").Single(r => r["委托单ID"].ToString() == strID);
        }

        [Fact]
        public void TheAgentAcceptsAnOrderOutOfTheAreaAndCreatesItsAdviceNote()
        {
            Galaxy.Client.Rosette.AreaOut.frmShipment list = null;
            // Construction already loads the list, so any message it shows is answered OK.
            Answering(DialogResult.OK, () => list = new Galaxy.Client.Rosette.AreaOut.frmShipment());
            Assert.True(Order(list, "4401")["代理受理人"] is DBNull);
            // Each action is later undone in reverse order, so order 4401 ends with no acceptor
            // and no advice note, as the seed had it.
            Click(list, "4401", "受理委托单", "受理");
            Assert.Equal(1, Order(list, "4401")["代理受理人"]);
            Click(list, "4401", "关务建议书", "生成关务建议书");
            Assert.False(Order(list, "4401")["关务建议书创建时间"] is DBNull);
            Click(list, "4401", "关务建议书", "撤销关务建议书");
            Assert.True(Order(list, "4401")["关务建议书创建时间"] is DBNull);
            Click(list, "4401", "受理委托单", "撤销受理");
            Assert.True(Order(list, "4401")["代理受理人"] is DBNull);
        }

        [Fact]
        public void TheOrderOfTheListsEditIsSavedWithItsCodesButNotWithoutItsPacking()
        {
            // what the list's 编辑 does before the window shows: ShowForm's id, buttons, combos and load
            var edit = new Galaxy.Client.Rosette.AreaOut.frmShipmentEdit();
            // The private field is declared on the Ring base type; reflection with
            // NonPublic|Instance does not return a base class's private fields through the derived
            // type, so it is looked up there.
            typeof(Galaxy.Client.Ring.AreaOut.frmShipmentEdit_AR).GetField("_id", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(edit, "4401");
            Call(edit, "InitEvent");
            Call(edit, "InitForm");
            // LoadData reports success as a bool; false would mean the order could not be loaded.
            Assert.True((bool)Call(edit, "LoadData"));
            // 4401 is out of the area for export (401): the port, the destination country and the source district count
            Field<UltraComboEditor>(edit, "infoKouAn").Value = "2218";
            Field<UltraComboEditor>(edit, "infoQiYunGuo").Value = "142";
            Field<UltraComboEditor>(edit, "infoJinNeiMuDiDi").Value = "31222";
            Field<UltraComboEditor>(edit, "infoMaoYiGuo").Value = "142";
            Field<UltraComboEditor>(edit, "infoYunShuFangShi").Value = "2";
            Field<UltraComboEditor>(edit, "infoChengJiaoFangShi").Value = "3";
            Field<UltraTextEditor>(edit, "infoRemark").Value = "代理改过";
            // The packing kind is still unset, so the screen refuses the save and leaves
            // DialogResult other than OK; OK only dismisses its message.
            Answering(DialogResult.OK, () => Call(edit, "SaveData"));
            Assert.NotEqual(DialogResult.OK, edit.DialogResult);
            Field<UltraComboEditor>(edit, "infoBaoZhuangZhongLei").Value = "2";
            // With the packing kind set, the same save is accepted and closes with OK.
            Answering(DialogResult.OK, () => Call(edit, "SaveData"));
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            edit.Dispose();
            // Read back through the view after the screen is gone: the stored codes come back as
            // texts for packing and terms (2 shows 纸箱, 3 shows FOB), while the source district
            // keeps its code.
            DataRow row = Galaxy.Client.NebulaCommon.DBNebula.GetDataTable("SELECT * FROM neb.v_Shipment_AreaOut WHERE 委托单ID = 4401").Rows[0];
            Assert.Equal("代理改过", row["备注"]);
            Assert.Equal("纸箱", row["包装种类"]);
            Assert.Equal("FOB", row["成交方式"]);
            Assert.Equal("31222", row["境内货源地代码"]);
        }

        [Fact]
        public void EachAdviceNoteScreenListsTheAgentsNotesOfItsDirection()
        {
            Form areaIn = null, areaOut = null;
            Answering(DialogResult.OK, () => areaIn = new Galaxy.Client.Rosette.AreaIn.frmHSIQForm());
            Answering(DialogResult.OK, () => areaOut = new Galaxy.Client.Rosette.AreaOut.frmHSIQForm());
            // Each screen is queried on its own view; the seeded note 4402 must appear only in the
            // inbound list and 4403 only in the outbound one.
            string[] inIDs = Query(areaIn, "_dataSet", "v_HSIQForm_AreaIn").Select(r => r["关务建议书ID"].ToString()).ToArray();
            string[] outIDs = Query(areaOut, "_dataSet", "v_HSIQForm_AreaOut").Select(r => r["关务建议书ID"].ToString()).ToArray();
            Assert.Contains("4402", inIDs);
            Assert.DoesNotContain("4403", inIDs);
            Assert.Contains("4403", outIDs);
            Assert.DoesNotContain("4402", outIDs);
        }

        /// <summary>
        /// The "__Internal" library name resolves against the running Mono runtime itself, so this
        /// entry point exists only when the tests run under Mono.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>Runs the action as the program in the tests' folder: 导出关务文件 loads Galaxy.Client.Ring_Fenlevio's add-in from the program's folder
        /// (Application.StartupPath, bin/Client when the client runs), which in the test host is the SDK's own folder.</summary>
        private static void AsTheProgramBesideTheAddins(Action action)
        {
            string[] args = System.Environment.GetCommandLineArgs();
            // The original arguments are kept so they can be restored; only the clone's first
            // entry, the program path, is replaced.
            string[] program = (string[])args.Clone();
            program[0] = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Galaxy.Client.exe");
            mono_runtime_set_main_args(program.Length, program);
            // The arguments are restored even if the action throws, so later tests see the real
            // program path again.
            try { action(); }
            finally { mono_runtime_set_main_args(args.Length, args); }
        }

        /// <summary>Clicks 导出关务文件 with a note active, its save dialog answered with the folder; the messages shown.</summary>
        private static List<string> ExportCustomsFiles(Form list, string strID, string folder)
        {
            UltraGrid grid = Field<UltraGrid>(list, "ultGrid");
            grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["关务建议书ID"].Text == strID);
            List<string> messages = new List<string>();
            Answering(form =>
            {
                // A window that has a private msgbox_text field is taken for a message box: its
                // text is recorded and it is closed with OK. Any other window is taken for the
                // save dialog.
                System.Reflection.FieldInfo text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                if (text != null) { messages.Add((string)text.GetValue(form)); form.DialogResult = DialogResult.OK; return; }
                // The file-name box is the combo whose proposed name ends in .xlsx; putting the
                // folder in front of that name sends the file into the test's folder.
                ComboBox fileName = form.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".xlsx"));
                fileName.Text = System.IO.Path.Combine(folder, fileName.Text);
                form.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            }, () => AsTheProgramBesideTheAddins(() => Field<FormFX>(list, "_formFX").MenuBar.Items.Cast<ToolStripItem>().Single(i => i.Text == "导出关务文件").PerformClick()));
            // An empty list means the export showed no message at all.
            return messages;
        }

        [Fact]
        public void TheCustomsFilesOfANoteUnder404AreWrittenOnTheTemplateOfItsConsumerUnit()
        {
            // A fresh folder per run means the file pattern below can only match this run's
            // output.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "t044_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            Form list = null;
            Answering(DialogResult.OK, () => list = new Galaxy.Client.Rosette.AreaOut.frmHSIQForm());
            try
            {
                // The list has to be queried before ExportCustomsFiles can find note 4404 in the
                // grid.
                Query(list, "_dataSet", "v_HSIQForm_AreaOut");
                // fenletec's order 4404 (flag 404) is for Tellevan: Galaxy.Client.Ring_Fenlevio's ExportHSIQ404405Tellevan writes the note's files
                Assert.Empty(ExportCustomsFiles(list, "4404", folder));
                // Single also checks that exactly one file for the note was written.
                using (var fs = System.IO.File.OpenRead(System.IO.Directory.GetFiles(folder, "DeclareFile_AreaOut_*4404.xlsx").Single()))
                {
                    var sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(fs).GetSheet("发票");
                    // Row index 10 is the sheet's eleventh row; DataFormatter returns each cell as
                    // displayed text, so a numeric quantity compares as "5".
                    Assert.Equal(new[] { "RX-KB-02", "键盘", "5" }, new[] { 1, 2, 3 }.Select(c => new NPOI.SS.UserModel.DataFormatter().FormatCellValue(sheet.GetRow(10).GetCell(c))).ToArray());
                }
                // an order naming no consumer unit, or one without a template, is refused
                foreach (var unit in new[] { Tuple.Create("NULL", "生产消费单位不存在!"), Tuple.Create("2017000003", "客户对应的导出模板不存在!") })
                {
                    // The first pass clears the consumer unit (NULL) and the second names a
                    // customer with no template; each must give exactly its one message.
                    Galaxy.Client.NebulaCommon.DBNebula.DB.SqlForNonQuery("UPDATE neb.Shipment SET sp_ShipToCustomerID = " + unit.Item1 + " WHERE sp_ShipmentID = 4404");
                    Assert.Equal(new[] { unit.Item2 }, ExportCustomsFiles(list, "4404", folder).ToArray());
                }
            }
            finally
            {
                // Puts back the consumer unit the seed gives the order whether the assertions
                // passed or not, then frees the list and removes the folder with its files.
                Galaxy.Client.NebulaCommon.DBNebula.DB.SqlForNonQuery("UPDATE neb.Shipment SET sp_ShipToCustomerID = 2017000001 WHERE sp_ShipmentID = 4404");
                list.Dispose();
                System.IO.Directory.Delete(folder, true);
            }
        }
    }
}
