using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Import
{
    public class frmPayToForeign : Galaxy.Client.Smart.FormBase.frmQuery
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购汇申请ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("所属公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购汇类别ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("购汇类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货币");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收款人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("更新时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预计进口日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("注销日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("付款申请ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.cboCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.ds = new Galaxy.Client.Garvetor.Import.dsImport();
            this.chkDT = new System.Windows.Forms.CheckBox();
            this.cboCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.cboCompany);
            this.grpQuickQuery.Controls.Add(this.chkDT);
            this.grpQuickQuery.Controls.Add(this.cboCategory);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.dtTo);
            this.grpQuickQuery.Controls.Add(this.dtFrom);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.txtCustomer);
            this.grpQuickQuery.Size = new System.Drawing.Size(787, 83);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_AppPayToF";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 10;
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            this.ultGrid.DisplayLayout.BandsSerializer.Add(new Infragistics.Win.UltraWinGrid.UltraGridBand("v_AppPayToF", -1, new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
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
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20}));
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 83);
            this.ultGrid.Size = new System.Drawing.Size(787, 507);
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCategory.Location = new System.Drawing.Point(533, 20);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(90, 22);
            this.cboCategory.TabIndex = 360;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(481, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 21);
            this.label1.TabIndex = 357;
            this.label1.Text = "类别";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(15, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 21);
            this.label5.TabIndex = 358;
            this.label5.Text = "所属公司";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(349, 46);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(118, 22);
            this.dtTo.TabIndex = 356;
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(349, 17);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(118, 22);
            this.dtFrom.TabIndex = 355;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(21, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 353;
            this.label3.Text = "客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(86, 46);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(175, 21);
            this.txtCustomer.TabIndex = 354;
            // 
            // ds
            // 
            this.ds.DataSetName = "dsImport";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.Checked = true;
            this.chkDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDT.Location = new System.Drawing.Point(271, 21);
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(74, 17);
            this.chkDT.TabIndex = 362;
            this.chkDT.Text = "更新时间";
            this.chkDT.UseVisualStyleBackColor = true;
            // 
            // cboCompany
            // 
            this.cboCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCompany.Location = new System.Drawing.Point(86, 17);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Size = new System.Drawing.Size(175, 22);
            this.cboCompany.TabIndex = 364;
            // 
            // frmPayToForeign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 590);
            this.Name = "frmPayToForeign";
            this.Text = "购汇申请";
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Galaxy.Client.Smart.ultDateHelper.DateTimeHelper _dateHelper;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCategory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCustomer;
        private dsImport ds;
        private System.Windows.Forms.CheckBox chkDT;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompany;

        public frmPayToForeign()
        {
            InitializeComponent();
            InitForm();

            InitEvent();

            _strPrimaryKey = "购汇申请ID";
            _strRemarkCategory = "购汇申请";

            Galaxy.Client.Smart.ultGridHelper.GXSetGridNormalStyle(this.ultGrid, true, true);
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "");
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "附言,付款申请ID");
            Galaxy.Client.Smart.ultGridHelper.GXSetColumnButton(this.ultGrid, "预计进口日期");

            _dateHelper=Galaxy.Client.Smart.ultDateHelper.SetDateRange(chkDT, dtFrom, dtTo, -30);

          
            Galaxy.Client.Smart.ultComboEditorHelper.GXToCompany(cboCompany, "garvetor", true, true);
             Galaxy.Client.Smart.ultComboEditorHelper.GXFromSql(cboCategory, "select null as fc_ID,'' as fc_Category union select fc_ID,fc_Category from jck.AppPayToFCategory order by fc_ID", "fc_Category", "fc_ID", false);
        }


        private void InitEvent()
        {

            AddSubNewButton<frmPayToForeignEdit>("货到付款", new string[] { "货到付款", "1" });
            AddSubNewButton<frmPayToForeignEditNoCF>("预付款", new string[] { "预付款", "2" });
            AddSubNewButton<frmPayToForeignEditNoCF>("L/C", new string[] { "L/C", "3" });
            AddSubNewButton<frmPayToForeignEditNoCF>("D/P", new string[] { "D/P", "4" });
            AddSubNewButton<frmPayToForeignEditNoCF>("非贸购付汇", new string[] { "非贸购付汇", "5" });
            AddSubNewButton<frmPayToForeignEdit>("不可购汇扣除", new string[] { "不可购汇扣除", "7" });


            AddEditButton(() =>
            {
                if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.IsDataRow == false) return;

     
                string _strKey = ultGrid.GXGetActiveRowID(_strPrimaryKey);

                dynamic f = null;

                switch (ultGrid.ActiveRow.Cells["购汇类别"].Value.ToString())
                {
                    case "货到付款":
                    case "购汇核销":
                    case "不可购汇扣除":
                        f = new frmPayToForeignEdit();
                        break;
                    case "预付款":
                    case "L/C":
                    case "D/P":
                    case "非贸购付汇":
                        f = new frmPayToForeignEditNoCF();
                        break;


                }

                if (f == null) return;

                if (f.ShowForm(new string[]{ultGrid.ActiveRow.Cells["购汇类别"].Value.ToString(),
                    ultGrid.ActiveRow.Cells["购汇类别ID"].Value.ToString(), _strKey})
                    == System.Windows.Forms.DialogResult.OK)
                {
                    QueryData(_strKey);

                }

            });

            //删除
            AddDeleteButton("jck.p_AppPayToF_Delete", "是否要删除购汇申请？", "Garvetor.Import.购付汇.新建购汇申请");

            AddButton("购汇核销", () =>
            {
                if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.IsDataRow == false) return;

                string _strType = ultGrid.ActiveRow.Cells["购汇类别"].Value.ToString();


                if (_strType == "货到付款" || _strType == "购汇核销" || _strType == "不可购汇扣除" || _strType == "非贸购付汇")
                {
                    return;
                }

                using (frmPayToForeignEdit f = new frmPayToForeignEdit())
                {
                    if (f.ShowForm(new string[] { "购汇核销", "6", ultGrid.GXGetActiveRowID(_strPrimaryKey),"new"}) == System.Windows.Forms.DialogResult.OK)
                    {
                        QueryData();
                    }
                }


            }
                );

            ultGrid.GXBindCellButtonClick((string[] s) =>
            {

                string _ColumnKey = ultGrid.ActiveCell.Column.Key;
                string _strID = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;


                if (_ColumnKey == "付款申请ID")
                {
                    CreateBusinessPay(_strID);
                }
                else if ( _ColumnKey == "预计进口日期")
                {

                    UpdateDate(_strID, "1", ultGrid.ActiveCell.Text);
                }
            });

        }

     

        //加载数据
        protected override void QueryData(string id)
        {
            _ConditionList.Clear();

            _ConditionList.AddCustomer(txtCustomer);
            _ConditionList.AddCompany(cboCompany, "garvetor");

            _ConditionList.AddDate(_dateHelper, "更新时间");  //只加载更新时间
            _ConditionList.AddControl(cboCategory, "购汇类别ID");
            _ConditionList.AddUserCondition("更新人ID", "garvetor");

            DoQuery(this.ds, "v_AppPayToF", "jck.v_AppPayToF", "购汇申请ID desc", id);
        }

        //新建商业汇票付款（核销）申请
        private void CreateBusinessPay(string id)
        {
            if (ultGrid.ActiveCell.Text != "")
            {
                using (Galaxy.Client.Garvetor.RecPay.frmBusinessPayView f = new Galaxy.Client.Garvetor.RecPay.frmBusinessPayView())
                    f.ShowForm(new string[] { ultGrid.ActiveCell.Text });
            }
            else
            {
                using (frmAppPayToForeign f = new frmAppPayToForeign())
                {
                    if (f.ShowForm(new string[] { id })
                        == System.Windows.Forms.DialogResult.OK)
                    {
                        QueryData();
                    }
                }
            }
        }

     

        //更新日期（预计进口日期或注销日期）
        private void UpdateDate(string id,string strType,string strDefault)
        {
            string _strInputDate = Galaxy.Client.Smart.Base.GetInputDate("请输入日期",strDefault,true);
            string[] _strFieldParam, _strValueParam;

            if (_strInputDate == "")
            {
                _strFieldParam = new string[] { "@id", "@action" };
                _strValueParam = new string[] { id, strType };
            }
            else
            {
                _strFieldParam = new string[] { "@id", "@action", "@dt" };
                _strValueParam = new string[] { id, strType,_strInputDate };
            }

            if (_strInputDate == "Select.Cancel") return;

            if (DocExecProc("", "jck.p_AppPayToF_UpdateDT", "Garvetor.Import.购付汇.更新预计进口日期和注销日期",
               _strFieldParam, _strValueParam))
            {

                QueryData();

            }

        }

        

    }
}
