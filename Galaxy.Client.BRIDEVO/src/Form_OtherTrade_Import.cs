using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 其它贸易导入, opened from 其它贸易记录 (导入): the first sheet of an Excel file whose first row names the record's
    /// columns (业务类型, 报关单号, 进出口日期, 商品编号, 数量, ...), as the customs declaration lines are exported; 导入 saves its
    /// lines through sp_OtherTrade. A sheet without a 报关单号 column is refused.
    /// </summary>
    public class Form_OtherTrade_Import : Form
    {
        private Label lblFile;
        private DataGridView grid;
        private Button btnOpen;
        private Button btnImport;
        private DataTable _dt;

        public Form_OtherTrade_Import()
        {
            this.Text = "其它贸易导入";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 800;
            this.Height = 500;
            lblFile = new Label { Dock = DockStyle.Top, Height = 20 };
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            btnOpen = new Button { Text = "打开", Dock = DockStyle.Bottom };
            btnImport = new Button { Text = "导入", Dock = DockStyle.Bottom };
            btnOpen.Click += delegate
            {
                OpenFileDialog open = new OpenFileDialog { Filter = "Excel|*.xls;*.xlsx" };
                if (open.ShowDialog() == DialogResult.OK)
                    Open(open.FileName);
            };
            btnImport.Click += new EventHandler(btnImport_Click);
            this.Controls.Add(grid);
            this.Controls.Add(lblFile);
            this.Controls.Add(btnOpen);
            this.Controls.Add(btnImport);
        }

        /// <summary>Reads the file's first sheet into the grid; false (and the reason shown) when it is not a record list.</summary>
        private bool Open(string strFile)
        {
            try
            {
                DataTable dt = new NPOIExcel.ExcelHelper(strFile).ExcelToDataTable(string.Empty, true);
                if (!dt.Columns.Contains("报关单号"))
                    throw new Exception("没有报关单号列，不是其它贸易记录！");
                _dt = dt;
                lblFile.Text = strFile;
                grid.DataSource = _dt;
                return true;
            }
            catch (Exception ex)
            {
                _dt = null;
                ApplicationManagement.ReportError(ex.Message);
                return false;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (_dt == null || _dt.Rows.Count == 0)
            {
                ApplicationManagement.ReportStop("没有要导入的记录！");
                return;
            }
            DataSet ds = new DataSet("OtherTrade");
            DataTable dt = _dt.Copy();
            dt.TableName = "OtherTrade";
            ds.Tables.Add(dt);
            string strReturn;
            if (AK.ExecuteSP(out strReturn, "sp_OtherTrade", AK.CreateSql2008XmlByRst(ds), false))
            {
                ApplicationManagement.ReportOk("导入完成！");
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
