/*
 * Lets the subordinates of one user be chosen by checking other users in a grid. The constructor
 * builds the four-column table, then LoadUsers sends the superior's UserID and reads the reply
 * into dsUsers, with current subordinates already checked. The grid edits that table in place.
 * Save sends the whole table back with the same UserID and closes with OK only when the request
 * succeeds.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;

namespace Galaxy.Client.UserManagement.UserMgr
{
    /// <summary>
    /// 设置下属：列出其他用户，勾选的即为该用户的下属（以该用户为上级）
    /// </summary>
    public class frmSetUserReportTo : Form
    {
        /// <summary>
        /// 上级的用户ID
        /// </summary>
        private string _strUserID = "";

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="strUserID">上级的用户ID</param>
        /// <param name="strUserName">上级的姓名</param>
        public frmSetUserReportTo(string strUserID, string strUserName)
        {
            // Creates dsUsers before LoadUsers fills it.
            InitializeComponent();
            _strUserID = strUserID;
            this.Text = "设置下属 - " + strUserName;

            LoadUsers();
        }

        /// <summary>
        /// 加载其他用户，已是下属的为勾选
        /// </summary>
        private bool LoadUsers()
        {
            string strXmlData = null;

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("UserID", _strUserID);

            // Removes earlier rows but keeps the typed columns; after a failed request the grid
            // stays empty.
            dsUsers.Clear();

            if (!RequestManagement.SendRequest(ref strXmlData, "获取下属", "Galaxy.Server.UserManagement.UserMgr.GetUserReportTo", valueHelper.GetXml(), true))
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

            // Commits a checkbox still in edit mode, so the last click is in dsUsers when GetXml
            // reads it.
            ultGrid.UpdateData();

            ValueHelper valueHelper = new ValueHelper();
            valueHelper.SetValue("UserID", _strUserID);
            // The whole list goes to the server; the checked users become the subordinates.
            valueHelper.SetValue("DsXML", dsUsers.GetXml());

            if (!RequestManagement.SendRequest(ref strXmlData, "设置下属", "Galaxy.Server.UserManagement.UserMgr.SetUserReportTo", valueHelper.GetXml(), true))
            {
                // A failed request leaves the form open with the checks as they were.
                return;
            }

            ApplicationManagement.ReportInformation(this, "保存成功！");

            // OK tells a caller that showed the form modally that the subordinates were saved.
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
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "t_User_BaseInfo";
            this.ultGrid.DataSource = this.dsUsers;
            colIsSelected.Header.Caption = "下属";
            colIsSelected.Header.VisiblePosition = 0;
            colUserID.Header.VisiblePosition = 1;
            colUserID.Hidden = true;
            colUserCode.Header.Caption = "用户代码";
            colUserCode.Header.VisiblePosition = 2;
            colUserCode.CellActivation = Activation.NoEdit;
            colUserName.Header.Caption = "用户姓名";
            colUserName.Header.VisiblePosition = 3;
            colUserName.CellActivation = Activation.NoEdit;
            band.Columns.AddRange(new object[] { colIsSelected, colUserID, colUserCode, colUserName });
            this.ultGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultGrid.Location = new System.Drawing.Point(12, 12);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(400, 380);
            this.ultGrid.TabIndex = 0;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(256, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(337, 402);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmSetUserReportTo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 437);
            this.Controls.Add(this.ultGrid);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "frmSetUserReportTo";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
