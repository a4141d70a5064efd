/*
 * A query-form base that binds the shared Nebula database helper to the base query form and gives
 * derived forms helpers for menu and drop-down buttons. Each button click sends the grid and the
 * primary-key column name `_strPrimaryKey` to `App`, which runs a stored procedure over the grid's
 * rows, once per row or once in total. When that call returns a positive count, the form calls
 * `QueryData` to refresh the grid. `_strPrimaryKey` must name a grid column before any button is
 * clicked, because every call reads it.
 */
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.CommonForm;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
using System.Data;
using static Galaxy.Client.Environment.ControlExtend.ultDateHelper;
using Galaxy.Client.Environment.PublicAPI;
using Galaxy.Client.Environment.ControlExtend.ultDropList;
using Galaxy.SqlHelper;
using Galaxy.Client.Environment.FormExtend.QueryForm;


namespace Galaxy.Client.NebulaCommon.FormBase
{
    /// <summary>
    /// 单据界面基类
    /// </summary>
    public partial class frmBaseQuery : frmQuery
    {
        protected string _customer = "";
        protected string _module = "";
        protected string _cusdef1 = "";
        protected string _cusdef2 = "";
        protected string _cusdef3 = "";
        /// <summary>
        /// 用于选择条件统计查询结果
        /// </summary>
        protected DateTimeHelper _dtHelper;

        /// <summary>
        /// 初始化
        /// </summary>
        public frmBaseQuery()
        {
            // The designer layout is applied first. `_DBHelper` is assigned before
            // `InitForm(true)`, so the helper is already set when `InitForm` runs.
            InitializeComponent();
            base._DBHelper = DBNebula.DB;
            base.InitForm(true);

            // Caption formatting waits until `Load`, after the constructor and any derived
            // constructor have finished.
            this.Load += new EventHandler(frmBaseEdit_Load);
        }

        /// <summary>
        /// 添加删除按钮及事件
        /// <param name="strProc">过程名称</param>
        /// <param name="strQuestion">询问语句，如果等于空不询问</param>
        /// <param name="strPermission">权限</param>
        /// </summary>
        protected void AddDeleteButton(string strProc, string strQuestion, string strPermission = null)
        {
            // Each call attaches another click handler to the same delete button. Calling this
            // twice makes one click run the procedure twice.
            this._formFX.MenuDeleteButton.Visible = true;
            this._formFX.MenuDeleteButton.Click += (e, f) =>
            {


                // The grid is re-queried only when the call returns a positive count. Zero or a
                // negative result leaves the current rows on screen.
                if (DocsExecProc(strQuestion, strProc, strPermission) > 0)
                {
                    QueryData();
                }
            };
        }

        /// <summary>
        /// 添加按钮及事件
        /// <param name="btnName">按钮名称</param>
        /// <param name="strProc">过程名称</param>
        /// <param name="strQuestion">询问语句，如果等于空不询问</param>
        /// <param name="strPermission">权限</param>
        /// <param name="byLoop">选择循环 true 循环执行strProc,false 自定义存储过程处理多行</param>
        /// </summary>
        protected void AddButton(string btnName, string strProc, string strQuestion = null, string strPermission = null, bool byLoop = true)
        {
            // The new button goes at index `Items.Count - 2`, just before the last two menu items.
            // For example, with 6 items it lands at index 4. This overload adds no image.
            this._formFX.MenuFX.AddNewButton(btnName, btnName, this._formFX.MenuBar.Items.Count - 2).Click += (e, f) =>
            {
                // `byLoop` chooses how the procedure runs: `DocsExecProc` runs it per row, while
                // `DocsExecProcOnce` hands all rows to a single call.
                if (byLoop)
                {
                    if (DocsExecProc(strQuestion, strProc, strPermission) > 0)
                    {
                        QueryData();
                    }
                }
                else
                {
                    if (DocsExecProcOnce(strQuestion, strProc, strPermission) > 0)
                    {
                        QueryData();
                    }
                }
            };
        }

