/*
 * A modal dialog that collects the export date, customs number, bill-of-lading number and
 * destination country for a return shipment, with a fixed status. The caller calls ShowForm; on
 * DialogResult.OK it reads the string properties, which the confirm button fills only after every
 * check passes.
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
    public partial class frmCancelExportReturn : CommonForm.frmEdit
    {
        //导出日期
        internal string ExportDT { get; set; }
        //导出海关编号
        internal string ExportCustomNo { get; set; }
        //导出提运单
        internal string ExportBLNo { get; set; }
        internal string ExportCountry { get; set; }
        internal string RecordStatus { get; set; }
        public frmCancelExportReturn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the status combo and adds the confirm button before ShowDialog blocks, so the form
        /// is ready when it first appears.
        /// </summary>
        public DialogResult ShowForm()
        {
            InitForm();
            InitEvent();
            return ShowDialog();
        }

        private void InitForm()
        {
            // The combo gets a single choice, selected at index 0 and made read-only, so the
            // status check later in the confirm handler can only see that value.
            ultComboEditorHelper.EXFromArray(infoRecordStatus, new string[] { "已退运"}, 0);
            infoRecordStatus.ReadOnly = true;
        }

        private void InitEvent()
        {
            AddButton("确定", () =>
            {
                try
                {
                    ultDateHelper.EXCheckEmpty(infoExportDT, "请输入出口时间");
                    ultTextEditorHelper.EXCheckEmpty(infoExportCustomNo, "请输入出口海关编号", false);
                    ultTextEditorHelper.EXCheckEmpty(infoExportBLNo, "请输入出口提运单号", false);
                    ultTextEditorHelper.EXCheckEmpty(infoExportCountry, "请输入出口目的国", false);
                    ultComboEditorHelper.EXCheckEmpty(infoRecordStatus, "请选择状态");
                    // Re-parses the editor value's text and reformats it as zero-padded
                    // year-month-day, dropping any time part.
                    ExportDT = DateTime.Parse(infoExportDT.Value.ToString()).ToString("yyyy-MM-dd");
                    ExportCustomNo = infoExportCustomNo.Value.ToString();
                    ExportBLNo = infoExportBLNo.Value.ToString();
                    ExportCountry = infoExportCountry.Value.ToString();
                    RecordStatus = infoRecordStatus.Value.ToString();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // Any exception from a check, parse or read is reported here without setting
                    // DialogResult or closing, so the user can correct the input and confirm
                    // again.
                    ApplicationManagement.ReportError(this, ex.Message);
                }
            });
        }
    }
}
