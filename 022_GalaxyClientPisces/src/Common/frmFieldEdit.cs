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
            this.Height = 90 + 28 * Fields.Count;
            return ute;
        }

        /// <summary>
        /// Fills every field whose column the row has.
        /// </summary>
        protected void LoadFields(DataRow row)
        {
            foreach (KeyValuePair<string, UltraTextEditor> field in Fields)
            {
                if (row.Table.Columns.Contains(field.Key))
                {
                    field.Value.Text = row[field.Key].ToString();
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