        /// <summary>
        /// 添加按钮及事件
        /// <param name="btnName">按钮名称</param>
        /// <param name="strProc">过程名称</param>
        /// <param name="strParaNames">参数列表</param>
        /// <param name="strParaValues">参数值</param>
        /// <param name="strQuestion">询问语句</param>
        /// <param name="strPermission"></param>
        /// </summary>
        protected void AddButton(string btnName, string strProc, string[] strParaNames, string[] strParaValues, string strQuestion = null, string strPermission = null)
        {
            // Unlike the overload above, this one attaches the button image and passes fixed
            // parameter names and values on every click. It always uses the per-row path.
            this._formFX.MenuFX.AddNewButton(btnName, btnName, App.GetButtonImage(btnName), this._formFX.MenuBar.Items.Count - 2).Click += (e, f) =>
            {

                if (DocsExecProc(strQuestion, strProc, strPermission, strParaNames, strParaValues) > 0)
                {
                    QueryData();
                }
            };
        }

        /// <summary>
        /// 添加按钮及事件
        /// <param name="DropDownBTN">下拉按钮</param>
        /// <param name="btnName">按钮名称</param>
        /// <param name="strProc">过程名称</param>
        /// <param name="strQuestion">询问语句，如果等于空不询问</param>
        /// <param name="strPermission">权限</param>
        /// <param name="byLoop">选择循环 true 循环执行strProc,false 自定义存储过程处理多行</param>
        /// </summary>
        protected void AddButton(ToolStripDropDownButton DropDownBTN, string btnName, string strProc, string strQuestion = null, string strPermission = null, bool byLoop = true)
        {
            // The item goes into the given drop-down's list rather than onto the menu bar. Its
            // click behaves like the menu-bar overload.
            DropDownBTN.DropDownItems.Add(btnName, App.GetButtonImage(btnName), (e, f) =>
            {
                if (byLoop)
                {
                    if (DocsExecProc(strQuestion, strProc, strPermission) > 0)
                    {
                        QueryData();
                    }
                }
                else
                {
                    if (DocsExecProcOnce(strQuestion, strProc, strPermission) > 0)
                    {
                        QueryData();
                    }
                }
            });
        }

