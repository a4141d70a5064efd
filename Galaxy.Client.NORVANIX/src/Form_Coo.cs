/*
 * Lists certificates of origin from vi_Coo_Report in an Infragistics grid bound to the typed
 * DataSet coo, and lets holders of NORVANIX0043 create, edit, soft-delete, confirm and close them.
 * QueryData fills coo from the base form's query condition and derives the balance column, while
 * Show_One refreshes one certificate when Form_Coo_Edit calls back. Grid cell buttons and cell
 * edits write single fields to the Coo table through ClsNORVANIX.ExecuteSP_Update, then copy the
 * same values into the local rows so the grid shows them without a new query. The toolbar button
 * added in the constructor renumbers the detail lines of the active row's invoice.
 * sp_Coo_DelBeforeNewBill runs first, then ShowID values are computed per AboutBook batch in
 * 50-number blocks and sent as XML to p_MC_Import_50.
 */
using System;
using ShowCooOne = Galaxy.Client.BRIDEVO.ShowCooOne;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// 说明:原产地证
    /// <para>编码:2007-05-29</para>
    /// </summary>
    public class Form_Coo : frmQueryFormBase
    {
        private IContainer components = null;
        /// <summary>
        /// Typed DataSet behind the grid, whose vi_Coo_Report table is shared by QueryData,
        /// Show_One, the cell handlers and the delete handler; its rows are edited in place after
        /// each server write.
        /// </summary>
        Coo coo;
        public Form_Coo()
        {
            this.InitializeComponent();
            // Sets the key string the base query form works with; QueryData later passes the base
            // field _strQueryCondition into its SQL.
            this._strConditionKey = "Galaxy.Client.BRIDEVO.Form_Coo.QueryCondition";
            this.InitForm(false);
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;

            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuRefreshButton.Visible = false;

            // This toolbar button is the entry point to OverNewBill50, with text "进口单证更新50" and
            // key "OutLL50", and it reuses the query button's image.
            ToolStripButton mib= _formFX.MenuFX.AddNewButton("进口单证更新50","OutLL50", _formFX.MenuQueryButton.Image, null);
            mib.Click += new EventHandler(OverNewBill50);
        }
        /// <summary>
        /// Wraps one invoice ID in a DataSet "DS" holding table "DT" with a single InvID column and
        /// one row, the shape AK.CreateSql2008XmlByRst turns into the XML argument for
        /// sp_Coo_DelBeforeNewBill.
        /// </summary>
        DataSet createInvID(string id)
        {
            DataTable myds = new DataTable("DT");
            myds.Columns.Add("InvID");
            myds.Rows.Add(id);
            return new DataSet("DS") { Tables = { myds } };
        }
        /// <summary>
        /// Accepts only text that parses as a long and returns its canonical digits, so an ID is
        /// spliced into SQL as a plain number: " 42" gives "42", while "" or "12a" throws
        /// ArgumentException with the bad value in the message.
        /// </summary>
        string SqlId(string id)
        {
            long value;
            if (!long.TryParse(id, out value))
                throw new ArgumentException("无效的编号: " + id);
            return value.ToString();
        }
        /// <summary>
        /// Renumbers the ShowID of every detail line of the active row's invoice, batch by batch
        /// (one batch per AboutBook value), then sends DetailID/ShowID pairs to p_MC_Import_50; any
        /// exception, including a missing active row, ends in a message box.
        /// </summary>
        void OverNewBill50(object sender, EventArgs e)
        {

            try
            {

                // Only customs staff holding NORVANIX0043 may renumber. Others are turned away
                // without a message.
                if (!UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))
                {
                    return;
                }
                // Reads the invoice ID from the selected grid row; the same ID feeds the delete
                // procedure and all queries below.
                string invid = this.ultGrid.ActiveRow.Cells["InvID"].Text;

                string strSqlXml = AK.CreateSql2008XmlByRst(createInvID(invid));

                string str = string.Empty;
                // The delete procedure runs before any numbering query, so the queries below see
                // the state it leaves; on failure its message becomes the exception text shown by
                // the catch.
                if (!AK.ExecuteSP(out str, "sp_Coo_DelBeforeNewBill", strSqlXml))
                    throw new Exception(str);


                // Collects DetailID to new ShowID for every batch; Add throws if a DetailID is
                // added twice, and the catch then shows that error instead of calling the import
                // procedure.
                Dictionary<string, string> m = new Dictionary<string, string>();

                string sq1 = "SELECT t_NORVANIX_Invoice_Detail.DetailID, t_NORVANIX_Invoice_Detail.ShowID,Coo_DT.FORM_E_ID, t_NORVANIX_Invoice_Detail.AboutBook "
                        + "FROM Coo_DT INNER JOIN Coo ON Coo_DT.FORM_E_ID = Coo.FORM_E_ID RIGHT OUTER JOIN t_NORVANIX_Invoice_Detail ON Coo_DT.t_NORVANIX_Invoice_Detail_ID = t_NORVANIX_Invoice_Detail.DetailID "
                        + "WHERE (Coo.DelUser IS NULL) AND (t_NORVANIX_Invoice_Detail.ID = " + SqlId(invid) + ") ORDER BY t_NORVANIX_Invoice_Detail.AboutBook, Coo_DT.FORM_E_ID DESC, t_NORVANIX_Invoice_Detail.ShowID";
                AK.ExecuteSql(sq1);
                // Lists the distinct AboutBook values of the invoice in sorted order; each one is
                // a batch, and the DelUser IS NULL filter keeps soft-deleted certificates (DelUser
                // set by DeleteButton_Click) out of the numbering.
                string sq = "SELECT dbo.t_NORVANIX_Invoice_Detail.AboutBook FROM dbo.Coo_DT INNER JOIN dbo.Coo ON dbo.Coo_DT.FORM_E_ID = dbo.Coo.FORM_E_ID RIGHT OUTER JOIN dbo.t_NORVANIX_Invoice_Detail ON dbo.Coo_DT.t_NORVANIX_Invoice_Detail_ID = dbo.t_NORVANIX_Invoice_Detail.DetailID WHERE (dbo.Coo.DelUser IS NULL) AND (dbo.t_NORVANIX_Invoice_Detail.ID = " + SqlId(invid) + ") GROUP BY dbo.t_NORVANIX_Invoice_Detail.AboutBook ORDER BY dbo.t_NORVANIX_Invoice_Detail.AboutBook";
                DataTable ds1 = AK.ExecuteSql(sq);

                // cccodetemp is the highest ShowID handed out so far and carries across batches;
                // inttemp is the last number reserved by the previous batch.
                int cccodetemp = 0;
                int inttemp = 0;
                for (int n = 0; n < ds1.Rows.Count; n++)
                {
                    int inttemp1 = 1;
                    DataRow df = ds1.Rows[n];

                    // Lines of this batch already linked to a live certificate, ordered by
                    // certificate so that lines of one certificate are adjacent for the numbering
                    // loop; ShowID comes back as 0 and is filled in below.
                    string sq2 = "SELECT  dbo.t_NORVANIX_Invoice_Detail.DetailID,  0 as ShowID, dbo.Coo_DT.FORM_E_ID "
                        + "FROM dbo.Coo_DT INNER JOIN dbo.Coo ON dbo.Coo_DT.FORM_E_ID = dbo.Coo.FORM_E_ID RIGHT OUTER JOIN dbo.t_NORVANIX_Invoice_Detail ON "
                        + " dbo.Coo_DT.t_NORVANIX_Invoice_Detail_ID = dbo.t_NORVANIX_Invoice_Detail.DetailID WHERE (dbo.Coo.DelUser IS NULL) AND (dbo.t_NORVANIX_Invoice_Detail.ID = " + SqlId(invid) + ") AND "
                        + " (dbo.t_NORVANIX_Invoice_Detail.AboutBook = '" + df[0].ToString().Replace("'", "''") + "')"
                        + " AND  (dbo.Coo_DT.FORM_E_ID IS NOT NULL) ORDER BY dbo.Coo_DT.FORM_E_ID , dbo.t_NORVANIX_Invoice_Detail.ShowID";
                    DataTable ds = AK.ExecuteSql(sq2);
                    if (ds.Rows.Count == 0)//当这个批次所有产品均未制单
                    {
                        ds.Columns.Add("DetailID");
                        ds.Columns.Add("ShowID");
                        ds.Columns.Add("FORM_E_ID");
                    }

                    // Lines of this batch with no certificate link; they are numbered after the
                    // certificate lines by filling free numbers.
                    string sq3 = "SELECT  dbo.t_NORVANIX_Invoice_Detail.DetailID, 0 as ShowID, dbo.Coo_DT.FORM_E_ID "
                        + "FROM dbo.Coo_DT INNER JOIN dbo.Coo ON dbo.Coo_DT.FORM_E_ID = dbo.Coo.FORM_E_ID RIGHT OUTER JOIN dbo.t_NORVANIX_Invoice_Detail ON "
                        + " dbo.Coo_DT.t_NORVANIX_Invoice_Detail_ID = dbo.t_NORVANIX_Invoice_Detail.DetailID WHERE (dbo.Coo.DelUser IS NULL) AND (dbo.t_NORVANIX_Invoice_Detail.ID = " + SqlId(invid) + ") AND "
                        + " (dbo.t_NORVANIX_Invoice_Detail.AboutBook = '" + df[0].ToString().Replace("'", "''") + "')"
                        + " AND  (dbo.Coo_DT.FORM_E_ID IS NULL) ORDER BY dbo.Coo_DT.FORM_E_ID, dbo.t_NORVANIX_Invoice_Detail.ShowID";
                    DataTable ds2 = AK.ExecuteSql(sq3);
                    if (ds2.Rows.Count == 0)//当这个批次所有产品均已制单时
                    {
                        ds2.Columns.Add("DetailID");
                        ds2.Columns.Add("ShowID");
                        ds2.Columns.Add("FORM_E_ID");
                    }


                    // Certificate lines: a run of lines sharing FORM_E_ID gets consecutive
                    // numbers, and each new certificate starts at the next 50-block from To50.
                    for (int i = 0; i < ds.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            // First line of the batch also jumps to a new block, so batches never
                            // share a block; for example, with cccodetemp 52 from an earlier batch
                            // this gives 101.
                            cccodetemp = To50(cccodetemp);
                            ds.Rows[i][1] = cccodetemp;
                        }
                        else
                        {
                            // Column 2 is FORM_E_ID; equal to the previous row means the same
                            // certificate, so the number just increases by one.
                            if (ds.Rows[i][2].ToString() == ds.Rows[i - 1][2].ToString())
                            {
                                ds.Rows[i][1] = ++cccodetemp;
                            }
                            else
                            {
                                cccodetemp = To50(cccodetemp);
                                ds.Rows[i][1] = cccodetemp;
                            }
                        }
                    }
                    // Start of this batch's free-number scan: 1 for the first batch, otherwise one
                    // past the block reserved by the previous batch, which is the same number the
                    // batch's first certificate line got.
                    inttemp1 += inttemp;////////////////////start this bacth shopid num
                    for (int i = 0; i < ds2.Rows.Count; i++)
                    {

                        // Searches upward for the lowest number not yet used in this batch; the
                        // bound stops at 7999, and a line that finds nothing keeps ShowID 0.
                        for (int j = inttemp1; j < 8000; j++)
                        {


                            // Both tables are checked, so an uncertified line fills gaps left
                            // between certificate blocks. Example: certificate A has 3 lines (1–3)
                            // and certificate B has 2 lines (51–52), so the two free lines get 4
                            // and 5.
                            if (ds2.Select("ShowID='" + j + "'").Length == 0 && ds.Select("ShowID='" + j + "'").Length == 0)
                            {
                                ds2.Rows[i][1] = j;
                                // Only a number past the current maximum raises cccodetemp; a
                                // gap-filling number below it leaves the maximum unchanged.
                                if (j > cccodetemp)
                                { cccodetemp = j; break; }
                                else
                                {
                                    break;
                                }
                            }

                        }




                    }
                    // Reserves through the end of the block after the batch's highest number:
                    // cccodetemp 52 gives To50(52)=101, minus 1 is 100, so the next batch starts
                    // at 101.
                    inttemp = (To50(cccodetemp) - 1);//end this bacth


                    foreach (DataRow dr in ds.Rows)
                    {
                        m.Add(dr[0].ToString(), dr[1].ToString());
                    }
                    foreach (DataRow dr in ds2.Rows)
                    {
                        m.Add(dr[0].ToString(), dr[1].ToString());
                    }


                }






                // Header parameter InvID plus one row per dictionary entry, each row holding two
                // name/value pairs: dtid set to the DetailID and V set to its new ShowID.
                string[,] a = new string[,] { { "InvID", invid } };
                string[,,] d = new string[m.Count, 2, 2];

                int q = 0;
                foreach (KeyValuePair<string, string> z in m)
                {
                    d[q, 0, 0] = "dtid"; d[q, 0, 1] = z.Key;
                    d[q, 1, 0] = "V"; d[q, 1, 1] = z.Value;
                    q++;
                }
                // Serialises the header and rows to the XML parameter format, and the result
                // replaces the earlier delete XML in strSqlXml.
                strSqlXml = AK.Array2Sql2008Xml(a, d);
                str = string.Empty;
                // The procedure's boolean result alone picks the success or failure message.
                if (ClsNORVANIX.ExecuteSP_2008_xml("p_MC_Import_50", strSqlXml, out str))
                {
                    MessageBox.Show("制单成功！");
                }
                else
                {
                    MessageBox.Show("制单失败！");
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
        /// <summary>
        /// Same renumbering as OverNewBill50 but with 20-number blocks from To20, and the result is
        /// sent to p_MC_Import instead of p_MC_Import_50.
        /// </summary>
        void OverNewBill(object sender, EventArgs e)
        {

            try
            {

                // Same NORVANIX0043 permission gate as the 50-line version.
                if (!UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))
                {
                    return;
                }
                string invid = this.ultGrid.ActiveRow.Cells["InvID"].Text;

                string strSqlXml = AK.CreateSql2008XmlByRst(createInvID(invid));

                string str = string.Empty;
                if (!AK.ExecuteSP(out str, "sp_Coo_DelBeforeNewBill", strSqlXml))
                    throw new Exception(str);


                Dictionary<string, string> m = new Dictionary<string, string>();

                string sq1 = "SELECT t_NORVANIX_Invoice_Detail.DetailID, t_NORVANIX_Invoice_Detail.ShowID,Coo_DT.FORM_E_ID, t_NORVANIX_Invoice_Detail.AboutBook "
                        + "FROM Coo_DT INNER JOIN Coo ON Coo_DT.FORM_E_ID = Coo.FORM_E_ID RIGHT OUTER JOIN t_NORVANIX_Invoice_Detail ON Coo_DT.t_NORVANIX_Invoice_Detail_ID = t_NORVANIX_Invoice_Detail.DetailID "
                        + "WHERE (Coo.DelUser IS NULL) AND (t_NORVANIX_Invoice_Detail.ID = " + SqlId(invid) + ") ORDER BY t_NORVANIX_Invoice_Detail.AboutBook, Coo_DT.FORM_E_ID DESC, t_NORVANIX_Invoice_Detail.ShowID";
                AK.ExecuteSql(sq1);
                string sq = "SELECT dbo.t_NORVANIX_Invoice_Detail.AboutBook FROM dbo.Coo_DT INNER JOIN dbo.Coo ON dbo.Coo_DT.FORM_E_ID = dbo.Coo.FORM_E_ID RIGHT OUTER JOIN dbo.t_NORVANIX_Invoice_Detail ON dbo.Coo_DT.t_NORVANIX_Invoice_Detail_ID = dbo.t_NORVANIX_Invoice_Detail.DetailID WHERE (dbo.Coo.DelUser IS NULL) AND (dbo.t_NORVANIX_Invoice_Detail.ID = " + SqlId(invid) + ") GROUP BY dbo.t_NORVANIX_Invoice_Detail.AboutBook ORDER BY dbo.t_NORVANIX_Invoice_Detail.AboutBook";
                DataTable ds1 = AK.ExecuteSql(sq);

                int cccodetemp = 0;
                int inttemp = 0;
                for (int n = 0; n < ds1.Rows.Count; n++)
                {
                    int inttemp1 = 1;
                    DataRow df = ds1.Rows[n];

                    string sq2 = "SELECT  dbo.t_NORVANIX_Invoice_Detail.DetailID,  0 as ShowID, dbo.Coo_DT.FORM_E_ID "
                        + "FROM dbo.Coo_DT INNER JOIN dbo.Coo ON dbo.Coo_DT.FORM_E_ID = dbo.Coo.FORM_E_ID RIGHT OUTER JOIN dbo.t_NORVANIX_Invoice_Detail ON "
                        + " dbo.Coo_DT.t_NORVANIX_Invoice_Detail_ID = dbo.t_NORVANIX_Invoice_Detail.DetailID WHERE (dbo.Coo.DelUser IS NULL) AND (dbo.t_NORVANIX_Invoice_Detail.ID = " + SqlId(invid) + ") AND "
                        + " (dbo.t_NORVANIX_Invoice_Detail.AboutBook = '" + df[0].ToString().Replace("'", "''") + "')"
                        + " AND  (dbo.Coo_DT.FORM_E_ID IS NOT NULL) ORDER BY dbo.Coo_DT.FORM_E_ID , dbo.t_NORVANIX_Invoice_Detail.ShowID";
                    DataTable ds = AK.ExecuteSql(sq2);
                    if (ds.Rows.Count == 0)//当这个批次所有产品均未制单
                    {
                        ds.Columns.Add("DetailID");
                        ds.Columns.Add("ShowID");
                        ds.Columns.Add("FORM_E_ID");
                    }

                    string sq3 = "SELECT  dbo.t_NORVANIX_Invoice_Detail.DetailID, 0 as ShowID, dbo.Coo_DT.FORM_E_ID "
                        + "FROM dbo.Coo_DT INNER JOIN dbo.Coo ON dbo.Coo_DT.FORM_E_ID = dbo.Coo.FORM_E_ID RIGHT OUTER JOIN dbo.t_NORVANIX_Invoice_Detail ON "
                        + " dbo.Coo_DT.t_NORVANIX_Invoice_Detail_ID = dbo.t_NORVANIX_Invoice_Detail.DetailID WHERE (dbo.Coo.DelUser IS NULL) AND (dbo.t_NORVANIX_Invoice_Detail.ID = " + SqlId(invid) + ") AND "
                        + " (dbo.t_NORVANIX_Invoice_Detail.AboutBook = '" + df[0].ToString().Replace("'", "''") + "')"
                        + " AND  (dbo.Coo_DT.FORM_E_ID IS NULL) ORDER BY dbo.Coo_DT.FORM_E_ID, dbo.t_NORVANIX_Invoice_Detail.ShowID";
                    DataTable ds2 = AK.ExecuteSql(sq3);
                    if (ds2.Rows.Count == 0)//当这个批次所有产品均已制单时
                    {
                        ds2.Columns.Add("DetailID");
                        ds2.Columns.Add("ShowID");
                        ds2.Columns.Add("FORM_E_ID");
                    }


                    for (int i = 0; i < ds.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            // With 20-blocks, for example, three lines of one certificate get 1,
                            // 2, 3 and the next certificate starts at To20(3)=21.
                            cccodetemp = To20(cccodetemp);
                            ds.Rows[i][1] = cccodetemp;
                        }
                        else
                        {
                            if (ds.Rows[i][2].ToString() == ds.Rows[i - 1][2].ToString())
                            {
                                ds.Rows[i][1] = ++cccodetemp;
                            }
                            else
                            {
                                cccodetemp = To20(cccodetemp);
                                ds.Rows[i][1] = cccodetemp;
                            }
                        }
                    }
                    inttemp1 += inttemp;////////////////////start this bacth shopid num
                    for (int i = 0; i < ds2.Rows.Count; i++)
                    {

                        for (int j = inttemp1; j < 8000; j++)
                        {


                            if (ds2.Select("ShowID='" + j + "'").Length == 0 && ds.Select("ShowID='" + j + "'").Length == 0)
                            {
                                ds2.Rows[i][1] = j;
                                if (j > cccodetemp)
                                { cccodetemp = j; break; }
                                else
                                {
                                    break;
                                }
                            }

                        }




                    }
                    // Reserves through the end of the following 20-block; for example, a maximum
                    // of 22 gives To20(22)=41, so inttemp is 40.
                    inttemp = (To20(cccodetemp) - 1);//end this bacth


                    foreach (DataRow dr in ds.Rows)
                    {
                        m.Add(dr[0].ToString(), dr[1].ToString());
                    }
                    foreach (DataRow dr in ds2.Rows)
                    {
                        m.Add(dr[0].ToString(), dr[1].ToString());
                    }


                }






                string[,] a = new string[,] { { "InvID", invid } };
                string[,,] d = new string[m.Count, 2, 2];

                int q = 0;
                foreach (KeyValuePair<string, string> z in m)
                {
                    d[q, 0, 0] = "dtid"; d[q, 0, 1] = z.Key;
                    d[q, 1, 0] = "V"; d[q, 1, 1] = z.Value;
                    q++;
                }
                strSqlXml = AK.Array2Sql2008Xml(a, d);
                str = string.Empty;
                if (ClsNORVANIX.ExecuteSP_2008_xml("p_MC_Import", strSqlXml, out str))
                {
                    MessageBox.Show("制单成功！");
                }
                else
                {
                    MessageBox.Show("制单失败！");
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }



        /// <summary>
        /// Creating needs NORVANIX0043. ID "0" opens the editor for a new certificate; Show_One
        /// refreshes the grid afterwards.
        /// </summary>
        protected override void NewButton_Click(object sender, EventArgs e)
        {
            if (!UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))
            {
                return;
            }
            // ID "0" asks the editor for a new certificate; the ShowCooOne delegate lets the
            // editor call Show_One with the saved and replaced IDs.
            Form_Coo_Edit fr = new Form_Coo_Edit("0", new ShowCooOne(Show_One));
            fr.ShowDialog();
            // A form shown with ShowDialog is only hidden when closed, so it has to be disposed
            // explicitly.
            fr.Dispose();
        }
        /// <summary>
        /// Callback from Form_Coo_Edit: removes the local rows of DelCooID, loads the rows of CooID
        /// from vi_Coo_Report, then recomputes derived columns for every remaining row in the
        /// table.
        /// </summary>
        void Show_One(string CooID, string DelCooID)
        {
            DateTime tdy = DateTime.Now;
            //先删除旧的在添加新的
            Coo.vi_Coo_ReportRow[] delRows = this.coo.vi_Coo_Report.Select("FORM_E_ID=" + DelCooID) as Coo.vi_Coo_ReportRow[];
            // Deleting walks the array backwards, so each row is removed while the rest of the
            // selected array stays valid.
            for (int i = delRows.Length - 1; i >= 0; i--)
            {
                delRows[i].Delete();
            }

            AK.SqlInfo sr = new AK.SqlInfo();
            // CooID goes through SqlId, so a non-numeric ID throws here before any query runs.
            sr.ExSql = "select * from vi_Coo_Report where FORM_E_ID=" + SqlId(CooID);
            sr.TableName = "vi_Coo_Report";
            sr.QueryCondition = "";
            sr.AndWH = true;
            sr.Key = "FORM_E_ID";
            sr.ChildSqlInfo = new List<AK.SqlInfo>();
            //填充
            AK.ExecuteSqlWithXmlSchema_SaveCurrent(coo, sr);
            foreach (Coo.vi_Coo_ReportRow rows in coo.vi_Coo_Report.Rows)
            {
                // Fields of a deleted row cannot be read, so rows removed above are skipped.
                if (rows.RowState == DataRowState.Deleted) { continue; }
                //结余数量
                if (rows.Is已用数量Null()) { rows.已用数量 = 0; }
                // The balance is the registered quantity minus the used quantity, with a null used
                // quantity counted as 0; for example, 100 registered and 30 used gives 70.
                rows.结余数量 = rows.备案数量 - rows.已用数量;
                rows.原产地证号 = rows.原产地证号.Trim();
                rows.进口单位 = rows.进口单位.Trim();
                rows.备案单位 = rows.备案单位.Trim();

                //有效期
                rows.有效期 = AK.getDiffDays(tdy, rows.原产地证签发日期.AddYears(1));
                if (rows.有效期 < 0) { rows.有效期 = 0; }
            }
        }

        /// <summary>
        /// Refills coo from vi_Coo_Report filtered by the base form's query condition, then derives
        /// the balance and trims text columns like Show_One does; validity is not recomputed here,
        /// only clamped at 0.
        /// </summary>
        protected override void QueryData()
        {

            AK.SqlInfo sr = new AK.SqlInfo();
            sr.ExSql = "select * from vi_Coo_Report ";
            sr.TableName = "vi_Coo_Report";
            sr.QueryCondition = _strQueryCondition;
            sr.AndWH = true;
            sr.Key = "FORM_E_ID";
            sr.order = string.Empty;
            sr.ChildSqlInfo = new List<AK.SqlInfo>();
            AK.ExecuteSqlWithXmlSchema(coo, sr);
            foreach (Coo.vi_Coo_ReportRow rows in coo.vi_Coo_Report.Rows)
            {
                //数量
                if (rows.Is已用数量Null()) { rows.已用数量 = 0; }
                rows.结余数量 = rows.备案数量 - rows.已用数量;
                rows.原产地证号 = rows.原产地证号.Trim();
                rows.原产地证号 = rows.原产地证号.Trim();
                rows.进口单位 = rows.进口单位.Trim();
                rows.备案单位 = rows.备案单位.Trim();
                if (rows.有效期 < 0) { rows.有效期 = 0; }
            }
            // Raises the base form's Activated handling after the data is loaded.
            base.OnActivated(new EventArgs());
        }

        private void ultGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Every cell-button action needs NORVANIX0043; without it, clicks do nothing.
            if (!UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))
            {
                //只能报关人员操作
                return;
            }
            // Availability confirmation is recorded only once: a button on an empty cell stores
            // the user GUID in confirmUser and the server date in confirmDate, and a filled cell
            // does nothing.
            if (e.Cell.Column.Key == "可用确认人" && e.Cell.Text.Trim() == string.Empty)
            {
                string[,] a = { { "TableName", "Coo" }, { "TableIDFieldName", "FORM_E_ID" }
                                ,{ "TableID",e.Cell.Row.Cells["FORM_E_ID"].Value.ToString()}
                                ,{ "Field","confirmUser"}
                                ,{ "FieldValue",UserManagement.CurrentUser.Guid_UserId.ToString()}                             
                                   };
                // Each ExecuteSP_Update call writes one field, so confirming takes two calls with
                // the same table and ID.
                ClsNORVANIX.ExecuteSP_Update(a, "Coo核销", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString());

                a = new string[,] { { "TableName", "Coo" }, { "TableIDFieldName", "FORM_E_ID" }
                                ,{ "TableID",e.Cell.Row.Cells["FORM_E_ID"].Value.ToString()}
                                ,{ "Field","confirmDate"}
                                ,{ "FieldValue",EnvironmentManagement.ServerDatetime.ToShortDateString()}
                                   };
                ClsNORVANIX.ExecuteSP_Update(a, "Coo核销", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString());

                // The local rows show the user name, while the database field received the user
                // GUID.
                string ccid = e.Cell.Row.Cells["FORM_E_ID"].Value.ToString();
                foreach (DataRow df in this.coo.vi_Coo_Report.Select("FORM_E_ID=" + ccid))
                {
                    Coo.vi_Coo_ReportRow rs = (Coo.vi_Coo_ReportRow)df;
                    rs.可用确认人 = UserManagement.CurrentUser.UserName;
                }
            }
            if (e.Cell.Column.Key == "原产地证号")
            {
                // Cells[0] is FORM_E_ID, the first column added to the band; a certificate that
                // has any row in vi_Coo_DT_Log is not opened for editing.
                if (CanEdit(this.ultGrid.ActiveRow.Cells[0].Text))
                {
                    string id = this.ultGrid.ActiveCell.Row.Cells["FORM_E_ID"].Text;
                    Form_Coo_Edit fr = new Form_Coo_Edit(id, new ShowCooOne(Show_One));
                    fr.ShowDialog();
                    fr.Dispose();
                }
            }
            else if (e.Cell.Column.Key == "核销" && e.Cell.Text.Trim() == string.Empty)
            {
                // Closing (核销) also works only on an empty cell: it writes closeUser and
                // closeTime, then copies the user name and server date into every local row of
                // that certificate.
                string[,] a = { { "TableName", "Coo" }, { "TableIDFieldName", "FORM_E_ID" }
                                ,{ "TableID",e.Cell.Row.Cells["FORM_E_ID"].Value.ToString()}
                                ,{ "Field","closeUser"}
                                ,{ "FieldValue",UserManagement.CurrentUser.Guid_UserId.ToString()}                             
                                   };
                ClsNORVANIX.ExecuteSP_Update(a, "Coo核销", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString());

                a = new string[,] { { "TableName", "Coo" }, { "TableIDFieldName", "FORM_E_ID" }
                                ,{ "TableID",e.Cell.Row.Cells["FORM_E_ID"].Value.ToString()}
                                ,{ "Field","closeTime"}
                                ,{ "FieldValue",EnvironmentManagement.ServerDatetime.ToShortDateString()}
                                   };
                ClsNORVANIX.ExecuteSP_Update(a, "Coo核销", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString());

                string ccid = e.Cell.Row.Cells["FORM_E_ID"].Value.ToString();
                foreach (DataRow df in this.coo.vi_Coo_Report.Select("FORM_E_ID=" + ccid))
                {
                    Coo.vi_Coo_ReportRow rs = (Coo.vi_Coo_ReportRow)df;
                    rs.核销 = UserManagement.CurrentUser.UserName;
                    rs.核销时间 = EnvironmentManagement.ServerDatetime.ToShortDateString();
                }
            }
        }


        /// <summary>
        /// Returns true only when vi_Coo_DT_Log has no row for the certificate; a logged row or any
        /// exception (including a non-numeric ID from SqlId) reports an error and returns false.
        /// </summary>
        private bool CanEdit(string Coo_ID)
        {
            try
            {
                string str = "SELECT FORM_E_ID FROM vi_Coo_DT_Log where FORM_E_ID =" + SqlId(Coo_ID);
                DataTable dt = AK.ExecuteSql(str);
                if (dt.Rows.Count > 0)
                {
                    ApplicationManagement.ReportError("不能修改或删除已经在使用的原产地证");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Soft-deletes the selected certificate after the NORVANIX0043 check, the in-use check and
        /// a Yes/No confirmation; a failed update leaves the grid unchanged.
        /// </summary>
        protected override void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))
            {
                return;
            }
            try
            {
                if (CanEdit(this.ultGrid.ActiveRow.Cells[0].Text))
                {
                    // Cells[1] is the certificate number column, shown in the warning text.
                    if (MessageBox.Show(string.Format("{0}下的所有记录都将被删除!", this.ultGrid.ActiveRow.Cells[1].Text), "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        Galaxy.Base.Update update = new Galaxy.Base.Update();
                        // Deletion only sets DelUser on the Coo row to the current user ID; the
                        // record stays in the table.
                        update._Update.AddUpdateRow("Coo", "FORM_E_ID", this.ultGrid.ActiveRow.Cells[0].Text, "DelUser", UserManagement.CurrentUser.UserId);

                        if (update.ExUpdate())
                        {
                            Coo.vi_Coo_ReportRow[] rows = this.coo.vi_Coo_Report.Select("FORM_E_ID=" + this.ultGrid.ActiveRow.Cells[0].Text) as Coo.vi_Coo_ReportRow[];
                            // Local rows are removed only after the server update succeeds,
                            // walking backwards as in Show_One.
                            for (int i = rows.Length - 1; i >= 0; i--)
                            {
                                rows[i].Delete();
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(ex.Message);
            }
        }

        /// <summary>
        /// Handles user edits of the two received-date columns. The raw cell text is sent to the
        /// server first, then the same value goes into every local row of that certificate, with
        /// empty text setting the column to null.
        /// </summary>
        private void ultGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "IKEA正本FormE收到")
                {
                    string dt = e.Cell.Value.ToString();
                    string[,] a = { { "TableName", "Coo" }, { "TableIDFieldName", "FORM_E_ID" }
                                ,{ "TableID",e.Cell.Row.Cells["FORM_E_ID"].Value.ToString()}
                                ,{ "Field","NORVANIXRev"}
                                ,{ "FieldValue",dt}                             
                                   };
                    // The NORVANIX received date is stored in Coo.NORVANIXRev, and the
                    // customs-broker date below in Coo.ZZ_Rev.
                    ClsNORVANIX.ExecuteSP_Update(a, "IKEA正本FormE收到", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString());
                    string ccid = e.Cell.Row.Cells["FORM_E_ID"].Value.ToString();
                    foreach (DataRow df in this.coo.vi_Coo_Report.Select("FORM_E_ID=" + ccid))
                    {
                        Coo.vi_Coo_ReportRow rs = (Coo.vi_Coo_ReportRow)df;
                        // DateTime.Parse throws on text it cannot read; the catch below shows that
                        // message, and by then the server call has already been made.
                        if (dt == string.Empty) { rs.SetIKEA正本FormE收到Null(); }
                        else { rs.IKEA正本FormE收到 = DateTime.Parse(dt); }
                    }
                }
                if (e.Cell.Column.Key == "报关行正本FormE收到")
                {
                    string dt = e.Cell.Value.ToString();
                    string[,] a = { { "TableName", "Coo" }, { "TableIDFieldName", "FORM_E_ID" }
                                ,{ "TableID",e.Cell.Row.Cells["FORM_E_ID"].Value.ToString()}
                                ,{ "Field","ZZ_Rev"}
                                ,{ "FieldValue",dt}                             
                                   };
                    ClsNORVANIX.ExecuteSP_Update(a, "报关行正本FormE收到", e.Cell.Row.Cells["FORM_E_ID"].Value.ToString());
                    string ccid = e.Cell.Row.Cells["FORM_E_ID"].Value.ToString();
                    foreach (DataRow df in this.coo.vi_Coo_Report.Select("FORM_E_ID=" + ccid))
                    {
                        Coo.vi_Coo_ReportRow rs = (Coo.vi_Coo_ReportRow)df;
                        if (dt == string.Empty) { rs.Set报关行正本FormE收到Null(); }
                        else { rs.报关行正本FormE收到 = DateTime.Parse(dt); }
                    }
                }

            }
            catch (Exception e1) { MessageBox.Show(e1.Message); }
        }

        /// <summary>
        /// NORVANIX0043 controls the NORVANIX received-date column and NORVANIX0045 the
        /// customs-broker column. Each column is editable only for its own permission.
        /// </summary>
        private void Form_Coo_Shown(object sender, EventArgs e)
        {
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0043"))//报关操作只能报关操作员编辑IKEAFORM
            {

                // Grid-level updating is switched on in every branch, so each column's
                // CellActivation alone decides whether that date can be edited.
                ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                this.ultGrid.DisplayLayout.Bands[0].Columns["IKEA正本FormE收到"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
                this.ultGrid.DisplayLayout.Bands[0].Columns["IKEA正本FormE收到"].CellActivation = Activation.AllowEdit;
            }
            else
            {
                ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                this.ultGrid.DisplayLayout.Bands[0].Columns["IKEA正本FormE收到"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
                this.ultGrid.DisplayLayout.Bands[0].Columns["IKEA正本FormE收到"].CellActivation = Activation.Disabled;
            }
            if (UserManagement.CurrentUser.GetPetmission("NORVANIX0045"))//物流只能物流编辑
            {
                ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                this.ultGrid.DisplayLayout.Bands[0].Columns["报关行正本FormE收到"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
                this.ultGrid.DisplayLayout.Bands[0].Columns["报关行正本FormE收到"].CellActivation = Activation.AllowEdit;
            }
            else
            {
                ultGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                this.ultGrid.DisplayLayout.Bands[0].Columns["报关行正本FormE收到"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
                this.ultGrid.DisplayLayout.Bands[0].Columns["报关行正本FormE收到"].CellActivation = Activation.Disabled;
            }
        }

        /// <summary>
        /// Returns the first number of a later 20-block: 0 gives 1 and 1 gives 21; otherwise
        /// (i-0.5)/20 is rounded to the nearest whole number k and the result is 20(k+1)+1.
        /// </summary>
        int To20(int i)
        {
            if (i == 0) { return 1; }
            if (i == 1) { return 21; }
            // Worked values: i=10 gives 9.5/20=0.475, which rounds to 0, so the result is 21; i=11
            // gives 0.525, which rounds to 1, so the result is 41; i=21 gives 1.025, which rounds
            // to 1, so the result is 41.
            return int.Parse((Math.Round((i - 0.5) / 20, 0) + 1) * 20 + 1 + "");
        }
        /// <summary>
        /// Same scheme with 50-blocks: 0 gives 1 and 1 gives 51; otherwise the result is 50(k+1)+1,
        /// where k is (i-0.5)/50 rounded to the nearest whole number.
        /// </summary>
        int To50(int i)
        {
            if (i == 0) { return 1; }
            if (i == 1) { return 51; }
            // Worked values: i=3 and i=25 give 51, i=26 and i=52 give 101, and i=76 gives 151;
            // values past the middle of a block skip a whole block.
            return int.Parse((Math.Round((i - 0.5) / 50, 0) + 1) * 50 + 1 + "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to coo.vi_Coo_Report and defines its columns. FORM_E_ID is added first
        /// and 原产地证号 second, which the Cells[0] and Cells[1] lookups rely on; 原产地证号, 核销 and 可用确认人
        /// are button cells that raise ClickCellButton; 报关行正本FormE收到 starts disabled until
        /// Form_Coo_Shown sets it.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_Coo_Report", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORM_E_ID", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地证号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产地证签发日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("原产国");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备案数量");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进口单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备案单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("已用数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结余数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FORM_E_DT_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn361 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn371 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Container");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HSCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("有效期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3911 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IKEA正本FormE收到");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关行正本FormE收到");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("保税进仓报关单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("录入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("可用确认人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("品名");
            Infragistics.Win.Appearance appearance277 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance278 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance279 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance280 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance281 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance282 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance283 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance284 = new Infragistics.Win.Appearance();
            this.coo = new Galaxy.Client.NORVANIX.Coo();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coo)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "vi_Coo_Report";
            this.ultGrid.DataSource = this.coo;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 69;
            ultraGridColumn181.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn181.Header.VisiblePosition = 1;
            ultraGridColumn181.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn211.Header.VisiblePosition = 2;
            ultraGridColumn221.Header.VisiblePosition = 4;
            ultraGridColumn221.Width = 67;
            ultraGridColumn231.Header.VisiblePosition = 5;
            ultraGridColumn231.Width = 52;
            ultraGridColumn241.Header.VisiblePosition = 6;
            ultraGridColumn241.Width = 74;
            ultraGridColumn251.Header.VisiblePosition = 8;
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            ultraGridColumn261.CellAppearance = appearance36;
            ultraGridColumn261.Header.VisiblePosition = 9;
            ultraGridColumn271.Header.VisiblePosition = 10;
            ultraGridColumn271.Width = 66;
            ultraGridColumn281.Header.VisiblePosition = 11;
            ultraGridColumn281.Width = 63;
            ultraGridColumn291.Header.VisiblePosition = 12;
            ultraGridColumn291.Width = 78;
            ultraGridColumn301.Header.VisiblePosition = 13;
            ultraGridColumn341.Header.VisiblePosition = 14;
            ultraGridColumn341.Hidden = true;
            ultraGridColumn361.Header.VisiblePosition = 15;
            ultraGridColumn371.Header.VisiblePosition = 16;
            ultraGridColumn371.Width = 94;
            ultraGridColumn381.Header.VisiblePosition = 17;
            ultraGridColumn381.Width = 77;
            ultraGridColumn191.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn191.Header.VisiblePosition = 18;
            ultraGridColumn191.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn191.Width = 55;
            ultraGridColumn201.Header.VisiblePosition = 19;
            ultraGridColumn191311.Header.VisiblePosition = 20;
            ultraGridColumn3911.Header.VisiblePosition = 21;
            ultraGridColumn3112.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3112.Header.VisiblePosition = 22;
            ultraGridColumn281111.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn281111.Header.VisiblePosition = 23;
            ultraGridColumn281311.Header.VisiblePosition = 24;
            ultraGridColumn151311.Header.VisiblePosition = 25;
            ultraGridColumn4.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn31.Header.VisiblePosition = 7;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn181,
            ultraGridColumn211,
            ultraGridColumn221,
            ultraGridColumn231,
            ultraGridColumn241,
            ultraGridColumn251,
            ultraGridColumn261,
            ultraGridColumn271,
            ultraGridColumn281,
            ultraGridColumn291,
            ultraGridColumn301,
            ultraGridColumn341,
            ultraGridColumn361,
            ultraGridColumn371,
            ultraGridColumn381,
            ultraGridColumn191,
            ultraGridColumn201,
            ultraGridColumn191311,
            ultraGridColumn3911,
            ultraGridColumn3112,
            ultraGridColumn281111,
            ultraGridColumn281311,
            ultraGridColumn151311,
            ultraGridColumn4,
            ultraGridColumn31});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance277.BackColor = System.Drawing.SystemColors.Window;
            appearance277.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance277;
            appearance278.BackColor = System.Drawing.SystemColors.Highlight;
            appearance278.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance278;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance279.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance279;
            appearance280.BorderColor = System.Drawing.Color.Silver;
            appearance280.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance280;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance281.BackColor = System.Drawing.SystemColors.Control;
            appearance281.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance281.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance281.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance281.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance281;
            appearance282.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance282;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance283.BackColor = System.Drawing.SystemColors.Window;
            appearance283.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance283;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance284.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance284;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(1121, 466);
            this.ultGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_AfterCellUpdate);
            this.ultGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultGrid_ClickCellButton);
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
            this.ClientSize = new System.Drawing.Size(1121, 466);
            this.Name = "Form_Coo";
            this.Text = "原产地证";
            this.Shown += new System.EventHandler(this.Form_Coo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
