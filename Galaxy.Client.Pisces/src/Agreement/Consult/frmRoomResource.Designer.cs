using System;

namespace Galaxy.Client.Pisces.Agreement.Consult
{
    /// <summary>
    /// 
    /// <para>功能说明: 房源信息</para>
    /// </summary>   
    public class frmRoomResource : Galaxy.Client.Smart.FormBase.frmQuery
    {
        public frmRoomResource()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            this.InitForm();

            _strPrimaryKey = "rr_ID";

            //备注类别
            _strRemarkCategory = "房源信息";

            //新增
            AddNewButton<frmRoomResourceEdit>();
            
            //编辑
            AddEditButton<frmRoomResourceEdit>();
            

            
            
            //删除
            AddDeleteButton("p_RoomResource_Delete", "删除房源, 是否继续?", "Pisces.Room.房源信息维护");

            Galaxy.Client.Smart.ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            Galaxy.Client.Smart.ultGridHelper.GXBindCellButtonClick(ultGrid);
            //设置更新人列
            app.SetUltraGridUserValueList(this.ultGrid, "rr_UpdateUserID");
            //加载房源
            Galaxy.Client.Smart.ultComboEditorHelper.GXToRoomBase(this.infoBuilding);
            //加载产权关系
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromParamCode(this.infoOwnership, "房源信息:产权关系", true, false);
            //加载物业性质
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromParamCode(this.infoCategory, "房源信息:物业性质", true, false);

