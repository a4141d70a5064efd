using System;

namespace Galaxy.Client.Dalbero.Product
{
    public class frmProduct : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_CustomsBookDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_CustomsBookID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_CustomsItem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_HSNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_Specification");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_UnitID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_HSUnit1ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_100TaxRefundRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_CustomsSupervision");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_CIQ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_Remark");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cb_CustomerID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cm_ShortName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cb_CustomsNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_CHUnit1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_CHUnit2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bd_Confirm");
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dS_v_CustomsBookDetail = new Galaxy.Client.Dalbero.Product.DS_v_CustomsBookDetail();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_v_CustomsBookDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid
            // 
            this.ultraGrid.DataMember = "v_CustomsBookDetail";
            this.ultraGrid.DataSource = this.dS_v_CustomsBookDetail;
            ultraGridColumn1.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn1.Width = 72;
            ultraGridColumn2.Header.VisiblePosition = 14;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 74;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 123;
            ultraGridColumn4.Header.Caption = "海关编码";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn7.Header.VisiblePosition = 15;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 85;
            ultraGridColumn8.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn8.Header.VisiblePosition = 16;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn16.Header.VisiblePosition = 10;
            ultraGridColumn17.Header.VisiblePosition = 12;
            ultraGridColumn18.Header.Caption = "是否确认";
            ultraGridColumn18.Header.VisiblePosition = 17;
            this.ultraGrid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid.Location = new System.Drawing.Point(43, 91);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(894, 296);
            this.ultraGrid.TabIndex = 0;
            this.ultraGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_ClickCellButton);
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid_DoubleClickRow);
            // 
            // dS_v_CustomsBookDetail
            // 
            this.dS_v_CustomsBookDetail.DataSetName = "DS_v_CustomsBookDetail";
            this.dS_v_CustomsBookDetail.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 445);
            this.Controls.Add(this.ultraGrid);
            this.Name = "frmProduct";
            this.Text = "产品库管理";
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
            ultraGridColumn18});
            this.ultraGrid.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand1});
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_v_CustomsBookDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Galaxy.Client.Dalbero.Product.DS_v_CustomsBookDetail dS_v_CustomsBookDetail;

        public frmProduct()
        {
            this.InitializeComponent();
            this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;

            this._formFX = new Galaxy.Client.Environment.Common.FormFX(this.ultraGrid, true, true);
            this._formFX.MenuNewButton.Click += new System.EventHandler(this.NewButton_Click);
            this._formFX.MenuEditButton.Click += new System.EventHandler(this.EditButton_Click);
            this._formFX.MenuDeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            this._formFX.MenuQueryButton.ButtonClick += new System.EventHandler(this.QueryButton_Click);
            this._formFX.MenuRefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);

            Galaxy.Client.Environment.Common.GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultraGrid);


            this.ultraGrid.DisplayLayout.Override.DefaultRowHeight = 25;
        }
        #region 按钮事件处理
        private void NewButton_Click(object sender, EventArgs e)
        {
            using (frmProductEdit _frmProductEdit = new frmProductEdit(0, null))
            {
                _frmProductEdit.ShowDialog();
            }
        }
        private void EditButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ultraGrid.ActiveRow.Cells[_strPrimaryKey].Text != string.Empty)
                {
                    frmProductEdit _frmProductEdit = new frmProductEdit(Int32.Parse(this.ultraGrid.ActiveRow.Cells[_strPrimaryKey].Text), this.ultraGrid.ActiveRow);
                    _frmProductEdit.ShowDialog();
                    _frmProductEdit.Dispose();
                }
            }
            catch (Exception _exp)
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportWarning(_exp.Message);
            }
        }
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ultraGrid.ActiveRow.Cells[_strPrimaryKey].Text != string.Empty)
                {
                    string xmlMessage = string.Empty;


                    Galaxy.Base.Common.ValueHelper _valueHelper = new Galaxy.Base.Common.ValueHelper();
                    _valueHelper.SetValue("ID", this.ultraGrid.ActiveRow.Cells[_strPrimaryKey].Text);

                    _valueHelper.SetValue("userid", Galaxy.Client.Environment.UserManagement.CurrentUser.UserIntId);
                    _valueHelper.SetValue("companyid", Galaxy.Client.Environment.UserManagement.CurrentUser.UserCompanyIntID);

                    if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out xmlMessage, "删除记录", _strDeleteMethod, _valueHelper.GetXml(), true)) return;


                    this.ultraGrid.ActiveRow.Delete(false);
                }
            }
            catch (Exception _exp)
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportWarning(_exp.Message);
            }
        }
        private void ConditionQueryButton_Click(Galaxy.Client.Environment.ConditionHelper.ConditionCreator _theCondition)
        {
            if (_frmQueryCondition != null) _frmQueryCondition.Close();

            _strQueryCondition = _theCondition.GetXml();
            this.QueryData();
        }
        private void QueryData()
        {
            string _tableName = this.dS_v_CustomsBookDetail.Tables[0].TableName;


            string xmlMessage = string.Empty;

            Galaxy.Base.Common.ValueHelper _valueHelper = new Galaxy.Base.Common.ValueHelper();
            _valueHelper.SetValue("dsXML", this.dS_v_CustomsBookDetail.GetXmlSchema());
            _valueHelper.SetValue("ConditionXML", _strQueryCondition);
            _valueHelper.SetValue("AttachCondition", _strAttachCondition);

            if (!Galaxy.Client.Environment.RequestManagement.SendRequest(out xmlMessage, "查询信息", _strQueryMethod, _valueHelper.GetXml(), true)) return;

            this.dS_v_CustomsBookDetail.Tables[_strTableName].Clear();
            this.dS_v_CustomsBookDetail.ReadXml(new System.IO.StringReader(xmlMessage));


            Galaxy.Client.Environment.FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultraGrid.Rows.VisibleRowCount.ToString()));
        }
        private void QueryButton_Click(object sender, EventArgs e)
        {
            _frmQueryCondition = new Galaxy.Client.Environment.ConditionHelper.ConditionForm(_strConditionKey, new Galaxy.Client.Environment.ConditionHelper.ConditionEventHandler(ConditionQueryButton_Click));
            _frmQueryCondition.ShowForm();
        }
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            if (_strQueryCondition == string.Empty) { this.QueryButton_Click(null, null); return; }

            this.QueryData();
        }


        #endregion

        #region 界面事件处理
        private void ultraGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            EditButton_Click(null, null);
        }

        #endregion
        #region 公用资源
        const string _strGridStyleName = "Galaxy.Client.Dalbero.Product.frmProduct.ultGrid";
        const string _strTableName = "v_CustomsBookDetail";
        const string _strPrimaryKey = "bd_ID";


        const string _strConditionKey = "Dalbero.Product.frmProduct";
        const string _strQueryMethod = "Galaxy.Server.Dalbero.Product.Query";
        const string _strDeleteMethod = "Galaxy.Server.Dalbero.Product.Delete";
        private const string _strRemarkCategory = "产品库";

        Galaxy.Client.Environment.Common.FormFX _formFX;
        Galaxy.Client.Environment.ConditionHelper.ConditionForm _frmQueryCondition;

        private string _strQueryCondition = string.Empty;
        private string _strAttachCondition = string.Empty;


        #endregion
        private void ultraGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                if (e.Row.Cells["bd_100TaxRefundRate"].Text == string.Empty)
                {
                    e.Row.CellAppearance.BackColor = System.Drawing.Color.Yellow;
                }

            }
            catch (Exception _exp)
            {
                Galaxy.Client.Environment.ApplicationManagement.ReportWarning(_exp.Message);
            }
        }

        private void ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            EditButton_Click(null, null);
        }
    }
}
