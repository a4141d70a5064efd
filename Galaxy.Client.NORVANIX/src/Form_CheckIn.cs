/*
 * A Windows Forms screen that lists the rows a server query returns in a grid, filtered by
 * conditions the user sets in a separate dialog. The toolbar's query button opens that dialog. The
 * dialog's callback closes it, keeps the condition XML and calls QueryData. QueryData sends the
 * dataset schema, the logon warehouse, a fixed business category and the condition in one request,
 * then loads the XML reply into the typed dataset shown by the grid. The toolbar's new button
 * instead opens one of two import windows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;

namespace Galaxy.Client.NORVANIX {
	public class Form_CheckIn : Form {
		private string _strQueryCondition = string.Empty; // 表单查询条件
		private string _strMenuButtonText = string.Empty; // 当前工作菜单的文本值
		private FormFX f;
		private ConditionForm _frmQueryCondition; // 查询条件设置窗口对象
		private IContainer components;
		private UltraGrid Grid;
		private DSCustomBillQuery dSCustomBillQuery;
		private BindingSource dSCustomBillQueryBindingSource;

		public Form_CheckIn() {
			InitializeComponent();
			Grid.Dock = DockStyle.Fill;
			// FormFX is given the grid and supplies the toolbar buttons used below, so it must be
			// built after InitializeComponent has created Grid.
			f = new FormFX(Grid, true, true); // 初始化表单头对象
			f.MenuEditButton.Visible = false; // 隐藏系统按钮
			f.MenuDeleteButton.Visible = false; // 隐藏系统按钮
			f.MenuGroupingButton.Visible = false; // 隐藏系统按钮

			f.MenuNewButton.Click += new EventHandler(Import); // 为导入按钮定义处理过程
			f.MenuQueryButton.ButtonClick += new EventHandler(Query); // 为查询按钮定义处理过程
			f.MenuRefreshButton.Click += new EventHandler(Refresh); // 为刷新按钮定义处理过程

			Grid.DisplayLayout.CaptionVisible = DefaultableBoolean.True;
		}

		// 导入数据存档
		private void Import(object sender, EventArgs e) {
			Form_Choice_CheckCustomerBill frm = new Form_Choice_CheckCustomerBill();
			// The choice result selects the path: 0 cancels, 1 runs CheckBill with this form's
			// title, 2 opens the other window modally with the title; any other value does
			// nothing.
			int i = frm.showme();
			switch (i) {
				case 0:
					return;
				case 1:
					 Form_CheckBill wnd = new Form_CheckBill();
					 wnd.CheckBill(this.Text);
          break;
			  case 2:
          Form_CheckBill_New wnd2 = new Form_CheckBill_New(this.Text);	
          wnd2.ShowDialog();
          break;
			}
		}

    // 开启查询条件窗口
    private void Query(object sender, EventArgs e)
    {
		  // The cast holds because this handler is attached only to the query split button's
		  // ButtonClick.
		  ToolStripSplitButton temp = (ToolStripSplitButton)sender;
      _strMenuButtonText = temp.Text; // 保存被点击的工具条的文本值

      // 在工具条的查询按钮被点击时，显示查询条件设置窗口
      _frmQueryCondition = new ConditionForm(
        "Galaxy.Client.NORVANIX.Form_CheckIn",
        ConditionQueryButton);
      _frmQueryCondition.CreateControls();
      // With no AcceptButton, pressing Enter in the condition dialog does not trigger one of its
      // buttons.
      _frmQueryCondition.AcceptButton = null;
      _frmQueryCondition.ShowForm(); // 显示查询条件窗口
    }
    #region 查询条件相关方法
    // 查询条件窗口“查询”按钮的委托方法
    private void ConditionQueryButton(ConditionCreator con)
    {
      // The dialog is closed before querying, so it is gone while the request runs.
      if (_frmQueryCondition !=  null)
        _frmQueryCondition.Close();

      _strQueryCondition = con.GetXml();
      QueryData(_strQueryCondition);
    }
    #endregion

		private void QueryData(string _QueryCondition) {
      try
      {
        string strXml;
        // 准备参数
        Base.Common.ValueHelper vh = new Base.Common.ValueHelper();
        vh.SetValue("1", dSCustomBillQuery.GetXmlSchema());
        vh.SetValue("WH", ClsNORVANIX.LogonWH);
        vh.SetValue("BusinessCategoty", "进口");
        vh.SetValue("QueryCondition", _QueryCondition);

        if (Environment.RequestManagement.SendRequest(
          out strXml,
          "chaxun",
          "Galaxy.Server.NORVANIX.NORVANIX.Select_v_报关单库存状态确认",
          vh.GetXml(),
          true)) {
          // Clearing first keeps earlier results from mixing with the rows ReadXml loads.
          dSCustomBillQuery.Clear();
          dSCustomBillQuery.ReadXml(new System.IO.StringReader(strXml));
          // This binds the dataset itself in place of the designer's binding source; DataMember
          // still selects the band's table.
          Grid.DataSource = dSCustomBillQuery;

          // The guard avoids indexing an empty result; only the first row gets the taller height.
          if (Grid.Rows.Count > 0)
            Grid.Rows[0].Height = 25;
        }
      }
      catch (Exception ex) {
        // Request or parse errors are reported here; a false SendRequest result leaves the grid as
        // it was.
        Environment.ApplicationManagement.ReportError(this, ex.Message);
      }
		}

		// 工具条刷新按钮事件
		private void Refresh(object sender, EventArgs e) {
		}

		// 装载表单后，初始化数据
		private void Form_CheckIn_Shown(object sender, EventArgs e) {
			// The warehouse is resolved here on first show; if it cannot be initialised the form
			// is disposed, because every server query is scoped to ClsNORVANIX.LogonWH.
			if (ClsNORVANIX.LogonWH == string.Empty) {
				if (ClsNORVANIX.InitLogonWH() == false) {
					this.Dispose();
				}
			}
		}

		// 激活表单后，刷新状态栏
		private void Form_CheckIn_Activated(object sender, EventArgs e) {
			// Each activation clears the main form's status text.
			ClsNORVANIX2.SetMainFormStatusText("");
		}

        protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_报关单库存状态确认", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("条码流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发票包含报关单序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关条码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关库存确认");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关库存确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IKEA库存确认");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IKEA库存确认时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSCustomBillQueryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSCustomBillQuery = new Galaxy.Client.NORVANIX.DSCustomBillQuery();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomBillQueryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomBillQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "v_报关单库存状态确认";
            this.Grid.DataSource = this.dSCustomBillQueryBindingSource;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Width = 142;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.Location = new System.Drawing.Point(12, 12);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(523, 227);
            this.Grid.TabIndex = 0;
            this.Grid.Text = "已经入海关帐册的报关单";
            // 
            // dSCustomBillQueryBindingSource
            // 
            this.dSCustomBillQueryBindingSource.DataSource = this.dSCustomBillQuery;
            this.dSCustomBillQueryBindingSource.Position = 0;
            // 
            // dSCustomBillQuery
            // 
            this.dSCustomBillQuery.DataSetName = "DSCustomBillQuery";
            this.dSCustomBillQuery.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_CheckIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 260);
            this.Controls.Add(this.Grid);
            this.Name = "Form_CheckIn";
            this.Text = "进口报关单.入海关帐册确认";
            this.Shown += new System.EventHandler(this.Form_CheckIn_Shown);
            this.Activated += new System.EventHandler(this.Form_CheckIn_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomBillQueryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomBillQuery)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
