/*
 * Shows a modal dialog for creating or editing one license record. ShowForm takes the record key,
 * adds the toolbar buttons, sets up the editors, and then loads the matching row from the
 * esc.v_License view into the controls before the dialog opens. On save, it checks a permission
 * and that a customer has been entered, writes the editor values into a "license" XML element, and
 * calls either the insert or the update procedure, chosen by whether the ID box is empty. The
 * isChanged flag is set only by a save that completes, and it decides whether ShowForm returns OK
 * or Cancel.
 */
namespace Galaxy.Client.Pisces.Esc {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Galaxy.Client.Smart;
    using Galaxy.Client.Environment.ControlExtend;

    public class frmLicenseEdit : Galaxy.Client.Smart.FormBase.frmEdit {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_li_ID;
        private Infragistics.Win.Misc.UltraLabel lb_li_ID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_li_CustomerID;
        private Infragistics.Win.Misc.UltraLabel lb_li_CustomerID;
        private Infragistics.Win.Misc.UltraLabel lb_li_Category;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_li_LicenseNo;
        private Infragistics.Win.Misc.UltraLabel lb_li_LicenseNo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor tb_li_LicenseDT;
        private Infragistics.Win.Misc.UltraLabel lb_li_LicenseDT;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor tb_li_ValidDT;
        private Infragistics.Win.Misc.UltraLabel lb_li_ValidDT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_li_RegisterNo;
        private Infragistics.Win.Misc.UltraLabel lb_li_RegisterNo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor tb_li_RegisterDT;
        private Infragistics.Win.Misc.UltraLabel lb_li_RegisterDT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_li_Remark;
        private Infragistics.Win.Misc.UltraLabel lb_li_Remark;
        private DataSet ds;
        private DataTable dataTable1;
        private DataColumn dataColumn0;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor tb_li_Category;
        /// <summary>
        /// Must be set before ShowForm, because InitEvent reads it only once there to decide
        /// whether the save button is added.
        /// </summary>
        public bool ReadOnly;
        /// <summary>
        /// Stays false unless btnSave runs to its end, so closing after editing without saving
        /// still returns Cancel.
        /// </summary>
        private bool isChanged;
        /// <summary>
        /// An empty value means a new record; any other value must parse as an int record id.
        /// </summary>
        private string KeyID = "";

        public frmLicenseEdit() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Needs at least one argument, and args[0] is the key, with "" for a new record. If
        /// loading fails the dialog never opens; for example "abc" fails TryParse, LoadData returns
        /// false, and Cancel is returned.
        /// </summary>
        public DialogResult ShowForm(params string[] args) {
            this.KeyID = args[0];
            this.InitEvent();
            // InitForm runs before LoadData so that the customer editor and the category list are
            // set up before LoadData writes values into them.
            this.InitForm();
            if (!this.LoadData()) {
                return DialogResult.Cancel;
            }
            // ShowDialog blocks until the dialog closes, so isChanged is read only after any save
            // has run.
            base.ShowDialog();
            if (!this.isChanged) {
                return DialogResult.Cancel;
            }
            return DialogResult.OK;
        }

        private void InitForm() {
            this.tb_li_ID.ReadOnly = true;
            Galaxy.Client.Smart.ultTextEditorHelper.GXToCustomer(this.tb_li_CustomerID, true, false);
            this.tb_li_LicenseDT.FormatString = "yyyy-MM-dd";
            this.tb_li_ValidDT.FormatString = "yyyy-MM-dd";
            this.tb_li_RegisterDT.FormatString = "yyyy-MM-dd";
            // The combo is filled from a parameter list, and its DropDownList style lets the user
            // pick only the listed values.
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromParamCode(this.tb_li_Category, "企业证照类别", false, false);
        }

        private void InitEvent() {
            if (!this.ReadOnly) {
                base.AddButton("保存", new Action(() => this.btnSave()));
            }
            base.AddPrintFormButton(true);
        }

