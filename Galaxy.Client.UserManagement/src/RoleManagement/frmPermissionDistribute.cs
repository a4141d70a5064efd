/*
 * Lists every permission in a grid with a check column for one role, which is named by its
 * caption; the rows already checked come from the server. The constructor loads the list at once.
 * The grid is bound to dsPermission, whose table is built by hand in InitializeComponent to match
 * the grid band. Saving commits any pending grid edit, then sends the role caption and the whole
 * dataset as XML in one request. The dialog closes with OK only on success.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.UserManagement.RoleManagement
{
    /// <summary>
    /// 添加或删除角色的权限：列出全部权限，勾选的即为角色的权限
    /// </summary>
    public class frmPermissionDistribute : Form
    {
        /// <summary>
        /// 角色名称
        /// </summary>
        private string _strRoleCaption = "";

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="strRoleCaption">角色名称</param>
        public frmPermissionDistribute(string strRoleCaption)
        {
            InitializeComponent();
            _strRoleCaption = strRoleCaption;
            this.Text = "添加或删除权限 - " + strRoleCaption;

            LoadPermissions();
        }

        /// <summary>
        /// 加载全部权限，角色已有的为勾选
        /// </summary>
        private bool LoadPermissions()
        {
            string strXmlData = null;

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("RoleCaption", _strRoleCaption);

            // Clear removes rows but keeps the hand-built schema, so a reload never doubles the
            // list.
            dsPermission.Clear();

            if (!RequestManagement.SendRequest(ref strXmlData, "获取角色权限", "Galaxy.Server.UserManagement.RoleManagement.GetRolePermissions", valueHelper.GetXml(), true))
            {
                // On failure the grid is left empty.
                return false;
            }

            dsPermission.ReadXml(new StringReader(strXmlData));

            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strXmlData = null;

            // UpdateData writes the cell being edited, such as a check box just clicked, into its
            // row; without it the last change could be missing from GetXml.
            ultGrid.UpdateData();

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("RoleCaption", _strRoleCaption);
            // The whole list goes to the server; the checked rows become the role's permissions.
            valueHelper.SetValue("DsXML", dsPermission.GetXml());

            if (!RequestManagement.SendRequest(ref strXmlData, "提交角色权限", "Galaxy.Server.UserManagement.RoleManagement.SaveRolePermissions", valueHelper.GetXml(), true))
            {
                // A failed request leaves the dialog open with the checks as the user set them.
                return;
            }

            ApplicationManagement.ReportInformation(this, "保存成功！");

            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        #region 窗体设计

        private DataSet dsPermission;
        private UltraGrid ultGrid;
        private Button btnSave;
        private Button btnCancel;

        /// <summary>
        /// The band key and column keys must match the table and column names of dsPermission for
        /// the band's captions and settings to apply. Only IsSelected is editable, and PermissionID
        /// is hidden but still sent with the rest.
        /// </summary>
        private void InitializeComponent()
        {
            UltraGridBand band = new UltraGridBand("t_Permission_BaseInfo", -1);
            UltraGridColumn colIsSelected = new UltraGridColumn("IsSelected");
            UltraGridColumn colPermissionID = new UltraGridColumn("PermissionID");
            UltraGridColumn colPermissionCode = new UltraGridColumn("PermissionCode");
            UltraGridColumn colPermissionName = new UltraGridColumn("PermissionName");
            UltraGridColumn colPermissionCaption = new UltraGridColumn("PermissionCaption");
            UltraGridColumn colDescription = new UltraGridColumn("Description");
            this.dsPermission = new DataSet("dsPermission");
            this.ultGrid = new UltraGrid();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dsPermission
            // 
            DataTable dtPermission = this.dsPermission.Tables.Add("t_Permission_BaseInfo");
            dtPermission.Columns.Add("IsSelected", typeof(bool));
            dtPermission.Columns.Add("PermissionID", typeof(string));
            dtPermission.Columns.Add("PermissionCode", typeof(string));
            dtPermission.Columns.Add("PermissionName", typeof(string));
            dtPermission.Columns.Add("PermissionCaption", typeof(string));
            dtPermission.Columns.Add("Description", typeof(string));
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_Permission_BaseInfo";
            this.ultGrid.DataSource = this.dsPermission;
            colIsSelected.Header.Caption = "选择";
            colIsSelected.Header.VisiblePosition = 0;
            colPermissionID.Header.VisiblePosition = 1;
            colPermissionID.Hidden = true;
            colPermissionCode.Header.Caption = "权限代码";
            colPermissionCode.Header.VisiblePosition = 2;
            colPermissionCode.CellActivation = Activation.NoEdit;
            colPermissionName.Header.Caption = "权限名称";
            colPermissionName.Header.VisiblePosition = 3;
            colPermissionName.CellActivation = Activation.NoEdit;
            colPermissionCaption.Header.Caption = "权限标题";
            colPermissionCaption.Header.VisiblePosition = 4;
            colPermissionCaption.CellActivation = Activation.NoEdit;
            colDescription.Header.Caption = "权限描述";
            colDescription.Header.VisiblePosition = 5;
            colDescription.CellActivation = Activation.NoEdit;
            band.Columns.AddRange(new object[] { colIsSelected, colPermissionID, colPermissionCode, colPermissionName, colPermissionCaption, colDescription });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.Location = new System.Drawing.Point(12, 12);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(600, 380);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(456, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(537, 402);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmPermissionDistribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 437);
            this.Controls.Add(this.ultGrid);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "frmPermissionDistribute";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
