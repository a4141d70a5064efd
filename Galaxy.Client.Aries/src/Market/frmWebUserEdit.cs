/*
 * Edits one web-platform account in a modal dialog built on frmEdit. ShowForm stores the account
 * ID, registers btnSave as the save command, and calls LoadData, which either prepares blank
 * defaults or copies one row of dbo.v_WebUser into the controls. btnSave packs the fields into a
 * WebUser XML element and calls an insert or update procedure, choosing by whether the read-only
 * ID box is empty. AccountID and infowebUserID are the shared state that separate new from
 * existing accounts. Every handler catches its own exceptions and shows the message instead of
 * rethrowing.
 */
namespace Galaxy.Client.Aries.Market
{
    using Galaxy.Client.Smart;
    using Galaxy.Client.Smart.FormBase;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Subclass of frmEdit: the controls sit on the inherited panel1, and the save command comes
    /// from the inherited AddButton, so no save button field exists here.
    /// </summary>
    public class frmWebUserEdit : frmEdit
    {
        private Button btnPWD;
        private Button btnSelectCustomer;
        private IContainer components;
        private DataColumn dataColumn1;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        /// <summary>
        /// Target of LoadData's query; it is read back under the table name WebUser, using the
        /// column names declared in InitializeComponent.
        /// </summary>
        private DataSet ds;
        private DataTable dataTable1;
        /// <summary>
        /// Set only by ShowForm from args[0]. An empty string selects LoadData's new-account
        /// branch; any other value is parsed to int only when the query is built.
        /// </summary>
        private string AccountID = "";
        private CheckBox chkTELLERA;
        private CheckBox chkTELLERAInv;
        private CheckBox chkTELLERAReceiver;
        private CheckBox chkInvCredit;
        private CheckBox chkRedInvoice;
        private CheckBox chkRedInvoice2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label1;
        private Label label12;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox infoTELLERACusID;
        private TextBox infowebAccount;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infowebAccountName;
        /// <summary>
        /// Read-only and filled only by LoadData, so it is empty exactly when the form edits a new
        /// account; btnSave and btnPWD both depend on that.
        /// </summary>
        private TextBox infowebUserID;
        /// <summary>
        /// Read-only, so its value comes only from LoadData or from the customer picker, never from
        /// typing.
        /// </summary>
        private TextBox infoGalaxyCusID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoWebRemark;
        /// <summary>
        /// Free text sent to the XML as entered; new accounts start with "0".
        /// </summary>
        private TextBox infoRenvenorGroup;

        public frmWebUserEdit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Resets the password of the loaded account. The button is hidden for new accounts, so
        /// infowebUserID is never empty here.
        /// </summary>
        private void btnPWD_Click(object sender, EventArgs e)
        {
            try
            {
                App.HasPermission("Aries.Market.WebUser.PWD", true);
                // Only the account ID is passed; the client sends no password value.
                SQL.ExecProc2("p_WebUser_Update_PWD", this.infowebUserID.Text);
                Base.ShowInfo("密码初始化完毕（111111）！");
            }
            catch (Exception exception)
            {
                Base.ShowError(exception.Message);
            }
        }

