using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Pisces.Common
{
    /// <summary>
    /// Base of the plain edit dialogs written for this part (their designer files are not in the repo): a column of
    /// captioned text editors, one per field, filled from a DataRow and written back as the &lt;root&gt;&lt;field&gt;
    /// XML that the part's insert/update procedures take (SQL.ExecProc2 @id, @xmldata).
    /// </summary>
    public class frmFieldEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        protected readonly Dictionary<string, UltraTextEditor> Fields = new Dictionary<string, UltraTextEditor>();
        protected readonly Dictionary<string, CheckBox> Checks = new Dictionary<string, CheckBox>();
        protected readonly Dictionary<string, UltraComboEditor> Combos = new Dictionary<string, UltraComboEditor>();
        private readonly TableLayoutPanel _panel = new TableLayoutPanel();

        public frmFieldEdit()
        {
            _panel.Dock = DockStyle.Fill;
            _panel.ColumnCount = 2;
            _panel.AutoScroll = true;
            _panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            _panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Controls.Add(_panel);
            _panel.BringToFront();
            this.Width = 480;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Adds a captioned editor for the column strField.
        /// </summary>
        protected UltraTextEditor AddField(string strField, string strCaption, bool ReadOnly = false)
        {
            Label lbl = new Label();
            lbl.Text = strCaption;
            lbl.AutoSize = true;
            lbl.Anchor = AnchorStyles.Left;
            UltraTextEditor ute = new UltraTextEditor();
            ute.Name = "info" + strField;
            ute.ReadOnly = ReadOnly;
            ute.Dock = DockStyle.Fill;
            _panel.RowCount++;
            _panel.Controls.Add(lbl, 0, _panel.RowCount - 1);
            _panel.Controls.Add(ute, 1, _panel.RowCount - 1);
            Fields[strField] = ute;
            this.Height = 90 + 28 * (Fields.Count + Checks.Count + Combos.Count);
            return ute;
        }

        /// <summary>
        /// Adds a captioned yes/no box for the column strField.
        /// </summary>
        protected CheckBox AddCheck(string strField, string strCaption)
        {
            CheckBox chk = new CheckBox();
            chk.Name = "info" + strField;
            chk.Text = strCaption;
            chk.AutoSize = true;
            AddRow(new Label(), chk);
            Checks[strField] = chk;
            return chk;
        }

        /// <summary>
        /// Adds a captioned drop-down list for the column strField (its items are filled by the caller).
        /// </summary>
        protected UltraComboEditor AddCombo(string strField, string strCaption)
        {
            UltraComboEditor uce = new UltraComboEditor();
            uce.Name = "info" + strField;
            uce.Dock = DockStyle.Fill;
            AddRow(new Label() { Text = strCaption, AutoSize = true, Anchor = AnchorStyles.Left }, uce);
            Combos[strField] = uce;
            return uce;
        }

        private void AddRow(Control caption, Control editor)
        {
            _panel.RowCount++;
            _panel.Controls.Add(caption, 0, _panel.RowCount - 1);
            _panel.Controls.Add(editor, 1, _panel.RowCount - 1);
            this.Height = 90 + 28 * (Fields.Count + Checks.Count + Combos.Count + 1);
        }

        /// <summary>
        /// Fills every field whose column the row has (a date as yyyy-MM-dd, as the fields are typed).
        /// </summary>
        protected void LoadFields(DataRow row)
        {
            foreach (KeyValuePair<string, UltraTextEditor> field in Fields)
            {
                if (row.Table.Columns.Contains(field.Key))
                {
                    field.Value.Text = row[field.Key] is System.DateTime ? ((System.DateTime)row[field.Key]).ToString("yyyy-MM-dd") : row[field.Key].ToString();
                }
            }
            foreach (KeyValuePair<string, CheckBox> check in Checks)
            {
                if (row.Table.Columns.Contains(check.Key))
                {
                    check.Value.Checked = row[check.Key] != System.DBNull.Value && System.Convert.ToBoolean(row[check.Key]);
                }
            }
            foreach (KeyValuePair<string, UltraComboEditor> combo in Combos)
            {
                if (row.Table.Columns.Contains(combo.Key))
                {
                    combo.Value.Value = row[combo.Key];
                }
            }
        }

        /// <summary>
        /// The fields as &lt;strRoot&gt;&lt;field&gt;value&lt;/field&gt;...&lt;/strRoot&gt;, plus the given extra elements.
        /// </summary>
        protected string GetFieldsXml(string strRoot, params string[] extraNameValues)
        {
            xmlHelper h = new xmlHelper();
            h.Start();
            h.ElementStart(strRoot);
            foreach (KeyValuePair<string, UltraTextEditor> field in Fields)
            {
                h.WriteElementString(field.Key, field.Value.Text);
            }
            foreach (KeyValuePair<string, CheckBox> check in Checks)
            {
                h.WriteElementString(check.Key, check.Value.Checked);
            }
            foreach (KeyValuePair<string, UltraComboEditor> combo in Combos)
            {
                h.WriteElementString(combo.Key, combo.Value.Value);
            }
            for (int i = 0; i + 1 < extraNameValues.Length; i += 2)
            {
                h.WriteElementString(extraNameValues[i], extraNameValues[i + 1]);
            }
            h.ElementFinish();
            h.Finish();
            return h.GetXml();
        }

        /// <summary>
        /// Throws when a required field is blank.
        /// </summary>
        protected void RequireField(string strField, string strCaption)
        {
            if (Fields[strField].Text.Trim() == string.Empty)
            {
                throw new System.Exception(strCaption + "不能为空！");
            }
        }
    }
}
