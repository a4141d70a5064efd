using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// The declarations (v_报关单库存状态确认) of one customs bar code, with their book and IKEA confirmations;
    /// a declaration's detail lines open from its 条码流水号 (Form_CustomeBillDT).
    /// </summary>
    public class Form_CustomBillQuery : Form
    {
        private UltraGrid Grid;
        private DSCustomBillQuery dSCustomBillQuery;

        public Form_CustomBillQuery()
        {
            this.Text = "报关单查询";
            this.Width = 900;
            this.Height = 400;
            this.StartPosition = FormStartPosition.CenterParent;
            dSCustomBillQuery = new DSCustomBillQuery();
            Grid = new UltraGrid { Dock = DockStyle.Fill };
            Grid.DataSource = dSCustomBillQuery;
            Grid.DataMember = "v_报关单库存状态确认";
            Grid.ClickCellButton += Grid_ClickCellButton;
            this.Controls.Add(Grid);
        }

        /// <summary>Shows the declarations whose customs bar code (海关条码) is BillID.</summary>
        public void QueryBillID(string BillID)
        {
            string SelectSql = "SELECT * FROM v_报关单库存状态确认 WHERE (海关条码 = '" + BillID.Replace("'", "''") + "')";
            dSCustomBillQuery.Clear();
            string strXml = ClsNORVANIX.ExecuteSqlWithXmlSchema(SelectSql, dSCustomBillQuery.GetXmlSchema(), "v_报关单库存状态确认");
            if (strXml != string.Empty)
            {
                dSCustomBillQuery.v_报关单库存状态确认.ReadXml(new StringReader(strXml));
            }
            if (dSCustomBillQuery.v_报关单库存状态确认.Rows.Count == 0)
            {
                ClsNORVANIX.MsgBox("没有找到海关条码为" + BillID + "的报关单！");
                this.Dispose();
                return;
            }
            Grid.Rows[0].Height = 25;
            this.Show();
        }

        /// <summary>Shows the detail lines of the declaration whose bar ID (条码流水号) is BarID, as a dialog.</summary>
        public void ShowBillByBarID(string BarID)
        {
            Form_CustomeBillDT f = new Form_CustomeBillDT(BarID);
            f.ShowDialog();
            f.Dispose();
        }

        private void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "条码流水号")
            {
                ShowBillByBarID(e.Cell.Value.ToString());
            }
        }
    }
}
