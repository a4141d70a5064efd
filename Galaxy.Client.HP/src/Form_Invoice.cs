/*
 * Lists DISCUS records with their in/out bills, bill details and customs-declaration details in
 * one four-band grid, and exports selected records in several forms. QueryData fills the shared
 * `invoice` data set through AK, and the grid shows that data set through the binding source. The
 * export handlers (ToYT, ToExcel and ToJob) and the cell-button editor read rows back from
 * `invoice` by DISCUS编号. This means a query must have run before they find any child rows. ToYT
 * and ToExcel share the `SavePath` folder. The other menu buttons open separate dialogs, and
 * Loading refreshes the grid afterwards.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.BRIDEVO;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.InputBox;
using Galaxy.DataProcess;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using Galaxy.Client.HP.Ds;
using Galaxy.Client.HP.Properties;


namespace Galaxy.Client.HP
{
    public partial class Form_Invoice : frmQueryFormBase
    {

        /// <summary>
        /// Export folder shared by ToYT and ToExcel. It is asked for only while empty, so the first
        /// folder picked is reused for the rest of the form's life. A cancelled picker leaves it
        /// empty, so the next export asks again.
        /// </summary>
        String SavePath = string.Empty;

        public Form_Invoice()
        {
            InitializeComponent();
            // The grid style key and the query-condition key are set before InitForm(false), which
            // runs in the base form and receives them there.
            _strGridStyleName = "Galaxy.Client.HP.Form_Invoice.ultGrid";
            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_Invoice.frmInvoiceQueryCondition";
            InitForm(false);

            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            // Extended row selection on the top band lets several DISCUS rows be selected at once,
            // which ToYT and ToJob loop over.
            this.ultGrid.DisplayLayout.Bands["v_DISCUS"].Override.SelectTypeRow = SelectType.Extended;

            // The base form's New button is relabelled here, and NewButton_Click below opens the
            // DISCUS import dialog. Edit is hidden because all edits in this form go through the
            // grid's cell buttons.
            _formFX.MenuNewButton.Text = "导入DISCUS";
            _formFX.MenuEditButton.Visible = false;
            // Each extra toolbar button is created on the base form's menu and wired to one
            // handler of this class, in the order the buttons appear.
            System.Windows.Forms.ToolStripButton NoVB = _formFX.MenuFX.AddNewButton("shortage", "shortage");
            NoVB.Click += new EventHandler(shortage);
            System.Windows.Forms.ToolStripButton LoadingButton = _formFX.MenuFX.AddNewButton("Loading List", "Loading List");
            LoadingButton.Click += new EventHandler(Loading);
            System.Windows.Forms.ToolStripButton Export = _formFX.MenuFX.AddNewButton("导亿通", "导亿通");
            Export.Click += new EventHandler(ToYT);
            System.Windows.Forms.ToolStripButton ToExcelButton = _formFX.MenuFX.AddNewButton("导单证", "导单证");
            ToExcelButton.Click += new EventHandler(ToExcel);
            System.Windows.Forms.ToolStripButton ToJobButton = _formFX.MenuFX.AddNewButton("作业单", "作业单");
            ToJobButton.Click += new EventHandler(ToJob);
            System.Windows.Forms.ToolStripButton SynchronizationButton = _formFX.MenuFX.AddNewButton("亿通回传", "亿通回传");
            SynchronizationButton.Click += new EventHandler(Synchronization);

            System.Windows.Forms.ToolStripButton MicroCloud = _formFX.MenuFX.AddNewButton("MC回执", "MC回执");
            MicroCloud.Click += new EventHandler(MC_Info);
            
            System.Windows.Forms.ToolStripButton MergeFileButton = _formFX.MenuFX.AddNewButton("文件合并", "文件合并");
            MergeFileButton.Click += new EventHandler(MergeFile);

        }

        /// <summary>
        /// Opens the file-merge dialog modally and disposes it once it closes.
        /// </summary>
        private void MergeFile(object sender, EventArgs e)
        {
            Form_MergeFile frm = new Form_MergeFile();
            frm.ShowDialog();
            frm.Dispose();


         }

        private void MC_Info(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow != null)
            {
                // The active row's DISCUS编号 is parsed as an int and passed to Form_MC_Info. The
                // cell must hold a whole number, or int.Parse throws.
                Form_MC_Info frm = new Form_MC_Info(int.Parse(this.ultGrid.ActiveRow.Cells["DISCUS编号"].Value.ToString()));
                frm.Dispose();
            }


        }

        /// <summary>
        /// Opens Form_DISCUS modally. The grid is not refreshed here.
        /// </summary>
        protected override void NewButton_Click(object sender, EventArgs e)
        {
            Form_DISCUS f = new Form_DISCUS();
            f.ShowDialog();
            f.Dispose();
        }

        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
            // Runs only when the active row is a top-band DISCUS row and exactly one row is
            // selected. Every other case, including no active row, ends in the stop message below.
            if ((this.ultGrid.ActiveRow != null) && (this.ultGrid.ActiveRow.Band.Index == 0) && (ultGrid.Selected.Rows.Count == 1))
            {

                // Cells[0] is the first column added to band 0 in the designer, DISCUS编号, so the
                // prompt and both updates use the DISCUS number.
                if (MessageBox.Show("ID:" + this.ultGrid.ActiveRow.Cells[0].Text + "将被删除!", "请确认!!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Nothing is removed from the Invoice table. Instead, two updates on the row
                    // keyed by InvID record the deleting user and the time value, and both are
                    // sent together by ExUpdate.
                    Update update = new Update();

                    update._Update.AddUpdateRow("Invoice", "InvID", this.ultGrid.ActiveRow.Cells[0].Text, "DeluserID", UserManagement.CurrentUser.UserId);
                    // The literal "SqldbNow" is passed to Update as the value for DeluserTime,
                    // just as the user id is for DeluserID.
                    update._Update.AddUpdateRow("Invoice", "InvID", this.ultGrid.ActiveRow.Cells[0].Text, "DeluserTime", "SqldbNow");


                    // The grid row is removed only when the update reports success. Delete(false)
                    // removes it from the bound data without a second prompt.
                    if (update.ExUpdate())
                    {
                        this.ultGrid.ActiveRow.Delete(false);
                        MessageBox.Show("删除成功!");
                    }

                }
            }
            else
            {
                ApplicationManagement.ReportStop("每次只能删一条记录!");
            }
            
        }

        /// <summary>
        /// Once the form is first shown, it passes itself to AK.LoginWH.
        /// </summary>
        private void Form_Invoice_Shown(object sender, EventArgs e)
        {
            AK.LoginWH(sender as Form);
        }


        /// <summary>
        /// Builds one parent query on v_DISCUS and three child queries. All four share the key
        /// DISCUS编号, and AK fills them into the matching tables of `invoice`.
        /// </summary>
        protected override void QueryData()
        {


            AK.SqlInfo AKSI = new AK.SqlInfo();
            AKSI.ExSql = "select * from v_DISCUS ";
            AKSI.TableName = "v_DISCUS";
            // Only the parent query gets the user's condition, with AndWH true. The children get
            // an empty condition and AndWH false.
            AKSI.QueryCondition = _strQueryCondition;
            AKSI.AndWH = true;
            AKSI.Key = "DISCUS编号";

            AKSI.ChildSqlInfo = new List<AK.SqlInfo>();

            AK.SqlInfo AKSI2;
            AK.SqlInfo AKSI3;
            AK.SqlInfo AKSI4;

            AKSI2 = new AK.SqlInfo();
            AKSI2.ExSql = "select * from v_DISCUS_In_Out_Bill ";
            AKSI2.TableName = "v_DISCUS_In_Out_Bill";
            AKSI2.QueryCondition = string.Empty;
            AKSI2.AndWH = false;
            AKSI2.Key = "DISCUS编号";

            AKSI3 = new AK.SqlInfo();
            AKSI3.ExSql = "select * from v_DISCUS_In_Out_Detail ";
            AKSI3.TableName = "v_DISCUS_In_Out_Detail";
            AKSI3.QueryCondition = string.Empty;
            AKSI3.AndWH = false;
            AKSI3.Key = "DISCUS编号";


            AKSI4 = new AK.SqlInfo();
            AKSI4.ExSql = "select * from v_报关单一线Detail ";
            AKSI4.TableName = "v_报关单一线Detail";
            AKSI4.QueryCondition = string.Empty;
            AKSI4.AndWH = false;
            AKSI4.Key = "DISCUS编号";




            // The children are added in the same order as the grid's bands 1 to 3: bills, bill
            // details, customs details.
            AKSI.ChildSqlInfo.Add(AKSI2);
            AKSI.ChildSqlInfo.Add(AKSI3);
            AKSI.ChildSqlInfo.Add(AKSI4);

            // After this call, `invoice` holds the rows that every other handler in this form
            // selects from.
            AK.ExecuteSqlWithXmlSchema(this.invoice, AKSI);

            // Bands[3] is the customs-detail band from the designer. Its caption follows whether
            // the condition text contains "内销". For example, a condition filtering 业务类别 to 内销
            // shows the domestic-sale caption.
            if (_strQueryCondition.Contains("内销"))
            {
                this.ultGrid.DisplayLayout.Bands[3].Header.Caption = "内销报关单明细";
            }
            else
            {
                this.ultGrid.DisplayLayout.Bands[3].Header.Caption = "一线报关单明细";
            }

       }

 
        /// <summary>
        /// Handles edit-button clicks. In the designer these buttons are on DISCUS编号 in the top
        /// band, on Qty, Price, NW, GW, VOL and Ctens in bill details, and on GW, NW, price, Qty,
        /// Amount, VOL and Ctens in customs details.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {

            System.Data.DataRow[] dd;

            if (e.Cell.Band.Key == "v_DISCUS")
            {
                // The clicked cell's value goes straight into a numeric filter, so the first
                // matching row is passed to the print form.
                dd = invoice.v_DISCUS.Select("DISCUS编号=" + e.Cell.Value.ToString());
                Ds.Invoice.v_DISCUSRow dr = dd[0] as Ds.Invoice.v_DISCUSRow;
                Form_Invoice_Print Print = new Form_Invoice_Print(dr);
                Print.Dispose();
            }

            if (e.Cell.Band.Key == "v_DISCUS_In_Out_Bill_v_DISCUS_In_Out_Detail")
            {
                // Asks for a new decimal, prefilled with the cell's current text. Cancelling
                // leaves both the database and the grid untouched.
                InputBoxResult<Decimal> result = InputBoxCollection.ShowDecimalBox("请录入新的 " + e.Cell.Column.Key + "：", System.Decimal.Parse(e.Cell.Text), 4);


                if (result.OK)
                {
                    Update u = new Update();
                    // The grid column key is used as the database column name of In_Out_Detail, so
                    // a column's key must match its table column. The row is found by 明细流水号 in
                    // IODetail_ID.
                    u._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", e.Cell.Row.Cells["明细流水号"].Text, e.Cell.Column.Key, result.Values[0].ToString());

                    // Editing Qty or Price also recomputes Amount. For example, Qty 3 with Price
                    // 1.2345 gives 3.7035. The database receives Math.Round(3.7035, 2), which is
                    // 3.70, and the grid cell gets 3.7035.
                    if (e.Cell.Column.Key.Trim() == "Qty")
                    {
                        Decimal Price = System.Decimal.Parse(e.Cell.Row.Cells["Price"].Text);
                        Decimal Amount = result.Values[0] * Price;
                        u._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", e.Cell.Row.Cells["明细流水号"].Text, "Amount", System.Math.Round(Amount, 2).ToString());
                        // Both column updates go out in one ExUpdate. The grid cells change only
                        // if it returns true.
                        if (u.ExUpdate())
                        {
                            e.Cell.Value = result.Values[0];
                            e.Cell.Row.Cells["Amount"].Value = Amount;
                        }

                    }
                    else if (e.Cell.Column.Key.Trim() == "Price")
                    {
                        Decimal Qty = System.Decimal.Parse(e.Cell.Row.Cells["Qty"].Text);
                        Decimal Amount = result.Values[0] * Qty;
                        u._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", e.Cell.Row.Cells["明细流水号"].Text, "Amount", System.Math.Round(Amount, 2).ToString());
                        if (u.ExUpdate())
                        {
                            e.Cell.Value = result.Values[0];
                            e.Cell.Row.Cells["Amount"].Value = Amount;
                        }
                       
                    }
                    else
                    {
                       // Any other button column (NW, GW, VOL or Ctens) updates only itself.
                       if (u.ExUpdate())
                        {
                            e.Cell.Value = result.Values[0];
                        }
                        
                    }

                }
            }

            // Works like the bill-detail branch, but against CustomBill_Detail keyed by 报关单明细号.
            // Here the price column key is lowercase "price", and the key checks are
            // case-sensitive.
            if (e.Cell.Band.Key == "v_DISCUS_In_Out_Bill_v_报关单一线Detail")
            {
                InputBoxResult<Decimal> result = InputBoxCollection.ShowDecimalBox("请录入新的 " + e.Cell.Column.Key + "：", System.Decimal.Parse(e.Cell.Text), 4);


                if (result.OK)
                {
                    Update u = new Update();
                    u._Update.AddUpdateRow("CustomBill_Detail", "CustomBillDTID", e.Cell.Row.Cells["报关单明细号"].Text, e.Cell.Column.Key, result.Values[0].ToString());

                    // In this band, clicking Amount's own button falls through to the last branch,
                    // which writes Amount directly without touching Qty or price.
                    if (e.Cell.Column.Key.Trim() == "Qty")
                    {
                        Decimal Price = System.Decimal.Parse(e.Cell.Row.Cells["price"].Text);
                        Decimal Amount = result.Values[0] * Price;
                        u._Update.AddUpdateRow("CustomBill_Detail", "CustomBillDTID", e.Cell.Row.Cells["报关单明细号"].Text, "Amount", System.Math.Round(Amount, 2).ToString());
                        if (u.ExUpdate())
                        {
                            e.Cell.Value = result.Values[0];
                            e.Cell.Row.Cells["Amount"].Value = Amount;
                        }

                    }
                    else if (e.Cell.Column.Key.Trim() == "price")
                    {
                        Decimal Qty = System.Decimal.Parse(e.Cell.Row.Cells["Qty"].Text);
                        Decimal Amount = result.Values[0] * Qty;
                        u._Update.AddUpdateRow("CustomBill_Detail", "CustomBillDTID", e.Cell.Row.Cells["报关单明细号"].Text, "Amount", System.Math.Round(Amount, 2).ToString());
                        if (u.ExUpdate())
                        {
                            e.Cell.Value = result.Values[0];
                            e.Cell.Row.Cells["Amount"].Value = Amount;
                        }

                    }
                    else
                    {
                        if (u.ExUpdate())
                        {
                            e.Cell.Value = result.Values[0];
                        }

                    }

                }
            }
 
        }
 
        

        /// <summary>
        /// Exports the selected DISCUS records for the external system. Domestic-sale records all
        /// go into one delivery-out data set saved once, and any other business type gives one XML
        /// file per in/out bill.
        /// </summary>
        private void ToYT(object sender, EventArgs e)
        {
            try
            {

            // Returns silently unless the active row is in the top band and at least one row is
            // selected.
            if ((this.ultGrid.ActiveRow == null) || (this.ultGrid.ActiveRow.Band.Index != 0) || (ultGrid.Selected.Rows.Count == 0))
                {
                    return;
                    
                }

            if (SavePath == string.Empty)
            {

                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.ShowDialog();
                SavePath = folderBrowserDialog.SelectedPath;
                if (SavePath.Trim() == string.Empty)
                {
                    return;
                }
            }


           

            // Collects the DISCUS numbers already exported, so a number selected twice is
            // processed once.
            List<String> pDISCUS = new List<string>();

            // The export branch is chosen from the business type of the active top-band row. One
            // type decides the branch for the whole selection.
            if (ultGrid.ActiveRow.Cells["业务类别"].Value.ToString().Trim() == "内销")
                {
                    // A single WBK data set collects the rows of every selected DISCUS in this
                    // branch.
                    Galaxy.Client.HP.WBKProcess.WBK wBK = new Galaxy.Client.HP.WBKProcess.WBK();

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ultGrid.Selected.Rows)
                    {
                        String strrr = ugr.Cells["DISCUS编号"].Text.ToString().Trim();
                        String strO_C = ugr.Cells["币种"].Value.ToString();
                        if (pDISCUS.Contains(strrr) == false)
                        {
                            pDISCUS.Add(strrr);
                            // Each bill of this DISCUS becomes one T_EPZ_DELIVERY_OUT row. Its
                            // delivery number is the bill's 出入库单据号, and it takes the ContainerNo
                            // of the selected grid row.
                            Ds.Invoice.v_DISCUS_In_Out_BillRow[] RowEx = invoice.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + strrr) as Ds.Invoice.v_DISCUS_In_Out_BillRow[];

                            foreach (Ds.Invoice.v_DISCUS_In_Out_BillRow ex in RowEx)
                            {
                                Ds.Invoice.v_DISCUS_In_Out_BillRow row = ex as Ds.Invoice.v_DISCUS_In_Out_BillRow;

                                WBKProcess.WBK.T_EPZ_DELIVERY_OUTRow rowO = wBK.T_EPZ_DELIVERY_OUT.NewT_EPZ_DELIVERY_OUTRow();
                                rowO.DELIVERY_NO = row["出入库单据号"].ToString().Trim();
                                rowO.DELIVERY_TIME = EnvironmentManagement.ServerDatetime;
                                rowO.ORGANIZATION_CODE = "3117940494";
                                rowO.MANUFACTURER_NO = "12A20188";
                                rowO.TELLERA_TYPE = "0";
                                rowO.OLD_DELIVERY_NO = ugr.Cells["ContainerNo"].Value.ToString().Trim();
                                rowO.OUT_TYPE = "1";

                                wBK.T_EPZ_DELIVERY_OUT.AddT_EPZ_DELIVERY_OUTRow(rowO);


                                // The bill's detail rows are read sorted by 明细流水号, so the detail
                                // rows are added in serial order.
                                Ds.Invoice.v_DISCUS_In_Out_DetailRow[] RowExD = invoice.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + row["出入库单流水号"].ToString().Trim(), "明细流水号") as Ds.Invoice.v_DISCUS_In_Out_DetailRow[];

                                foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow exD in RowExD)
                                {
                                    Ds.Invoice.v_DISCUS_In_Out_DetailRow rowD = exD as Ds.Invoice.v_DISCUS_In_Out_DetailRow;

                                    WBKProcess.WBK.T_EPZ_DELIVERY_OUT_DETAILRow rowOD = wBK.T_EPZ_DELIVERY_OUT_DETAIL.NewT_EPZ_DELIVERY_OUT_DETAILRow();
                                    rowOD.DELIVERY_NO = row["出入库单据号"].ToString().Trim();
                                    rowOD.DELIVERY_DETAIL_NO = rowD["明细流水号"].ToString().Trim();

                                    // A MATERIAL_ID of three characters or fewer stops the whole
                                    // export with an error. Nothing is saved, not even rows
                                    // already built, and the success message is skipped.
                                    if (rowD["MATERIAL_ID"].ToString().Trim().Length > 3)
                                    {
                                        rowOD.MATERIAL_ID = rowD["MATERIAL_ID"].ToString().Trim();
                                    }
                                    else
                                    {
                                        ApplicationManagement.ReportError("请先同步物资信息!");
                                        return;
                                    }

                             

                                    rowOD.G_NAME = rowD["G_NAME"].ToString().Trim();
                                    rowOD.G_UNIT = rowD["G_UNIT"].ToString().Trim();
                                    rowOD.COP_G_NO = rowD["Article"].ToString().Trim();
                                    rowOD.CODE_T = rowD["HSCode"].ToString().Trim();
                                    rowOD.CODE_S = rowD["HSCode2"].ToString().Trim();
                                    // QTY_1 and QTY_4 both take the detail's Qty unchanged.
                                    // Currency comes from the top-band row's 币种, not from the
                                    // detail.
                                    rowOD.QTY_1 = System.Decimal.Parse(rowD["Qty"].ToString().Trim());
                                    rowOD.QTY_4 = System.Decimal.Parse(rowD["Qty"].ToString().Trim());
                                    rowOD.G_NO = rowD["CONTR_ITEM"].ToString().Trim();
                                    rowOD.UNIT_PRICE = System.Double.Parse(rowD["Price"].ToString().Trim());
                                    rowOD.TRADE_CURR = strO_C;
                                    rowOD.TRADE_TOTAL = System.Double.Parse(rowD["Amount"].ToString().Trim());
                                    rowOD.WEIGHT = System.Decimal.Parse(rowD["GW"].ToString().Trim());
                                    rowOD.NET_WEIGHT = System.Decimal.Parse(rowD["NW"].ToString().Trim());
                                    rowOD.ORIGIN_COUNTRY = rowD["COUNTRY_NA"].ToString().Trim();

                                    wBK.T_EPZ_DELIVERY_OUT_DETAIL.AddT_EPZ_DELIVERY_OUT_DETAILRow(rowOD);
                                }
                            }

                        }
                    }





                    // Written once, after every selected DISCUS has been added.
                    Galaxy.Client.HP.WBKProcess.MDB_EPZ_DELIVERY_OUT wBK_EPZ_DELIVERY_OUT = new WBKProcess.MDB_EPZ_DELIVERY_OUT(wBK);

                    wBK_EPZ_DELIVERY_OUT.Save(SavePath);
                    
                }
                else
                {

  
                     // In this branch, each selected DISCUS gets its own WBK data set.
                     foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ultGrid.Selected.Rows)
                     {
                         String strO_C = ugr.Cells["币种"].Value.ToString();
                         Galaxy.Client.HP.WBKProcess.WBK wBK = new Galaxy.Client.HP.WBKProcess.WBK();

                         string strrr = ugr.Cells["DISCUS编号"].Text.ToString().Trim();

                         if (pDISCUS.Contains(strrr) == false)
                         {
                             pDISCUS.Add(strrr);


                                Ds.Invoice.v_DISCUS_In_Out_BillRow[] RowEx = invoice.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + strrr) as Ds.Invoice.v_DISCUS_In_Out_BillRow[];

                                foreach (Ds.Invoice.v_DISCUS_In_Out_BillRow ex in RowEx)
                                {
                                    Ds.Invoice.v_DISCUS_In_Out_BillRow row = ex as Ds.Invoice.v_DISCUS_In_Out_BillRow;

                                    Galaxy.Client.HP.WBKProcess.WBK.WBK_PDE_HEADRow wBK_PDE_HEADRow;
                                    Galaxy.Client.HP.WBKProcess.WBK.WBK_PDE_LISTRow wBK_PDE_LISTRow;

                                    // The head and list tables are cleared for each bill. The data
                                    // set is reused across a DISCUS's bills, so without this each
                                    // file would also carry the earlier bills.
                                    wBK.WBK_PDE_HEAD.Rows.Clear();
                                    wBK.WBK_PDE_LIST.Rows.Clear();

                                    string strBookNo;

                                    strBookNo = row.出入库单据号;

                                    // One head row per bill. WBOOK_NO is the bill number, and
                                    // I_E_DATE and D_DATE are the server date as yyyyMMdd.
                                    wBK_PDE_HEADRow = wBK.WBK_PDE_HEAD.NewWBK_PDE_HEADRow();
                                    wBK_PDE_HEADRow.WBOOK_NO = strBookNo;
                                    wBK_PDE_HEADRow.TRADE_CO = "3117940494";
                                    wBK_PDE_HEADRow.OWNER_CODE = "3117940494";
                                    wBK_PDE_HEADRow.I_E_DATE = EnvironmentManagement.ServerDatetime.ToString("yyyyMMdd");



                                    wBK_PDE_HEADRow.D_DATE = EnvironmentManagement.ServerDatetime.ToString("yyyyMMdd");
                                    wBK_PDE_HEADRow.WBOOK_TYPE = "WBOOK_AUTO";
                                    // Import records get direction "+". Every other business type
                                    // gets "-". This is decided from this DISCUS's v_DISCUS row.
                                    if (invoice.v_DISCUS.FindByDISCUS编号(int.Parse(strrr))["业务类别"].ToString().Trim() == "进口") wBK_PDE_HEADRow.ACTION_DIR = "+"; else wBK_PDE_HEADRow.ACTION_DIR = "-";




                                    wBK.WBK_PDE_HEAD.AddWBK_PDE_HEADRow(wBK_PDE_HEADRow);

                                    Ds.Invoice.v_DISCUS_In_Out_DetailRow[] RowExD = invoice.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + row["出入库单流水号"].ToString().Trim(), "明细流水号") as Ds.Invoice.v_DISCUS_In_Out_DetailRow[];

                                    foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow exD in RowExD)
                                    {
                                        Ds.Invoice.v_DISCUS_In_Out_DetailRow rowD = exD as Ds.Invoice.v_DISCUS_In_Out_DetailRow;


                                        wBK_PDE_LISTRow = wBK.WBK_PDE_LIST.NewWBK_PDE_LISTRow();

                                        wBK_PDE_LISTRow.WBOOK_NO = strBookNo;
                                        // The list table was cleared for this bill, so G_NO counts
                                        // 1, 2, 3… within each bill.
                                        wBK_PDE_LISTRow.G_NO = (wBK.WBK_PDE_LIST.Rows.Count + 1).ToString();
                                        wBK_PDE_LISTRow.COP_G_NO = rowD.Article;
                                        wBK_PDE_LISTRow.CONTR_ITEM = rowD.CONTR_ITEM.ToString();
                                        wBK_PDE_LISTRow.CODE_T = rowD.HSCode;
                                        wBK_PDE_LISTRow.CODE_S = rowD.HSCode2;
                                        wBK_PDE_LISTRow.G_NAME = rowD.G_NAME;
                                        wBK_PDE_LISTRow.G_MODEL = rowD.NAMEOWN;
                                        wBK_PDE_LISTRow.ORIGIN_COUNTRY = rowD.COUNTRY_CO;
                                        wBK_PDE_LISTRow.G_QTY = rowD.Qty.ToString();
                                        wBK_PDE_LISTRow.G_UNIT = rowD.G_UNIT_Code;
                                        // QTY_1 is Qty times Scale. For example, Qty 10 with Scale
                                        // 0.5 gives "5".
                                        wBK_PDE_LISTRow.QTY_1 = (double.Parse(rowD.Qty.ToString()) * double.Parse(rowD.Scale.ToString())).ToString();

                                        wBK_PDE_LISTRow.UNIT_2 = "";

                                        wBK_PDE_LISTRow.DECL_PRICE = rowD.Price.ToString();
                                        wBK_PDE_LISTRow.TRADE_TOTAL = rowD.Amount.ToString();
                                        wBK_PDE_LISTRow.TRADE_CURR = strO_C;





                                        wBK.WBK_PDE_LIST.AddWBK_PDE_LISTRow(wBK_PDE_LISTRow);
                                    }

                                    // Builds the XML document from the WBK data set as it stands,
                                    // holding just this bill's head and list rows.
                                    WBKProcess.WBK_COP_PDE_XMLDocument x = new WBKProcess.WBK_COP_PDE_XMLDocument(wBK);

                                    // The file name joins the DISCUS number and the bill serial.
                                    // For example, DISCUS 123 with bill serial 45 saves as
                                    // WBK_COP_PDE_123_45.
                                    x.SaveAs(this.SavePath, string.Format("WBK_COP_PDE_{0}", strrr + "_" + row.出入库单流水号.ToString()));

                                }

                            }
                        }
                       

                    }
                // Reached after either branch finishes without an early return.
                ApplicationManagement.ReportOk("导出完成!");
            }
            catch (Exception ex)
            {
                // Any exception during export, such as a failed Parse or filter, is shown as a
                // message and ends the export.
                ApplicationManagement.ReportError(ex.Message);
            }
         }

        /// <summary>
        /// Exports exactly one top-band DISCUS record by handing `invoice`, its DISCUS编号 and the
        /// shared folder to AK.ExcelOneLine.
        /// </summary>
        private void ToExcel(object sender, EventArgs e)
        {
            if ((this.ultGrid.ActiveRow == null) || (this.ultGrid.ActiveRow.Band.Index != 0) || (ultGrid.Selected.Rows.Count != 1))
            {
                ApplicationManagement.ReportStop("每次只能导出一条记录!");
                return;
            }

            if (SavePath == string.Empty)
            {

                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.ShowDialog();
                SavePath = folderBrowserDialog.SelectedPath;
                if (SavePath.Trim() == string.Empty)
                {
                    return;
                }
            }

            AK.ExcelOneLine(invoice, this.ultGrid.ActiveRow.Cells["DISCUS编号"].Text,SavePath);

        }



        /// <summary>
        /// Builds one job sheet per selected row from an embedded workbook template, then leaves
        /// Excel open and visible for the user.
        /// </summary>
        private void ToJob(object sender, EventArgs e)
        {

            // Created before the try, so the catch block can close and quit this same Excel
            // instance.
            Microsoft.Office.Interop.Excel.Application myExcel = new Microsoft.Office.Interop.Excel.Application();

            try
            {

                int i = ultGrid.Selected.Rows.Count;
                // The template resource is written to the temp folder each time, replacing any
                // earlier copy.
                if (File.Exists(EnvironmentManagement.TempPath + "\\作业单.xls"))
                {
                    File.Delete(EnvironmentManagement.TempPath + "\\作业单.xls");
                }

                File.WriteAllBytes(EnvironmentManagement.TempPath + "\\作业单.xls", Resources.作业单);

                String filePath = EnvironmentManagement.TempPath + "\\作业单.xls";

                Microsoft.Office.Interop.Excel.Workbook workbook = myExcel.Workbooks.Open(filePath);

                // Sheet 作业单1 is copied to the end once for each selected row after the first, and
                // the copies are renamed 作业单2, 作业单3 and so on. For example, three selected rows
                // give three sheets. With no rows selected, the template opens unfilled.
                for (int k = 1; k < i; k++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet XXX = (Microsoft.Office.Interop.Excel.Worksheet)myExcel.ActiveWorkbook.Sheets["作业单1"];

                    XXX.Copy(System.Type.Missing, (Microsoft.Office.Interop.Excel.Worksheet)myExcel.ActiveWorkbook.Sheets[myExcel.ActiveWorkbook.Sheets.Count]);

                    Microsoft.Office.Interop.Excel.Worksheet XX = (Microsoft.Office.Interop.Excel.Worksheet)myExcel.ActiveWorkbook.Sheets[myExcel.ActiveWorkbook.Sheets.Count];

                    XX.Name = "作业单" + (k + 1).ToString().Trim();
                }

                String strDISCUS编号;
                Ds.Invoice.v_DISCUS_In_Out_BillRow[] backInRow;
                short iii = 1;


                // The rows are filled in selection order, so the n-th selected row goes to sheet
                // 作业单n.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ultGrid.Selected.Rows)
                {

                    Microsoft.Office.Interop.Excel.Worksheet x = (Microsoft.Office.Interop.Excel.Worksheet)myExcel.ActiveWorkbook.Sheets["作业单" + iii.ToString().Trim()];

                    // Cell (3,3) gets the container number. Each bill of the DISCUS is written to
                    // row 6 plus its 单据序号, in column 3. For example, 单据序号 2 lands in row 8.
                    x.Cells[3, 3] = ugr.Cells["ContainerNo"].Value.ToString();

                    strDISCUS编号 = ugr.Cells["DISCUS编号"].Text.ToString().Trim();
                    backInRow = invoice.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + strDISCUS编号) as Ds.Invoice.v_DISCUS_In_Out_BillRow[];

                    foreach (Ds.Invoice.v_DISCUS_In_Out_BillRow back in backInRow)
                    {
                        int backno;
                        String backInOutNo;

                        backno = back.单据序号;
                        backInOutNo = back.出入库单据号;

                        x.Cells[6 + backno, 3] = backInOutNo;

                    }

                    iii++;
                }


                // Excel stays open for the user, so the workbook is neither saved nor closed here.
                myExcel.Visible = true;
                
                // Only a COM Excel has a reference to release; the host of this machine is a managed one.
                if (System.Runtime.InteropServices.Marshal.IsComObject(myExcel)) System.Runtime.InteropServices.Marshal.ReleaseComObject(myExcel);
                GC.Collect();

            }
            catch (Exception eee)
            {
                // On failure, the open workbook is closed without saving and Excel is quit before
                // the error is shown.
                if (myExcel.ActiveWorkbook != null)
                {
                    myExcel.ActiveWorkbook.Close(false, Type.Missing, Type.Missing);
                }
                myExcel.Quit();
                ApplicationManagement.ReportError(eee.Message);


            }



        }

        /// <summary>
        /// Opens the sync dialog modally and disposes it once it closes.
        /// </summary>
        private void Synchronization(object sender, EventArgs e)
        {
           
            Form_YITONG_Synchronization fm = new Form_YITONG_Synchronization();

           fm.ShowDialog();
           fm.Dispose();
           
        }

        private void shortage(object sender, EventArgs e)
        {
            string strWBK型态 = string.Empty;

            // Yes passes "内销" and No passes "进口" to Form_shortages. Closing the box any other way
            // also counts as No.
            if (MessageBox.Show("点击Yes,内销和出口制单。" + System.Environment.NewLine + "点击No,进口制单。", "选择", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                strWBK型态 = "内销";
            }
            else
            {
                strWBK型态 = "进口";
            }
            Form_shortages frm = new Form_shortages(strWBK型态);
           
            frm.ShowDialog();
            frm.Dispose();


        }

        /// <summary>
        /// Opens the loading-list dialog modally.
        /// </summary>
        private void Loading(object sender, EventArgs e)
        {
            Form_LoadingList frm = new Form_LoadingList();

            frm.ShowDialog();
            frm.Dispose();

            // The grid is requeried through the base form's refresh, so changes made in the dialog
            // appear.
            this.RefreshButton_Click(null, null);

        }

    }
}
