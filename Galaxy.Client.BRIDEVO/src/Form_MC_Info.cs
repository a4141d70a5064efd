/*
 * Lets the user enter certificate numbers for the log rows of one invoice id. The constructor
 * loads the rows from the view into the grid's data source and opens the form modally. The save
 * button turns each filled certificate cell into an update request keyed by LogID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.BRIDEVO.Ds;

namespace Galaxy.Client.BRIDEVO
{
    public partial class Form_MC_Info : Form
    {
        public Form_MC_Info(int _invid)
        {
            InitializeComponent();
            string _str = "SELECT LogID, FORM_E_No, Supplier, Article, 使用数量, MC证书编号 FROM v_DISCUS_In_Out_Coo WHERE (InvID = " + _invid.ToString() + ")";
            DataTable _dt = AK.ExecuteSql(_str);

            if (_dt.Rows.Count > 0)
            {
                if (!_dt.Columns.Contains("MC证书编号"))
                {
                    _dt.Columns.Add("MC证书编号");
                }
                foreach (DataRow _dr in _dt.Rows)
                {
                    // ItemArray is positional, so the SELECT column order must match the order of
                    // the data source columns declared in the designer.
                    ultraDataSource1.Rows.Add(_dr.ItemArray);

                }
                // The dialog is shown from inside the constructor, so the caller's new expression
                // returns only after the form closes; with no rows the form is never shown.
                this.ShowDialog();
            }
            else
            {
                ApplicationManagement.ReportError("不需要录入MC证书编号");
            }


        }

        private void button1_Click(object sender, EventArgs e)
        {
            Update _up = new Update();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _row in this.ultraGrid1.Rows)
            {
                string agrs = _row.Cells["MC证书编号"].Value.ToString().Trim();
                // Blank values and one-character values are both skipped: "A" is ignored and "AB"
                // is queued.
                if ( (!string.Empty.Equals(agrs))&&(agrs.Length > 1))
                {

                    _up._Update.Rows.Add(new object[] { "Coo_DT_Log", "LogID", _row.Cells["LogID"].Value.ToString(), "ChinaMC", _row.Cells["MC证书编号"].Value.ToString().Trim() });
                }

            }
            if (_up._Update.Rows.Count > 0)
            {
                // If ExUpdate returns false, the form stays open with the entered values still in
                // the grid.
                if (_up.ExUpdate())
                {
                    ApplicationManagement.ReportOk("MC证书编号保存完成!");
                    this.Close();
                }
            }
            else
            {
                ApplicationManagement.ReportOk("无MC证书编号需要保存!");
                this.Close();
            }



        }

       
       
    }

  

}