        private bool LoadData() {
            try {
                // For a new record only the three dates are cleared; the ID box stays empty, and
                // btnSave later takes that as the sign to insert.
                if (this.KeyID == "") {
                    Galaxy.Client.Smart.ultDateHelper2.GXSetValue(this.tb_li_LicenseDT, "");
                    Galaxy.Client.Smart.ultDateHelper2.GXSetValue(this.tb_li_ValidDT, "");
                    Galaxy.Client.Smart.ultDateHelper2.GXSetValue(this.tb_li_RegisterDT, "");
                } else {
                    int id;
                    if (!int.TryParse(this.KeyID, out id)) {
                        throw new Exception("记录不存在!");
                    }
                    // The filter is built from the parsed integer, not from the raw key text, so
                    // it contains only digits.
                    Galaxy.Client.Smart.SQL.QueryData(this.ds, "v_License", "esc.v_License", "自动编号=" + id.ToString(), "", true);
                    // Both zero rows and more than one row are reported as a missing record.
                    if (this.ds.Tables[0].Rows.Count != 1) {
                        throw new Exception("记录不存在!");
                    }
                    DataRow row = this.ds.Tables[0].Rows[0];
                    // KeyID is replaced with the stored key, so an input such as "007" becomes
                    // "7".
                    this.KeyID = row["自动编号"].ToString();
                    Galaxy.Client.Smart.ultTextEditorHelper.GXSetValue(this.tb_li_ID, row, "自动编号", null);
                    // This call gets both the name column and the id column; btnSave later sends
                    // the editor's Tag, not its text, as li_customerid.
                    Galaxy.Client.Smart.ultTextEditorHelper.GXSetValue(this.tb_li_CustomerID, row, "客户名称", "客户ID");
                    Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXSetValue(this.tb_li_Category, row, "证照类别");
                    Galaxy.Client.Smart.ultTextEditorHelper.GXSetValue(this.tb_li_LicenseNo, row, "许可证号", null);
                    Galaxy.Client.Smart.ultDateHelper2.GXSetValue(this.tb_li_LicenseDT, row, "发证日期");
                    Galaxy.Client.Smart.ultDateHelper2.GXSetValue(this.tb_li_ValidDT, row, "有效日期");
                    Galaxy.Client.Smart.ultTextEditorHelper.GXSetValue(this.tb_li_RegisterNo, row, "备案证号", null);
                    Galaxy.Client.Smart.ultDateHelper2.GXSetValue(this.tb_li_RegisterDT, row, "备案日期");
                    Galaxy.Client.Smart.ultTextEditorHelper.GXSetValue(this.tb_li_Remark, row, "备注", null);
                }
                return true;
            } catch (Exception exception) {
                Galaxy.Client.Smart.Base.ShowError(exception.Message);
                return false;
            }
        }