            //加载责任人
            string strSQL="SELECT '' AS t,'' AS v UNION SELECT DISTINCT {0} AS t,{0}  AS v FROM dbo.RoomResource WHERE {0}  IS NOT NULL";
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromSql(this.infoRealPerson,String.Format(strSQL,"rr_RealRentPerson"),
                "t","v",false);
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromSql(this.infoVirtualPerson,String.Format(strSQL,"rr_VirtualRentPerson"),
                "t","v",false);
            Galaxy.Client.Smart.ultComboEditorHelper.GXFromSql(this.infoCentreRegistPerson,String.Format(strSQL,"rr_CentreRegistRentPerson"),
                "t","v",false);

            
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="id"></param>
        protected override void QueryData( string id )
        {
            _ConditionList.Clear();
            _ConditionList.AddControl(this.infoCategory, "rb_category");
            _ConditionList.AddControl(this.infoBuilding, "rb_Building");
            _ConditionList.AddControl(this.infoOwnership, "rb_Ownership");
            _ConditionList.AddControl(this.infoRealPerson, "rr_RealRentPerson");
            _ConditionList.AddControl(this.infoVirtualPerson, "rr_VirtualRentPerson");
            _ConditionList.AddControl(this.infoCentreRegistPerson, "rr_CentreRegistRentPerson"); 
            this.DoQuery(this.ds, "RoomResource", "v_RoomResource", "rr_ID", id);
        }




        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RoomResource", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_RoomBaseInfoID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_RoomNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_Orientation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_Floorage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_AllowRealRent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_AllowVirtualRent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_RealRentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_VirtualRentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_ResponsibleParty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_UpdateUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_UpdateDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rb_Building");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rb_OwnerShip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rb_Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rb_Address");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rb_Postcode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_AllowCentreRegistRent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_RealRentPerson");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_VirtualRentPerson");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rr_CentreRegistRentPerson");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.infoBuilding = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoOwnership = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.ds = new System.Data.DataSet();
            this.infoRealPerson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoCentreRegistPerson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoVirtualPerson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBuilding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOwnership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRealPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCentreRegistPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVirtualPerson)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCentreRegistPerson);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoVirtualPerson);
            this.grpQuickQuery.Controls.Add(this.label4);
            this.grpQuickQuery.Controls.Add(this.infoRealPerson);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoBuilding);
            this.grpQuickQuery.Controls.Add(this.infoCategory);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.label6);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.infoOwnership);
            this.grpQuickQuery.Size = new System.Drawing.Size(863, 77);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 60;
            ultraGridColumn38.Header.VisiblePosition = 2;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn.Header.VisiblePosition = 3;
            ultraGridColumn.Width = 72;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Width = 58;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Width = 70;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Width = 40;
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 42;
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn6.Width = 73;
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn8.Header.VisiblePosition = 21;
            ultraGridColumn8.Width = 77;
            ultraGridColumn9.Header.VisiblePosition = 14;
            ultraGridColumn10.Header.VisiblePosition = 15;
            ultraGridColumn11.Header.VisiblePosition = 16;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 111;
            ultraGridColumn39.Header.VisiblePosition = 17;
            ultraGridColumn39.Width = 96;
            ultraGridColumn13.Header.VisiblePosition = 18;
            ultraGridColumn13.Width = 83;
            ultraGridColumn14.Header.VisiblePosition = 19;
            ultraGridColumn14.Width = 145;
            ultraGridColumn15.Header.VisiblePosition = 20;
            ultraGridColumn15.Width = 83;
            ultraGridColumn40.Header.VisiblePosition = 8;
            ultraGridColumn40.Width = 62;
            ultraGridColumn41.Header.VisiblePosition = 11;
            ultraGridColumn41.Width = 72;
            ultraGridColumn42.Header.VisiblePosition = 12;
            ultraGridColumn42.Width = 79;
            ultraGridColumn43.Header.VisiblePosition = 13;
            ultraGridColumn43.Width = 103;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn38,
            ultraGridColumn,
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
            ultraGridColumn39,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 77);
            this.ultGrid.Size = new System.Drawing.Size(863, 344);
            // 
            // infoBuilding
            // 
            this.infoBuilding.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoBuilding.Location = new System.Drawing.Point(79, 23);
            this.infoBuilding.Name = "infoBuilding";
            this.infoBuilding.Size = new System.Drawing.Size(177, 22);
            this.infoBuilding.TabIndex = 13;
            // 
            // infoCategory
            // 
            this.infoCategory.Location = new System.Drawing.Point(522, 23);
            this.infoCategory.Name = "infoCategory";
            this.infoCategory.Size = new System.Drawing.Size(105, 22);
            this.infoCategory.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(459, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "物业性质";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoOwnership
            // 
            this.infoOwnership.Location = new System.Drawing.Point(335, 23);
            this.infoOwnership.Name = "infoOwnership";
            this.infoOwnership.Size = new System.Drawing.Size(105, 22);
            this.infoOwnership.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "物业名称";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(273, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "产权关系";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "备注";
            this.dataColumn12.ColumnName = "rr_Remark";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "更新日期";
            this.dataColumn11.ColumnName = "rr_UpdateDT";
            this.dataColumn11.DataType = typeof(System.DateTime);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "更新人";
            this.dataColumn10.ColumnName = "rr_UpdateUserID";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "责任方";
            this.dataColumn9.ColumnName = "rr_ResponsibleParty";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "虚租协议";
            this.dataColumn8.ColumnName = "rr_VirtualRentID";
            this.dataColumn8.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "实租协议";
            this.dataColumn7.ColumnName = "rr_RealRentID";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "虚租";
            this.dataColumn6.ColumnName = "rr_AllowVirtualRent";
            this.dataColumn6.DataType = typeof(bool);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "实租";
            this.dataColumn5.ColumnName = "rr_AllowRealRent";
            this.dataColumn5.DataType = typeof(bool);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "建筑面积";
            this.dataColumn4.ColumnName = "rr_Floorage";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "朝向";
            this.dataColumn3.ColumnName = "rr_Orientation";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "房号";
            this.dataColumn2.ColumnName = "rr_RoomNo";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "房源基础信息编号";
            this.dataColumn1.ColumnName = "rr_RoomBaseInfoID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "编号";
            this.dataColumn0.ColumnName = "rr_ID";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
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
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn13,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21});
            this.dataTable1.TableName = "RoomResource";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "物业名称";
            this.dataColumn14.ColumnName = "rb_Building";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "产权关系";
            this.dataColumn15.ColumnName = "rb_OwnerShip";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "物业性质";
            this.dataColumn16.ColumnName = "rb_Category";
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "地址";
            this.dataColumn17.ColumnName = "rb_Address";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "邮编";
            this.dataColumn18.ColumnName = "rb_Postcode";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "集中注册";
            this.dataColumn13.ColumnName = "rr_AllowCentreRegistRent";
            this.dataColumn13.DataType = typeof(bool);
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "实租责任人";
            this.dataColumn19.ColumnName = "rr_RealRentPerson";
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "虚租责任人";
            this.dataColumn20.ColumnName = "rr_VirtualRentPerson";
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "集中注册责任人";
            this.dataColumn21.ColumnName = "rr_CentreRegistRentPerson";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // infoRealPerson
            // 
            this.infoRealPerson.Location = new System.Drawing.Point(79, 49);
            this.infoRealPerson.Name = "infoRealPerson";
            this.infoRealPerson.Size = new System.Drawing.Size(105, 22);
            this.infoRealPerson.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 19);
            this.label2.TabIndex = 14;
            this.label2.Text = "实租责任人";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(233, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 19);
            this.label5.TabIndex = 18;
            this.label5.Text = "集中注册责任人";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(449, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 19);
            this.label4.TabIndex = 16;
            this.label4.Text = "虚租责任人";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCentreRegistPerson
            // 
            this.infoCentreRegistPerson.Location = new System.Drawing.Point(335, 49);
            this.infoCentreRegistPerson.Name = "infoCentreRegistPerson";
            this.infoCentreRegistPerson.Size = new System.Drawing.Size(105, 22);
            this.infoCentreRegistPerson.TabIndex = 19;
            // 
            // infoVirtualPerson
            // 
            this.infoVirtualPerson.Location = new System.Drawing.Point(522, 49);
            this.infoVirtualPerson.Name = "infoVirtualPerson";
            this.infoVirtualPerson.Size = new System.Drawing.Size(105, 22);
            this.infoVirtualPerson.TabIndex = 17;
            // 
            // frmRoomResource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 421);
            this.Name = "frmRoomResource";
            this.Text = "房源信息";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBuilding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoOwnership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRealPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCentreRegistPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVirtualPerson)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;

        #region 窗体控件变量
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCategory;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoOwnership;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn0;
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
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoBuilding;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRealPerson;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCentreRegistPerson;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoVirtualPerson;
        private System.Windows.Forms.Label label4;
        #endregion

    }
}
