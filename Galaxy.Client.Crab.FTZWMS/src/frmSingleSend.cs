/*
 * A dialog that asks for an enterprise number and offers two buttons, send and receipt download,
 * each of which closes the dialog with OK. Sending first runs the empty check on the number.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Environment;
using static Galaxy.Client.Environment.DBLite;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.ControlExtend.BillBox;
using Galaxy.Client.Environment.VisualForm;

namespace Galaxy.Client.Crab.FTZWMS
{
    public partial class frmSingleSend : Galaxy.Client.NebulaCommon.FormBase.frmBaseEdit
    {
        public frmSingleSend()
        {
            InitializeComponent();
        }

        public override System.Windows.Forms.DialogResult ShowForm(params string[] args)
        {
            // The buttons are added before the server environment is prepared, so they exist even
            // if that preparation fails.
            InitEvent();
            // 载入服务器选项
            try
            {
                Galaxy.Client.Environment.ApplicationManagement.PrepareStartEnvironment();
                Environment.ApplicationManagement.SelectServer(0);
            }
            catch (Exception ex)
            {
                // On failure the error is reported and the environment released, but the dialog
                // below is still shown.
                Galaxy.Client.Environment.ApplicationManagement.ReportError(ex.Message);
                Galaxy.Client.Environment.ApplicationManagement.ReleaseEnvironment();
            }

            return this.ShowDialog();
        }

        private void InitEvent()
        {
            this.AddButton("发送", () => 
            {
                SingleDataSend();
            });
            this.AddButton("回执下载", () =>
            {
                SingleDataDownLoad();
            });
        }

        private void SingleDataSend()
        {
            try
            {
                VerifyData();
                // Setting DialogResult on a modal dialog closes it with OK. If VerifyData throws,
                // this line is skipped and the message is shown instead.
                this.DialogResult= System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        private void SingleDataDownLoad()
        {
            try
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        private void VerifyData()
        {
            Environment.ControlExtend.ultTextEditorHelper.EXCheckEmpty(this.txtHSFormId, "企业编号不能为空！", false);
        }
    }
}
