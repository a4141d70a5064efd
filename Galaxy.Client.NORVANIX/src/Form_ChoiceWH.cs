/*
 * Lets the current user pick one warehouse from those linked to their user ID and records the
 * choice on shared static state in ClsNORVANIX. ChooseWarehouse fills the drop-down list from the
 * database, preselects the first entry and shows the form modally. OK stores the chosen name and
 * looks up its group, and Cancel clears the name. A group of 0 from that lookup exits the
 * application.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.NORVANIX
{
    public class Form_ChoiceWH : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox CWH;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CWH = new System.Windows.Forms.ComboBox();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CWH
            // 
            this.CWH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CWH.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CWH.FormattingEnabled = true;
            this.CWH.Location = new System.Drawing.Point(33, 26);
            this.CWH.Name = "CWH";
            this.CWH.Size = new System.Drawing.Size(214, 27);
            this.CWH.TabIndex = 0;
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(33, 73);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(87, 30);
            this.ok.TabIndex = 1;
            this.ok.Text = "确定";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(160, 73);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(87, 30);
            this.cancel.TabIndex = 2;
            this.cancel.Text = "取消";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // Form_ChoiceWH
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(287, 140);
            this.ControlBox = false;
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.CWH);
            this.Name = "Form_ChoiceWH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择你要操作的仓库";
            this.ResumeLayout(false);
        }

        public Form_ChoiceWH()
        {
            InitializeComponent();
        }

        //从数据库中查询该通行证能够使用的仓库
        public void ChooseWarehouse()
        {
            #region 获取权限内的仓库信息
            // Single quotes in the user ID are doubled so the value stays inside the SQL string
            // literal.
            string strSql = "SELECT WareHouse FROM t_WH2User WHERE (UserID = '" + Galaxy.Client.Environment.UserManagement.CurrentUser.UserId.Replace("'", "''") + "')";
            DataTable dt = ClsNORVANIX.ExecuteSql(strSql, true);//返回权限内的仓库
            foreach (DataRow r in dt.Rows)
            {
                this.CWH.Items.Add(r[0].ToString().Trim());
            }
            if (dt.Rows.Count > 0)
            {
                // With no rows the list stays empty, so OK stores an empty name, the group lookup
                // finds nothing and returns 0.
                this.CWH.Text = dt.Rows[0][0].ToString().Trim(); //如果有多个仓库，默认第一个
            }
            dt.Dispose();//释放资源
            #endregion
            
            // Blocks until OK or Cancel closes the form; the result is left in ClsNORVANIX rather
            // than returned.
            this.ShowDialog();
        }

        //确定选择当前操作仓库
        private void ok_Click(object sender, EventArgs e)
        {
            ClsNORVANIX.LogonWH = this.CWH.Text;
            ClsNORVANIX.LogonWHGroup=this.GetWHGroup(ClsNORVANIX.LogonWH);
            // 0 is what GetWHGroup returns when its lookup fails, so a warehouse without a
            // readable group ends the application.
            if (ClsNORVANIX.LogonWHGroup == 0)
            {
                Application.Exit();
            }

            ClsNORVANIX2.SetMainFormStatusText("");
            this.Close();
        }
        
        //退出当前界面
        private void cancel_Click(object sender, EventArgs e)
        {
            // Cancel overwrites any earlier choice with an empty name.
            ClsNORVANIX.LogonWH = string.Empty;
            this.Close();
        }

        //获取该仓库的所属地
        private int GetWHGroup(string WHName)
        {
            int WHGroup = 0;
            try
            {
                string sql = "SELECT WHGroup FROM t_Warehouse where WarehouseName='" + (WHName ?? string.Empty).Replace("'", "''") + "'";
                DataTable dt = ClsNORVANIX.ExecuteSql(sql, true);
                // Only the first row is read; no rows, or a null or non-numeric value, throws and
                // is handled by the catch below.
                WHGroup =int.Parse(dt.Rows[0][0].ToString());

                return WHGroup;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错提示！");
                return 0;
            }
        }
    }
}
