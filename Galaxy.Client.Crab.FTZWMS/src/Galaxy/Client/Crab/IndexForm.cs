/*
 * Serves as a launcher page: InitEvent attaches one click handler per button, each opening a form
 * or running a task. Query forms open through OpenForm as MDI children of the active main form.
 * Edit-style forms are cast to frmEdit and opened through ShowForm instead. One button runs the
 * history-data cleanup and reports whether it succeeded. The constructor must create the controls
 * before any handler is attached.
 */
using System.Collections.Specialized;
using System.Windows.Forms;

using Infragistics.Win.Misc;

using Galaxy.Client.NebulaCommon;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.CommonForm;
using Galaxy.Client.Crab.FTZWMS;
using Galaxy.Client.Crab.HSDecForm;
using Galaxy.Client.Helix.AreaOut;

namespace Galaxy.Client.Crab
{
    public partial class IndexForm : System.Windows.Forms.Form
	{
		#region 构造事件
		
		/// <summary>
		/// 构造IndexForm.
		/// </summary>
		public IndexForm()
		{
			// InitializeComponent has to run before InitEvent, because it creates the buttons that
			// InitEvent subscribes to.
			InitializeComponent();
			InitEvent();
		}

        private void InitEvent()
        {
            btnSampleQuery.Click += (sender, e) => OpenForm(new frmShipment());
            // Each edit form gets a one-element array holding an empty string, and it opens
            // through frmEdit.ShowForm, not OpenForm.
            btnSampleEdit.Click += (sender, e) => (new frmShipmentEdit() as frmEdit).ShowForm(new string[] { "" });

            btnHSDecRegistIn.Click += (sender, e) => (new frmHSDecFormRegistInEdit() as frmEdit).ShowForm(new string[] { "" });
            btnHSDecRegistOut.Click += (sender, e) => (new frmHSDecFormRegistOutEdit() as frmEdit).ShowForm(new string[] { "" });
            btnHSDecImport.Click += (sender, e) => (new frmHSDecFormImportEdit() as frmEdit).ShowForm(new string[] { "" });
            btnHSDecExport.Click += (sender, e) => (new frmHSDecFormExportEdit() as frmEdit).ShowForm(new string[] { "" });
            btnPortionCargoUpload.Click += (sender, e) => (new frmTALLATORPortionCargoUpload() as frmEdit).ShowForm(new string[] { "" });
            btnStockInUpload.Click += (sender, e) => OpenForm(new frmTALLATORStockInQry());
            btnStockOut.Click += (sender, e) => OpenForm(new frmTALLATORStockOutQry());
            btnProtionOut.Click += (sender, e) => OpenForm(new frmTALLATORProtionOutQry());
            btnProtionMOut.Click += (sender, e) => OpenForm(new frmTALLATORProtionMOutQry());
            btnInsideOut.Click += (sender, e) => OpenForm(new frmTALLATORInsideOutQry());
            btnDeleteHisData.Click += (sender, e) => DeleteHisData();
            btnLogin.Click += (sender, e) => OpenForm(new frmLogIn());
            btnSingleSend.Click += (sender, e) => (new frmSingleSend() as frmEdit).ShowForm(new string[] { "" });
        }

        private void OpenForm(Form frm)
        {
            // Every call passes a new, empty NameValueCollection, so no name/value entries reach
            // the child form.
            FormManagement.OpenMDIChildForm(FormManagement.ActiveMainForm, frm, new NameValueCollection());
        }

        private void DeleteHisData()
        {
            // The helper's boolean result only picks which message App.ShowInfo displays.
            bool status = HisDataCleanHelper.DeleteHisData();
            if(status)
            {
                App.ShowInfo("历史数据清除成功！");
            }
            else
            {
                App.ShowInfo("历史数据清除失败！");
            }
        }


		#endregion
    }
}
