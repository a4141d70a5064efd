/*
 * Fills the grid's dataset with mmmHead rows in an I_E_DATE range plus their mmmItem rows, and
 * adds a button that downloads and opens the active row's stamped contract file. The constructor
 * builds the date helper before the first query, because the query's filter comes from it.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Connection
{
	public partial class Form_swift : frmQuery
	{
		private ultDateHelper.DateTimeHelper _dthelper;

		public Form_swift()
		{
            InitializeComponent();
			InitForm();
			InitEvent();
            ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, false);
            _strPrimaryKey = "ID";
            _strRemarkCategory = "PELDERIO";
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            // The helper links the hidden checkbox and both date editors; it must exist before
            // QueryData runs.
            this._dthelper = ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo,-2);
            QueryData();
		}
		private void InitEvent()
		{
            this.AddButton("下载合同", delegate() { downfile(); });
		}
        private void downfile()
        {
            try
            {
                long headId;
                if (!long.TryParse(this.ultGrid.ActiveRow.Cells["HeadID"].Text, out headId))
                {
                    MessageBox.Show("盖章合同还未上传！");
                    return;
                }
                string SQLstr = "SELECT mmmContractXml.StampFile, mmmContractXml.StampGuid FROM mmmHead INNER JOIN mmmContractXml ON mmmHead.XmlID = mmmContractXml.ID WHERE (mmmHead.HeadID = " + headId.ToString() + ")";
                DataTable dt = SQL.GetDataTable(SQLstr);
                // Only exactly one matching row downloads; zero or several rows show the
                // not-uploaded message.
                if (dt.Rows.Count == 1)
                {
                    // Column 0 names the file under the temp path, column 1 is the guid passed to
                    // the download.
                    Galaxy.Client.Environment.FileManagement.DownloadFile(Galaxy.Client.Environment.EnvironmentManagement.TempPath + "\\" + dt.Rows[0][0].ToString(), dt.Rows[0][1].ToString(), true);
                    System.Diagnostics.Process.Start(Galaxy.Client.Environment.EnvironmentManagement.TempPath + "\\" + dt.Rows[0][0].ToString());
                }
                else
                {
                    MessageBox.Show("盖章合同还未上传！");
                }

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        protected override void QueryData(string id)
        {
            // Clearing first stops repeated queries from piling up rows.
            mmm1.Clear();
            
            string strHead = "SELECT * FROM mmmHead " + string.Format(" where {0}",this._dthelper.getSQL("I_E_DATE"));
            // Rows are copied by ItemArray, so the query's column order must match the dataset
            // table's.
            foreach (DataRow row in SQL.GetDataTable(strHead).Rows) mmm1.Tables[0].Rows.Add(row.ItemArray); 

            // Builds "SELECT a.* FROM mmmItem a inner join (head query) b on a.HeadID=b.HeadID",
            // giving only the item columns for heads in the same date range.
            string strItem = string.Format("SELECT * FROM mmmItem ".Replace("*","a.*") + "a inner join ({0}) b on a.{1}=b.{2} ",strHead,"HeadID","HeadID");
            foreach (DataRow row in SQL.GetDataTable(strItem).Rows) mmm1.Tables[1].Rows.Add(row.ItemArray); 
        }
	}
}
