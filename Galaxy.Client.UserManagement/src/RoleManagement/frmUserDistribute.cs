/*
 * Lets a role's users be edited as checkboxes over all users, each with a start and end date. The
 * constructor builds the typed grid table, then LoadUsers sends the role caption to the server and
 * reads the reply into dsUsers, with IsSelected already set for the role's current users. The grid
 * is bound to that table, so every edit lands in it directly. Save fills missing dates on checked
 * rows and sends the whole table back with the same caption.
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
    /// 添加或删除角色的用户：列出全部用户，勾选的即为角色的用户，在开始日期至结束日期期间有效
    /// </summary>
    public class frmUserDistribute : Form
    {
        /// <summary>
        /// 角色名称
        /// </summary>
        private string _strRoleCaption = "";

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="strRoleCaption">角色名称</param>
        public frmUserDistribute(string strRoleCaption)
        {
            // InitializeComponent has to run first, because it creates dsUsers and its
            // t_User_BaseInfo table, which LoadUsers fills.
            InitializeComponent();
            _strRoleCaption = strRoleCaption;
            this.Text = "添加或删除用户 - " + strRoleCaption;

            // If the request fails, the form still opens with an empty grid.
            LoadUsers();
        }

        /// <summary>
        /// 加载全部用户，角色已有的为勾选
        /// </summary>
        private bool LoadUsers()
        {
            string strXmlData = null;

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("RoleCaption", _strRoleCaption);

            // Clear removes the earlier rows but keeps the table and its typed columns, which
            // receive the rows read below.
            dsUsers.Clear();

            // On failure dsUsers stays empty, since it was cleared just above.
            if (!RequestManagement.SendRequest(ref strXmlData, "获取角色用户", "Galaxy.Server.UserManagement.RoleManagement.GetRoleUsers", valueHelper.GetXml(), true))
            {
                return false;
            }

            dsUsers.ReadXml(new StringReader(strXmlData));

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

            // Commits the cell still being edited, so a checkbox or date changed just before Save
            // is in dsUsers when it is read.
            ultGrid.UpdateData();

            // A checked user without dates is in the role from today on, until further notice.
            foreach (DataRow drUser in dsUsers.Tables["t_User_BaseInfo"].Select("IsSelected = true"))
            {
                // Only checked rows get defaults; unchecked rows keep whatever dates they have,
                // and a row whose IsSelected is null does not match the filter.
                if (drUser["StartDate"] == DBNull.Value)
                {
                    drUser["StartDate"] = DateTime.Today;
                }
                if (drUser["EndDate"] == DBNull.Value)
                {
                    drUser["EndDate"] = new DateTime(2099, 12, 31);
                }
            }

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("RoleCaption", _strRoleCaption);
            // The whole list goes to the server; the checked rows become the role's users.
            valueHelper.SetValue("DsXML", dsUsers.GetXml());

            // On failure the form stays open with the edits and the filled-in dates kept in the
            // rows, so Save can be pressed again.
            if (!RequestManagement.SendRequest(ref strXmlData, "提交角色用户", "Galaxy.Server.UserManagement.RoleManagement.SaveRoleUsers", valueHelper.GetXml(), true))
            {
                return;
            }

            ApplicationManagement.ReportInformation(this, "保存成功！");

            // The caller that showed the form modally gets OK only after the server accepted the
            // list.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        #region 窗体设计

        private DataSet dsUsers;
        private UltraGrid ultGrid;
        private Button btnSave;
        private Button btnCancel;

        private void InitializeComponent()
        {
            UltraGridBand band = new UltraGridBand("t_User_BaseInfo", -1);
            UltraGridColumn colIsSelected = new UltraGridColumn("IsSelected");
            UltraGridColumn colUserID = new UltraGridColumn("UserID");
            UltraGridColumn colUserCode = new UltraGridColumn("UserCode");
            UltraGridColumn colUserName = new UltraGridColumn("UserName");
            UltraGridColumn colStartDate = new UltraGridColumn("StartDate");
            UltraGridColumn colEndDate = new UltraGridColumn("EndDate");
            this.dsUsers = new DataSet("dsUsers");
            this.ultGrid = new UltraGrid();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dsUsers
            // 
            DataTable dtUsers = this.dsUsers.Tables.Add("t_User_BaseInfo");
            dtUsers.Columns.Add("IsSelected", typeof(bool));
            dtUsers.Columns.Add("UserID", typeof(string));
            dtUsers.Columns.Add("UserCode", typeof(string));
            dtUsers.Columns.Add("UserName", typeof(string));
            dtUsers.Columns.Add("StartDate", typeof(DateTime));
            dtUsers.Columns.Add("EndDate", typeof(DateTime));
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_User_BaseInfo";
            this.ultGrid.DataSource = this.dsUsers;
            colIsSelected.Header.Caption = "选择";
            colIsSelected.Header.VisiblePosition = 0;
            colUserID.Header.VisiblePosition = 1;
            colUserID.Hidden = true;
            colUserCode.Header.Caption = "用户代码";
            colUserCode.Header.VisiblePosition = 2;
            colUserCode.CellActivation = Activation.NoEdit;
            colUserName.Header.Caption = "用户名称";
            colUserName.Header.VisiblePosition = 3;
            colUserName.CellActivation = Activation.NoEdit;
            colStartDate.Format = "yyyy-MM-dd";
            colStartDate.Header.Caption = "开始日期";
            colStartDate.Header.VisiblePosition = 4;
            colEndDate.Format = "yyyy-MM-dd";
            colEndDate.Header.Caption = "结束日期";
            colEndDate.Header.VisiblePosition = 5;
            band.Columns.AddRange(new object[] { colIsSelected, colUserID, colUserCode, colUserName, colStartDate, colEndDate });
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
            // frmUserDistribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 437);
            this.Controls.Add(this.ultGrid);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "frmUserDistribute";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
