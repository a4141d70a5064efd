/*
 * A modal dialog that collects a pickup date and a destruction date, with a fixed status. ShowForm
 * prepares the controls and shows the form; on DialogResult.OK the caller reads the date strings
 * and status set by the confirm button.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Galaxy.Client.Business;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Environment.Service;
using Galaxy.Client.Environment.CommonDataSet;
using Infragistics.Win.UltraWinEditors;
using CommonForm = Galaxy.Client.Environment.CommonForm;

namespace Galaxy.Client.FreeCCC.ResearchTesting
{
    public partial class frmCancelScrap : CommonForm.frmEdit
    {
        //提货日期
        internal string PickupForScrapDT { get; set; }
        //销毁日期
        internal string ScrapDT { get; set; }
        internal string RecordStatus { get; set; }
        public frmCancelScrap()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The controls are set up just before the dialog opens, so ShowDialog's return value tells
        /// the caller whether the properties were filled.
        /// </summary>
        public DialogResult ShowForm()
        {
            InitForm();
            InitEvent();
            return ShowDialog();
        }

        private void InitForm()
        {
            // Only one status is offered, preselected and locked, so RecordStatus always ends up
            // with that value.
            ultComboEditorHelper.EXFromArray(infoRecordStatus, new string[] { "已销毁"}, 0);
            infoRecordStatus.ReadOnly = true;
        }

        private void InitEvent()
        {
            AddButton("确定", () =>
            {
                try
                {
                    ultDateHelper.EXCheckEmpty(infoPickupForScrapDT, "请输入销毁提货时间");
                    ultDateHelper.EXCheckEmpty(infoScrapDT, "请输入销毁时间");
                    ultComboEditorHelper.EXCheckEmpty(infoRecordStatus, "请选择状态");
                    // Both dates are stored as year-month-day strings with any time of day
                    // removed.
                    PickupForScrapDT = DateTime.Parse(infoPickupForScrapDT.Value.ToString()).ToString("yyyy-MM-dd");
                    ScrapDT = DateTime.Parse(infoScrapDT.Value.ToString()).ToString("yyyy-MM-dd");
                    RecordStatus = infoRecordStatus.Value.ToString();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // On any failure the error is shown and the dialog stays open.
                    ApplicationManagement.ReportError(this, ex.Message);
                }
            });
        }
    }
}
