namespace Galaxy.Client.HRPlus
{
    partial class frmLeaveBillAudit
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
            Infragistics.Win.UltraWinGrid.UltraGridBand _Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeaveType", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AppEmployeeName", 2);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_AppDT", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_BeginDT", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_EndDT", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_Days", 6);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_Description", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("as_Status", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_HRAuditDays", 9);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("al_IsDeductWages", 10);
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveBill)).BeginInit();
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
            ultraGridColumn2.Header.Caption = "请假类别";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 84;
            appearance1.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance1;
            ultraGridColumn3.Header.Caption = "申请人";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 52;
            ultraGridColumn4.DataType = typeof(System.DateTime);
            ultraGridColumn4.Format = "yyyy-MM-dd hh:mm";
            ultraGridColumn4.Header.Caption = "申请日期";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 107;
            ultraGridColumn5.DataType = typeof(System.DateTime);
            ultraGridColumn5.Format = "yyyy-MM-dd";
            ultraGridColumn5.Header.Caption = "开始时间";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 77;
            ultraGridColumn6.DataType = typeof(System.DateTime);
            ultraGridColumn6.Format = "yyyy-MM-dd";
            ultraGridColumn6.Header.Caption = "结束时间";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 77;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance2;
            ultraGridColumn7.DataType = typeof(double);
            ultraGridColumn7.Header.Caption = "请假天数";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.MaskInput = "{double:4.1}";
            ultraGridColumn7.Width = 61;
            ultraGridColumn8.Header.Caption = "请假事由";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 200;
            ultraGridColumn9.Header.Caption = "审核状态";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 70;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance3;
            ultraGridColumn10.DataType = typeof(double);
            ultraGridColumn10.Header.Caption = "HR审核扣减工资天数";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.MaskInput = "{double:4.1}";
            ultraGridColumn10.Width = 125;
            ultraGridColumn11.DataType = typeof(bool);
            ultraGridColumn11.Header.Caption = "已扣减工资";
            ultraGridColumn11.Header.VisiblePosition = 10;
            _Band0.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(_Band0);
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(743, 519);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dtLeaveBill});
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
            this.dataColumn11});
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
            // frmLeaveBillAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 519);
            this.Controls.Add(this.ultraGrid1);
            this.Name = "frmLeaveBillAudit";
            this.Text = "请假审批";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveBill)).EndInit();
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
    }
}
