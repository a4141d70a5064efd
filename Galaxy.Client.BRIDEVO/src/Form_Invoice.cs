/*
 * Runs the DISCUS and invoice query screen. A four-level grid is bound to the typed Invoice
 * dataset, and toolbar buttons open helper dialogs or export the selected DISCUS records.
 * QueryData fills the dataset from v_DISCUS and three child views that share the key DISCUS编号. The
 * edit and export handlers then work from those in-memory tables. Cell-button edits are sent to
 * the server through Ds.Update and copied into the grid only when ExUpdate succeeds. The export
 * handlers share SavePath: the first export asks for a folder and later ones reuse it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.InputBox;

using Galaxy.Client.BRIDEVO.WBKProcess;
using Infragistics.Win.UltraWinGrid;


namespace Galaxy.Client.BRIDEVO
{
    public partial class Form_Invoice : frmQueryFormBase
    {
        /// <summary>
        /// Export folder shared by ReToYT, ToYT and ToExcel. It stays empty until an export's
        /// folder dialog returns a path, then is kept for the life of the form so later exports do
        /// not ask again.
        /// </summary>
        private string SavePath = string.Empty;
        /// <summary>
        /// Holds CODE_T, CODE_S, UNIT_1 and UNIT_2 for every HS code. It is filled once in the
        /// constructor and searched by ToYT for each customs line, so server-side changes are not
        /// seen until the form is created again.
        /// </summary>
        System.Data.DataTable HS_Table = new System.Data.DataTable();

        #region 初始化
        /// <summary>
        /// Sets the grid style key and query-condition key, initialises the base form, adds the
        /// extra toolbar buttons and menus, and loads HS_Table. The two keys are assigned before
        /// InitForm(false) so they are already set when it runs.
        /// </summary>
        public Form_Invoice()
        {
            this.InitializeComponent();

            //------------Grid唯一ID----------------
            _strGridStyleName = "Galaxy.Client.BRIDEVO.Form_Invoice.ultGrid";
            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_Invoice.frmInvoiceQueryCondition";
            InitForm(false);
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            // Extended selection on the top band lets the user pick several DISCUS rows. ToYT,
            // ReToYT and ToJob walk these through ultGrid.Selected.Rows.
            this.ultGrid.DisplayLayout.Bands["v_DISCUS"].Override.SelectTypeRow = SelectType.Extended;
            ///单据框架设置
            ///
            this._formFX.MenuNewButton.Text = "导入DISCUS";
            // The base New button is relabelled and opens Form_DISCUS through NewButton_Click. The
            // base Edit button is hidden; edits go through the grid cell buttons handled in
            // ultGrid_ClickCellButton.
            this._formFX.MenuEditButton.Visible = false;

            System.Windows.Forms.ToolStripButton sb = _formFX.MenuFX.AddNewButton("shortage", "shortage");
            sb.Click += shortage;

            System.Windows.Forms.ToolStripButton LL = _formFX.MenuFX.AddNewButton("Loading List", "Loading List");
            LL.Click += Loading;

            // Export drop-down. 导亿通 runs ToYT, 导单证50 runs ToExcel, and 作业单 runs ToJob. ToExcel
            // reads the clicked item's text to choose its layout, so renaming these items changes
            // its behaviour.
            System.Windows.Forms.ToolStripDropDownButton Bill = _formFX.MenuFX.AddNewDropDownButton("导出", "Bill");
            System.Windows.Forms.ToolStripItem YT = Bill.DropDownItems.Add("导亿通");
            YT.Click += ToYT;
            System.Windows.Forms.ToolStripItem DZ = Bill.DropDownItems.Add("导单证50");
            DZ.Click += ToExcel;
            System.Windows.Forms.ToolStripItem ZY = Bill.DropDownItems.Add("作业单");
            ZY.Click += ToJob;




            System.Windows.Forms.ToolStripButton YTHC = _formFX.MenuFX.AddNewButton("亿通回传", "亿通回传");
            YTHC.Click += Synchronization;//亿通回传


            System.Windows.Forms.ToolStripButton DKPROOF = _formFX.MenuFX.AddNewButton("MC回执", "MC回执");
            DKPROOF.Click += MC_Info;


            System.Windows.Forms.ToolStripButton EXPECT = _formFX.MenuFX.AddNewButton("关税节省", "关税节省");
            EXPECT.Click += Expect;



            // The 其它 drop-down groups dialogs that take nothing from the grid selection: file
            // merge, Excel-to-PDF, the 植检 update, Form_Domestic and the cross-year declaration.
            System.Windows.Forms.ToolStripDropDownButton other = _formFX.MenuFX.AddNewDropDownButton("其它", "other");

            System.Windows.Forms.ToolStripItem MergeFileItem = other.DropDownItems.Add("文件合并");
            MergeFileItem.Click += MergeFile;

            System.Windows.Forms.ToolStripItem Excel2PDFItem = other.DropDownItems.Add("Excel2PDF");
            Excel2PDFItem.Click += Excel2PDF;


            System.Windows.Forms.ToolStripItem PHYTOItem = other.DropDownItems.Add("植检更新");
            PHYTOItem.Click += new EventHandler(PHYTO);

            System.Windows.Forms.ToolStripItem DKSTOP = other.DropDownItems.Add("还没好");
            DKSTOP.Click += new EventHandler(Domestic);

            System.Windows.Forms.ToolStripItem Year = other.DropDownItems.Add("跨年度申报");
            Year.Click += new EventHandler(Year1);

            // Fetches only the four columns that ToYT matches on and reads when it builds
            // WBK_PDE_LIST lines.
            HS_Table = AK.ExecuteSql("SELECT CODE_T, CODE_S, UNIT_1, UNIT_2 FROM COMPLEX ");

        }

        /// <summary>
        /// Opens Form_Year1 modally; it receives no data from this form.
        /// </summary>
        private void Year1(object sender, EventArgs e) {
            Form_Year1 fyear1 = new Form_Year1();
            fyear1.ShowDialog();
        }



        /// <summary>
        /// Opens Form_Domestic modeless with Show rather than ShowDialog, so the user can keep
        /// working in this grid while it is open.
        /// </summary>
        private void Domestic(object sender, EventArgs e)
        {
            Form_Domestic checkform = new Form_Domestic();
            checkform.Show();
        }


        /// <summary>
        /// DISCUS合并操作
        /// </summary>
        private void discus_merge(object sender, EventArgs e)
        {
            // Needs an active row, which may belong to any band. All four bands carry a DISCUS编号
            // column, so a bill, detail or customs row passes the ID of the DISCUS it belongs to.
            // Expect and MC_Info read the ID the same way.
            if (ultGrid.ActiveRow != null)
            {

                Form_DISCUS_merge mergeDIscus = new Form_DISCUS_merge(ultGrid.ActiveRow.Cells["DISCUS编号"].Value.ToString());
                mergeDIscus.ShowDialog();
                mergeDIscus.Dispose();

            }
        }


        /// <summary>
        /// 植检
        /// </summary>
        private void PHYTO(object sender, EventArgs e)
        {
            // Modal dialog, disposed as soon as it closes; nothing is read back from it.
            Form_PHYTO checkform = new Form_PHYTO();
            checkform.ShowDialog();
            checkform.Dispose();
        }

        private void Expect(object sender, EventArgs e)
        {
            if (ultGrid.ActiveRow != null)
            {
                // Only the constructor and Dispose are called. Any work Form_Expect does for this
                // DISCUS therefore runs inside its constructor.
                Form_Expect ft = new Form_Expect(ultGrid.ActiveRow.Cells["DISCUS编号"].Value.ToString());
                ft.Dispose();
            }

        }

        private void Excel2PDF(object sender, EventArgs e)
        {
            Form_ExcelSheet2PDF ft = new Form_ExcelSheet2PDF();
            ft.ShowDialog();
            ft.Dispose();
        }

        private void MergeFile(object sender, EventArgs e)
        {
            Form_MergeFile ft = new Form_MergeFile();
            ft.ShowDialog();
            ft.Dispose();
        }

        private void MC_Info(object sender, EventArgs e)
        {
            if (ultGrid.ActiveRow != null)
            {
                // Same pattern as Expect, but the ID is parsed to int first. A non-numeric cell
                // throws here, and this handler has no try block.
                Form_MC_Info ft = new Form_MC_Info(int.Parse(ultGrid.ActiveRow.Cells["DISCUS编号"].Value.ToString()));
                ft.Dispose();
            }

        }


        #endregion

        #region 重载按纽

        protected override void NewButton_Click(object sender, EventArgs e)
        {
            // Opens the DISCUS import dialog modally. The grid is not queried again afterwards, so
            // imported records appear only after the next query.
            Form_DISCUS fDis = new Form_DISCUS();
            fDis.ShowDialog();
            fDis.Dispose();
        }


        /// <summary>
        /// Marks the Invoice row as deleted by writing the deleting user and time to it, instead of
        /// issuing a delete. The row is keyed by InvID, taken from the first cell of the active
        /// DISCUS row.
        /// </summary>
        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
            // Requires exactly one selected row in band 0. A child-band row or a multi-row
            // selection is refused with a stop message.
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0 || ultGrid.Selected.Rows.Count != 1)
            {
                ApplicationManagement.ReportStop("每次只能删一条记录!");
                return;
            }

            if (MessageBox.Show("ID:" + ultGrid.ActiveRow.Cells[0].Text + "将被删除!", "请确认!!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Ds.Update ds = new Ds.Update();
                // Both column updates go into one Ds.Update and are sent together by ExUpdate. The
                // value passed for DeluserTime is the literal string "SqldbNow".
                ds._Update.AddUpdateRow("Invoice", "InvID", ultGrid.ActiveRow.Cells[0].Text, "DeluserID", UserManagement.CurrentUser.UserId);
                ds._Update.AddUpdateRow("Invoice", "InvID", ultGrid.ActiveRow.Cells[0].Text, "DeluserTime", "SqldbNow");
                if (ds.ExUpdate())
                {
                    // The grid row is removed only after the server has accepted the update.
                    // Passing false to Delete stops the grid from showing its own confirmation,
                    // since one was already shown above.
                    ultGrid.ActiveRow.Delete(false);   //自动删行，方法很好。
                    MessageBox.Show("删除成功!");
                }
            }
        }
        #endregion

        #region 载入日志
        private void Form_Invoice_Shown(object sender, EventArgs e)
        {
            // Passes this form to AK.LoginWH once, when the form is first displayed.
            AK.LoginWH(sender as Form);


        }
        #endregion

        #region 查询EDI30
        /// <summary>
        /// 指定ID查询DISCUS、发票
        /// </summary>
        /// <param name="ID"></param>
        private void QueryData(string ID)
        {
            // Reloads one DISCUS by ID and refreshes its row in the bound dataset in place,
            // instead of querying the whole grid again. The query tree is the same as in
            // QueryData(), except that the condition XML fixes DISCUS编号 to ID. The result lands in
            // a scratch dataset, invtemp.
            AK.SqlInfo sqlinfoDISCUS = new AK.SqlInfo();
            sqlinfoDISCUS.ExSql = "select * from v_DISCUS ";
            sqlinfoDISCUS.TableName = "v_DISCUS";
            sqlinfoDISCUS.QueryCondition = string.Format(@"<Conditions><Condition Name=""DISCUS编号"" Type=""Int"" Value1=""{0}"" Value2="""" IsRange=""False"" IsBlur=""False"" /></Conditions>", ID);
            sqlinfoDISCUS.AndWH = true;
            sqlinfoDISCUS.Key = "DISCUS编号";

            sqlinfoDISCUS.ChildSqlInfo = new List<AK.SqlInfo>();
            AK.SqlInfo sqlinfoBill = new AK.SqlInfo();
            sqlinfoBill.ExSql = "select * from v_DISCUS_In_Out_Bill ";
            sqlinfoBill.TableName = "v_DISCUS_In_Out_Bill";
            sqlinfoBill.QueryCondition = string.Empty;
            sqlinfoBill.AndWH = false;
            sqlinfoBill.Key = "DISCUS编号";

            AK.SqlInfo sqlinfoDetail = new AK.SqlInfo();
            sqlinfoDetail.ExSql = "select * from v_DISCUS_In_Out_Detail ";
            sqlinfoDetail.TableName = "v_DISCUS_In_Out_Detail";
            sqlinfoDetail.QueryCondition = string.Empty;
            sqlinfoDetail.AndWH = false;
            sqlinfoDetail.Key = "DISCUS编号";

            AK.SqlInfo sqlinfoCustomBillDetail = new AK.SqlInfo();
            sqlinfoCustomBillDetail.ExSql = "select * from v_报关单一线Detail ";
            sqlinfoCustomBillDetail.TableName = "v_报关单一线Detail";
            sqlinfoCustomBillDetail.QueryCondition = string.Empty;
            sqlinfoCustomBillDetail.AndWH = false;
            sqlinfoCustomBillDetail.Key = "DISCUS编号";

            sqlinfoDISCUS.ChildSqlInfo.Add(sqlinfoBill);
            sqlinfoDISCUS.ChildSqlInfo.Add(sqlinfoDetail);
            sqlinfoDISCUS.ChildSqlInfo.Add(sqlinfoCustomBillDetail);

            Galaxy.Client.BRIDEVO.Ds.Invoice invtemp = new Galaxy.Client.BRIDEVO.Ds.Invoice();
            AK.ExecuteSqlWithXmlSchema(invtemp, sqlinfoDISCUS);
            // FindByDISCUS编号 searches the bound dataset, so the DISCUS must already be loaded
            // there. The scratch load must also have returned at least one row for
            // invtemp.v_DISCUS[0] to exist.
            Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUSRow rows = invoice.v_DISCUS.FindByDISCUS编号(int.Parse(ID));
            // Copies columns 1 onward by position, which relies on both datasets sharing the same
            // typed schema. Column 0 of the existing row is left untouched, and the child tables
            // loaded into invtemp are not copied back.
            for (int i = 1; i < invoice.v_DISCUS.Columns.Count; i++)
            {
                rows[i] = invtemp.v_DISCUS[0][i];
            }
        }


        /// <summary>
        /// 查询EDI25 EDI30 EDI620
        /// </summary>
        protected override void QueryData()
        {
            //更新invoice
            AK.SqlInfo sqlinfoDISCUS = new AK.SqlInfo();
            // Fills the grid's dataset. v_DISCUS is filtered by _strQueryCondition, and AndWH is
            // true only on this parent. The three child views have no condition of their own, and
            // each names DISCUS编号 as its Key. ExecuteSqlWithXmlSchema writes straight into the
            // bound invoice dataset, so the grid shows the result without further binding.
            sqlinfoDISCUS.ExSql = "select * from v_DISCUS ";
            sqlinfoDISCUS.TableName = "v_DISCUS";
            sqlinfoDISCUS.QueryCondition = _strQueryCondition;
            sqlinfoDISCUS.AndWH = true;
            sqlinfoDISCUS.Key = "DISCUS编号";

            sqlinfoDISCUS.ChildSqlInfo = new List<AK.SqlInfo>();
            AK.SqlInfo sqlinfoBill = new AK.SqlInfo();
            sqlinfoBill.ExSql = "select * from v_DISCUS_In_Out_Bill ";
            sqlinfoBill.TableName = "v_DISCUS_In_Out_Bill";
            sqlinfoBill.QueryCondition = string.Empty;
            sqlinfoBill.AndWH = false;
            sqlinfoBill.Key = "DISCUS编号";

            AK.SqlInfo sqlinfoDetail = new AK.SqlInfo();
            sqlinfoDetail.ExSql = "select * from v_DISCUS_In_Out_Detail ";
            sqlinfoDetail.TableName = "v_DISCUS_In_Out_Detail";
            sqlinfoDetail.QueryCondition = string.Empty;
            sqlinfoDetail.AndWH = false;
            sqlinfoDetail.Key = "DISCUS编号";

            AK.SqlInfo sqlinfoCustomBillDetail = new AK.SqlInfo();
            sqlinfoCustomBillDetail.ExSql = "select * from v_报关单一线Detail ";
            sqlinfoCustomBillDetail.TableName = "v_报关单一线Detail";
            sqlinfoCustomBillDetail.QueryCondition = string.Empty;
            sqlinfoCustomBillDetail.AndWH = false;
            sqlinfoCustomBillDetail.Key = "DISCUS编号";

            sqlinfoDISCUS.ChildSqlInfo.Add(sqlinfoBill);
            sqlinfoDISCUS.ChildSqlInfo.Add(sqlinfoDetail);
            sqlinfoDISCUS.ChildSqlInfo.Add(sqlinfoCustomBillDetail);

            AK.ExecuteSqlWithXmlSchema(invoice, sqlinfoDISCUS);

            // Band 3 is the fourth band added in the designer, v_DISCUS_In_Out_Bill_v_报关单一线Detail.
            // Its caption follows the condition text: any condition that contains 内销 switches the
            // label to domestic-sale customs lines.
            if (_strQueryCondition.Contains("内销"))
            {
                this.ultGrid.DisplayLayout.Bands[3].Header.Caption = "内销报关单明细";
            }
            else
            {
                this.ultGrid.DisplayLayout.Bands[3].Header.Caption = "一线报关单明细";
            }
        }
        #endregion

        /// <summary>
        /// Dispatches on the band key, then on the column key. Each editing branch updates the
        /// server first and copies the value into the grid only when ExUpdate returns true. Any
        /// exception in any branch ends in the message box at the bottom, including failed parses
        /// of cell text and bill numbers out of range.
        /// </summary>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Band.Key == "v_DISCUS")
                {
                    // In the top band only the DISCUS编号 column has a button, so e.Cell.Value is
                    // the ID used in the filter.
                    DataRow[] dr = invoice.v_DISCUS.Select("DISCUS编号=" + e.Cell.Value.ToString());   //获取DISCUS编号
                    Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUSRow DissRow = dr[0] as Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUSRow;
                    bool blUpdata = false;
                    // Form_Invoice_Print does its work in the constructor and reports through the
                    // out flag whether data changed. When it did, the whole grid is queried again.
                    Form_Invoice_Print InvPrint = new Form_Invoice_Print(DissRow, out blUpdata);
                    InvPrint.Dispose();

                    if (blUpdata)
                    {
                        QueryData();
                    }
                }

                if (e.Cell.Band.Key == "v_DISCUS_v_DISCUS_In_Out_Bill")
                {
                    if (e.Cell.Column.Key.Trim() == "提单号")
                    {
                        Form_Input FI = new Form_Input();
                        if (FI.ShowDialog() == DialogResult.OK)
                        {
                            // Expects one bill-of-lading number per line. Empty lines are removed
                            // before indexing, so the n-th non-empty line goes to the bill whose
                            // 单据序号 is n. Example: "A", an empty line, then "B" gives ["A","B"], so
                            // 单据序号 1 gets A and 单据序号 2 gets B.
                            string[] blno = FI.GetReturnValue.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                            // Updates every bill of the clicked row's DISCUS, not only the bill
                            // that was clicked.
                            DataRow[] dr = invoice.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + e.Cell.Row.Cells["DISCUS编号"].Value.ToString());
                            for (int i = 0; i < dr.Length; i++)
                            {
                                Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow row = (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow)dr[i];
                                Ds.Update ds = new Ds.Update();
                                // Each bill is sent in its own Ds.Update. A 单据序号 larger than the
                                // number of lines throws IndexOutOfRangeException, and bills
                                // already updated before that keep their new number.
                                ds._Update.AddUpdateRow("In_Out_Bill", "Bill_ID", row.出入库单流水号.ToString(), "BLNO", blno[row.单据序号 - 1]);
                                if (ds.ExUpdate())
                                {
                                    row.提单号 = blno[row.单据序号 - 1];
                                }

                            }
                        }

                        // Commits pending grid edits to the bound dataset so the new 提单号 values
                        // are in the tables.
                        ultGrid.UpdateData();
                    }
                    else if (e.Cell.Column.Key.Trim() == "导出")
                    {
                        // Sets the 导出 flag in the grid only; no Ds.Update is sent. The next query
                        // replaces the flag with whatever the server returns. ToYT's 内销 branch
                        // exports only bills whose 导出 is 是.
                        if (MessageBox.Show("点击Yes，导出该票单据,\r 点击No，不导出该票单据。", "确认", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            e.Cell.Value = "是";
                        }
                        else
                        {
                            e.Cell.Value = "否";
                        }
                        ultGrid.UpdateData();
                    }
                    else if (e.Cell.Column.Key.Trim() == "出入库单据号")
                    {
                        // 出入库单据号 cannot be changed from here; its button only shows a notice.
                        MessageBox.Show("要修改出入库单据号，请联系IT！");
                    }

                }

                if (e.Cell.Band.Key == "v_DISCUS_In_Out_Bill_v_DISCUS_In_Out_Detail")
                {
                    // In the detail band, the button columns Qty, Price, NW, GW, VOL and Ctens all
                    // edit through a decimal box seeded with the current cell text. The column key
                    // is also used as the column name in In_Out_Detail. An empty or non-numeric
                    // cell makes decimal.Parse throw before the box opens.
                    Galaxy.Client.Environment.InputBox.InputBoxResult<decimal> ibr = InputBoxCollection.ShowDecimalBox("请录入新的 " + e.Cell.Column.Key + "：", decimal.Parse(e.Cell.Text), 4, true);
                    if (ibr.OK)
                    {
                        Ds.Update ds = new Ds.Update();
                        ds._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", e.Cell.Row.Cells["明细流水号"].Text, e.Cell.Column.Key, ibr.Values[0].ToString());

                        // A change to Qty or Price also rewrites Amount, and both updates are sent
                        // in the same ExUpdate batch. If the batch fails, neither grid cell
                        // changes.
                        if (e.Cell.Column.Key.Trim() == "Qty")
                        {
                            //金额要修改
                            decimal price = decimal.Parse(e.Cell.Row.Cells["Price"].Text);
                            decimal amount = ibr.Values[0] * price;
                            // Amount is new Qty × current Price, rounded to two places for the
                            // server. Example: Qty 3 and Price 1.2345 give 3.7035, sent as 3.70,
                            // while the grid's Amount cell receives the unrounded 3.7035.
                            ds._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", e.Cell.Row.Cells["明细流水号"].Text, "Amount", Math.Round(amount, 2).ToString());
                            if (ds.ExUpdate())
                            {
                                e.Cell.Value = ibr.Values[0];
                                e.Cell.Row.Cells["Amount"].Value = amount;
                            }
                        }
                        else if (e.Cell.Column.Key.Trim() == "Price")
                        {
                            //金额要修改
                            decimal qty = decimal.Parse(e.Cell.Row.Cells["Qty"].Text);
                            // Same as the Qty branch with the roles swapped: new Price × current
                            // Qty.
                            decimal amount = ibr.Values[0] * qty;
                            ds._Update.AddUpdateRow("In_Out_Detail", "IODetail_ID", e.Cell.Row.Cells["明细流水号"].Text, "Amount", Math.Round(amount, 2).ToString());
                            if (ds.ExUpdate())
                            {
                                e.Cell.Value = ibr.Values[0];
                                e.Cell.Row.Cells["Amount"].Value = amount;
                            }
                        }
                        else
                        {
                            //仅此一项
                            if (ds.ExUpdate())
                            {
                                // NW, GW, VOL and Ctens change only their own column.
                                e.Cell.Value = ibr.Values[0];
                            }
                        }
                    }
                }

                // Customs-line band. The flow is the same, but updates go to CustomBill_Detail
                // keyed by 报关单明细号. Its price column is keyed in lower case as "price", matching
                // the designer, so these comparisons differ from the detail band's. Amount is a
                // button column here too; it falls to the last branch and is written alone.
                if (e.Cell.Band.Key == "v_DISCUS_In_Out_Bill_v_报关单一线Detail")
                {
                    Galaxy.Client.Environment.InputBox.InputBoxResult<decimal> ibr = InputBoxCollection.ShowDecimalBox("请录入新的 " + e.Cell.Column.Key + "：", decimal.Parse(e.Cell.Text), 4, true);
                    if (ibr.OK)
                    {
                        Ds.Update ds = new Ds.Update();
                        ds._Update.AddUpdateRow("CustomBill_Detail", "CustomBillDTID", e.Cell.Row.Cells["报关单明细号"].Text, e.Cell.Column.Key, ibr.Values[0].ToString());
                        if (e.Cell.Column.Key.Trim() == "Qty")
                        {
                            //金额要修改
                            decimal price = decimal.Parse(e.Cell.Row.Cells["price"].Text);
                            // Example: new Qty 4 with price 2.5 gives Amount 10.0, and the same
                            // product is sent rounded to two places.
                            decimal amount = ibr.Values[0] * price;
                            ds._Update.AddUpdateRow("CustomBill_Detail", "CustomBillDTID", e.Cell.Row.Cells["报关单明细号"].Text, "Amount", Math.Round(amount, 2).ToString());
                            if (ds.ExUpdate())
                            {
                                e.Cell.Value = ibr.Values[0];
                                e.Cell.Row.Cells["Amount"].Value = amount;
                            }
                        }
                        else if (e.Cell.Column.Key.Trim() == "price")
                        {
                            //金额要修改
                            decimal qty = decimal.Parse(e.Cell.Row.Cells["Qty"].Text);
                            decimal amount = ibr.Values[0] * qty;
                            ds._Update.AddUpdateRow("CustomBill_Detail", "CustomBillDTID", e.Cell.Row.Cells["报关单明细号"].Text, "Amount", Math.Round(amount, 2).ToString());
                            if (ds.ExUpdate())
                            {
                                e.Cell.Value = ibr.Values[0];
                                e.Cell.Row.Cells["Amount"].Value = amount;
                            }
                        }
                        else
                        {
                            //仅此一项
                            if (ds.ExUpdate())
                            {
                                e.Cell.Value = ibr.Values[0];
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Follows ToYT's 内销 branch, except that bills are not filtered on their 导出 flag. For any
        /// other business type nothing is written, yet 导出完成 is still reported.
        /// </summary>
        private void ReToYT(object sender, EventArgs e)
        {
            try
            {
                // Requires an active top-band row and a non-empty selection; otherwise it returns
                // silently.
                if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0 || ultGrid.Selected.Rows.Count == 0) return;

                // If the folder dialog is cancelled, SelectedPath is empty and SavePath stays
                // empty. The handler returns, and the next export asks again.
                if (SavePath == string.Empty)
                {
                    System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
                    dlg.ShowDialog();
                    SavePath = dlg.SelectedPath;
                    if (SavePath.Trim() == string.Empty) return;
                }

                List<string> Dis = new List<string>();

                if (ultGrid.ActiveRow.Cells["业务类别"].Value.ToString().Trim() == "内销")
                {

                    WBK WBK = new WBK();

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultGridRow in ultGrid.Selected.Rows)
                    {
                        string strDISCUS编号 = ultGridRow.Cells["DISCUS编号"].Text.ToString().Trim();
                        string curr = ultGridRow.Cells["币种"].Value.ToString();


                        // Dis records DISCUS IDs already handled, so one ID is never exported
                        // twice in a single run.
                        if (!Dis.Contains(strDISCUS编号))
                        {
                            Dis.Add(strDISCUS编号);

                            DataRow[] BillRow = invoice.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + strDISCUS编号) as Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow[];
                            foreach (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow BillRow1 in BillRow)
                            {
                                var EPZ = WBK.T_EPZ_DELIVERY_OUT.NewT_EPZ_DELIVERY_OUTRow();

                                // One T_EPZ_DELIVERY_OUT header per bill, keyed by its 出入库单据号 and
                                // stamped with the server time. The DISCUS row's ContainerNo goes
                                // into OLD_DELIVERY_NO.
                                EPZ.DELIVERY_NO = BillRow1["出入库单据号"].ToString().Trim(); ;
                                EPZ.DELIVERY_TIME = EnvironmentManagement.ServerDatetime;
                                EPZ.ORGANIZATION_CODE = "3117940494";
                                EPZ.MANUFACTURER_NO = "12A20188";
                                EPZ.MANUFACTURER_NO = "12A42438";
                                EPZ.TELLERA_TYPE = "0";      //手册
                                EPZ.OLD_DELIVERY_NO = ultGridRow.Cells["ContainerNo"].Value.ToString().Trim();
                                EPZ.OUT_TYPE = "1";
                                WBK.T_EPZ_DELIVERY_OUT.AddT_EPZ_DELIVERY_OUTRow(EPZ);

                                // Takes only this bill's details, ordered by 明细流水号 so
                                // DELIVERY_DETAIL_NO values come out in sequence.
                                DataRow[] DetailRow = invoice.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + BillRow1["出入库单流水号"].ToString().Trim(), "明细流水号") as Ds.Invoice.v_DISCUS_In_Out_DetailRow[];
                                foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow DetailRow1 in DetailRow)
                                {
                                    var EPZD = WBK.T_EPZ_DELIVERY_OUT_DETAIL.NewT_EPZ_DELIVERY_OUT_DETAILRow();
                                    EPZD.DELIVERY_NO = BillRow1["出入库单据号"].ToString().Trim();
                                    EPZD.DELIVERY_DETAIL_NO = DetailRow1["明细流水号"].ToString().Trim(); ;
                                    // A MATERIAL_ID of three characters or fewer stops the whole
                                    // export. The return skips both Save and the completion
                                    // message, so no file is written.
                                    if (DetailRow1["MATERIAL_ID"].ToString().Trim().Length > 3)
                                    {
                                        EPZD.MATERIAL_ID = DetailRow1["MATERIAL_ID"].ToString().Trim();
                                    }
                                    else
                                    {
                                        ApplicationManagement.ReportError("请先同步物资信息!");
                                        return;
                                    }
                                    EPZD.G_NAME = DetailRow1["G_NAME"].ToString().Trim();
                                    EPZD.G_UNIT = DetailRow1["G_UNIT"].ToString().Trim();
                                    EPZD.COP_G_NO = DetailRow1["Article"].ToString().Trim();
                                    EPZD.CODE_T = DetailRow1["HSCode"].ToString().Trim();
                                    EPZD.CODE_S = DetailRow1["HSCode2"].ToString().Trim();
                                    // QTY_1 and QTY_4 both take the detail quantity. Price and
                                    // Amount are parsed as double, while quantities and weights
                                    // are parsed as decimal.
                                    EPZD.QTY_1 = decimal.Parse(DetailRow1["Qty"].ToString().Trim());
                                    EPZD.QTY_4 = decimal.Parse(DetailRow1["Qty"].ToString().Trim());
                                    EPZD.G_NO = DetailRow1["CONTR_ITEM"].ToString().Trim();
                                    EPZD.UNIT_PRICE = double.Parse(DetailRow1["Price"].ToString().Trim());
                                    EPZD.TRADE_CURR = curr;
                                    EPZD.TRADE_TOTAL = double.Parse(DetailRow1["Amount"].ToString().Trim());
                                    EPZD.WEIGHT = decimal.Parse(DetailRow1["GW"].ToString().Trim());
                                    EPZD.NET_WEIGHT = decimal.Parse(DetailRow1["NW"].ToString().Trim());
                                    EPZD.ORIGIN_COUNTRY = DetailRow1["COUNTRY_NA"].ToString().Trim();

                                    WBK.T_EPZ_DELIVERY_OUT_DETAIL.AddT_EPZ_DELIVERY_OUT_DETAILRow(EPZD);

                                }
                            }
                        }
                    }

                    // Every selected DISCUS goes into the single WBK built above, which is saved
                    // once to SavePath.
                    MDB_EPZ_DELIVERY_OUT MDBEPZDELIVERY = new MDB_EPZ_DELIVERY_OUT(WBK);
                    MDBEPZDELIVERY.Save(SavePath);

                }

                ApplicationManagement.ReportOk("导出完成!");
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }
        /// <summary>
        /// Builds the 亿通 export for the selected DISCUS rows. The business type of the active row
        /// chooses one of two formats for the whole selection: a single delivery-out MDB for 内销, or
        /// one WBK_COP_PDE XML file per bill for any other type.
        /// </summary>
        private void ToYT(object sender, EventArgs e)
        {
            try
            {

                if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0 || ultGrid.Selected.Rows.Count == 0) return;

                // The folder is asked for once and reused; a cancelled dialog ends the handler and
                // leaves SavePath empty.
                if (SavePath == string.Empty)
                {
                    System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
                    dlg.ShowDialog();
                    SavePath = dlg.SelectedPath;
                    if (SavePath.Trim() == string.Empty) return;
                }

                List<string> Dis = new List<string>();

                // The business type comes from the active top-band row. One type decides the
                // branch for the whole selection.
                if (ultGrid.ActiveRow.Cells["业务类别"].Value.ToString().Trim() == "内销")
                {
                    WBK WBK = new WBK();

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultGridRow in ultGrid.Selected.Rows)
                    {
                        string strDISCUS编号 = ultGridRow.Cells["DISCUS编号"].Text.ToString().Trim();
                        string curr = ultGridRow.Cells["币种"].Value.ToString();


                        if (!Dis.Contains(strDISCUS编号))
                        {
                            Dis.Add(strDISCUS编号);

                            // Unlike ReToYT, this takes only bills whose 导出 column is 是. The 导出
                            // cell button sets that flag locally, so an untouched bill is exported
                            // only if the query itself returned 是.
                            DataRow[] BillRow = invoice.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + strDISCUS编号 + "and 导出 = '是'") as Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow[];
                            foreach (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow BillRow1 in BillRow)
                            {
                                var EPZ = WBK.T_EPZ_DELIVERY_OUT.NewT_EPZ_DELIVERY_OUTRow();

                                EPZ.DELIVERY_NO = BillRow1["出入库单据号"].ToString().Trim(); ;
                                EPZ.DELIVERY_TIME = EnvironmentManagement.ServerDatetime;
                                EPZ.ORGANIZATION_CODE = "3117940494";
                                EPZ.MANUFACTURER_NO = "12A20188";
                                EPZ.MANUFACTURER_NO = "12A42438";
                                EPZ.TELLERA_TYPE = "0";      //手册
                                EPZ.OLD_DELIVERY_NO = ultGridRow.Cells["ContainerNo"].Value.ToString().Trim();
                                EPZ.OUT_TYPE = "1";
                                WBK.T_EPZ_DELIVERY_OUT.AddT_EPZ_DELIVERY_OUTRow(EPZ);

                                DataRow[] DetailRow = invoice.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + BillRow1["出入库单流水号"].ToString().Trim(), "明细流水号") as Ds.Invoice.v_DISCUS_In_Out_DetailRow[];
                                foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow DetailRow1 in DetailRow)
                                {
                                    var EPZD = WBK.T_EPZ_DELIVERY_OUT_DETAIL.NewT_EPZ_DELIVERY_OUT_DETAILRow();
                                    EPZD.DELIVERY_NO = BillRow1["出入库单据号"].ToString().Trim();
                                    EPZD.DELIVERY_DETAIL_NO = DetailRow1["明细流水号"].ToString().Trim(); ;
                                    // Same MATERIAL_ID rule as ReToYT: a short or empty ID aborts
                                    // before the MDB is saved.
                                    if (DetailRow1["MATERIAL_ID"].ToString().Trim().Length > 3)
                                    {
                                        EPZD.MATERIAL_ID = DetailRow1["MATERIAL_ID"].ToString().Trim();
                                    }
                                    else
                                    {
                                        ApplicationManagement.ReportError("请先同步物资信息!");
                                        return;
                                    }
                                    EPZD.G_NAME = DetailRow1["G_NAME"].ToString().Trim();
                                    EPZD.G_UNIT = DetailRow1["G_UNIT"].ToString().Trim();
                                    EPZD.COP_G_NO = DetailRow1["Article"].ToString().Trim();
                                    EPZD.CODE_T = DetailRow1["HSCode"].ToString().Trim();
                                    EPZD.CODE_S = DetailRow1["HSCode2"].ToString().Trim();
                                    EPZD.QTY_1 = decimal.Parse(DetailRow1["Qty"].ToString().Trim());
                                    EPZD.QTY_4 = decimal.Parse(DetailRow1["Qty"].ToString().Trim());
                                    EPZD.G_NO = DetailRow1["CONTR_ITEM"].ToString().Trim();
                                    EPZD.UNIT_PRICE = double.Parse(DetailRow1["Price"].ToString().Trim());
                                    EPZD.TRADE_CURR = curr;
                                    EPZD.TRADE_TOTAL = double.Parse(DetailRow1["Amount"].ToString().Trim());
                                    EPZD.WEIGHT = decimal.Parse(DetailRow1["GW"].ToString().Trim());
                                    EPZD.NET_WEIGHT = decimal.Parse(DetailRow1["NW"].ToString().Trim());
                                    EPZD.ORIGIN_COUNTRY = DetailRow1["COUNTRY_NA"].ToString().Trim();

                                    WBK.T_EPZ_DELIVERY_OUT_DETAIL.AddT_EPZ_DELIVERY_OUT_DETAILRow(EPZD);

                                }
                            }
                        }
                    }

                    // Saved once after the loop, so one MDB holds every selected DISCUS.
                    MDB_EPZ_DELIVERY_OUT MDBEPZDELIVERY = new MDB_EPZ_DELIVERY_OUT(WBK);
                    MDBEPZDELIVERY.Save(SavePath);
                }

                else
                {
                    // This path writes one XML document per bill: a DISCUS with three bills yields
                    // three files.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultGridRow in ultGrid.Selected.Rows)
                    {
                        string curr = ultGridRow.Cells["币种"].Value.ToString();
                        // A new WBK for each selected row. Its head and list tables are also
                        // cleared before each bill, so each file carries one head and only that
                        // bill's lines.
                        WBK WBK = new WBK();
                        string strDISCUS编号 = ultGridRow.Cells["DISCUS编号"].Text.ToString().Trim();
                        if (!Dis.Contains(strDISCUS编号))
                        {
                            Dis.Add(strDISCUS编号);

                            DataRow[] BillRow = invoice.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + strDISCUS编号) as Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow[];
                            foreach (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow BillRow1 in BillRow)
                            {
                                Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow BillTemp = BillRow1;

                                WBK.WBK_PDE_HEAD.Rows.Clear();
                                WBK.WBK_PDE_LIST.Rows.Clear();

                                // The bill's 出入库单据号 becomes WBOOK_NO on both the head and its list
                                // rows, which ties the lines to the head.
                                string billNo = BillTemp.出入库单据号;
                                var PDEHead = WBK.WBK_PDE_HEAD.NewWBK_PDE_HEADRow();
                                PDEHead.WBOOK_NO = billNo;
                                PDEHead.TRADE_CO = "3117940494";
                                PDEHead.OWNER_CODE = "3117940494";
                                // I_E_DATE and D_DATE are both the server date as an eight-digit
                                // yyyyMMdd string.
                                PDEHead.I_E_DATE = EnvironmentManagement.ServerDatetime.ToString("yyyyMMdd");
                                PDEHead.D_DATE = EnvironmentManagement.ServerDatetime.ToString("yyyyMMdd");
                                PDEHead.WBOOK_TYPE = "WBOOK_AUTO";
                                // The direction sign is decided by this DISCUS's v_DISCUS row. 进口
                                // gives "+", anything else "-".
                                if (invoice.v_DISCUS.FindByDISCUS编号(int.Parse(strDISCUS编号))["业务类别"].ToString().Trim() == "进口")
                                {
                                    PDEHead.ACTION_DIR = "+";
                                }
                                else
                                {
                                    PDEHead.ACTION_DIR = "-";
                                }
                                WBK.WBK_PDE_HEAD.AddWBK_PDE_HEADRow(PDEHead);

                                DataRow[] DetailRow = invoice.v_DISCUS_In_Out_Detail.Select("出入库单流水号=" + BillTemp["出入库单流水号"].ToString().Trim(), "明细流水号") as Ds.Invoice.v_DISCUS_In_Out_DetailRow[];
                                foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow DetailRow1 in DetailRow)
                                {
                                    Ds.Invoice.v_DISCUS_In_Out_DetailRow DetailTemp = DetailRow1;
                                    var PDEList = WBK.WBK_PDE_LIST.NewWBK_PDE_LISTRow();
                                    PDEList.WBOOK_NO = billNo;
                                    PDEList.G_NO = (WBK.WBK_PDE_LIST.Rows.Count + 1).ToString();
                                    PDEList.COP_G_NO = DetailTemp.Article;
                                    PDEList.CONTR_ITEM = DetailTemp.CONTR_ITEM.ToString();
                                    PDEList.CODE_T = DetailTemp.HSCode;
                                    PDEList.CODE_S = DetailTemp.HSCode2;
                                    PDEList.G_NAME = DetailTemp.G_NAME;
                                    PDEList.G_MODEL = DetailTemp.NAMEOWN;
                                    PDEList.ORIGIN_COUNTRY = DetailTemp.COUNTRY_CO;
                                    PDEList.G_QTY = DetailTemp.Qty.ToString();
                                    PDEList.G_UNIT = DetailTemp.G_UNIT_Code;

                                    // Looks up the CODE_T and CODE_S pair in HS_Table; only the
                                    // first matching row is used.
                                    DataRow[] hsRows = HS_Table.Select(string.Format("CODE_T = '{0}' and CODE_S = '{1}' ", PDEList.CODE_T, PDEList.CODE_S));
                                    if (hsRows.Length > 0)
                                    {
                                        // If UNIT_1 equals "035", net weight becomes QTY_1.
                                        // Otherwise QTY_1 is Qty × Scale; for example, Qty 10 and
                                        // Scale 0.5 give "5".
                                        if (hsRows[0]["UNIT_1"].ToString() == "035")
                                        {
                                            PDEList.QTY_1 = DetailTemp.NW.ToString();
                                        }
                                        else
                                        {
                                            PDEList.QTY_1 = (double.Parse(DetailTemp.Qty.ToString()) * double.Parse(DetailTemp.Scale.ToString())).ToString();
                                        }
                                        PDEList.UNIT_1 = hsRows[0]["UNIT_1"].ToString();

                                        if (hsRows[0]["UNIT_2"].ToString() == "035")
                                        {
                                            PDEList.UNIT_2 = hsRows[0]["UNIT_2"].ToString();
                                            PDEList.QTY_2 = DetailTemp.NW.ToString();
                                        }
                                        else if (hsRows[0]["UNIT_2"].ToString() != "000")
                                        {
                                            PDEList.UNIT_2 = hsRows[0]["UNIT_2"].ToString();
                                            PDEList.QTY_2 = (double.Parse(DetailTemp.Qty.ToString()) * double.Parse(DetailTemp.Scale.ToString())).ToString();
                                        }
                                    }
                                    else
                                    {
                                        // With no HS entry the user is warned, and QTY_1 falls
                                        // back to Qty × Scale. UNIT_1 is not assigned, and the
                                        // export continues with the next line.
                                        MessageBox.Show("需要更新HS库了，请联系IT后再继续工作！");
                                        PDEList.QTY_1 = (double.Parse(DetailTemp.Qty.ToString()) * double.Parse(DetailTemp.Scale.ToString())).ToString();
                                    }

                                    PDEList.QTY_2 = string.Empty;
                                    PDEList.UNIT_2 = string.Empty;
                                    // Price, amount and currency are copied as text; the currency
                                    // comes from the selected DISCUS row.
                                    PDEList.DECL_PRICE = DetailTemp.Price.ToString();
                                    PDEList.TRADE_TOTAL = DetailTemp.Amount.ToString();
                                    PDEList.TRADE_CURR = curr;

                                    WBK.WBK_PDE_LIST.AddWBK_PDE_LISTRow(PDEList);
                                }

                                WBK_COP_PDE_XMLDocument PDEDocument = new WBK_COP_PDE_XMLDocument(WBK);
                                // File name is WBK_COP_PDE_, then DISCUS编号, an underscore and the
                                // bill's 出入库单流水号; for example, DISCUS 1234 with bill 5678 gives
                                // WBK_COP_PDE_1234_5678. SaveAs decides the extension.
                                PDEDocument.SaveAs(SavePath, string.Format("WBK_COP_PDE_{0}", strDISCUS编号 + "_" + BillTemp.出入库单流水号.ToString()));
                            }

                        }

                    }
                }

                // Reached only after a branch finishes without returning early; parse or save
                // failures go to the catch instead.
                ApplicationManagement.ReportOk("导出完成!");
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        /// <summary>
        /// Exports one approved DISCUS to Excel through AK helpers. The exporter is chosen by the
        /// clicked menu item's text and by whether any detail row carries a FORM_E_DT_ID.
        /// </summary>
        private void ToExcel(object sender, EventArgs e)
        {
            ToolStripItem txbox = sender as ToolStripItem;
            // Exactly one selected top-band row is required, as for delete.
            if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0 || ultGrid.Selected.Rows.Count != 1)
            {
                ApplicationManagement.ReportStop("每次只能导出一条记录!");
                return;
            }

            int invId;
            // A non-numeric DISCUS编号 ends the handler silently. Only the parsed int is placed into
            // the SQL text.
            if (!int.TryParse(ultGrid.ActiveRow.Cells["DISCUS编号"].Text, out invId)) return;
            // DISCUS编号 is used as InvID. The export continues only if that invoice has a non-null
            // Confirm2User.
            string sql = "SELECT InvID, Confirm2User FROM Invoice WHERE (InvID = " + invId.ToString() + ") AND (Confirm2User IS NOT NULL)";
            DataTable dt = AK.ExecuteSql(sql);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("没有复审,请联系鸿远相关人员！", "提示");
                return;
            }

            if (SavePath == string.Empty)
            {
                System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
                dlg.ShowDialog();
                SavePath = dlg.SelectedPath;
                if (SavePath.Trim() == string.Empty) return;
            }



            // AK.Mandate runs for every export that passes the checks, before the Excel layout is
            // chosen.
            AK.Mandate(invoice, ultGrid.ActiveRow.Cells["DISCUS编号"].Text, SavePath);

            #region 对物资明细装箱位置修改，发票导出方式再次修改。
            // If any detail of this DISCUS has a FORM_E_DT_ID, the _Original exporters are used.
            // They receive a fresh dataset that holds only this DISCUS.
            if (invoice.v_DISCUS_In_Out_Detail.Select("DISCUS编号=" + ultGrid.ActiveRow.Cells["DISCUS编号"].Text + " and FORM_E_DT_ID is not null").Length > 0)
            {
                // The copy is filled table by table, from v_DISCUS down to the customs lines.
                // Adding ItemArray values creates new rows in vInv and leaves the bound dataset
                // unchanged.
                Galaxy.Client.BRIDEVO.Ds.Invoice vInv = new Galaxy.Client.BRIDEVO.Ds.Invoice();
                foreach (Ds.Invoice.v_DISCUSRow row in invoice.v_DISCUS.Rows)
                {
                    if (row.DISCUS编号.ToString().Trim() == ultGrid.ActiveRow.Cells["DISCUS编号"].Text.Trim())
                    {
                        vInv.v_DISCUS.Rows.Add(row.ItemArray);
                    }
                }
                foreach (Ds.Invoice.v_DISCUS_In_Out_BillRow row in invoice.v_DISCUS_In_Out_Bill.Rows)
                {
                    if (row.DISCUS编号.ToString().Trim() == ultGrid.ActiveRow.Cells["DISCUS编号"].Text.Trim())
                    {
                        vInv.v_DISCUS_In_Out_Bill.Rows.Add(row.ItemArray);
                    }

                }
                foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow row in invoice.v_DISCUS_In_Out_Detail.Rows)
                {
                    if (row.DISCUS编号.ToString().Trim() == ultGrid.ActiveRow.Cells["DISCUS编号"].Text.Trim())
                    {
                        vInv.v_DISCUS_In_Out_Detail.Rows.Add(row.ItemArray);
                    }
                }
                foreach (Ds.Invoice.v_报关单一线DetailRow row in invoice.v_报关单一线Detail.Rows)
                {
                    if (row.DISCUS编号.ToString().Trim() == ultGrid.ActiveRow.Cells["DISCUS编号"].Text.Trim())
                    {
                        vInv.v_报关单一线Detail.Rows.Add(row.ItemArray);
                    }
                }

                // The menu item built in the constructor is labelled 导单证50, so a click from it
                // never equals 导单证 and goes to ExcelOneLine_Original_50.
                if (txbox.Text == "导单证")
                {
                    AK.ExcelOneLine_Original(vInv, ultGrid.ActiveRow.Cells["DISCUS编号"].Text, SavePath);
                }
                else
                {
                    AK.ExcelOneLine_Original_50(vInv, ultGrid.ActiveRow.Cells["DISCUS编号"].Text, SavePath);
                }
            }
            else
            {
                // Same text test without FORM_E_DT_ID rows: from the 导单证50 item the whole bound
                // dataset goes to ExcelOneLine_50.
                if (txbox.Text == "导单证")
                {
                    AK.ExcelOneLine(invoice, ultGrid.ActiveRow.Cells["DISCUS编号"].Text, SavePath);
                }
                else
                {
                    AK.ExcelOneLine_50(invoice, ultGrid.ActiveRow.Cells["DISCUS编号"].Text, SavePath);
                }
            }
            #endregion
        }

        /// <summary>
        /// 废弃。
        /// </summary>
        /// <param name="Inv"></param>
        /// <returns></returns>
        private Galaxy.Client.BRIDEVO.Ds.Invoice Resort_Invoice(Galaxy.Client.BRIDEVO.Ds.Invoice Inv)
        {
            // Builds a reordered copy of Inv. DISCUS and bill rows are copied unchanged; detail
            // and customs rows are appended with column 0 overwritten by the running counter
            // r_list.
            Galaxy.Client.BRIDEVO.Ds.Invoice iv = new Galaxy.Client.BRIDEVO.Ds.Invoice();

            foreach (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUSRow rowv_DISCUS in Inv.v_DISCUS.Rows)
            {
                iv.v_DISCUS.Rows.Add(rowv_DISCUS.ItemArray);
            }

            foreach (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow rowv_DISCUS_In_Out_Bill in Inv.v_DISCUS_In_Out_Bill.Rows)
            {
                iv.v_DISCUS_In_Out_Bill.Rows.Add(rowv_DISCUS_In_Out_Bill.ItemArray);
            }

            int r_list = 1;
            // For each bill, details are appended in this order: FORM_E_DT_ID set with Grade below
            // 100, ordered by FORM_E_DT_ID; FORM_E_DT_ID null with Grade below 100, ordered by
            // 明细流水号; then the same two groups for Grade 100. A Grade above 100 matches none of the
            // filters and is not copied.
            foreach (Ds.Invoice.v_DISCUS_In_Out_BillRow rowv_DISCUS_In_Out_Bill in iv.v_DISCUS_In_Out_Bill.Rows)
            {
                foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow rowv_DISCUS_In_Out_Detail in Inv.v_DISCUS_In_Out_Detail.Select("FORM_E_DT_ID is not null and Grade <100", "FORM_E_DT_ID"))
                {
                    object[] itemArray = rowv_DISCUS_In_Out_Detail.ItemArray;
                    // Example: two rows in the first group and one in the second get column-0
                    // values 1, 2 and 3. The counter keeps rising through the customs rows that
                    // follow.
                    itemArray[0] = r_list; r_list++;
                    iv.v_DISCUS_In_Out_Detail.Rows.Add(itemArray);
                }

                foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow rowv_DISCUS_In_Out_Detail in Inv.v_DISCUS_In_Out_Detail.Select("FORM_E_DT_ID is null  and Grade <100", "明细流水号"))
                {
                    object[] itemArray = rowv_DISCUS_In_Out_Detail.ItemArray;
                    itemArray[0] = r_list; r_list++;
                    iv.v_DISCUS_In_Out_Detail.Rows.Add(itemArray);
                }


                foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow rowv_DISCUS_In_Out_Detail in Inv.v_DISCUS_In_Out_Detail.Select("FORM_E_DT_ID is not null and Grade =100", "FORM_E_DT_ID"))
                {
                    object[] itemArray = rowv_DISCUS_In_Out_Detail.ItemArray;
                    itemArray[0] = r_list; r_list++;
                    iv.v_DISCUS_In_Out_Detail.Rows.Add(itemArray);
                }

                foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow rowv_DISCUS_In_Out_Detail in Inv.v_DISCUS_In_Out_Detail.Select("FORM_E_DT_ID is null and  Grade = 100", "明细流水号"))
                {
                    object[] itemArray = rowv_DISCUS_In_Out_Detail.ItemArray;
                    itemArray[0] = r_list; r_list++;
                    iv.v_DISCUS_In_Out_Detail.Rows.Add(itemArray);
                }

                // For each copied detail, iv gets one customs line per bill, CONTR_ITEM and
                // CountryofOrigin, copied from the first match in Inv unless iv already holds one.
                // If Inv has no match, indexing [0] throws.
                foreach (Ds.Invoice.v_DISCUS_In_Out_DetailRow rowv_DISCUS_In_Out_Detail in iv.v_DISCUS_In_Out_Detail.Select("", "明细流水号"))
                {
                    if (iv.v_报关单一线Detail.Select("IOBill_ID=" + rowv_DISCUS_In_Out_Bill.出入库单流水号.ToString() + " and CONTR_ITEM = " + rowv_DISCUS_In_Out_Detail.CONTR_ITEM.ToString() + " and CountryofOrigin='" + rowv_DISCUS_In_Out_Detail.CountryofOrigin + "'").Length == 0)
                    {
                        object[] itemArray = Inv.v_报关单一线Detail.Select("IOBill_ID=" + rowv_DISCUS_In_Out_Bill.出入库单流水号.ToString() + " and CONTR_ITEM = " + rowv_DISCUS_In_Out_Detail.CONTR_ITEM.ToString() + " and CountryofOrigin='" + rowv_DISCUS_In_Out_Detail.CountryofOrigin + "'")[0].ItemArray;
                        itemArray[0] = r_list; r_list++;
                        iv.v_报关单一线Detail.Rows.Add(itemArray);
                    }

                }
            }
            return iv;
        }




        /// <summary>
        /// 作业单 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToJob(System.Object sender, System.EventArgs e)
        {
            // Fills the 作业单 Excel template with one sheet per selected row and leaves the workbook
            // open in visible Excel for the user.
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                int num = ultGrid.Selected.Rows.Count;

                // The temporary copy is rewritten from the embedded resource each time, so edits
                // saved to it do not carry over to the next run.
                if (System.IO.File.Exists(EnvironmentManagement.TempPath + "\\作业单.xls"))
                {
                    System.IO.File.Delete(EnvironmentManagement.TempPath + "\\作业单.xls");
                }

                System.IO.File.WriteAllBytes(EnvironmentManagement.TempPath + "\\作业单.xls", Galaxy.Client.BRIDEVO.Properties.Resources.作业单);
                string currFile = EnvironmentManagement.TempPath + "\\作业单.xls";

                Microsoft.Office.Interop.Excel.Workbook xlWorkBook = xlApp.Workbooks.Open(currFile, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                // Copies sheet 作业单1 after the last sheet num − 1 times, naming the copies 作业单2,
                // 作业单3 and so on. With three selected rows the workbook ends with 作业单1 to 作业单3.
                // The template must contain a sheet named 作业单1.
                for (int i = 1; i < num; i++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet ws1 = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["作业单1"];
                    Microsoft.Office.Interop.Excel.Worksheet ws2 = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count];
                    System.Object des = System.Type.Missing;
                    ws1.Copy(des, ws2);
                    Microsoft.Office.Interop.Excel.Worksheet ws3 = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count];
                    ws3.Name = "作业单" + ((i + 1).ToString()).Trim();
                }
                // i2 walks the sheet names in selection order, so the n-th selected row fills
                // 作业单n.
                short i2 = 1;
                
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultGridRow in ultGrid.Selected.Rows)
                {
                    Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)xlApp.ActiveWorkbook.Sheets["作业单" + i2.ToString().Trim()];
                    // C3 receives the container number.
                    ws.Cells[3, 3] = ultGridRow.Cells["ContainerNo"].Value.ToString();
                    string strDISCUS编号 = ultGridRow.Cells["DISCUS编号"].Text.ToString().Trim();
                    Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow[] BillRow = invoice.v_DISCUS_In_Out_Bill.Select("DISCUS编号=" + strDISCUS编号) as Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow[];
                    foreach (Galaxy.Client.BRIDEVO.Ds.Invoice.v_DISCUS_In_Out_BillRow Bill in BillRow)
                    {
                        int intSequence = Bill.单据序号;
                        string billno = Bill.出入库单据号;
                        // Each bill's number goes to column C of row 6 + 单据序号, so 单据序号 1 lands in
                        // C7 and 2 in C8.
                        ws.Cells[6 + intSequence, 3] = billno;
                    }

                    i2++;
                }
                
                // The workbook is left open and unsaved; only this process's COM reference to
                // Excel is released.
                xlApp.Visible = true;
                if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                GC.Collect();
            }
            catch (Exception ex)
            {
                // On failure, the workbook is closed without saving and the Excel instance started
                // above is told to quit before the error is shown.
                if (xlApp.ActiveWorkbook != null)
                {
                    xlApp.ActiveWorkbook.Close(false, System.Type.Missing, System.Type.Missing);
                }
                xlApp.Quit();
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        private void Synchronization(object sender, EventArgs e)
        {
            // Opens the 亿通 return-sync dialog modally; the grid is not queried again afterwards.
            Form_YITONG_Synchronization syn = new Form_YITONG_Synchronization();
            syn.ShowDialog();
            syn.Dispose();
        }

        //短装单
        private void shortage(object sender, EventArgs e)
        {
            string strType = string.Empty;
            // Yes passes 内销, which the prompt says covers both domestic-sale and export documents;
            // No passes 进口.
            if (MessageBox.Show("点击Yes,内销和出口制单。" + System.Environment.NewLine + "点击No,进口制单。", "选择", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                strType = "内销";
            }
            else
            {
                strType = "进口";
            }

            Form_shortages sft = new Form_shortages(strType);
            sft.ShowDialog();
            sft.Dispose();
        }

        private void Loading(object sender, EventArgs e)
        {

            Form_LoadingList sft = new Form_LoadingList();
            sft.ShowDialog();
            sft.Dispose();
            // Form_LoadingList changes server data, and this grid is not queried again, so the
            // message asks the user to refresh.
            System.Windows.Forms.MessageBox.Show("服务端数据已经更新，本地数据没有和服务端同步，需要重新刷新！");

        }
    }
}
