/*
 * Edits one customs declaration as a head row plus its lines, loading both through stored
 * procedures and saving them back as one XML document. ShowForm must run first: it fills the
 * DataTables behind the two grids, and IEFlag, AddDetail, DeleteDetail and SaveData all read them
 * back by casting the grids' DataSource. Lines are edited in frmHSDecFormDetailEdit on the bound
 * grid row, and a newly added line is dropped again when that dialog is not confirmed. SaveData
 * inserts or updates depending on whether an ID was passed in. The four subclasses differ only in
 * their title and in the hf_IEFlagID given to a new head row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.FormBase;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Crab.HSDecForm
{
    /// <summary>
    /// 报关单 editors (their source is not in the repo). IndexForm opens them with an empty ID (a new declaration of the
    /// editor's kind) and Galaxy.Client.NebulaCommon's Forms.ShowHSDecFormEditForm by name with a declaration's ID, picked by its IEFlag type
    /// (1 import, 2 export, 3 register-in, 4 register-out). The head row is edited in its grid, the lines through the
    /// first-commit frmHSDecFormDetailEdit; 保存 writes both (cus.p_HSDecForm_Insert / cus.p_HSDecForm_Update).
    /// </summary>
    public class frmHSDecFormEditBase : frmBaseEdit
    {
        private UltraGrid ultGridHead;
        private UltraGrid ultGridDetail;
        private string _id = "";
        /// <summary>
        /// Copied into hf_IEFlagID of the head row only when a new declaration is opened; an
        /// existing declaration keeps the value it was stored with.
        /// </summary>
        private readonly int _ieFlagID;

        /// <summary>The line columns frmHSDecFormDetailEdit reads and writes besides cus.v_HSDecFormDetail's.</summary>
        private static readonly string[] DetailNames = { "项号", "申报单位", "第一单位", "第二单位数量", "第二单位代码", "第二单位", "币制", "征免方式", "原产最终目的国地区" };

        /// <summary>
        /// Passes 0, so a new declaration opened through this constructor gets hf_IEFlagID 0.
        /// </summary>
        public frmHSDecFormEditBase() : this(0)
        {
        }

        /// <param name="ieFlagID">the hst.IEFlag of a new declaration of this kind</param>
        protected frmHSDecFormEditBase(int ieFlagID)
        {
            _ieFlagID = ieFlagID;
            this.ultGridDetail = new UltraGrid();
            this.ultGridDetail.Dock = DockStyle.Fill;
            this.ultGridHead = new UltraGrid();
            this.ultGridHead.Dock = DockStyle.Top;
            this.ultGridHead.Height = 120;
            // The Fill grid is added before the Top grid. WinForms lays out docking starting from
            // the last control in the collection, so the head grid takes the top 120 pixels first
            // and the detail grid fills what is left.
            this.panel1.Controls.Add(this.ultGridDetail);
            this.panel1.Controls.Add(this.ultGridHead);
        }

        public override DialogResult ShowForm(params string[] args)
        {
            // _id keeps the caller's value, or empty for a new declaration, and SaveData later
            // uses it to choose between insert and update.
            _id = args.Length > 0 ? args[0] : "";
            try
            {
                // An empty ID (IndexForm) opens a new declaration of this kind: an empty head row and no lines.
                string id = string.IsNullOrEmpty(_id) ? "0" : _id;
                // The head procedure runs even for a new declaration so the table carries the
                // column schema that the blank row below needs.
                DataTable head = DBNebula.DB.ProcForDataTableWithUserID("cus.p_HSDecForm_Get", new string[] { "@id" }, new string[] { id });
                if (string.IsNullOrEmpty(_id))
                {
                    DataRow row = head.NewRow();
                    row["hf_IEFlagID"] = _ieFlagID;
                    head.Rows.Add(row);
                }
                else if (head.Rows.Count == 0)
                {
                    // The catch below shows this message, and the form returns Cancel without ever
                    // being displayed.
                    throw new Exception("报关单记录不存在!");
                }
                DataTable detail = DBNebula.DB.ProcForDataTableWithUserID("cus.p_HSDecFormDetail_Get", new string[] { "@id" }, new string[] { id });
                // Columns are added only when missing, as string columns, so the detail editor can
                // fill them even when the procedure does not return them.
                foreach (string name in DetailNames)
                {
                    if (!detail.Columns.Contains(name)) detail.Columns.Add(name);
                }
                this.ultGridHead.DataSource = head;
                this.ultGridDetail.DataSource = detail;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return DialogResult.Cancel;
            }
            // Buttons and the double-click handler are attached only after a successful load, so a
            // failed load leaves none of them.
            AddButton("新增明细", AddDetail);
            AddButton("编辑明细", () => EditDetail(this.ultGridDetail.ActiveRow));
            AddButton("删除明细", DeleteDetail);
            AddButton("保存", SaveData);
            // Double-click edits the clicked row. The 编辑明细 button passes ActiveRow, which may be
            // null, and in that case EditDetail does nothing.
            this.ultGridDetail.DoubleClickRow += (s, e) => EditDetail(e.Row);
            return this.ShowDialog();
        }

        /// <summary>
        /// Reads row 0 of the head table, so it is valid only after ShowForm has bound the head.
        /// The value reaches frmHSDecFormDetailEdit as text.
        /// </summary>
        private string IEFlag
        {
            get { return ((DataTable)this.ultGridHead.DataSource).Rows[0]["hf_IEFlagID"].ToString(); }
        }

        private void AddDetail()
        {
            DataTable detail = (DataTable)this.ultGridDetail.DataSource;
            DataRow row = detail.NewRow();
            // 序号 is the current count plus one; for example, 3 existing lines give 4. The column
            // is not in DetailNames, so it has to come from the p_HSDecFormDetail_Get result.
            row["序号"] = detail.Rows.Count + 1;
            detail.Rows.Add(row);
            // The newly added row is taken to be the grid's last row and is handed to the editor.
            UltraGridRow gridRow = this.ultGridDetail.Rows[this.ultGridDetail.Rows.Count - 1];
            if (!EditDetail(gridRow))
            {
                // A cancelled or closed editor removes the blank row again, so no empty line
                // reaches SaveData.
                detail.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Returns true only when the detail editor ends with OK. AddDetail uses the result to keep
        /// or drop its new row; the button and double-click callers ignore it.
        /// </summary>
        private bool EditDetail(UltraGridRow row)
        {
            if (row == null) return false;
            using (frmHSDecFormDetailEdit edit = new frmHSDecFormDetailEdit(row, IEFlag))
            {
                return edit.ShowDialog() == DialogResult.OK;
            }
        }

        private void DeleteDetail()
        {
            // RemoveAt takes the row out of the table instead of marking it Deleted, so the loop
            // in SaveData never meets a deleted row.
            if (this.ultGridDetail.ActiveRow == null) return;
            ((DataTable)this.ultGridDetail.DataSource).Rows.RemoveAt(this.ultGridDetail.ActiveRow.Index);
        }

        private void SaveData()
        {
            try
            {
                // UpdateData commits any cell still being edited in either grid to its DataTable,
                // so the XML includes the user's last entry.
                this.ultGridHead.UpdateData();
                this.ultGridDetail.UpdateData();
                DataRow head = ((DataTable)this.ultGridHead.DataSource).Rows[0];
                xmlHelper x = new xmlHelper();
                x.Start();
                // Every head column becomes an element named after the column. Each detail row
                // then follows as one line element holding all of that row's columns, including
                // the DetailNames extras.
                foreach (DataColumn col in head.Table.Columns)
                {
                    x.WriteElementString(col.ColumnName, head[col], false);
                }
                foreach (DataRow line in ((DataTable)this.ultGridDetail.DataSource).Rows)
                {
                    x.ElementStart("line");
                    foreach (DataColumn col in line.Table.Columns)
                    {
                        x.WriteElementString(col.ColumnName, line[col], false);
                    }
                    x.ElementFinish();
                }
                x.Finish();
                // An empty _id means the declaration was opened as new. The insert reports the new
                // ID through outID, and an update hands the existing ID back in outID.
                if (string.IsNullOrEmpty(_id))
                {
                    DBNebula.ExecInsertProc("cus.p_HSDecForm_Insert", x.GetXml(), out outID);
                }
                else
                {
                    DBNebula.ExecUpdateProc("cus.p_HSDecForm_Update", _id, x.GetXml());
                    outID = _id;
                }
                // The dialog closes with OK only when the save succeeds. After an error the
                // message is shown and the form stays open with the user's data.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }
    }

    /// <summary>进口报关单</summary>
    public class frmHSDecFormImportEdit : frmHSDecFormEditBase
    {
        /// <summary>
        /// Title 进口报关单; a new declaration opened in this editor gets hf_IEFlagID 3.
        /// </summary>
        public frmHSDecFormImportEdit() : base(3) { this.Text = "进口报关单"; }
    }

    /// <summary>出口报关单</summary>
    public class frmHSDecFormExportEdit : frmHSDecFormEditBase
    {
        /// <summary>
        /// Title 出口报关单; a new declaration opened in this editor gets hf_IEFlagID 4.
        /// </summary>
        public frmHSDecFormExportEdit() : base(4) { this.Text = "出口报关单"; }
    }

    /// <summary>进境备案清单</summary>
    public class frmHSDecFormRegistInEdit : frmHSDecFormEditBase
    {
        /// <summary>
        /// Title 进境备案清单; a new declaration opened in this editor gets hf_IEFlagID 1.
        /// </summary>
        public frmHSDecFormRegistInEdit() : base(1) { this.Text = "进境备案清单"; }
    }

    /// <summary>出境备案清单</summary>
    public class frmHSDecFormRegistOutEdit : frmHSDecFormEditBase
    {
        /// <summary>
        /// Title 出境备案清单; a new declaration opened in this editor gets hf_IEFlagID 2.
        /// </summary>
        public frmHSDecFormRegistOutEdit() : base(2) { this.Text = "出境备案清单"; }
    }
}
