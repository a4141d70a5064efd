namespace Galaxy.Client.HRPlus
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Data;

    /// <summary>
    /// frmExtraWork 的摘要说明
    /// </summary>
    public partial class frmExtraWork : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dtExtraWork;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataTable dtEmployee;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
         

        #region Windows 窗体设计器生成的代码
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


        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_ID", 0, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_Badge", 1, 16287811);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_BeginDT", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_EndDT", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_Hours", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_Description", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_AppBadge", 6, 16287811);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_AppDT", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("as_Status", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_Audit1Badge", 9, 16287811);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Audit1Status", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_Audit1Comment", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_Audit2Badge", 12, 16287811);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Audit2Status", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_Audit2Comment", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_RemainHours", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DepartmentName", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_Category", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_Audit3Badge", 19, 16287811);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Audit3Status", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ex_Audit3Comment", 21);
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(16287811);
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSet1 = new System.Data.DataSet();
            this.dtExtraWork = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dtEmployee = new System.Data.DataTable();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExtraWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGridColumn1
            // 
            ultraGridColumn1.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn1.CellAppearance = appearance8;
            ultraGridColumn1.DataType = typeof(int);
            ultraGridColumn1.Header.Caption = "编号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn1.Width = 56;
            // 
            // ultraGridColumn2
            // 
            ultraGridColumn2.Header.Caption = "加班员工";
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Width = 57;
            // 
            // ultraGridColumn3
            // 
            ultraGridColumn3.DataType = typeof(System.DateTime);
            ultraGridColumn3.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn3.Header.Caption = "开始时间";
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Width = 125;
            // 
            // ultraGridColumn4
            // 
            ultraGridColumn4.DataType = typeof(System.DateTime);
            ultraGridColumn4.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn4.Header.Caption = "结束时间";
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Width = 123;
            // 
            // ultraGridColumn5
            // 
            ultraGridColumn5.DataType = typeof(double);
            ultraGridColumn5.Header.Caption = "加班小时数";
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 75;
            // 
            // ultraGridColumn6
            // 
            ultraGridColumn6.Header.Caption = "加班事由";
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.Width = 178;
            // 
            // ultraGridColumn7
            // 
            ultraGridColumn7.Header.Caption = "申请人";
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Width = 49;
            // 
            // ultraGridColumn8
            // 
            ultraGridColumn8.DataType = typeof(System.DateTime);
            ultraGridColumn8.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn8.Header.Caption = "申请时间";
            ultraGridColumn8.Header.VisiblePosition = 10;
            // 
            // ultraGridColumn9
            // 
            ultraGridColumn9.Header.Caption = "状态";
            ultraGridColumn9.Header.VisiblePosition = 12;
            ultraGridColumn9.Width = 81;
            // 
            // ultraGridColumn11
            // 
            ultraGridColumn11.Header.Caption = "审核1";
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn11.Width = 59;
            // 
            // ultraGridColumn12
            // 
            ultraGridColumn12.Header.Caption = "一审状态";
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn12.Width = 68;
            // 
            // ultraGridColumn13
            // 
            ultraGridColumn13.Header.Caption = "一审意见";
            ultraGridColumn13.Header.VisiblePosition = 15;
            // 
            // ultraGridColumn14
            // 
            ultraGridColumn14.Header.Caption = "审核2";
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.Width = 51;
            // 
            // ultraGridColumn15
            // 
            ultraGridColumn15.Header.Caption = "二审状态";
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn15.Width = 64;
            // 
            // ultraGridColumn16
            // 
            ultraGridColumn16.Header.Caption = "二审意见";
            ultraGridColumn16.Header.VisiblePosition = 18;
            // 
            // ultraGridColumn17
            // 
            ultraGridColumn17.DataType = typeof(double);
            ultraGridColumn17.Header.Caption = "未结转小时数";
            ultraGridColumn17.Header.VisiblePosition = 11;
            ultraGridColumn17.Width = 91;
            // 
            // ultraGridColumn18
            // 
            ultraGridColumn18.Header.Caption = "公司";
            ultraGridColumn18.Header.VisiblePosition = 1;
            // 
            // ultraGridColumn19
            // 
            ultraGridColumn19.Header.Caption = "部门";
            ultraGridColumn19.Header.VisiblePosition = 2;
            // 
            // ultraGridColumn20
            // 
            ultraGridColumn20.Header.Caption = "加班类别";
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn20.Width = 160;
            // 
            // ultraGridColumn21
            // 
            ultraGridColumn21.Header.Caption = "审核3";
            ultraGridColumn21.Header.VisiblePosition = 19;
            // 
            // ultraGridColumn22
            // 
            ultraGridColumn22.Header.Caption = "三审状态";
            ultraGridColumn22.Header.VisiblePosition = 20;
            // 
            // ultraGridColumn23
            // 
            ultraGridColumn23.Header.Caption = "三审意见";
            ultraGridColumn23.Header.VisiblePosition = 21;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            valueList1.Key = "Employee";
            this.ultraGrid1.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(886, 579);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dtExtraWork,
            this.dtEmployee});
            // 
            // dtExtraWork
            // 
            this.dtExtraWork.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn10,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24});
            this.dtExtraWork.TableName = "ExtraWork";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ex_ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "ex_Badge";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "ex_BeginDT";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "ex_EndDT";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "ex_Hours";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ex_Description";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "ex_AppBadge";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "ex_AppDT";
            this.dataColumn8.DataType = typeof(System.DateTime);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "as_Status";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "ex_Audit1Badge";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "Audit1Status";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "ex_Audit1Comment";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "ex_Audit2Badge";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "Audit2Status";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "ex_Audit2Comment";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "CompanyName";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "DepartmentName";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "ex_RemainHours";
            this.dataColumn10.DataType = typeof(double);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "ec_Category";
            // 
            // dtEmployee
            // 
            this.dtEmployee.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn19,
            this.dataColumn20});
            this.dtEmployee.TableName = "Employee";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "Badge";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "Name";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "ex_Audit3Badge";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "Audit3Status";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "ex_Audit3Comment";
            // 
            // frmExtraWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 579);
            this.Controls.Add(this.ultraGrid1);
            this.Name = "frmExtraWork";
            this.Text = "加班管理";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExtraWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmployee)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