        /// <summary>
        /// 添加新增按钮
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="args"></param>
        protected void AddNewButton<T>(Func<DataTable> func, params string[] args) where T : frmBaseEdit, new()
        {
            // Each call attaches another handler to the New button, so it should be called once
            // per form.
            this._formFX.MenuNewButton.Visible = true;
            this._formFX.MenuNewButton.Click += (e, f) =>
            {
                // `item` is `dynamic`, so `ShowForm` and `outID` are resolved at run time on `T`.
                // The `using` block disposes the edit form after its dialog closes, whether or not
                // an exception occurred.
                using (dynamic item = new T())
                {
                    try
                    {
                        // An empty or null `args` becomes one empty string, so `ShowForm` always
                        // gets at least one element. The lambda captures `args`, so the
                        // replacement persists into later clicks.
                        if (args == null || args.Length == 0) { args = new string[] { "" }; }
                        if (item.ShowForm(func, args) == DialogResult.OK)
                        {
                            // The re-query receives the edit form's `outID`, so the grid can
                            // reload around the saved record.
                            QueryData(item.outID);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from `ShowForm` or the re-query are shown to the user instead of
                        // leaving the click handler.
                        ApplicationManagement.ReportError(this, ex.Message);
                    }
                }
            };
        }

        /// <summary>
        /// 添加按钮及事件
        /// <param name="DropDownBTN">下拉按钮</param>
        /// <param name="btnName">按钮名称</param>
        /// <param name="strProc">过程名称</param>
        /// <param name="strParaNames">参数列表</param>
        /// <param name="strParaValues">参数值</param>
        /// <param name="strQuestion">询问语句</param>
        /// <param name="strPermission"></param>
        /// <param name="byLoop">选择循环 true 循环执行strProc,false 自定义存储过程处理多行</param>
        /// </summary>
        protected void AddButton(ToolStripDropDownButton DropDownBTN, string btnName, string strProc, string[] strParaNames, string[] strParaValues, string strQuestion = null, string strPermission = null, bool byLoop = true)
        {
            DropDownBTN.DropDownItems.Add(btnName, App.GetButtonImage(btnName), (e, f) =>
            {
                if (byLoop)
                {
                    if (DocsExecProc(strQuestion, strProc, strPermission, strParaNames, strParaValues) > 0)
                    {
                        QueryData();
                    }
                }
                else
                {
                    // With parameters, only the per-row mode is accepted. Passing `byLoop` as
                    // false is not rejected when the item is added; it throws only when the item
                    // is clicked.
                    throw new Exception("不支持当前操作");
                }

            });
        }

        /// <summary>
        /// 执行存储过程
        /// <param name="strQuestion">询问语句</param>
        /// <param name="strProc">存储过程名称</param>
        /// <param name="strPermission">需要有的权限</param>
        /// 是否显示进度条
        /// </summary>
        protected int DocsExecProc(string strQuestion, string strProc, string strPermission, bool showProcessBar = true)
        {
            // Empty name and value arrays mean the procedure receives no extra parameters beyond
            // what `App` supplies from the grid and key column.
            return App.DocsExecProc(this.ultGrid, this._strPrimaryKey, strQuestion, strProc, strPermission, new string[] { }, new string[] { }, showProcessBar);
        }
        /// <summary>
        /// 执行存储过程一次
        /// <param name="strQuestion">询问语句</param>
        /// <param name="strProc">存储过程名称</param>
        /// <param name="strPermission">需要有的权限</param>
        /// </summary>
        protected int DocsExecProcOnce(string strQuestion, string strProc, string strPermission)
        {
            // Unlike `DocsExecProc`, this variant takes no progress-bar flag.
            return App.DocsExecProcOnce(this.ultGrid, this._strPrimaryKey, strQuestion, strProc, strPermission);
        }
        /// <summary>
        /// 执行带参数的存储过程
        /// <param name="strQuestion">询问语句</param>
        /// <param name="strProc">存储过程名称</param>
        /// <param name="strParaNames">参数名称</param>
        /// <param name="strParaValues">参数值</param>
        /// <param name="strPermission">需要有的权限</param>
        /// 是否显示进度条
        /// </summary>
        protected int DocsExecProc(string strQuestion, string strProc, string strPermission, string[] strParaNames, string[] strParaValues, bool showProcessBar = true)
        {
            // `strParaNames` and `strParaValues` are passed as given, so callers keep them paired
            // by position.
            return App.DocsExecProc(this.ultGrid, this._strPrimaryKey, strQuestion, strProc, strPermission, strParaNames, strParaValues, showProcessBar);
        }

        /// <summary>
        /// 执行存储过程-单行
        /// <param name="strQuestion">询问语句</param>
        /// <param name="strProc">存储过程名称</param>
        /// <param name="strAction">变更名称</param>
        /// <param name="strPermission">需要有的权限</param>
        /// 
        /// </summary>
        protected bool DocExecProc(string strQuestion, string strProc, string strAction, string strPermission)
        {
            // The key comes from the active row's primary-key cell text. With no active row,
            // `ActiveRow` is null and this line throws, so callers must ensure a row is active.
            return App.DocExecProc(this.ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text, strQuestion, strProc, strAction, strPermission);
        }

        /// <summary>
        /// 执行带参数的存储过程-单行
        /// <param name="strQuestion">询问语句</param>
        /// <param name="strProc">存储过程名称</param>
        /// <param name="strParaNames">参数名称集合</param>
        /// <param name="strParaValues">参数值集合</param>
        /// <param name="strPermission">需要有的权限</param>
        /// </summary>
        protected bool DocExecProc(string strQuestion, string strProc, string strPermission, string[] strParaNames, string[] strParaValues)
        {
            // The parameter order differs from the overload above: there is no `strAction`, and
            // `strPermission` comes third, before the name and value arrays.
            return App.DocExecProc(this.ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text, strQuestion, strProc, strPermission, strParaNames, strParaValues);
        }

        private void frmBaseEdit_Load(object sender, EventArgs e)
        {
            // `App.formatCaption` receives the whole form, so the caption it produces reflects the
            // form's state at `Load`.
            App.formatCaption(this);
        }
    }
}
