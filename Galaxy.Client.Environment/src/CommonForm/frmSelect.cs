/*
 * Shows a DataTable in a grid and lets the user pick rows, either by ticking a checkbox column and
 * pressing OK, or by double-clicking one row. The constructor binds the grid and prepares an empty
 * result table with the source's columns. btnOK_Click finds each picked grid row, looks up the
 * matching source rows by key value and copies them into the result. It closes the dialog only
 * when at least one row was copied.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.ControlExtend;

namespace Galaxy.Client.Environment.CommonForm
{
    /// <summary>
    /// 选择窗体：列出数据表，单选时双击行确定，多选时勾选后点“确定”；选中的行在 ReturnValue
    /// </summary>
    public class frmSelect : frmEdit
    {
        private UltraGrid ultGrid;
        private bool _AllowMultiSelect;
        private string _strPrimaryKey;
        private DataTable _dtSource;
        private DataTable _dtReturn;

        /// <param name="strTitle">标题</param>
        /// <param name="dtSource">可选的数据</param>
        /// <param name="AllowMultiSelect">是否多选</param>
        /// <param name="strPrimaryKey">主键列，空时为第一列</param>
        /// <param name="ShowFilterRow">是否可筛选</param>
        public frmSelect(string strTitle, DataTable dtSource, bool AllowMultiSelect, string strPrimaryKey = "", bool ShowFilterRow = false)
        {
            InitializeComponent();
            this.Text = strTitle;
            _dtSource = dtSource;
            // The returned table has the source's columns and starts empty.
            _dtReturn = dtSource.Clone();
            _AllowMultiSelect = AllowMultiSelect;
            // A blank or whitespace key falls back to the first column's name, so dtSource needs
            // at least one column.
            _strPrimaryKey = string.IsNullOrWhiteSpace(strPrimaryKey) ? dtSource.Columns[0].ColumnName : strPrimaryKey;

            ultGrid.DataSource = dtSource;
            ultGrid.EXSetGridNormalStyle(false, true);
            ultGrid.DisplayLayout.Override.AllowRowFiltering = ShowFilterRow ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
            if (AllowMultiSelect)
            {
                ultGrid.EXAddCheckBoxColumn();
                this.AddButton(LanguageManagement.GetLanguageText("确定", "OK"), btnOK_Click);
            }
            else
            {
                // Single-select has no OK button. Double-clicking a row makes it the active row
                // and confirms it.
                ultGrid.DoubleClickRow += delegate(object sender, DoubleClickRowEventArgs e) { btnOK_Click(); };
            }
        }

        /// <summary>
        /// 选中的行（与数据源同结构）
        /// </summary>
        public DataTable ReturnValue
        {
            get { return _dtReturn; }
        }

        private void btnOK_Click()
        {
            // Cleared so that each confirm rebuilds the result from the current picks only.
            _dtReturn.Clear();
            foreach (UltraGridRow row in ultGrid.Rows)
            {
                // In multi-select the checkbox cell decides. In single-select only the active row
                // counts.
                bool isPicked = _AllowMultiSelect ? (bool)row.Cells[ultGrid.EXGetCheckBoxColumnKey()].Value : row == ultGrid.ActiveRow;
                if (isPicked)
                {
                    // The row is taken from the source by its key, so the returned values keep their types.
                    string strKey = row.Cells[_strPrimaryKey].Value.ToString().Replace("'", "''");
                    // Quotes are doubled for the filter syntax: key O'Brien gives
                    // [Code]='O''Brien'. Every source row with that key is imported, so duplicate
                    // keys return several rows.
                    foreach (DataRow dr in _dtSource.Select(string.Format("[{0}]='{1}'", _strPrimaryKey, strKey)))
                    {
                        _dtReturn.ImportRow(dr);
                    }
                }
            }
            // Nothing picked: the dialog stays open.
            if (_dtReturn.Rows.Count == 0)
            {
                ApplicationManagement.ReportInformation(this, LanguageManagement.GetLanguageText("没有选中任何数据！", "Nothing is selected!"));
                return;
            }
            // Setting DialogResult closes a modal dialog with OK, and ReturnValue then holds the
            // picked rows.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.ultGrid = new UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.TabIndex = 0;
            this.panel1.Controls.Add(this.ultGrid);
            // 
            // frmSelect
            // 
            this.ClientSize = new Size(600, 450);
            this.Name = "frmSelect";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
