/*
 * Edits one express-mail customer in a modal dialog. ShowForm stores the ID in CustomerID, which
 * LoadData and SaveData both read to tell a new customer from an existing one. It then runs
 * InitForm, InitEvent and LoadData in that order before showing the dialog. The save button calls
 * SaveData, which checks the permission and required fields and builds a root element holding one
 * 客户 element with xmlHelper. It passes that text to a procedure, and on success closes the dialog
 * with OK. Handlers set up in InitEvent keep each start-date editor locked and empty while its
 * yes/no flag is off.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Galaxy.Client.TELLERA.Customer
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Modal editor for one express-mail customer, opened through ShowForm. It loads one row from
    /// v_CustomerInfoTELLERA and saves through the insert or update procedure as an XML document.
    /// </summary>
    public class frmCustomerEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// An empty string means a new customer, both in LoadData and in SaveData.
        /// </summary>
        private string CustomerID = "";
        /// <summary>
        /// It only disables the save button; the editors themselves stay editable.
        /// </summary>
        public bool ReadOnly;

        #region " Windows 窗体设计器生成的代码 "

        /// <summary>
        /// Only builds the controls; no data is loaded until ShowForm is called.
        /// </summary>
        public frmCustomerEdit()
        {
            //该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

        //Form 重写 dispose 以清理组件列表。
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器来修改它。
        //不要使用代码编辑器修改它。
        #endregion

        public System.Windows.Forms.DialogResult ShowForm(params string[] args)
        {
            // args[0] must be present. An empty string opens the form to create a customer; any
            // other value is the ID to edit.
            this.CustomerID = args[0];
            this.InitForm();
            // Events are hooked before LoadData so that the loaded radio values fire the handlers.
            // That sets each start-date editor to read-only or editable to match the stored flags.
            this.InitEvent();
            if (!this.LoadData())
            {
                // When loading fails, the form is never shown and the caller gets Cancel.
                return System.Windows.Forms.DialogResult.Cancel;
            }
            // This returns OK once SaveData sets DialogResult; closing the window any other way
            // gives Cancel.
            return this.ShowDialog();
        }

        private void InitForm()
        {
            // The two editors are set up before the tab order and the data are applied.
            infoCompany.GXToCompany(true, "");
            infoCustomer.GXToCustomer(true, false);

            //TabIndex
            int i = 0;
            // TabIndex orders controls only among siblings with the same parent. So this sequence
            // orders editors within each group box, for example company 0 and customer 1 in
            // groupBox1, and sender A 2 to 5 in groupBox2. The group boxes' own designer values
            // set the order between groups.
            this.infoCompany.TabIndex = i++;
            this.infoCustomer.TabIndex = i++;

            this.infoSenderPersonA.TabIndex = i++;
            this.infoSenderTelA.TabIndex = i++;
            this.infoSenderPostCodeA.TabIndex = i++;
            this.infoSenderAddressA.TabIndex = i++;

            this.infoSenderPersonB.TabIndex = i++;
            this.infoSenderTelB.TabIndex = i++;
            this.infoSenderPostCodeB.TabIndex = i++;
            this.infoSenderAddressB.TabIndex = i++;

            this.infoPriceCover.TabIndex = i++;
            this.infoPriceService.TabIndex = i++;

            this.infoPriceRegionA.TabIndex = i++;
            this.infoPriceRegionB.TabIndex = i++;
            this.infoPriceRegionC.TabIndex = i++;
            this.infoPriceRegionD.TabIndex = i++;


            this.infoReciptFax.TabIndex = i++;
            this.infoReciptTel.TabIndex = i++;
            this.infoReciptEmail.TabIndex = i++;
            this.infoReciptOther.TabIndex = i++;
        }

        private void InitEvent()
        {
            // The next line finds this button in tspMain by the same text that is passed here.
            this.AddButton("保存", delegate
            {
                this.SaveData();
            });

            // ReadOnly is only read here, so it must be set before ShowForm to take effect.
            this.tspMain.Items["保存"].Enabled = !ReadOnly;

            // With email notification off, the date is cleared as well as locked. This stops an
            // old date staying in the editor, and SaveData only writes it when notification is on.
            Action act1 = () =>
          {
              if (this.chkEmailYes.Checked)
              {
                  this.infoSendEmailStartDT.ReadOnly = false;
              }
              else
              {
                  this.infoSendEmailStartDT.ReadOnly = true;
                  this.infoSendEmailStartDT.Value = DBNull.Value;
              }
          };
            // Both radios are hooked because a change of selection fires CheckedChanged on each of
            // them. Either handler gives the same result, since act1 only reads chkEmailYes.
            this.chkEmailYes.CheckedChanged += (b, c) =>
            {
                act1();
            };
            this.chkEmailNo.CheckedChanged += (b, c) =>
            {
                act1();
            };


            // Applies the same rule as act1 to the platform-push flag and infoAPIStartDT.
            Action act2 = () =>
            {
                if (this.chkAPIYes.Checked)
                {
                    this.infoAPIStartDT.ReadOnly = false;
                }
                else
                {
                    this.infoAPIStartDT.ReadOnly = true;
                    this.infoAPIStartDT.Value = DBNull.Value;
                }
            };
            this.chkAPIYes.CheckedChanged += (b, c) =>
            {
                act2();
            };
            this.chkAPINo.CheckedChanged += (b, c) =>
            {
                act2();
            };
        }
        private bool LoadData()
        {
            try
            {
                if (CustomerID == "")
                {
                    // For a new customer the company is fixed to the current login company. Its ID
                    // is kept in Tag, and Tag is what gets saved.
                    infoCompany.Enabled = false;
                    this.infoCompany.Tag = app.GetCompanyID();
                    this.infoCompany.Value = app.GetCompanyName();

                    // These are the defaults for a new customer. Because the handlers are already
                    // attached, checking "no" also locks and clears the email start date.
                    chkEmailNo.Checked = true;
                    // The push radios are not set here. A new customer starts with neither checked
                    // and infoAPIStartDT still editable, and SaveData writes 平台推送 as "0" unless
                    // yes is picked.
                    optDZDYes.Checked = true;
                }
                else
                {
                    // When editing, the company and the customer cannot be changed, so the saved
                    // IDs stay the same as the loaded ones.
                    infoCompany.Enabled = false;
                    infoCustomer.Enabled = false;

                    // long.Parse throws on an ID that is not numeric. The catch below shows the
                    // message and the dialog is not opened.
                    DataTable dt = SQL.GetDataTable(string.Format("select * from v_CustomerInfoTELLERA where 客户ID={0}", long.Parse(CustomerID)));
                    // Anything other than exactly one row, including none, is reported as
                    // "customer not found".
                    if (dt == null || dt.Rows.Count != 1)
                    {
                        throw new Exception("客户不存在!");
                    }
                    DataRow r = dt.Rows[0];

                    this.infoCustomerID.Value = r["客户ID"];
                    this.infoCompany.Tag = r["所属公司ID"];
                    this.infoCompany.Value = r["所属公司"];
                    // The ID is kept in Tag as well as shown in infoCustomerID, because SaveData
                    // writes the Tag.
                    this.infoCustomer.Tag = r["客户ID"];
                    this.infoCustomer.Value = r["客户名称"];
                    // Archive number, customer code and tax number are shown in read-only boxes
                    // and are not part of the saved document.
                    this.infoDossierNo.Value = r["归档号"];
                    this.infoCustomerCode.Value = r["客户编码"];
                    this.infoTaxNo.Value = r["税号"];
                    this.infoSenderPersonA.Value = r["寄件人姓名A"];
                    this.infoSenderTelA.Value = r["寄件人电话A"];
                    this.infoSenderPostCodeA.Value = r["寄件人邮编A"];
                    this.infoSenderAddressA.Value = r["寄件人地址A"];

                    this.infoSenderPersonB.Value = r["寄件人姓名B"];
                    this.infoSenderTelB.Value = r["寄件人电话B"];
                    this.infoSenderPostCodeB.Value = r["寄件人邮编B"];
                    this.infoSenderAddressB.Value = r["寄件人地址B"];

                    this.infoPriceCover.Value = r["信封费"];
                    this.infoPriceService.Value = r["服务费"];
                    this.infoPriceRegionA.Value = r["A区邮费"];
                    this.infoPriceRegionB.Value = r["B区邮费"];
                    this.infoPriceRegionC.Value = r["C区邮费"];
                    this.infoPriceRegionD.Value = r["D区邮费"];

                    this.infoReciptTel.Value = r["回执电话"];
                    this.infoReciptFax.Value = r["回执传真"];
                    this.infoReciptEmail.Value = r["回执邮箱"];
                    this.infoReciptOther.Value = r["回执其他"];
                    // This reverses PrepareMultiLins: each "[换行]" marker becomes "\r\n" again, so
                    // stored multi-line text shows as separate lines in the editor.
                    this.infoReciptCusdefine.Value = r["自定义回执"].ToString().Replace("[换行]", "\r\n");

                    this.optDZDYes.Checked = (bool)r["对账单"];
                    this.optDZDNo.Checked = !((bool)r["对账单"]);
                    this.chkEmailYes.Checked = (bool)r["邮件通知"];
                    this.chkEmailNo.Checked = !((bool)r["邮件通知"]);
                    // The radios above have already fired the handlers, which may have cleared
                    // this editor. The stored date is assigned afterwards, so it is shown in a
                    // locked editor even when its flag is off, and SaveData then leaves it out.
                    // The push date below behaves the same way.
                    this.infoSendEmailStartDT.Value = r["开始日期"];

                    // This flag is compared as text, so a DBNull or any value other than "1" loads
                    // as "no". The flags at 204 and 206 are cast straight to bool, so a DBNull
                    // there throws and the load fails.
                    this.chkAPIYes.Checked = r["平台推送"].ToString() == "1";
                    this.chkAPINo.Checked = r["平台推送"].ToString() != "1";
                    this.infoAPIStartDT.Value = r["推送开始日期"];

                }

                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                // The permission check comes before the field checks, so a user without the right
                // sees that error first.
                App.HasPermissionWithException("tellera.fun.客户维护");

                // These checks read the displayed Text, while the saved IDs come from the Tag
                // values.
                if (infoCompany.Text == "")
                {
                    throw new Exception("所属公司不能为空 !");
                }
                if (infoCustomer.Text == "")
                {
                    throw new Exception("客户不能为空 !");
                }
                if (this.chkEmailYes.Checked)
                {
                    // Both null and DBNull count as "no date", because the editor is cleared to
                    // DBNull.
                    if (infoSendEmailStartDT.Value == null || infoSendEmailStartDT.Value == DBNull.Value)
                    {
                        throw new Exception("请设置邮件通知开始日期 !");
                    }
                }


                // AllowEmptyString stays false, so values that go through the string overload are
                // trimmed and dropped when blank.
                xmlHelper x = new xmlHelper();

                x.Start();

                x.ElementStart("客户");
                // The company and customer are saved from their Tag values, not their displayed
                // text.
                x.WriteElementString("所属公司ID", infoCompany.Tag);
                // Through the object overload, a null or DBNull Tag leaves its element out instead
                // of failing here.
                x.WriteElementString("客户ID", infoCustomer.Tag);
                // The text-editor overload writes Text untrimmed and even when empty, so these
                // eight sender elements are always present.
                x.WriteElementString("寄件人姓名A", infoSenderPersonA);
                x.WriteElementString("寄件人电话A", infoSenderTelA);
                x.WriteElementString("寄件人邮编A", infoSenderPostCodeA);
                x.WriteElementString("寄件人地址A", infoSenderAddressA);
                x.WriteElementString("寄件人姓名B", infoSenderPersonB);
                x.WriteElementString("寄件人电话B", infoSenderTelB);
                x.WriteElementString("寄件人邮编B", infoSenderPostCodeB);
                x.WriteElementString("寄件人地址B", infoSenderAddressB);
                // The numeric-editor overload leaves an element out when the editor is empty. The
                // designer limits each price to 0 through 99.99 with the mask nn.nn.
                x.WriteElementString("信封费", infoPriceCover);
                x.WriteElementString("服务费", infoPriceService);
                x.WriteElementString("A区邮费", infoPriceRegionA);
                x.WriteElementString("B区邮费", infoPriceRegionB);
                x.WriteElementString("C区邮费", infoPriceRegionC);
                x.WriteElementString("D区邮费", infoPriceRegionD);
                x.WriteElementString("回执电话", infoReciptTel);
                x.WriteElementString("回执传真", infoReciptFax);
                x.WriteElementString("回执邮箱", infoReciptEmail);
                x.WriteElementString("回执其他", infoReciptOther);
                // The converted string goes through the string overload, so a blank box adds no
                // element and the text is trimmed. A trailing "[换行]" marker is not whitespace and
                // stays.
                x.WriteElementString("自定义回执", PrepareMultiLins(infoReciptCusdefine.Text));

                // The flags are passed as "1" or "0" strings, so they are always written.
                x.WriteElementString("对账单", optDZDYes.Checked ? "1" : "0");
                x.WriteElementString("邮件通知", chkEmailYes.Checked ? "1" : "0");
                // The start date element is written only when notification is on. When it is off,
                // the element is left out rather than sent empty.
                if (chkEmailYes.Checked)
                {
                    // Value is an object here, so the object overload writes it with the current
                    // culture's default DateTime text. This is not the yyyy-MM-dd HH:mm form of
                    // the date-editor overload.
                    x.WriteElementString("开始日期", this.infoSendEmailStartDT.Value);
                }

                x.WriteElementString("平台推送", this.chkAPIYes.Checked ? "1" : "0");
                // The push start date follows the same rule: it is written only when push is on.
                if (this.chkAPIYes.Checked)
                {
                    x.WriteElementString("推送开始日期", this.infoAPIStartDT.Value);
                }
                x.ElementFinish();

                // Finish has to run before GetXml, which returns "" until then.
                x.Finish();
                string xml = x.GetXml();
                // An empty ID inserts a new customer; otherwise the loaded ID is passed to the
                // update procedure.
                if (CustomerID == "")
                {
                    SQL.ExecProc2("p_CustomerInfoTELLERA_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("p_CustomerInfoTELLERA_Update", CustomerID, xml);
                }

                // The message box appears while the dialog is still open, and the dialog closes
                // only after it is dismissed.
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog with OK. On any error the message
                // is shown and the dialog stays open for correction.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Used only for the custom-receipt text before it is written.
        /// </summary>
        private string PrepareMultiLins(string str)
        {
            // "\r\n" is folded to "\n" first so a Windows line break becomes one marker, not two.
            // For example "a\r\nb" and "a\nb" both give "a[换行]b". A lone "\r" is left as it is.
            return str.Replace("\r\n", "\n").Replace("\n", "[换行]");
        }



        /// <summary>
        /// Designer-built layout. panel1 is not declared in this class, so it is inherited from
        /// frmEdit. Each group box is moved to child index 0 in turn, so groupBox7, moved last,
        /// ends up first in panel1's z-order. The price editors take doubles, and the tax number,
        /// customer code, archive number and customer ID boxes are read-only and skipped by Tab.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.infoReciptCusdefine = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.infoReciptOther = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoReciptEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoReciptFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.infoReciptTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.optDZDNo = new System.Windows.Forms.RadioButton();
            this.optDZDYes = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.infoPriceRegionD = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.infoPriceRegionC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.infoPriceRegionB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoPriceRegionA = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoPriceService = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoPriceCover = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label27 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.infoSenderAddressB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.infoSenderPostCodeB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.infoSenderTelB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label25 = new System.Windows.Forms.Label();
            this.infoSenderPersonB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.infoSenderAddressA = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoSenderPostCodeA = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.infoSenderTelA = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoSenderPersonA = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.infoTaxNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoCustomerCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.infoDossierNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoCustomerID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkEmailNo = new System.Windows.Forms.RadioButton();
            this.chkEmailYes = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.infoSendEmailStartDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.infoAPIStartDT = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label33 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkAPINo = new System.Windows.Forms.RadioButton();
            this.chkAPIYes = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoReciptCusdefine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoReciptOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoReciptEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoReciptFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoReciptTel)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPriceRegionD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPriceRegionC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPriceRegionB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPriceRegionA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPriceService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPriceCover)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderAddressB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderPostCodeB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderTelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderPersonB)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderAddressA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderPostCodeA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderTelA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderPersonA)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDossierNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSendEmailStartDT)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAPIStartDT)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Size = new System.Drawing.Size(775, 640);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox3, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox4, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox6, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox5, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox7, 0);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.infoReciptCusdefine);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.infoReciptOther);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.infoReciptEmail);
            this.groupBox6.Controls.Add(this.infoReciptFax);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.infoReciptTel);
            this.groupBox6.Location = new System.Drawing.Point(9, 415);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(752, 193);
            this.groupBox6.TabIndex = 92;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "EMS回执";
            // 
            // infoReciptCusdefine
            // 
            this.infoReciptCusdefine.Location = new System.Drawing.Point(74, 113);
            this.infoReciptCusdefine.Multiline = true;
            this.infoReciptCusdefine.Name = "infoReciptCusdefine";
            this.infoReciptCusdefine.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoReciptCusdefine.Size = new System.Drawing.Size(653, 75);
            this.infoReciptCusdefine.TabIndex = 67;
            this.infoReciptCusdefine.WordWrap = false;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(21, 107);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(51, 41);
            this.label32.TabIndex = 65;
            this.label32.Text = "自定义回执";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(18, 91);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 13);
            this.label29.TabIndex = 63;
            this.label29.Text = "其他";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoReciptOther
            // 
            this.infoReciptOther.Location = new System.Drawing.Point(74, 89);
            this.infoReciptOther.Name = "infoReciptOther";
            this.infoReciptOther.Size = new System.Drawing.Size(653, 22);
            this.infoReciptOther.TabIndex = 62;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(18, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 61;
            this.label9.Text = "邮箱";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoReciptEmail
            // 
            this.infoReciptEmail.Location = new System.Drawing.Point(74, 65);
            this.infoReciptEmail.Name = "infoReciptEmail";
            this.infoReciptEmail.Size = new System.Drawing.Size(653, 22);
            this.infoReciptEmail.TabIndex = 60;
            // 
            // infoReciptFax
            // 
            this.infoReciptFax.Location = new System.Drawing.Point(74, 17);
            this.infoReciptFax.Name = "infoReciptFax";
            this.infoReciptFax.Size = new System.Drawing.Size(653, 22);
            this.infoReciptFax.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(18, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "传真";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(18, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 59;
            this.label3.Text = "电话";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoReciptTel
            // 
            this.infoReciptTel.Location = new System.Drawing.Point(74, 41);
            this.infoReciptTel.Name = "infoReciptTel";
            this.infoReciptTel.Size = new System.Drawing.Size(653, 22);
            this.infoReciptTel.TabIndex = 5;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.infoPriceRegionD);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.infoPriceRegionC);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.infoPriceRegionB);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.infoPriceRegionA);
            this.groupBox4.Controls.Add(this.infoPriceService);
            this.groupBox4.Controls.Add(this.infoPriceCover);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Location = new System.Drawing.Point(9, 264);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(501, 152);
            this.groupBox4.TabIndex = 91;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "结算设置(元/每件)";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.optDZDNo);
            this.panel2.Controls.Add(this.optDZDYes);
            this.panel2.Location = new System.Drawing.Point(77, 70);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(74, 47);
            this.panel2.TabIndex = 76;
            // 
            // optDZDNo
            // 
            this.optDZDNo.AutoSize = true;
            this.optDZDNo.Location = new System.Drawing.Point(12, 23);
            this.optDZDNo.Name = "optDZDNo";
            this.optDZDNo.Size = new System.Drawing.Size(37, 17);
            this.optDZDNo.TabIndex = 95;
            this.optDZDNo.TabStop = true;
            this.optDZDNo.Text = "否";
            this.optDZDNo.UseVisualStyleBackColor = true;
            // 
            // optDZDYes
            // 
            this.optDZDYes.AutoSize = true;
            this.optDZDYes.Location = new System.Drawing.Point(12, 2);
            this.optDZDYes.Name = "optDZDYes";
            this.optDZDYes.Size = new System.Drawing.Size(37, 17);
            this.optDZDYes.TabIndex = 93;
            this.optDZDYes.TabStop = true;
            this.optDZDYes.Text = "是";
            this.optDZDYes.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(3, 71);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 17);
            this.label22.TabIndex = 94;
            this.label22.Text = "需要对账单";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(322, 74);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(167, 13);
            this.label21.TabIndex = 92;
            this.label21.Text = "新疆/西藏/青海/宁夏/云南五省";
            // 
            // infoPriceRegionD
            // 
            this.infoPriceRegionD.Location = new System.Drawing.Point(248, 95);
            this.infoPriceRegionD.MaskInput = "nn.nn";
            this.infoPriceRegionD.MaxValue = 99.99D;
            this.infoPriceRegionD.MinValue = 0D;
            this.infoPriceRegionD.Name = "infoPriceRegionD";
            this.infoPriceRegionD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoPriceRegionD.PromptChar = ' ';
            this.infoPriceRegionD.Size = new System.Drawing.Size(69, 22);
            this.infoPriceRegionD.TabIndex = 91;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(194, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 90;
            this.label15.Text = "D区邮费";
            // 
            // infoPriceRegionC
            // 
            this.infoPriceRegionC.Location = new System.Drawing.Point(248, 69);
            this.infoPriceRegionC.MaskInput = "nn.nn";
            this.infoPriceRegionC.MaxValue = 99.99D;
            this.infoPriceRegionC.MinValue = 0D;
            this.infoPriceRegionC.Name = "infoPriceRegionC";
            this.infoPriceRegionC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoPriceRegionC.PromptChar = ' ';
            this.infoPriceRegionC.Size = new System.Drawing.Size(69, 22);
            this.infoPriceRegionC.TabIndex = 89;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(194, 73);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 13);
            this.label14.TabIndex = 88;
            this.label14.Text = "C区邮费";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(322, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(111, 13);
            this.label13.TabIndex = 87;
            this.label13.Text = "浙江/江苏/安徽三省";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(322, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 86;
            this.label12.Text = "上海";
            // 
            // infoPriceRegionB
            // 
            this.infoPriceRegionB.Location = new System.Drawing.Point(248, 43);
            this.infoPriceRegionB.MaskInput = "nn.nn";
            this.infoPriceRegionB.MaxValue = 99.99D;
            this.infoPriceRegionB.MinValue = 0D;
            this.infoPriceRegionB.Name = "infoPriceRegionB";
            this.infoPriceRegionB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoPriceRegionB.PromptChar = ' ';
            this.infoPriceRegionB.Size = new System.Drawing.Size(69, 22);
            this.infoPriceRegionB.TabIndex = 85;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(195, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 84;
            this.label4.Text = "B区邮费";
            // 
            // infoPriceRegionA
            // 
            this.infoPriceRegionA.Location = new System.Drawing.Point(248, 17);
            this.infoPriceRegionA.MaskInput = "nn.nn";
            this.infoPriceRegionA.MaxValue = 99.99D;
            this.infoPriceRegionA.MinValue = 0D;
            this.infoPriceRegionA.Name = "infoPriceRegionA";
            this.infoPriceRegionA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoPriceRegionA.PromptChar = ' ';
            this.infoPriceRegionA.Size = new System.Drawing.Size(69, 22);
            this.infoPriceRegionA.TabIndex = 83;
            // 
            // infoPriceService
            // 
            this.infoPriceService.Location = new System.Drawing.Point(77, 43);
            this.infoPriceService.MaskInput = "nn.nn";
            this.infoPriceService.MaxValue = 99.99D;
            this.infoPriceService.MinValue = 0D;
            this.infoPriceService.Name = "infoPriceService";
            this.infoPriceService.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoPriceService.PromptChar = ' ';
            this.infoPriceService.Size = new System.Drawing.Size(74, 22);
            this.infoPriceService.TabIndex = 82;
            // 
            // infoPriceCover
            // 
            this.infoPriceCover.Location = new System.Drawing.Point(77, 17);
            this.infoPriceCover.MaskInput = "nn.nn";
            this.infoPriceCover.MaxValue = 99.99D;
            this.infoPriceCover.MinValue = 0D;
            this.infoPriceCover.Name = "infoPriceCover";
            this.infoPriceCover.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoPriceCover.PromptChar = ' ';
            this.infoPriceCover.Size = new System.Drawing.Size(74, 22);
            this.infoPriceCover.TabIndex = 81;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(18, 47);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 13);
            this.label27.TabIndex = 77;
            this.label27.Text = "服务费";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(322, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 65;
            this.label6.Text = "其他区域";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(18, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(55, 13);
            this.label28.TabIndex = 76;
            this.label28.Text = "信封费";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(194, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 67;
            this.label7.Text = "A区邮费";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.infoSenderAddressB);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.infoSenderPostCodeB);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.infoSenderTelB);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.infoSenderPersonB);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Location = new System.Drawing.Point(9, 183);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(752, 80);
            this.groupBox3.TabIndex = 90;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "寄件方信息(B组)";
            // 
            // infoSenderAddressB
            // 
            this.infoSenderAddressB.Location = new System.Drawing.Point(317, 43);
            this.infoSenderAddressB.Name = "infoSenderAddressB";
            this.infoSenderAddressB.Size = new System.Drawing.Size(412, 22);
            this.infoSenderAddressB.TabIndex = 71;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(265, 47);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(48, 13);
            this.label23.TabIndex = 75;
            this.label23.Text = "地址";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSenderPostCodeB
            // 
            this.infoSenderPostCodeB.Location = new System.Drawing.Point(77, 43);
            this.infoSenderPostCodeB.Name = "infoSenderPostCodeB";
            this.infoSenderPostCodeB.Size = new System.Drawing.Size(170, 22);
            this.infoSenderPostCodeB.TabIndex = 70;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(23, 47);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(48, 13);
            this.label24.TabIndex = 74;
            this.label24.Text = "邮编";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSenderTelB
            // 
            this.infoSenderTelB.Location = new System.Drawing.Point(317, 15);
            this.infoSenderTelB.Name = "infoSenderTelB";
            this.infoSenderTelB.Size = new System.Drawing.Size(172, 22);
            this.infoSenderTelB.TabIndex = 69;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(265, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(48, 13);
            this.label25.TabIndex = 73;
            this.label25.Text = "电话";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSenderPersonB
            // 
            this.infoSenderPersonB.Location = new System.Drawing.Point(77, 16);
            this.infoSenderPersonB.Name = "infoSenderPersonB";
            this.infoSenderPersonB.Size = new System.Drawing.Size(170, 22);
            this.infoSenderPersonB.TabIndex = 68;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(23, 20);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(48, 13);
            this.label26.TabIndex = 72;
            this.label26.Text = "姓名";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.infoSenderAddressA);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.infoSenderPostCodeA);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.infoSenderTelA);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.infoSenderPersonA);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Location = new System.Drawing.Point(9, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(752, 72);
            this.groupBox2.TabIndex = 89;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "寄件方信息(A组)";
            // 
            // infoSenderAddressA
            // 
            this.infoSenderAddressA.Location = new System.Drawing.Point(317, 43);
            this.infoSenderAddressA.Name = "infoSenderAddressA";
            this.infoSenderAddressA.Size = new System.Drawing.Size(411, 22);
            this.infoSenderAddressA.TabIndex = 71;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(261, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 17);
            this.label17.TabIndex = 75;
            this.label17.Text = "地址";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSenderPostCodeA
            // 
            this.infoSenderPostCodeA.Location = new System.Drawing.Point(77, 43);
            this.infoSenderPostCodeA.Name = "infoSenderPostCodeA";
            this.infoSenderPostCodeA.Size = new System.Drawing.Size(170, 22);
            this.infoSenderPostCodeA.TabIndex = 70;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(20, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 17);
            this.label18.TabIndex = 74;
            this.label18.Text = "邮编";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSenderTelA
            // 
            this.infoSenderTelA.Location = new System.Drawing.Point(317, 15);
            this.infoSenderTelA.Name = "infoSenderTelA";
            this.infoSenderTelA.Size = new System.Drawing.Size(171, 22);
            this.infoSenderTelA.TabIndex = 69;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(261, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 17);
            this.label19.TabIndex = 73;
            this.label19.Text = "电话";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSenderPersonA
            // 
            this.infoSenderPersonA.Location = new System.Drawing.Point(77, 16);
            this.infoSenderPersonA.Name = "infoSenderPersonA";
            this.infoSenderPersonA.Size = new System.Drawing.Size(170, 22);
            this.infoSenderPersonA.TabIndex = 68;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(20, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 17);
            this.label20.TabIndex = 72;
            this.label20.Text = "姓名";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.infoTaxNo);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.infoCustomerCode);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.infoDossierNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.infoCustomerID);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.infoCompany);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.infoCustomer);
            this.groupBox1.Location = new System.Drawing.Point(9, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(752, 100);
            this.groupBox1.TabIndex = 88;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基础信息";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(502, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 81;
            this.label8.Text = "税号";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoTaxNo
            // 
            appearance1.BackColorDisabled = System.Drawing.Color.White;
            this.infoTaxNo.Appearance = appearance1;
            this.infoTaxNo.Location = new System.Drawing.Point(559, 68);
            this.infoTaxNo.Name = "infoTaxNo";
            this.infoTaxNo.ReadOnly = true;
            this.infoTaxNo.Size = new System.Drawing.Size(170, 22);
            this.infoTaxNo.TabIndex = 80;
            this.infoTaxNo.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(257, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 79;
            this.label5.Text = "客户编码";
            // 
            // infoCustomerCode
            // 
            appearance2.BackColorDisabled = System.Drawing.Color.White;
            this.infoCustomerCode.Appearance = appearance2;
            this.infoCustomerCode.Location = new System.Drawing.Point(317, 68);
            this.infoCustomerCode.Name = "infoCustomerCode";
            this.infoCustomerCode.ReadOnly = true;
            this.infoCustomerCode.Size = new System.Drawing.Size(170, 22);
            this.infoCustomerCode.TabIndex = 78;
            this.infoCustomerCode.TabStop = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(17, 72);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 77;
            this.label16.Text = "归档号";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDossierNo
            // 
            appearance3.BackColorDisabled = System.Drawing.Color.White;
            this.infoDossierNo.Appearance = appearance3;
            this.infoDossierNo.Location = new System.Drawing.Point(77, 68);
            this.infoDossierNo.Name = "infoDossierNo";
            this.infoDossierNo.ReadOnly = true;
            this.infoDossierNo.Size = new System.Drawing.Size(170, 22);
            this.infoDossierNo.TabIndex = 76;
            this.infoDossierNo.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(17, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "客户ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomerID
            // 
            this.infoCustomerID.Location = new System.Drawing.Point(77, 16);
            this.infoCustomerID.Name = "infoCustomerID";
            this.infoCustomerID.ReadOnly = true;
            this.infoCustomerID.Size = new System.Drawing.Size(170, 22);
            this.infoCustomerID.TabIndex = 1;
            this.infoCustomerID.TabStop = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(257, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 73;
            this.label10.Text = "所属公司";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.infoCompany.Appearance = appearance4;
            this.infoCompany.Location = new System.Drawing.Point(317, 16);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(411, 22);
            this.infoCompany.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 75;
            this.label11.Text = "客户名称";
            // 
            // infoCustomer
            // 
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            this.infoCustomer.Appearance = appearance5;
            this.infoCustomer.Location = new System.Drawing.Point(77, 42);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(410, 22);
            this.infoCustomer.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.chkEmailNo);
            this.panel3.Controls.Add(this.chkEmailYes);
            this.panel3.Location = new System.Drawing.Point(83, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(141, 23);
            this.panel3.TabIndex = 95;
            // 
            // chkEmailNo
            // 
            this.chkEmailNo.AutoSize = true;
            this.chkEmailNo.Location = new System.Drawing.Point(72, 2);
            this.chkEmailNo.Name = "chkEmailNo";
            this.chkEmailNo.Size = new System.Drawing.Size(37, 17);
            this.chkEmailNo.TabIndex = 95;
            this.chkEmailNo.TabStop = true;
            this.chkEmailNo.Text = "否";
            this.chkEmailNo.UseVisualStyleBackColor = true;
            // 
            // chkEmailYes
            // 
            this.chkEmailYes.AutoSize = true;
            this.chkEmailYes.Location = new System.Drawing.Point(12, 2);
            this.chkEmailYes.Name = "chkEmailYes";
            this.chkEmailYes.Size = new System.Drawing.Size(37, 17);
            this.chkEmailYes.TabIndex = 93;
            this.chkEmailYes.TabStop = true;
            this.chkEmailYes.Text = "是";
            this.chkEmailYes.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(11, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 17);
            this.label30.TabIndex = 96;
            this.label30.Text = "签收通知";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.infoSendEmailStartDT);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.panel3);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Location = new System.Drawing.Point(514, 264);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(247, 75);
            this.groupBox5.TabIndex = 93;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "邮件通知";
            // 
            // infoSendEmailStartDT
            // 
            this.infoSendEmailStartDT.Location = new System.Drawing.Point(84, 47);
            this.infoSendEmailStartDT.Name = "infoSendEmailStartDT";
            this.infoSendEmailStartDT.Size = new System.Drawing.Size(138, 22);
            this.infoSendEmailStartDT.TabIndex = 98;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(11, 49);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(71, 17);
            this.label31.TabIndex = 97;
            this.label31.Text = "开始日期";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.infoAPIStartDT);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.panel4);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Location = new System.Drawing.Point(514, 341);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(247, 75);
            this.groupBox7.TabIndex = 94;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "平台推送";
            // 
            // infoAPIStartDT
            // 
            this.infoAPIStartDT.Location = new System.Drawing.Point(84, 47);
            this.infoAPIStartDT.Name = "infoAPIStartDT";
            this.infoAPIStartDT.Size = new System.Drawing.Size(138, 22);
            this.infoAPIStartDT.TabIndex = 98;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(11, 49);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(71, 17);
            this.label33.TabIndex = 97;
            this.label33.Text = "开始日期";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.chkAPINo);
            this.panel4.Controls.Add(this.chkAPIYes);
            this.panel4.Location = new System.Drawing.Point(83, 21);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(141, 23);
            this.panel4.TabIndex = 95;
            // 
            // chkAPINo
            // 
            this.chkAPINo.AutoSize = true;
            this.chkAPINo.Location = new System.Drawing.Point(72, 2);
            this.chkAPINo.Name = "chkAPINo";
            this.chkAPINo.Size = new System.Drawing.Size(37, 17);
            this.chkAPINo.TabIndex = 95;
            this.chkAPINo.TabStop = true;
            this.chkAPINo.Text = "否";
            this.chkAPINo.UseVisualStyleBackColor = true;
            // 
            // chkAPIYes
            // 
            this.chkAPIYes.AutoSize = true;
            this.chkAPIYes.Location = new System.Drawing.Point(12, 2);
            this.chkAPIYes.Name = "chkAPIYes";
            this.chkAPIYes.Size = new System.Drawing.Size(37, 17);
            this.chkAPIYes.TabIndex = 93;
            this.chkAPIYes.TabStop = true;
            this.chkAPIYes.Text = "是";
            this.chkAPIYes.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(11, 22);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(71, 17);
            this.label34.TabIndex = 96;
            this.label34.Text = "是否推送";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmCustomerEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 672);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmCustomerEdit";
            this.Text = "客户信息（快递单系统）";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoReciptCusdefine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoReciptOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoReciptEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoReciptFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoReciptTel)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPriceRegionD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPriceRegionC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPriceRegionB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPriceRegionA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPriceService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPriceCover)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderAddressB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderPostCodeB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderTelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderPersonB)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderAddressA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderPostCodeA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderTelA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderPersonA)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoTaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDossierNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoSendEmailStartDT)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoAPIStartDT)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GroupBox groupBox6;
        private Label label9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoReciptEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoReciptFax;
        private Label label2;
        private Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoReciptTel;
        private GroupBox groupBox4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPriceService;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPriceCover;
        private Label label27;
        private Label label6;
        private Label label28;
        private Label label7;
        private GroupBox groupBox3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSenderAddressB;
        private Label label23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSenderPostCodeB;
        private Label label24;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSenderTelB;
        private Label label25;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSenderPersonB;
        private Label label26;
        private GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSenderAddressA;
        private Label label17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSenderPostCodeA;
        private Label label18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSenderTelA;
        private Label label19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSenderPersonA;
        private Label label20;
        private GroupBox groupBox1;
        private Label label8;
        /// <summary>
        /// Display-only: filled by LoadData and not written by SaveData, like infoCustomerCode and
        /// infoDossierNo.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoTaxNo;
        private Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerCode;
        private Label label16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoDossierNo;
        private Label label1;
        /// <summary>
        /// Shows the loaded ID; the saved customer ID comes from infoCustomer.Tag.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerID;
        private Label label10;
        /// <summary>
        /// Holds the company name for display and the company ID in Tag; LoadData disables it in
        /// both modes.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCompany;
        private Label label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Label label21;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPriceRegionD;
        private Label label15;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPriceRegionC;
        private Label label14;
        private Label label13;
        private Label label12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPriceRegionB;
        private Label label4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoPriceRegionA;
        private Panel panel2;
        /// <summary>
        /// Both radios sit in panel2, so checking one unchecks the other. The email pair in panel3
        /// and the push pair in panel4 work the same way, and the CheckedChanged handlers depend on
        /// this.
        /// </summary>
        private RadioButton optDZDNo;
        private RadioButton optDZDYes;
        private Label label22;
        private Label label29;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoReciptOther;
        private Panel panel3;
        private RadioButton chkEmailNo;
        private RadioButton chkEmailYes;
        private Label label30;
        private GroupBox groupBox5;
        /// <summary>
        /// Made read-only and cleared to DBNull whenever chkEmailYes is unchecked; infoAPIStartDT
        /// follows chkAPIYes in the same way.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoSendEmailStartDT;
        private Label label31;
        private Label label32;
        /// <summary>
        /// Multi-line without word wrap; its line breaks are stored as "[换行]" markers and restored
        /// on load.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoReciptCusdefine;
        private GroupBox groupBox7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoAPIStartDT;
        private Label label33;
        private Panel panel4;
        private RadioButton chkAPINo;
        private RadioButton chkAPIYes;
        private Label label34;
    }
}
