/*
 * Adds or edits one receiver record in a modal dialog. ShowForm stores the receiver ID in a field
 * that picks add or edit mode, sets up the picker editors and tab order, adds a save button, then
 * loads data and shows the dialog only if loading succeeds. Add mode presets the company from the
 * login and the customer from RunTime.NewReceiver. Edit mode reads one row from
 * tellera.v_HoldReceiver into the editors. Saving checks customer and province, writes the editors
 * into an hr XML element and calls the insert or update procedure, then closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA.Receiver
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Builds on frmEdit, which supplies panel1, AddButton and the button area. The editors named
    /// infoHR_* are placed on panel1 in InitializeComponent and read back as XML in SaveData.
    /// </summary>
    public class frmHoldReceiverEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHR_Province;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHR_Remark;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHR_Customer;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHR_Company;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHR_Address;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHR_Tel;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHR_Person;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHR_CompanyName;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHR_KEY;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHR_ReceiverID;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHR_CusDefine;
        private System.Windows.Forms.Label label6;
        public frmHoldReceiverEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared mode flag. ShowForm sets it, and LoadData and SaveData both test it against "".
        /// An empty value means insert; any other value is the key passed to the load query and to
        /// the update procedure.
        /// </summary>
        private string ReceiverID = "";
        #region 窗口
        public DialogResult ShowForm(params string[] args)
        {
            // ShowForm expects args[0] as the receiver ID; an empty string opens the dialog in add
            // mode, any other value in edit mode. Passing no arguments throws
            // IndexOutOfRangeException before the form is shown.
            ReceiverID = args[0];
            // Pickers and tab order are set up before LoadData, so the loaded values go into
            // editors that are already configured.
            InitForm();
            InitEvent();
            // When loading fails the error is already shown inside LoadData and the dialog is
            // never displayed, so the caller gets Cancel without the form appearing.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return this.ShowDialog();
        }

        private void InitForm()
        {
            // The province list comes from tellera.addressprov, ordered by pid. The helper gets
            // pid and pname as its column arguments, and SaveData later sends the Tag of this
            // editor as the province ID.
            ultTextEditorHelper.GXToSelectForm(infoHR_Province, "选择省份直辖市", @"select * from tellera.addressprov order by pid", "pid", "", "pname");
            ultTextEditorHelper.GXToCompany(infoHR_Company, true, "");
            ultTextEditorHelper.GXToCustomerTELLERA(infoHR_Customer, true, false);

            //TAB
            int iii = 0;
            // Tab order is numbered from 0 in the sequence listed. For example, Customer gets 0,
            // KEY 1 and Remark 7. Province is not renumbered, so it keeps its designer index of
            // 157 and is reached after all eight of these fields.
            this.infoHR_Customer.TabIndex = iii++;

            this.infoHR_KEY.TabIndex = iii++;
            this.infoHR_CompanyName.TabIndex = iii++;
            this.infoHR_Person.TabIndex = iii++;
            this.infoHR_Tel.TabIndex = iii++;

            this.infoHR_Address.TabIndex = iii++;
            this.infoHR_CusDefine.TabIndex = iii++;
            this.infoHR_Remark.TabIndex = iii++;
        }

        /// <summary>
        /// The save action is the only one added here. Closing without saving leaves DialogResult
        /// as set by the base form.
        /// </summary>
        private void InitEvent()
        {
            //按钮事件
            this.AddButton("保存", () =>
            {
                SaveData();
            });
        }
        #endregion

        #region 方法
        private bool LoadData()
        {
            try
            {

                // Disabled editors would otherwise draw grey text; black keeps the locked company
                // and customer readable.
                infoHR_Company.Appearance.ForeColorDisabled = Color.Black;
                this.infoHR_Customer.Appearance.ForeColorDisabled = Color.Black;

                // In add mode the company comes from the current login and the customer defaults
                // to the one used in the last successful insert, so consecutive entries for one
                // customer need no reselection.
                if (ReceiverID == "")
                {
                    infoHR_Company.Tag = app.GetCompanyID();
                    infoHR_Company.Text = app.GetCompanyName();
                    infoHR_Company.Enabled = false;
                    infoHR_Customer.Tag = RunTime.NewReceiver.CustomerID;
                    this.infoHR_Customer.Value = RunTime.NewReceiver.CustomerName;
                }
                else
                {
                    // In edit mode customer and company are locked, which matches the update XML
                    // below never changing the company and always sending the loaded customer.
                    infoHR_Customer.Enabled = false;
                    infoHR_Company.Enabled = false;

                    long receiverKey;
                    // TryParse also fails on text such as "12a" and on values beyond the long
                    // range, such as "99999999999999999999". Either case gives the same not-found
                    // error, so the dialog is not opened.
                    if (!long.TryParse(this.ReceiverID, out receiverKey))
                    {
                        throw new Exception("待寄收件人不存在!");
                    }

                    // The key is parsed to long before it is formatted into the query, so only
                    // digits and an optional sign reach the SQL text; a non-numeric ID is rejected
                    // above with the same not-found message.
                    DataTable dt = SQL.GetDataTable(string.Format("select * from tellera.v_HoldReceiver where 收件人ID={0}", receiverKey));
                    // Zero rows or more than one row are both treated as a missing receiver, so
                    // the form only edits a record that is matched uniquely.
                    if (dt == null || dt.Rows.Count != 1)
                    {
                        throw new Exception("待寄收件人不存在!");
                    }

                    #region 加载数据
                    // The row count check above guarantees exactly one row, so index 0 is always
                    // present.
                    DataRow item = dt.Rows[0];
                    // The picker fields (company, customer, province) each pass a second column
                    // with their ID. The plain text fields pass null because they only load text.
                    ultTextEditorHelper.EXSetValue(infoHR_ReceiverID, item, "收件人ID", null);
                    ultTextEditorHelper.EXSetValue(infoHR_Company, item, "所属公司", "所属公司ID");
                    ultTextEditorHelper.EXSetValue(infoHR_Customer, item, "客户名称", "客户ID");

                    ultTextEditorHelper.EXSetValue(infoHR_KEY, item, "收件人KEY", null);
                    ultTextEditorHelper.EXSetValue(infoHR_CompanyName, item, "收件人单位", null);
                    ultTextEditorHelper.EXSetValue(infoHR_Person, item, "收件人姓名", null);
                    ultTextEditorHelper.EXSetValue(infoHR_Tel, item, "收件人电话", null);
                    ultTextEditorHelper.EXSetValue(infoHR_Province, item, "收件人省份", "收件人省份ID");
                    ultTextEditorHelper.EXSetValue(infoHR_Address, item, "收件人地址", null);
                    ultTextEditorHelper.EXSetValue(infoHR_CusDefine, item, "客户自定义", null);

                    ultTextEditorHelper.EXSetValue(infoHR_Remark, item, "备注", null);
                    #endregion
                }
                // Add mode reaches this point without any database read, so it only fails if the
                // preset step throws.
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// SaveData runs the permission check, the required-field checks, the XML build and the
        /// procedure call, in that order. Any exception from any step ends up in the one catch,
        /// which shows the message.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // A permission exception ends the save before validation or database work, because
                // it goes straight to the catch below.
                App.HasPermissionWithException("");

                #region 检测
                // Only the displayed text is checked here. If the text is set but the Tag is null,
                // customer ID serialisation throws, and the catch below reports that instead.
                if (infoHR_Customer.Text == "")
                {
                    throw new Exception("客户不能为空!");
                }
                if (infoHR_Province.Text == "")
                {
                    throw new Exception("省份直辖市不能为空!");
                }
                #endregion

                #region 构造存储过程

                //构造XML
                xmlHelper helper = new xmlHelper();
                #region 生成XML
                // The XML has a single hr element that holds the field elements. GetXml is read
                // only after Finish, so the element is closed before the text goes to the
                // procedure.
                helper.Start();
                helper.ElementStart("hr");
                //字段内容
                helper.WriteElementString("客户ID", infoHR_Customer.Tag.ToString());
                helper.WriteElementString("收件人KEY", infoHR_KEY);
                helper.WriteElementString("收件人单位", infoHR_CompanyName);
                helper.WriteElementString("收件人姓名", infoHR_Person);
                helper.WriteElementString("收件人电话", infoHR_Tel);

                // The province is sent by its ID from Tag, not by its displayed name; the
                // empty-text check above is the only guard that one was chosen.
                helper.WriteElementString("收件人省份ID", infoHR_Province.Tag, false);
                helper.WriteElementString("收件人地址", infoHR_Address);
                helper.WriteElementString("客户自定义", infoHR_CusDefine);
                helper.WriteElementString("备注", infoHR_Remark);

                helper.ElementFinish();
                helper.Finish();
                string strxml = helper.GetXml();
                #endregion

                // This uses the same ReceiverID test as LoadData, so a dialog opened in add mode
                // always inserts and one opened in edit mode always updates.
                if (ReceiverID == "")
                {
                    // The insert passes an empty key and receives outID by reference from the
                    // procedure call.
                    SQL.ExecProc2("tellera.p_HoldReceiver_Insert", "", strxml, ref outID);
                    // The chosen customer is remembered only after a successful insert, so a
                    // failed save leaves the previous default in place.
                    RunTime.NewReceiver.CustomerID = infoHR_Customer.Tag.ToString();
                    RunTime.NewReceiver.CustomerName = infoHR_Customer.Text;
                }
                else
                {
                    // The update passes the ReceiverID string given to ShowForm as the key,
                    // together with the same XML layout that the insert uses.
                    SQL.ExecProc2("tellera.p_HoldReceiver_Update", ReceiverID, strxml);
                }
                #endregion
                // The message appears while the dialog is still open. DialogResult is only set
                // after the user dismisses it.
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog and returns OK to ShowForm's
                // caller; on any exception the dialog stays open for correction.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }

        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true. base.Dispose then releases
            // the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.infoHR_Province = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.infoHR_Remark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.infoHR_Customer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoHR_Company = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoHR_Address = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoHR_Tel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoHR_Person = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoHR_CompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoHR_KEY = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoHR_ReceiverID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoHR_CusDefine = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Province)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Person)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_CompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_KEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_ReceiverID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_CusDefine)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoHR_CusDefine);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoHR_Province);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.infoHR_Remark);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.infoHR_Customer);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.infoHR_Company);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.infoHR_Address);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoHR_Tel);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.infoHR_Person);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoHR_CompanyName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoHR_KEY);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoHR_ReceiverID);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Size = new System.Drawing.Size(597, 405);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoHR_ReceiverID, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoHR_KEY, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoHR_CompanyName, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoHR_Person, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.infoHR_Tel, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoHR_Address, 0);
            this.panel1.Controls.SetChildIndex(this.label10, 0);
            this.panel1.Controls.SetChildIndex(this.infoHR_Company, 0);
            this.panel1.Controls.SetChildIndex(this.label11, 0);
            this.panel1.Controls.SetChildIndex(this.infoHR_Customer, 0);
            this.panel1.Controls.SetChildIndex(this.label15, 0);
            this.panel1.Controls.SetChildIndex(this.infoHR_Remark, 0);
            this.panel1.Controls.SetChildIndex(this.label18, 0);
            this.panel1.Controls.SetChildIndex(this.infoHR_Province, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.infoHR_CusDefine, 0);
            // 
            // infoHR_Province
            // 
            this.infoHR_Province.Location = new System.Drawing.Point(118, 224);
            this.infoHR_Province.Name = "infoHR_Province";
            this.infoHR_Province.Size = new System.Drawing.Size(144, 23);
            this.infoHR_Province.TabIndex = 157;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(43, 228);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 15);
            this.label18.TabIndex = 156;
            this.label18.Text = "收件人省份";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHR_Remark
            // 
            this.infoHR_Remark.Location = new System.Drawing.Point(118, 310);
            this.infoHR_Remark.Name = "infoHR_Remark";
            this.infoHR_Remark.Size = new System.Drawing.Size(406, 23);
            this.infoHR_Remark.TabIndex = 135;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(43, 313);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 15);
            this.label15.TabIndex = 149;
            this.label15.Text = "备注";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHR_Customer
            // 
            editorButton5.Text = "选择";
            this.infoHR_Customer.ButtonsRight.Add(editorButton5);
            this.infoHR_Customer.Location = new System.Drawing.Point(118, 83);
            this.infoHR_Customer.Name = "infoHR_Customer";
            this.infoHR_Customer.Size = new System.Drawing.Size(406, 23);
            this.infoHR_Customer.TabIndex = 125;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(43, 88);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 15);
            this.label11.TabIndex = 146;
            this.label11.Text = "客户名称";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHR_Company
            // 
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.infoHR_Company.Appearance = appearance8;
            this.infoHR_Company.Location = new System.Drawing.Point(118, 55);
            this.infoHR_Company.Name = "infoHR_Company";
            this.infoHR_Company.ReadOnly = true;
            this.infoHR_Company.Size = new System.Drawing.Size(406, 23);
            this.infoHR_Company.TabIndex = 124;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(43, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 15);
            this.label10.TabIndex = 145;
            this.label10.Text = "所属公司";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHR_Address
            // 
            this.infoHR_Address.Location = new System.Drawing.Point(118, 252);
            this.infoHR_Address.Name = "infoHR_Address";
            this.infoHR_Address.Size = new System.Drawing.Size(406, 23);
            this.infoHR_Address.TabIndex = 131;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(43, 256);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 15);
            this.label7.TabIndex = 142;
            this.label7.Text = "收件人地址";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHR_Tel
            // 
            this.infoHR_Tel.Location = new System.Drawing.Point(118, 196);
            this.infoHR_Tel.Name = "infoHR_Tel";
            this.infoHR_Tel.Size = new System.Drawing.Size(406, 23);
            this.infoHR_Tel.TabIndex = 129;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(43, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 15);
            this.label5.TabIndex = 140;
            this.label5.Text = "收件人电话";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHR_Person
            // 
            this.infoHR_Person.Location = new System.Drawing.Point(118, 168);
            this.infoHR_Person.Name = "infoHR_Person";
            this.infoHR_Person.Size = new System.Drawing.Size(406, 23);
            this.infoHR_Person.TabIndex = 128;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(43, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 15);
            this.label4.TabIndex = 139;
            this.label4.Text = "收件人姓名";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHR_CompanyName
            // 
            this.infoHR_CompanyName.Location = new System.Drawing.Point(118, 140);
            this.infoHR_CompanyName.Name = "infoHR_CompanyName";
            this.infoHR_CompanyName.Size = new System.Drawing.Size(406, 23);
            this.infoHR_CompanyName.TabIndex = 127;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 15);
            this.label3.TabIndex = 138;
            this.label3.Text = "收件人单位";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHR_KEY
            // 
            this.infoHR_KEY.Location = new System.Drawing.Point(118, 111);
            this.infoHR_KEY.Name = "infoHR_KEY";
            this.infoHR_KEY.Size = new System.Drawing.Size(406, 23);
            this.infoHR_KEY.TabIndex = 126;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 15);
            this.label2.TabIndex = 137;
            this.label2.Text = "收件人KEY";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHR_ReceiverID
            // 
            this.infoHR_ReceiverID.Location = new System.Drawing.Point(118, 27);
            this.infoHR_ReceiverID.Name = "infoHR_ReceiverID";
            this.infoHR_ReceiverID.ReadOnly = true;
            this.infoHR_ReceiverID.Size = new System.Drawing.Size(144, 23);
            this.infoHR_ReceiverID.TabIndex = 123;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(43, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 15);
            this.label1.TabIndex = 136;
            this.label1.Text = "收件人ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHR_CusDefine
            // 
            this.infoHR_CusDefine.Location = new System.Drawing.Point(118, 281);
            this.infoHR_CusDefine.Name = "infoHR_CusDefine";
            this.infoHR_CusDefine.Size = new System.Drawing.Size(406, 23);
            this.infoHR_CusDefine.TabIndex = 158;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(43, 284);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 15);
            this.label6.TabIndex = 159;
            this.label6.Text = "客户自定义";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmHoldReceiverEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 437);
            this.Name = "frmHoldReceiverEdit";
            this.Text = "待寄收件人";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Province)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_Person)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_CompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_KEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_ReceiverID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHR_CusDefine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
