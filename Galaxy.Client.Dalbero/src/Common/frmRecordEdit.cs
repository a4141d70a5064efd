/*
 * A record edit dialog built at run time from pairs of column name and caption. Each pair gets a
 * label and a text box in a two-column table, and the box is kept in _fields under its column
 * name. Save checks that the first field is filled, then packs every trimmed value, the record ID
 * and the current user and company IDs into a ValueHelper. It sends these to the server method the
 * caller named. Only on success does it copy the values back into the grid row it was given. The
 * Save button closes the dialog with OK only when Save returns true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Dalbero.Common
{
    /// <summary>
    /// 基础资料编辑窗口：一列一个文本框。新建时 row 为 null；编辑时取列表当前行的值，保存成功后写回该行。
    /// 保存时把各列值（键为列名）、主键 ID、userid、companyid 送给服务器的保存方法，服务器返回记录的主键。
    /// </summary>
    public class frmRecordEdit : Form
    {
        private readonly UltraGridRow _row;
        private readonly string _strPrimaryKey;
        private readonly string _strSaveMethod;
        private readonly string _strRequiredKey;
        private readonly string _strRequiredCaption;
        /// <summary>
        /// Keyed by column name, and the same key is the grid cell key, the request key and the
        /// indexer key. A duplicate name throws at _fields.Add in the constructor.
        /// </summary>
        private readonly Dictionary<string, TextBox> _fields = new Dictionary<string, TextBox>();
        private readonly TableLayoutPanel _pnlFields = new TableLayoutPanel();
        private readonly Button _btnSave = new Button();
        private readonly Button _btnCancel = new Button();

        /// <summary>fields: 列名与标题成对给出；第一列必填。</summary>
        public frmRecordEdit(string strTitle, UltraGridRow row, string strPrimaryKey, string strSaveMethod, params string[] fields)
        {
            _row = row;
            _strPrimaryKey = strPrimaryKey;
            _strSaveMethod = strSaveMethod;
            // The first pair is the required field, so fields needs at least two entries or these
            // reads throw IndexOutOfRangeException.
            _strRequiredKey = fields[0];
            _strRequiredCaption = fields[1];

            this.Text = strTitle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // Height is 60 for the button strip and margins plus 27 per pair; 3 pairs give 60 + 81
            // = 141.
            this.ClientSize = new Size(420, 60 + 27 * (fields.Length / 2));

            _pnlFields.ColumnCount = 2;
            _pnlFields.Dock = DockStyle.Fill;
            _pnlFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 110F));
            _pnlFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100F));
            // The test i + 1 < Length stops at the last complete pair, so a trailing name without
            // a caption gets no field.
            for (int i = 0; i + 1 < fields.Length; i += 2)
            {
                Label lbl = new Label();
                lbl.Text = fields[i + 1];
                lbl.TextAlign = ContentAlignment.MiddleRight;
                lbl.Dock = DockStyle.Fill;
                TextBox txt = new TextBox();
                txt.Name = fields[i];
                txt.Dock = DockStyle.Fill;
                if (row != null)
                {
                    // Convert.ToString turns a DBNull cell into an empty string, so empty columns
                    // show as blank boxes.
                    txt.Text = Convert.ToString(row.Cells[fields[i]].Value);
                }
                _fields.Add(fields[i], txt);
                _pnlFields.Controls.Add(lbl);
                _pnlFields.Controls.Add(txt);
            }

            Panel pnlBottom = new Panel();
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 40;
            _btnSave.Text = "保存";
            _btnSave.Location = new Point(250, 8);
            _btnSave.Click += new EventHandler(this.btnSave_Click);
            _btnCancel.Text = "取消";
            _btnCancel.Location = new Point(335, 8);
            _btnCancel.DialogResult = DialogResult.Cancel;
            pnlBottom.Controls.Add(_btnSave);
            pnlBottom.Controls.Add(_btnCancel);

            // The fill panel is added before the bottom panel, so docking lays out the bottom
            // strip first and the field table takes only the space above it.
            this.Controls.Add(_pnlFields);
            this.Controls.Add(pnlBottom);
            // Esc and the Cancel button close the dialog with DialogResult.Cancel and never call
            // Save.
            this.CancelButton = _btnCancel;
        }

        /// <summary>编辑框中某列的值。</summary>
        public string this[string strKey]
        {
            get { return _fields[strKey].Text; }
            set { _fields[strKey].Text = value; }
        }

        /// <summary>正在编辑的记录主键；新建时为空。</summary>
        public string RecordID
        {
            // Read from the grid row each time. An empty string is what goes out as ID when there
            // is no row.
            get { return _row == null ? string.Empty : Convert.ToString(_row.Cells[_strPrimaryKey].Value); }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.Save())
            {
                // Setting DialogResult before Close makes ShowDialog return OK. When Save fails
                // the dialog stays open with the user's input.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>送服务器保存；成功后写回列表行。</summary>
        public bool Save()
        {
            // Only the first field is checked, and a value of spaces counts as empty because of
            // Trim.
            if (_fields[_strRequiredKey].Text.Trim() == string.Empty)
            {
                ApplicationManagement.ReportInformation(this, "请输入" + _strRequiredCaption + "！");
                return false;
            }

            ValueHelper vh = new ValueHelper();
            vh.SetValue("ID", this.RecordID);
            foreach (KeyValuePair<string, TextBox> field in _fields)
            {
                vh.SetValue(field.Key, field.Value.Text.Trim());
            }
            // The user and company IDs are added after the fields, so the request always carries
            // them whatever columns were given.
            vh.SetValue("userid", UserManagement.CurrentUser.UserIntId);
            vh.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);

            string strResult = string.Empty;
            // On failure nothing is written back and the grid row keeps its old values. strResult
            // is not read here.
            if (!RequestManagement.SendRequest(out strResult, "保存记录", _strSaveMethod, vh.GetXml(), true))
            {
                return false;
            }

            if (_row != null)
            {
                foreach (KeyValuePair<string, TextBox> field in _fields)
                {
                    string strValue = field.Value.Text.Trim();
                    // An empty value is stored as DBNull, so the cell is cleared rather than
                    // holding "". Other values go in as strings.
                    _row.Cells[field.Key].Value = strValue == string.Empty ? (object)DBNull.Value : strValue;
                }
                // Update commits the cell edits to the grid's underlying data row.
                _row.Update();
            }
            return true;
        }
    }
}
