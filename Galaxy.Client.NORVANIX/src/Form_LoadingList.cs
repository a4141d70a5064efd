/*
 * Lists outbound loading-list rows for the logged-on warehouse and one business category, and lets
 * the user query, refresh, import and delete them. PrepareData sets the category and title, the
 * Shown handler makes sure a logon warehouse exists, and the FormFX toolbar routes its buttons to
 * Import, Query, Refresh and Del. Query opens a condition dialog whose callback stores the
 * condition XML and calls QueryData, which sends it to the server with the warehouse, category and
 * a permission flag and loads the reply into the bound vi_LoadingList table. Refresh reruns the
 * stored condition; Del sends a delete request through ClsNORVANIX and drops the grid row.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Windows.Forms;
using Galaxy.Client.Environment.Common;
using Galaxy.Base.Common;
using Galaxy.Base.ADO;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ConditionHelper;
using Infragistics.Win.UltraWinGrid;
using System.IO;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// 出库装箱单
    /// </summary>
    public class Form_LoadingList : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;

        #region FormFX
        /// <summary>
        /// Toolbar wrapper built around Grid in the constructor; its menu buttons are the form's
        /// command entry points.
        /// </summary>
        private Galaxy.Client.Environment.Common.FormFX f;
        #endregion

        private System.Windows.Forms.BindingSource dSLoadingListBindingSource;
        /// <summary>
        /// Typed dataset behind Grid via the binding source; its vi_LoadingList table is cleared on
        /// a category change and before each query, then refilled from server XML.
        /// </summary>
        private DS_LoadingList dS_LoadingList;
        #region 查询条件对话框
        private ConditionForm _frmQueryCondition;
        //菜单按扭的文字
        private string _strMenuButtonText = string.Empty;
        //查询条件
        private string _strQueryCondition = string.Empty;
        #endregion

        /// <summary>
        /// Category sent with each query and handed to the import dialog; it stays null until
        /// PrepareData receives a BusinessCategoty key.
        /// </summary>
        private string BusinessCategoty;
        public void PrepareData(NameValueCollection NameValueList)
        {
            foreach (string _key in NameValueList.Keys)
            {
                // Keys are matched case-insensitively. Each match empties the table so rows of the
                // previous category are not shown under the new title.
                if (_key.ToLower() == ("BusinessCategoty").ToLower())
                {
                    BusinessCategoty = NameValueList[_key];
                    this.dS_LoadingList.vi_LoadingList.Clear();
                    this.Text = BusinessCategoty + "装箱单";
                }
            }
        }

        public Form_LoadingList()
        {
            InitializeComponent();

            this.Grid.Dock = DockStyle.Fill;
            // FormFX is created after InitializeComponent because it wraps the grid built there.
            f = new FormFX(Grid, true, true);

            f.MenuGridOperationButton.Visible = false;

            f.MenuNewButton.Text = "导入";
            f.MenuEditButton.Visible = false;

            this.f.MenuNewButton.Click += new EventHandler(Import);
            this.f.MenuQueryButton.ButtonClick += new EventHandler(Query);
            this.f.MenuRefreshButton.Click += new EventHandler(this.Refresh);
            this.f.MenuDeleteButton.Click += new EventHandler(this.Del);

            // For every user except one fixed account, the warehouse and category columns are
            // hidden; these keys must match the column names in InitializeComponent or the lookup
            // fails.
            if (UserManagement.CurrentUser.UserId != "23385C9B-0C60-4641-91DA-C1E4C94D2EF6")
            {
                this.Grid.DisplayLayout.Bands[0].Columns["仓库"].Hidden = true;
                this.Grid.DisplayLayout.Bands[0].Columns["业务类别"].Hidden = true;
            }
        }

        #region 查询
        private void Query(object sender, System.EventArgs e)
        {
            // The explicit cast assumes the handler is wired only to the FormFX split button; any
            // other sender throws InvalidCastException.
            System.Windows.Forms.ToolStripSplitButton btn = (System.Windows.Forms.ToolStripSplitButton)sender;
            _strMenuButtonText = btn.Text;

            //创建查询控件
            _frmQueryCondition = new ConditionForm(this.GetType().FullName, new ConditionEventHandler(this.ConditionQueryButton_Click));
            _frmQueryCondition.CreateControls();
            //AcceptButton设置 
            _frmQueryCondition.AcceptButton = null;

            _frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (_frmQueryCondition != null)
            {
                //关闭查询窗口
                _frmQueryCondition.Close();
            }

            // The condition XML is kept so Refresh can repeat the same query.
            _strQueryCondition = c.GetXml();

            QueryData(_strQueryCondition);
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="_QueryCondition"></param>
        private void QueryData(string _QueryCondition)
        {
            try
            {
                //取得表结构
                ValueHelper p = new ValueHelper();
                // The dataset schema travels with the request under key "1", with the warehouse,
                // category and condition alongside it.
                p.SetValue("1", this.dS_LoadingList.GetXmlSchema());

                //查询条件
                p.SetValue("WH", ClsNORVANIX.LogonWH);
                p.SetValue("BusinessCategoty", BusinessCategoty);
                p.SetValue("QueryCondition", _QueryCondition);
                // The flag is "1" only when the user holds NORVANIX0016 and is not a super
                // manager. Super managers always send "0" even if they hold the permission.
                if (UserManagement.CurrentUser.GetPetmission("NORVANIX0016") && UserManagement.CurrentUser.UserType != UserType.SupperManager)
                {
                    p.SetValue("NORVANIX0016", "1");
                }
                else
                {
                    p.SetValue("NORVANIX0016", "0");
                }


                // Clearing before the request means a failed request leaves the grid empty rather
                // than showing stale rows.
                this.dS_LoadingList.vi_LoadingList.Clear();
                string strResultXml;

                // On a false result the method returns with the table already cleared; the failure
                // is not reported here.
                if (RequestManagement.SendRequest(out strResultXml, "chaxun", "Galaxy.Server.NORVANIX.NORVANIX.Select_v_LoadingList", p.GetXml(), true))
                {
                    this.dS_LoadingList.vi_LoadingList.ReadXml(new StringReader(strResultXml));

                    if (this.Grid.Rows.Count > 0) this.Grid.Rows[0].Height = 25;
                }
                else
                {
                    return;
                }


            }
            catch (Exception ex)
            {
                // Any exception, including unreadable reply XML, is reported against this form
                // instead of escaping the event handler.
                ApplicationManagement.ReportError(this, ex.Message);
            }
        }


        #endregion

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Refresh(object sender, System.EventArgs e)
        {
            // Before the first confirmed query there is no stored condition, so Refresh does
            // nothing.
            if (_strQueryCondition != string.Empty)
            {
                QueryData(_strQueryCondition);
            }
        }
        private void Del(object sender, System.EventArgs e)
        {
            try
            {
                // With no active row the button does nothing; the prompt shows the row's ID.
                if (this.Grid.ActiveRow != null)
                    if (MessageBox.Show("确认删除ID：" + this.Grid.ActiveRow.Cells["ID"].Value.ToString() + "的List?", "确认", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Key/value pairs naming the table, its key column, the row's ID, and the
                        // DelUserID field set to the current user.
                        string[,] strSql = { 
                                                  { "TableName", "t_LoadingList" },
                                                  { "TableIDFieldName", "ID" },
                                                  { "TableID", this.Grid.ActiveRow.Cells["ID"].Value.ToString() },
                                                  { "Field", "DelUserID" },
                                                  { "FieldValue", UserManagement.CurrentUser.UserId}
                                              };
                        ClsNORVANIX.ExecuteSP_Update(strSql, "删除LoadingList", this.Grid.ActiveRow.Cells["ID"].Value.ToString());
                        // If ExecuteSP_Update throws, the catch shows the message and the row
                        // stays. Delete(false) skips the grid's own confirmation prompt.
                        this.Grid.ActiveRow.Delete(false);//移除当前行数据


                    }
            }
            catch (Exception ex)
            {
                ClsNORVANIX.MsgBox(ex.Message);
            }
        }
        private void Import(object sender, System.EventArgs e)
        {
            // The dialog gets the current category and runs modally. The list is not reloaded
            // afterwards, so imported rows appear only after Refresh or Query.
            Form_LoadingList_Import l = new Form_LoadingList_Import(this.BusinessCategoty);
            l.ShowDialog();
            l.Dispose();
        }

        private void Form_LoadingList_Shown(object sender, EventArgs e)
        {
            // QueryData needs a logon warehouse; if none is set and InitLogonWH fails, the form
            // disposes itself.
            if (ClsNORVANIX.LogonWH == string.Empty)
            {
                if (!ClsNORVANIX.InitLogonWH())
                {
                    this.Dispose();
                    return;

                }
                ClsNORVANIX.LogonWH = ClsNORVANIX.LogonWH;
            }
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vi_LoadingList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipmentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SealNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CSMID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("仓库");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GW");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NW");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CTENS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("导入人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddTime");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dS_LoadingList = new Galaxy.Client.NORVANIX.DS_LoadingList();
            this.dSLoadingListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_LoadingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSLoadingListBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "vi_LoadingList";
            this.Grid.DataSource = this.dSLoadingListBindingSource;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 50;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "封号";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn20.Width = 80;
            ultraGridColumn21.Header.VisiblePosition = 6;
            ultraGridColumn21.Width = 87;
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn23.Header.VisiblePosition = 8;
            ultraGridColumn24.Header.VisiblePosition = 9;
            ultraGridColumn25.Header.VisiblePosition = 10;
            ultraGridColumn26.Header.VisiblePosition = 11;
            ultraGridColumn27.Header.VisiblePosition = 12;
            ultraGridColumn28.Header.VisiblePosition = 13;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.Caption = "导入时间";
            ultraGridColumn29.Header.VisiblePosition = 14;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.Location = new System.Drawing.Point(28, 28);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(804, 348);
            this.Grid.TabIndex = 0;
            // 
            // dS_LoadingList
            // 
            this.dS_LoadingList.DataSetName = "DS_LoadingList";
            this.dS_LoadingList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dSLoadingListBindingSource
            // 
            this.dSLoadingListBindingSource.DataSource = this.dS_LoadingList;
            this.dSLoadingListBindingSource.Position = 0;
            // 
            // Form_LoadingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 405);
            this.Controls.Add(this.Grid);
            this.Name = "Form_LoadingList";
            this.Text = "出库装箱单";
            this.Shown += new System.EventHandler(this.Form_LoadingList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_LoadingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSLoadingListBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
