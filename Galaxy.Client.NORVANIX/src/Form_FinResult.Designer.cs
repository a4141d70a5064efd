namespace Galaxy.Client.NORVANIX
{
    partial class Form_FinResult
    {
        /// <summary>
        /// Designer变量
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false。</param>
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
        /// Designer支持所需的方法 
        /// 此方法的内容不能用代码编辑器修改。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_Fin_Result4", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("条码ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关联号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关编码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商品名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("出口日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("核销单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("美元离岸价");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("商品代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("数量");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票号码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("进货凭证号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票开票日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("计税金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("税价合计");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bookingrate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("退税率");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关联号Int");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSFinFinalResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Fin_FinalResult = new Galaxy.Client.NORVANIX.DS_Fin_FinalResult();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSFinFinalResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Fin_FinalResult)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_Fin_Result4";
            this.Grid.DataSource = this.dSFinFinalResultBindingSource;
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn29.Width = 111;
            ultraGridColumn30.Header.VisiblePosition = 3;
            ultraGridColumn31.Header.VisiblePosition = 4;
            ultraGridColumn32.Header.VisiblePosition = 5;
            ultraGridColumn33.Header.VisiblePosition = 6;
            ultraGridColumn33.Width = 64;
            ultraGridColumn34.Header.VisiblePosition = 7;
            ultraGridColumn35.Header.VisiblePosition = 8;
            ultraGridColumn36.Header.VisiblePosition = 9;
            ultraGridColumn37.Header.VisiblePosition = 10;
            ultraGridColumn38.Header.VisiblePosition = 11;
            ultraGridColumn39.Header.Caption = "人民币离岸价";
            ultraGridColumn39.Header.VisiblePosition = 12;
            ultraGridColumn40.Header.VisiblePosition = 13;
            ultraGridColumn41.Header.VisiblePosition = 14;
            ultraGridColumn42.Header.VisiblePosition = 15;
            ultraGridColumn43.Header.VisiblePosition = 16;
            ultraGridColumn44.Header.VisiblePosition = 17;
            ultraGridColumn45.Header.VisiblePosition = 18;
            ultraGridColumn46.Header.VisiblePosition = 19;
            ultraGridColumn46.MaskInput = "nnnnnnnn.nn";
            ultraGridColumn47.Header.VisiblePosition = 20;
            ultraGridColumn47.MaskInput = "nnnnnnnn.nn";
            ultraGridColumn48.Header.VisiblePosition = 21;
            ultraGridColumn48.MaskInput = "nnnnnnnn.nn";
            ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ultraGridColumn49.Header.Caption = "PurchaseRate";
            ultraGridColumn49.Header.VisiblePosition = 22;
            ultraGridColumn49.Width = 99;
            ultraGridColumn50.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn50.CellAppearance = appearance4;
            ultraGridColumn50.Header.VisiblePosition = 23;
            ultraGridColumn50.Width = 78;
            ultraGridColumn51.Header.VisiblePosition = 24;
            ultraGridColumn17.Header.VisiblePosition = 25;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn17});
            ultraGridBand2.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Grid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.Grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.Grid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.Grid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.Grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.Grid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grid.Location = new System.Drawing.Point(21, 22);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(786, 294);
            this.Grid.TabIndex = 0;
            // 
            // dSFinFinalResultBindingSource
            // 
            this.dSFinFinalResultBindingSource.DataSource = this.dS_Fin_FinalResult;
            this.dSFinFinalResultBindingSource.Position = 0;
            // 
            // dS_Fin_FinalResult
            // 
            this.dS_Fin_FinalResult.DataSetName = "DS_Fin_FinalResult";
            this.dS_Fin_FinalResult.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_FinResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 355);
            this.Controls.Add(this.Grid);
            this.Name = "Form_FinResult";
            this.Text = "final result";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FinResult_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSFinFinalResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Fin_FinalResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private Galaxy.Client.Environment.Common.FormFX f;
        private System.Windows.Forms.BindingSource dSFinFinalResultBindingSource;
        private DS_Fin_FinalResult dS_Fin_FinalResult;
    }
}
