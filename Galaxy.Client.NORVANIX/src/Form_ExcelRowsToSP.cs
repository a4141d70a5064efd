using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// The small Excel loaders of the finance and summary screens: the first sheet of the chosen file is read
    /// from row 2 (row 1 is the header) until column A is empty, its columns named by the caller, and each row
    /// is sent to the caller's procedure as the attributes of one XML root (ClsNORVANIX.ExecuteSP).
    /// </summary>
    public class Form_ExcelRowsToSP : Form
    {
        protected TextBox FileName;
        protected Button btnOpen;
        protected Button btnImport;
        protected UltraGrid Grid;
        protected ListBox lstMsg;
        protected DataTable DT = new DataTable();
        private readonly string _SPName;

        protected Form_ExcelRowsToSP(string strTitle, string strSPName, params string[] Columns)
        {
            _SPName = strSPName;
            foreach (string c in Columns) DT.Columns.Add(c, typeof(string));
            this.Text = strTitle;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 640;
            this.Height = 460;
            FileName = new TextBox { Left = 10, Top = 12, Width = 380 };
            Button btnPick = new Button { Text = "选择文件", Left = 400, Top = 10, Width = 70 };
            btnOpen = new Button { Text = "读取", Left = 475, Top = 10, Width = 60 };
            btnImport = new Button { Text = "导入", Left = 540, Top = 10, Width = 70, Enabled = false };
            Grid = new UltraGrid { Left = 10, Top = 42, Width = 600, Height = 260 };
            lstMsg = new ListBox { Left = 10, Top = 308, Width = 600, Height = 100 };
            btnPick.Click += delegate
            {
                OpenFileDialog dlg = new OpenFileDialog { Filter = "Excel|*.xls;*.xlsx" };
                if (dlg.ShowDialog() == DialogResult.OK) FileName.Text = dlg.FileName;
            };
            btnOpen.Click += delegate { ReadFile(FileName.Text.Trim()); };
            btnImport.Click += delegate { Import(); };
            this.Controls.AddRange(new Control[] { FileName, btnPick, btnOpen, btnImport, Grid, lstMsg });
        }

        /// <summary>Reads the rows of the file's first sheet into DT; false when the file cannot be read.</summary>
        public bool ReadFile(string strFile)
        {
            object missing = Missing.Value;
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                DT.Clear();
                Microsoft.Office.Interop.Excel.Workbook book = app.Workbooks.Open(strFile, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                Microsoft.Office.Interop.Excel.Worksheet sheet = book.Sheets[1] as Microsoft.Office.Interop.Excel.Worksheet;
                int row = 2;
                while ((sheet.Cells[row, 1] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Trim() != string.Empty)
                {
                    object[] values = new object[DT.Columns.Count];
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = (sheet.Cells[row, i + 1] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Trim();
                    }
                    DT.Rows.Add(values);
                    row++;
                }
                book.Close(false, missing, missing);
                app.Quit();
                Grid.DataSource = DT;
                btnImport.Enabled = DT.Rows.Count > 0;
                return true;
            }
            catch (Exception ex)
            {
                app.Quit();
                ClsNORVANIX.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>Sends each row of DT to the procedure; returns the number of rows the server took.</summary>
        public int Import()
        {
            int n = 0;
            foreach (DataRow row in DT.Rows)
            {
                string[,] a = new string[DT.Columns.Count + 1, 2];
                for (int i = 0; i < DT.Columns.Count; i++)
                {
                    a[i, 0] = DT.Columns[i].ColumnName;
                    a[i, 1] = row[i].ToString().Trim();
                }
                a[DT.Columns.Count, 0] = "UserID";
                a[DT.Columns.Count, 1] = Galaxy.Client.Environment.UserManagement.CurrentUser.UserId;
                if (ClsNORVANIX.ExecuteSP(_SPName, ClsNORVANIX.CreateXMlBYArray(a)))
                {
                    n++;
                    lstMsg.Items.Insert(0, row[0].ToString() + "导入完成。");
                }
                else
                {
                    lstMsg.Items.Insert(0, row[0].ToString() + "导入失败。");
                }
            }
            lstMsg.Items.Insert(0, "导入结束。");
            return n;
        }
    }

    /// <summary>关联号与CSM: the monthly summary's link numbers (关联号) by CSM, from Excel (LinkNo, CSMID, WH, BC).</summary>
    public class Form_MothlySummary_LinkNo : Form_ExcelRowsToSP
    {
        public Form_MothlySummary_LinkNo() : base("关联号与CSM", "sp_LinkCSM", "LinkNo", "CSMID", "WH", "BC") { }
    }

    /// <summary>关联号与报关单号: the export bills' link numbers and their declaration numbers, from Excel.</summary>
    public class Form_Fin_LinkNo2BillNo : Form_ExcelRowsToSP
    {
        public Form_Fin_LinkNo2BillNo() : base("关联号与报关单号", "sp_LinkNo2BillNo", "LinkNo", "BillNo") { }
    }

    /// <summary>PurchaseRate: the booking (purchase) rates by month and currency, from Excel; sp_BookingMatch applies them.</summary>
    public class Form_FinBookingrate : Form_ExcelRowsToSP
    {
        public Form_FinBookingrate() : base("PurchaseRate", "sp_Bookingrate_Edit", "Month", "Currency", "Bookingrate") { }
    }

    /// <summary>pre-loading: the packing list expected for a CSM before the goods arrive, from Excel.</summary>
    public class Form_preLoadList : Form_ExcelRowsToSP
    {
        public Form_preLoadList() : base("pre-loading", "sp_preLoadList", "CSMID", "ArticleNo", "SupplierID", "Qty", "ContainerNo") { }
    }

    /// <summary>入库确认: the CSMs received into the bonded warehouse (ESW), one a row, from Excel.</summary>
    public class Form_ESW_CSM_InConfirm : Form_ExcelRowsToSP
    {
        public Form_ESW_CSM_InConfirm() : base("入库确认", "sp_ESW_CSM_InConfirm", "CSMID") { }
    }
}
