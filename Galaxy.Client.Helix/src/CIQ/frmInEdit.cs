/*
 * Edits one customs inspection clearance record. ShowForm takes the record's ID, adds a save
 * button, prepares the editors, and loads the record through a stored procedure. Only when the
 * load succeeds is the dialog shown. The fifteen editors are built in code as caption and editor
 * pairs in a four-column table. LoadData fills every editor from the row, while SaveData writes
 * only the eleven editable fields back as XML to ciq.p_IQDecForm_Update. The protected constructor
 * lets a subclass reuse this window with its own title and read procedure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.FormBase;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Helix.CIQ
{
    /// <summary>
    /// 入境货物通关单 (opened by frmIn's edit button with the row's 入境通关单ID; its source is not in the repo).
    /// Shows the clearance form's row of ciq.v_IQDecForm_In and saves its numbers, dates and remark through
    /// ciq.p_IQDecForm_Update; confirming is done on the list. frmOutEdit is the same window over the outbound forms.
    /// </summary>
    public class frmInEdit : frmBaseEdit
    {
        /// <summary>
        /// The record ID, taken from ShowForm's first argument; LoadData and SaveData both use it.
        /// </summary>
        private string _id = string.Empty;
        /// <summary>
        /// The read procedure is fixed when the form is constructed, so one instance always reads
        /// one kind of record.
        /// </summary>
        private readonly string _strGetProc;

        private TableLayoutPanel tableLayout;
        private UltraTextEditor info关务建议书ID;
        private UltraTextEditor info委托单ID;
        private UltraTextEditor info客户名称;
        private UltraTextEditor info商检状态;
        private UltraTextEditor info商检报检号;
        private UltraTextEditor info商检通关单号;
        private UltraTextEditor info报检号;
        private UltraTextEditor info录入序号;
        private UltraTextEditor info单位名称;
        private UltraDateTimeEditor info申请日期;
        private UltraDateTimeEditor info商检预录入时间;
        private UltraDateTimeEditor info商检电子放行时间;
        private UltraDateTimeEditor info商检查验时间;
        private UltraDateTimeEditor info商检查验完成时间;
        private UltraTextEditor info备注;

        public frmInEdit() : this("入境货物通关单", "ciq.p_IQDecForm_In_Get")
        {
        }

        /// <summary>
        /// The caller supplies the title and the read procedure; the public constructor passes the
        /// inbound ones.
        /// </summary>
        protected frmInEdit(string strTitle, string strGetProc)
        {
            _strGetProc = strGetProc;
            InitializeComponent();
            this.Text = strTitle;
        }

        public override DialogResult ShowForm(params string[] args)
        {
            // args must contain at least one element, which is the record ID.
            _id = args[0];
            AddButton("保存", SaveData);
            InitForm();
            // If the record is missing or the load fails, LoadData has already shown the error,
            // and Cancel is returned without the dialog ever being shown.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return this.ShowDialog();
        }

        private void InitForm()
        {
            // Only the four inspection timestamps get EXToDateTime, and 申请日期 keeps its default
            // setup. This runs before LoadData, so values go into editors that are already
            // configured.
            foreach (UltraDateTimeEditor dt in new[] { info商检预录入时间, info商检电子放行时间, info商检查验时间, info商检查验完成时间 })
            {
                dt.EXToDateTime();
            }
            // These four fields are display only, and SaveData never writes them back.
            foreach (UltraTextEditor t in new[] { info关务建议书ID, info委托单ID, info客户名称, info商检状态 })
            {
                t.ReadOnly = true;
            }
        }

        private bool LoadData()
        {
            try
            {
                DataTable dt = DBNebula.DB.ProcForDataTableWithUserID(_strGetProc, new string[] { "@id" }, new string[] { _id });
                // An empty result is turned into an exception, so a not-found record is reported
                // by the same catch as a database error; the message reads, for example,
                // 入境货物通关单不存在.
                if (dt.Rows.Count == 0)
                {
                    throw new Exception(this.Text + "不存在");
                }
                DataRow dr = dt.Rows[0];
                info关务建议书ID.EXSetValue(dr, "关务建议书ID");
                info委托单ID.EXSetValue(dr, "委托单ID");
                info客户名称.EXSetValue(dr, "客户名称");
                info商检状态.EXSetValue(dr, "商检状态");
                info商检报检号.EXSetValue(dr, "商检报检号");
                info商检通关单号.EXSetValue(dr, "商检通关单号");
                info报检号.EXSetValue(dr, "报检号");
                info录入序号.EXSetValue(dr, "录入序号");
                info单位名称.EXSetValue(dr, "单位名称");
                info申请日期.EXSetValue(dr, "申请日期");
                info商检预录入时间.EXSetValue(dr, "商检预录入时间");
                info商检电子放行时间.EXSetValue(dr, "商检电子放行时间");
                info商检查验时间.EXSetValue(dr, "商检查验时间");
                info商检查验完成时间.EXSetValue(dr, "商检查验完成时间");
                info备注.EXSetValue(dr, "备注");
                return true;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                xmlHelper x = new xmlHelper();
                x.Start();
                x.WriteElementString("商检报检号", info商检报检号);
                x.WriteElementString("商检通关单号", info商检通关单号);
                x.WriteElementString("报检号", info报检号);
                x.WriteElementString("录入序号", info录入序号);
                x.WriteElementString("单位名称", info单位名称);
                x.WriteElementString("申请日期", info申请日期);
                x.WriteElementString("商检预录入时间", info商检预录入时间);
                x.WriteElementString("商检电子放行时间", info商检电子放行时间);
                x.WriteElementString("商检查验时间", info商检查验时间);
                x.WriteElementString("商检查验完成时间", info商检查验完成时间);
                x.WriteElementString("备注", info备注);
                x.Finish();
                // Saves under the same ID that was loaded. Setting DialogResult to OK closes the
                // modal dialog; on an error the dialog stays open with the user's edits.
                DBNebula.ExecUpdateProc("ciq.p_IQDecForm_Update", _id, x.GetXml());
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// The label and editor pairs fill the four columns from left to right, so each row holds
        /// two fields. Fifteen fields make 30 controls, which take eight rows; the last row holds
        /// 备注 alone.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayout = new TableLayoutPanel();
            this.tableLayout.Dock = DockStyle.Fill;
            this.tableLayout.ColumnCount = 4;
            this.tableLayout.Padding = new Padding(8);
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.info关务建议书ID = AddText("关务建议书ID");
            this.info委托单ID = AddText("委托单ID");
            this.info客户名称 = AddText("客户名称");
            this.info商检状态 = AddText("商检状态");
            this.info商检报检号 = AddText("商检报检号");
            this.info商检通关单号 = AddText("商检通关单号");
            this.info报检号 = AddText("报检号");
            this.info录入序号 = AddText("录入序号");
            this.info单位名称 = AddText("单位名称");
            this.info申请日期 = AddDate("申请日期");
            this.info商检预录入时间 = AddDate("商检预录入时间");
            this.info商检电子放行时间 = AddDate("商检电子放行时间");
            this.info商检查验时间 = AddDate("商检查验时间");
            this.info商检查验完成时间 = AddDate("商检查验完成时间");
            this.info备注 = AddText("备注");
            this.panel1.Controls.Add(this.tableLayout);
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Name = "frmInEdit";
        }

        private UltraTextEditor AddText(string strCaption)
        {
            UltraTextEditor editor = new UltraTextEditor();
            AddField(strCaption, editor);
            return editor;
        }

        private UltraDateTimeEditor AddDate(string strCaption)
        {
            UltraDateTimeEditor editor = new UltraDateTimeEditor();
            AddField(strCaption, editor);
            return editor;
        }

        private void AddField(string strCaption, Control editor)
        {
            // The control is named "info" plus its caption, which matches the field that holds it,
            // for example info备注.
            editor.Name = "info" + strCaption;
            editor.Dock = DockStyle.Fill;
            // The label is added first, so it takes the left cell of each pair.
            this.tableLayout.Controls.Add(new Label { Text = strCaption, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Dock = DockStyle.Fill });
            this.tableLayout.Controls.Add(editor);
        }
    }
}
