/*
 * Shows a read-only ledger grid bound to the v_BookAccount table of a dsQuery dataset, filled by
 * one of two server query methods. The constructor sets the grid style and condition keys, calls
 * the base InitForm, adds a simple-ledger item under the query menu and hides the edit, new and
 * delete commands. Both queries pass through QueryData(string), which clears the dataset, sends
 * its schema with the stored condition XML and loads the XML reply. The full query shows every
 * column, while the simple query, started from its own condition form, leaves only a short list
 * visible.
 */
namespace Galaxy.Client.Dalbero.Query
{
    public class frmBookAccount : Galaxy.Client.Environment.Common.frmQueryFormBase
    {
        //表名称 子类必须复写此属性
        private const string _strTableName = "v_BookAccount";
        //主键名称 子类必须复写此属性
        private const string _strPrimaryKey = "id_ID";
        //后台查询方法名称 子类必须复写此属性
        private const string _strQueryMethod = "Galaxy.Server.Dalbero.Query.QueryBookAccount";
        //简单台账后台查询方法名称 子类必须复写此属性
        private const string _strSimplyQueryMethod = "Galaxy.Server.Dalbero.Query.QuerySimplyBookAccount";

        private System.ComponentModel.IContainer components = null;
        private dsQuery ds;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The band key and DataMember both use _strTableName so that the grid binds to that table
        /// in ds. VisiblePosition differs from creation order, for example ch_ContractNo (column
        /// 25) shows at 5, between id_HeFangDan and id_ZuoYeDan.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand(_strTableName, -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(_strPrimaryKey);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_QinDan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_QinDanItemNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cp_Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_HeFangDan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_ZuoYeDan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_LaiYuanDan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_LaiYuanDanItemNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_CustomsItem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_HSNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Descripition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginCountry");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_ImpExp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Qty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_CHUnit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Currency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_NetWeight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_GrossWeight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_Packages");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_ReleaseDT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_BU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Purchaser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ExpCAVFormNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ExpSalesInvoiceNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_InvoiceNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ImpCustomsNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dc_Settlement100ToRMBRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dc_ContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RMBAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dc_VATRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ig_100TaxRefundRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRefundAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dc_AgentRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentFee");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ds = new dsQuery();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = _strTableName;
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn9.Header.VisiblePosition = 12;
            ultraGridColumn10.Header.VisiblePosition = 13;
            ultraGridColumn11.Header.VisiblePosition = 14;
            ultraGridColumn12.Header.VisiblePosition = 15;
            ultraGridColumn13.Header.VisiblePosition = 17;
            ultraGridColumn14.Header.VisiblePosition = 18;
            ultraGridColumn15.Header.VisiblePosition = 19;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn17.Header.VisiblePosition = 20;
            ultraGridColumn18.Header.VisiblePosition = 21;
            ultraGridColumn19.Header.VisiblePosition = 22;
            ultraGridColumn20.Header.VisiblePosition = 23;
            ultraGridColumn21.Header.VisiblePosition = 24;
            ultraGridColumn22.Header.VisiblePosition = 25;
            ultraGridColumn23.Header.VisiblePosition = 26;
            ultraGridColumn24.Header.VisiblePosition = 27;
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridColumn26.Header.VisiblePosition = 9;
            ultraGridColumn27.Header.VisiblePosition = 7;
            ultraGridColumn28.Header.VisiblePosition = 28;
            ultraGridColumn29.Header.VisiblePosition = 11;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn34.Header.VisiblePosition = 33;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridColumn37.Header.VisiblePosition = 36;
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
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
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
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Size = new System.Drawing.Size(667, 429);
            // 
            // ds
            // 
            this.ds.DataSetName = "dsQuery";
            this.ds.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmBookAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 429);
            this.Name = "frmBookAccount";
            this.Text = "台帐";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);
        }

        public frmBookAccount()
        {
            InitializeComponent();

            //设定主网格名称 子类必须复写此属性
            _strGridStyleName = "Dalbero.Query.frmBookAccount.ultGrid";
            _strConditionKey = "Dalbero.Query.frmBookAccount";

            // Runs after the style and condition keys are set, so the base form sees them.
            InitForm(true);

            //加入简单台账菜单按钮
            _formFX.MenuQueryButton.DropDownItems.Add("简单台账", _formFX.MenuQueryButton.Image, new System.EventHandler(this.SimplyQuery_Click));
            _formFX.MenuEditButton.Visible = false;
            _formFX.ContextMenuEditButton.Visible = false;
            _formFX.MenuNewButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.ContextMenuDeleteButton.Visible = false;
        }

        private void QueryData(string strQueryMethod)
        {
            string strResult = string.Empty;

            // Clearing first means that a failed request below leaves an empty grid rather than
            // stale rows.
            ds.Clear();

            Galaxy.Base.Common.ValueHelper vh = new Galaxy.Base.Common.ValueHelper();
            // Sends the dataset schema so that the server reply can be read straight back into ds.
            vh.SetValue("dsXML", ds.GetXmlSchema());
            vh.SetValue("ConditionXML", this._strQueryCondition);
            vh.SetValue("AttachCondition", this._strAttachCondition);

            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out strResult, "查询信息", strQueryMethod, vh.GetXml(), true))
            {
                return;
            }

            ds.ReadXml(new System.IO.StringReader(strResult));

            // Counts the grid's visible rows after loading, not the raw table rows.
            Galaxy.Client.Environment.FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", ultGrid.Rows.VisibleRowCount.ToString()));
        }

        protected override void QueryData()
        {
            QueryData(_strQueryMethod);

            // Reverses any hiding done by a previous simple query.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in ultGrid.DisplayLayout.Bands[0].Columns)
            {
                ugc.Hidden = false;
            }
        }

        private void SimplyQuery_Click(object sender, System.EventArgs e)
        {
            _frmQueryCondition = new Galaxy.Client.Environment.ConditionHelper.ConditionForm(_strConditionKey, new Galaxy.Client.Environment.ConditionHelper.ConditionEventHandler(this.ConditionSimplyQueryButton_Click));
            _frmQueryCondition.ShowForm();

        }

        protected virtual void ConditionSimplyQueryButton_Click(Galaxy.Client.Environment.ConditionHelper.ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                _frmQueryCondition.Close();
            }

            // Stored in the shared condition field, which QueryData(string) then sends.
            _strQueryCondition = c.GetXml();
            QueryData(_strSimplyQueryMethod);

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in ultGrid.DisplayLayout.Bands[0].Columns)
            {
                // Only columns whose keys appear here stay visible, so id_Qty, for example, stays
                // hidden until the next full query.
                if (ugc.Key == "id_HSNo" || ugc.Key == "id_Descripition" || ugc.Key == "id_Amount" || ugc.Key == "RMBAmount" || ugc.Key == "TaxRefundAmount" || ugc.Key == "dc_AgentFee" || ugc.Key == "Purchaser" || ugc.Key == "Remark")
                {
                    ugc.Hidden = false;
                }
                else
                {
                    ugc.Hidden = true;
                }
            }
        }
    }
}
