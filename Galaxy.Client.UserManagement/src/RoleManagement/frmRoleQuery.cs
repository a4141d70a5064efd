/*
 * Shows roles in a grid bound to a typed dataset, with each role's users and permissions as child
 * bands. Menu and context-menu clicks go to handlers that act on the active role row: they open
 * edit, permission or user dialogs, or send a delete request. The query dialog builds a condition
 * XML, which is kept in a field so that refresh, edit and delete can run the same query again.
 * QueryData clears the dataset, sends it with the condition to a server method and reads the reply
 * back into it. The grid's column layout is loaded in the constructor and saved when the form
 * closes, under the same key.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Base.Common;

namespace Galaxy.Client.UserManagement.RoleManagement {
  public class frmRoleQuery : Form {
    private FormFX _formFX;
    /// <summary>
    /// Kept so the condition callback can close the dialog that raised it.
    /// </summary>
    private ConditionForm _frmQueryCondition;

    // 角色查询条件
    private string _strQueryCondition = string.Empty;

    public frmRoleQuery() {
      InitializeComponent();

      // 初始化窗体界面
      _formFX = new FormFX(ultGrid, true, true);
      _formFX.MenuQueryButton.Click += QueryButton_Click;
      _formFX.MenuNewButton.Click += NewButton_Click;
      _formFX.MenuEditButton.Click += EditButton_Click;
      _formFX.MenuDeleteButton.Click += DeleteButton_Click;
      _formFX.MenuRefreshButton.Click += RefreshButton_Click;
      _formFX.ContextMenuEditButton.Click += EditButton_Click;
      _formFX.ContextMenuDeleteButton.Click += DeleteButton_Click;
      _formFX.ContextMenuRefreshButton.Click += RefreshButton_Click;

      // 增加右键菜单项
      _formFX.ContextmenuFX.AddSeparator();
      // The two added items follow a separator and act on the active role row, like the edit and
      // delete items.
      ToolStripMenuItem tsMI = _formFX.ContextmenuFX.AddNewButton("添加或删除权限", "btnDistributePermission");
      tsMI.Click += DistributePermissionButton_Click;
      tsMI = _formFX.ContextmenuFX.AddNewButton("添加或删除用户", "btnDistributeUser");
      tsMI.Click += DistributeUserButton_Click;

      // Must match the key in frmRoleQuery_FormClosed, or the saved layout is never read back.
      GridFX.LoadGridColumnStyle("Galaxy.Client.UserManagement.RoleManagement.frmRoleQuery.ultGrid", ultGrid);
    }

    // 授予权限
    private void DistributePermissionButton_Click(object sender, EventArgs e) {
      // Only band 0 holds roles, and the child user and permission bands have no RoleCaption
      // column.
      if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0) {
        return;
      }

      // The dialog gets the role's caption, not its RoleID.
      frmPermissionDistribute frmPermissionDistribute = new frmPermissionDistribute(ultGrid.ActiveRow.Cells["RoleCaption"].Text);
      frmPermissionDistribute.ShowDialog();
    }

    // 授于用户权限
    private void DistributeUserButton_Click(object sender, EventArgs e) {
      if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0) {
        return;
      }

      frmUserDistribute frmUserDistribute = new frmUserDistribute(ultGrid.ActiveRow.Cells["RoleCaption"].Text);
      frmUserDistribute.ShowDialog();
    }

    // 刷新
    private void RefreshButton_Click(object sender, EventArgs e) {
      // The condition stays empty until a condition query has run, so refresh does nothing before
      // that.
      if (_strQueryCondition != string.Empty) {
        QueryData(_strQueryCondition);
      }
    }

    // 删除
    private void DeleteButton_Click(object sender, EventArgs e) {
      if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0) {
        return;
      }

      // If the user declines, nothing is deleted and no query runs.
      if (! ApplicationManagement.ReportQuestion(this, $"你确定要删除 {ultGrid.ActiveRow.Cells["RoleCaption"].Text} 吗?")) {
        return;
      }

      // 删除角色
      DeleteRole(ultGrid.ActiveRow.Cells["RoleID"].Text);
      // 重新查询数据
      QueryData(_strQueryCondition);
    }

    // 编辑
    private void EditButton_Click(object sender, EventArgs e) {
      if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0) {
        return;
      }

      // 读取角色信息并弹出编辑框
      frmRoleInfo frmRoleInfo = new frmRoleInfo(ultGrid.ActiveRow.Cells["RoleID"].Value.ToString());
      // If LoadRoleInfo returns false, no dialog opens and the grid is not queried again.
      if (frmRoleInfo.LoadRoleInfo()) {
        FormManagement.OpenDialogForm(frmRoleInfo, null);
        // 重新查询数据
        QueryData(_strQueryCondition);
      }
    }

    // 新建
    private void NewButton_Click(object sender, EventArgs e) {
      // No query follows, so a new role shows only after a refresh or a new query.
      frmAddRole frmAddRole = new frmAddRole();
      frmAddRole.ShowDialog();
    }

    // 查询
    private void QueryButton_Click(object sender, EventArgs e) {
      // A new condition dialog is built on each click, and its callback is
      // ConditionQueryButton_Click.
      _frmQueryCondition = new ConditionForm("Galaxy.Client.UserManagement.RoleManagement.frmRoleQuery", ConditionQueryButton_Click);
      _frmQueryCondition.ShowForm();
    }

    // 条件查询回调
    private void ConditionQueryButton_Click(ConditionCreator c) {
      if (_frmQueryCondition != null) {
        _frmQueryCondition.Close();
      }

      // The condition is stored before querying, so later refresh, edit and delete calls reuse it.
      _strQueryCondition = c.GetXml();
      QueryData(_strQueryCondition);
    }

    private void QueryData(string strConditionXML) {
      const string strMethodID = "Galaxy.Server.UserManagement.RoleManagement.QueryRoleInfo";

      // 清空表中的所有内容，否则针对某些数据源将重复增加记录
      dsRoleList.t_Role_BaseInfo.Clear();
      dsRoleList.v_Role_User.Clear();
      dsRoleList.v_Role_Permission.Clear();

      ValueHelper vhL = new ValueHelper();
      // The tables were just cleared, so the dataset XML sent here has no rows.
      vhL.SetValue("dsXML", dsRoleList.GetXml());
      vhL.SetValue("ConditionXML", strConditionXML);

      string strResult = string.Empty;
      // On failure the tables stay cleared, so the grid shows no rows.
      if (! RequestManagement.SendRequest(ref strResult, "查询角色信息", strMethodID, vhL.GetXml())) {
        return;
      }

      dsRoleList.ReadXml(new System.IO.StringReader(strResult));
      // The count covers the visible top-level rows, which are roles.
      FormManagement.SetMainFormStatusText($"已查询到 {ultGrid.Rows.VisibleRowCount} 条符合条件的记录");
    }

    private void ultGrid_MouseClick(object sender, MouseEventArgs e) {
      if (e.Button != MouseButtons.Right) {
        return;
      }

      // A right-click on a child user or permission row hides the menu instead of showing it.
      if (ultGrid.ActiveRow == null || ultGrid.ActiveRow.Band.Index != 0) {
        _formFX.ContextMenu.Hide();
        return;
      }

      // The menu shows only when the grid has visible rows.
      if (ultGrid.Rows.VisibleRowCount > 0 && ultGrid.ActiveRow != null) {
        _formFX.ContextMenu.Show(ultGrid, e.X, e.Y);
      } else {
        _formFX.ContextMenu.Hide();
      }
    }

    private void frmRoleQuery_FormClosed(object sender, FormClosedEventArgs e) {
      GridFX.SaveGridColumnStyle("Galaxy.Client.UserManagement.RoleManagement.frmRoleQuery.ultGrid", ultGrid);
    }

    // 删除角色信息
    private bool DeleteRole(string strRoleID) {
      const string strMethodID = "Galaxy.Server.UserManagement.RoleManagement.DeleteRole";

      string strResult = string.Empty;
      // The role ID is sent as the whole payload, not wrapped in a ValueHelper, and the result is
      // true only if SendRequest succeeds.
      if (! RequestManagement.SendRequest(ref strResult, "删除角色信息", strMethodID, strRoleID)) {
        return false;
      } else {
        return true;
      }
    }

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
    private dsRole dsRoleList;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds three bands: band 0 holds roles with a hidden RoleID, and the two child bands,
    /// parented to band 0, list users and permissions.
    /// </summary>
    private void InitializeComponent() {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_Role_BaseInfo", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleCaption");
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("t_Role_BaseInfo_v_Role_User");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("t_Role_BaseInfo_v_Role_Permission");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_Role_BaseInfo_v_Role_User", 0);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserCode");
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsLock");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserNickName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StartDate");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndDate");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsignerID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Consigner");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_Role_BaseInfo_v_Role_Permission", 0);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RolePermissionID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermissionID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermissionCode");
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermissionName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermissionCaption");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Enabled");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Opened");
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.dsRoleList = new dsRole();
      ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsRoleList)).BeginInit();
      this.SuspendLayout();
      //
      // ultGrid
      //
      this.ultGrid.DataMember = "t_Role_BaseInfo";
      this.ultGrid.DataSource = this.dsRoleList;
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ultGrid.DisplayLayout.Appearance = appearance1;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.Hidden = true;
      appearance2.Image = global::Galaxy.Client.UserManagement.Properties.Resources.Role;
      ultraGridColumn2.CellAppearance = appearance2;
      ultraGridColumn2.Header.Caption = "角色名称";
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn3.Header.Caption = "角色描述";
      ultraGridColumn3.Header.VisiblePosition = 2;
      ultraGridColumn4.Header.VisiblePosition = 3;
      ultraGridColumn5.Header.VisiblePosition = 4;
      ultraGridBand1.Columns.AddRange(new object[] {
        ultraGridColumn1,
        ultraGridColumn2,
        ultraGridColumn3,
        ultraGridColumn4,
        ultraGridColumn5});
      ultraGridColumn6.Header.VisiblePosition = 0;
      ultraGridColumn6.Hidden = true;
      ultraGridColumn7.Header.VisiblePosition = 1;
      ultraGridColumn7.Hidden = true;
      appearance3.Image = global::Galaxy.Client.UserManagement.Properties.Resources.people;
      ultraGridColumn8.CellAppearance = appearance3;
      ultraGridColumn8.Header.Caption = "用户代码";
      ultraGridColumn8.Header.VisiblePosition = 2;
      ultraGridColumn9.Header.VisiblePosition = 3;
      ultraGridColumn9.Hidden = true;
      ultraGridColumn10.Header.Caption = "用户名称";
      ultraGridColumn10.Header.VisiblePosition = 4;
      ultraGridColumn11.Header.Caption = "用户昵称";
      ultraGridColumn11.Header.VisiblePosition = 5;
      ultraGridColumn12.Format = "yyyy-MM-dd";
      ultraGridColumn12.Header.Caption = "开始日期";
      ultraGridColumn12.Header.VisiblePosition = 6;
      ultraGridColumn13.Format = "yyyy-MM-dd";
      ultraGridColumn13.Header.Caption = "结束日期";
      ultraGridColumn13.Header.VisiblePosition = 7;
      ultraGridColumn14.Header.VisiblePosition = 8;
      ultraGridColumn14.Hidden = true;
      ultraGridColumn15.Header.Caption = "委托人";
      ultraGridColumn15.Header.VisiblePosition = 9;
      ultraGridBand2.Columns.AddRange(new object[] {
        ultraGridColumn6,
        ultraGridColumn7,
        ultraGridColumn8,
        ultraGridColumn9,
        ultraGridColumn10,
        ultraGridColumn11,
        ultraGridColumn12,
        ultraGridColumn13,
        ultraGridColumn14,
        ultraGridColumn15});
      ultraGridColumn16.Header.VisiblePosition = 0;
      ultraGridColumn16.Hidden = true;
      ultraGridColumn17.Header.VisiblePosition = 1;
      ultraGridColumn17.Hidden = true;
      ultraGridColumn18.Header.VisiblePosition = 2;
      ultraGridColumn18.Hidden = true;
      appearance4.Image = global::Galaxy.Client.UserManagement.Properties.Resources.Permission;
      ultraGridColumn19.CellAppearance = appearance4;
      ultraGridColumn19.Header.Caption = "权限代码";
      ultraGridColumn19.Header.VisiblePosition = 3;
      ultraGridColumn20.Header.Caption = "权限名称";
      ultraGridColumn20.Header.VisiblePosition = 4;
      ultraGridColumn21.Header.Caption = "权限标题";
      ultraGridColumn21.Header.VisiblePosition = 5;
      ultraGridColumn22.Header.Caption = "权限描述";
      ultraGridColumn22.Header.VisiblePosition = 6;
      ultraGridColumn23.Header.Caption = "是否有效";
      ultraGridColumn23.Header.VisiblePosition = 7;
      ultraGridColumn24.Header.Caption = "是否开放";
      ultraGridColumn24.Header.VisiblePosition = 8;
      ultraGridBand3.Columns.AddRange(new object[] {
        ultraGridColumn16,
        ultraGridColumn17,
        ultraGridColumn18,
        ultraGridColumn19,
        ultraGridColumn20,
        ultraGridColumn21,
        ultraGridColumn22,
        ultraGridColumn23,
        ultraGridColumn24});
      this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
      this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance5.BorderColor = System.Drawing.SystemColors.Window;
      this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance5;
      appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
      this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance7.BackColor2 = System.Drawing.SystemColors.Control;
      appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
      this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance8.BackColor = System.Drawing.SystemColors.Window;
      appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
      appearance9.BackColor = System.Drawing.SystemColors.Highlight;
      appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance9;
      this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance10.BackColor = System.Drawing.SystemColors.Window;
      this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ultGrid.DisplayLayout.Override.CellAppearance = appearance11;
      this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ultGrid.DisplayLayout.Override.CellPadding = 0;
      appearance12.BackColor = System.Drawing.SystemColors.Control;
      appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance12.BorderColor = System.Drawing.SystemColors.Window;
      this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
      appearance13.TextHAlignAsString = "Left";
      this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
      this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance14.BackColor = System.Drawing.SystemColors.Window;
      appearance14.BorderColor = System.Drawing.Color.Silver;
      this.ultGrid.DisplayLayout.Override.RowAppearance = appearance14;
      this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
      this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
      this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultGrid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.ultGrid.Location = new System.Drawing.Point(0, 0);
      this.ultGrid.Name = "ultGrid";
      this.ultGrid.Size = new System.Drawing.Size(639, 453);
      this.ultGrid.TabIndex = 0;
      this.ultGrid.Text = "ultraGrid1";
      this.ultGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultGrid_MouseClick);
      //
      // dsRoleList
      //
      this.dsRoleList.DataSetName = "dsRole";
      this.dsRoleList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      //
      // frmRoleQuery
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(639, 453);
      this.Controls.Add(this.ultGrid);
      this.Name = "frmRoleQuery";
      this.Text = "角色管理";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRoleQuery_FormClosed);
      ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsRoleList)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
