/*
 * Loads the rows of view v_待分送集报 into the grid-bound part2One dataset, lets the user tick rows in
 * the 选择 column, and sends the ticked rows to stored procedure sp_part2one as XML. Submission is
 * refused when the selected bills' details hold more than 20 distinct CONTR_ITEM values. The grid
 * reloads after a successful call.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.HP.Ds;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace Galaxy.Client.HP
{
    public partial class Form_Part2One : System.Windows.Forms.Form
    {
        public Form_Part2One()
        {
            InitializeComponent();
            ShowWait();
            // ShowDialog runs inside the constructor, so `new Form_Part2One()` returns only after
            // the dialog closes.
            ShowDialog();
        }
        private void ShowWait()
        {
            AK.SqlInfo info = new AK.SqlInfo();
            info.ExSql = "select * from v_待分送集报";
            info.TableName = "v_待分送集报";
            info.QueryCondition = "<Conditions></Conditions>";
            info.AndWH = true;
            info.Key = "内销出库单流水号";
            info.ChildSqlInfo = new List<AK.SqlInfo>();
            // Refills part2One from the view, keyed by 内销出库单流水号; the grid shows it because it is
            // bound to that dataset.
            AK.ExecuteSqlWithXmlSchema(part2One, info);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //分送集报对象
            Part2One pone = new Part2One();
            part2One.AcceptChanges();
            List<string> ids = new List<string>();
            string iobillnos = string.Empty;
            foreach (DataRow row in part2One.v_待分送集报.Rows)
            {
                // bool.Parse throws unless the cell text is "True" or "False", so an empty or null
                // 选择 cell raises an exception here.
                if (bool.Parse(row["选择"].ToString()))
                {
                    ids.Add(row["内销出库单流水号"].ToString());
                    pone.v_待分送集报.Rows.Add(row.ItemArray);
                    // Bill numbers are trimmed and joined with "-", so bills A and B give "A-B".
                    if (iobillnos == string.Empty)
                        iobillnos = row["出库单编号"].ToString().Trim();
                    else
                        iobillnos = iobillnos + "-" + row["出库单编号"].ToString().Trim();
                }
            }
            if (ids.Count == 0)
                return;
            //判断所有出库单的归并号不超过20
            string sqlWhere = string.Empty;
            foreach (string id in ids)
            {
                // Doubling single quotes keeps each ID a valid SQL string literal.
                string billId = "'" + id.Replace("'", "''") + "'";
                if (sqlWhere == string.Empty)
                {
                   sqlWhere = "Bill_ID=" + billId;
                }
                else
                {
                    sqlWhere = sqlWhere + " or Bill_ID=" + billId;
                }
            }
            // Counts the distinct CONTR_ITEM values across the selected bills' detail rows.
            string sql = string.Format("SELECT COUNT(*) AS s FROM (SELECT CONTR_ITEM FROM In_Out_Detail WHERE {0} GROUP BY CONTR_ITEM) AS t", sqlWhere);

            int count = int.Parse(AK.ExecuteSql(sql).Rows[0][0].ToString());
            if (count > 20)
            {
                ApplicationManagement.ReportError("超过20个归并号!");
            }
            else
            {
                //生成xml文件
                string dataxml = AK.CreateSql2008XmlByRst(pone);
                // Header elements go right after the literal "<Part2One >" tag; without that exact
                // text, nothing is inserted.
                dataxml = dataxml.Replace("<Part2One >", string.Format("<Part2One ><AdduserID>{0}</AdduserID><IOBill_No>{1}</IOBill_No><CustomBills>{2}</CustomBills><warehouse>{3}</warehouse>",
                    UserManagement.CurrentUser.UserId, iobillnos, ids.Count.ToString(), AK.LoginWH(new Form())));
                string rstrs = string.Empty;
                if (AK.ExecuteSP(out rstrs, "sp_part2one", dataxml))
                {
                    ShowWait();
                }
            }
        }
    }
}
