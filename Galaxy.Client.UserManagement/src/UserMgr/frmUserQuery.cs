/*
 * A Windows Forms window that lists users in an Infragistics grid bound to a typed dataset, with
 * query, add, edit, delete and refresh actions wired through a shared toolbar and context-menu
 * helper. A query condition from either the condition dialog or the quick-query bar is turned into
 * XML, kept in _strQueryCondition, and reused by refresh, edit and delete to reload the grid.
 * QueryData sends the dataset schema and that condition to a server request and reads the returned
 * XML into the v_UserInfo table. The grid's column layout is loaded when the form is built and
 * saved when it closes, under the same key.
 */
namespace Galaxy.Client.UserManagement.UserMgr
{
    #region using System;

    #region using System;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    #endregion using System;

    #region using Galaxy.Common;
    using Galaxy.Base.Common;
    using Galaxy.Client.Environment.Common;
    using Galaxy.Client.Environment.ConditionHelper;
    #endregion using Galaxy.Common;

    #region using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid;
    #endregion using Infragistics.Win.UltraWinGrid;
    #endregion using System;

    public class frmUserQuery : Form
    {
        private Galaxy.Client.Environment.Common.FormFX _formFX;
        private ConditionForm _frmQueryCondition;
        private IContainer components;
        private UltraGrid ultGrid;
        private dsUser dsUserList;
        /// <summary>
        /// Stays empty until the first query runs, and refresh does nothing while it is empty.
        /// </summary>
        private string _strQueryCondition = string.Empty;
        /// <summary>
        /// Shared key for the condition dialog and the quick-query bar, so both work with the same
        /// saved conditions.
        /// </summary>
        private string _strConditionName = "Galaxy.Client.UserManagement.UserMgr.frmUserQuery";

        public frmUserQuery()
        {
            this.InitializeComponent();
            this._formFX = new Galaxy.Client.Environment.Common.FormFX(this.ultGrid, true, true, true);
            // Edit, delete and refresh are each reached from both the toolbar and the context
            // menu, and both routes share one handler.
            this._formFX.MenuQueryButton.Click += new EventHandler(this.QueryButton_Click);
            this._formFX.MenuNewButton.Click += new EventHandler(this.NewButton_Click);
            this._formFX.MenuEditButton.Click += new EventHandler(this.EditButton_Click);
            this._formFX.MenuDeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            this._formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            this._formFX.ContextMenuEditButton.Click += new EventHandler(this.EditButton_Click);
            this._formFX.ContextMenuDeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            this._formFX.ContextMenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            // The extra context-menu item for setting subordinates is added only when this
            // permission check on the current user returns true.
            if (Galaxy.Client.Environment.UserManagement.CurrentUser.GetPetmission("Galaxy.Client.UserManagement.CompanyUserManagement"))
            {
                this._formFX.ContextmenuFX.AddSeparator();
                ToolStripMenuItem item = this._formFX.ContextmenuFX.AddNewButton("设置下属", "btnSetReportTo");
                item.Click += new EventHandler(this.SetReportToButton_Click);
            }
            // Runs after InitializeComponent has created the columns, and uses the same key that
            // frmUserQuery_FormClosed saves under.
            Galaxy.Client.Environment.Common.GridFX.LoadGridColumnStyle("Galaxy.Client.UserManagement.UserMgr.frmUserQuery.ultGrid", this.ultGrid);
            this._formFX.CreateQuickQuery(0, this._strConditionName, new ConditionEventHandler(this.ConditionQueryButton_Click));
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            if (this._strQueryCondition != string.Empty)
            {
                this.QueryData(this._strQueryCondition);
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow != null)
            {
                string strText = string.Format("你确定要删除 {0} 吗?", this.ultGrid.ActiveRow.Cells["UserName"].Text);
                if (Galaxy.Client.Environment.ApplicationManagement.ReportQuestion(this, strText))
                {
                    // Sends the text of the hidden UserID cell. The list is then reloaded with the
                    // last condition, which is an empty string if no query has run yet.
                    this.DeleteUser(this.ultGrid.ActiveRow.Cells["UserID"].Text);
                    this.QueryData(this._strQueryCondition);
                }
            }
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (this.ultGrid.ActiveRow != null)
            {
                string strUserID = this.ultGrid.ActiveRow.Cells["UserID"].Value.ToString();
                frmUserInfo form = new frmUserInfo(strUserID);
                // The edit dialog opens only when LoadUserInfo returns true, and the grid reload
                // follows the dialog call.
                if (form.LoadUserInfo())
                {
                    Galaxy.Client.Environment.FormManagement.OpenDialogForm(form, null);
                    this.QueryData(this._strQueryCondition);
                }
            }
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            string commandStr = "cmd://Application/OpenForm?FormName=Galaxy.Client.UserManagement.UserMgr.frmAddUser&target=_dialog";
            // The add form is opened through a command string, and no reload follows here, so a
            // new user shows up only on a later query or refresh.
            Galaxy.Client.Environment.ApplicationManagement.ExecuteCommand(commandStr);
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            // A fresh condition form is created on each click, and its callback is the same one
            // the quick-query bar uses.
            this._frmQueryCondition = new ConditionForm(this._strConditionName, new ConditionEventHandler(this.ConditionQueryButton_Click));
            this._frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // When a quick query fires, this field may still hold an earlier dialog or be null.
            if (this._frmQueryCondition != null)
            {
                this._frmQueryCondition.Close();
            }
            this._strQueryCondition = c.GetXml();
            this.QueryData(this._strQueryCondition);
        }

