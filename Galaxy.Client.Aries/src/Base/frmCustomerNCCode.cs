using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Aries.Base
{
    /// <summary>
    /// 维护NC代码 (RelatedForm.ShowFormCustomerNCCode with no customer, from the voucher wizards): the customers with their
    /// NC code (v_CustomerNCCode), found by name; a row, or its NC代码 cell, opens frmCustomerNCCodeEdit for the customer.
    /// </summary>
    public class frmCustomerNCCode : Smart.FormBase.frmQuery
    {
        private readonly DataSet ds = new DataSet();
        private readonly UltraTextEditor infoCustomer = new UltraTextEditor();

        public frmCustomerNCCode()
        {
            this.Text = "维护NC代码";
            // The columns the query fills (it keeps only the table's own).
            DataTable list = ds.Tables.Add("CustomerNCCode");
            list.Columns.Add("客户ID", typeof(int));
            foreach (string column in new[] { "客户名称", "客户编码", "客户助记码", "NC代码" }) list.Columns.Add(column);
            ultGrid.DataSource = list;
            grpQuickQuery.Controls.Add(new Label { Text = "客户", Location = new System.Drawing.Point(10, 22), AutoSize = true });
            infoCustomer.Location = new System.Drawing.Point(50, 18);
            infoCustomer.Width = 200;
            grpQuickQuery.Controls.Add(infoCustomer);
            InitForm();
            _strPrimaryKey = "客户ID";
            AddEditButton<frmCustomerNCCodeEdit>();
            QueryData();
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "NC代码");
            ultGridHelper.GXBindCellButtonClick(ultGrid, args => QueryData());
        }

        protected override void QueryData(string id)
        {
            _ConditionList.Clear();
            _ConditionList.AddCustomer(infoCustomer);
            DoQuery(ds, "CustomerNCCode", "v_CustomerNCCode", "客户名称", id);
        }
    }
}
