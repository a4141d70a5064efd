namespace Galaxy.Client.NORVANIX
{
    public partial class Form_ESW_WH_Art : Galaxy.Client.Environment.Common.frmQueryFormBase
    {
        const string _strTableName = "vi_ESW_海关库存_按货号";
        const string _strQueryMethod = "Galaxy.Server.NORVANIX.esw.Select_vi_ESW_海关库存_按货号";
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DS_vi_ESW_WH_Art dS_vi_ESW_WH_Art;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand vi_ESW_海关库存_按货号_Band_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand(_strTableName, -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn 货号_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("货号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 帐册数量_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("帐册数量");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn 宜家关税数量_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("宜家数量");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn 帐册关税数量_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("帐册数量按宜家单位");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn 宜家数量按宜家单位_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("宜家数量按宜家单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn 出库单证时间_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出库单证时间");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.dS_vi_ESW_WH_Art = new Galaxy.Client.NORVANIX.DS_vi_ESW_WH_Art();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_vi_ESW_WH_Art)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = _strTableName;
            this.ultGrid.DataSource = this.dS_vi_ESW_WH_Art;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            货号_Column.Header.VisiblePosition = 0;
            货号_Column.Width = 128;
            appearance2.TextHAlignAsString = "Right";
            帐册数量_Column.CellAppearance = appearance2;
            帐册数量_Column.Header.VisiblePosition = 1;
            帐册数量_Column.Width = 103;
            appearance3.TextHAlignAsString = "Right";
            宜家关税数量_Column.CellAppearance = appearance3;
            宜家关税数量_Column.Header.VisiblePosition = 2;
            宜家关税数量_Column.Width = 114;
            appearance4.TextHAlignAsString = "Right";
            帐册关税数量_Column.CellAppearance = appearance4;
            帐册关税数量_Column.Header.VisiblePosition = 3;
            appearance5.TextHAlignAsString = "Right";
            宜家数量按宜家单位_Column.CellAppearance = appearance5;
            宜家数量按宜家单位_Column.Header.VisiblePosition = 4;
            宜家数量按宜家单位_Column.Width = 149;
            出库单证时间_Column.Header.VisiblePosition = 5;
            vi_ESW_海关库存_按货号_Band_0.Columns.AddRange(new object[] {
            货号_Column,
            帐册数量_Column,
            宜家关税数量_Column,
            帐册关税数量_Column,
            宜家数量按宜家单位_Column,
            出库单证时间_Column});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(vi_ESW_海关库存_按货号_Band_0);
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            this.ultGrid.Size = new System.Drawing.Size(919, 429);
            // 
            // dS_vi_ESW_WH_Art
            // 
            this.dS_vi_ESW_WH_Art.DataSetName = "DS_vi_ESW_WH_Art";
            this.dS_vi_ESW_WH_Art.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_ESW_WH_Art
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 429);
            this.Name = "Form_ESW_WH_Art";
            this.Text = "ESW库存按货号";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_vi_ESW_WH_Art)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}


namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// 海关 ESW库存按货号
    /// </summary>
    partial class Form_ESW_WH_Art
    {
        public Form_ESW_WH_Art()
        {
            this._strGridStyleName = "Galaxy.Server.NORVANIX.esw.vi_ESW_海关库存_按货号";
            this._strConditionKey = "Galaxy.Server.NORVANIX.esw.vi_ESW_海关库存_按货号";
            
            InitializeComponent();
            this.InitForm(true);
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.MenuEditButton.Text = "可退税报关单";
            this.ultGrid.DisplayLayout.Override.MinRowHeight = 25;
        }
       
        //可退税报关单
        protected override void EditButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.RefreshButton_Click(null, null); 
                double dout = 0;
                foreach (System.Data.DataRow dr in this.dS_vi_ESW_WH_Art.vi_ESW_海关库存_按货号.Rows)
                {
                    dout+=double.Parse(dr["宜家数量"].ToString());
                } 

                if (dout < 0.01)
                {
                    string strSql = "SELECT 入库海关条码 FROM dbo.vi_ESW_Item WHERE (出库单证时间 IS NOT NULL) AND (入库仓库确认时间 IS NOT NULL) GROUP BY 入库海关条码";

                    System.Data.DataTable dtTmp = ClsNORVANIX.ExecuteSql(strSql, true);

                     strSql = "SELECT 出库海关条码, 出库帐册确认时间 FROM dbo.vi_ESW_Item WHERE  (出库单证时间 IS NOT NULL) AND (入库仓库确认时间 IS NOT NULL) GROUP BY 出库海关条码, 出库帐册确认时间";
                    System.Data.DataTable dtTmp2 = ClsNORVANIX.ExecuteSql(strSql, true);


              
                    string inStrGIDs = string.Empty;
                    string outStrGIDs = string.Empty;
                         
                    foreach (System.Data.DataRow dr in dtTmp.Rows)
                    {
                        if (inStrGIDs == string.Empty)
                        {
                            inStrGIDs = dr[0].ToString();
                        }
                        else
                        {
                            inStrGIDs = inStrGIDs + System.Environment.NewLine + dr[0].ToString();
                        }
                    }

                    foreach (System.Data.DataRow dr in dtTmp2.Rows)
                    {
                        if (outStrGIDs == string.Empty)
                        {
                            if (dr[0].ToString() == string.Empty)
                            {
                                outStrGIDs = "部分出库报关单海关条码未填写";
                            }
                            else
                            {
                                outStrGIDs = dr[0].ToString();
                            } 
                        }
                        else
                        {
                            outStrGIDs = outStrGIDs + System.Environment.NewLine + dr[0].ToString();
                        }
                        
                        if (dr[1].ToString().Trim() == string.Empty)
                        {
                            outStrGIDs = outStrGIDs + "(报关中)";
                        }
                    }

                    Form_ESW_CanReturnTax tmpfrm = new Form_ESW_CanReturnTax(inStrGIDs, outStrGIDs);
                    tmpfrm.Dispose();
                }
                else
                {
                     Galaxy.Client.Environment.ApplicationManagement.ReportError("宜家库存不为0，不能统计！");
                }
            }
            catch (System.Exception exp)
            {
                 Galaxy.Client.Environment.ApplicationManagement.ReportError(exp.Message);
            }
        }

       // 查询
        protected override void QueryData()
        {
            string strResult = string.Empty;

            this.dS_vi_ESW_WH_Art.Clear();

            Galaxy.Base.Common.ValueHelper vhResult = new Galaxy.Base.Common.ValueHelper();
            vhResult.SetValue("dsXML", this.dS_vi_ESW_WH_Art.GetXmlSchema());
            vhResult.SetValue("ConditionXML",  this._strQueryCondition);

            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out strResult, "查询信息", _strQueryMethod, vhResult.GetXml(), true))
            {
                return;
            }

            this.dS_vi_ESW_WH_Art.ReadXml(new System.IO.StringReader(strResult));

            Galaxy.Client.Environment.FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录",
                this.ultGrid.Rows.VisibleRowCount.ToString()));
        }
    }
}
