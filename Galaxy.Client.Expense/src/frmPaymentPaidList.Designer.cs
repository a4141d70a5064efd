using Galaxy.Client.Environment.Common;
 	 
using Galaxy.Client.Environment.ConditionHelper;
namespace Galaxy.Client.Expense
{
     partial class frmPaymentPaidList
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
             Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Payment_Paid", -1);
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentID");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayDate");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalPay");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankName");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Account");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_Payment_Paid_v_Payment_Apply");
             Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Payment_Paid_v_Payment_Apply", 0);
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentID");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyID");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpenseCode");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplyCaption");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beneficiary");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CardNumber");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalMoney");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentType");
             Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DepartmentCaption");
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
             this.dsPayment = new Galaxy.Client.Expense.dsExpense();
             ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.dsPayment)).BeginInit();
             this.SuspendLayout();
             // 
             // ultGrid
             // 
             this.ultGrid.DataMember = "v_Payment_Paid";
             this.ultGrid.DataSource = this.dsPayment;
             appearance1.BackColor = System.Drawing.SystemColors.Window;
             appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
             this.ultGrid.DisplayLayout.Appearance = appearance1;
             ultraGridColumn1.Header.VisiblePosition = 0;
             ultraGridColumn1.Hidden = true;
             ultraGridColumn2.Format = "yyyy-MM-dd";
             ultraGridColumn2.Header.Caption = "支付日期";
             ultraGridColumn2.Header.VisiblePosition = 1;
             ultraGridColumn3.Header.Caption = "总支付金额";
             ultraGridColumn3.Header.VisiblePosition = 2;
             ultraGridColumn3.Width = 107;
             ultraGridColumn7.Header.Caption = "银行";
             ultraGridColumn7.Header.VisiblePosition = 3;
             ultraGridColumn7.Width = 200;
             ultraGridColumn8.Header.Caption = "银行帐号";
             ultraGridColumn8.Header.VisiblePosition = 4;
             ultraGridColumn8.Width = 200;
             ultraGridColumn10.Header.VisiblePosition = 5;
             ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn10});
             ultraGridColumn13.Header.VisiblePosition = 0;
             ultraGridColumn13.Hidden = true;
             ultraGridColumn14.Header.VisiblePosition = 1;
             ultraGridColumn14.Hidden = true;
             ultraGridColumn4.Header.Caption = "申请单编号";
             ultraGridColumn4.Header.VisiblePosition = 2;
             ultraGridColumn5.Header.Caption = "申请标题";
             ultraGridColumn5.Header.VisiblePosition = 4;
             ultraGridColumn9.Header.Caption = "受益人";
             ultraGridColumn9.Header.VisiblePosition = 3;
             ultraGridColumn9.Width = 107;
             ultraGridColumn11.Header.Caption = "卡号";
             ultraGridColumn11.Header.VisiblePosition = 5;
             ultraGridColumn11.Width = 200;
             ultraGridColumn6.Header.Caption = "总金额";
             ultraGridColumn6.Header.VisiblePosition = 6;
             ultraGridColumn12.Header.Caption = "支付方式";
             ultraGridColumn12.Header.VisiblePosition = 7;
             ultraGridColumn15.Header.Caption = "部门";
             ultraGridColumn15.Header.VisiblePosition = 8;
             ultraGridColumn15.Hidden = true;
             ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn9,
            ultraGridColumn11,
            ultraGridColumn6,
            ultraGridColumn12,
            ultraGridColumn15});
             this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
             this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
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
             this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
             this.ultGrid.DisplayLayout.Override.CellPadding = 0;
             appearance9.BackColor = System.Drawing.SystemColors.Control;
             appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
             appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
             appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
             appearance9.BorderColor = System.Drawing.SystemColors.Window;
             this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
             appearance10.TextHAlignAsString = "Left";
             this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
             this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
             this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
             appearance11.BackColor = System.Drawing.SystemColors.Window;
             appearance11.BorderColor = System.Drawing.Color.Silver;
             this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
             this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
             appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
             this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
             this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
             this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
             this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
             this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
             this.ultGrid.Location = new System.Drawing.Point(0, 0);
             this.ultGrid.Name = "ultGrid";
             this.ultGrid.Size = new System.Drawing.Size(690, 505);
             this.ultGrid.TabIndex = 0;
             this.ultGrid.Text = "ultraGrid1";
             this.ultGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultGrid_MouseClick);
             // 
             // dsPayment
             // 
             this.dsPayment.DataSetName = "dsExpense";
             this.dsPayment.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
             // 
             // frmPaymentPaidList
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.ClientSize = new System.Drawing.Size(690, 505);
             this.Controls.Add(this.ultGrid);
             this.Name = "frmPaymentPaidList";
             this.Text = "员工费用已支付清单";
             this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPaymentPaidList_FormClosed);
             ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
             ((System.ComponentModel.ISupportInitialize)(this.dsPayment)).EndInit();
             this.ResumeLayout(false);

         }

         #endregion
         private const string _strGridStyleName = "Galaxy.Client.Expense.frmPaymentPaidList.ultGrid";
         private const string _strConditionName = "Galaxy.Client.Expense.frmPaymentPaidList";

         private dsExpense dsPayment;
         private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
         private FormFX _formFX;

         private ConditionForm _frmQueryCondition;
        private string _strQueryCondition=string.Empty;

     }
}
