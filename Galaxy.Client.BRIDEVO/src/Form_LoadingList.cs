/*
 * Reads a loading list from the first sheet of a chosen Excel workbook through Excel interop into
 * the List table of the LoadingList dataset, merging lines that share supplier and article. It
 * then recalculates NW, GW, VOL and Ctens on the matching database detail lines and on their
 * customs bill lines, and sends those values back. Two import handlers read the same columns from
 * two sheet layouts and fill the same table, labels and shipment combo. The calls must come in
 * order: the file picker enables the import buttons, a complete import enables the update button,
 * and the update reads the table and labels the import filled.
 */
using Galaxy.Base;
using Galaxy.Client.Environment;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace Galaxy.Client.BRIDEVO
{
    public partial class Form_LoadingList : Form
    {
        public Form_LoadingList()
        {
            // The three action buttons start disabled in the designer; only the file picker and
            // the import handlers enable them.
            InitializeComponent();
        }

        /// <summary>
        /// The chosen path is kept only in the label text, and both import handlers open that text.
        /// When the dialog is cancelled the file name is empty, File.Exists fails, and both import
        /// buttons are disabled again.
        /// </summary>
        private void label15_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "Excel2003|*.xls|Excel2007|*.xlsx";
            fd.ShowDialog();
            label15.Text = fd.FileName;
            if (System.IO.File.Exists(label15.Text))
            {
                button1.Enabled = true;
                button3.Enabled = true;
            }
            else
            {
                button1.Enabled = false;
                button3.Enabled = false;
            }
        }

        /// <summary>
        /// Imports the older layout: shipment ID from A1, CSMID from A4, container number from C4,
        /// and item rows from row 6 down. The combo and the table are cleared first, so a second
        /// import replaces the data instead of adding to it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();
            loadingList.List.Clear();
            // Both the success path and the catch close the workbook without saving and quit this
            // Excel instance.
            Microsoft.Office.Interop.Excel._Application exApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel._Workbook exBook;
            var m_objBooks = (Workbooks)exApp.Workbooks;
            exBook = m_objBooks.Open(label15.Text);
            try
            {
                _Worksheet exSheet = exBook.Sheets[1] as _Worksheet;
                string s = ((Range)exSheet.Cells[1, 1]).Text.Trim().ToString();
                string containerno = ((Range)exSheet.Cells[4, 3]).Text.Trim().ToString();
                string csmid = ((Range)exSheet.Cells[4, 1]).Text.Trim().ToString();
                int row = 6;
                // Every "258DT" or "258dt" is removed for the label. The combo offers the bare ID
                // and both prefixed forms. For example, a cell reading "258DT12345" gives "12345",
                // "258DT12345" and "258dt12345".
                lab_Shipment.Text = s.Replace("258DT", "").Replace("258dt", "");
                if (s.Contains("258DT") || s.Contains("258dt"))
                {
                    comboBox1.Items.Add(s.Replace("258DT", "").Replace("258dt", ""));
                    comboBox1.Items.Add("258DT" + s.Replace("258DT", "").Replace("258dt", ""));
                    comboBox1.Items.Add("258dt" + s.Replace("258DT", "").Replace("258dt", ""));
                }
                else
                {
                    comboBox1.Items.Add(s);
                    comboBox1.Items.Add("258DT" + s);
                    comboBox1.Items.Add("258dt" + s);
                }
                // Selecting index 0 picks the bare form. The update queries with whatever the
                // combo shows, so the user can switch to a prefixed form before updating.
                comboBox1.SelectedIndex = 0;
                lab_ContainerNo.Text = containerno;
                lab_CSMID.Text = csmid.Replace("294DT", "");

                // Reading continues while column A holds more than three characters after
                // trimming, so the first short or blank cell ends the list. Articles are
                // left-padded with zeros to eight characters; for example, "12345" becomes
                // "00012345".
                s = ((Range)exSheet.Cells[row, 1]).Text.Trim().ToString();
                while (s.Length > 3)
                {
                    string art = s.PadLeft(8,'0');
                    string sup = ((Range)exSheet.Cells[row, 2]).Text.Trim().ToString();
                    string qty = ((Range)exSheet.Cells[row, 3]).Text.Trim().ToString();
                    string gw = ((Range)exSheet.Cells[row, 4]).Text.Trim().ToString();
                    string nw = ((Range)exSheet.Cells[row, 5]).Text.Trim().ToString();
                    string vol = ((Range)exSheet.Cells[row, 6]).Text.Trim().ToString();
                    string ctens = ((Range)exSheet.Cells[row, 7]).Text.Trim().ToString();
                    // A supplier and article pair seen for the first time is added with 0 and an
                    // empty string in its last two columns. Each later row for the same pair adds
                    // its qty, gw, nw, vol and ctens into that first row.
                    Ds.LoadingList.ListRow[] drr = loadingList.List.Select("sup='" + sup + "' and art='" + art + "'") as Ds.LoadingList.ListRow[];
                    if (drr.Length == 0)
                    {
                        loadingList.List.AddListRow(
                            art,
                            sup,
                            double.Parse(qty),
                            double.Parse(gw),
                            double.Parse(nw),
                            double.Parse(vol),
                            double.Parse(ctens),
                            0,
                            string.Empty);
                    }
                    else
                    {
                        drr[0].vol = drr[0].vol + double.Parse(vol);
                        drr[0].qty = drr[0].qty + double.Parse(qty);
                        drr[0].gw = drr[0].gw + double.Parse(gw);
                        drr[0].nw = drr[0].nw + double.Parse(nw);
                        drr[0].ctens = drr[0].ctens + double.Parse(ctens);
                    }
                    row++;
                    s = ((Range)exSheet.Cells[row, 1]).Text.Trim().ToString();
                }
                // A non-numeric cell makes double.Parse throw. The catch then closes Excel, but
                // the rows read so far stay in the table and the update button keeps its previous
                // state.
                exBook.Close(false, Missing.Value, Missing.Value);
                exApp.Quit();

                // The update button is enabled only after the whole sheet was read without error.
                button2.Enabled = true;
            }
            catch
            {
                exBook.Close(false, Missing.Value, Missing.Value);
                exApp.Quit();
            }
        }

        /// <summary>
        /// Recalculates and sends weights in two stages. First the detail lines for the container
        /// and shipment ID get values derived from the imported file. Then the customs bill lines
        /// for the same invoice get values rolled up from those detail lines. All changes are
        /// queued before anything is sent.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                button2.Enabled = false;
                // Single quotes are doubled in both filter values before they are concatenated
                // into the query.
                System.Data.DataTable dt = AK.ExecuteSql("SELECT  SupplierID, Article, Qty, NW, GW, VOL, Ctens, IODetail_ID,InvID,CONTR_ITEM,CountryofOrigin,CustomBill_ID FROM v_IO_Detail_LoadingUpdate WHERE  (ContainerNo = '"
                                     + lab_ContainerNo.Text.Replace("'", "''") + "') AND (ShipmentID = '" + comboBox1.Text.Replace("'", "''") + "')");
                // The return still passes through the finally block, which re-enables the button.
                if (dt.Rows.Count == 0)
                {
                    ApplicationManagement.ReportInformation(this,"没有与此ContainerNo和ShipmentID匹配的数据!");
                    return;
                }
                int rowcount = 0;
                Ds.Update u = new Ds.Update();
                // Every returned line must carry the same InvID as the first one. On the first
                // different InvID an error is shown and the method stops before anything is queued
                // for sending.
                int invid1 = int.Parse(dt.Rows[0]["InvID"].ToString());
                foreach (DataRow dr in dt.Rows)
                {
                    int invid = int.Parse(dr["InvID"].ToString());
                    if (invid1 != invid)
                    {
                        ApplicationManagement.ReportError("此ContainerNo和ShipmentID匹配多个记录,请核实!");
                        return;
                    }

                    string art = dr["Article"].ToString();
                    string supid = dr["SupplierID"].ToString();
                    // Each database line must find a merged file row with the same supplier and
                    // article. Otherwise the exception aborts the whole update and its message is
                    // shown by the catch.
                    Ds.LoadingList.ListRow[] drr = loadingList.List.Select("sup='" + supid + "' and  art='" + art + "'") as Ds.LoadingList.ListRow[];
                    if (drr.Length == 0)
                    {
                        throw new Exception("sup=" + supid + " art=" + art + " 没有找到");
                    }
                    drr[0]["CustomBill_ID"] = dr["CustomBill_ID"];
                    // The file row's totals are shared across database lines by quantity: value ×
                    // (line Qty / file qty). For example, file nw 100 for qty 50 and a line with
                    // Qty 20 gives NW 40. The new values are written into dt itself, and the
                    // customs roll-up below reads them from there.
                    double d1 = double.Parse(dr["Qty"].ToString());
                    double d2 = drr[0].qty;
                    dr["NW"] = double.Parse(drr[0]["nw"].ToString()) * (d1 / d2);
                    dr["GW"] = double.Parse(drr[0]["gw"].ToString()) * (d1 / d2);
                    dr["VOL"] = double.Parse(drr[0]["vol"].ToString()) * (d1 / d2);
                    dr["Ctens"] = double.Parse(drr[0]["ctens"].ToString()) * (d1 / d2);
                    // usedqty collects the database quantity matched against each file row, for
                    // the mismatch check after the loop.
                    drr[0].usedqty = drr[0].usedqty + d1;
                    button2.Text = string.Format("更新({0})", rowcount++.ToString());
                    // Queues four field updates for this line, keyed by IODetail_ID. Nothing is
                    // sent until the upload loop.
                    u._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", dr["IODetail_ID"].ToString(), "NW", dr["NW"].ToString());
                    u._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", dr["IODetail_ID"].ToString(), "GW", dr["GW"].ToString());
                    u._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", dr["IODetail_ID"].ToString(), "VOL", dr["VOL"].ToString());
                    u._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", dr["IODetail_ID"].ToString(), "Ctens", dr["Ctens"].ToString()); 
                    // DoEvents lets the form repaint the progress text while the loop runs.
                    System.Windows.Forms.Application.DoEvents();
                }
                string s = string.Empty;
                // Lists every file row whose qty differs from its matched database quantity by
                // more than 0.01. For example, file qty 50 against a matched total of 48 is
                // listed. The warning is only shown; the update still continues.
                foreach (var s1 in loadingList.List.Rows)
                {
                    Ds.LoadingList.ListRow ss = s1 as Ds.LoadingList.ListRow;
                    if (Math.Abs(ss.qty - ss.usedqty) > 0.01)
                    {
                        if (s == string.Empty)
                            s = ss.sup + "-" + ss.art + "Qty匹配有差异!";
                        else
                        {
                            s = s + System.Environment.NewLine + ss.sup + "-" + ss.art + "Qty匹配有差异!";
                        }
                    }
                }

                if (s != string.Empty)
                {
                    ApplicationManagement.ReportWarning(s);
                }

                // Loads the customs bill lines for the single invoice checked above. The numeric
                // ID is inserted without quotes.
                string sql = "SELECT 报关单明细号, CONTR_ITEM, GW, NW, Qty, VOL, Ctens,CountryofOrigin , CustomBill_ID FROM v_报关单_LoadingUpdate WHERE (DISCUS编号 = " + invid1 + ")";
                System.Data.DataTable dtall = AK.ExecuteSql(sql);

                foreach (DataRow drall in dtall.Rows)
                {
                    string CONTR_ITEM = drall["CONTR_ITEM"].ToString();
                    string CountryofOrigir = drall["CountryofOrigin"].ToString();
                    string CustomBill_ID = drall["CustomBill_ID"].ToString();
                    double allQty = double.Parse(drall["Qty"].ToString());
                    double allNW = 0;
                    double allGW = 0;
                    double allVol = 0;
                    double allCtens = 0;
                    double allQty2=0;
                    // For each customs line, the recalculated detail values that share its
                    // CONTR_ITEM, CountryofOrigin and CustomBill_ID are summed. The sums are then
                    // scaled by customs Qty / summed detail Qty. For example, detail lines with
                    // Qty 20 and 30 and NW 40 and 60, against a customs Qty of 25, give NW 100 ×
                    // 25/50 = 50.
                    foreach (DataRow dr in dt.Select("CONTR_ITEM='" + CONTR_ITEM + "' and CountryofOrigin='" + CountryofOrigir + "' and CustomBill_ID= '" + CustomBill_ID + "'"))
                    {
                        allNW = allNW + double.Parse(dr["NW"].ToString());
                        allGW = allGW + double.Parse(dr["GW"].ToString());
                        allVol = allVol + double.Parse(dr["VOL"].ToString());
                        allCtens = allCtens + double.Parse(dr["Ctens"].ToString());
                        allQty2 = allQty2 + double.Parse(dr["Qty"].ToString());
                    }
                    drall["NW"] = allNW * (allQty / allQty2);
                    drall["GW"] = allGW * (allQty / allQty2);
                    drall["VOL"] = allVol * (allQty / allQty2);
                    drall["Ctens"] = allCtens * (allQty / allQty2);
                    // Queues four updates per customs line, keyed by the value in the 报关单明细号
                    // column, into the same batch as the detail updates.
                    u._Update.AddUpdateRow("CustomBill_Detail", "CustomBillDTID", drall["报关单明细号"].ToString(), "NW", drall["NW"].ToString());
                    u._Update.AddUpdateRow("CustomBill_Detail", "CustomBillDTID", drall["报关单明细号"].ToString(), "GW", drall["GW"].ToString());
                    u._Update.AddUpdateRow("CustomBill_Detail", "CustomBillDTID", drall["报关单明细号"].ToString(), "VOL", drall["VOL"].ToString());
                    u._Update.AddUpdateRow("CustomBill_Detail", "CustomBillDTID", drall["报关单明细号"].ToString(), "Ctens", drall["Ctens"].ToString()); 
                    button2.Text = string.Format("更新({0})", rowcount++.ToString());
                    System.Windows.Forms.Application.DoEvents();
                }


                button2.Text = string.Format("上传中...");
                System.Windows.Forms.Application.DoEvents();
                int rowcount2 = 0;
                // Each queued row is copied into its own Ds.Update and sent separately. The first
                // failed ExUpdate throws, the rows after it are not sent, and the catch shows the
                // message.
                foreach (var drr in u._Update.Rows)
                {
                    Ds.Update uu = new Ds.Update();
                    uu._Update.Rows.Add((drr as Ds.Update.UpdateRow).ItemArray);
                    if (!uu.ExUpdate())
                    {
                        throw new Exception("更新出错！");
                    }
                    else
                    {
                        // The counter is increased before it is shown, so the label reads from 1
                        // up to the total row count.
                        button2.Text = string.Format("上传中({0}/{1})", (++rowcount2).ToString(), u._Update.Rows.Count.ToString());
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                button2.Text = "更新";
                ApplicationManagement.ReportOk("更新完成!");
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
            finally
            {
                // Runs after a success, an early return or an error, so the button is always
                // usable again.
                button2.Enabled = true;
            }
        }

        /// <summary>
        /// Imports the newer layout: shipment ID from F7, container number from C7, CSMID from A7,
        /// and item rows from row 11 down. The combo, labels and merging work the same as in the
        /// older import.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();
            loadingList.List.Clear();
            Microsoft.Office.Interop.Excel._Application exApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel._Workbook exBook;
            var m_objBooks = (Workbooks)exApp.Workbooks;
            exBook = m_objBooks.Open(label15.Text);
            try
            {
                _Worksheet exSheet = exBook.Sheets[1] as _Worksheet;
                string s = ((Range)exSheet.Cells[7, 6]).Text.Trim().ToString();
                string containerno = ((Range)exSheet.Cells[7, 3]).Text.Trim().ToString();
                string csmid = ((Range)exSheet.Cells[7, 1]).Text.Trim().ToString();
                int row = 11;
                lab_Shipment.Text = s.Replace("258DT", "").Replace("258dt", "");
                if (s.Contains("258DT") || s.Contains("258dt"))
                {
                    comboBox1.Items.Add(s.Replace("258DT", "").Replace("258dt", ""));
                    comboBox1.Items.Add("258DT" + s.Replace("258DT", "").Replace("258dt", ""));
                    comboBox1.Items.Add("258dt" + s.Replace("258DT", "").Replace("258dt", ""));
                }
                else
                {
                    comboBox1.Items.Add(s);
                    comboBox1.Items.Add("258DT" + s);
                    comboBox1.Items.Add("258dt" + s);
                }
                comboBox1.SelectedIndex = 0;
                lab_ContainerNo.Text = containerno;
                lab_CSMID.Text = csmid.Replace("294DT", "");

                s = ((Range)exSheet.Cells[row, 1]).Text.Trim().ToString();
                // Reading continues only while column A is exactly eight characters, so the zero
                // padding on the next line never changes the value here.
                while (s.Length == 8)
                {
                    string art = s.PadLeft(8, '0');
                    string sup = ((Range)exSheet.Cells[row, 2]).Text.Trim().ToString();
                    string qty = ((Range)exSheet.Cells[row, 3]).Text.Trim().ToString();
                    string gw = ((Range)exSheet.Cells[row, 4]).Text.Trim().ToString();
                    string nw = ((Range)exSheet.Cells[row, 5]).Text.Trim().ToString();
                    string vol = ((Range)exSheet.Cells[row, 6]).Text.Trim().ToString();
                    string ctens = ((Range)exSheet.Cells[row, 7]).Text.Trim().ToString();
                    Ds.LoadingList.ListRow[] drr = loadingList.List.Select("sup='" + sup + "' and art='" + art + "'") as Ds.LoadingList.ListRow[];
                    if (drr.Length == 0)
                    {
                        loadingList.List.AddListRow(
                            art,
                            sup,
                            double.Parse(qty),
                            double.Parse(gw),
                            double.Parse(nw),
                            double.Parse(vol),
                            double.Parse(ctens),
                            0,
                            string.Empty);
                    }
                    else
                    {
                        drr[0].vol = drr[0].vol + double.Parse(vol);
                        drr[0].qty = drr[0].qty + double.Parse(qty);
                        drr[0].gw = drr[0].gw + double.Parse(gw);
                        drr[0].nw = drr[0].nw + double.Parse(nw);
                        drr[0].ctens = drr[0].ctens + double.Parse(ctens);
                    }
                    row++;
                    s = ((Range)exSheet.Cells[row, 1]).Text.Trim().ToString();
                    // A cell containing "Over" is blanked, which ends the loop even when that cell
                    // is eight characters long.
                    if (s.Contains("Over"))
                    {
                        s = string.Empty;
                    }
                }
                exBook.Close(false, Missing.Value, Missing.Value);
                exApp.Quit();

                // As in the older import, the update button is enabled only after a complete read.
                // Parse errors leave a partly filled table and close Excel in the catch.
                button2.Enabled = true;
            }
            catch
            {
                exBook.Close(false, Missing.Value, Missing.Value);
                exApp.Quit();
            }
        }
    }
}
