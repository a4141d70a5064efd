using Infragistics.Win;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
namespace Galaxy.Client.HRPlus
{
    partial class frmLeaveBillInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            UltraGridBand band2 = new UltraGridBand("", -1);
            UltraGridColumn column16 = new UltraGridColumn("la_SerialNo", 0);
            UltraGridColumn column17 = new UltraGridColumn("Name", 1);
            UltraGridColumn column2 = new UltraGridColumn("as_Status", 2);
            UltraGridColumn column18 = new UltraGridColumn("la_Comment", 3);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Select");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Select");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Select");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
            UltraGridBand band4 = new UltraGridBand("", -1);
            UltraGridColumn column4 = new UltraGridColumn("vb_ID", 0);
            UltraGridColumn column5 = new UltraGridColumn("LeaveType", 1);
            UltraGridColumn column6 = new UltraGridColumn("vb_ExpireDT", 2);
            UltraGridColumn column7 = new UltraGridColumn("RemainDays", 3);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.labUse = new System.Windows.Forms.Label();
            this.txtLeaveType = new System.Windows.Forms.TextBox();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.txtEndDT = new System.Windows.Forms.TextBox();
            this.txtBeginDT = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.休假单编号 = new System.Windows.Forms.ColumnHeader();
            this.有效期 = new System.Windows.Forms.ColumnHeader();
            this.本次使用天数 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAppEmployee = new System.Windows.Forms.TextBox();
            this.txtALID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSet1 = new System.Data.DataSet();
            this.dtLeaveBill = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dtVacationBill = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dtLeaveBillAudit = new System.Data.DataTable();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dtUsedVacationBill = new System.Data.DataTable();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.gbxAudit = new System.Windows.Forms.GroupBox();
            this.gbxHRAudit = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.uteAudit5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.uteAudit4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.uteAudit3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.nudDays = new System.Windows.Forms.NumericUpDown();
            this.txtAuditComment = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnNotPass = new System.Windows.Forms.Button();
            this.btnPass = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAuditStatus = new System.Windows.Forms.TextBox();
            this.ugdVacationBill = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVacationBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveBillAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUsedVacationBill)).BeginInit();
            this.gbxAudit.SuspendLayout();
            this.gbxHRAudit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteAudit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAudit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAudit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdVacationBill)).BeginInit();
            this.SuspendLayout();
            // 
            // labUse
            // 
            this.labUse.AutoSize = true;
            this.labUse.Location = new System.Drawing.Point(10, 172);
            this.labUse.Name = "labUse";
            this.labUse.Size = new System.Drawing.Size(65, 12);
            this.labUse.TabIndex = 38;
            this.labUse.Text = "使用休假单";
            // 
            // txtLeaveType
            // 
            this.txtLeaveType.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtLeaveType.Location = new System.Drawing.Point(190, 77);
            this.txtLeaveType.Name = "txtLeaveType";
            this.txtLeaveType.ReadOnly = true;
            this.txtLeaveType.Size = new System.Drawing.Size(81, 21);
            this.txtLeaveType.TabIndex = 37;
            // 
            // txtDays
            // 
            this.txtDays.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtDays.Location = new System.Drawing.Point(83, 77);
            this.txtDays.Name = "txtDays";
            this.txtDays.ReadOnly = true;
            this.txtDays.Size = new System.Drawing.Size(50, 21);
            this.txtDays.TabIndex = 36;
            // 
            // txtEndDT
            // 
            this.txtEndDT.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtEndDT.Location = new System.Drawing.Point(277, 41);
            this.txtEndDT.Name = "txtEndDT";
            this.txtEndDT.ReadOnly = true;
            this.txtEndDT.Size = new System.Drawing.Size(127, 21);
            this.txtEndDT.TabIndex = 35;
            // 
            // txtBeginDT
            // 
            this.txtBeginDT.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtBeginDT.Location = new System.Drawing.Point(83, 40);
            this.txtBeginDT.Name = "txtBeginDT";
            this.txtBeginDT.ReadOnly = true;
            this.txtBeginDT.Size = new System.Drawing.Size(127, 21);
            this.txtBeginDT.TabIndex = 34;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtDescription.Location = new System.Drawing.Point(83, 101);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(320, 66);
            this.txtDescription.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 32;
            this.label6.Text = "请假天数";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 31;
            this.label7.Text = "请假事由";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(139, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 30;
            this.label8.Text = "请假类别";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(234, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 29;
            this.label9.Text = "至";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 28;
            this.label10.Text = "请假时间";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.休假单编号,
            this.有效期,
            this.本次使用天数});
            this.listView1.Location = new System.Drawing.Point(83, 172);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(321, 63);
            this.listView1.TabIndex = 39;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // 休假单编号
            // 
            this.休假单编号.Text = "休假单编号";
            this.休假单编号.Width = 108;
            // 
            // 有效期
            // 
            this.有效期.Text = "有效期";
            this.有效期.Width = 92;
            // 
            // 本次使用天数
            // 
            this.本次使用天数.Text = "本次使用天数";
            this.本次使用天数.Width = 90;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(228, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 40;
            this.label1.Text = "申请人";
            // 
            // txtAppEmployee
            // 
            this.txtAppEmployee.Location = new System.Drawing.Point(277, 10);
            this.txtAppEmployee.Name = "txtAppEmployee";
            this.txtAppEmployee.ReadOnly = true;
            this.txtAppEmployee.Size = new System.Drawing.Size(127, 21);
            this.txtAppEmployee.TabIndex = 41;
            // 
            // txtALID
            // 
            this.txtALID.Location = new System.Drawing.Point(83, 11);
            this.txtALID.Name = "txtALID";
            this.txtALID.ReadOnly = true;
            this.txtALID.Size = new System.Drawing.Size(127, 21);
            this.txtALID.TabIndex = 43;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 42;
            this.label2.Text = "申请编号";
            // 
            // ultraGrid1
            // 
            column16.Header.Caption = "序号";
            column16.Header.VisiblePosition = 0;
            column16.Width = 52;
            column17.Header.Caption = "审核人";
            column17.Header.VisiblePosition = 1;
            column17.Width = 78;
            column2.Header.Caption = "审核状态";
            column2.Header.VisiblePosition = 2;
            column2.Width = 88;
            column18.Header.Caption = "审核意见";
            column18.Header.VisiblePosition = 3;
            column18.Width = 141;
            band2.Columns.AddRange(new object[] {
            column16,
            column17,
            column2,
            column18});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band2);
            appearance1.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.CaptionAppearance = appearance1;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid1.Location = new System.Drawing.Point(12, 240);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(391, 110);
            this.ultraGrid1.TabIndex = 44;
            this.ultraGrid1.Text = "审核意见";
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dtLeaveBill,
            this.dtVacationBill,
            this.dtLeaveBillAudit,
            this.dtUsedVacationBill});
            // 
            // dtLeaveBill
            // 
            this.dtLeaveBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn22});
            this.dtLeaveBill.TableName = "LeaveBill";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "al_ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "AppEmployeeName";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "al_BeginDT";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "al_EndDT";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "al_Days";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "LeaveType";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "al_Description";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "as_Status";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "al_StatusID";
            this.dataColumn16.DataType = typeof(int);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "al_LeaveTypeID";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "al_AppBadge";
            // 
            // dtVacationBill
            // 
            this.dtVacationBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn18,
            this.dataColumn19});
            this.dtVacationBill.TableName = "VacationBill";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "vb_ID";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "vb_ExpireDT";
            this.dataColumn9.DataType = typeof(System.DateTime);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "RemainDays";
            this.dataColumn18.DataType = typeof(double);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "LeaveType";
            // 
            // dtLeaveBillAudit
            // 
            this.dtLeaveBillAudit.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14});
            this.dtLeaveBillAudit.TableName = "LeaveBillAudit";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "la_SerialNo";
            this.dataColumn11.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "Name";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "as_Status";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "la_Comment";
            // 
            // dtUsedVacationBill
            // 
            this.dtUsedVacationBill.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn23});
            this.dtUsedVacationBill.TableName = "UsedVacationBill";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "vu_VacationBillID";
            this.dataColumn20.DataType = typeof(int);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "vb_ExpireDT";
            this.dataColumn21.DataType = typeof(System.DateTime);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "vu_Days";
            this.dataColumn23.DataType = typeof(double);
            // 
            // gbxAudit
            // 
            this.gbxAudit.Controls.Add(this.gbxHRAudit);
            this.gbxAudit.Controls.Add(this.txtAuditComment);
            this.gbxAudit.Controls.Add(this.label3);
            this.gbxAudit.Controls.Add(this.btnNotPass);
            this.gbxAudit.Controls.Add(this.btnPass);
            this.gbxAudit.Location = new System.Drawing.Point(411, 114);
            this.gbxAudit.Name = "gbxAudit";
            this.gbxAudit.Size = new System.Drawing.Size(446, 199);
            this.gbxAudit.TabIndex = 45;
            this.gbxAudit.TabStop = false;
            this.gbxAudit.Text = "请假单审核";
            // 
            // gbxHRAudit
            // 
            this.gbxHRAudit.Controls.Add(this.uteAudit4);
            this.gbxHRAudit.Controls.Add(this.label13);
            this.gbxHRAudit.Controls.Add(this.uteAudit5);
            this.gbxHRAudit.Controls.Add(this.label11);
            this.gbxHRAudit.Controls.Add(this.label5);
            this.gbxHRAudit.Controls.Add(this.label4);
            this.gbxHRAudit.Controls.Add(this.uteAudit3);
            this.gbxHRAudit.Controls.Add(this.nudDays);
            this.gbxHRAudit.Location = new System.Drawing.Point(11, 84);
            this.gbxHRAudit.Name = "gbxHRAudit";
            this.gbxHRAudit.Size = new System.Drawing.Size(429, 67);
            this.gbxHRAudit.TabIndex = 12;
            this.gbxHRAudit.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(298, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 13;
            this.label13.Text = "-->>";
            // 
            // uteAudit5
            // 
            editorButton1.Key = "Select";
            editorButton1.Text = "...";
            editorButton2.Key = "Delete";
            editorButton2.Text = "X";
            this.uteAudit5.ButtonsRight.Add(editorButton1);
            this.uteAudit5.ButtonsRight.Add(editorButton2);
            this.uteAudit5.Location = new System.Drawing.Point(329, 42);
            this.uteAudit5.Name = "uteAudit5";
            this.uteAudit5.Size = new System.Drawing.Size(88, 21);
            this.uteAudit5.TabIndex = 12;
            this.uteAudit5.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteAudit5_EditorButtonClick);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(170, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "-->>";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "后续审批人";
            // 
            // uteAudit4
            // 
            editorButton3.Key = "Select";
            editorButton3.Text = "...";
            editorButton4.Key = "Delete";
            editorButton4.Text = "X";
            this.uteAudit4.ButtonsRight.Add(editorButton3);
            this.uteAudit4.ButtonsRight.Add(editorButton4);
            this.uteAudit4.Location = new System.Drawing.Point(198, 42);
            this.uteAudit4.Name = "uteAudit4";
            this.uteAudit4.Size = new System.Drawing.Size(97, 21);
            this.uteAudit4.TabIndex = 11;
            this.uteAudit4.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteAudit4_EditorButtonClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "HR确认扣减工资天数";
            // 
            // uteAudit3
            // 
            editorButton5.Key = "Select";
            editorButton5.Text = "...";
            editorButton6.Key = "Delete";
            editorButton6.Text = "X";
            this.uteAudit3.ButtonsRight.Add(editorButton5);
            this.uteAudit3.ButtonsRight.Add(editorButton6);
            this.uteAudit3.Location = new System.Drawing.Point(74, 42);
            this.uteAudit3.Name = "uteAudit3";
            this.uteAudit3.Size = new System.Drawing.Size(94, 21);
            this.uteAudit3.TabIndex = 9;
            this.uteAudit3.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteAudit3_EditorButtonClick);
            // 
            // nudDays
            // 
            this.nudDays.DecimalPlaces = 1;
            this.nudDays.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudDays.Location = new System.Drawing.Point(124, 13);
            this.nudDays.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudDays.Name = "nudDays";
            this.nudDays.Size = new System.Drawing.Size(60, 21);
            this.nudDays.TabIndex = 7;
            // 
            // txtAuditComment
            // 
            this.txtAuditComment.Location = new System.Drawing.Point(71, 15);
            this.txtAuditComment.Multiline = true;
            this.txtAuditComment.Name = "txtAuditComment";
            this.txtAuditComment.Size = new System.Drawing.Size(369, 71);
            this.txtAuditComment.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "审核意见";
            // 
            // btnNotPass
            // 
            this.btnNotPass.Location = new System.Drawing.Point(259, 152);
            this.btnNotPass.Name = "btnNotPass";
            this.btnNotPass.Size = new System.Drawing.Size(75, 42);
            this.btnNotPass.TabIndex = 3;
            this.btnNotPass.Text = "不同意";
            this.btnNotPass.UseVisualStyleBackColor = true;
            this.btnNotPass.Click += new System.EventHandler(this.btnNotPass_Click);
            // 
            // btnPass
            // 
            this.btnPass.Location = new System.Drawing.Point(120, 150);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(75, 42);
            this.btnPass.TabIndex = 2;
            this.btnPass.Text = "同 意";
            this.btnPass.UseVisualStyleBackColor = true;
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(562, 314);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 39);
            this.btnClose.TabIndex = 46;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(272, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 47;
            this.label12.Text = "审核状态";
            // 
            // txtAuditStatus
            // 
            this.txtAuditStatus.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtAuditStatus.Location = new System.Drawing.Point(322, 77);
            this.txtAuditStatus.Name = "txtAuditStatus";
            this.txtAuditStatus.ReadOnly = true;
            this.txtAuditStatus.Size = new System.Drawing.Size(81, 21);
            this.txtAuditStatus.TabIndex = 48;
            // 
            // ugdVacationBill
            // 
            column4.DataType = typeof(int);
            column4.Header.Caption = "休假单编号";
            column4.Header.VisiblePosition = 0;
            column4.Width = 75;
            column5.Header.Caption = "类别";
            column5.Header.VisiblePosition = 1;
            column5.Width = 74;
            column6.DataType = typeof(System.DateTime);
            column6.Format = "yyyy-MM-dd";
            column6.Header.Caption = "有效期";
            column6.Header.VisiblePosition = 2;
            column6.Width = 98;
            column7.DataType = typeof(double);
            column7.Header.Caption = "剩余可用天数";
            column7.Header.VisiblePosition = 3;
            column7.Width = 90;
            band4.Columns.AddRange(new object[] {
            column4,
            column5,
            column6,
            column7});
            this.ugdVacationBill.DisplayLayout.BandsSerializer.Add(band4);
            appearance2.TextHAlignAsString = "Left";
            this.ugdVacationBill.DisplayLayout.CaptionAppearance = appearance2;
            this.ugdVacationBill.Location = new System.Drawing.Point(411, 8);
            this.ugdVacationBill.Name = "ugdVacationBill";
            this.ugdVacationBill.Size = new System.Drawing.Size(446, 104);
            this.ugdVacationBill.TabIndex = 49;
            this.ugdVacationBill.Text = "剩余休假单";
            // 
            // frmLeaveBillInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 356);
            this.Controls.Add(this.ugdVacationBill);
            this.Controls.Add(this.txtAuditStatus);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbxAudit);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.txtALID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAppEmployee);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.labUse);
            this.Controls.Add(this.txtLeaveType);
            this.Controls.Add(this.txtDays);
            this.Controls.Add(this.txtEndDT);
            this.Controls.Add(this.txtBeginDT);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLeaveBillInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请假单信息";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVacationBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveBillAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUsedVacationBill)).EndInit();
            this.gbxAudit.ResumeLayout(false);
            this.gbxAudit.PerformLayout();
            this.gbxHRAudit.ResumeLayout(false);
            this.gbxHRAudit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteAudit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAudit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAudit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdVacationBill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labUse;
        private System.Windows.Forms.TextBox txtLeaveType;
        private System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.TextBox txtEndDT;
        private System.Windows.Forms.TextBox txtBeginDT;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAppEmployee;
        private System.Windows.Forms.ColumnHeader 休假单编号;
        private System.Windows.Forms.ColumnHeader 有效期;
        private System.Windows.Forms.TextBox txtALID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader 本次使用天数;
        private UltraGrid ultraGrid1;
        private DataSet dataSet1;
        private GroupBox gbxAudit;
        private Button btnPass;
        private DataTable dtLeaveBill;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataTable dtVacationBill;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataTable dtLeaveBillAudit;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private Label label4;
        private TextBox txtAuditComment;
        private Label label3;
        private Button btnNotPass;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteAudit4;
        private Label label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteAudit3;
        private Label label5;
        private NumericUpDown nudDays;
        private Button btnClose;
        private GroupBox gbxHRAudit;
        private Label label12;
        private TextBox txtAuditStatus;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn22;
        private UltraGrid ugdVacationBill;
        private DataTable dtUsedVacationBill;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn23;
        private Label label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteAudit5;
    }
}
