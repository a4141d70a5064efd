using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// 批量查询 with a date range on one date field.
    /// </summary>
    public class Form_BatchQuery_WithDate : Form_BatchQuery
    {
        private DateTimePicker dtpBegin;
        private DateTimePicker dtpEnd;
        private string _strDateField;

        /// <param name="strFields">the field names, comma separated</param>
        /// <param name="strDateField">the date field the range applies to, e.g. "发票日期"</param>
        public Form_BatchQuery_WithDate(string strFields, string strDateField) : base(strFields)
        {
            _strDateField = strDateField;
            pnlTop.Height = 60;
            Label lbl = new Label { Text = strDateField, Left = 6, Top = 36, Width = 60 };
            dtpBegin = new DateTimePicker { Format = DateTimePickerFormat.Short, Left = 70, Top = 33, Width = 120, Value = DateTime.Today.AddMonths(-1) };
            dtpEnd = new DateTimePicker { Format = DateTimePickerFormat.Short, Left = 200, Top = 33, Width = 120, Value = DateTime.Today };
            pnlTop.Controls.Add(lbl);
            pnlTop.Controls.Add(dtpBegin);
            pnlTop.Controls.Add(dtpEnd);
        }

        /// <summary>
        /// Returns { "datefield*begin*end", field, value1, ... }, or null when cancelled.
        /// </summary>
        public override string[] BatchQuery()
        {
            if (this.ShowDialog() != DialogResult.OK)
                return null;
            List<string> r = new List<string>();
            r.Add(string.Format("{0}*{1:yyyy-MM-dd}*{2:yyyy-MM-dd}", _strDateField, dtpBegin.Value.Date, dtpEnd.Value.Date));
            r.Add(cboField.Text);
            r.AddRange(Values());
            return r.ToArray();
        }
    }
}
