/*
 * Lists supplier rows in a grid bound to the typed dataset dS_Supplier and handles new, edit,
 * delete, query, refresh and confirm actions from toolbar buttons supplied by FormFX. Each server
 * call packs its arguments with ValueHelper into XML and sends them through RequestManagement. A
 * query replaces the supplier table with the server's XML reply. The filter XML from the condition
 * form is cached in _strQueryCondition so that refresh can rerun it, and until one exists refresh
 * opens the condition form instead.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Client.Environment;
using System.IO;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.Dalbero.Base
{
    public partial class frmSupplier : Form
    {
        #region 类级常量

        /// <summary>
        /// Key under which GridFX loads the saved column layout for the grid in the constructor.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.Dalbero.Base.frmSupplier.ultGrid"; //工作中使用的 GridStyle 名称

        /// <summary>
        /// Table that QueryData clears before loading a reply; it must match the grid's DataMember
        /// set in InitializeComponent.
        /// </summary>
        private const string _strTableName = "Supplier";                    // 与数据库表对应的名称
        /// <summary>
        /// Column whose cell text identifies the active row in the edit, delete and confirm
        /// requests; edit and delete do nothing when it is empty.
        /// </summary>
        private const string _strPrimaryKey = "sp_ID";                      // 当前数据库表的主键的名称
        /// <summary>
        /// Key that tells ConditionForm which filter definition to show.
        /// </summary>
        private const string _strConditionKey = "Dalbero.Base.frmSupplier"; // 从 ConditionTool 调用条件过滤器时的关键词
        private const string _strQueryMethod = "Galaxy.Server.Dalbero.Supplier.Query";   // 此数据用于查询的方法名称
        private const string _strDeleteMethod = "Galaxy.Server.Dalbero.Supplier.Delete"; // 此数据用于删除的方法名称

        private const string _strRemarkCategory = "富士康供应商";            // 在 T_Info_Remark 表里存放的名称

        #endregion

        #region 类级成员变量
        
        /// <summary>本地缓存的服务器查询条件</summary>
        private string _strQueryCondition = String.Empty;
        /// <summary>本地缓存的附加条件</summary>
        private string _strAttachCondition = String.Empty;


        #endregion


        private FormFX _formFX;
        private ConditionForm _frmQueryCondition;

        public frmSupplier()
        {
            // Must run first, because FormFX and the event wiring below use ultraGrid.
            InitializeComponent();
            this.ultraGrid.Dock = DockStyle.Fill;

            _formFX = new FormFX(ultraGrid, true, true);
            _formFX.MenuNewButton.Click += new EventHandler(this.NewButton_Click);
            _formFX.MenuEditButton.Click += new EventHandler(this.EditButton_Click);
            _formFX.MenuDeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            // Query is wired to ButtonClick, not Click, unlike the other menu buttons.
            _formFX.MenuQueryButton.ButtonClick += new EventHandler(this.QueryButton_Click);
            this._formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            // The confirm button exists only for users holding its permission; it reuses the edit
            // button's image, and the Click of the button that AddNewButton returns is subscribed
            // directly.
            if (UserManagement.CurrentUser.GetPetmission("dalbero.供应商确认"))
            {
                this._formFX.MenuFX.AddNewButton("供应商确认", "btnAffirm", this._formFX.MenuEditButton.Image).Click += new EventHandler(this.btnAffirm_Click);
            }

            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultraGrid);
            // Set after the saved layout is loaded.
            this.ultraGrid.DisplayLayout.Override.DefaultRowHeight = 25;
        }

        /// <summary>
        /// Asks for an expiry date, then sends it with the active row's key to the server confirm
        /// method; a missing active row or a cancelled date box ends it with no request.
        /// </summary>
        private void btnAffirm_Click(object sender, EventArgs e)
        {
            if (this.ultraGrid.ActiveRow == null)
            {
                return;
            }
            Galaxy.Client.Environment.InputBox.InputBoxRequest<DateTime> object_Request = new Galaxy.Client.Environment.InputBox.InputBoxRequest<DateTime>();
            object_Request.Description = "请输入供应商到期时间";
            Galaxy.Client.Environment.InputBox.InputBoxResult<DateTime> object_Result = new Galaxy.Client.Environment.InputBox.frmDateTimeBox(object_Request, Galaxy.Client.Environment.InputBox.DateTimeBoxType.Date).ShowBox();
            if(!object_Result.OK)
            {
                return;
            }
            string result = string.Empty;
            Galaxy.Base.Common.ValueHelper helper = new Galaxy.Base.Common.ValueHelper();
            helper.SetValue("ID", this.ultraGrid.ActiveRow.Cells[_strPrimaryKey].Text);
            helper.SetValue("ExpiryDate", object_Result.GetValue(0));
            RequestManagement.SendRequest(out result, "确认", "Galaxy.Server.Dalbero.Supplier.Affirm", helper.GetXml(), true);
        }

        #region ToorBar 按钮

        ///<summary>
        ///单击菜单栏“新建”按钮事件处理，打开编辑窗口录入新信息
        ///</summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Throws when the user lacks the permission; the catch below turns that, or any
                // other exception, into a warning.
                Common.App.HasPermissionWithException("dalbero.维护供应商");

                // Passes null instead of a grid row, which EditButton_Click passes.
                using (frmSupplierEdit editForm = new frmSupplierEdit(null))
                {
                    editForm.ShowDialog();
                }
            }
            catch (Exception setex)
            {
                ApplicationManagement.ReportWarning(setex.Message);
            }
        }


        ///<summary>
        ///单击菜单栏“编辑”按钮时触发的事件处理
        ///</summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            try
            {
                Common.App.HasPermissionWithException("dalbero.维护供应商");

                if (this.ultraGrid.ActiveRow.Cells[_strPrimaryKey].Text != String.Empty)
                {
                    //打开编辑窗口 编辑记录
                    frmSupplierEdit editForm = new frmSupplierEdit(this.ultraGrid.ActiveRow);
                    editForm.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here explicitly.
                    editForm.Dispose();
                }
            }
            catch (Exception setex)
            {
                ApplicationManagement.ReportWarning(setex.Message);
            }
        }


        ///<summary>
        ///单击菜单栏“删除”按钮事件处理
        ///</summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The question comes before the permission check, so a user without the permission
                // answers it first and then sees the warning.
                if (!ApplicationManagement.ReportQuestion(this, "确定要删除此供应商？"))
                {
                    return;
                }

                Common.App.HasPermissionWithException("dalbero.维护供应商");

                if (this.ultraGrid.ActiveRow.Cells[_strPrimaryKey].Text != String.Empty)
                {
                    string strResult = String.Empty;

                    Galaxy.Base.Common.ValueHelper crrRequest = new Galaxy.Base.Common.ValueHelper();
                    crrRequest.SetValue("ID", this.ultraGrid.ActiveRow.Cells[_strPrimaryKey].Text);
                    // Besides the key, the request carries the current user's and company's
                    // integer ids.
                    crrRequest.SetValue("userid", UserManagement.CurrentUser.UserIntId);
                    crrRequest.SetValue("companyid", UserManagement.CurrentUser.UserCompanyIntID);

                    //调用uda中间件的方法删除该行数据
                    if (!RequestManagement.SendRequest(out strResult, "删除记录", _strDeleteMethod, crrRequest.GetXml(), true))
                    {
                        return;
                    }
                    // The row is removed locally only after the server reports success; false
                    // removes it without the grid's own delete prompt.
                    this.ultraGrid.ActiveRow.Delete(false);
                }
            }
            catch (Exception setex)
            {
                ApplicationManagement.ReportWarning(setex.Message);
            }
        }


        #endregion


        ///<summary>
        ///根据筛选条件过滤信息，重写条件过滤器查询事件的事件处理方法
        ///</summary>
        private void ConditionQueryButton_Click(ConditionCreator creator)
        {
            // Callback handed to ConditionForm by QueryButton_Click; it closes the latest
            // condition form, caches the filter XML for later refreshes and runs the query.
            if (this._frmQueryCondition != null)
            {
                this._frmQueryCondition.Close();
            }

            this._strQueryCondition = creator.GetXml();

            QueryData();
        }

        ///<summary>
        ///通用查询方法 已传入的 Where 条件查询数据 
        ///</summary>
        private void QueryData()
        {
            string tableName = this.dS_Supplier.Tables[0].TableName;   //查询的数据表名
            string strResult = String.Empty;

            Galaxy.Base.Common.ValueHelper crrRequest = new Galaxy.Base.Common.ValueHelper();
            // The server receives the dataset's XML schema along with both cached conditions.
            crrRequest.SetValue("dsXML", this.dS_Supplier.GetXmlSchema());
            crrRequest.SetValue("ConditionXML", this._strQueryCondition);
            crrRequest.SetValue("AttachCondition", this._strAttachCondition);

            if (!RequestManagement.SendRequest(out strResult, "查询信息", _strQueryMethod, crrRequest.GetXml(), true))
            {
                return;
            }

            // ReadXml merges into the tables already loaded, so without this clear the rows of the
            // previous query would remain beside the new ones.
            this.dS_Supplier.Tables[_strTableName].Clear();
            this.dS_Supplier.ReadXml(new System.IO.StringReader(strResult));

            // The count is of the grid's visible rows, so a grid-side filter can make it smaller
            // than the number of rows returned.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultraGrid.Rows.VisibleRowCount.ToString()));
        }

        /// <summary>
        /// 打开过滤查询 条件设置窗口
        /// </summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // A new ConditionForm is made on each click, and the field keeps only the latest one
            // for the callback to close.
            this._frmQueryCondition = new ConditionForm(_strConditionKey, this.ConditionQueryButton_Click);
            this._frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// 刷新 如果查询条件存在就查询如果不存在就全部查出
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // 查询参数已经存在 根据原来的参数再次查询一次
            if (this._strQueryCondition == String.Empty)
            {
                // With no cached filter, refresh opens the condition form, and data loads only
                // once the user submits a filter there.
                this.QueryButton_Click(null, null);
                return;
            }
            this.QueryData();
        }

        private void ultraGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The sp_ID column shows an edit button in every cell, and clicking it acts like the
            // Edit menu button, permission check included.
            this.EditButton_Click(null, null);
        }

    }
}
