/*
 * Edits the billing lines of a trade-fee agreement below the agreement header that
 * frmAgreementEdit supplies. AddDetail loads the saved lines into dtDetail and binds the grid. The
 * three buttons change dtDetail only in memory, and SaveDetail writes those changes after the
 * agreement itself is saved. Saved lines the user removes are remembered as IDs in deletedDetail,
 * while new and edited lines are found by their DataRow state, which AcceptChanges resets after
 * loading and after saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Pisces.Agreement.Market
{
    /// <summary>
    /// 交易费协议(业务类别 1)的编辑窗体: 协议头同 frmAgreementEdit, 下方为计费明细 (v_AgreementTradeDetail, 每种发票类型一行:
    /// 计费类型即列表的结算方式, 分档值1 即费率or定额), 以 frmAgreementTradeDetailEdit 新增、修改; 保存协议后以
    /// p_AgreementTrade_Insert (@id 为协议ID) / p_AgreementTrade_Update / p_AgreementTrade_Delete (@id 为明细ID) 写入.
    /// </summary>
    public class frmAgreementTradeEdit : frmAgreementEdit
    {
        /// <summary>
        /// These are the ten line columns in the order they are written to the save XML. The
        /// entries from index 2 on are the tier fields that EditDetail and SetDetail copy by
        /// position.
        /// </summary>
        private static readonly string[] DetailColumns = { "发票类型", "计费类型", "分档周期", "分档1", "分档2", "分档3", "分档值1", "分档值2", "分档值3", "分档值4" };

        private readonly DataTable dtDetail = new DataTable("计费明细");
        /// <summary>
        /// Holds the 明细ID values of saved lines the user removed. SaveDetail deletes them on the
        /// server before any insert or update.
        /// </summary>
        private readonly List<int> deletedDetail = new List<int>();
        private UltraGrid ultGrid;

        public frmAgreementTradeEdit()
        {
            this.BusinessCategoryID = CONST.BusinessCategory.市场_交易费;
            this.Text = "交易费协议";
        }

        protected override void AddDetail()
        {
            // A new agreement has an empty AgreementID and queries 协议ID=0, so dtDetail still
            // receives the view's columns, which the other methods use by name.
            DataTable dt = SQL.GetDataTable("select * from v_AgreementTradeDetail where 协议ID=" + (AgreementID == "" ? "0" : Convert.ToInt32(AgreementID).ToString()) + " order by 明细ID");
            dtDetail.Merge(dt);
            // Marks the loaded rows Unchanged, so SaveDetail sends only rows added or edited
            // afterwards.
            dtDetail.AcceptChanges();

            ultGrid = new UltraGrid();
            ultGrid.Name = "ultGrid";
            ultGrid.Dock = DockStyle.Bottom;
            ultGrid.Height = 140;
            ultGrid.DataSource = dtDetail;
            this.Controls.Add(ultGrid);
            this.Height += ultGrid.Height;
            if (!ReadOnly)
            {
                AddButton("新增明细", () => { EditDetail(null); });
                // The active grid row is mapped through dtDetail.DefaultView, the view the grid
                // shows, so rows already deleted are not counted.
                AddButton("修改明细", () => { if (ultGrid.ActiveRow != null) EditDetail(dtDetail.DefaultView[ultGrid.ActiveRow.Index].Row); });
                AddButton("删除明细", () => { if (ultGrid.ActiveRow != null) DeleteDetail(dtDetail.DefaultView[ultGrid.ActiveRow.Index].Row); });
            }
        }

        /// <summary>Opens frmAgreementTradeDetailEdit on the line (null: a new line) and keeps what it returns.</summary>
        private void EditDetail(DataRow row)
        {
            List<object> input = null;
            if (row != null)
            {
                // The editor's input repeats each type at two positions (0/1 and 2/3), and the
                // tier fields follow from index 4. So DetailColumns[2] lands at index 4 and
                // DetailColumns[9] at index 11.
                input = new List<object> { row["发票类型"], row["发票类型"], row["计费类型"], row["计费类型"] };
                for (int i = 2; i < DetailColumns.Length; i++) input.Add(row[DetailColumns[i]]);
            }
            using (frmAgreementTradeDetailEdit f = new frmAgreementTradeDetailEdit(input))
            {
                // On cancel the line is left as it was, and a new line is created only in
                // SetDetail after OK.
                if (f.ShowDialog() != DialogResult.OK) return;
                SetDetail(row, f.returnPara);
            }
        }

        /// <summary>
        /// Writes the detail editor's answer into the line (a new line when row is null): its layout is the one
        /// frmAgreementTradeDetailEdit.btnOK_Click fills, 0 and 2 the invoice and billing types, 4 the period, 5-7 the
        /// thresholds and 8-11 the tier values.
        /// </summary>
        private void SetDetail(DataRow row, List<object> values)
        {
            if (row == null)
            {
                row = dtDetail.NewRow();
                dtDetail.Rows.Add(row);
            }
            row["发票类型"] = values[0];
            row["计费类型"] = values[2];
            for (int i = 2; i < DetailColumns.Length; i++)
            {
                // values[i + 2] follows EditDetail's layout: for i = 2, 分档周期 reads values[4]. A
                // null answer is stored as DBNull.
                row[DetailColumns[i]] = values[i + 2] ?? DBNull.Value;
            }
        }

        private void DeleteDetail(DataRow row)
        {
            // A row added since the last save has no database ID yet, and Delete drops such a row
            // from the table at once. Saved rows stay in the table as Deleted.
            if (row.RowState != DataRowState.Added) deletedDetail.Add(Convert.ToInt32(row["明细ID"]));
            row.Delete();
        }

        protected override void SaveDetail(string strAgreementID)
        {
            foreach (int id in deletedDetail)
            {
                SQL.ExecProc2("p_AgreementTrade_Delete", id.ToString());
            }
            deletedDetail.Clear();
            foreach (DataRow row in dtDetail.Rows)
            {
                // Unchanged rows need no write, and Deleted rows were handled above through
                // deletedDetail. Reading a Deleted row's values here would throw.
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                xmlHelper h = new xmlHelper();
                h.Start();
                h.ElementStart("计费明细");
                foreach (string column in DetailColumns) h.WriteElementString(column, row[column], true);
                h.ElementFinish();
                h.Finish();
                if (row.RowState == DataRowState.Added)
                {
                    string lineID = "";
                    // The insert returns the new line's ID through lineID, which is stored in 明细ID
                    // so a later update or delete of this row can name it.
                    SQL.ExecProc2("p_AgreementTrade_Insert", strAgreementID, h.GetXml(), ref lineID);
                    row["明细ID"] = lineID;
                }
                else
                {
                    SQL.ExecProc2("p_AgreementTrade_Update", row["明细ID"].ToString(), h.GetXml());
                }
            }
            // All rows become Unchanged, so saving again sends nothing until the user edits.
            dtDetail.AcceptChanges();
        }
    }
}