        /// <summary>
        /// Save command that ShowForm registers through AddButton; InitializeComponent wires no
        /// Click event to it.
        /// </summary>
        private void btnSave()
        {
            try
            {
                // HasPermission with true is expected to throw when permission is missing; the
                // catch then shows the message and the dialog stays open.
                App.HasPermission("Aries.Market.WebUser.NewEdit", true);
                xmlHelper xmlHelper = new xmlHelper();
                xmlHelper.Start();
                xmlHelper.ElementStart("WebUser");
                // WriteElementString takes the editor controls directly here and plain strings for
                // the flags below, so xmlHelper must accept both.
                xmlHelper.WriteElementString("wu_Account", this.infowebAccount);
                xmlHelper.WriteElementString("wu_AccountName", this.infowebAccountName);
                xmlHelper.WriteElementString("wu_CustomerID", this.infoGalaxyCusID);
                xmlHelper.WriteElementString("wu_Remark", this.infoWebRemark);
                // Flags are sent as "1"/"0" strings inside the XML, not as booleans.
                xmlHelper.WriteElementString("wu_TELLERA", this.chkTELLERA.Checked ? "1" : "0");
                xmlHelper.WriteElementString("wu_TELLERAInvoice", this.chkTELLERAInv.Checked ? "1" : "0");
                xmlHelper.WriteElementString("wu_TELLERAReceiver", this.chkTELLERAReceiver.Checked ? "1" : "0");
                xmlHelper.WriteElementString("wu_InvoiceCredit", this.chkInvCredit.Checked ? "1" : "0");
                xmlHelper.WriteElementString("wu_RedInvoice", this.chkRedInvoice.Checked ? "1" : "0");
                xmlHelper.WriteElementString("wu_RedInvoice2", this.chkRedInvoice2.Checked ? "1" : "0");
                xmlHelper.WriteElementString("wu_RenvenorGroup", this.infoRenvenorGroup);
                xmlHelper.WriteElementString("wu_TELLERACusID", this.infoTELLERACusID);
                xmlHelper.ElementFinish();
                xmlHelper.Finish();
                // The result holds one WebUser element with its fields in the order written above.
                string xml = xmlHelper.GetXml();
                // An empty read-only ID box means the account has not been saved yet, so this
                // inserts; otherwise it updates by that ID. The new ID returned in outID is not
                // written back, so saving twice in one session inserts twice.
                if (this.infowebUserID.Text == "")
                {
                    string outID = "";
                    // The empty first argument takes the place of the ID that the update call
                    // passes.
                    SQL.ExecProc2("p_WebUser_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("p_WebUser_Update", this.infowebUserID.Text, xml);
                }
                Base.ShowInfo("保存完毕！");
                // Setting DialogResult closes the modal dialog, and only after a successful save.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                Base.ShowError(exception.Message);
            }
        }

        /// <summary>
        /// Cancelling the picker leaves every field unchanged, and the using block disposes the
        /// picker on both paths.
        /// </summary>
        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            using (Galaxy.Client.Smart.frmSelect.frmSelectCustomer customer = new Galaxy.Client.Smart.frmSelect.frmSelectCustomer(false, false))
            {
                if (customer.ShowDialog() == DialogResult.OK)
                {
                    // FullName and CustomerID are indexed at 0, so only the first selected
                    // customer is used.
                    this.infoWebRemark.Text = customer.FullName[0];
                    this.infoGalaxyCusID.Text = customer.CustomerID[0].ToString();
                    // The ID is formatted straight into the SQL text. It comes from the picker as
                    // a number.
                    string sql = string.Format("select dbo.f_GetCustomerTaxNo({0})", this.infoGalaxyCusID.Text);
                    // Picking a customer overwrites the account field with that customer's tax
                    // number.
                    this.infowebAccount.Text = SQL.GetValue(sql);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitForm()
        {
        }

        /// <summary>
        /// Builds the WebUser table schema and lays out the controls. The BeginInit and
        /// SuspendLayout calls at the top are paired with EndInit and ResumeLayout at the end, so
        /// layout runs once. Sizes are given in hex pixels; for example, panel1 at 0x215 by 0x161
        /// is 533 by 353.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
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
            this.btnPWD = new Button();
            this.groupBox2 = new GroupBox();
            this.chkRedInvoice2 = new CheckBox();
            this.chkRedInvoice = new CheckBox();
            this.chkInvCredit = new CheckBox();
            this.chkTELLERAReceiver = new CheckBox();
            this.chkTELLERAInv = new CheckBox();
            this.chkTELLERA = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.btnSelectCustomer = new Button();
            this.infoRenvenorGroup = new TextBox();
            this.label7 = new Label();
            this.infoGalaxyCusID = new TextBox();
            this.label6 = new Label();
            this.infoTELLERACusID = new TextBox();
            this.label3 = new Label();
            this.infowebAccount = new TextBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.infoWebRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infowebAccountName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infowebUserID = new TextBox();
            this.label1 = new Label();
            this.label12 = new Label();
            base.panel1.SuspendLayout();
            this.ds.BeginInit();
            this.dataTable1.BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.infoWebRemark).BeginInit();
            ((ISupportInitialize)this.infowebAccountName).BeginInit();
            base.SuspendLayout();
            base.panel1.Controls.Add(this.btnPWD);
            base.panel1.Controls.Add(this.groupBox2);
            base.panel1.Controls.Add(this.groupBox1);
            base.panel1.Size = new System.Drawing.Size(0x215, 0x161);
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[] { this.dataTable1 });
            this.dataTable1.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3, this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9, this.dataColumn10, this.dataColumn11, this.dataColumn12, this.dataColumn13, this.dataColumn14 });
            this.dataTable1.TableName = "WebUser";
            this.dataColumn1.ColumnName = "帐号ID";
            this.dataColumn1.DataType = typeof(int);
            this.dataColumn2.ColumnName = "帐号";
            this.dataColumn3.ColumnName = "别名";
            this.dataColumn4.ColumnName = "密码";
            this.dataColumn5.ColumnName = "Galaxy客户ID";
            this.dataColumn5.DataType = typeof(int);
            this.dataColumn6.ColumnName = "EMS客户ID";
            this.dataColumn6.DataType = typeof(int);
            this.dataColumn7.ColumnName = "客户名称";
            this.dataColumn8.ColumnName = "TELLERA";
            this.dataColumn8.DataType = typeof(bool);
            this.dataColumn9.ColumnName = "EMS发票";
            this.dataColumn9.DataType = typeof(bool);
            this.dataColumn10.ColumnName = "EMS收件人";
            this.dataColumn10.DataType = typeof(bool);
            this.dataColumn11.ColumnName = "发票认证";
            this.dataColumn11.DataType = typeof(bool);
            this.dataColumn12.ColumnName = "红票";
            this.dataColumn12.DataType = typeof(bool);
            this.dataColumn13.ColumnName = "泰科分组";
            this.dataColumn13.DataType = typeof(int);
            this.dataColumn14.ColumnName = "红票2";
            this.dataColumn14.DataType = typeof(bool);
            this.btnPWD.Location = new System.Drawing.Point(6, 0x13b);
            this.btnPWD.Name = "btnPWD";
            this.btnPWD.Size = new System.Drawing.Size(0x67, 0x1a);
            this.btnPWD.TabIndex = 9;
            this.btnPWD.Text = "密码初始化";
            this.btnPWD.UseVisualStyleBackColor = true;
            this.btnPWD.Click += new EventHandler(this.btnPWD_Click);
            this.groupBox2.Controls.Add(this.chkRedInvoice2);
            this.groupBox2.Controls.Add(this.chkRedInvoice);
            this.groupBox2.Controls.Add(this.chkInvCredit);
            this.groupBox2.Controls.Add(this.chkTELLERAReceiver);
            this.groupBox2.Controls.Add(this.chkTELLERAInv);
            this.groupBox2.Controls.Add(this.chkTELLERA);
            this.groupBox2.Location = new System.Drawing.Point(6, 0xb2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(0x206, 0x7a);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "权限";
            this.chkRedInvoice2.Location = new System.Drawing.Point(0xc6, 0x53);
            this.chkRedInvoice2.Name = "chkRedInvoice2";
            this.chkRedInvoice2.Size = new System.Drawing.Size(0x5b, 0x11);
            this.chkRedInvoice2.TabIndex = 5;
            this.chkRedInvoice2.Text = "红票(新)";
            this.chkRedInvoice2.UseVisualStyleBackColor = true;
            this.chkRedInvoice.Location = new System.Drawing.Point(0xc6, 0x3a);
            this.chkRedInvoice.Name = "chkRedInvoice";
            this.chkRedInvoice.Size = new System.Drawing.Size(0x5b, 0x11);
            this.chkRedInvoice.TabIndex = 4;
            this.chkRedInvoice.Text = "红票";
            this.chkRedInvoice.UseVisualStyleBackColor = true;
            this.chkInvCredit.Location = new System.Drawing.Point(0xc6, 0x22);
            this.chkInvCredit.Name = "chkInvCredit";
            this.chkInvCredit.Size = new System.Drawing.Size(0x5b, 0x11);
            this.chkInvCredit.TabIndex = 3;
            this.chkInvCredit.Text = "发票认证";
            this.chkInvCredit.UseVisualStyleBackColor = true;
            this.chkTELLERAReceiver.Location = new System.Drawing.Point(0x4f, 0x53);
            this.chkTELLERAReceiver.Name = "chkTELLERAReceiver";
            this.chkTELLERAReceiver.Size = new System.Drawing.Size(0x5b, 0x11);
            this.chkTELLERAReceiver.TabIndex = 2;
            this.chkTELLERAReceiver.Text = "Ems收件人";
            this.chkTELLERAReceiver.UseVisualStyleBackColor = true;
            this.chkTELLERAInv.Location = new System.Drawing.Point(0x4f, 0x3a);
            this.chkTELLERAInv.Name = "chkTELLERAInv";
            this.chkTELLERAInv.Size = new System.Drawing.Size(0x5b, 0x11);
            this.chkTELLERAInv.TabIndex = 1;
            this.chkTELLERAInv.Text = "Ems发票";
            this.chkTELLERAInv.UseVisualStyleBackColor = true;
            this.chkTELLERA.Location = new System.Drawing.Point(0x4f, 0x22);
            this.chkTELLERA.Name = "chkTELLERA";
            this.chkTELLERA.Size = new System.Drawing.Size(0x5b, 0x12);
            this.chkTELLERA.TabIndex = 0;
            this.chkTELLERA.Text = "TELLERA";
            this.chkTELLERA.UseVisualStyleBackColor = true;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnSelectCustomer);
            this.groupBox1.Controls.Add(this.infoRenvenorGroup);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.infoGalaxyCusID);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.infoTELLERACusID);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.infowebAccount);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.infoWebRemark);
            this.groupBox1.Controls.Add(this.infowebAccountName);
            this.groupBox1.Controls.Add(this.infowebUserID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new System.Drawing.Point(6, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x206, 170);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(0xf4, 0x87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0xea, 0x12);
            this.label2.TabIndex = 0x15d;
            this.label2.Text = "如果客户是市场EMS客户, 请输入EMS客户ID";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectCustomer.Location = new System.Drawing.Point(0x14c, 0x16);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new System.Drawing.Size(0x91, 0x15);
            this.btnSelectCustomer.TabIndex = 0x15c;
            this.btnSelectCustomer.Text = "选择客户";
            this.btnSelectCustomer.UseVisualStyleBackColor = true;
            this.btnSelectCustomer.Click += new EventHandler(this.btnSelectCustomer_Click);
            this.infoRenvenorGroup.BackColor = System.Drawing.Color.White;
            this.infoRenvenorGroup.Location = new System.Drawing.Point(90, 0x85);
            this.infoRenvenorGroup.Name = "infoRenvenorGroup";
            this.infoRenvenorGroup.Size = new System.Drawing.Size(0x91, 0x15);
            this.infoRenvenorGroup.TabIndex = 0x15b;
            this.label7.ForeColor = System.Drawing.Color.Maroon;
            this.label7.Location = new System.Drawing.Point(0x10, 0x88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0x49, 0x17);
            this.label7.TabIndex = 0x15a;
            this.label7.Text = "华远分组\r\n";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.infoGalaxyCusID.BackColor = System.Drawing.Color.Silver;
            this.infoGalaxyCusID.Location = new System.Drawing.Point(90, 0x6a);
            this.infoGalaxyCusID.Name = "infoGalaxyCusID";
            this.infoGalaxyCusID.ReadOnly = true;
            this.infoGalaxyCusID.Size = new System.Drawing.Size(0x91, 0x15);
            this.infoGalaxyCusID.TabIndex = 0x157;
            this.label6.ForeColor = System.Drawing.Color.Maroon;
            this.label6.Location = new System.Drawing.Point(6, 0x6b);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x53, 0x12);
            this.label6.TabIndex = 0x156;
            this.label6.Text = "Galaxy客户ID";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.infoTELLERACusID.BackColor = System.Drawing.Color.White;
            this.infoTELLERACusID.Location = new System.Drawing.Point(0x14c, 0x6a);
            this.infoTELLERACusID.Name = "infoTELLERACusID";
            this.infoTELLERACusID.Size = new System.Drawing.Size(0x91, 0x15);
            this.infoTELLERACusID.TabIndex = 0x155;
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(0xff, 0x6b);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x4c, 0x12);
            this.label3.TabIndex = 0x154;
            this.label3.Text = "EMS客户ID";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.infowebAccount.BackColor = System.Drawing.Color.White;
            this.infowebAccount.Location = new System.Drawing.Point(90, 0x33);
            this.infowebAccount.Name = "infowebAccount";
            this.infowebAccount.Size = new System.Drawing.Size(0x91, 0x15);
            this.infowebAccount.TabIndex = 0x153;
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(13, 0x34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x4c, 0x12);
            this.label4.TabIndex = 0x151;
            this.label4.Text = "帐号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(0x10, 0x4d);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x49, 0x17);
            this.label5.TabIndex = 0x14f;
            this.label5.Text = "客户名称";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            appearance.BackColor = System.Drawing.Color.Silver;
            this.infoWebRemark.Appearance = appearance;
            this.infoWebRemark.BackColor = System.Drawing.Color.Silver;
            this.infoWebRemark.Location = new System.Drawing.Point(90, 0x4e);
            this.infoWebRemark.Name = "infoWebRemark";
            this.infoWebRemark.ReadOnly = true;
            this.infoWebRemark.Size = new System.Drawing.Size(0x183, 0x16);
            this.infoWebRemark.TabIndex = 0x150;
            this.infowebAccountName.Location = new System.Drawing.Point(0x14c, 50);
            this.infowebAccountName.Name = "infowebAccountName";
            this.infowebAccountName.Size = new System.Drawing.Size(0x91, 0x16);
            this.infowebAccountName.TabIndex = 0x14e;
            this.infowebUserID.BackColor = System.Drawing.Color.Silver;
            this.infowebUserID.Location = new System.Drawing.Point(90, 0x16);
            this.infowebUserID.Name = "infowebUserID";
            this.infowebUserID.ReadOnly = true;
            this.infowebUserID.Size = new System.Drawing.Size(0x91, 0x15);
            this.infowebUserID.TabIndex = 0x14d;
            this.label1.Location = new System.Drawing.Point(13, 0x17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x4c, 0x12);
            this.label1.TabIndex = 0x14c;
            this.label1.Text = "帐号ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(250, 0x33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0x51, 0x13);
            this.label12.TabIndex = 330;
            this.label12.Text = "别名";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x215, 0x181);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "frmWebUserEdit";
            this.Text = "网上平台账户";
            base.panel1.ResumeLayout(false);
            this.ds.EndInit();
            this.dataTable1.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.infoWebRemark).EndInit();
            ((ISupportInitialize)this.infowebAccountName).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Returns true when the form may be shown, either with defaults or with the loaded row. On
        /// any error it shows the message and returns false.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                // New account: there is no password to reset, and the group defaults to "0". The
                // customer picker stays visible only in this case, so the customer of an existing
                // account cannot be changed here.
                if (this.AccountID == "")
                {
                    this.btnPWD.Visible = false;
                    this.infoRenvenorGroup.Text = "0";
                    return true;
                }
                this.btnSelectCustomer.Visible = false;
                string sql = "";
                // int.Parse throws on a non-numeric ID; the catch below turns that into an error
                // message and a false return, which makes ShowForm return Cancel.
                sql = string.Format("select * from  dbo.v_WebUser  where 帐号ID={0}", int.Parse(this.AccountID));
                // The result is read back from ds under the table name WebUser, as the following
                // lines do.
                SQL.QueryData(this.ds, "WebUser", sql, true);
                // Zero rows or more than one row are both treated as a missing record.
                if (this.ds.Tables["WebUser"].Rows.Count != 1)
                {
                    throw new Exception("记录不存在!");
                }
                DataRow row = this.ds.Tables["WebUser"].Rows[0];
                // The ID box is filled from AccountID rather than from the row. A filled box is
                // what later makes btnSave update instead of insert.
                this.infowebUserID.Text = this.AccountID;
                this.infowebAccount.Text = row["帐号"].ToString();
                this.infowebAccountName.Text = row["别名"].ToString();
                this.infoWebRemark.Text = row["客户名称"].ToString();
                // ToString on a DBNull value gives an empty string, so a missing ID shows as a
                // blank box and loading does not fail.
                this.infoGalaxyCusID.Text = row["Galaxy客户ID"].ToString();
                this.infoTELLERACusID.Text = row["EMS客户ID"].ToString();
                this.infoRenvenorGroup.Text = row["泰科分组"].ToString();
                // These casts require non-null bit columns in the view; a DBNull value throws
                // InvalidCastException and loading fails.
                this.chkTELLERA.Checked = (bool)row["TELLERA"];
                this.chkTELLERAInv.Checked = (bool)row["EMS发票"];
                // This column is looked up as "Ems收件人", while the table defines "EMS收件人". DataRow
                // name lookup falls back to a case-insensitive match, so it still resolves.
                this.chkTELLERAReceiver.Checked = (bool)row["Ems收件人"];
                this.chkInvCredit.Checked = (bool)row["发票认证"];
                this.chkRedInvoice.Checked = (bool)row["红票"];
                this.chkRedInvoice2.Checked = (bool)row["红票2"];
                return true;
            }
            catch (Exception exception)
            {
                Base.ShowError(exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Entry point. args[0] is the account ID; an empty string means a new account. The Save
        /// button is added before loading, and the dialog is never shown if loading fails.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // Requires at least one argument; calling with none throws IndexOutOfRangeException
            // before anything is shown.
            this.AccountID = args[0];
            // The base form invokes btnSave when the button is pressed, and btnSave closes the
            // dialog itself by setting DialogResult.
            base.AddButton("保存", new Action(this.btnSave));
            this.InitForm();
            if (!this.LoadData())
            {
                return DialogResult.Cancel;
            }
            // Returns OK only after btnSave succeeds. Closing the window any other way gives
            // Cancel.
            return base.ShowDialog();
        }
    }
}
