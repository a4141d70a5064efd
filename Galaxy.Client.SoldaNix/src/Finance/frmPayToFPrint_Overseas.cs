/*
 * Loads one payout record by its ID, fills an overseas remittance application form from it, and
 * prints the form's fields onto a pre-printed A4 page in one of two coordinate layouts. ShowForm
 * stores the ID. InitForm sets input limits and restores the saved print offsets. InitEvent wires
 * the print button and field handlers, and LoadData runs the queries that fill the text boxes
 * before the dialog opens. The text boxes are both the user's editing surface and the only source
 * the print methods read, so whatever is on screen when printing starts is what lands on paper.
 * PrintAppBill picks or reuses a printer, builds a PrintHelper with the two offsets, queues one
 * layout and starts printing, and the offsets are saved to shared settings when the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Smart.frmSelect;
using Galaxy.Client.Environment;

namespace Galaxy.Client.SoldaNix.Finance
{
	/// <summary>
	/// frmPayToFPrint 的摘要说明。
	/// </summary>
	public class frmPayToFPrint_Overseas : frmEdit
	{
		#region 窗体设计器生成的代码

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 释放所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true for an explicit Dispose call, and only then are the contained
			// components released, because during finalization they may already have been
			// collected.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			// The base call runs for both values of disposing, so the inherited form still
			// releases its own controls and handles.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates and positions every control on panel1, which comes from the frmEdit base class.
		/// Its default states matter to the rest of the class. opt11, opt21, opt31, opt43, opt52,
		/// opt62, chk11 and rdbBank1 start checked, and infoCurrency, infoAmount and
		/// infoAmountInWords are read-only. Both adjustment boxes accept -200 to 200, with the
		/// minimum built by setting the decimal sign bit on 200. Radio buttons placed in the same
		/// panel form one exclusive group, and the print methods rely on that.
		/// </summary>
		private void InitializeComponent()
		{
			this.label38 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.infoPJH = new System.Windows.Forms.TextBox();
			this.infoBOP2_Amount = new System.Windows.Forms.TextBox();
			this.infoBOP2_Currency = new System.Windows.Forms.TextBox();
			this.infoBOP2_No = new System.Windows.Forms.TextBox();
			this.InfoBOP2_Remark = new System.Windows.Forms.TextBox();
			this.InfoBOP1_Remark = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.infoBOP1_Amount = new System.Windows.Forms.TextBox();
			this.infoBOP1_Currency = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.infoBOP1_No = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.opt64 = new System.Windows.Forms.RadioButton();
			this.opt63 = new System.Windows.Forms.RadioButton();
			this.opt62 = new System.Windows.Forms.RadioButton();
			this.opt61 = new System.Windows.Forms.RadioButton();
			this.label32 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.opt52 = new System.Windows.Forms.RadioButton();
			this.opt51 = new System.Windows.Forms.RadioButton();
			this.label31 = new System.Windows.Forms.Label();
			this.infoCountryCode = new System.Windows.Forms.TextBox();
			this.infoCountryName = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.chk11 = new System.Windows.Forms.CheckBox();
			this.opt32 = new System.Windows.Forms.RadioButton();
			this.chk12 = new System.Windows.Forms.CheckBox();
			this.opt31 = new System.Windows.Forms.RadioButton();
			this.panel4 = new System.Windows.Forms.Panel();
			this.opt43 = new System.Windows.Forms.RadioButton();
			this.opt42 = new System.Windows.Forms.RadioButton();
			this.opt41 = new System.Windows.Forms.RadioButton();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.infoRemark = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.infoBene_Address = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.infoBene_Name = new System.Windows.Forms.TextBox();
			this.infoBene_No = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.infoBeneBank_Address = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.infoBeneBank_Name = new System.Windows.Forms.TextBox();
			this.infoCorBank_No = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.infoCorBank_Address = new System.Windows.Forms.TextBox();
			this.infoCorBank_Name = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.infoPersonID = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.infoUnitCode2 = new System.Windows.Forms.TextBox();
			this.infoUnitCode1 = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.infoRemitterAddress = new System.Windows.Forms.TextBox();
			this.infoRemitterName = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.infoBankNoOthers = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.infoBankNoPur = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.infoBankNoFX = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.infoAmountOthers = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.infoAmountPur = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.infoAmountFX = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.infoAmountInWords = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.infoAmount = new System.Windows.Forms.TextBox();
			this.infoCurrency = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.infoRecDrawn = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.infoBankTNo = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.infoReportNo = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.opt22 = new System.Windows.Forms.RadioButton();
			this.opt21 = new System.Windows.Forms.RadioButton();
			this.infoData = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.label2 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.opt13 = new System.Windows.Forms.RadioButton();
			this.opt12 = new System.Windows.Forms.RadioButton();
			this.opt11 = new System.Windows.Forms.RadioButton();
			this.infoContractNo = new System.Windows.Forms.TextBox();
			this.infoInvoiceNo = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.label42 = new System.Windows.Forms.Label();
			this.rdbBank2 = new System.Windows.Forms.RadioButton();
			this.rdbBank1 = new System.Windows.Forms.RadioButton();
			this.infoAdjust2 = new System.Windows.Forms.NumericUpDown();
			this.label41 = new System.Windows.Forms.Label();
			this.infoAdjust1 = new System.Windows.Forms.NumericUpDown();
			this.label40 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.infoData)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.infoAdjust2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoAdjust1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.panel9);
			this.panel1.Controls.Add(this.label29);
			this.panel1.Controls.Add(this.infoPJH);
			this.panel1.Controls.Add(this.infoInvoiceNo);
			this.panel1.Controls.Add(this.label36);
			this.panel1.Controls.Add(this.infoContractNo);
			this.panel1.Controls.Add(this.label38);
			this.panel1.Controls.Add(this.infoBOP2_Amount);
			this.panel1.Controls.Add(this.infoBOP2_Currency);
			this.panel1.Controls.Add(this.infoBOP2_No);
			this.panel1.Controls.Add(this.InfoBOP2_Remark);
			this.panel1.Controls.Add(this.InfoBOP1_Remark);
			this.panel1.Controls.Add(this.label37);
			this.panel1.Controls.Add(this.infoBOP1_Amount);
			this.panel1.Controls.Add(this.infoBOP1_Currency);
			this.panel1.Controls.Add(this.label35);
			this.panel1.Controls.Add(this.infoBOP1_No);
			this.panel1.Controls.Add(this.label34);
			this.panel1.Controls.Add(this.panel7);
			this.panel1.Controls.Add(this.label33);
			this.panel1.Controls.Add(this.label32);
			this.panel1.Controls.Add(this.panel6);
			this.panel1.Controls.Add(this.label31);
			this.panel1.Controls.Add(this.infoCountryCode);
			this.panel1.Controls.Add(this.infoCountryName);
			this.panel1.Controls.Add(this.label30);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.label28);
			this.panel1.Controls.Add(this.label27);
			this.panel1.Controls.Add(this.infoRemark);
			this.panel1.Controls.Add(this.label24);
			this.panel1.Controls.Add(this.infoBene_Address);
			this.panel1.Controls.Add(this.label25);
			this.panel1.Controls.Add(this.infoBene_Name);
			this.panel1.Controls.Add(this.infoBene_No);
			this.panel1.Controls.Add(this.label26);
			this.panel1.Controls.Add(this.label23);
			this.panel1.Controls.Add(this.label22);
			this.panel1.Controls.Add(this.infoBeneBank_Address);
			this.panel1.Controls.Add(this.label20);
			this.panel1.Controls.Add(this.infoBeneBank_Name);
			this.panel1.Controls.Add(this.infoCorBank_No);
			this.panel1.Controls.Add(this.label21);
			this.panel1.Controls.Add(this.label18);
			this.panel1.Controls.Add(this.infoCorBank_Address);
			this.panel1.Controls.Add(this.infoCorBank_Name);
			this.panel1.Controls.Add(this.label19);
			this.panel1.Controls.Add(this.label17);
			this.panel1.Controls.Add(this.infoPersonID);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.infoUnitCode2);
			this.panel1.Controls.Add(this.infoUnitCode1);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.infoRemitterAddress);
			this.panel1.Controls.Add(this.infoRemitterName);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.infoBankNoOthers);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.infoBankNoPur);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.infoBankNoFX);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.infoAmountOthers);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.infoAmountPur);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.infoAmountFX);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.infoAmountInWords);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.infoAmount);
			this.panel1.Controls.Add(this.infoCurrency);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.infoRecDrawn);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.infoBankTNo);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.infoReportNo);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.infoData);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Size = new System.Drawing.Size(725, 612);
			this.panel1.Controls.SetChildIndex(this.panel2, 0);
			this.panel1.Controls.SetChildIndex(this.label2, 0);
			this.panel1.Controls.SetChildIndex(this.infoData, 0);
			this.panel1.Controls.SetChildIndex(this.panel3, 0);
			this.panel1.Controls.SetChildIndex(this.label3, 0);
			this.panel1.Controls.SetChildIndex(this.infoReportNo, 0);
			this.panel1.Controls.SetChildIndex(this.label4, 0);
			this.panel1.Controls.SetChildIndex(this.infoBankTNo, 0);
			this.panel1.Controls.SetChildIndex(this.label5, 0);
			this.panel1.Controls.SetChildIndex(this.infoRecDrawn, 0);
			this.panel1.Controls.SetChildIndex(this.label6, 0);
			this.panel1.Controls.SetChildIndex(this.infoCurrency, 0);
			this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
			this.panel1.Controls.SetChildIndex(this.label7, 0);
			this.panel1.Controls.SetChildIndex(this.infoAmountInWords, 0);
			this.panel1.Controls.SetChildIndex(this.label8, 0);
			this.panel1.Controls.SetChildIndex(this.infoAmountFX, 0);
			this.panel1.Controls.SetChildIndex(this.label9, 0);
			this.panel1.Controls.SetChildIndex(this.infoAmountPur, 0);
			this.panel1.Controls.SetChildIndex(this.label10, 0);
			this.panel1.Controls.SetChildIndex(this.infoAmountOthers, 0);
			this.panel1.Controls.SetChildIndex(this.label11, 0);
			this.panel1.Controls.SetChildIndex(this.infoBankNoFX, 0);
			this.panel1.Controls.SetChildIndex(this.label12, 0);
			this.panel1.Controls.SetChildIndex(this.infoBankNoPur, 0);
			this.panel1.Controls.SetChildIndex(this.label13, 0);
			this.panel1.Controls.SetChildIndex(this.infoBankNoOthers, 0);
			this.panel1.Controls.SetChildIndex(this.label14, 0);
			this.panel1.Controls.SetChildIndex(this.infoRemitterName, 0);
			this.panel1.Controls.SetChildIndex(this.infoRemitterAddress, 0);
			this.panel1.Controls.SetChildIndex(this.label15, 0);
			this.panel1.Controls.SetChildIndex(this.infoUnitCode1, 0);
			this.panel1.Controls.SetChildIndex(this.infoUnitCode2, 0);
			this.panel1.Controls.SetChildIndex(this.label16, 0);
			this.panel1.Controls.SetChildIndex(this.infoPersonID, 0);
			this.panel1.Controls.SetChildIndex(this.label17, 0);
			this.panel1.Controls.SetChildIndex(this.label19, 0);
			this.panel1.Controls.SetChildIndex(this.infoCorBank_Name, 0);
			this.panel1.Controls.SetChildIndex(this.infoCorBank_Address, 0);
			this.panel1.Controls.SetChildIndex(this.label18, 0);
			this.panel1.Controls.SetChildIndex(this.label21, 0);
			this.panel1.Controls.SetChildIndex(this.infoCorBank_No, 0);
			this.panel1.Controls.SetChildIndex(this.infoBeneBank_Name, 0);
			this.panel1.Controls.SetChildIndex(this.label20, 0);
			this.panel1.Controls.SetChildIndex(this.infoBeneBank_Address, 0);
			this.panel1.Controls.SetChildIndex(this.label22, 0);
			this.panel1.Controls.SetChildIndex(this.label23, 0);
			this.panel1.Controls.SetChildIndex(this.label26, 0);
			this.panel1.Controls.SetChildIndex(this.infoBene_No, 0);
			this.panel1.Controls.SetChildIndex(this.infoBene_Name, 0);
			this.panel1.Controls.SetChildIndex(this.label25, 0);
			this.panel1.Controls.SetChildIndex(this.infoBene_Address, 0);
			this.panel1.Controls.SetChildIndex(this.label24, 0);
			this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
			this.panel1.Controls.SetChildIndex(this.label27, 0);
			this.panel1.Controls.SetChildIndex(this.label28, 0);
			this.panel1.Controls.SetChildIndex(this.panel4, 0);
			this.panel1.Controls.SetChildIndex(this.panel5, 0);
			this.panel1.Controls.SetChildIndex(this.label30, 0);
			this.panel1.Controls.SetChildIndex(this.infoCountryName, 0);
			this.panel1.Controls.SetChildIndex(this.infoCountryCode, 0);
			this.panel1.Controls.SetChildIndex(this.label31, 0);
			this.panel1.Controls.SetChildIndex(this.panel6, 0);
			this.panel1.Controls.SetChildIndex(this.label32, 0);
			this.panel1.Controls.SetChildIndex(this.label33, 0);
			this.panel1.Controls.SetChildIndex(this.panel7, 0);
			this.panel1.Controls.SetChildIndex(this.label34, 0);
			this.panel1.Controls.SetChildIndex(this.infoBOP1_No, 0);
			this.panel1.Controls.SetChildIndex(this.label35, 0);
			this.panel1.Controls.SetChildIndex(this.infoBOP1_Currency, 0);
			this.panel1.Controls.SetChildIndex(this.infoBOP1_Amount, 0);
			this.panel1.Controls.SetChildIndex(this.label37, 0);
			this.panel1.Controls.SetChildIndex(this.InfoBOP1_Remark, 0);
			this.panel1.Controls.SetChildIndex(this.InfoBOP2_Remark, 0);
			this.panel1.Controls.SetChildIndex(this.infoBOP2_No, 0);
			this.panel1.Controls.SetChildIndex(this.infoBOP2_Currency, 0);
			this.panel1.Controls.SetChildIndex(this.infoBOP2_Amount, 0);
			this.panel1.Controls.SetChildIndex(this.label38, 0);
			this.panel1.Controls.SetChildIndex(this.infoContractNo, 0);
			this.panel1.Controls.SetChildIndex(this.label36, 0);
			this.panel1.Controls.SetChildIndex(this.infoInvoiceNo, 0);
			this.panel1.Controls.SetChildIndex(this.infoPJH, 0);
			this.panel1.Controls.SetChildIndex(this.label29, 0);
			this.panel1.Controls.SetChildIndex(this.panel9, 0);
			// 
			// label38
			// 
			this.label38.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label38.ForeColor = System.Drawing.Color.Green;
			this.label38.Location = new System.Drawing.Point(265, 7);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(172, 24);
			this.label38.TabIndex = 185;
			this.label38.Text = "境 外 汇 款 申 请 书";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label29
			// 
			this.label29.BackColor = System.Drawing.Color.White;
			this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label29.Location = new System.Drawing.Point(10, 580);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(194, 21);
			this.label29.TabIndex = 178;
			this.label29.Text = "外汇局批件号/备案表号/业务编号";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoPJH
			// 
			this.infoPJH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoPJH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoPJH.Location = new System.Drawing.Point(203, 580);
			this.infoPJH.Name = "infoPJH";
			this.infoPJH.Size = new System.Drawing.Size(512, 21);
			this.infoPJH.TabIndex = 156;
			// 
			// infoBOP2_Amount
			// 
			this.infoBOP2_Amount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBOP2_Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBOP2_Amount.Location = new System.Drawing.Point(447, 540);
			this.infoBOP2_Amount.Name = "infoBOP2_Amount";
			this.infoBOP2_Amount.Size = new System.Drawing.Size(75, 21);
			this.infoBOP2_Amount.TabIndex = 152;
			this.infoBOP2_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// infoBOP2_Currency
			// 
			this.infoBOP2_Currency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBOP2_Currency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBOP2_Currency.Location = new System.Drawing.Point(392, 540);
			this.infoBOP2_Currency.Name = "infoBOP2_Currency";
			this.infoBOP2_Currency.Size = new System.Drawing.Size(56, 21);
			this.infoBOP2_Currency.TabIndex = 150;
			this.infoBOP2_Currency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// infoBOP2_No
			// 
			this.infoBOP2_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBOP2_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBOP2_No.Location = new System.Drawing.Point(203, 540);
			this.infoBOP2_No.Name = "infoBOP2_No";
			this.infoBOP2_No.Size = new System.Drawing.Size(101, 21);
			this.infoBOP2_No.TabIndex = 148;
			this.infoBOP2_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// InfoBOP2_Remark
			// 
			this.InfoBOP2_Remark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.InfoBOP2_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.InfoBOP2_Remark.Location = new System.Drawing.Point(585, 540);
			this.InfoBOP2_Remark.Name = "InfoBOP2_Remark";
			this.InfoBOP2_Remark.Size = new System.Drawing.Size(130, 21);
			this.InfoBOP2_Remark.TabIndex = 155;
			this.InfoBOP2_Remark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// InfoBOP1_Remark
			// 
			this.InfoBOP1_Remark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.InfoBOP1_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.InfoBOP1_Remark.Location = new System.Drawing.Point(585, 520);
			this.InfoBOP1_Remark.Name = "InfoBOP1_Remark";
			this.InfoBOP1_Remark.Size = new System.Drawing.Size(130, 21);
			this.InfoBOP1_Remark.TabIndex = 154;
			this.InfoBOP1_Remark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label37
			// 
			this.label37.BackColor = System.Drawing.Color.White;
			this.label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label37.Location = new System.Drawing.Point(521, 520);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(65, 41);
			this.label37.TabIndex = 153;
			this.label37.Text = "交易附言";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoBOP1_Amount
			// 
			this.infoBOP1_Amount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBOP1_Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBOP1_Amount.Location = new System.Drawing.Point(447, 520);
			this.infoBOP1_Amount.Name = "infoBOP1_Amount";
			this.infoBOP1_Amount.Size = new System.Drawing.Size(75, 21);
			this.infoBOP1_Amount.TabIndex = 147;
			this.infoBOP1_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// infoBOP1_Currency
			// 
			this.infoBOP1_Currency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBOP1_Currency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBOP1_Currency.Location = new System.Drawing.Point(392, 520);
			this.infoBOP1_Currency.Name = "infoBOP1_Currency";
			this.infoBOP1_Currency.Size = new System.Drawing.Size(56, 21);
			this.infoBOP1_Currency.TabIndex = 145;
			this.infoBOP1_Currency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label35
			// 
			this.label35.BackColor = System.Drawing.Color.White;
			this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label35.Location = new System.Drawing.Point(303, 520);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(90, 41);
			this.label35.TabIndex = 149;
			this.label35.Text = "相应币种\r\n及金额";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoBOP1_No
			// 
			this.infoBOP1_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBOP1_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBOP1_No.Location = new System.Drawing.Point(203, 520);
			this.infoBOP1_No.Name = "infoBOP1_No";
			this.infoBOP1_No.Size = new System.Drawing.Size(101, 21);
			this.infoBOP1_No.TabIndex = 143;
			this.infoBOP1_No.Text = "121010";
			this.infoBOP1_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label34
			// 
			this.label34.BackColor = System.Drawing.Color.White;
			this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label34.Location = new System.Drawing.Point(10, 520);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(194, 41);
			this.label34.TabIndex = 177;
			this.label34.Text = "交易编码";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label33
			// 
			this.label33.BackColor = System.Drawing.Color.White;
			this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label33.Location = new System.Drawing.Point(392, 560);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(56, 21);
			this.label33.TabIndex = 176;
			this.label33.Text = "合同号";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.opt64);
			this.panel7.Controls.Add(this.opt63);
			this.panel7.Controls.Add(this.opt62);
			this.panel7.Controls.Add(this.opt61);
			this.panel7.Location = new System.Drawing.Point(203, 500);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(512, 21);
			this.panel7.TabIndex = 181;
			// 
			// opt64
			// 
			this.opt64.Location = new System.Drawing.Point(240, 1);
			this.opt64.Name = "opt64";
			this.opt64.Size = new System.Drawing.Size(75, 17);
			this.opt64.TabIndex = 100;
			this.opt64.Text = "其他";
			this.opt64.UseVisualStyleBackColor = true;
			// 
			// opt63
			// 
			this.opt63.Location = new System.Drawing.Point(161, 1);
			this.opt63.Name = "opt63";
			this.opt63.Size = new System.Drawing.Size(75, 17);
			this.opt63.TabIndex = 100;
			this.opt63.Text = "退款";
			this.opt63.UseVisualStyleBackColor = true;
			// 
			// opt62
			// 
			this.opt62.Checked = true;
			this.opt62.Location = new System.Drawing.Point(80, 1);
			this.opt62.Name = "opt62";
			this.opt62.Size = new System.Drawing.Size(75, 17);
			this.opt62.TabIndex = 100;
			this.opt62.TabStop = true;
			this.opt62.Text = "货到付款";
			this.opt62.UseVisualStyleBackColor = true;
			// 
			// opt61
			// 
			this.opt61.Location = new System.Drawing.Point(6, 1);
			this.opt61.Name = "opt61";
			this.opt61.Size = new System.Drawing.Size(78, 17);
			this.opt61.TabIndex = 100;
			this.opt61.Text = "预付货款";
			this.opt61.UseVisualStyleBackColor = true;
			// 
			// label32
			// 
			this.label32.BackColor = System.Drawing.Color.White;
			this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label32.Location = new System.Drawing.Point(10, 500);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(194, 21);
			this.label32.TabIndex = 175;
			this.label32.Text = "请选择";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.opt52);
			this.panel6.Controls.Add(this.opt51);
			this.panel6.Location = new System.Drawing.Point(203, 560);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(190, 21);
			this.panel6.TabIndex = 179;
			// 
			// opt52
			// 
			this.opt52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.opt52.Checked = true;
			this.opt52.Location = new System.Drawing.Point(80, 1);
			this.opt52.Name = "opt52";
			this.opt52.Size = new System.Drawing.Size(66, 17);
			this.opt52.TabIndex = 100;
			this.opt52.TabStop = true;
			this.opt52.Text = "否";
			this.opt52.UseVisualStyleBackColor = false;
			// 
			// opt51
			// 
			this.opt51.Location = new System.Drawing.Point(6, 1);
			this.opt51.Name = "opt51";
			this.opt51.Size = new System.Drawing.Size(55, 17);
			this.opt51.TabIndex = 100;
			this.opt51.Text = "是";
			this.opt51.UseVisualStyleBackColor = true;
			// 
			// label31
			// 
			this.label31.BackColor = System.Drawing.Color.White;
			this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label31.Location = new System.Drawing.Point(10, 560);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(194, 21);
			this.label31.TabIndex = 174;
			this.label31.Text = "是否为保税货物项下付款";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoCountryCode
			// 
			this.infoCountryCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoCountryCode.Location = new System.Drawing.Point(576, 480);
			this.infoCountryCode.Name = "infoCountryCode";
			this.infoCountryCode.Size = new System.Drawing.Size(139, 21);
			this.infoCountryCode.TabIndex = 142;
			this.infoCountryCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// infoCountryName
			// 
			this.infoCountryName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoCountryName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoCountryName.Location = new System.Drawing.Point(203, 480);
			this.infoCountryName.Name = "infoCountryName";
			this.infoCountryName.Size = new System.Drawing.Size(375, 21);
			this.infoCountryName.TabIndex = 140;
			// 
			// label30
			// 
			this.label30.BackColor = System.Drawing.Color.White;
			this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label30.Location = new System.Drawing.Point(10, 480);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(194, 21);
			this.label30.TabIndex = 173;
			this.label30.Text = "收款人常驻国家(地区)名称及代码";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.chk11);
			this.panel5.Controls.Add(this.opt32);
			this.panel5.Controls.Add(this.chk12);
			this.panel5.Controls.Add(this.opt31);
			this.panel5.Location = new System.Drawing.Point(203, 232);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(512, 21);
			this.panel5.TabIndex = 172;
			// 
			// chk11
			// 
			this.chk11.AutoSize = true;
			this.chk11.Checked = true;
			this.chk11.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk11.Location = new System.Drawing.Point(6, 2);
			this.chk11.Name = "chk11";
			this.chk11.Size = new System.Drawing.Size(50, 17);
			this.chk11.TabIndex = 0;
			this.chk11.TabStop = false;
			this.chk11.Text = "对公";
			this.chk11.UseVisualStyleBackColor = false;
			// 
			// opt32
			// 
			this.opt32.Location = new System.Drawing.Point(395, 1);
			this.opt32.Name = "opt32";
			this.opt32.Size = new System.Drawing.Size(112, 17);
			this.opt32.TabIndex = 3;
			this.opt32.Text = "中国非居民个人";
			this.opt32.UseVisualStyleBackColor = true;
			// 
			// chk12
			// 
			this.chk12.AutoSize = true;
			this.chk12.Location = new System.Drawing.Point(233, 1);
			this.chk12.Name = "chk12";
			this.chk12.Size = new System.Drawing.Size(50, 17);
			this.chk12.TabIndex = 1;
			this.chk12.TabStop = false;
			this.chk12.Text = "对私";
			this.chk12.UseVisualStyleBackColor = true;
			// 
			// opt31
			// 
			this.opt31.Checked = true;
			this.opt31.Location = new System.Drawing.Point(292, 1);
			this.opt31.Name = "opt31";
			this.opt31.Size = new System.Drawing.Size(97, 17);
			this.opt31.TabIndex = 2;
			this.opt31.TabStop = true;
			this.opt31.Text = "中国居民个人";
			this.opt31.UseVisualStyleBackColor = true;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.opt43);
			this.panel4.Controls.Add(this.opt42);
			this.panel4.Controls.Add(this.opt41);
			this.panel4.Location = new System.Drawing.Point(203, 456);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(512, 21);
			this.panel4.TabIndex = 182;
			// 
			// opt43
			// 
			this.opt43.Checked = true;
			this.opt43.Location = new System.Drawing.Point(152, 1);
			this.opt43.Name = "opt43";
			this.opt43.Size = new System.Drawing.Size(66, 17);
			this.opt43.TabIndex = 100;
			this.opt43.TabStop = true;
			this.opt43.Text = "共同";
			this.opt43.UseVisualStyleBackColor = true;
			// 
			// opt42
			// 
			this.opt42.Location = new System.Drawing.Point(80, 1);
			this.opt42.Name = "opt42";
			this.opt42.Size = new System.Drawing.Size(66, 17);
			this.opt42.TabIndex = 100;
			this.opt42.Text = "收款人";
			this.opt42.UseVisualStyleBackColor = true;
			// 
			// opt41
			// 
			this.opt41.Location = new System.Drawing.Point(6, 1);
			this.opt41.Name = "opt41";
			this.opt41.Size = new System.Drawing.Size(78, 17);
			this.opt41.TabIndex = 100;
			this.opt41.Text = "汇款人";
			this.opt41.UseVisualStyleBackColor = true;
			// 
			// label28
			// 
			this.label28.BackColor = System.Drawing.Color.White;
			this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label28.Location = new System.Drawing.Point(10, 456);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(194, 21);
			this.label28.TabIndex = 171;
			this.label28.Text = "国外费用承担";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label27
			// 
			this.label27.BackColor = System.Drawing.Color.White;
			this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label27.Location = new System.Drawing.Point(10, 436);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(194, 21);
			this.label27.TabIndex = 170;
			this.label27.Text = "汇款附言";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoRemark
			// 
			this.infoRemark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoRemark.Location = new System.Drawing.Point(203, 436);
			this.infoRemark.Name = "infoRemark";
			this.infoRemark.Size = new System.Drawing.Size(512, 21);
			this.infoRemark.TabIndex = 139;
			// 
			// label24
			// 
			this.label24.BackColor = System.Drawing.Color.White;
			this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label24.Location = new System.Drawing.Point(10, 416);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(194, 21);
			this.label24.TabIndex = 169;
			this.label24.Text = "地址";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoBene_Address
			// 
			this.infoBene_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBene_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBene_Address.Location = new System.Drawing.Point(203, 416);
			this.infoBene_Address.Name = "infoBene_Address";
			this.infoBene_Address.Size = new System.Drawing.Size(512, 21);
			this.infoBene_Address.TabIndex = 138;
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.Color.White;
			this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label25.Location = new System.Drawing.Point(10, 396);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(194, 21);
			this.label25.TabIndex = 168;
			this.label25.Text = "收款人名称";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoBene_Name
			// 
			this.infoBene_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBene_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBene_Name.Location = new System.Drawing.Point(203, 396);
			this.infoBene_Name.Name = "infoBene_Name";
			this.infoBene_Name.Size = new System.Drawing.Size(512, 21);
			this.infoBene_Name.TabIndex = 136;
			// 
			// infoBene_No
			// 
			this.infoBene_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBene_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBene_No.Location = new System.Drawing.Point(203, 376);
			this.infoBene_No.Name = "infoBene_No";
			this.infoBene_No.Size = new System.Drawing.Size(512, 21);
			this.infoBene_No.TabIndex = 134;
			// 
			// label26
			// 
			this.label26.BackColor = System.Drawing.Color.White;
			this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label26.Location = new System.Drawing.Point(10, 376);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(194, 21);
			this.label26.TabIndex = 167;
			this.label26.Text = "收款人账号";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label23
			// 
			this.label23.BackColor = System.Drawing.Color.White;
			this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label23.Location = new System.Drawing.Point(10, 232);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(194, 21);
			this.label23.TabIndex = 166;
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.Color.White;
			this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label22.Location = new System.Drawing.Point(10, 356);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(194, 21);
			this.label22.TabIndex = 165;
			this.label22.Text = "地址";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoBeneBank_Address
			// 
			this.infoBeneBank_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBeneBank_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBeneBank_Address.Location = new System.Drawing.Point(203, 356);
			this.infoBeneBank_Address.Name = "infoBeneBank_Address";
			this.infoBeneBank_Address.Size = new System.Drawing.Size(512, 21);
			this.infoBeneBank_Address.TabIndex = 133;
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.Color.White;
			this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label20.Location = new System.Drawing.Point(10, 336);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(194, 21);
			this.label20.TabIndex = 164;
			this.label20.Text = "收款人开户银行名称";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoBeneBank_Name
			// 
			this.infoBeneBank_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBeneBank_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBeneBank_Name.Location = new System.Drawing.Point(203, 336);
			this.infoBeneBank_Name.Name = "infoBeneBank_Name";
			this.infoBeneBank_Name.Size = new System.Drawing.Size(512, 21);
			this.infoBeneBank_Name.TabIndex = 132;
			// 
			// infoCorBank_No
			// 
			this.infoCorBank_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoCorBank_No.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoCorBank_No.Location = new System.Drawing.Point(203, 316);
			this.infoCorBank_No.Name = "infoCorBank_No";
			this.infoCorBank_No.Size = new System.Drawing.Size(512, 21);
			this.infoCorBank_No.TabIndex = 130;
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.White;
			this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label21.Location = new System.Drawing.Point(10, 316);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(194, 21);
			this.label21.TabIndex = 163;
			this.label21.Text = "收款人开户银行在其代理行账号";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.White;
			this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label18.Location = new System.Drawing.Point(10, 296);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(194, 21);
			this.label18.TabIndex = 162;
			this.label18.Text = "地址";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoCorBank_Address
			// 
			this.infoCorBank_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoCorBank_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoCorBank_Address.Location = new System.Drawing.Point(203, 296);
			this.infoCorBank_Address.Name = "infoCorBank_Address";
			this.infoCorBank_Address.Size = new System.Drawing.Size(512, 21);
			this.infoCorBank_Address.TabIndex = 129;
			// 
			// infoCorBank_Name
			// 
			this.infoCorBank_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoCorBank_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoCorBank_Name.Location = new System.Drawing.Point(203, 276);
			this.infoCorBank_Name.Name = "infoCorBank_Name";
			this.infoCorBank_Name.Size = new System.Drawing.Size(512, 21);
			this.infoCorBank_Name.TabIndex = 127;
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.White;
			this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label19.Location = new System.Drawing.Point(10, 276);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(194, 21);
			this.label19.TabIndex = 161;
			this.label19.Text = "收款银行之代理行名称";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.White;
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label17.Location = new System.Drawing.Point(380, 252);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(110, 21);
			this.label17.TabIndex = 160;
			this.label17.Text = "身份证件号码";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoPersonID
			// 
			this.infoPersonID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoPersonID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoPersonID.Location = new System.Drawing.Point(489, 252);
			this.infoPersonID.Name = "infoPersonID";
			this.infoPersonID.Size = new System.Drawing.Size(226, 21);
			this.infoPersonID.TabIndex = 126;
			this.infoPersonID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.White;
			this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label16.Location = new System.Drawing.Point(10, 252);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(194, 21);
			this.label16.TabIndex = 158;
			this.label16.Text = "组织机构代码";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoUnitCode2
			// 
			this.infoUnitCode2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoUnitCode2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoUnitCode2.Location = new System.Drawing.Point(338, 252);
			this.infoUnitCode2.Name = "infoUnitCode2";
			this.infoUnitCode2.Size = new System.Drawing.Size(43, 21);
			this.infoUnitCode2.TabIndex = 157;
			this.infoUnitCode2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// infoUnitCode1
			// 
			this.infoUnitCode1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoUnitCode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoUnitCode1.Location = new System.Drawing.Point(203, 252);
			this.infoUnitCode1.Name = "infoUnitCode1";
			this.infoUnitCode1.Size = new System.Drawing.Size(136, 21);
			this.infoUnitCode1.TabIndex = 124;
			this.infoUnitCode1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.White;
			this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label15.Location = new System.Drawing.Point(10, 208);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(194, 21);
			this.label15.TabIndex = 151;
			this.label15.Text = "地址";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoRemitterAddress
			// 
			this.infoRemitterAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoRemitterAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoRemitterAddress.Location = new System.Drawing.Point(203, 208);
			this.infoRemitterAddress.Name = "infoRemitterAddress";
			this.infoRemitterAddress.Size = new System.Drawing.Size(512, 21);
			this.infoRemitterAddress.TabIndex = 123;
			// 
			// infoRemitterName
			// 
			this.infoRemitterName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoRemitterName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoRemitterName.Location = new System.Drawing.Point(203, 188);
			this.infoRemitterName.Name = "infoRemitterName";
			this.infoRemitterName.Size = new System.Drawing.Size(512, 21);
			this.infoRemitterName.TabIndex = 121;
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.White;
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label14.Location = new System.Drawing.Point(10, 188);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(194, 21);
			this.label14.TabIndex = 146;
			this.label14.Text = "汇款人名称";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoBankNoOthers
			// 
			this.infoBankNoOthers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBankNoOthers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBankNoOthers.Location = new System.Drawing.Point(489, 164);
			this.infoBankNoOthers.Name = "infoBankNoOthers";
			this.infoBankNoOthers.Size = new System.Drawing.Size(226, 21);
			this.infoBankNoOthers.TabIndex = 120;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.White;
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label13.Location = new System.Drawing.Point(380, 164);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(110, 21);
			this.label13.TabIndex = 144;
			this.label13.Text = "账号";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoBankNoPur
			// 
			this.infoBankNoPur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBankNoPur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBankNoPur.Location = new System.Drawing.Point(489, 144);
			this.infoBankNoPur.Name = "infoBankNoPur";
			this.infoBankNoPur.Size = new System.Drawing.Size(226, 21);
			this.infoBankNoPur.TabIndex = 117;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.White;
			this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label12.Location = new System.Drawing.Point(380, 144);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(110, 21);
			this.label12.TabIndex = 141;
			this.label12.Text = "账号";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoBankNoFX
			// 
			this.infoBankNoFX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBankNoFX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBankNoFX.Location = new System.Drawing.Point(489, 124);
			this.infoBankNoFX.Name = "infoBankNoFX";
			this.infoBankNoFX.Size = new System.Drawing.Size(226, 21);
			this.infoBankNoFX.TabIndex = 114;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.White;
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label11.Location = new System.Drawing.Point(380, 124);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(110, 21);
			this.label11.TabIndex = 137;
			this.label11.Text = "账号";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoAmountOthers
			// 
			this.infoAmountOthers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoAmountOthers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoAmountOthers.Location = new System.Drawing.Point(203, 164);
			this.infoAmountOthers.Name = "infoAmountOthers";
			this.infoAmountOthers.Size = new System.Drawing.Size(178, 21);
			this.infoAmountOthers.TabIndex = 119;
			this.infoAmountOthers.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.White;
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label10.Location = new System.Drawing.Point(10, 164);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(194, 21);
			this.label10.TabIndex = 135;
			this.label10.Text = "其他金额";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoAmountPur
			// 
			this.infoAmountPur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoAmountPur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoAmountPur.Location = new System.Drawing.Point(203, 144);
			this.infoAmountPur.Name = "infoAmountPur";
			this.infoAmountPur.Size = new System.Drawing.Size(178, 21);
			this.infoAmountPur.TabIndex = 115;
			this.infoAmountPur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.White;
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label9.Location = new System.Drawing.Point(10, 144);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(194, 21);
			this.label9.TabIndex = 131;
			this.label9.Text = "购汇金额";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoAmountFX
			// 
			this.infoAmountFX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoAmountFX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoAmountFX.Location = new System.Drawing.Point(203, 124);
			this.infoAmountFX.Name = "infoAmountFX";
			this.infoAmountFX.Size = new System.Drawing.Size(178, 21);
			this.infoAmountFX.TabIndex = 112;
			this.infoAmountFX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.White;
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label8.Location = new System.Drawing.Point(10, 124);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(194, 21);
			this.label8.TabIndex = 128;
			this.label8.Text = "现汇金额";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoAmountInWords
			// 
			this.infoAmountInWords.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoAmountInWords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoAmountInWords.Location = new System.Drawing.Point(489, 104);
			this.infoAmountInWords.Name = "infoAmountInWords";
			this.infoAmountInWords.ReadOnly = true;
			this.infoAmountInWords.Size = new System.Drawing.Size(226, 21);
			this.infoAmountInWords.TabIndex = 111;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.White;
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Location = new System.Drawing.Point(380, 104);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(110, 21);
			this.label7.TabIndex = 125;
			this.label7.Text = "金额大写";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoAmount
			// 
			this.infoAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoAmount.Location = new System.Drawing.Point(263, 104);
			this.infoAmount.Name = "infoAmount";
			this.infoAmount.ReadOnly = true;
			this.infoAmount.Size = new System.Drawing.Size(118, 21);
			this.infoAmount.TabIndex = 108;
			this.infoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// infoCurrency
			// 
			this.infoCurrency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoCurrency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoCurrency.Location = new System.Drawing.Point(203, 104);
			this.infoCurrency.Name = "infoCurrency";
			this.infoCurrency.ReadOnly = true;
			this.infoCurrency.Size = new System.Drawing.Size(61, 21);
			this.infoCurrency.TabIndex = 107;
			this.infoCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.White;
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.Location = new System.Drawing.Point(10, 104);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(194, 21);
			this.label6.TabIndex = 122;
			this.label6.Text = "汇款币种及金额";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoRecDrawn
			// 
			this.infoRecDrawn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoRecDrawn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoRecDrawn.Location = new System.Drawing.Point(489, 80);
			this.infoRecDrawn.Name = "infoRecDrawn";
			this.infoRecDrawn.Size = new System.Drawing.Size(226, 21);
			this.infoRecDrawn.TabIndex = 106;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.White;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Location = new System.Drawing.Point(380, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(110, 21);
			this.label5.TabIndex = 118;
			this.label5.Text = "收电行/付款行";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoBankTNo
			// 
			this.infoBankTNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoBankTNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoBankTNo.Location = new System.Drawing.Point(203, 80);
			this.infoBankTNo.Name = "infoBankTNo";
			this.infoBankTNo.Size = new System.Drawing.Size(178, 21);
			this.infoBankTNo.TabIndex = 105;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.White;
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Location = new System.Drawing.Point(10, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(194, 21);
			this.label4.TabIndex = 116;
			this.label4.Text = "银行业务编号";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// infoReportNo
			// 
			this.infoReportNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoReportNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoReportNo.Location = new System.Drawing.Point(203, 60);
			this.infoReportNo.Name = "infoReportNo";
			this.infoReportNo.Size = new System.Drawing.Size(512, 21);
			this.infoReportNo.TabIndex = 104;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.White;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Location = new System.Drawing.Point(10, 60);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(194, 21);
			this.label3.TabIndex = 113;
			this.label3.Text = "申报号码";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.label1);
			this.panel3.Controls.Add(this.opt22);
			this.panel3.Controls.Add(this.opt21);
			this.panel3.Location = new System.Drawing.Point(469, 38);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(246, 23);
			this.panel3.TabIndex = 184;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "发电等级";
			// 
			// opt22
			// 
			this.opt22.AutoSize = true;
			this.opt22.Location = new System.Drawing.Point(124, 3);
			this.opt22.Name = "opt22";
			this.opt22.Size = new System.Drawing.Size(49, 17);
			this.opt22.TabIndex = 1;
			this.opt22.Text = "加急";
			this.opt22.UseVisualStyleBackColor = true;
			// 
			// opt21
			// 
			this.opt21.AutoSize = true;
			this.opt21.Checked = true;
			this.opt21.Location = new System.Drawing.Point(66, 3);
			this.opt21.Name = "opt21";
			this.opt21.Size = new System.Drawing.Size(49, 17);
			this.opt21.TabIndex = 0;
			this.opt21.TabStop = true;
			this.opt21.Text = "普通";
			this.opt21.UseVisualStyleBackColor = true;
			// 
			// infoData
			// 
			this.infoData.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.infoData.Location = new System.Drawing.Point(597, 12);
			this.infoData.Name = "infoData";
			this.infoData.Size = new System.Drawing.Size(117, 20);
			this.infoData.TabIndex = 110;
			this.infoData.TabStop = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(548, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 16);
			this.label2.TabIndex = 109;
			this.label2.Text = "日期";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.opt13);
			this.panel2.Controls.Add(this.opt12);
			this.panel2.Controls.Add(this.opt11);
			this.panel2.Location = new System.Drawing.Point(259, 38);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(211, 23);
			this.panel2.TabIndex = 183;
			// 
			// opt13
			// 
			this.opt13.AutoSize = true;
			this.opt13.Location = new System.Drawing.Point(145, 3);
			this.opt13.Name = "opt13";
			this.opt13.Size = new System.Drawing.Size(49, 17);
			this.opt13.TabIndex = 2;
			this.opt13.Text = "信汇";
			this.opt13.UseVisualStyleBackColor = true;
			// 
			// opt12
			// 
			this.opt12.AutoSize = true;
			this.opt12.Location = new System.Drawing.Point(81, 3);
			this.opt12.Name = "opt12";
			this.opt12.Size = new System.Drawing.Size(49, 17);
			this.opt12.TabIndex = 1;
			this.opt12.Text = "票汇";
			this.opt12.UseVisualStyleBackColor = true;
			// 
			// opt11
			// 
			this.opt11.AutoSize = true;
			this.opt11.Checked = true;
			this.opt11.Location = new System.Drawing.Point(13, 3);
			this.opt11.Name = "opt11";
			this.opt11.Size = new System.Drawing.Size(49, 17);
			this.opt11.TabIndex = 0;
			this.opt11.TabStop = true;
			this.opt11.Text = "电汇";
			this.opt11.UseVisualStyleBackColor = true;
			// 
			// infoContractNo
			// 
			this.infoContractNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoContractNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoContractNo.Location = new System.Drawing.Point(447, 560);
			this.infoContractNo.Name = "infoContractNo";
			this.infoContractNo.Size = new System.Drawing.Size(103, 21);
			this.infoContractNo.TabIndex = 186;
			this.infoContractNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// infoInvoiceNo
			// 
			this.infoInvoiceNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.infoInvoiceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoInvoiceNo.Location = new System.Drawing.Point(612, 560);
			this.infoInvoiceNo.Name = "infoInvoiceNo";
			this.infoInvoiceNo.Size = new System.Drawing.Size(103, 21);
			this.infoInvoiceNo.TabIndex = 188;
			this.infoInvoiceNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label36
			// 
			this.label36.BackColor = System.Drawing.Color.White;
			this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label36.Location = new System.Drawing.Point(549, 560);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(64, 21);
			this.label36.TabIndex = 187;
			this.label36.Text = "发票号";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.label42);
			this.panel9.Controls.Add(this.rdbBank2);
			this.panel9.Controls.Add(this.rdbBank1);
			this.panel9.Controls.Add(this.infoAdjust2);
			this.panel9.Controls.Add(this.label41);
			this.panel9.Controls.Add(this.infoAdjust1);
			this.panel9.Controls.Add(this.label40);
			this.panel9.Controls.Add(this.label39);
			this.panel9.Location = new System.Drawing.Point(11, 3);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(230, 51);
			this.panel9.TabIndex = 189;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(3, 31);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(55, 13);
			this.label42.TabIndex = 111;
			this.label42.Text = "打印格式";
			// 
			// rdbBank2
			// 
			this.rdbBank2.AutoSize = true;
			this.rdbBank2.Location = new System.Drawing.Point(153, 31);
			this.rdbBank2.Name = "rdbBank2";
			this.rdbBank2.Size = new System.Drawing.Size(73, 17);
			this.rdbBank2.TabIndex = 110;
			this.rdbBank2.Text = "建设银行";
			this.rdbBank2.UseVisualStyleBackColor = true;
			// 
			// rdbBank1
			// 
			this.rdbBank1.AutoSize = true;
			this.rdbBank1.Checked = true;
			this.rdbBank1.Location = new System.Drawing.Point(79, 31);
			this.rdbBank1.Name = "rdbBank1";
			this.rdbBank1.Size = new System.Drawing.Size(73, 17);
			this.rdbBank1.TabIndex = 109;
			this.rdbBank1.TabStop = true;
			this.rdbBank1.Text = "中国银行";
			this.rdbBank1.UseVisualStyleBackColor = true;
			// 
			// infoAdjust2
			// 
			this.infoAdjust2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoAdjust2.Location = new System.Drawing.Point(181, 5);
			this.infoAdjust2.Maximum = new decimal(new int[] {
			200,
			0,
			0,
			0});
			this.infoAdjust2.Minimum = new decimal(new int[] {
			200,
			0,
			0,
			-2147483648});
			this.infoAdjust2.Name = "infoAdjust2";
			this.infoAdjust2.Size = new System.Drawing.Size(41, 21);
			this.infoAdjust2.TabIndex = 107;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(149, 9);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(31, 13);
			this.label41.TabIndex = 108;
			this.label41.Text = "上下";
			// 
			// infoAdjust1
			// 
			this.infoAdjust1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoAdjust1.Location = new System.Drawing.Point(101, 5);
			this.infoAdjust1.Maximum = new decimal(new int[] {
			200,
			0,
			0,
			0});
			this.infoAdjust1.Minimum = new decimal(new int[] {
			200,
			0,
			0,
			-2147483648});
			this.infoAdjust1.Name = "infoAdjust1";
			this.infoAdjust1.Size = new System.Drawing.Size(41, 21);
			this.infoAdjust1.TabIndex = 105;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(69, 9);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(31, 13);
			this.label40.TabIndex = 106;
			this.label40.Text = "左右";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(3, 8);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(55, 13);
			this.label39.TabIndex = 105;
			this.label39.Text = "打印调整";
			// 
			// frmPayToFPrint_Overseas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(725, 644);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Text = "境外汇款申请书";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.infoData)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.infoAdjust2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoAdjust1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox infoPJH;
		private System.Windows.Forms.TextBox infoBOP2_Amount;
		private System.Windows.Forms.TextBox infoBOP2_Currency;
		private System.Windows.Forms.TextBox infoBOP2_No;
		private System.Windows.Forms.TextBox InfoBOP2_Remark;
		private System.Windows.Forms.TextBox InfoBOP1_Remark;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox infoBOP1_Amount;
		private System.Windows.Forms.TextBox infoBOP1_Currency;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox infoBOP1_No;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Panel panel7;
		/// <summary>
		/// opt61 to opt64 share panel7, so at most one purpose is selected. LoadData may switch
		/// between opt61 and opt62, and the print methods tick the first checked one in the order
		/// opt61, opt62, opt63, opt64.
		/// </summary>
		private System.Windows.Forms.RadioButton opt64;
		private System.Windows.Forms.RadioButton opt63;
		private System.Windows.Forms.RadioButton opt62;
		private System.Windows.Forms.RadioButton opt61;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.RadioButton opt52;
		private System.Windows.Forms.RadioButton opt51;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox infoCountryCode;
		private System.Windows.Forms.TextBox infoCountryName;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Panel panel5;
		/// <summary>
		/// chk11 and chk12 are check boxes, not radio buttons, so WinForms does not make them
		/// exclusive. Only the Click handlers in InitEvent and the initial values in InitForm keep
		/// exactly one of them checked.
		/// </summary>
		private System.Windows.Forms.CheckBox chk11;
		private System.Windows.Forms.RadioButton opt32;
		private System.Windows.Forms.CheckBox chk12;
		private System.Windows.Forms.RadioButton opt31;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.RadioButton opt43;
		private System.Windows.Forms.RadioButton opt42;
		private System.Windows.Forms.RadioButton opt41;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox infoRemark;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox infoBene_Address;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox infoBene_Name;
		private System.Windows.Forms.TextBox infoBene_No;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox infoBeneBank_Address;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox infoBeneBank_Name;
		private System.Windows.Forms.TextBox infoCorBank_No;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox infoCorBank_Address;
		private System.Windows.Forms.TextBox infoCorBank_Name;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox infoPersonID;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox infoUnitCode2;
		/// <summary>
		/// LoadData fills this with a fixed value and makes it read-only, and InitForm caps it at 8
		/// characters, matching the eight boxes the print methods fill one character each.
		/// </summary>
		private System.Windows.Forms.TextBox infoUnitCode1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox infoRemitterAddress;
		private System.Windows.Forms.TextBox infoRemitterName;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox infoBankNoOthers;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// This is the only field wired to the bank account picker in InitEvent.
		/// </summary>
		private System.Windows.Forms.TextBox infoBankNoPur;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox infoBankNoFX;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox infoAmountOthers;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox infoAmountPur;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox infoAmountFX;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Read-only. LoadData builds it from the currency name and the amount in words, so it
		/// changes only when the payout is reloaded.
		/// </summary>
		private System.Windows.Forms.TextBox infoAmountInWords;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox infoAmount;
		private System.Windows.Forms.TextBox infoCurrency;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox infoRecDrawn;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox infoBankTNo;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// InitForm caps this at 22 characters, and each print layout splits it into 22 separate
		/// boxes.
		/// </summary>
		private System.Windows.Forms.TextBox infoReportNo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton opt22;
		private System.Windows.Forms.RadioButton opt21;
		/// <summary>
		/// The print methods cast this editor's Value to DateTime and format it as yyyy-MM-dd.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoData;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton opt13;
		private System.Windows.Forms.RadioButton opt12;
		private System.Windows.Forms.RadioButton opt11;
		private System.Windows.Forms.TextBox infoInvoiceNo;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox infoContractNo;
		private System.Windows.Forms.Panel panel9;
		/// <summary>
		/// Second print offset, in whole steps between -200 and 200. It is passed to PrintHelper
		/// after infoAdjust1 and saved under SavedY.
		/// </summary>
		private System.Windows.Forms.NumericUpDown infoAdjust2;
		private System.Windows.Forms.Label label41;
		/// <summary>
		/// First print offset, with the same range. It is passed to PrintHelper first and saved
		/// under SavedX.
		/// </summary>
		private System.Windows.Forms.NumericUpDown infoAdjust1;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label42;
		/// <summary>
		/// rdbBank1 and rdbBank2 choose between PrintPrepareFormat1 and PrintPrepareFormat2, and
		/// rdbBank1 is checked by default.
		/// </summary>
		private System.Windows.Forms.RadioButton rdbBank2;
		private System.Windows.Forms.RadioButton rdbBank1;
		/// <summary>
		/// Set only by ShowForm from args[0]. A null argument passes LoadData's empty check,
		/// ToSqlNumber turns it into NULL, the view returns no row, and the not-found error is
		/// shown.
		/// </summary>
		private string PayoutID = "";//付款单号
        /// <summary>
        /// These keys hold the left/right and up/down offsets in the shared settings. They are read
        /// in InitForm and written on FormClosed.
        /// </summary>
        private string SavedX = "境外汇款申请书调整位置.X";
        private string SavedY = "境外汇款申请书调整位置.Y";
		/// <summary>
		/// The constructor only builds the controls. Data, limits and the InitEvent handlers come
		/// from ShowForm, so showing the form any other way leaves the designer defaults and none
		/// of those handlers.
		/// </summary>
		public frmPayToFPrint_Overseas()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

		}

		/// <summary>
		/// args[0] must hold the payout ID. InitForm runs before LoadData because LoadData
		/// overwrites values and ReadOnly flags that InitForm sets. If loading fails, the dialog is
		/// never shown and Cancel is returned.
		/// </summary>
		public DialogResult ShowForm(params string[] args)
		{
			// 输入参数:付款单号 PayoutID
			PayoutID = args[0];
			// InitEvent attaches its handlers with +=, so calling ShowForm twice on one instance
			// would attach each handler a second time. An empty args array throws at the
			// assignment above, before any setup runs.
			InitForm();
			InitEvent();
			if(LoadData() == false)
			{
				// The form is neither shown nor disposed here, so the caller still owns the
				// instance.
				return DialogResult.Cancel;
			}
			// ShowDialog blocks until the form closes, and the FormClosed handler saves the
			// offsets before this returns.
			return this.ShowDialog();
		}
		
		//创建事件处理
		private void InitEvent()
		{
			// Each click reads the fields' current text, builds a new PrintHelper and queues a
			// full layout again, so edits made in the dialog are printed.
			AddButton("打印",()=>{
				PrintAppBill();
			});
			//操作模拟RadioButton
			chk11.Click+= delegate
			{
				// chk11 and chk12 are kept mutually exclusive, like a radio pair. The resident
				// options and the ID-number field are enabled only when chk12 is checked.
				chk12.Checked = !chk11.Checked;
				opt31.Enabled = chk12.Checked;
				opt32.Enabled = chk12.Checked;
				infoPersonID.Enabled = chk12.Checked;
			};

			chk12.Click+= delegate
			{
				// This is the mirror of the chk11 handler. Both handlers must keep the same enable
				// rules, or the controls drift apart depending on which box was clicked.
				chk11.Checked = !chk12.Checked;
				opt31.Enabled = chk12.Checked;
				opt32.Enabled = chk12.Checked;
				infoPersonID.Enabled = chk12.Checked;
			};
           
            // The print offset is saved when the form closes and read back in InitForm. The two
            // keys must match the ones used when reading.
            this.FormClosed += delegate {
                // The adjustment boxes use no decimal places, so the cast to int keeps the shown
                // value. For example, -15 is stored as -15 and read back in InitForm.
                EnvironmentManagement.SharedSetting.SetValue(SavedX, (int)this.infoAdjust1.Value);
                EnvironmentManagement.SharedSetting.SetValue(SavedY, (int)this.infoAdjust2.Value);
            };
            // Only the purchase account box gets the picker. The FX and other account boxes are
            // edited as plain text.
            infoBankNoPur.DoubleClick+=delegate {
                SelectBankAccount(infoBankNoPur);
			};
		}
		
		/// <summary>
		/// The target box is passed in, so the same picker routine writes into whichever field the
		/// caller names.
		/// </summary>
		private void SelectBankAccount(TextBox txtBox)
		{
			// The account picker is disposed after use. The field is changed only when the picker
			// returns OK, so cancelling keeps the current text.
			using (frmSelectBankAccount frm = new frmSelectBankAccount(22724))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					// The chosen account number is kept in both Tag and Text. Only Text is
					// printed.
					txtBox.Tag = frm.BankNumber;
					txtBox.Text = frm.BankNumber;
				}
			}
		}

		/// <summary>
		/// Sets length limits that match the fixed box counts of the printed form, and resets the
		/// chk11/chk12 pair to its corporate state. MaxLength limits typing and pasting in the UI.
		/// Together with the padding in the print methods, each split field holds at least its box
		/// count when printed, and extra characters set from code are simply not printed.
		/// </summary>
		private void InitForm()
		{
			infoReportNo.MaxLength = 22;
			infoUnitCode1.MaxLength = 8;
			infoBOP1_No.MaxLength = 6;
			infoBOP2_No.MaxLength = 6;
			infoCountryCode.MaxLength = 3;
			// These five assignments reproduce what a click on chk11 leaves: chk12 cleared, and
			// the resident options and ID field disabled. Setting Checked from code does not raise
			// Click, so the state has to be set directly.
			chk11.Checked = true;
			chk12.Checked = false;
			opt31.Enabled = false;
			opt32.Enabled = false;
			infoPersonID.Enabled = false;
			infoUnitCode1.MaxLength = 8;
			infoUnitCode2.MaxLength = 1;
			infoCountryCode.MaxLength = 3;
			infoBOP1_No.MaxLength = 6;
			infoBOP2_No.MaxLength = 6;
            //记忆上次的调整位置
            infoAdjust1.Value = (int)EnvironmentManagement.SharedSetting.GetValue(SavedX, 0);
            // 0 is passed as the default for when nothing has been saved. A stored value outside
            // -200..200 makes the Value setter throw, and because InitForm is outside LoadData's
            // try block, that exception leaves ShowForm.
            infoAdjust2.Value = (int)EnvironmentManagement.SharedSetting.GetValue(SavedY, 0);
		}

		//ID只允许为数字，避免拼接进SQL的内容被执行
		private static string ToSqlNumber(object value)
		{
			// Only text that parses as a long is put into the SQL. Anything else becomes the
			// literal NULL. A comparison with NULL matches no row, so the lookup then finds
			// nothing.
			long number;
			// For example, " 42 " trims to 42 and returns "42". "12a", "" and DBNull (whose
			// ToString is empty) all return "NULL", and "-5" is accepted as -5.
			if(value != null && long.TryParse(value.ToString().Trim(), out number))
			{
				// Returning the parsed number rather than the input text normalises it, so "007"
				// becomes "7" and only digits and a possible minus sign reach the query.
				return number.ToString();
			}
			return "NULL";
		}
		
		//载入窗体数据
		private bool LoadData()
		{
			// Every failure below, whether thrown here or by a query or cast, ends in the same
			// catch block. Fields filled before the failure keep their values, but ShowForm does
			// not open the dialog.
			try
			{
				// Only the empty string is checked here. Non-numeric IDs are handled by
				// ToSqlNumber.
				if(PayoutID == "")
				{
					throw new Exception("必须传入付款单ID参数!");
				}
				//取付款单数据
				string SQL = string.Format(@"select * from v_Payout where 付款单ID={0}", ToSqlNumber(PayoutID));
				// The payout columns are read by name below, so a missing column makes the row
				// indexer throw, and loading stops with that message.
				DataTable dt = SQL.GetDataTable();
				// The view must return exactly one row for the payout. Zero rows or duplicate rows
				// are both treated as a missing payout.
				if(dt==null || dt.Rows.Count != 1)
				{
					throw new Exception("付款单不存在!");
				}
				// Every payout field shown on the form comes from this one row.
				DataRow rowPayout = dt.Rows[0];
				// Both account IDs are needed by the lookups below. An empty value aborts loading
				// before any field is filled from the other account.
				if(rowPayout["付款帐号ID"].ToString() == "")
				{
					throw new Exception("付款单缺少付款账号信息!");
				}
				if(rowPayout["收款帐号ID"].ToString() == "")
				{
					throw new Exception("付款单缺少收款账号信息!");
				}
				//取本位相关数据
				infoCurrency.Text = rowPayout["币种"].ToString().Trim();
				// The amount is converted with its default ToString, and the same text is reused
				// for the purchase amount and the first BOP amount, so all three match on the
				// form.
				infoAmount.Text = rowPayout["金额"].ToString();
				// The amount is cast to decimal to build the amount in words. A value of another
				// type or DBNull throws here, and the catch block reports it.
				infoAmountInWords.Text = rowPayout["币名"].ToString().Trim() + " " + Smart.Base.GetCurrencyDX((decimal)rowPayout["金额"]);
				//其他数据初始化
				infoAmountFX.Text = "";
				infoBankNoFX.Text = "";
				// The whole amount goes under the purchase amount while the FX and other amounts
				// are cleared. The user can split it by editing the three fields, and nothing here
				// compares their sum with the total.
				infoAmountPur.Text = rowPayout["金额"].ToString();
				// This prompt stays in the field until an account is picked by double-click. If no
				// account is picked, the prompt text is what gets printed in the account box.
				infoBankNoPur.Text = "双击可以选择银行账号";
				infoAmountOthers.Text = "";
				infoBankNoOthers.Text = "";
				//取汇款人名称,地址
				SQL = string.Format(@"select ba_CustomerID from [dbo].[BankAccount] where ba_AccountID={0}",ToSqlNumber(rowPayout["付款帐号ID"].ToString()));
				// The remitter's name and address both come from the customer that owns the paying
				// account. Without that customer ID there is nothing to look up.
				string custIDFrom  = SQL.GetValue();
				// A null result and an empty result both count as a missing customer.
				if(custIDFrom == null || custIDFrom == "")
				{
					throw new Exception("根据付款账号ID取客户ID失败!");
				}
				SQL = string.Format(@"select ci_ForeignFullName from CustomerInfo where ci_CustomerID={0}",ToSqlNumber(custIDFrom));
				// The name and address are two separate queries on the same customer. An empty
				// result is not treated as an error, and the field just takes whatever is
				// returned.
				infoRemitterName.Text = SQL.GetValue();
				SQL = string.Format(@"select ci_RegAddress from CustomerInfo where ci_CustomerID={0}",ToSqlNumber(custIDFrom));
				infoRemitterAddress.Text = SQL.GetValue();
				//取对公的组织机构代码
				infoUnitCode1.Text = "13351547";
				infoUnitCode2.Text = "0";
				// Locking the two organisation-code boxes keeps the user from editing what is
				// printed in the corporate boxes. The fixed value already has 8 characters, so the
				// padding in the print methods leaves it unchanged.
				infoUnitCode1.ReadOnly = true;
				infoUnitCode2.ReadOnly = true;
				//收款人银行相关信息 信息设置
				infoCorBank_Name.Text = "";
				infoCorBank_Address.Text = "";
				infoCorBank_No.Text = "";
				// The receiving account ID feeds the SWIFT, bank address, customer and country
				// lookups below.
				string accIDTo =  rowPayout["收款帐号ID"].ToString();
				// 部分收款银行带着swift code，部分不带
				SQL = string.Format(@"select ba_SWIFTCode from [dbo].[BankAccount] where ba_AccountID={0}",ToSqlNumber(accIDTo));
				string swiftCode = SQL.GetValue();
				// Some receiving accounts carry a SWIFT code and some do not. The code is appended
				// in brackets only when it is present, so accounts without one print the bank name
				// alone.
				if(string.IsNullOrWhiteSpace(swiftCode)){
					infoBeneBank_Name.Text = rowPayout["收款银行"].ToString();
				}else{
					// For example, a bank name "Bank A" with code "AAAA1234" gives "Bank
					// A[AAAA1234]", with no space before the bracket.
					infoBeneBank_Name.Text = rowPayout["收款银行"].ToString() + "[" + swiftCode  + "]";
				}
				
				SQL = string.Format(@"select ba_BankAddress from [dbo].[BankAccount] where ba_AccountID={0}",ToSqlNumber(accIDTo));
				infoBeneBank_Address.Text = SQL.GetValue();
				// The beneficiary account number and name come straight from the payout row, not
				// from the account table.
				infoBene_No.Text = rowPayout["收款帐号"].ToString();
				infoBene_Name.Text = rowPayout["收款人名称"].ToString();
				SQL = string.Format(@"select ba_CustomerID from [dbo].[BankAccount] where ba_AccountID={0}",ToSqlNumber(accIDTo));
				string custIDTo  = SQL.GetValue();
				if(custIDTo == "")
				{
					throw new Exception("根据收款账号ID取客户ID失败!");
				}
				SQL = string.Format(@"select ci_RegAddress from CustomerInfo where ci_CustomerID={0}",ToSqlNumber(custIDTo));
				// The beneficiary address is the registered address of the customer that owns the
				// receiving account, and an empty result is printed as blank.
				infoBene_Address.Text = SQL.GetValue();	
				infoRemark.Text ="";
				//取最终收款人常驻国家（地区）名称及代码
				SQL = string.Format(@"select 国别 from [dbo].[v_BankAccount] where 帐号ID={0}",ToSqlNumber(accIDTo));
				// The name and the code come from two queries on the same account row, so each can
				// be empty on its own and fall back separately.
				string countryName = SQL.GetValue();
				SQL = string.Format(@"select 国别代码 from [dbo].[v_BankAccount] where 帐号ID={0}",ToSqlNumber(accIDTo));
				string countryCode =  SQL.GetValue();
				// An empty country name or country code falls back to the fixed defaults. Each
				// field falls back on its own.
				infoCountryName.Text = (countryName != "") ? countryName : "中国";
				infoCountryCode.Text = (countryCode != "") ? countryCode : "156";
				//国际收支相关
				infoBOP1_No.Text = "121010";
				// The first balance-of-payments line mirrors the payout's currency, amount and
				// summary. The second line keeps its designer values and is filled only by the
				// user.
				infoBOP1_Currency.Text = rowPayout["币种"].ToString().Trim();
				infoBOP1_Amount.Text = rowPayout["金额"].ToString();
				InfoBOP1_Remark.Text = rowPayout["付款摘要"].ToString();

				// The contract number is reached through two links: payout, then payment
				// application, then its first detail row, then the contract. A missing link at
				// either step aborts loading.
				SQL = string.Format(@"select top 1 [bp_BusinessPayID] from [dbo].[BusinessPay] where [bp_PayoutID]={0}",ToSqlNumber(PayoutID));
				// The query uses top 1 with no ORDER BY, so if several payment applications point
				// at this payout, the one used is whichever the database returns first.
				string businessPayID = SQL.GetValue();
				if(businessPayID == "")
				{
					throw new Exception("根据付款单ID取付款申请ID失败!");
				}
				SQL = string.Format(@"select top 1 [pd_BusinessID] from [dbo].[BusinessPayDetail] where [pd_BusinessPayID]={0}",ToSqlNumber(businessPayID));
				// Only the first detail row is used, so an application that spans several
				// contracts prints one contract number.
				string contractId = SQL.GetValue();
				if(contractId == "")
				{
					throw new Exception("根据付款申请ID取合同ID失败!");
				}
				SQL = string.Format(@"select [ct_CompanyContractNo] from [jck].[Contract] where [ct_ID]={0}",ToSqlNumber(contractId));
				// An empty contract number is not rejected. The box is left blank and printed
				// blank.
				infoContractNo.Text = SQL.GetValue();
                
                SQL = string.Format(@"SELECT af_CategoryID FROM    jck.AppPayToF WHERE (af_BusinessPayID = {0})", ToSqlNumber(businessPayID));
                // The category is read for the application found above. Any result other than "1"
                // or "2" leaves the purpose option as the designer set it.
                string categoryID = SQL.GetValue();
                // Category 1 selects opt62 and category 2 selects opt61. Any other value leaves
                // the designer default, which is opt62.
                if (categoryID == "1")
                {
                    opt62.Checked = true;
                }
                else if (categoryID == "2")
                {
                    opt61.Checked = true;
                }
				
				// Reached only when every step above succeeded.
				return true;
			}
			catch(Exception e)
			{
				// The message is shown here, so ShowForm only needs the false result to return
				// Cancel.
				Smart.Base.ShowError(e.Message);
				return false;
			}
		}
		

		//打印申请书
		private void PrintAppBill()
		{
			//打印部分
			PrinterSettings printerSetting = null;
			// Both branches below read and write the cached printer settings under this same key.
			string key = "汇款申请书打印机";
			// The printer is asked for only when no choice is held under this key. Later prints
			// reuse the stored settings for the lifetime given to SetValue. A null result stops
			// printing without output.
			if(!EnvironmentManagement.RuntimeValue.ValueList.ContainsKey(key))
			{
				printerSetting = Smart.Base.SelectPrinter();
				if(printerSetting != null)
				{
					EnvironmentManagement.RuntimeValue.SetValue<PrinterSettings>(key,printerSetting,600);
				}
			}
			else
			{
				printerSetting = EnvironmentManagement.RuntimeValue.GetValue<PrinterSettings>(key);
			}
			if(printerSetting == null)
			{
				return;
			}
			// The two adjustment values shift every printed item left/right and up/down. The page
			// is given as 210 by 297, the A4 size in millimetres, and the coordinates passed to
			// AddInfo are measured on that page.
			PrintHelper pp = new PrintHelper(printerSetting,(int)this.infoAdjust1.Value,(int)this.infoAdjust2.Value,210,297);
			// rdbBank1 and rdbBank2 share one panel, so only one of them can be checked. Exactly
			// one layout is queued before printing.
			if(rdbBank1.Checked)
			{
				PrintPrepareFormat1(pp);
			}
			if(rdbBank2.Checked)
			{
				PrintPrepareFormat2(pp);
			}
			// The AddInfo calls add items to pp, and StartPrint is the step that starts the print
			// job.
			pp.StartPrint();
		}

		/// <summary>
		/// Queues every field for the layout chosen by rdbBank1. Each AddInfo call gets the text
		/// and an X and Y on the 210 by 297 page, then three zeros, then 12 for tick marks or 9 for
		/// text, and false. A choice on paper is marked by printing a tick character at a fixed
		/// spot.
		/// </summary>
		private void PrintPrepareFormat1(PrintHelper pp)
		{
			// The editor value is cast to DateTime, so the date field must hold a date when
			// printing.
			pp.AddInfo(((DateTime)infoData.Value).ToString("yyyy-MM-dd"),168,23,0,0,0,9,false);
			//发电等级
			if(opt11.Checked)
			{
				// opt11 to opt13 share panel2, so the else-if chain prints one tick, and the X of
				// 81, 98 or 117 selects the box.
				pp.AddInfo("√",81,29,0,0,0,12,false);//打
			}
			else if(opt12.Checked)
			{
				pp.AddInfo("√",98,29,0,0,0,12,false);//打
			}
			else if(opt13.Checked)
			{
				pp.AddInfo("√",117,29,0,0,0,12,false);//打
			}
			// opt21 and opt22 share panel3, and the tick goes at X 154 or 176 on the same Y of 29.
			if(opt21.Checked)
			{
				pp.AddInfo("√",154,29,0,0,0,12,false);//打
			}
			else if(opt22.Checked)
			{
				pp.AddInfo("√",176,29,0,0,0,12,false);//打
			}
			// The report number is padded to 22 characters so that each of the 22 single-character
			// Substring calls below has a character to read. A shorter entry prints blanks in the
			// trailing boxes instead of throwing. The padded value is written back into the text
			// box, so it keeps its trailing spaces after printing.
			infoReportNo.Text = infoReportNo.Text.PadRight(22,' ');
			// The 22 X positions fall into groups that follow the boxes on the form. Six run from
			// 63 to 86 in steps of about 4.5, then X jumps to 98.5 for four more up to 113. Two
			// sit at 124.5 and 129, six run from 141.5 to 165, and four from 177 to 191. For a
			// report number "ABCDEFG", character 6, "G", lands at 98.5, after the gap.
			pp.AddInfo(infoReportNo.Text.Substring(0,1),63,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(1,1),67.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(2,1),72,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(3,1),77F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(4,1),81.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(5,1),86,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(6,1),98.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(7,1),103,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(8,1),108F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(9,1),113F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(10,1),124.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(11,1),129F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(12,1),141.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(13,1),146F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(14,1),151F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(15,1),155.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(16,1),160F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(17,1),165F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(18,1),177F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(19,1),181.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(20,1),186F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(21,1),191F,37,0,0,0,9,false);

			// Free text is printed from a fixed left point, and this code does not shorten or wrap
			// long values.
			pp.AddInfo(infoBankTNo.Text,58,43,0,0,0,9,false);
			pp.AddInfo(infoRecDrawn.Text,139,43,0,0,0,9,false);
			// Currency and amount are joined with one space, so "USD" and "1000" print as "USD
			// 1000". The FX and other lines are built the same way, so with the amounts LoadData
			// cleared they print the currency code followed by a space.
			pp.AddInfo(infoCurrency.Text + " " + infoAmount.Text,58,53,0,0,0,9,false);
			pp.AddInfo(infoAmountInWords.Text,139,53,0,0,0,9,false);
			pp.AddInfo(infoCurrency.Text + " " + infoAmountFX.Text,58,61,0,0,0,9,false);//现汇
			pp.AddInfo(infoBankNoFX.Text,139,61,0,0,0,9,false);
			pp.AddInfo(infoCurrency.Text + " " + infoAmountPur.Text,58,67,0,0,0,9,false);//买汇
			pp.AddInfo(infoBankNoPur.Text,139,67,0,0,0,9,false);
			pp.AddInfo(infoCurrency.Text + " " + infoAmountOthers.Text,58,73,0,0,0,9,false);//其他
			pp.AddInfo(infoBankNoOthers.Text,139,73,0,0,0,9,false);
			pp.AddInfo(infoRemitterName.Text,58,79,0,0,0,9,false);
			pp.AddInfo(infoRemitterAddress.Text,58,83,0,0,0,9,false);

			//打印组织机构代码等信息
			if(chk11.Checked)//对公
			{
				// The corporate branch ticks the organisation-code box and prints the code one
				// character per box.
				pp.AddInfo("√",12,92,0,0,0,12,false);//组织机构代码
				// Padded to 8 characters so the eight per-box Substring calls never run past the
				// end. LoadData fills and locks this field, so it normally already holds 8
				// characters.
				infoUnitCode1.Text = infoUnitCode1.Text.PadRight(8,' ');
				pp.AddInfo(infoUnitCode1.Text.Substring(0,1),54,90.5F,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(1,1),58.5F,90.5F,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(2,1),63,90.5F,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(3,1),67,90.5F,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(4,1),71,90.5F,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(5,1),75.5F,90.5F,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(6,1),79.5F,90.5F,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(7,1),84F,90.5F,0,0,0,9,false);
				// infoUnitCode2 has MaxLength 1 and is printed whole in the single box after the
				// eight.
				pp.AddInfo(infoUnitCode2.Text,92,90.5F,0,0,0,9,false);
			}
			if(chk12.Checked)//对私
			{
				// The private branch only prints a tick.
				pp.AddInfo("√",97,91,0,0,0,12,false);//个人身份证件号码
			}
			// The correspondent and beneficiary bank blocks follow, each field at X 54 except the
			// two account numbers at 120 and 90.
			pp.AddInfo(infoCorBank_Name.Text,54,97,0,0,0,9,false);
			pp.AddInfo(infoCorBank_Address.Text,54,105,0,0,0,9,false);
			pp.AddInfo(infoCorBank_No.Text,120,112,0,0,0,9,false);
			pp.AddInfo(infoBeneBank_Name.Text,54,116,0,0,0,9,false);
			pp.AddInfo(infoBeneBank_Address.Text,54,120,0,0,0,9,false);
			pp.AddInfo(infoBene_No.Text,90,124.5F,0,0,0,9,false);
			pp.AddInfo(infoBene_Name.Text,54,129F,0,0,0,9,false);
			pp.AddInfo(infoBene_Address.Text,54,133F,0,0,0,9,false);
			pp.AddInfo(infoRemark.Text,54,143F,0,0,0,9,false);
			// The final else ticks the shared-cost box whenever neither of the first two options
			// is checked.
			if(opt41.Checked)//国外费用承担
			{
				pp.AddInfo("√",144F,146F,0,0,0,12,false);//汇款人
			}
			else if(opt42.Checked)
			{
				pp.AddInfo("√",164F,146F,0,0,0,12,false);//收款人
			}
			else
			{
				pp.AddInfo("√",183F,146F,0,0,0,12,false);//共同
			}
			
			// The country name prints at X 110, and the three code boxes follow at 178, 183.5 and
			// 189.
			pp.AddInfo(infoCountryName.Text,110,154F,0,0,0,9,false);//国别
			// Padded to 3 characters so each code digit can be printed in its own box. For
			// example, an empty code prints three blanks.
			infoCountryCode.Text = infoCountryCode.Text.PadRight(3,' ');
			pp.AddInfo(infoCountryCode.Text.Substring(0,1),178F,154F,0,0,0,9,false);//三位国别代码
			pp.AddInfo(infoCountryCode.Text.Substring(1,1),183.5F,154F,0,0,0,9,false);//三位国别代码
			pp.AddInfo(infoCountryCode.Text.Substring(2,1),189F,154F,0,0,0,9,false);//三位国别代码
			// Only one purpose box is ticked. If none is checked, nothing is printed for it. The
			// designer starts with opt62 checked.
			if(opt61.Checked) //预付货款
			{
				pp.AddInfo("√",23,160,0,0,0,12,false);
			}
			else if(opt62.Checked)//货到付款
			{
				pp.AddInfo("√",64,160,0,0,0,12,false);
			}
			else if(opt63.Checked)//退款
			{
				pp.AddInfo("√",112,160,0,0,0,12,false);
			}
			else if(opt64.Checked)//其他
			{
				pp.AddInfo("√",136,160,0,0,0,12,false);
			}

            // Both transaction codes are padded to 6 characters before they are split into six
            // boxes. MaxLength of 6 keeps longer input out.
            infoBOP1_No.Text = infoBOP1_No.Text.PadRight(6,' ');
            // The six X positions are 29, 34, 39, 44, 48 and 53. The second transaction line
            // reuses them at Y 176.5 instead of 168.5.
            pp.AddInfo(infoBOP1_No.Text.Substring(0,1),29F,168.5F,0,0,0,9,false);
			pp.AddInfo(infoBOP1_No.Text.Substring(1,1),34F,168.5F,0,0,0,9,false);
			pp.AddInfo(infoBOP1_No.Text.Substring(2,1),39F,168.5F,0,0,0,9,false);
			pp.AddInfo(infoBOP1_No.Text.Substring(3,1),44F,168.5F,0,0,0,9,false);
			pp.AddInfo(infoBOP1_No.Text.Substring(4,1),48F,168.5F,0,0,0,9,false);
			pp.AddInfo(infoBOP1_No.Text.Substring(5,1),53F,168.5F,0,0,0,9,false);
			// Currency and amount are joined with a space, as for the main amount, and the remark
			// prints at X 145.
			pp.AddInfo(infoBOP1_Currency.Text + " " + infoBOP1_Amount.Text,85F,168F,0,0,0,9,false);
			pp.AddInfo(InfoBOP1_Remark.Text,145F,168F,0,0,0,9,false);
			infoBOP2_No.Text = infoBOP2_No.Text.PadRight(6,' ');
			pp.AddInfo(infoBOP2_No.Text.Substring(0,1),29F,176.5F,0,0,0,9,false);
			pp.AddInfo(infoBOP2_No.Text.Substring(1,1),34F,176.5F,0,0,0,9,false);
			pp.AddInfo(infoBOP2_No.Text.Substring(2,1),39F,176.5F,0,0,0,9,false);
			pp.AddInfo(infoBOP2_No.Text.Substring(3,1),44F,176.5F,0,0,0,9,false);
			pp.AddInfo(infoBOP2_No.Text.Substring(4,1),48F,176.5F,0,0,0,9,false);
			pp.AddInfo(infoBOP2_No.Text.Substring(5,1),53F,176.5F,0,0,0,9,false);
			pp.AddInfo(infoBOP2_Currency.Text + " " + infoBOP2_Amount.Text,85F,176F,0,0,0,9,false);
			pp.AddInfo(InfoBOP2_Remark.Text,145F,176F,0,0,0,9,false);

			// These are two separate checks rather than an else-if. Because opt51 and opt52 share
			// one panel, at most one of them ticks.
			if(opt51.Checked)//是否为保税货物下付款
			{
				pp.AddInfo("√",61F,183F,0,0,0,12,false);//是
			}
			if(opt52.Checked)
			{
				pp.AddInfo("√",72F,183F,0,0,0,12,false);//否
			}
			
			// The last three items are the contract number, the invoice number and the value of
			// infoPJH.
			pp.AddInfo(infoContractNo.Text,102,184F,0,0,0,9,false);
			pp.AddInfo(infoInvoiceNo.Text,163F,184F,0,0,0,9,false);
			pp.AddInfo(infoPJH.Text,60,190F,0,0,0,9,false);
		}
		//打印建设银行格式
		private void PrintPrepareFormat2(PrintHelper pp)
		{
			// This is the second layout. It reuses the first layout's X positions, but many Y
			// positions differ, so coordinates must be tuned per layout.
			pp.AddInfo(((DateTime)infoData.Value).ToString("yyyy-MM-dd"),168,22,0,0,0,9,false);
			//发电等级
			if(opt11.Checked)
			{
				// These tick positions are the same as in the first layout. At the top, only the
				// date's Y differs, 22 instead of 23.
				pp.AddInfo("√",81,29,0,0,0,12,false);//打
			}
			else if(opt12.Checked)
			{
				pp.AddInfo("√",98,29,0,0,0,12,false);//打
			}
			else if(opt13.Checked)
			{
				pp.AddInfo("√",117,29,0,0,0,12,false);//打
			}
			if(opt21.Checked)
			{
				pp.AddInfo("√",154,29,0,0,0,12,false);//打
			}
			else if(opt22.Checked)
			{
				pp.AddInfo("√",176,29,0,0,0,12,false);//打
			}
			// Padded to 22 characters for the same reason as in the first layout. Each character
			// lands in its own box on the pre-printed form, and the gaps in the X positions follow
			// the box groups of that form.
			infoReportNo.Text = infoReportNo.Text.PadRight(22,' ');
			// These use the same 22 X positions and the same Y of 37 as the first layout.
			pp.AddInfo(infoReportNo.Text.Substring(0,1),63,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(1,1),67.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(2,1),72,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(3,1),77F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(4,1),81.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(5,1),86,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(6,1),98.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(7,1),103,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(8,1),108F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(9,1),113F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(10,1),124.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(11,1),129F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(12,1),141.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(13,1),146F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(14,1),151F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(15,1),155.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(16,1),160F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(17,1),165F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(18,1),177F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(19,1),181.5F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(20,1),186F,37,0,0,0,9,false);
			pp.AddInfo(infoReportNo.Text.Substring(21,1),191F,37,0,0,0,9,false);

			pp.AddInfo(infoBankTNo.Text,58,43,0,0,0,9,false);
			pp.AddInfo(infoRecDrawn.Text,139,43,0,0,0,9,false);
			pp.AddInfo(infoCurrency.Text + " " + infoAmount.Text,58,53,0,0,0,9,false);
			pp.AddInfo(infoAmountInWords.Text,139,53,0,0,0,9,false);
			pp.AddInfo(infoCurrency.Text + " " + infoAmountFX.Text,58,61,0,0,0,9,false);//现汇
			pp.AddInfo(infoBankNoFX.Text,139,61,0,0,0,9,false);
			pp.AddInfo(infoCurrency.Text + " " + infoAmountPur.Text,58,67,0,0,0,9,false);//买汇
			pp.AddInfo(infoBankNoPur.Text,139,67,0,0,0,9,false);
			pp.AddInfo(infoCurrency.Text + " " + infoAmountOthers.Text,58,72,0,0,0,9,false);//其他
			pp.AddInfo(infoBankNoOthers.Text,139,73,0,0,0,9,false);
			// From here down, the Y positions move further from the first layout. The remitter
			// name is at 86 instead of 79, and its address at 91 instead of 83.
			pp.AddInfo(infoRemitterName.Text,58,86,0,0,0,9,false);
			pp.AddInfo(infoRemitterAddress.Text,58,91,0,0,0,9,false);

			//打印组织机构代码
			if(chk11.Checked)//对公
			{
				// The corporate tick and all eight code boxes share Y 103, where the first layout
				// used 92 for the tick and 90.5 for the boxes.
				pp.AddInfo("√",12,103,0,0,0,12,false);//组织机构代码
				// Padded to 8 characters so the eight single-box Substring calls stay in range.
				// Only the Y position differs from the first layout.
				infoUnitCode1.Text = infoUnitCode1.Text.PadRight(8,' ');
				pp.AddInfo(infoUnitCode1.Text.Substring(0,1),54,103,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(1,1),58.5F,103,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(2,1),63,103,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(3,1),67,103,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(4,1),71,103,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(5,1),75.5F,103,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(6,1),79.5F,103,0,0,0,9,false);
				pp.AddInfo(infoUnitCode1.Text.Substring(7,1),84F,103,0,0,0,9,false);
				pp.AddInfo(infoUnitCode2.Text,92,103,0,0,0,9,false);
			}
			if(chk12.Checked)//对私
			{
				// The private tick also sits on Y 103 in this layout.
				pp.AddInfo("√",97,103,0,0,0,12,false);//个人身份证件号码
			}
			// The bank and beneficiary fields keep the first layout's X positions, with Y running
			// from 111 to 155 instead of 97 to 143.
			pp.AddInfo(infoCorBank_Name.Text,54,111,0,0,0,9,false);
			pp.AddInfo(infoCorBank_Address.Text,54,115,0,0,0,9,false);
			pp.AddInfo(infoCorBank_No.Text,120,121,0,0,0,9,false);
			pp.AddInfo(infoBeneBank_Name.Text,54,127,0,0,0,9,false);
			pp.AddInfo(infoBeneBank_Address.Text,54,131,0,0,0,9,false);
			pp.AddInfo(infoBene_No.Text,90,139F,0,0,0,9,false);
			pp.AddInfo(infoBene_Name.Text,54,142F,0,0,0,9,false);
			pp.AddInfo(infoBene_Address.Text,54,148,0,0,0,9,false);
			pp.AddInfo(infoRemark.Text,54,155,0,0,0,9,false);
			// As in the first layout, the shared-cost box is ticked whenever neither of the first
			// two options is checked. Only the Y position differs.
			if(opt41.Checked)//国外费用承担
			{
				pp.AddInfo("√",144F,161F,0,0,0,12,false);//汇款人
			}
			else if(opt42.Checked)
			{
				pp.AddInfo("√",164F,161,0,0,0,12,false);//收款人
			}
			else
			{
				pp.AddInfo("√",183F,161,0,0,0,12,false);//共同
			}
			
			// The country name and code move to Y 173, and the code still relies on the padding to
			// three characters just below.
			pp.AddInfo(infoCountryName.Text,110,173F,0,0,0,9,false);//国别
			infoCountryCode.Text = infoCountryCode.Text.PadRight(3,' ');
			pp.AddInfo(infoCountryCode.Text.Substring(0,1),178F,173,0,0,0,9,false);//三位国别代码
			pp.AddInfo(infoCountryCode.Text.Substring(1,1),183.5F,173,0,0,0,9,false);//三位国别代码
			pp.AddInfo(infoCountryCode.Text.Substring(2,1),189,173,0,0,0,9,false);//三位国别代码
			// The purpose ticks use the same X positions as the first layout, at Y 178.
			if(opt61.Checked) //预付货款
			{
				pp.AddInfo("√",23,178F,0,0,0,12,false);
			}
			else if(opt62.Checked)//货到付款
			{
				pp.AddInfo("√",64,178F,0,0,0,12,false);
			}
			else if(opt63.Checked)//退款
			{
				pp.AddInfo("√",112,178F,0,0,0,12,false);
			}
			else if(opt64.Checked)//其他
			{
				pp.AddInfo("√",136,178F,0,0,0,12,false);
			}

            // The transaction code lines are at Y 185 and 194 in this layout, 9 apart, against 8
            // apart in the first.
            infoBOP1_No.Text = infoBOP1_No.Text.PadRight(6,' ');
            pp.AddInfo(infoBOP1_No.Text.Substring(0,1),29F,185,0,0,0,9,false);
			pp.AddInfo(infoBOP1_No.Text.Substring(1,1),34F,185,0,0,0,9,false);
			pp.AddInfo(infoBOP1_No.Text.Substring(2,1),39F,185,0,0,0,9,false);
			pp.AddInfo(infoBOP1_No.Text.Substring(3,1),44F,185,0,0,0,9,false);
			pp.AddInfo(infoBOP1_No.Text.Substring(4,1),48F,185,0,0,0,9,false);
			pp.AddInfo(infoBOP1_No.Text.Substring(5,1),53F,185,0,0,0,9,false);
			pp.AddInfo(infoBOP1_Currency.Text + " " + infoBOP1_Amount.Text,85F,185F,0,0,0,9,false);
			pp.AddInfo(InfoBOP1_Remark.Text,145F,185F,0,0,0,9,false);
			infoBOP2_No.Text = infoBOP2_No.Text.PadRight(6,' ');
			pp.AddInfo(infoBOP2_No.Text.Substring(0,1),29F,194F,0,0,0,9,false);
			pp.AddInfo(infoBOP2_No.Text.Substring(1,1),34F,194F,0,0,0,9,false);
			pp.AddInfo(infoBOP2_No.Text.Substring(2,1),39F,194F,0,0,0,9,false);
			pp.AddInfo(infoBOP2_No.Text.Substring(3,1),44F,194F,0,0,0,9,false);
			pp.AddInfo(infoBOP2_No.Text.Substring(4,1),48F,194F,0,0,0,9,false);
			pp.AddInfo(infoBOP2_No.Text.Substring(5,1),53F,194F,0,0,0,9,false);
			pp.AddInfo(infoBOP2_Currency.Text + " " + infoBOP2_Amount.Text,85F,194F,0,0,0,9,false);
			pp.AddInfo(InfoBOP2_Remark.Text,145F,194F,0,0,0,9,false);

			if(opt51.Checked)//是否为保税货物下付款
			{
				pp.AddInfo("√",61,202F,0,0,0,12,false);//是
			}
			if(opt52.Checked)
			{
				pp.AddInfo("√",72F,202F,0,0,0,12,false);//否
			}
			// Both layouts share the two adjustment values, so an offset saved while printing one
			// layout also applies to the next print in the other.
			pp.AddInfo(infoContractNo.Text,102F,203F,0,0,0,9,false);
			pp.AddInfo(infoInvoiceNo.Text,163F,203F,0,0,0,9,false);
			pp.AddInfo(infoPJH.Text,60,206F,0,0,0,9,false);
		}
	}
}
