namespace Galaxy.Client.HRPlus
{
    partial class frmLeaveBill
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(3449401);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeaveType", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AppEmployeeName", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_AppDT", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_BeginDT", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_EndDT", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_Days", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_Description", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("as_Status", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_HRAuditDays", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_IsDeductWages", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DepartmentName", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_NextAuditBadge", 13, 3449401);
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
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dtEmployee = new System.Data.DataTable();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            ultraGridColumn1.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn1.DataType = typeof(int);
            ultraGridColumn1.Header.Caption = "编号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn1.Width = 63;
            ultraGridColumn18.Header.Caption = "请假类别";
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Width = 84;
            appearance1.TextHAlignAsString = "Center";
            ultraGridColumn19.CellAppearance = appearance1;
            ultraGridColumn19.Header.Caption = "申请人";
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn19.Width = 52;
            ultraGridColumn20.DataType = typeof(System.DateTime);
            ultraGridColumn20.Format = "yyyy-MM-dd hh:mm";
            ultraGridColumn20.Header.Caption = "申请日期";
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn20.Width = 107;
            ultraGridColumn21.DataType = typeof(System.DateTime);
            ultraGridColumn21.Format = "yyyy-MM-dd";
            ultraGridColumn21.Header.Caption = "开始时间";
            ultraGridColumn21.Header.VisiblePosition = 6;
            ultraGridColumn21.Width = 77;
            ultraGridColumn22.DataType = typeof(System.DateTime);
            ultraGridColumn22.Format = "yyyy-MM-dd";
            ultraGridColumn22.Header.Caption = "结束时间";
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn22.Width = 77;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance2;
            ultraGridColumn23.DataType = typeof(double);
            ultraGridColumn23.Header.Caption = "请假天数";
            ultraGridColumn23.Header.VisiblePosition = 8;
            ultraGridColumn23.MaskInput = "{double:4.1}";
            ultraGridColumn23.Width = 61;
            ultraGridColumn24.Header.Caption = "请假事由";
            ultraGridColumn24.Header.VisiblePosition = 9;
            ultraGridColumn24.Width = 200;
            ultraGridColumn25.Header.Caption = "审核状态";
            ultraGridColumn25.Header.VisiblePosition = 10;
            ultraGridColumn25.Width = 70;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn26.CellAppearance = appearance3;
            ultraGridColumn26.DataType = typeof(double);
            ultraGridColumn26.Header.Caption = "HR审核天数";
            ultraGridColumn26.Header.VisiblePosition = 12;
            ultraGridColumn26.MaskInput = "{double:4.1}";
            ultraGridColumn26.Width = 76;
            ultraGridColumn3.DataType = typeof(bool);
            ultraGridColumn3.Header.Caption = "已扣减工资";
            ultraGridColumn3.Header.VisiblePosition = 13;
            ultraGridColumn4.Header.Caption = "公司";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn5.Header.Caption = "部门";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn6.Header.Caption = "审核人";
            ultraGridColumn6.Header.VisiblePosition = 11;
            ultraGridColumn6.Width = 67;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            valueList1.Key = "Employee";
            this.ultraGrid1.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(733, 558);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dtLeaveBill,
            this.dtEmployee});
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
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14});
            this.dtLeaveBill.TableName = "LeaveBill";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "al_ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "LeaveType";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "AppEmployeeName";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "al_AppDT";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "al_BeginDT";
            this.dataColumn5.DataType = typeof(System.DateTime);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "al_EndDT";
            this.dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "al_Days";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "al_Description";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "as_Status";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "al_HRAuditDays";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "al_IsDeductWages";
            this.dataColumn11.DataType = typeof(bool);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "CompanyName";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "DepartmentName";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "al_NextAuditBadge";
            // 
            // dtEmployee
            // 
            this.dtEmployee.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn15,
            this.dataColumn16});
            this.dtEmployee.TableName = "Employee";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "Badge";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "Name";
            // 
            // frmLeaveBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 558);
            this.Controls.Add(this.ultraGrid1);
            this.Name = "frmLeaveBill";
            this.Text = "请假单管理";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmployee)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dtLeaveBill;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataTable dtEmployee;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;

    }
}
