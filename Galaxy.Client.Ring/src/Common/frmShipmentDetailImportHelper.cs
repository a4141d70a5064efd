using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Ring.Common
{
    /// <summary>
    /// The import dialog of helper.DetailImportTongyong: reads the first sheet (Sheet1, with a header row) of an Excel
    /// file of shipment detail lines and matches each 客户货号 with the customer's product, which fills the m_ columns
    /// (m_产品ID, m_税则号列, m_中文品名, m_外文品名, m_原产地代码). The optional columns the caller may copy are added
    /// empty when the sheet lacks them. OK needs a file whose every line matched a product.
    /// </summary>
    public class frmShipmentDetailImportHelper : Form
    {
        static readonly string[] OptionalColumns = { "产品序列号", "批号", "供应商批号", "生产日期", "有效期", "原产地", "箱号", "托盘号",
            "采购订单号", "销售订单号", "发票号", "发票日期", "自定义1", "自定义2", "自定义3", "自定义4", "自定义5", "自定义6",
            "其它货币", "其它金额", "备注" };

        private readonly string _customerID;
        private readonly DataGridView grid = new DataGridView();

        public DataTable XLSTable { get; private set; }

        public frmShipmentDetailImportHelper(string CustomerID)
        {
            _customerID = CustomerID;
            Text = App.LanguageText("导入明细", "Import details");
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(800, 480);

            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SetBounds(0, 40, 800, 440);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(grid);

            Button btnFile = new Button { Text = App.LanguageText("选择文件", "Open file"), Left = 8, Top = 8, Width = 100 };
            Button btnOK = new Button { Text = App.LanguageText("确定", "OK"), Left = 600, Top = 8, Width = 90, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            Button btnCancel = new Button { Text = App.LanguageText("取消", "Cancel"), Left = 700, Top = 8, Width = 90, Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            btnFile.Click += delegate
            {
                using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Excel|*.xls;*.xlsx" })
                {
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    try
                    {
                        XLSTable = Match(ToolsManagement.GetXlsFileToDatatable(dlg.FileName, "Sheet1", true, ""));
                        grid.DataSource = XLSTable;
                    }
                    catch (Exception ex)
                    {
                        XLSTable = null;
                        App.ShowError(ex);
                    }
                }
            };
            btnOK.Click += delegate
            {
                if (XLSTable == null)
                {
                    App.ShowError(App.LanguageText("请选择导入文件", "Please open a file"));
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            Controls.Add(btnFile);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Adds the m_ columns from the customer's products (wms.p_Product_ForShipmentImport) and the missing optional
        /// columns; a 客户货号 that is no product of the customer throws.
        /// </summary>
        public DataTable Match(DataTable dtXLS)
        {
            DataTable dtProduct = DBNebula.DB.ProcForDataTable("wms.p_Product_ForShipmentImport",
                new string[] { "@customerid" }, new string[] { _customerID });
            foreach (string col in OptionalColumns)
                if (!dtXLS.Columns.Contains(col))
                    dtXLS.Columns.Add(col);
            foreach (string col in new string[] { "m_产品ID", "m_税则号列", "m_中文品名", "m_外文品名", "m_原产地代码" })
                dtXLS.Columns.Add(col);

            foreach (DataRow row in dtXLS.Rows)
            {
                string sku = row["客户货号"].ToString();
                DataRow[] found = dtProduct.Select(string.Format("客户货号 = '{0}'", sku.Replace("'", "''")));
                if (found.Length == 0)
                    throw new Exception(App.LanguageText("客户货号不存在: ", "Unknown customer part no.: ") + sku);
                row["m_产品ID"] = found[0]["产品ID"];
                row["m_税则号列"] = found[0]["税则号列"];
                row["m_中文品名"] = found[0]["中文品名"];
                row["m_外文品名"] = found[0]["外文品名"];
                row["m_原产地代码"] = found[0]["原产地代码"];
            }
            return dtXLS;
        }
    }
}
