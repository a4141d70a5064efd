/*
 * ShowForm takes the settlement ID from args[0], loads that one record into the fields, and only
 * then shows the dialog. The save button sends the field values as XML to
 * p_BusinessRec_UpdateDesc.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.BusinessRec.Market
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Edits the description (说明) of one settlement; ShowForm(结算ID) returns OK once it is saved.
    /// </summary>
    public class frmBusinessRecUpdateDesc : Galaxy.Client.Pisces.Common.frmFieldEdit
    {
        private string _ID;

        public DialogResult ShowForm(params string[] args)
        {
            _ID = args[0];
            this.Text = "结算说明";
            AddField("结算ID", "结算ID", true).Text = _ID;
            AddField("说明", "说明").Multiline = true;
            // Int64.Parse runs outside any try block, so a non-numeric ID throws to the caller.
            // Only a parsed number is placed into the query.
            DataTable dt = SQL.GetDataTable(string.Format("select 结算ID, 说明 from v_BusinessRec_Base where 结算ID={0}", Int64.Parse(_ID)));
            // Zero rows or more than one row both return Cancel without showing the dialog.
            if (dt == null || dt.Rows.Count != 1)
            {
                Base.ShowError("结算记录不存在!");
                return DialogResult.Cancel;
            }
            LoadFields(dt.Rows[0]);
            AddButton("保存", () =>
            {
                try
                {
                    SQL.ExecProc2("p_BusinessRec_UpdateDesc", _ID, GetFieldsXml("businessrec"));
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // On failure the dialog stays open, so the user can correct the text and save
                    // again.
                    Base.ShowError(ex.Message);
                }
            });
            return this.ShowDialog();
        }
    }
}
