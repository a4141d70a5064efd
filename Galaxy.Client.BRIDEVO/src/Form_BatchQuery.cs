using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 批量查询 (the same dialog as Galaxy.Client.HP's Form_BatchQuery): the user picks one of the given fields and pastes one value per line.
    /// </summary>
    public class Form_BatchQuery : Form
    {
        protected ComboBox cboField;
        protected TextBox txtValues;
        protected Button btnOK;
        protected Button btnCancel;
        protected Panel pnlTop;

        /// <param name="strFields">the field names, comma separated, e.g. "料号,项号,HS"</param>
        public Form_BatchQuery(string strFields)
        {
            this.Text = "批量查询";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 360;
            this.Height = 420;
            pnlTop = new Panel { Dock = DockStyle.Top, Height = 32 };
            cboField = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 6, Top = 5, Width = 200 };
            cboField.Items.AddRange(strFields.Split(','));
            cboField.SelectedIndex = 0;
            pnlTop.Controls.Add(cboField);
            txtValues = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            Panel pnlBottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            btnOK = new Button { Text = "确定", Left = 170, Top = 6, DialogResult = DialogResult.OK };
            btnCancel = new Button { Text = "取消", Left = 255, Top = 6, DialogResult = DialogResult.Cancel };
            pnlBottom.Controls.Add(btnOK);
            pnlBottom.Controls.Add(btnCancel);
            this.Controls.Add(txtValues);
            this.Controls.Add(pnlTop);
            this.Controls.Add(pnlBottom);
            this.AcceptButton = null;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// Shows the dialog. Returns { field, value1, value2, ... } (blank lines dropped, values trimmed), or null when
        /// cancelled.
        /// </summary>
        public virtual string[] BatchQuery()
        {
            if (this.ShowDialog() != DialogResult.OK)
                return null;
            List<string> r = new List<string>();
            r.Add(cboField.Text);
            r.AddRange(Values());
            return r.ToArray();
        }

        protected List<string> Values()
        {
            List<string> values = new List<string>();
            foreach (string s in txtValues.Lines)
            {
                if (s.Trim() != string.Empty)
                    values.Add(s.Trim());
            }
            return values;
        }
    }
}