        private void QueryData(string strConditionXML)
        {
            string strResponseValue;
            string requestName = "Galaxy.Server.UserManagement.UserMgr.QueryUserInfo";
            // The table is cleared before the request, so if the request fails the grid is left
            // empty.
            this.dsUserList.v_UserInfo.Clear();
            Galaxy.Base.Common.ValueHelper valueHelper = new Galaxy.Base.Common.ValueHelper();
            // The server gets the dataset's schema so that its reply can be read straight back
            // into v_UserInfo.
            valueHelper.SetValue("dsXML", this.dsUserList.GetXmlSchema());
            valueHelper.SetValue("ConditionXML", strConditionXML);
            if (Galaxy.Client.Environment.RequestManagement.SendRequest(out strResponseValue, "查询用户信息", requestName, valueHelper.GetXml(), true))
            {
                this.dsUserList.v_UserInfo.ReadXml(new StringReader(strResponseValue));
                // Reports the grid's visible row count, which can be lower than the number of rows
                // read if the grid hides any.
                Galaxy.Client.Environment.FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
            }
        }

        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu is shown only when there are visible rows and an active row, otherwise
                // it is hidden.
                if ((this.ultGrid.Rows.VisibleRowCount > 0) && (this.ultGrid.ActiveRow != null))
                {
                    this._formFX.ContextMenu.Show(this.ultGrid, e.X, e.Y);
                }
                else
                {
                    this._formFX.ContextMenu.Hide();
                }
            }
        }

        private bool DeleteUser(string strUserID)
        {
            string strResponseValue;
            // The request body is the bare user ID string rather than ValueHelper XML.
            return Galaxy.Client.Environment.RequestManagement.SendRequest(out strResponseValue, "删除用户信息", "Galaxy.Server.UserManagement.UserMgr.DeleteUserInfo", strUserID, true);
        }

        private void frmUserQuery_FormClosed(object sender, FormClosedEventArgs e)
        {
            Galaxy.Client.Environment.Common.GridFX.SaveGridColumnStyle("Galaxy.Client.UserManagement.UserMgr.frmUserQuery.ultGrid", this.ultGrid);
        }

        private void SetReportToButton_Click(object sender, EventArgs e)
        {
            // Acts only on an active row of the first band.
            if ((this.ultGrid.ActiveRow != null) && (this.ultGrid.ActiveRow.Band.Index == 0))
            {
                new frmSetUserReportTo(this.ultGrid.ActiveRow.Cells["UserID"].Text, this.ultGrid.ActiveRow.Cells["UserName"].Text).ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column 16 (UserIntID) is placed at position 1 and the hidden UserID at position 0, and
        /// DeptName sits before CompanyName. A cell click selects the whole row, and header clicks
        /// sort on several columns.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            UltraGridBand band1 = new UltraGridBand("v_UserInfo", -1);
            UltraGridColumn column1 = new UltraGridColumn("UserID");
            UltraGridColumn column2 = new UltraGridColumn("UserCode");
            UltraGridColumn column3 = new UltraGridColumn("IsLock");
            UltraGridColumn column4 = new UltraGridColumn("IsDelete");
            UltraGridColumn column5 = new UltraGridColumn("LoginName");
            UltraGridColumn column6 = new UltraGridColumn("UserType");
            UltraGridColumn column7 = new UltraGridColumn("UserName");
            UltraGridColumn column8 = new UltraGridColumn("UserNickName");
            UltraGridColumn column9 = new UltraGridColumn("UserMobilePhone");
            UltraGridColumn column10 = new UltraGridColumn("UserAddress");
            UltraGridColumn column11 = new UltraGridColumn("UserPhone");
            UltraGridColumn column12 = new UltraGridColumn("UserEmail");
            UltraGridColumn column13 = new UltraGridColumn("CompanyName");
            UltraGridColumn column14 = new UltraGridColumn("DeptName");
            UltraGridColumn column15 = new UltraGridColumn("ReportTo");
            UltraGridColumn column16 = new UltraGridColumn("UserIntID");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultGrid = new UltraGrid();
            this.dsUserList = new dsUser();
            this.ultGrid.BeginInit();
            this.dsUserList.BeginInit();
            base.SuspendLayout();
            this.ultGrid.DataMember = "v_UserInfo";
            this.ultGrid.DataSource = this.dsUserList;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            column1.Header.VisiblePosition = 0;
            column1.Hidden = true;
            column2.Header.Caption = "用户代码";
            column2.Header.VisiblePosition = 2;
            column3.Header.Caption = "是否锁定";
            column3.Header.VisiblePosition = 3;
            column4.Header.Caption = "是否删除";
            column4.Header.VisiblePosition = 4;
            column4.Hidden = true;
            column5.Header.Caption = "登录名";
            column5.Header.VisiblePosition = 5;
            column6.Header.Caption = "用户类型";
            column6.Header.VisiblePosition = 6;
            column7.Header.Caption = "用户姓名";
            column7.Header.VisiblePosition = 7;
            column8.Header.Caption = "用户昵称";
            column8.Header.VisiblePosition = 8;
            column9.Header.Caption = "手机号码";
            column9.Header.VisiblePosition = 9;
            column10.Header.Caption = "用户地址";
            column10.Header.VisiblePosition = 10;
            column11.Header.Caption = "用户电话";
            column11.Header.VisiblePosition = 11;
            column12.Header.Caption = "Email地址";
            column12.Header.VisiblePosition = 12;
            column13.Header.Caption = "公司名称";
            column13.Header.VisiblePosition = 14;
            column14.Header.Caption = "部门名称";
            column14.Header.VisiblePosition = 13;
            column15.Header.Caption = "上级";
            column15.Header.VisiblePosition = 15;
            column16.Header.Caption = "用户编号";
            column16.Header.VisiblePosition = 1;
            band1.Columns.AddRange(new object[] { column1, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column16 });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance8.BackColor = SystemColors.Highlight;
            appearance8.ForeColor = SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = SystemColors.Control;
            appearance11.BackColor2 = SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance11.BorderColor = SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = SystemColors.Window;
            appearance13.BorderColor = Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = DockStyle.Fill;
            this.ultGrid.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.ultGrid.Location = new Point(0, 0);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new Size(0x2df, 0x24d);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            this.ultGrid.MouseClick += new MouseEventHandler(this.ultGrid_MouseClick);
            this.dsUserList.DataSetName = "dsUser";
            this.dsUserList.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2df, 0x24d);
            base.Controls.Add(this.ultGrid);
            base.Name = "frmUserQuery";
            this.Text = "用户管理";
            base.FormClosed += new FormClosedEventHandler(this.frmUserQuery_FormClosed);
            this.ultGrid.EndInit();
            this.dsUserList.EndInit();
            base.ResumeLayout(false);
        }
    }
}
