namespace Galaxy.Client.Ant {
    public class frmProductCustomerPermissionEdit : Galaxy.Client.NebulaCommon.FormBase.frmBaseEdit {

        Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtProductCustomerPermission;
        private System.Data.DataColumn dcCCID;
        private System.Data.DataColumn dcCustomerID;
        private System.Data.DataColumn dcCustomerName;
        private string _customerID = string.Empty;
        #region 公共

        #region 构造方法
        public frmProductCustomerPermissionEdit() {
            InitializeComponent();

            //表格样式加载
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetGridNormalStyle(ultGrid, true, true);
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnDateTime(ultGrid, string.Empty);
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnHidden(ultGrid, "产品客户权限ID");
            Galaxy.Client.NebulaCommon.ControlExtend.ultraGridHelper.EXSetUserList(ultGrid, string.Empty);
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnSummary(ultGrid, true, string.Empty);
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnButtonBig(ultGrid, string.Empty);
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnButton(ultGrid, string.Empty);
            Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXSetColumnAligmentToCenter(ultGrid, string.Empty);
        }
        #endregion

        #region 窗口显示
        public override System.Windows.Forms.DialogResult ShowForm(params string[] args) {
            _customerID = args[0];
            if (string.IsNullOrWhiteSpace(_customerID))
                return System.Windows.Forms.DialogResult.Cancel;
            InitEvent();
            InitForm();
            if (!this.LoadData()) {
                return System.Windows.Forms.DialogResult.Cancel;
            }
            return this.ShowDialog();
        }
        #endregion
        #region 初始化
        private void InitEvent() {
            AddButton("添加客户", AddCustomer);
            AddButton("移除客户", DelCustomer);
        }

        /// <summary>
        /// 加载页面控件
        /// </summary>
        private void InitForm() {

        }
        #endregion

        #region 数据加载(查询)
        private void QueryData() {
            long productCustomerID;
            if (!string.IsNullOrWhiteSpace(this._customerID) && long.TryParse(this._customerID, out productCustomerID)) {
                string sql = string.Format("SELECT * FROM wms.v_ProductCustomerPermission WHERE 产品客户ID={0} ORDER BY 客户名称, 客户ID", productCustomerID);
                Galaxy.Client.NebulaCommon.ControlExtend.DataTableHelper.EXFill(ds.Tables["ProductCustomerPermission"], sql, true);
            }
        }
        private bool LoadData() {
            try {
                QueryData();
                return true;
            } catch (System.Exception ex) {
                Galaxy.Client.NebulaCommon.App.ShowError(ex.Message);
                return false;
            }
        }
        #endregion

        #region 产品业务
        /// <summary>
        /// 添加客户
        /// </summary>
        private void AddCustomer() {
            try {
                Galaxy.Client.NebulaCommon.User.HasPermission(string.Empty, true);
                string[] cObj = Galaxy.Client.NebulaCommon.Forms.ShowSelectCustomer();
                if (cObj.Length > 0) {
                    string outID = string.Empty;
                    Galaxy.Client.NebulaCommon.DBNebula.ExecProc("wms.p_ProductCustomerPermission_Insert"
                        , new string[] { "@productcustomerid", "@customerid" }, new string[] { this._customerID, cObj[0] }, out outID);
                }
                QueryData();
            } catch (System.Exception ex) {
                Galaxy.Client.NebulaCommon.App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 移除授权客户
        /// </summary>
        private void DelCustomer() {
            try {
                Galaxy.Client.NebulaCommon.User.HasPermission(string.Empty, true);
                string columnName = "产品客户权限ID";
                string _pid = Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXGetActiveRowID(ultGrid, columnName);
                if (!string.IsNullOrWhiteSpace(_pid)) {
                    Galaxy.Client.NebulaCommon.DBNebula.ExecProc("wms.p_ProductCustomerPermission_Delete"
                        , new string[] { "@id" }, new string[] { _pid });
                }
                QueryData();
            } catch (System.Exception ex) {
                Galaxy.Client.NebulaCommon.App.ShowError(ex.Message);
            }
        }
        #endregion
        #endregion
        #region 窗体设计器代码
        private System.ComponentModel.IContainer components = null;


        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProductCustomerPermission", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("产品客户权限ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dtProductCustomerPermission = new System.Data.DataTable();
            this.dcCCID = new System.Data.DataColumn();
            this.dcCustomerID = new System.Data.DataColumn();
            this.dcCustomerName = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductCustomerPermission)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Size = new System.Drawing.Size(703, 463);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 123;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 457;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(699, 433);
            this.ultGrid.TabIndex = 1;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtProductCustomerPermission});
            // 
            // dtProductCustomerPermission
            // 
            this.dtProductCustomerPermission.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcCCID,
            this.dcCustomerID,
            this.dcCustomerName});
            this.dtProductCustomerPermission.TableName = "ProductCustomerPermission";
            // 
            // dcCCID
            // 
            this.dcCCID.Caption = "产品客户权限ID";
            this.dcCCID.ColumnName = "产品客户权限ID";
            this.dcCCID.DataType = typeof(int);
            // 
            // dcCustomerID
            // 
            this.dcCustomerID.Caption = "客户ID";
            this.dcCustomerID.ColumnName = "客户ID";
            this.dcCustomerID.DataType = typeof(int);
            // 
            // dcCustomerName
            // 
            this.dcCustomerName.Caption = "客户名称";
            this.dcCustomerName.ColumnName = "客户名称";
            // 
            // frmProductCustomerPermissionEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 495);
            this.Name = "frmProductCustomerPermissionEdit";
            this.Text = "设置产品权限";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtProductCustomerPermission)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