        private void btnSave() {
            try {
                // Throws when the current user lacks the maintenance permission; the catch then
                // shows the message and nothing is saved.
                Galaxy.Client.Smart.App.HasPermissionWithException("Pisces.Esc.License.维护");
                // Only the displayed customer text is checked, and text made only of spaces counts
                // as empty.
                if (this.tb_li_CustomerID.Text.Trim() == "") {
                    throw new Exception("请输入客户名称!");
                }
                Galaxy.Client.Smart.xmlHelper helper = new Galaxy.Client.Smart.xmlHelper();
                helper.Start();
                helper.ElementStart("license");
                // The ID and date editors pass their Value objects with the extra false argument,
                // while the free-text fields pass their Text.
                helper.WriteElementString("li_id", this.tb_li_ID.Value, false);
                helper.WriteElementString("li_customerid", this.tb_li_CustomerID.Tag, false);
                helper.WriteElementString("li_category", this.tb_li_Category.Text);
                helper.WriteElementString("li_licenseno", this.tb_li_LicenseNo.Text);
                helper.WriteElementString("li_licensedt", this.tb_li_LicenseDT.Value, false);
                helper.WriteElementString("li_validdt", this.tb_li_ValidDT.Value, false);
                helper.WriteElementString("li_registerno", this.tb_li_RegisterNo.Text);
                helper.WriteElementString("li_registerdt", this.tb_li_RegisterDT.Value, false);
                helper.WriteElementString("li_remark", this.tb_li_Remark.Text);
                helper.ElementFinish();
                helper.Finish();
                string xmlstr = helper.GetXml();
                // An empty ID box means the record was never stored, so it is inserted; otherwise
                // the update procedure gets the ID text as its key.
                if (this.tb_li_ID.Text == "") {
                    Galaxy.Client.Smart.SQL.ExecProc2("esc.p_License_Insert", "", xmlstr, ref outID);
                } else {
                    Galaxy.Client.Smart.SQL.ExecProc2("esc.p_License_Update", this.tb_li_ID.Text, xmlstr);
                }
                // Reached only when the procedure call did not throw, so ShowForm reports OK only
                // after a save that succeeded.
                this.isChanged = true;
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                // Setting DialogResult on a modal form closes it, which ends the ShowDialog call
                // in ShowForm.
                base.DialogResult = DialogResult.OK;
            } catch (Exception exception) {
                Galaxy.Client.Smart.Base.ShowError(exception.Message);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out label and editor pairs in two columns, with the multiline remark field below
        /// them. It also builds the v_License table schema, whose column names must match the names
        /// LoadData reads from the query result; the key, customer, user and date columns are typed
        /// as int or DateTime.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            this.tb_li_ID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_li_ID = new Infragistics.Win.Misc.UltraLabel();
            this.tb_li_CustomerID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_li_CustomerID = new Infragistics.Win.Misc.UltraLabel();
            this.lb_li_Category = new Infragistics.Win.Misc.UltraLabel();
            this.tb_li_LicenseNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_li_LicenseNo = new Infragistics.Win.Misc.UltraLabel();
            this.tb_li_LicenseDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lb_li_LicenseDT = new Infragistics.Win.Misc.UltraLabel();
            this.tb_li_ValidDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lb_li_ValidDT = new Infragistics.Win.Misc.UltraLabel();
            this.tb_li_RegisterNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_li_RegisterNo = new Infragistics.Win.Misc.UltraLabel();
            this.tb_li_RegisterDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lb_li_RegisterDT = new Infragistics.Win.Misc.UltraLabel();
            this.tb_li_Remark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_li_Remark = new Infragistics.Win.Misc.UltraLabel();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn0 = new DataColumn();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dataColumn13 = new DataColumn();
            this.dataColumn14 = new DataColumn();
            this.dataColumn15 = new DataColumn();
            this.dataColumn16 = new DataColumn();
            this.dataColumn17 = new DataColumn();
            this.tb_li_Category = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1.SuspendLayout();
            this.tb_li_ID.BeginInit();
            this.tb_li_CustomerID.BeginInit();
            this.tb_li_LicenseNo.BeginInit();
            this.tb_li_LicenseDT.BeginInit();
            this.tb_li_ValidDT.BeginInit();
            this.tb_li_RegisterNo.BeginInit();
            this.tb_li_RegisterDT.BeginInit();
            this.tb_li_Remark.BeginInit();
            this.ds.BeginInit();
            this.dataTable1.BeginInit();
            this.tb_li_Category.BeginInit();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.tb_li_Category);
            this.panel1.Controls.Add(this.tb_li_ID);
            this.panel1.Controls.Add(this.lb_li_ID);
            this.panel1.Controls.Add(this.tb_li_CustomerID);
            this.panel1.Controls.Add(this.lb_li_CustomerID);
            this.panel1.Controls.Add(this.lb_li_Category);
            this.panel1.Controls.Add(this.tb_li_LicenseNo);
            this.panel1.Controls.Add(this.lb_li_LicenseNo);
            this.panel1.Controls.Add(this.tb_li_LicenseDT);
            this.panel1.Controls.Add(this.lb_li_LicenseDT);
            this.panel1.Controls.Add(this.tb_li_ValidDT);
            this.panel1.Controls.Add(this.lb_li_ValidDT);
            this.panel1.Controls.Add(this.tb_li_RegisterNo);
            this.panel1.Controls.Add(this.lb_li_RegisterNo);
            this.panel1.Controls.Add(this.tb_li_RegisterDT);
            this.panel1.Controls.Add(this.lb_li_RegisterDT);
            this.panel1.Controls.Add(this.tb_li_Remark);
            this.panel1.Controls.Add(this.lb_li_Remark);
            this.panel1.Size = new System.Drawing.Size(0x2f4, 0x148);
            this.panel1.Controls.SetChildIndex(this.lb_li_Remark, 0);
            this.panel1.Controls.SetChildIndex(this.tb_li_Remark, 0);
            this.panel1.Controls.SetChildIndex(this.lb_li_RegisterDT, 0);
            this.panel1.Controls.SetChildIndex(this.tb_li_RegisterDT, 0);
            this.panel1.Controls.SetChildIndex(this.lb_li_RegisterNo, 0);
            this.panel1.Controls.SetChildIndex(this.tb_li_RegisterNo, 0);
            this.panel1.Controls.SetChildIndex(this.lb_li_ValidDT, 0);
            this.panel1.Controls.SetChildIndex(this.tb_li_ValidDT, 0);
            this.panel1.Controls.SetChildIndex(this.lb_li_LicenseDT, 0);
            this.panel1.Controls.SetChildIndex(this.tb_li_LicenseDT, 0);
            this.panel1.Controls.SetChildIndex(this.lb_li_LicenseNo, 0);
            this.panel1.Controls.SetChildIndex(this.tb_li_LicenseNo, 0);
            this.panel1.Controls.SetChildIndex(this.lb_li_Category, 0);
            this.panel1.Controls.SetChildIndex(this.lb_li_CustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.tb_li_CustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_li_ID, 0);
            this.panel1.Controls.SetChildIndex(this.tb_li_ID, 0);
            this.panel1.Controls.SetChildIndex(this.tb_li_Category, 0);
            this.tb_li_ID.Location = new System.Drawing.Point(0x90, 0x17);
            this.tb_li_ID.Name = "tb_li_ID";
            this.tb_li_ID.Size = new System.Drawing.Size(0xe8, 0x15);
            this.tb_li_ID.TabIndex = 0xda;
            appearance.TextHAlignAsString = "Right";
            appearance.TextVAlignAsString = "Middle";
            this.lb_li_ID.Appearance = appearance;
            this.lb_li_ID.Location = new System.Drawing.Point(0x16, 0x17);
            this.lb_li_ID.Name = "lb_li_ID";
            this.lb_li_ID.Size = new System.Drawing.Size(100, 0x17);
            this.lb_li_ID.TabIndex = 0xd1;
            this.lb_li_ID.Text = "自动编号";
            this.tb_li_CustomerID.Location = new System.Drawing.Point(0x90, 0x35);
            this.tb_li_CustomerID.Name = "tb_li_CustomerID";
            this.tb_li_CustomerID.Size = new System.Drawing.Size(0xe8, 0x15);
            this.tb_li_CustomerID.TabIndex = 0xdb;
            this.lb_li_CustomerID.Appearance = appearance;
            this.lb_li_CustomerID.Location = new System.Drawing.Point(0x16, 0x35);
            this.lb_li_CustomerID.Name = "lb_li_CustomerID";
            this.lb_li_CustomerID.Size = new System.Drawing.Size(100, 0x17);
            this.lb_li_CustomerID.TabIndex = 210;
            this.lb_li_CustomerID.Text = "客户ID";
            this.lb_li_Category.Appearance = appearance;
            this.lb_li_Category.Location = new System.Drawing.Point(0x16, 0x53);
            this.lb_li_Category.Name = "lb_li_Category";
            this.lb_li_Category.Size = new System.Drawing.Size(100, 0x17);
            this.lb_li_Category.TabIndex = 0xd3;
            this.lb_li_Category.Text = "证照类别";
            this.tb_li_LicenseNo.Location = new System.Drawing.Point(0x90, 0x71);
            this.tb_li_LicenseNo.Name = "tb_li_LicenseNo";
            this.tb_li_LicenseNo.Size = new System.Drawing.Size(0xe8, 0x15);
            this.tb_li_LicenseNo.TabIndex = 0xdd;
            this.lb_li_LicenseNo.Appearance = appearance;
            this.lb_li_LicenseNo.Location = new System.Drawing.Point(0x16, 0x71);
            this.lb_li_LicenseNo.Name = "lb_li_LicenseNo";
            this.lb_li_LicenseNo.Size = new System.Drawing.Size(100, 0x17);
            this.lb_li_LicenseNo.TabIndex = 0xd4;
            this.lb_li_LicenseNo.Text = "许可证号";
            this.tb_li_LicenseDT.Location = new System.Drawing.Point(490, 0x15);
            this.tb_li_LicenseDT.Name = "tb_li_LicenseDT";
            this.tb_li_LicenseDT.Size = new System.Drawing.Size(0xba, 0x15);
            this.tb_li_LicenseDT.TabIndex = 0xde;
            this.lb_li_LicenseDT.Appearance = appearance;
            this.lb_li_LicenseDT.Location = new System.Drawing.Point(0x180, 0x15);
            this.lb_li_LicenseDT.Name = "lb_li_LicenseDT";
            this.lb_li_LicenseDT.Size = new System.Drawing.Size(100, 0x17);
            this.lb_li_LicenseDT.TabIndex = 0xd5;
            this.lb_li_LicenseDT.Text = "发证日期";
            this.tb_li_ValidDT.Location = new System.Drawing.Point(490, 0x33);
            this.tb_li_ValidDT.Name = "tb_li_ValidDT";
            this.tb_li_ValidDT.Size = new System.Drawing.Size(0xba, 0x15);
            this.tb_li_ValidDT.TabIndex = 0xdf;
            this.lb_li_ValidDT.Appearance = appearance;
            this.lb_li_ValidDT.Location = new System.Drawing.Point(0x180, 0x33);
            this.lb_li_ValidDT.Name = "lb_li_ValidDT";
            this.lb_li_ValidDT.Size = new System.Drawing.Size(100, 0x17);
            this.lb_li_ValidDT.TabIndex = 0xd6;
            this.lb_li_ValidDT.Text = "有效日期";
            this.tb_li_RegisterNo.Location = new System.Drawing.Point(490, 0x51);
            this.tb_li_RegisterNo.Name = "tb_li_RegisterNo";
            this.tb_li_RegisterNo.Size = new System.Drawing.Size(0xba, 0x15);
            this.tb_li_RegisterNo.TabIndex = 0xe0;
            this.lb_li_RegisterNo.Appearance = appearance;
            this.lb_li_RegisterNo.Location = new System.Drawing.Point(0x180, 0x51);
            this.lb_li_RegisterNo.Name = "lb_li_RegisterNo";
            this.lb_li_RegisterNo.Size = new System.Drawing.Size(100, 0x17);
            this.lb_li_RegisterNo.TabIndex = 0xd7;
            this.lb_li_RegisterNo.Text = "备案证号";
            this.tb_li_RegisterDT.Location = new System.Drawing.Point(490, 0x6f);
            this.tb_li_RegisterDT.Name = "tb_li_RegisterDT";
            this.tb_li_RegisterDT.Size = new System.Drawing.Size(0xba, 0x15);
            this.tb_li_RegisterDT.TabIndex = 0xe1;
            this.lb_li_RegisterDT.Appearance = appearance;
            this.lb_li_RegisterDT.Location = new System.Drawing.Point(0x180, 0x6f);
            this.lb_li_RegisterDT.Name = "lb_li_RegisterDT";
            this.lb_li_RegisterDT.Size = new System.Drawing.Size(100, 0x17);
            this.lb_li_RegisterDT.TabIndex = 0xd8;
            this.lb_li_RegisterDT.Text = "备案日期";
            this.tb_li_Remark.Location = new System.Drawing.Point(0x90, 0x97);
            this.tb_li_Remark.Multiline = true;
            this.tb_li_Remark.Name = "tb_li_Remark";
            this.tb_li_Remark.Size = new System.Drawing.Size(0x214, 0x5b);
            this.tb_li_Remark.TabIndex = 0xe2;
            this.lb_li_Remark.Appearance = appearance;
            this.lb_li_Remark.Location = new System.Drawing.Point(0x1a, 0x97);
            this.lb_li_Remark.Name = "lb_li_Remark";
            this.lb_li_Remark.Size = new System.Drawing.Size(100, 0x17);
            this.lb_li_Remark.TabIndex = 0xd9;
            this.lb_li_Remark.Text = "备注";
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn0, this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9, this.dataColumn10, this.dataColumn11, this.dataColumn12, this.dataColumn13, this.dataColumn14, this.dataColumn15, this.dataColumn16, this.dataColumn17 });
            this.dataTable1.TableName = "v_License";
            this.dataColumn0.Caption = "自动编号";
            this.dataColumn0.ColumnName = "自动编号";
            this.dataColumn0.DataType = typeof(int);
            this.dataColumn1.Caption = "客户ID";
            this.dataColumn1.ColumnName = "客户ID";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn2.Caption = "客户名称";
            this.dataColumn2.ColumnName = "客户名称";
            this.dataColumn3.Caption = "所属公司";
            this.dataColumn3.ColumnName = "所属公司";
            this.dataColumn4.Caption = "责任人";
            this.dataColumn4.ColumnName = "责任人";
            this.dataColumn5.Caption = "证照类别";
            this.dataColumn5.ColumnName = "证照类别";
            this.dataColumn6.Caption = "许可证号";
            this.dataColumn6.ColumnName = "许可证号";
            this.dataColumn7.Caption = "发证日期";
            this.dataColumn7.ColumnName = "发证日期";
            this.dataColumn7.DataType = typeof(DateTime);
            this.dataColumn8.Caption = "有效日期";
            this.dataColumn8.ColumnName = "有效日期";
            this.dataColumn8.DataType = typeof(DateTime);
            this.dataColumn9.Caption = "备案证号";
            this.dataColumn9.ColumnName = "备案证号";
            this.dataColumn10.Caption = "备案日期";
            this.dataColumn10.ColumnName = "备案日期";
            this.dataColumn10.DataType = typeof(DateTime);
            this.dataColumn11.Caption = "备注";
            this.dataColumn11.ColumnName = "备注";
            this.dataColumn12.Caption = "创建人";
            this.dataColumn12.ColumnName = "创建人";
            this.dataColumn12.DataType = typeof(int);
            this.dataColumn13.Caption = "创建日期";
            this.dataColumn13.ColumnName = "创建日期";
            this.dataColumn13.DataType = typeof(DateTime);
            this.dataColumn14.Caption = "更新人";
            this.dataColumn14.ColumnName = "更新人";
            this.dataColumn14.DataType = typeof(int);
            this.dataColumn15.Caption = "更新日期";
            this.dataColumn15.ColumnName = "更新日期";
            this.dataColumn15.DataType = typeof(DateTime);
            this.dataColumn16.Caption = "所属公司ID";
            this.dataColumn16.ColumnName = "所属公司ID";
            this.dataColumn16.DataType = typeof(int);
            this.dataColumn17.Caption = "所属公司简称";
            this.dataColumn17.ColumnName = "所属公司简称";
            this.tb_li_Category.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.tb_li_Category.Location = new System.Drawing.Point(0x90, 0x52);
            this.tb_li_Category.Name = "tb_li_Category";
            this.tb_li_Category.Size = new System.Drawing.Size(0xea, 0x15);
            this.tb_li_Category.TabIndex = 0x10d;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.ClientSize = new System.Drawing.Size(0x2f4, 360);
            base.Name = "frmLicenseEdit";
            this.Text = "编辑-企业证照";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tb_li_ID.EndInit();
            this.tb_li_CustomerID.EndInit();
            this.tb_li_LicenseNo.EndInit();
            this.tb_li_LicenseDT.EndInit();
            this.tb_li_ValidDT.EndInit();
            this.tb_li_RegisterNo.EndInit();
            this.tb_li_RegisterDT.EndInit();
            this.tb_li_Remark.EndInit();
            this.ds.EndInit();
            this.dataTable1.EndInit();
            this.tb_li_Category.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
