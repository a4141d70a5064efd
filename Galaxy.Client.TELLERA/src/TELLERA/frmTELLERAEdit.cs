/*
 * Edits one courier waybill in a modal dialog. ShowForm takes a key, wires the toolbar buttons and
 * editor events, and fills the lookup lists. LoadData then either clears every field for a new
 * waybill or copies the single matching row of tellera.v_tellera into them. SaveData checks the
 * customer and the pairing of tracking number and courier type, packs the fields into an XML
 * document for an insert or update procedure, remembers the sender in RunTime.NewTELLERA and
 * reloads. The EMSID field drives every step: empty means new, and it takes the insert result so
 * that printing, postage changes and reloads address the saved row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using System.Drawing;


namespace Galaxy.Client.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
	/// <summary>
	/// Builds on the shared edit form, whose panel1, toolbar and status lines this class fills. The
	/// window is fixed-size at 714 by 517.
	/// </summary>
	public class frmTELLERAEdit : Galaxy.Client.Smart.FormBase.frmEdit
	{
        /// <summary>
        /// Key of the waybill being edited, with the empty string meaning a new one. ShowForm sets
        /// it, SaveData replaces it with the insert result, and "save and new" clears it again.
        /// </summary>
        private String EMSID = "";
        /// <summary>
        /// Set by each successful save and never reset, so a later failed save still leaves
        /// ShowForm returning OK.
        /// </summary>
        bool isChanged = false;
        /// <summary>
        /// Public so a caller can hide the plain Save button before calling ShowForm, since
        /// LoadData reads it on every run. The save-and-print button is not affected by it.
        /// </summary>
        public bool AllowBtnSave = true;
        
        #region 生成的代码
        
        /// <summary>
        /// No component is ever added to this container, so it stays null and Dispose checks for
        /// that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCusDefine;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoGroupID;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox infoRegionID;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRecCompany;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRecPerson;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRecTel;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRecAddress;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRecPostcode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton chkSenderInfoB;
        private System.Windows.Forms.RadioButton chkSenderInfoA;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSenderPerson;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSenderTel;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSenderAddress;
        private System.Windows.Forms.Label label16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSenderPostcode;
        private System.Windows.Forms.Label label17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoEMSID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoTELLERANo;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmountAdjust;
        private System.Windows.Forms.CheckBox chkNewAfterSave;
        private System.Windows.Forms.CheckBox chkUseLastSender;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoProvince;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCategory;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button ablebtnTELLERACategoryEn;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCity;
        private System.Windows.Forms.Label label20;
        
        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Lays out panel1 as header fields, a sender group and a receiver group. panel2 sits on
        /// the form itself and holds the two checkboxes that decide what follows a save. Postage is
        /// a read-only currency editor bounded 0 to 100, and the customer editor is read-only. Only
        /// the category toggle button gets a handler here; InitEvent attaches the rest.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.infoCusDefine = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.infoCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoProvince = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.infoAmountAdjust = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoGroupID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoRegionID = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.infoRecCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoRecPerson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoRecTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoRecAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoRecPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSenderInfoB = new System.Windows.Forms.RadioButton();
            this.chkSenderInfoA = new System.Windows.Forms.RadioButton();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.infoSenderPerson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.infoSenderTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.infoSenderAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.infoSenderPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoEMSID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoTELLERANo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkNewAfterSave = new System.Windows.Forms.CheckBox();
            this.chkUseLastSender = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.infoCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ablebtnTELLERACategoryEn = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDefine)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPostcode)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderPostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEMSID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTELLERANo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ablebtnTELLERACategoryEn);
            this.panel1.Controls.Add(this.infoCategory);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.infoCusDefine);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.infoEMSID);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.infoTELLERANo);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Size = new System.Drawing.Size(714, 485);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoTELLERANo, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.infoEMSID, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.label11, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDefine, 0);
            this.panel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel1.Controls.SetChildIndex(this.label19, 0);
            this.panel1.Controls.SetChildIndex(this.infoCategory, 0);
            this.panel1.Controls.SetChildIndex(this.ablebtnTELLERACategoryEn, 0);
            // 
            // infoCusDefine
            // 
            this.infoCusDefine.Location = new System.Drawing.Point(427, 44);
            this.infoCusDefine.Name = "infoCusDefine";
            this.infoCusDefine.ReadOnly = true;
            this.infoCusDefine.Size = new System.Drawing.Size(256, 22);
            this.infoCusDefine.TabIndex = 46;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(350, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 14);
            this.label11.TabIndex = 45;
            this.label11.Text = "客户自定义";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.infoCity);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.infoProvince);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.infoAmountAdjust);
            this.groupBox2.Controls.Add(this.infoGroupID);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.infoRegionID);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.infoRecCompany);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.infoRecPerson);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.infoRecTel);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.infoRecAddress);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.infoRecPostcode);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(10, 280);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(689, 163);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收件人";
            // 
            // infoCity
            // 
            this.infoCity.Location = new System.Drawing.Point(78, 129);
            this.infoCity.Name = "infoCity";
            this.infoCity.Size = new System.Drawing.Size(92, 22);
            this.infoCity.TabIndex = 126;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(3, 133);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 13);
            this.label20.TabIndex = 125;
            this.label20.Text = "城市";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoProvince
            // 
            this.infoProvince.Location = new System.Drawing.Point(78, 103);
            this.infoProvince.Name = "infoProvince";
            this.infoProvince.Size = new System.Drawing.Size(92, 22);
            this.infoProvince.TabIndex = 124;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(3, 107);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 13);
            this.label18.TabIndex = 123;
            this.label18.Text = "省份";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(530, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "资费调整";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAmountAdjust
            // 
            editorButton1.Text = "...";
            this.infoAmountAdjust.ButtonsRight.Add(editorButton1);
            this.infoAmountAdjust.Location = new System.Drawing.Point(590, 104);
            this.infoAmountAdjust.MaxValue = 100D;
            this.infoAmountAdjust.MinValue = 0D;
            this.infoAmountAdjust.Name = "infoAmountAdjust";
            this.infoAmountAdjust.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Currency;
            this.infoAmountAdjust.PromptChar = ' ';
            this.infoAmountAdjust.ReadOnly = true;
            this.infoAmountAdjust.Size = new System.Drawing.Size(83, 22);
            this.infoAmountAdjust.TabIndex = 29;
            // 
            // infoGroupID
            // 
            this.infoGroupID.Location = new System.Drawing.Point(410, 104);
            this.infoGroupID.Name = "infoGroupID";
            this.infoGroupID.Size = new System.Drawing.Size(92, 22);
            this.infoGroupID.TabIndex = 28;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(350, 107);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 27;
            this.label12.Text = "分组标志";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRegionID
            // 
            this.infoRegionID.FormattingEnabled = true;
            this.infoRegionID.Location = new System.Drawing.Point(249, 103);
            this.infoRegionID.Name = "infoRegionID";
            this.infoRegionID.Size = new System.Drawing.Size(92, 21);
            this.infoRegionID.TabIndex = 24;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(189, 107);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "区域标志";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRecCompany
            // 
            editorButton2.Text = "选择";
            this.infoRecCompany.ButtonsRight.Add(editorButton2);
            this.infoRecCompany.Location = new System.Drawing.Point(78, 20);
            this.infoRecCompany.Name = "infoRecCompany";
            this.infoRecCompany.Size = new System.Drawing.Size(595, 22);
            this.infoRecCompany.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(18, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "单位";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRecPerson
            // 
            this.infoRecPerson.Location = new System.Drawing.Point(78, 48);
            this.infoRecPerson.Name = "infoRecPerson";
            this.infoRecPerson.Size = new System.Drawing.Size(263, 22);
            this.infoRecPerson.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(18, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "姓名";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRecTel
            // 
            this.infoRecTel.Location = new System.Drawing.Point(410, 48);
            this.infoRecTel.Name = "infoRecTel";
            this.infoRecTel.Size = new System.Drawing.Size(263, 22);
            this.infoRecTel.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(350, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "电话";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRecAddress
            // 
            this.infoRecAddress.Location = new System.Drawing.Point(249, 76);
            this.infoRecAddress.Name = "infoRecAddress";
            this.infoRecAddress.Size = new System.Drawing.Size(424, 22);
            this.infoRecAddress.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(189, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "地址";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRecPostcode
            // 
            this.infoRecPostcode.Location = new System.Drawing.Point(78, 76);
            this.infoRecPostcode.Name = "infoRecPostcode";
            this.infoRecPostcode.Size = new System.Drawing.Size(92, 22);
            this.infoRecPostcode.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(18, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "邮编";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkSenderInfoB);
            this.groupBox1.Controls.Add(this.chkSenderInfoA);
            this.groupBox1.Controls.Add(this.infoCustomer);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.infoSenderPerson);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.infoSenderTel);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.infoSenderAddress);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.infoSenderPostcode);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Location = new System.Drawing.Point(10, 140);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(689, 134);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "寄件人";
            // 
            // chkSenderInfoB
            // 
            this.chkSenderInfoB.Location = new System.Drawing.Point(224, 17);
            this.chkSenderInfoB.Name = "chkSenderInfoB";
            this.chkSenderInfoB.Size = new System.Drawing.Size(129, 17);
            this.chkSenderInfoB.TabIndex = 34;
            this.chkSenderInfoB.Text = "使用B组寄件人信息";
            this.chkSenderInfoB.UseVisualStyleBackColor = true;
            // 
            // chkSenderInfoA
            // 
            this.chkSenderInfoA.Checked = true;
            this.chkSenderInfoA.Location = new System.Drawing.Point(82, 17);
            this.chkSenderInfoA.Name = "chkSenderInfoA";
            this.chkSenderInfoA.Size = new System.Drawing.Size(129, 17);
            this.chkSenderInfoA.TabIndex = 33;
            this.chkSenderInfoA.TabStop = true;
            this.chkSenderInfoA.Text = "使用A组寄件人信息";
            this.chkSenderInfoA.UseVisualStyleBackColor = true;
            // 
            // infoCustomer
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.infoCustomer.Appearance = appearance1;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            editorButton3.Text = "选择";
            this.infoCustomer.ButtonsRight.Add(editorButton3);
            this.infoCustomer.Location = new System.Drawing.Point(78, 42);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(595, 22);
            this.infoCustomer.TabIndex = 24;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(18, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 12);
            this.label13.TabIndex = 23;
            this.label13.Text = "客户名称";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoSenderPerson
            // 
            this.infoSenderPerson.Location = new System.Drawing.Point(78, 70);
            this.infoSenderPerson.Name = "infoSenderPerson";
            this.infoSenderPerson.Size = new System.Drawing.Size(263, 22);
            this.infoSenderPerson.TabIndex = 26;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(18, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "姓名";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoSenderTel
            // 
            this.infoSenderTel.Location = new System.Drawing.Point(410, 70);
            this.infoSenderTel.Name = "infoSenderTel";
            this.infoSenderTel.Size = new System.Drawing.Size(263, 22);
            this.infoSenderTel.TabIndex = 28;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(350, 74);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "电话";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoSenderAddress
            // 
            this.infoSenderAddress.Location = new System.Drawing.Point(249, 98);
            this.infoSenderAddress.Name = "infoSenderAddress";
            this.infoSenderAddress.Size = new System.Drawing.Size(424, 22);
            this.infoSenderAddress.TabIndex = 32;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(189, 102);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 13);
            this.label16.TabIndex = 31;
            this.label16.Text = "地址";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoSenderPostcode
            // 
            this.infoSenderPostcode.Location = new System.Drawing.Point(78, 98);
            this.infoSenderPostcode.Name = "infoSenderPostcode";
            this.infoSenderPostcode.Size = new System.Drawing.Size(92, 22);
            this.infoSenderPostcode.TabIndex = 30;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(18, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = "邮编";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoEMSID
            // 
            this.infoEMSID.Location = new System.Drawing.Point(88, 16);
            this.infoEMSID.Name = "infoEMSID";
            this.infoEMSID.ReadOnly = true;
            this.infoEMSID.Size = new System.Drawing.Size(120, 22);
            this.infoEMSID.TabIndex = 38;
            // 
            // infoTELLERANo
            // 
            this.infoTELLERANo.Location = new System.Drawing.Point(88, 44);
            this.infoTELLERANo.Name = "infoTELLERANo";
            this.infoTELLERANo.Size = new System.Drawing.Size(120, 22);
            this.infoTELLERANo.TabIndex = 40;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(28, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 14);
            this.label7.TabIndex = 39;
            this.label7.Text = "EMS编号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(88, 73);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoRemark.Size = new System.Drawing.Size(595, 48);
            this.infoRemark.TabIndex = 42;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(28, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 18);
            this.label8.TabIndex = 41;
            this.label8.Text = "备注";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(28, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 12);
            this.label1.TabIndex = 37;
            this.label1.Text = "EMSID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkNewAfterSave
            // 
            this.chkNewAfterSave.Location = new System.Drawing.Point(15, 3);
            this.chkNewAfterSave.Name = "chkNewAfterSave";
            this.chkNewAfterSave.Size = new System.Drawing.Size(123, 21);
            this.chkNewAfterSave.TabIndex = 47;
            this.chkNewAfterSave.Text = "保存后立即新增";
            this.chkNewAfterSave.UseVisualStyleBackColor = true;
            // 
            // chkUseLastSender
            // 
            this.chkUseLastSender.Location = new System.Drawing.Point(134, 3);
            this.chkUseLastSender.Name = "chkUseLastSender";
            this.chkUseLastSender.Size = new System.Drawing.Size(171, 21);
            this.chkUseLastSender.TabIndex = 48;
            this.chkUseLastSender.Text = "新增时使用上次寄件人";
            this.chkUseLastSender.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkUseLastSender);
            this.panel2.Controls.Add(this.chkNewAfterSave);
            this.panel2.Location = new System.Drawing.Point(424, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(284, 27);
            this.panel2.TabIndex = 49;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(367, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 47;
            this.label19.Text = "快递类型";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCategory
            // 
            this.infoCategory.Location = new System.Drawing.Point(427, 16);
            this.infoCategory.Name = "infoCategory";
            this.infoCategory.ReadOnly = true;
            this.infoCategory.Size = new System.Drawing.Size(133, 22);
            this.infoCategory.TabIndex = 48;
            // 
            // ablebtnTELLERACategoryEn
            // 
            this.ablebtnTELLERACategoryEn.Location = new System.Drawing.Point(573, 17);
            this.ablebtnTELLERACategoryEn.Name = "ablebtnTELLERACategoryEn";
            this.ablebtnTELLERACategoryEn.Size = new System.Drawing.Size(110, 22);
            this.ablebtnTELLERACategoryEn.TabIndex = 49;
            this.ablebtnTELLERACategoryEn.Text = "禁止/允许修改";
            this.ablebtnTELLERACategoryEn.UseVisualStyleBackColor = true;
            this.ablebtnTELLERACategoryEn.Click += new System.EventHandler(this.ablebtnTELLERACategoryEn_Click);
            // 
            // frmTELLERAEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 517);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmTELLERAEdit";
            this.Text = "快递单";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDefine)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGroupID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRecPostcode)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSenderPostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoEMSID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTELLERANo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 成员方法
        /// <summary>
        /// Only builds the controls. A form shown without ShowForm therefore has no toolbar buttons
        /// from InitEvent, no lookup lists and no data.
        /// </summary>
        public frmTELLERAEdit()
		{
			InitializeComponent();
        }

        /// <summary>
        /// args[0] is the waybill key, empty for a new one. The result is OK only if at least one
        /// save succeeded while the dialog was open, not based on how the dialog was closed.
        /// </summary>
        public DialogResult ShowForm(params String[] args)
        {
            // Only the first argument is read; any further ones are ignored.
            EMSID = args[0];

            // Events and lookup lists must be set up before LoadData fills the controls.
            InitEvent();
            InitForm();

            // LoadData has already shown the error, so the dialog is simply not opened.
            if (!LoadData()) 
                return DialogResult.Cancel;

            // Blocks until the user closes the window; every save in the meantime goes through the
            // toolbar handlers.
            this.ShowDialog();

            if (!isChanged)
                return DialogResult.Cancel;
            else
                return DialogResult.OK;
        }

        /// <summary>
        /// Fills the courier type list and the region list, and binds the province editor to a
        /// selection form. Each courier code comes in a plain and an _rm form. The type editor
        /// stays read-only until the toggle button frees it.
        /// </summary>
        void InitForm()
        {
            // The empty first item allows "no courier type", which SaveData accepts only together
            // with an empty tracking number.
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromArray(infoCategory, new String[] { "", "tellera", "tellera_rm", "sf", "sf_rm", "yt", "yt_rm" });
       
            // The leading comma gives an empty first entry so a region can be left unset.
            infoRegionID.DataSource = ",A,B,C,D".Split(',');
            statusBar.Visible = true;
            // Provinces come from tellera.addressprov ordered by pid, with pid as the key column
            // and pname as the shown text.
            Galaxy.Client.Smart.ultTextEditorHelper.GXToSelectForm(infoProvince, "选择省份直辖市",
                @"select * from tellera.addressprov order by pid",
                "pid", "",
                "pname");
           
        }

        /// <summary>
        /// Adds four toolbar buttons and attaches the editor handlers. LoadData finds three of
        /// these buttons by the same caption strings, so a renamed caption must be renamed there as
        /// well.
        /// </summary>
        void InitEvent()
        {
            AddButton("保存", delegate
            {
                // Plain save: after storing, the form either reloads the same waybill or clears
                // for a new one, depending on the "save and new" checkbox.
                SaveData(false);
            });

            AddButton("保存并打印", delegate
            {
                SaveData(true);
            });

            AddButton("打印", delegate
            {
                // Prints the current EMSID, which is why this button is hidden for an unsaved
                // waybill. The tellera print format is passed whatever courier type is set.
                using (frmTELLERAPrintHelper frm = new frmTELLERAPrintHelper(EMSID, PrintFormat.tellera))
                {
                    frm.ShowDialog();
                }
            });

            AddButton("显示内附发票", delegate
            {
                using (frmInvoice frm = new frmInvoice())
                {
                    // Opens the invoice enclosed with this waybill, keyed by the same EMSID.
                    frm.ShowForm(EMSID);
                }
            });

            // The postage editor is read-only, so its "..." button is the only way this form
            // changes the amount.
            infoAmountAdjust.EditorButtonClick += delegate
            {
                UpdateAmountAdjust();
            };

            // Click also fires when the already checked button is clicked again; that just reloads
            // the same sender set.
            chkSenderInfoA.Click += delegate
            {
                FillCustomerTELLERAInfo();
            };

            chkSenderInfoB.Click += delegate
            {
                FillCustomerTELLERAInfo();
            };

            // The customer can only be set through the selection form, because its editor is
            // read-only.
            infoCustomer.EditorButtonClick += delegate
            {
                SelectCustomer();
            };

            // Opens the receiver list of the chosen customer and copies the selected receiver into
            // the receiver fields.
            infoRecCompany.EditorButtonClick += delegate
            {
                FillReceiverInfo();
            };

            // Changing the province picks its region automatically; an unknown province leaves the
            // region as it was.
            infoProvince.ValueChanged += delegate
            {
                // The lookup is by the displayed province name, not by its key.
                Galaxy.Client.TELLERA.TELLERAProvinceInfo infoProvinceInfo = Galaxy.Client.TELLERA.ProvinceHelper.GetTelleraProvinceInfo(infoProvince.Text);
                if (infoProvinceInfo != null)
                {
                    infoRegionID.Text = infoProvinceInfo.pregionid;
                }
            };

        }

        /// <summary>
        /// Returns false only when reading or copying the row fails; the message is shown here, so
        /// callers need only the flag. SaveData calls this to refresh and ignores the result.
        /// </summary>
        bool LoadData()
        {
            tspMain.Items["保存"].Visible = (AllowBtnSave == true);
            // Printing, the enclosed invoice and the postage button all need a saved row, so they
            // are hidden until EMSID is set.
            tspMain.Items["打印"].Visible = (EMSID != "");
            tspMain.Items["显示内附发票"].Visible = (EMSID != "");
            infoAmountAdjust.ButtonsRight[0].Visible = (EMSID != "");

            try
            {
                // An empty EMSID means a new waybill: every field is cleared so nothing from the
                // previous record remains after "save and new".
                if (EMSID == "")
                {
                    infoEMSID.Text = "";
                    infoTELLERANo.Text = "";
                    infoTELLERANo.ReadOnly = false;
                    infoCusDefine.Value = null;
                    infoRemark.Value = null;
                    infoCustomer.Tag = null;
                    infoCustomer.Value = null;
                    infoSenderPerson.Value = null;
                    infoSenderTel.Value = null;
                    infoSenderPostcode.Value = null;
                    infoSenderAddress.Value = null;
                    infoRecCompany.Tag = null;
                    infoRecCompany.Value = null;
                    infoRecPerson.Value = null;
                    infoRecTel.Value = null;
                    infoRecPostcode.Value = null;
                    infoRecAddress.Value = null;
                    infoCity.Value = null;
                    infoRegionID.Text = "";
                    infoGroupID.Text = "";
                    // A new waybill starts with zero postage adjustment, inside the editor's 0 to
                    // 100 range.
                    infoAmountAdjust.Value = 0;

                    // Clears the province through the helper so that the stored province key is
                    // emptied along with the shown name.
                    Galaxy.Client.Smart.ultTextEditorHelper.EXSetValue(infoProvince,null,null);
                    // Matches the empty first list item, so a new waybill starts with no courier
                    // type, which SaveData accepts only while the tracking number is empty too.
                    infoCategory.Text = "";
                    infoStatus1.Text = "";
                    infoStatus2.Text = "";
                    infoStatus3.Text = "";

                    // 继续使用上次的寄件人
                    if (chkUseLastSender.Checked)
                    {
                        // These values are those stored at the end of the last successful
                        // SaveData; before any save they are whatever RunTime.NewTELLERA holds.
                        infoCustomer.Tag = RunTime.NewTELLERA.CustomerID;
                        infoCustomer.Value = RunTime.NewTELLERA.CustomerName;
                        infoSenderPerson.Value = RunTime.NewTELLERA.SenderPerson;
                        infoSenderTel.Value = RunTime.NewTELLERA.SenderTel;
                        infoSenderPostcode.Value = RunTime.NewTELLERA.SenderPostcode;
                        infoSenderAddress.Value = RunTime.NewTELLERA.SenderAddress;
                    }
                }
                else
                {
                    // Quotes in EMSID are doubled because the key is put straight into the SQL
                    // text; anything other than exactly one matching row is reported as a missing
                    // waybill and makes ShowForm return Cancel without showing the form.
                    DataTable dtHead = Galaxy.Client.Smart.SQL.GetDataTable(String.Format(
                        "select * from tellera.v_tellera where emsid='{0}'", EMSID.Replace("'", "''")));
                    if (dtHead == null || dtHead.Rows.Count != 1) throw new Exception("EMS不存在!");

                    DataRow drHead = dtHead.Rows[0];

                    // Columns are read by their view names. A missing column throws here, and the
                    // catch below reports it, so ShowForm returns Cancel.
                    infoEMSID.Value = drHead["EMSID"];
                    infoTELLERANo.Value = drHead["EMS编号"];
                    infoCategory.Value = drHead["快递类型"];
                    infoCusDefine.Value = drHead["客户自定义"];
                    infoRemark.Value = drHead["摘要"];
                    infoCustomer.Tag = drHead["客户ID"];
                    infoCustomer.Value = drHead["客户名称"];
                    infoSenderPerson.Value = drHead["寄件人姓名"];
                    infoSenderTel.Value = drHead["寄件人电话"];
                    infoSenderPostcode.Value = drHead["寄件人邮编"];
                    infoSenderAddress.Value = drHead["寄件人地址"];
                    infoRecCompany.Value = drHead["收件人单位"];
                    infoRecPerson.Value = drHead["收件人姓名"];
                    infoRecTel.Value = drHead["收件人电话"];
                    infoRecPostcode.Value = drHead["收件人邮编"];
                    infoRecAddress.Value = drHead["收件人地址"];
                    Galaxy.Client.Smart.ultTextEditorHelper.EXSetValue(infoProvince, drHead, "省份", "省份ID");
                    // ToString turns a database null into an empty string for city, region and
                    // group.
                    infoCity.Value = drHead["城市"].ToString();
                    infoRegionID.Text = drHead["区域标志"].ToString();
                    infoGroupID.Value = drHead["分组标志"].ToString();
                    infoAmountAdjust.Value = drHead["资费调整"];
                    infoStatus1.Text = String.Format("制单: {0} {1}", drHead["制单人"], drHead["制单时间"]);
                    infoStatus2.Text = String.Format("签收: {0} {1}", drHead["签收人"], drHead["签收时间"]);
                    infoStatus3.Text = String.Format("妥投: {0} ", drHead["妥投信息"]);

                    // 订单号码已经被使用, 不能调整其单号
                    if (SQL.GetValue(String.Format(@"select count(*) from [tellera].[BillNoStock] where bs_emsid='{0}'", EMSID.Replace("'", "''"))) == "1")
                    {
                        // Only a returned count of exactly "1" makes the tracking number
                        // read-only.
                        infoTELLERANo.ReadOnly = true;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The print flag only adds the print dialog after a successful save. A permission or
        /// validation failure is shown and nothing is sent to the database.
        /// </summary>
        void SaveData(bool print)
        {
            try
            {
                // Permission is checked first, so a user without it sees that error before any
                // field check.
                App.HasPermissionWithException("tellera.fun.EMS操作");
                if (infoCustomer.Text == "") throw new Exception("客户不能为空!");

                // Tracking number and courier type must be set together or both left empty; a
                // number made only of spaces counts as empty, while the type is compared
                // untrimmed.
                if ((infoTELLERANo.Text.Trim() != "")
                    && (infoCategory.Text == ""))
                {
                    // For example, number "SF123" with no type fails here, and type "sf" with
                    // number "   " fails the check below.
                    throw new Exception("设置了快递号码, 同时请设置快递类型!");
                }

                if ((infoTELLERANo.Text.Trim() == "")
                    && (infoCategory.Text != ""))
                {
                    throw new Exception("设置了快递类型, 请同时设置快递号码!");
                }



                // Builds one TELLERA element whose children use the same names as the view columns
                // LoadData reads. Postage is not among them; UpdateAmountAdjust stores it on its
                // own.
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.ElementStart("TELLERA");

                // infoCustomer.Tag holds the customer key and is only filled by SelectCustomer,
                // the last-sender copy or a loaded row; the text check above guards it only
                // because the customer editor is read-only and is filled alongside the tag.
                xh.WriteElementString("客户ID", infoCustomer.Tag.ToString());
                xh.WriteElementString("快递类型", infoCategory);
                xh.WriteElementString("EMS编号", infoTELLERANo);
                xh.WriteElementString("客户自定义", infoCusDefine);
                xh.WriteElementString("摘要", infoRemark);

                xh.WriteElementString("寄件人姓名", infoSenderPerson);
                xh.WriteElementString("寄件人电话", infoSenderTel);
                xh.WriteElementString("寄件人邮编", infoSenderPostcode);
                xh.WriteElementString("寄件人地址", infoSenderAddress);

                xh.WriteElementString("收件人单位", infoRecCompany);
                xh.WriteElementString("收件人姓名", infoRecPerson);
                xh.WriteElementString("收件人电话", infoRecTel);
                xh.WriteElementString("收件人邮编", infoRecPostcode);
                xh.WriteElementString("收件人地址", infoRecAddress);
                // Region is sent as the combo text, so a value typed into the combo is sent as
                // typed even if it is not in the list.
                xh.WriteElementString("区域标志", infoRegionID.Text);
                xh.WriteElementString("分组标志", infoGroupID);

                // The province key is taken from the editor Tag, which EXSetValue fills together
                // with the displayed name.
                xh.WriteElementString("省份ID",infoProvince.Tag,false);
                xh.WriteElementString("城市",infoCity);

                xh.ElementFinish();
                xh.Finish();

                if (EMSID == "")
                {
                    // The insert procedure hands back the new key through outID; EMSID must take
                    // it before the print and reload below, since both use EMSID and an empty
                    // value would reload the form as a fresh waybill.
                    SQL.ExecProc2("tellera.p_tellera_Insert", "", xh.GetXml(), ref outID);
                    EMSID = outID;
                }
                else
                {
                    // An existing waybill is updated by key with the same XML document.
                    SQL.ExecProc2("tellera.p_tellera_Update", EMSID, xh.GetXml());
                }

                // Set before the message, the print and the reload, so a failure in any of these
                // still makes ShowForm return OK.
                isChanged = true;
                Base.ShowInfo("保存完毕!");

                // 存储最后一次保存的数据
                RunTime.NewTELLERA.CustomerID = infoCustomer.Tag.ToString();
                // Copies the sender as shown, so the "use last sender" option on the next new
                // waybill repeats exactly what was saved.
                RunTime.NewTELLERA.CustomerName = infoCustomer.Text;
                RunTime.NewTELLERA.SenderPerson = infoSenderPerson.Text;
                RunTime.NewTELLERA.SenderTel = infoSenderTel.Text;
                RunTime.NewTELLERA.SenderPostcode = infoSenderPostcode.Text;
                RunTime.NewTELLERA.SenderAddress = infoSenderAddress.Text;

                if (print)
                {
                    using (frmTELLERAPrintHelper frm = new frmTELLERAPrintHelper(EMSID, PrintFormat.tellera))
                    {
                        frm.ShowDialog();
                    }
                }

                // LoadData runs on both branches so the toolbar visibility, the status lines and
                // the read-only state of the tracking number follow the just-saved row; clearing
                // EMSID first turns the reload into a blank new waybill instead.
                if (chkNewAfterSave.Checked)
                {
                    EMSID = "";
                    LoadData();
                }
                else
                {
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        /// <summary>
        /// Replaces the four sender fields with set A or set B stored for the selected customer,
        /// chosen by the checked radio button. Any error is shown instead of being passed to the
        /// event caller.
        /// </summary>
        void FillCustomerTELLERAInfo()
        {
            try
            {
                // The radio button click handlers can fire before the form is shown; returning
                // early then avoids overwriting sender fields during setup. An empty customer also
                // skips the lookup, since it is keyed on the customer Tag.
                if (!this.Visible) return;
                if (infoCustomer.Text == "") return;

                // Constructed again on every call from the customer key held in the Tag.
                Galaxy.Client.TELLERA.CustomerInfoTELLERA customerInfo = new Galaxy.Client.TELLERA.CustomerInfoTELLERA(infoCustomer.Tag.ToString());

                if (chkSenderInfoA.Checked)
                {
                    infoSenderPerson.Text = customerInfo.SenderPersonA;
                    infoSenderTel.Text = customerInfo.SenderTelA;
                    infoSenderPostcode.Text = customerInfo.SenderPostcodeA;
                    infoSenderAddress.Text = customerInfo.SenderAddressA;
                }
                // Both branches are checked separately; with radio buttons only one is ever
                // checked, so B overrides nothing set by A.
                if (chkSenderInfoB.Checked)
                {
                    infoSenderPerson.Text = customerInfo.SenderPersonB;
                    infoSenderTel.Text = customerInfo.SenderTelB;
                    infoSenderPostcode.Text = customerInfo.SenderPostcodeB;
                    infoSenderAddress.Text = customerInfo.SenderAddressB;
                }
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex);
            }
        }

        void FillReceiverInfo()
        {
            // Receivers are listed per customer, so a customer must be chosen first.
            if (infoCustomer.Text == "")
            {
                Base.ShowError("请先选择客户(寄件单位)!");
                return;
            }

            using (Galaxy.Client.TELLERA.Receiver.frmSelectReceiver frm = new Galaxy.Client.TELLERA.Receiver.frmSelectReceiver(infoCustomer.Tag.ToString(), infoCustomer.Text))
            {
                // Only OK copies anything; cancelling leaves the receiver fields as they were.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    infoRecCompany.Text = frm.RecCompanyName;
                    infoRecPerson.Text = frm.RecPerson;
                    infoRecTel.Text = frm.RecTel;
                    infoRecPostcode.Text = frm.RecPostcode;
                    infoRecAddress.Text = frm.RecAddress;
                    infoRegionID.Text = frm.RecRegionID;
                    infoGroupID.Text = frm.RecGroupID;
                    // Sets the province name and key together from the chosen receiver.
                    Galaxy.Client.Smart.ultTextEditorHelper.EXSetValue(infoProvince, frm.RecProvince, frm.RecProvinceID);
                    // When the chosen receiver has a province, its region replaces the receiver's
                    // own region set just above.
                    if (frm.RecProvinceID != "")
                    {
                        // For example, a receiver with region "A" whose province maps to "C" ends
                        // up with "C"; with an empty province ID the receiver's own "A" stays.
                        infoRegionID.Text = frm.RecProvinceRegionID;
                    }

                }
            }
        }

        /// <summary>
        /// Sets the customer key and name together, which keeps the Tag filled whenever the
        /// read-only customer text is not empty, then refills the sender from the checked set.
        /// </summary>
        void SelectCustomer()
        {
            using (Galaxy.Client.Smart.frmSelect.frmSelectCustomerTELLERA frm = new Galaxy.Client.Smart.frmSelect.frmSelectCustomerTELLERA())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    infoCustomer.Tag = frm.CustomerID;
                    infoCustomer.Value = frm.CustomerName;

                    FillCustomerTELLERAInfo();
                }
            }
        }

        /// <summary>
        /// Writes the postage adjustment straight to the saved row through its own procedure,
        /// separate from SaveData. The editor changes only after that call succeeds.
        /// </summary>
        void UpdateAmountAdjust()
        {
            // The prompt starts empty, and the false argument is passed to the input helper as
            // given.
            String input = Base.GetInput("请输入资费调整金额", "", false);
            // An empty reply or the cancel marker returned by the input box leaves the postage
            // unchanged.
            if (input == "Select.Cancel" || input == "") return;

            try
            {
                // The permission check runs only after the user has typed an amount, so a user
                // without permission is told so after entering it.
                App.HasPermissionWithException("tellera.fun.EMS操作");
                double amount;
                try
                {
                    // Parsed with the current culture: "12.5" gives 12.5, while "abc" is reported
                    // as invalid input.
                    amount = Convert.ToDouble(input);
                }
                catch
                {
                    throw new Exception("输入无效!");
                }

                // The amount is formatted into the SQL text with the current culture; the editor
                // shows it only after the procedure call succeeds. The editor bounds of 0 to 100
                // do not apply to this path because the value bypasses typing.
                SQL.ExecDDL(String.Format("exec tellera.p_TELLERA_Update_AdjustAmount @emsid='{0}', @Amount={1} ",
                    EMSID.Replace("'", "''"), amount));

                infoAmountAdjust.Value = amount;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Each click flips the state. LoadData never resets it, so an unlocked type editor stays
        /// unlocked for the next waybill opened by "save and new".
        /// </summary>
        private void ablebtnTELLERACategoryEn_Click(object sender, EventArgs e)
        {
            // The courier type is read-only by design; this button toggles that so it can be
            // changed on purpose.
            infoCategory.ReadOnly = !infoCategory.ReadOnly;
        }

	}
}
