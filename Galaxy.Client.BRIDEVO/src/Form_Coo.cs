/*
 * Lists certificate-of-origin rows from vi_Coo_Report in a grid and lets the user query them
 * singly or in batches, create, edit, delete, confirm and close them, and record received dates.
 * Every load fills the typed coo dataset through the AK helpers. After each load, a client-side
 * pass recomputes the derived columns: remaining quantity, trimmed text and a validity floored at
 * 0. Grid buttons and cell edits write to the server through Ds.Update first, and the local rows
 * change only when that update reports success. The edit dialogs call back into Show_One to reload
 * a single certificate. A separate action rebuilds the bills of one invoice by packing its detail
 * items into fixed-size bills grouped by certificate, then sends the layout to a stored procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.BRIDEVO.Ds;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// Builds on frmQueryFormBase and uses its ultGrid, _formFX menu, _strQueryCondition and the
    /// overridable QueryData, NewButton_Click and DeleteButton_Click.
    /// </summary>
    public class Form_Coo :  frmQueryFormBase
    {
        /// <summary>
        /// Links the grid to coo. InitializeComponent sets it as the grid's DataSource, with
        /// vi_Coo_Report as the DataMember.
        /// </summary>
        private System.Windows.Forms.BindingSource cooBindingSource;
        /// <summary>
        /// The one dataset that every handler reads and writes. Handlers find rows in its
        /// vi_Coo_Report table by FORM_E_ID and change every match, not just the clicked row.
        /// </summary>
        private Galaxy.Client.BRIDEVO.Ds.Coo coo;
        /// <summary>
        /// Container for designer-created components such as cooBindingSource, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form_Coo()
        {
            // Builds the grid layout and wires the grid and Shown events. The settings below are
            // applied on top of it.
            InitializeComponent();

            // The key is assigned before InitForm runs, so anything InitForm does with it sees
            // this form's key.
            _strConditionKey = "Galaxy.Client.BRIDEVO.Form_Coo.QueryCondition";

            this.InitForm(false);

            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            // Edit and Refresh are hidden. Editing goes through the 原产地证号 cell button, and
            // reloading goes through the query actions and Show_One.
            this._formFX.MenuEditButton.Visible = false;

            this._formFX.MenuRefreshButton.Visible = false;
            this._formFX.MenuNewButton.Text = "东盟原产地证";
            this._formFX.MenuNewButtonDropDown.DropDownItems.Add("最不发达原产的证");

            ToolStripButton CustomButton;
            // Each added button reuses the query button's image. This one runs the 50-per-bill
            // rebuild in OverNewBill_50 for the invoice of the active row.
            CustomButton = this._formFX.MenuFX.AddNewButton("进口单证更新", "OutLL", _formFX.MenuQueryButton.Image);
            CustomButton.Click += new EventHandler(this.OverNewBill_50);

            // Reaches show_UnDeve, the counterpart of NewButton_Click for the
            // least-developed-country editor.
            CustomButton = this._formFX.MenuFX.AddNewButton("最不发达原产的证", "UnDeve", _formFX.MenuQueryButton.Image);
            CustomButton.Click += new EventHandler(this.show_UnDeve);

            // Batch query hangs off the query button's dropdown and runs Bills instead of
            // QueryData.
            this._formFX.MenuQueryButton.DropDownItems.Add("批量查询", this._formFX.MenuQueryButton.Image, new EventHandler(Bills));
        }

        private void show_UnDeve(object sender, EventArgs e)
        {

            // Without permission 0043 the click does nothing and shows no message.
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))
            {
                // The id "0" is what both editors get for a new certificate, as in
                // NewButton_Click. Show_One is passed in as the refresh callback, and the using
                // block disposes the dialog after it closes.
                using (Form_Coo_Edit_Undeveloped Form = new Form_Coo_Edit_Undeveloped("0", new ShowCooOne(Show_One)))
                {
                    try
                    {
                        Form.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        // Only exceptions raised while the dialog is shown are caught here. The
                        // constructor call sits outside this try.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Runs one query per value the user enters and appends the results to the cleared dataset.
        /// v[0] holds the chosen field name, and the values start at index 1.
        /// </summary>
        private void Bills(object sender, EventArgs e)
        {
            // The string lists the fields the user may pick from. The chosen one comes back as
            // v[0] and becomes the condition name.
            Form_BatchQuery f = new Form_BatchQuery("FORM_E_ID,原产地证号");
            string[] v = f.BatchQuery();
            // The table is emptied once, before the loop, so the grid ends up showing only this
            // batch's results, gathered across all values.
            coo.Clear();

            // If v holds only the field name, the loop is skipped and the table stays empty.
            for (int i = 1; i < v.Length; i++)
            {
                // Each value becomes an exact, non-range, non-fuzzy VarChar condition. For
                // example, field 原产地证号 and value A1 give Name="原产地证号" Value1="A1".
                string Cond = string.Format("<Conditions><Condition Name=\"{0}\" Type=\"VarChar\" Value1=\"{1}\" Value2=\"\" IsRange=\"False\" IsBlur=\"False\" /></Conditions>",
                    v[0], v[i]);
                // Same query settings as QueryData apart from the condition.
                AK.SqlInfo Si = new AK.SqlInfo();
                Si.ExSql = "select * from vi_Coo_Report ";
                Si.TableName = "vi_Coo_Report";
                Si.QueryCondition = Cond;
                Si.AndWH = true;
                Si.Key = "FORM_E_ID";
                Si.order = "";
                Si.ChildSqlInfo = new List<AK.SqlInfo>();
                // The row count taken before the query shows whether this value added any rows.
                // When nothing was added, a not-found message is shown.
                int RowsV = coo.vi_Coo_Report.Rows.Count;
                // Unlike QueryData, this calls the _SaveCurrent variant. The row-count check
                // around it relies on rows from earlier values staying in the table.
                AK.ExecuteSqlWithXmlSchema_SaveCurrent(this.coo, Si);
                if (coo.vi_Coo_Report.Rows.Count == RowsV)
                {
                    // A value with no match shows one message, and the loop goes on to the next
                    // value.
                    MessageBox.Show(string.Format("{0}={1}没有找到！", v[0], v[i]));
                }
            }

            // Runs once, after all values are loaded, over every row in the table. It repeats the
            // derived-column pass of QueryData.
            foreach (Ds.Coo.vi_Coo_ReportRow Row in coo.vi_Coo_Report.Rows)
            {
                if (Row.Is已用数量Null())
                {
                    Row.已用数量 = 0;
                }
                // Remaining quantity = filed quantity - used quantity. A null used quantity counts
                // as 0, for example 100 filed and 0 used gives 100 remaining.
                Row.结余数量 = Row.备案数量 - Row.已用数量;
                Row.原产地证号 = Row.原产地证号.Trim();
                Row.原产地证号 = Row.原产地证号.Trim();
                Row.进口单位 = Row.进口单位.Trim();
                Row.备案单位 = Row.备案单位.Trim();
                // A negative validity period is shown as 0.
                if (Row.有效期 < 0)
                {
                    Row.有效期 = 0;
                }
            }
        }

        /// <summary>
        /// 建立ID目录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private DataSet createInvID(string id)
        {
            // Packs the id as text into a single InvID column of a one-row table DT inside set DS.
            // The rebuild handlers turn it into XML for sp_Coo_DelBeforeNewBill.
            DataTable Table = new DataTable("DT");
            Table.Columns.Add("InvID");
            Table.Rows.Add(id);
            DataSet Set = new DataSet("DS");
            Set.Tables.Add(Table);
            return Set;
        }

        /// <summary>
        /// 新生成帐册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OverNewBill_50(object sender, EventArgs e)
        {
            // Rebuilds the bills of one invoice. It clears old certificate links, reads the
            // invoice's bills and detail items into ImportOld, works out how many bills are
            // needed, lays the items into a fresh Import set and sends that to
            // sp_ImportBill_rebuild. Every exception on the way ends in the message box below,
            // including the one thrown on purpose.
            try
            {
                // Without permission 0043 nothing happens and no message is shown.
                if (UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))
                {
                    // Works on the invoice of the active grid row only. With no active row this
                    // throws, and the outer catch shows the message.
                    string InvID = ultGrid.ActiveRow.Cells["InvID"].Text;
                    //先删除，再建新帐
                    string strXml = AK.CreateSql2008XmlByRst(createInvID(InvID));

                    string ErrInfo = string.Empty;
                    // The old certificate links for this invoice are cleared before the bills are
                    // read back. If this fails, the rebuild stops here, because the exception
                    // reaches the outer catch.
                    if (AK.ExecuteSP(out ErrInfo, "sp_Coo_DelBeforeNewBill", strXml))
                    {
                        //执行成功
                    }
                    else
                    {
                        throw (new Exception(ErrInfo));
                    }

                    // ImportOld holds the invoice's bills and details as read. Import, built
                    // further down, holds the new layout that is sent to the server.
                    coo_UpdateImport ImportOld = new coo_UpdateImport();
                    // InvID is parsed as a long before it goes into the SQL, so non-numeric text
                    // throws before the query is built.
                    string Sql = "select * from In_Out_Bill where InvID=" + long.Parse(InvID);
                    // Table is reused for each of the detail queries below.
                    DataTable Table = AK.ExecuteSql(Sql);
                    foreach (DataRow Row in Table.Rows)
                    {
                        // Rows.Add(ItemArray) copies values by position, so the column order of
                        // select * must match the typed In_Out_Bill table.
                        ImportOld.In_Out_Bill.Rows.Add(Row.ItemArray);
                    }
                    foreach (coo_UpdateImport.In_Out_BillRow Row in ImportOld.In_Out_Bill.Rows)
                    {
                        // The RIGHT OUTER JOIN keeps detail rows that have no certificate, so
                        // their FORM_E_ID comes back null. Those rows make up the uncertified pool
                        // counted below.
                        Sql = "SELECT In_Out_Detail.IODetail_ID, In_Out_Detail.Bill_ID, Coo_DT.FORM_E_ID " +
                            " FROM Coo INNER JOIN Coo_DT ON Coo.FORM_E_ID = Coo_DT.FORM_E_ID RIGHT OUTER JOIN " +
                            " In_Out_Detail ON Coo_DT.IODetail_ID = In_Out_Detail.IODetail_ID " +
                            " WHERE (In_Out_Detail.Bill_ID = " + Row.Bill_ID + ") ";
                        Table = AK.ExecuteSql(Sql);
                        foreach (DataRow DetailRow in Table.Rows)
                        {
                            // Also positional: the three selected columns fill In_Out_Detail in
                            // that order. A detail item linked to more than one certificate row
                            // comes back once per link.
                            ImportOld.In_Out_Detail.Rows.Add(DetailRow.ItemArray);
                        }

                    }


                    coo_UpdateImport Import = new coo_UpdateImport();

                    // CooList collects each distinct certificate id found on the details. NullCoo
                    // counts the details that have no certificate.
                    List<int> CooList = new List<int>();
                    int NullCoo = 0;
                    int AllNullCoo = 0;
                    foreach (coo_UpdateImport.In_Out_DetailRow DRow in ImportOld.In_Out_Detail.Rows)
                    {
                        if (!DRow.IsFORM_E_IDNull())
                        {
                            if (DRow.FORM_E_ID.TrimEnd() != string.Empty)
                            {
                                // FORM_E_ID must parse as an int, and a non-numeric value throws.
                                // Blank-but-not-null ids are neither listed nor counted as
                                // uncertified.
                                if (!CooList.Contains(int.Parse(DRow.FORM_E_ID))) CooList.Add(int.Parse(DRow.FORM_E_ID));
                            }
                        }
                        else
                        {
                            NullCoo++;
                        }
                    }
                    // AllNullCoo starts as the whole uncertified pool. The loop below cuts it down
                    // to what remains after the certificate bills are filled.
                    AllNullCoo = NullCoo;
                    // Sorting fixes the order, so lower certificate ids take the lower OrderNO
                    // bills.
                    CooList.Sort();

                    int CooValue;
                    int CooCnt;
                    foreach (int i in CooList)
                    {
                        CooValue = i;
                        // CooCnt is the number of detail items under this certificate, matched as
                        // text. A group over 50 makes (50 - CooCnt) negative and raises
                        // AllNullCoo: 60 items add 10.
                        CooCnt = ImportOld.In_Out_Detail.Select("FORM_E_ID='" + CooValue.ToString() + "'").Length;
                        // Every certificate group is expected to fill a bill of 50. The slots its
                        // own items leave free are taken from the uncertified pool. Example: 30
                        // items under a certificate leave 20 slots, so AllNullCoo falls by 20.
                        AllNullCoo -= (50 - CooCnt);
                    }

                    foreach (coo_UpdateImport.In_Out_BillRow Row in ImportOld.In_Out_Bill.Rows)
                    {
                        // Old bills are copied first, so they keep their ids and come before any
                        // new bill. The OrderNO lookups later expect bill n to carry OrderNO n.
                        Import.In_Out_Bill.Rows.Add(Row.ItemArray);
                    }

                    // Adds at least one bill per certificate. A new bill gets a negative id, the
                    // next OrderNO and a placeholder number, so the rebuild procedure can tell it
                    // apart from an existing bill.
                    for (int i = Import.In_Out_Bill.Rows.Count; i < CooList.Count; i++)
                    {
                        ///填充OLd的不足部分
                        Import.In_Out_Bill.Rows.Add(-Import.In_Out_Bill.Rows.Count, InvID, "Bill_No", Import.In_Out_Bill.Rows.Count + 1, 0, DBNull.Value);
                    }

                    //根据剩下的料件数确定新建的帐册数
                    decimal NewBillFlag = ((decimal)AllNullCoo) / 50;
                    // Bills to add = ceil(AllNullCoo / 50) + CooList.Count - bills already held,
                    // which is the larger of the old bill count and CooList.Count.
                    // Example: 120 uncertified items, 2 certificates, 1 old bill padded to 2 gives
                    // ceil(2.4) + 2 - 2 = 3. AllNullCoo can be negative once the certificate groups have
                    // absorbed its items, and then Math.Ceiling can drop the loop count to zero or
                    // below.
                    for (int i = 0; i < Convert.ToInt32(Math.Ceiling(NewBillFlag).ToString()) + CooList.Count - Math.Max(ImportOld.In_Out_Bill.Rows.Count, CooList.Count); i++)
                    {
                        // Each new id is the negated row count before the add. With 3 bills held,
                        // the next one gets id -3 and OrderNO 4. When the table is empty, the
                        // first gets id 0 and OrderNO 1.
                        Import.In_Out_Bill.Rows.Add(-Import.In_Out_Bill.Rows.Count, InvID, "Bill_No", Import.In_Out_Bill.Rows.Count + 1, 0, DBNull.Value);
                    }

                    // Index is the OrderNO of the bill being filled. It starts at the first bill
                    // and moves on once per certificate.
                    int Index = 1;
                    foreach (int Key in CooList)
                    {
                        CooValue = Key;
                        // Every item of one certificate goes to bill OrderNO = Index. This assumes
                        // that bill exists, which the padding loops above are meant to ensure.
                        // Select(...)[0] throws if it does not.
                        foreach (DataRow Row in ImportOld.In_Out_Detail.Select("FORM_E_ID='" + CooValue.ToString() + "'"))
                        {
                            // Certified items carry their FORM_E_ID into Import, while pooled
                            // items below are added with null.
                            coo_UpdateImport.In_Out_DetailRow DRow = Row as coo_UpdateImport.In_Out_DetailRow;
                            Import.In_Out_Detail.AddIn_Out_DetailRow(DRow.IODetail_ID,
                                Import.In_Out_Bill.Select("OrderNO=" + Index.ToString())[0] as coo_UpdateImport.In_Out_BillRow,
                                DRow.FORM_E_ID);

                        }
                        // Fills the current bill up to Index * 50 detail rows with uncertified
                        // items. Each item taken is deleted from ImportOld so that later "is null"
                        // selects skip it. The loop breaks when the pool is empty, which leaves
                        // the bill short.
                        for (int i = Import.In_Out_Detail.Rows.Count; i < Index * 50; i++)
                        {
                            // The loop starts from the count of every detail already placed in
                            // Import across all bills, so the Index * 50 target is cumulative.
                            // Example: certificate 1 has 60 items, and since 60 ≥ 50, bill 1 takes
                            // nothing from the pool. Certificate 2 has 30, which brings the total
                            // to 90, so bill 2 takes 10 pooled items.
                            if (ImportOld.In_Out_Detail.Select("FORM_E_ID is null").Length > 0)
                            {
                                // The item taken is the first current null row. The same Select
                                // runs twice, once to test and once to fetch.
                                coo_UpdateImport.In_Out_DetailRow Row = ImportOld.In_Out_Detail.Select("FORM_E_ID is null")[0] as coo_UpdateImport.In_Out_DetailRow;
                                Import.In_Out_Detail.AddIn_Out_DetailRow(Row.IODetail_ID,
                                    Import.In_Out_Bill.Select("OrderNO=" + Index.ToString())[0] as coo_UpdateImport.In_Out_BillRow,
                                    null);
                                Row.Delete();
                            }
                            else
                            {
                                break;
                            }
                        }
                        Index++;
                    }

                    // After the certificate loop, Index is one past the last certificate bill, or
                    // 1 when CooList is empty. Example: 2 certificates and 120 leftover items put
                    // 50 on bill 3, 50 on bill 4 and 20 on bill 5.
                    int nnn = 0;
                    // Leftover uncertified items go into the bills after the certificate bills, 50
                    // to a bill. Index moves to the next bill only after the 50th item, so a last
                    // partial bill keeps the remainder.
                    foreach (DataRow Row in ImportOld.In_Out_Detail.Select("FORM_E_ID is null"))
                    {
                        coo_UpdateImport.In_Out_DetailRow DRow = Row as coo_UpdateImport.In_Out_DetailRow;
                        nnn++;
                        Import.In_Out_Detail.AddIn_Out_DetailRow(DRow.IODetail_ID,
                            Import.In_Out_Bill.Select("OrderNO=" + Index.ToString())[0] as coo_UpdateImport.In_Out_BillRow, null);
                        if (nnn == 50)
                        {
                            nnn = 0;
                            Index++;
                        }
                    }

                    // Import now holds every bill, old and new, and every detail item with its
                    // bill and either its certificate id or null.
                    strXml = AK.CreateSql2008XmlByRst(Import);
                    ErrInfo = string.Empty;
                    // This call is separate from sp_Coo_DelBeforeNewBill. That procedure has
                    // already completed by the time a failure here is reported through
                    // ReportError.
                    if (AK.ExecuteSP(out ErrInfo, "sp_ImportBill_rebuild", strXml))
                    {
                        MessageBox.Show("OK");
                    }
                    else
                    {
                        ApplicationManagement.ReportError(ErrInfo);
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// 新生成帐册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OverNewBill(object sender, EventArgs e)
        {
            // Same steps as OverNewBill_50, with 20 in place of 50 in the free-slot count, the
            // new-bill count, the per-bill fill target and the leftover split.
            try
            {
                if (UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))
                {
                    string InvID = ultGrid.ActiveRow.Cells["InvID"].Text;
                    //先删除，再建新帐
                    string strXml = AK.CreateSql2008XmlByRst(createInvID(InvID));

                    string ErrInfo = string.Empty;
                    if (AK.ExecuteSP(out ErrInfo, "sp_Coo_DelBeforeNewBill", strXml))
                    {
                        //执行成功
                    }
                    else
                    {
                        throw (new Exception(ErrInfo));
                    }

                    coo_UpdateImport ImportOld = new coo_UpdateImport();
                    string Sql = "select * from In_Out_Bill where InvID=" + long.Parse(InvID);
                    DataTable Table = AK.ExecuteSql(Sql);
                    foreach (DataRow Row in Table.Rows)
                    {
                        ImportOld.In_Out_Bill.Rows.Add(Row.ItemArray);
                    }
                    foreach (coo_UpdateImport.In_Out_BillRow Row in ImportOld.In_Out_Bill.Rows)
                    {
                        Sql = "SELECT In_Out_Detail.IODetail_ID, In_Out_Detail.Bill_ID, Coo_DT.FORM_E_ID " +
                            " FROM Coo INNER JOIN Coo_DT ON Coo.FORM_E_ID = Coo_DT.FORM_E_ID RIGHT OUTER JOIN " +
                            " In_Out_Detail ON Coo_DT.IODetail_ID = In_Out_Detail.IODetail_ID " +
                            " WHERE (In_Out_Detail.Bill_ID = " + Row.Bill_ID + ") ";
                        Table = AK.ExecuteSql(Sql);
                        foreach (DataRow DetailRow in Table.Rows)
                        {
                            ImportOld.In_Out_Detail.Rows.Add(DetailRow.ItemArray);
                        }

                    }


                    coo_UpdateImport Import = new coo_UpdateImport();

                    List<int> CooList = new List<int>();
                    int NullCoo = 0;
                    int AllNullCoo = 0;
                    foreach (coo_UpdateImport.In_Out_DetailRow DRow in ImportOld.In_Out_Detail.Rows)
                    {
                        if (!DRow.IsFORM_E_IDNull())
                        {
                            if (DRow.FORM_E_ID.TrimEnd() != string.Empty)
                            {
                                if (!CooList.Contains(int.Parse(DRow.FORM_E_ID))) CooList.Add(int.Parse(DRow.FORM_E_ID));
                            }
                        }
                        else
                        {
                            NullCoo++;
                        }
                    }
                    AllNullCoo = NullCoo;
                    CooList.Sort();

                    int CooValue;
                    int CooCnt;
                    foreach (int i in CooList)
                    {
                        CooValue = i;
                        CooCnt = ImportOld.In_Out_Detail.Select("FORM_E_ID='" + CooValue.ToString() + "'").Length;
                        // Same free-slot count as the 50-item version, with a bill size of 20.
                        AllNullCoo -= (20 - CooCnt);
                    }

                    foreach (coo_UpdateImport.In_Out_BillRow Row in ImportOld.In_Out_Bill.Rows)
                    {
                        Import.In_Out_Bill.Rows.Add(Row.ItemArray);
                    }

                    for (int i = Import.In_Out_Bill.Rows.Count; i < CooList.Count; i++)
                    {
                        ///填充OLd的不足部分
                        Import.In_Out_Bill.Rows.Add(-Import.In_Out_Bill.Rows.Count, InvID, "Bill_No", Import.In_Out_Bill.Rows.Count + 1, 0, DBNull.Value);
                    }

                    //根据剩下的料件数确定新建的帐册数
                    decimal NewBillFlag = ((decimal)AllNullCoo) / 20;
                    // Example with 20 per bill: 45 uncertified items, 1 certificate, 1 old bill
                    // gives ceil(2.25) + 1 - 1 = 3 new bills. Bills already held are the larger of
                    // the old bill count and CooList.Count.
                    for (int i = 0; i < Convert.ToInt32(Math.Ceiling(NewBillFlag).ToString()) + CooList.Count - Math.Max(ImportOld.In_Out_Bill.Rows.Count, CooList.Count); i++)
                    {
                        // Example: with 2 bills held, the next one gets id -2 and OrderNO 3.
                        Import.In_Out_Bill.Rows.Add(-Import.In_Out_Bill.Rows.Count, InvID, "Bill_No", Import.In_Out_Bill.Rows.Count + 1, 0, DBNull.Value);
                    }

                    int Index = 1;
                    foreach (int Key in CooList)
                    {
                        CooValue = Key;
                        foreach (DataRow Row in ImportOld.In_Out_Detail.Select("FORM_E_ID='" + CooValue.ToString() + "'"))
                        {
                            coo_UpdateImport.In_Out_DetailRow DRow = Row as coo_UpdateImport.In_Out_DetailRow;
                            Import.In_Out_Detail.AddIn_Out_DetailRow(DRow.IODetail_ID,
                                Import.In_Out_Bill.Select("OrderNO=" + Index.ToString())[0] as coo_UpdateImport.In_Out_BillRow,
                                DRow.FORM_E_ID);

                        }
                        for (int i = Import.In_Out_Detail.Rows.Count; i < Index * 20; i++)
                        {
                            // The target is cumulative at 20 per bill. A certificate with 8 items
                            // on bill 1 takes 12 from the pool to reach 20.
                            if (ImportOld.In_Out_Detail.Select("FORM_E_ID is null").Length > 0)
                            {
                                coo_UpdateImport.In_Out_DetailRow Row = ImportOld.In_Out_Detail.Select("FORM_E_ID is null")[0] as coo_UpdateImport.In_Out_DetailRow;
                                Import.In_Out_Detail.AddIn_Out_DetailRow(Row.IODetail_ID,
                                    Import.In_Out_Bill.Select("OrderNO=" + Index.ToString())[0] as coo_UpdateImport.In_Out_BillRow,
                                    null);
                                Row.Delete();
                            }
                            else
                            {
                                break;
                            }
                        }
                        Index++;
                    }

                    int nnn = 0;
                    // Leftovers go 20 to a bill, starting at Index, so 45 leftovers give 20, 20
                    // and 5.
                    foreach (DataRow Row in ImportOld.In_Out_Detail.Select("FORM_E_ID is null"))
                    {
                        coo_UpdateImport.In_Out_DetailRow DRow = Row as coo_UpdateImport.In_Out_DetailRow;
                        nnn++;
                        Import.In_Out_Detail.AddIn_Out_DetailRow(DRow.IODetail_ID,
                            Import.In_Out_Bill.Select("OrderNO=" + Index.ToString())[0] as coo_UpdateImport.In_Out_BillRow, null);
                        if (nnn == 20)
                        {
                            nnn = 0;
                            Index++;
                        }
                    }

                    strXml = AK.CreateSql2008XmlByRst(Import);
                    ErrInfo = string.Empty;
                    if (AK.ExecuteSP(out ErrInfo, "sp_ImportBill_rebuild", strXml))
                    {
                        MessageBox.Show("OK");
                    }
                    else
                    {
                        ApplicationManagement.ReportError(ErrInfo);
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Replaces the base delete. It is gated by permission 0043, and errors go through
        /// ReportError rather than a message box.
        /// </summary>
        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))
            {
                try
                {
                    // Only certificates with no usage log rows may be deleted. CanEdit reports the
                    // refusal to the user itself.
                    if (CanEdit(this.ultGrid.ActiveRow.Cells[0].Text))
                    {


                        // Cells[0] and Cells[1] follow the band's column order, FORM_E_ID then
                        // 原产地证号, so the prompt names the certificate number.
                        if (MessageBox.Show(string.Format("{0}下的所有记录都将被删除!", this.ultGrid.ActiveRow.Cells[1].Text), "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            Ds.Update update = new Galaxy.Client.BRIDEVO.Ds.Update();
                            // Deletion writes the current user into DelUser on the server. The
                            // local rows are removed only after that update succeeds.
                            update._Update.AddUpdateRow("Coo", "FORM_E_ID", ultGrid.ActiveRow.Cells[0].Text, "DelUser", UserManagement.CurrentUser.UserId);
                            // When ExUpdate reports failure, the local rows stay as they are. On
                            // success, every local row with this FORM_E_ID is removed, matched as
                            // a number because the id is not quoted.
                            if (update.ExUpdate())
                            {
                                //删除当前行的dataRow
                                Ds.Coo.vi_Coo_ReportRow[] dataRows = coo.vi_Coo_Report.Select("FORM_E_ID=" + ultGrid.ActiveRow.Cells[0].Text) as Ds.Coo.vi_Coo_ReportRow[];
                                // Rows are deleted from the end backwards.
                                for (int i = dataRows.Length - 1; i >= 0; i--)
                                {
                                    dataRows[i].Delete();
                                }
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                    ApplicationManagement.ReportError(ee.Message);
                }
            }

        }


        /// <summary>
        /// 检验是否已被使用
        /// </summary>
        /// <param name="Coo_ID"></param>
        /// <returns></returns>
        private bool CanEdit(string Coo_ID)
        {
            try
            {
                // Coo_ID is parsed as a long before it goes into the SQL. Non-numeric text lands
                // in the catch below, which also returns false, so any failure blocks the edit.
                string sql = @"SELECT FORM_E_ID FROM vi_Coo_DT_Log where FORM_E_ID =" + long.Parse(Coo_ID);
                DataTable dt = AK.ExecuteSql(sql);
                // Any row in vi_Coo_DT_Log for this id counts as in use.
                if (dt.Rows.Count > 0)
                {
                    ApplicationManagement.ReportError("不能修改或删除已经在使用的原产地证");
                    return false;
                }
                return true;
            }
            catch (Exception ee)
            {
                ApplicationManagement.ReportError(ee.Message);
                return false;
            }
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        protected override void QueryData()
        {

            // Uses the condition held in _strQueryCondition. Unlike Bills, this calls
            // ExecuteSqlWithXmlSchema without _SaveCurrent.
            AK.SqlInfo Si = new AK.SqlInfo();
            Si.ExSql = "select * from vi_Coo_Report ";
            Si.TableName = "vi_Coo_Report";
            Si.QueryCondition = this._strQueryCondition;
            Si.AndWH = true;
            Si.Key = "FORM_E_ID";
            Si.order = "";
            Si.ChildSqlInfo = new List<AK.SqlInfo>();
            AK.ExecuteSqlWithXmlSchema(this.coo, Si);
            // Here 有效期 is taken from the view and only floored at 0. Show_One recomputes it from
            // the issue date instead.
            foreach (Ds.Coo.vi_Coo_ReportRow Row in coo.vi_Coo_Report.Rows)
            {
                if (Row.Is已用数量Null())
                {
                    Row.已用数量 = 0;
                }
                Row.结余数量 = Row.备案数量 - Row.已用数量;
                Row.原产地证号 = Row.原产地证号.Trim();
                Row.原产地证号 = Row.原产地证号.Trim();
                Row.进口单位 = Row.进口单位.Trim();
                Row.备案单位 = Row.备案单位.Trim();

                if (Row.有效期 < 0)
                {
                    Row.有效期 = 0;
                }
            }
        }


        /// <summary>
        /// 添加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void NewButton_Click(object sender, EventArgs e)
        {
            // Opens the standard editor for a new certificate with id "0". The
            // least-developed-country editor is reached through show_UnDeve.
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))
            {
                using (Form_Coo_Edit Form = new Form_Coo_Edit("0", new ShowCooOne(Show_One)))
                {
                    try
                    {
                        Form.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// ultGrid点击单元格中的按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Handles the three button-style columns set up in InitializeComponent: 可用确认人
            // confirms, 原产地证号 opens an editor and 核销 closes. All three need permission 0043.
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))
            {
                if (e.Cell.Column.Key == "可用确认人")
                {
                    // Confirmation happens only once. A cell that already shows a confirmer is
                    // left as it is.
                    if (e.Cell.Text.Trim() == string.Empty)
                    {
                        string Id = this.ultGrid.ActiveRow.Cells[0].Text;
                        Ds.Update update = new Galaxy.Client.BRIDEVO.Ds.Update();
                        // The server stores the user's Guid_UserId, while the local rows below
                        // show the UserName. confirmDate is sent as a short date string.
                        update._Update.AddUpdateRow("Coo", "FORM_E_ID", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString(), "confirmUser", UserManagement.CurrentUser.Guid_UserId.ToString());
                        // The date comes from the server clock, not the client.
                        update._Update.AddUpdateRow("Coo", "FORM_E_ID", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString(), "confirmDate", EnvironmentManagement.ServerDatetime.ToShortDateString());
                        if (update.ExUpdate())
                        {

                            // Every local row sharing the FORM_E_ID gets the confirmer name, and
                            // only after ExUpdate succeeds.
                            string nnN = e.Cell.Row.Cells["FORM_E_ID"].Value.ToString();
                            DataRow[] dataRows = coo.vi_Coo_Report.Select("FORM_E_ID=" + nnN);
                            for (int i = 0; i < dataRows.Length; i++)
                            {
                                ((Ds.Coo.vi_Coo_ReportRow)dataRows[i]).可用确认人 = UserManagement.CurrentUser.UserName;
                            }
                        }
                    }
                }
                // This is a separate if, not an else-if, so it is tested after the 可用确认人 branch.
                // The 核销 branch belongs to this chain.
                if (e.Cell.Column.Key == "原产地证号")
                {
                    // CanEdit blocks both editors for a certificate that is already in use and
                    // reports why. The id is read from the active row.
                    if (CanEdit(this.ultGrid.ActiveRow.Cells[0].Text))
                    {
                        string Id = ultGrid.ActiveCell.Row.Cells["FORM_E_ID"].Text;
                        // Only types containing "东盟" open the standard editor. All other types
                        // open the least-developed-country editor.
                        if (this.ultGrid.ActiveRow.Cells["证类别"].Text.Contains("东盟"))//不包括最不发达国家和南亚
                        {
                            // The dialog is disposed once it closes. Its Show_One callback is what
                            // updates the grid.
                            Form_Coo_Edit Form = new Form_Coo_Edit(Id, new ShowCooOne(Show_One));
                            Form.ShowDialog();
                            Form.Dispose();
                        }
                        else
                        {
                            Form_Coo_Edit_Undeveloped Form = new Form_Coo_Edit_Undeveloped(Id, new ShowCooOne(Show_One));
                            Form.ShowDialog();
                            Form.Dispose();
                        }
                    }
                }
                else if (e.Cell.Column.Key == "核销")
                {
                    // Closing happens only once. A cell that already shows a closer is left as it
                    // is.
                    if (e.Cell.Text.Trim() == string.Empty)
                    {
                        Ds.Update update = new Galaxy.Client.BRIDEVO.Ds.Update();
                        // Same pattern as confirmation, using closeUser and closeTime.
                        update._Update.AddUpdateRow("Coo", "FORM_E_ID", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString(), "closeUser", UserManagement.CurrentUser.Guid_UserId.ToString());
                        update._Update.AddUpdateRow("Coo", "FORM_E_ID", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString(), "closeTime", EnvironmentManagement.ServerDatetime.ToShortDateString());
                        if (update.ExUpdate())
                        {
                            // The local close time is the server date passed through
                            // ToShortDateString and parsed back, so a server time of 14:30 becomes
                            // midnight of that day.
                            string nnN = e.Cell.Row.Cells["FORM_E_ID"].Value.ToString();
                            DataRow[] dataRows = coo.vi_Coo_Report.Select("FORM_E_ID=" + nnN);
                            for (int i = 0; i < dataRows.Length; i++)
                            {
                                ((Ds.Coo.vi_Coo_ReportRow)dataRows[i]).核销 = UserManagement.CurrentUser.UserName;
                                ((Ds.Coo.vi_Coo_ReportRow)dataRows[i]).核销时间 = DateTime.Parse(EnvironmentManagement.ServerDatetime.ToShortDateString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Callback from the edit dialogs. It drops the rows of DelCooID, reloads CooID and
        /// recomputes its derived columns.
        /// </summary>
        private void Show_One(string CooID, string DelCooID)
        {
            // DelCooID goes into the filter unquoted and is matched as a number. Rows are deleted
            // from the end backwards, as in DeleteButton_Click.
            Ds.Coo.vi_Coo_ReportRow[] dataRows = coo.vi_Coo_Report.Select("FORM_E_ID=" + DelCooID) as Ds.Coo.vi_Coo_ReportRow[];
            for (int i = dataRows.Length - 1; i >= 0; i--)
            {
                dataRows[i].Delete();
            }
            AK.SqlInfo Si = new AK.SqlInfo();
            // CooID is added to the SQL as given. QueryCondition is left empty, so only this one
            // id is fetched.
            Si.ExSql = "select * from vi_Coo_Report where FORM_E_ID=" + CooID;
            Si.TableName = "vi_Coo_Report";
            Si.QueryCondition = "";
            Si.AndWH = true;
            Si.Key = "FORM_E_ID";
            Si.ChildSqlInfo = new List<AK.SqlInfo>();
            AK.ExecuteSqlWithXmlSchema_SaveCurrent(this.coo, Si);
            // This pass covers every row in the table, not just CooID's rows, so every remaining
            // row gets its validity recomputed.
            foreach (Ds.Coo.vi_Coo_ReportRow Row in coo.vi_Coo_Report.Rows)
            {
                // Rows deleted above are still in Rows. Reading their values would throw
                // DeletedRowInaccessibleException, so they are skipped.
                if (Row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                if (Row.Is已用数量Null())
                {
                    Row.已用数量 = 0;
                }
                Row.结余数量 = Row.备案数量 - Row.已用数量;
                Row.原产地证号 = Row.原产地证号.Trim();
                Row.进口单位 = Row.进口单位.Trim();
                Row.备案单位 = Row.备案单位.Trim();
                // Validity = days from now until one year after the issue date, floored at 0. For
                // example, issued 400 days ago gives a negative value, which is stored as 0.
                Row.有效期 = AK.getDiffDays(DateTime.Now, Row.原产地证签发日期.AddYears(1));
                if (Row.有效期 < 0)
                {
                    Row.有效期 = 0;
                }
            }
        }

        /// <summary>
        /// Each of the three date columns is written to its Coo column on the server first. Only on
        /// success are the local rows with the same FORM_E_ID updated. Any exception, including a
        /// failed DateTime.Parse, ends in a message box.
        /// </summary>
        private void ultGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "IKEA正本FormE收到")
                {
                    // The new value is captured as text before the update, so it can be tested for
                    // empty and parsed below.
                    string nnN = e.Cell.Value.ToString();

                    Ds.Update update = new Galaxy.Client.BRIDEVO.Ds.Update();
                    update._Update.AddUpdateRow("Coo", "FORM_E_ID", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString(), "NORVANIXRev", e.Cell.Value.ToString());
                    if (update.ExUpdate())
                    {
                        string NNnn = e.Cell.Row.Cells["FORM_E_ID"].Value.ToString();
                        DataRow[] dataRows = coo.vi_Coo_Report.Select("FORM_E_ID=" + NNnn);
                        // Every row sharing the FORM_E_ID gets the same value, so the
                        // certificate's sibling rows stay in step with the edited cell.
                        for (int i = 0; i < dataRows.Length; i++)
                        {
                            // An emptied date cell clears the local value to null rather than
                            // parsing it.
                            if (nnN == string.Empty)
                            {
                                ((Ds.Coo.vi_Coo_ReportRow)dataRows[i]).SetIKEA正本FormE收到Null();
                            }
                            else
                            {
                                ((Ds.Coo.vi_Coo_ReportRow)dataRows[i]).IKEA正本FormE收到 = DateTime.Parse(nnN);
                            }
                        }
                    }
                }
                // Same steps for the broker-received date.
                if (e.Cell.Column.Key == "报关行正本FormE收到")
                {
                    string nnN = e.Cell.Value.ToString();

                    Ds.Update update = new Galaxy.Client.BRIDEVO.Ds.Update();
                    update._Update.AddUpdateRow("Coo", "FORM_E_ID", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString(), "ZZ_Rev", e.Cell.Value.ToString());
                    if (update.ExUpdate())
                    {
                        string NNnn = e.Cell.Row.Cells["FORM_E_ID"].Value.ToString();
                        DataRow[] dataRows = coo.vi_Coo_Report.Select("FORM_E_ID=" + NNnn);
                        for (int i = 0; i < dataRows.Length; i++)
                        {
                            if (nnN == string.Empty)
                            {
                                ((Ds.Coo.vi_Coo_ReportRow)dataRows[i]).Set报关行正本FormE收到Null();
                            }
                            else
                            {
                                ((Ds.Coo.vi_Coo_ReportRow)dataRows[i]).报关行正本FormE收到 = DateTime.Parse(nnN);
                            }
                        }
                    }
                }
                // Same steps for the issue date, but with no empty check. An emptied value reaches
                // DateTime.Parse after the server update and throws into the catch.
                if (e.Cell.Column.Key == "原产地证签发日期")
                {
                    string nnN = e.Cell.Value.ToString();

                    Ds.Update update = new Galaxy.Client.BRIDEVO.Ds.Update();
                    update._Update.AddUpdateRow("Coo", "FORM_E_ID", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString(), " FORM_E_Date", e.Cell.Value.ToString());
                    if (update.ExUpdate())
                    {

                        DataRow[] dataRows = coo.vi_Coo_Report.Select("FORM_E_ID =" + e.Cell.Row.Cells["FORM_E_ID"].Value.ToString());
                        for (int i = 0; i < dataRows.Length; i++)
                        {
                            ((Ds.Coo.vi_Coo_ReportRow)dataRows[i]).原产地证签发日期 = DateTime.Parse(nnN);
                        }
                    }
                }
            }
            catch (System.Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Permission 0043 controls editing of the 本公司-received date and 0045 controls the
        /// broker-received date. Row updates stay allowed either way.
        /// </summary>
        private void Form_Coo_Shown(object sender, EventArgs e)
        {
            // AllowUpdate is set to True in all four branches. Only the CellActivation of the two
            // received-date columns depends on the permissions.
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))
            {
                this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                this.ultGrid.DisplayLayout.Bands[0].Columns["IKEA正本FormE收到"].AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.Suggest;
                this.ultGrid.DisplayLayout.Bands[0].Columns["IKEA正本FormE收到"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }
            else
            {
                this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                this.ultGrid.DisplayLayout.Bands[0].Columns["IKEA正本FormE收到"].AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.Suggest;
                this.ultGrid.DisplayLayout.Bands[0].Columns["IKEA正本FormE收到"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            }
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0045"))
            {
                this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                this.ultGrid.DisplayLayout.Bands[0].Columns["报关行正本FormE收到"].AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.Suggest;
                this.ultGrid.DisplayLayout.Bands[0].Columns["报关行正本FormE收到"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }
            else
            {
                this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                this.ultGrid.DisplayLayout.Bands[0].Columns["报关行正本FormE收到"].AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.Suggest;
                this.ultGrid.DisplayLayout.Bands[0].Columns["报关行正本FormE收到"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds cooBindingSource and is null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column keys must match vi_Coo_Report and the keys the handlers
        /// test. 原产地证号, 核销 and 可用确认人 are button columns that feed ultGrid_ClickCellButton, 核销
        /// cannot be edited directly and FORM_E_DT_ID is hidden. The AfterCellUpdate,
        /// ClickCellButton and Shown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_Coo_Report", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORM_E_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地证号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地证签发日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产国");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HScode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备案数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备案单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已用数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结余数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORM_E_DT_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Container");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IKEA正本FormE收到");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关行正本FormE收到");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("保税进仓报关单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("有效期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可用确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("证类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品名");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.cooBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.coo = new Galaxy.Client.BRIDEVO.Ds.Coo();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cooBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coo)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "vi_Coo_Report";
            this.ultGrid.DataSource = this.cooBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 76;
            ultraGridColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn2.Width = 136;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 91;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn10.Header.VisiblePosition = 13;
            ultraGridColumn10.Width = 63;
            ultraGridColumn11.Header.VisiblePosition = 14;
            ultraGridColumn11.Width = 68;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn16.Width = 101;
            ultraGridColumn17.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn17.Header.VisiblePosition = 24;
            ultraGridColumn18.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.Header.VisiblePosition = 19;
            ultraGridColumn18.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn18.Width = 93;
            ultraGridColumn19.Header.VisiblePosition = 20;
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn21.Header.VisiblePosition = 22;
            ultraGridColumn22.Header.VisiblePosition = 23;
            ultraGridColumn23.Header.VisiblePosition = 16;
            ultraGridColumn24.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn24.Header.VisiblePosition = 3;
            ultraGridColumn24.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn25.Header.VisiblePosition = 25;
            ultraGridColumn26.Header.VisiblePosition = 26;
            ultraGridColumn27.Header.VisiblePosition = 8;
            ultraGridColumn27.Width = 133;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultGrid.Size = new System.Drawing.Size(1145, 448);
            this.ultGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_AfterCellUpdate);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
            // 
            // cooBindingSource
            // 
            this.cooBindingSource.DataSource = this.coo;
            this.cooBindingSource.Position = 0;
            // 
            // coo
            // 
            this.coo.DataSetName = "Coo";
            this.coo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_Coo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1145, 448);
            this.Name = "Form_Coo";
            this.Text = "原产地证";
            this.Shown += new System.EventHandler(this.Form_Coo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cooBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
