namespace Galaxy.Client.UserManagement.ConditionManagement
{
    partial class frmAddCondition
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_Condition_Column", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConditionID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnCaption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ControlType", -1, 15353219);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SqlDbType", -1, 15574094);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ControlWidth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsRange");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBlur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnIndex");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefaultValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("t_Condition_Column_t_Condition_ColumnValueList");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_Condition_Column_t_Condition_ColumnValueList", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnItem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnValue");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(15353219);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(15574094);
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            this.grpConditionMain = new System.Windows.Forms.GroupBox();
            this.numConditionIndex = new System.Windows.Forms.NumericUpDown();
            this.txtFormNameSpace = new System.Windows.Forms.TextBox();
            this.txtConditionType = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtCaption = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultConditionColumn = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsConditionInfo = new dsCondition();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.grpConditionMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numConditionIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultConditionColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConditionInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // grpConditionMain
            // 
            this.grpConditionMain.Controls.Add(this.numConditionIndex);
            this.grpConditionMain.Controls.Add(this.txtFormNameSpace);
            this.grpConditionMain.Controls.Add(this.txtConditionType);
            this.grpConditionMain.Controls.Add(this.txtDescription);
            this.grpConditionMain.Controls.Add(this.txtCaption);
            this.grpConditionMain.Controls.Add(this.label5);
            this.grpConditionMain.Controls.Add(this.label4);
            this.grpConditionMain.Controls.Add(this.label3);
            this.grpConditionMain.Controls.Add(this.label2);
            this.grpConditionMain.Controls.Add(this.label1);
            this.grpConditionMain.Location = new System.Drawing.Point(12, 12);
            this.grpConditionMain.Name = "grpConditionMain";
            this.grpConditionMain.Size = new System.Drawing.Size(770, 107);
            this.grpConditionMain.TabIndex = 0;
            this.grpConditionMain.TabStop = false;
            this.grpConditionMain.Text = "基本信息";
            // 
            // numConditionIndex
            // 
            this.numConditionIndex.Cursor = System.Windows.Forms.Cursors.Default;
            this.numConditionIndex.Location = new System.Drawing.Point(730, 18);
            this.numConditionIndex.Name = "numConditionIndex";
            this.numConditionIndex.Size = new System.Drawing.Size(34, 21);
            this.numConditionIndex.TabIndex = 2;
            // 
            // txtFormNameSpace
            // 
            this.txtFormNameSpace.Location = new System.Drawing.Point(78, 45);
            this.txtFormNameSpace.Name = "txtFormNameSpace";
            this.txtFormNameSpace.Size = new System.Drawing.Size(686, 21);
            this.txtFormNameSpace.TabIndex = 3;
            // 
            // txtConditionType
            // 
            this.txtConditionType.Location = new System.Drawing.Point(553, 18);
            this.txtConditionType.Name = "txtConditionType";
            this.txtConditionType.Size = new System.Drawing.Size(100, 21);
            this.txtConditionType.TabIndex = 1;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(78, 72);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(686, 21);
            this.txtDescription.TabIndex = 4;
            // 
            // txtCaption
            // 
            this.txtCaption.Location = new System.Drawing.Point(78, 18);
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.Size = new System.Drawing.Size(398, 21);
            this.txtCaption.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(659, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "顺 序 号：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "命名空间：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(482, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "模块名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "描    述：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "标    题：";
            // 
            // ultConditionColumn
            // 
            this.ultConditionColumn.DataMember = "t_Condition_Column";
            this.ultConditionColumn.DataSource = this.dsConditionInfo;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "列标题";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "列名";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.Caption = "控件类型";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn6.Header.Caption = "字段类型";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn7.Header.Caption = "控件宽度";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.Caption = "是否有范围";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.Caption = "允许模糊查询";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.Caption = "列顺序";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.Caption = "默认值";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.Caption = "描述";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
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
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.Caption = "列显示值";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn16.Header.Caption = "列值";
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            this.ultConditionColumn.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultConditionColumn.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultConditionColumn.DisplayLayout.MaxColScrollRegions = 1;
            this.ultConditionColumn.DisplayLayout.MaxRowScrollRegions = 1;
            valueList1.Key = "ControlTypeList";
            valueListItem1.DataValue = "Text";
            valueListItem1.DisplayText = "Text";
            valueListItem2.DataValue = "Combo";
            valueListItem2.DisplayText = "Combo";
            valueListItem3.DataValue = "DateTime";
            valueListItem3.DisplayText = "DateTime";
            valueListItem4.DataValue = "Int";
            valueListItem4.DisplayText = "Int";
            valueListItem5.DataValue = "Decimal";
            valueListItem5.DisplayText = "Decimal";
            valueListItem6.DataValue = "CheckBox";
            valueListItem6.DisplayText = "CheckBox";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            valueList2.Key = "SqlDbTypeList";
            valueListItem7.DataValue = "Varchar";
            valueListItem7.DisplayText = "Varchar";
            valueListItem8.DataValue = "DateTime";
            valueListItem8.DisplayText = "DateTime";
            valueListItem9.DataValue = "Int";
            valueListItem9.DisplayText = "Int";
            valueListItem10.DataValue = "Decimal";
            valueListItem10.DisplayText = "Decimal";
            valueListItem11.DataValue = "Bit";
            valueListItem11.DisplayText = "Bit";
            valueListItem12.DataValue = "NVarChar";
            valueListItem12.DisplayText = "NVarChar";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.ultConditionColumn.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1,
            valueList2});
            this.ultConditionColumn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultConditionColumn.Location = new System.Drawing.Point(12, 126);
            this.ultConditionColumn.Name = "ultConditionColumn";
            this.ultConditionColumn.Size = new System.Drawing.Size(770, 401);
            this.ultConditionColumn.TabIndex = 0;
            this.ultConditionColumn.Text = "ultraGrid1";
            this.ultConditionColumn.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultConditionColumn_BeforeRowsDeleted);
            this.ultConditionColumn.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultConditionColumn_AfterRowInsert);
            // 
            // dsConditionInfo
            // 
            this.dsConditionInfo.DataSetName = "dsCondition";
            this.dsConditionInfo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(707, 533);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(626, 533);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmAddCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ultConditionColumn);
            this.Controls.Add(this.grpConditionMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddCondition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAddCondition";
            this.grpConditionMain.ResumeLayout(false);
            this.grpConditionMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numConditionIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultConditionColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConditionInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpConditionMain;
        private System.Windows.Forms.TextBox txtCaption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numConditionIndex;
        private System.Windows.Forms.TextBox txtFormNameSpace;
        private System.Windows.Forms.TextBox txtConditionType;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultConditionColumn;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private dsCondition dsConditionInfo;
    }
}
