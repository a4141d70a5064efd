/*
 * A base query form that shows records in an UltraGrid below a quick-search group box and builds
 * its context menu and menu bar through FormFX. A subclass sets the protected fields, calls
 * InitForm, registers actions with the AddNewButton, AddEditButton, AddDeleteButton and AddButton
 * helpers, and overrides QueryData(string), which does nothing here. Most actions end by calling
 * QueryData with a row ID, so the grid is refilled and that row becomes active again. The DoQuery
 * overloads fill a table through SQL.QueryData and then move to the row. Stored procedure actions
 * go through SQL.docs or SQL.doc, keyed by the _strPrimaryKey cell. InitForm must run before any
 * Add helper, because each helper dereferences _formFX.
 */
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Base;
using Galaxy.Client.Environment.Common;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Smart.FormBase
{
    public class frmQuery : frmFormBase
    {
        /// <summary>
        /// Null until InitForm creates it, so every menu helper below depends on InitForm having
        /// run first.
        /// </summary>
        protected FormFX _formFX; //Form附加事件接口
        /// <summary>
        /// Replaced with a new, empty helper on each InitForm call; its ConditionString is the
        /// filter used by the entity-based DoQuery overloads.
        /// </summary>
        protected ConditionHelper _ConditionList;  //表示查询条件的辅助类
        protected GroupBox grpQuickQuery;
        protected UltraGrid ultGrid;

        /// <summary>
        /// When non-empty, the grid column layout is loaded under this name in InitForm and saved
        /// under it when the form closes; when empty, both steps are skipped.
        /// </summary>
        protected string _strGridStyleName = "";  //表示查询窗体GridStyle保存的窗体名称
        /// <summary>
        /// Grid column key used to read and locate row IDs; if empty, GetActiveRowID cannot read
        /// the active row and the edit actions do nothing.
        /// </summary>
        protected string _strPrimaryKey = ""; //表示查询窗体的唯一性主键，（必需），如Customer.Customer
        protected string _strRemarkCategory = "";//获取或设置操作备注文本 类型

        protected string _strEntityName = "";   //表示要查询的表，或者表示要查询的视图，正常情况下比不需要给出具体查询方法
        /// <summary>
        /// Used only by DoQuery(string), together with _strDataTableName, _strEntityName and
        /// _strOrderBy; it must hold that table before the call.
        /// </summary>
        protected DataSet _dataSet = null;//如果需要存放查询结果dataset，可使用此属性
        protected string _strDataTableName = ""; //如果使用了_dataSet属性，需要给出具体的Table名称
        protected string _strOrderBy = "";// 如果要排序，需要给出排序名称
        protected bool _isShowDialog = true;
        /// <summary>
        /// Read once in InitForm, so a subclass must set it before calling InitForm for it to have
        /// any effect.
        /// </summary>
        protected bool _isShowExport = true;

        private IContainer components = null;

        public frmQuery()
        {
            InitializeComponent();
        }

        #region 下级窗体必需重写（代码部分）
        //界面初始化之前
        protected virtual void INITForm()
        {

        }
        #endregion

        #region 界面初始化
        /// <summary>
        /// Same as InitForm(true): the quick-search group box stays visible.
        /// </summary>
        protected void InitForm()
        {
            InitForm(true);

        }

        /// <summary>
        /// The order matters: FormFX must exist before its buttons are hooked, and the grid style
        /// is loaded before the close handler that saves it is attached.
        /// </summary>
        protected void InitForm(bool ShowQuickQuery)
        {
            _formFX = new FormFX(ultGrid, true, false, false);
            // The menu's Query button runs QueryButton_Click, which subclasses can override; by
            // default it refreshes through QueryData("").
            _formFX.MenuQueryButton.ButtonClick += new System.EventHandler(QueryButton_Click);

            _formFX.MenuBar.BackColor = base.FormColor;
            if (_isShowExport)
            {
                // The export button is inserted at index Items.Count - 2, measured now, so it sits
                // ahead of the last two bar items; clicking it exports the whole grid.
                _formFX.MenuFX.AddNewButton(EnvironmentManagement.LanguageSetting.GetText("ToExcel"), "btn_ExportToExcel",
                _formFX.MenuExportToExcelButton.Image, (_formFX.MenuBar.Items.Count - 2)).Click += (e, f) =>
                {
                    ultGridHelper.GXExportToExcel(this.ultGrid);
                };
            }
            // The saved column layout is loaded only when a style name is set; the close handler
            // below saves it under the same name.
            if (_strGridStyleName != "") GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
            this.FormClosed += new FormClosedEventHandler(frmQuery_FormClosed);

            // With false, the group box is hidden and the grid, docked to Fill, takes the whole
            // client area.
            grpQuickQuery.Visible = ShowQuickQuery;


            //默认不显示弹出菜单上的新增、编辑、删除、刷新按钮
            _formFX.MenuNewButton.Visible = false;
            // All popup buttons start hidden; the matching Add helpers make them visible again, so
            // those helpers must be called after InitForm.
            _formFX.MenuEditButton.Visible = false;
            _formFX.MenuDeleteButton.Visible = false;
            _formFX.MenuRefreshButton.Visible = false;
            _formFX.MenuExportToExcelButton.Visible = false;

            // For English only the fixed captions are replaced; other languages keep the captions
            // FormFX set up.
            if (EnvironmentManagement.ProductLanguage == Language.English)
            {
                _formFX.MenuNewButton.Text = "New";
                _formFX.MenuEditButton.Text = "Edit";
                _formFX.MenuDeleteButton.Text = "Delete";
                _formFX.MenuRefreshButton.Text = "Refresh";
                _formFX.MenuQueryButton.Text = "Query";
                _formFX.MenuExportToExcelButton.Text = "ExportToExcel";

                grpQuickQuery.Text = "Quick Search";
            }

            _ConditionList = new ConditionHelper();

            // A keyboard action on the grid calls QueryData with no ID, so the refresh keeps
            // whichever row was active.
            ultGridHelper.GxSetGridFormKeyAction(this.ultGrid, null, () => { QueryData(); });
        }
        #endregion

        #region 自定义属性

        //表示要操作的查询窗体对应表的唯一性主键，如Pub_Client、HROrganize，本操作需要根据查询窗体界面的主键进行操作
        public string PrimaryKey
        {
            get
            {
                // Read-only from outside; only subclasses set it, through _strPrimaryKey.
                return this._strPrimaryKey;
            }

        }

        //获取或设置操作备注文本 类型
        public string RemarkCategory
        {
            get
            {
                return this._strRemarkCategory;
            }
        }



        #endregion

        #region 辅助功能

        //当查询窗体关闭时，如果有需要可以处理的事件接口
        protected virtual void frmQuery_FormClosed(object sender, FormClosedEventArgs e)
        {
            //保存Grid列表样式，所以只有当对象存在时才保存列表样式
            if (_strGridStyleName != "") GridFX.SaveGridColumnStyle(_strGridStyleName, ultGrid);
        }

        #region 弹出菜单接口定义
        /// <summary>
        /// 如果启动再弹出菜单中将新增菜单显示出来，并绑定新增事件
        /// </summary>
        /// <typeparam name="T">表示要处理的用于进行新增操作的子窗体类型</typeparam>
        /// <param name="args">有些子窗体初始化时需要参数，如Client对应类型的窗体，此时可以传递字符串数组进行到这些子窗体的初始化</param>
        protected void AddNewButton<T>(params string[] args) where T : Form ,new()
        {
            //显示弹出菜单上的新建按钮
            _formFX.MenuNewButton.Visible = true;

            // A new T is created on each click and disposed when the handler ends; because fm is
            // dynamic, ShowForm and outID are resolved at run time, and a form without them
            // throws, which the catch shows as an error message.
            _formFX.MenuNewButton.Click += (e, f) =>
            {
                using (dynamic fm = new T())
                {
                    try
                    {
                        // The replacement is stored in the captured args, so it lasts for later
                        // clicks; for example, AddNewButton<T>() passes an empty array, and each
                        // click calls ShowForm(new[] { "" }).
                        if (args == null || args.Length == 0) args = new string[] { "" };

                        // Only an OK result refreshes the grid; outID from the child form picks
                        // the row to activate, normally the record just added.
                        if (fm.ShowForm(args) == DialogResult.OK)
                        {
                            QueryData(fm.outID); //传出参数“outID”
                        }
                    }
                    catch (Exception x) { Base.ShowError(x.Message); }
                }
            };
        }
        /// <summary>
        /// 如果启动再弹出菜单中将新增菜单显示出来，并绑定新增事件
        /// </summary>
        protected void AddNewButton(Action act)
        {
            //显示弹出菜单上的新建按钮
            _formFX.MenuNewButton.Visible = true;

            // The action runs as given; unlike the form-based overloads, no refresh follows.
            _formFX.MenuNewButton.Click += (e, f) =>
            {
                act();
            };
        }
        /// <summary>
        /// 如果启动再弹出菜单中将新增菜单显示出来，并绑定新增事件
        /// </summary>
        /// <param name="args">有些子窗体初始化时需要参数，如Client对应类型的窗体，此时可以传递字符串数组进行到这些子窗体的初始化</param>
        protected void AddNewButton(string strFormName, params string[] args)
        {
            //显示弹出菜单上的新建按钮
            _formFX.MenuNewButton.Visible = true;

            _formFX.MenuNewButton.Click += (e, f) =>
            {
                // The form is looked up by name and created before the try, so only errors from
                // ShowForm and outID reach the error box.
                dynamic fm = AutoObjectDictionary.CreateObject(strFormName);
                // Disposal through using on a dynamic value needs the created object to implement
                // IDisposable at run time.
                using (fm)
                {
                    try
                    {
                        if (args == null || args.Length == 0) args = new string[] { "" };

                        if (fm.ShowForm(args) == DialogResult.OK)
                        {
                            QueryData(fm.outID); //传出参数“outID”
                        }
                    }
                    catch (Exception x) { Base.ShowError(x.Message); }
                }
            };
        }

        /// <summary>
        /// 如果启动再弹出菜单中将新增菜单显示出来，并绑定新增事件
        /// </summary>
        /// <typeparam name="T">表示要处理的用于进行新增操作的子窗体类型</typeparam>
        /// <param name="args">有些子窗体初始化时需要参数，如Client对应类型的窗体，此时可以传递字符串数组进行到这些子窗体的初始化</param>
        protected void AddSubNewButton<T>(string strName, params string[] args) where T : Form, new()
        {
            //显示弹出菜单上的新建按钮
            _formFX.MenuNewButtonDropDown.Visible = true;

            // Each call appends a separate item to the New drop-down, so the drop-down can offer
            // several kinds of record to create.
            _formFX.MenuNewButtonDropDown.DropDownItems.Add(strName).Click += (e, f) =>
            {
                using (dynamic fm = new T())
                {
                    try
                    {
                        if (args == null || args.Length == 0) args = new string[] { "" };

                        if (fm.ShowForm(args) == DialogResult.OK)
                        {
                            QueryData(fm.outID); //传出参数“outID”
                        }
                    }
                    catch (Exception x) { Base.ShowError(x.Message); }
                }
            };
        }

        /// <summary>
        /// 如果启动再弹出菜单中将新增菜单显示出来，并绑定新增事件
        /// </summary>
        protected void AddSubNewButton(string strName, Action act)
        {
            //显示弹出菜单上的新建按钮
            _formFX.MenuNewButtonDropDown.Visible = true;

            // The item runs the action as given; no refresh follows.
            _formFX.MenuNewButtonDropDown.DropDownItems.Add(strName).Click += (e, f) =>
            {
                act();
            };
        }

        /// <summary>
        /// 如果启动再弹出菜单中将新增菜单显示出来，并绑定新增事件
        /// </summary>
        /// <param name="args">有些子窗体初始化时需要参数，如Client对应类型的窗体，此时可以传递字符串数组进行到这些子窗体的初始化</param>
        protected void AddSubNewButton(string strName, string strFormName, params string[] args)
        {
            //显示弹出菜单上的新建按钮
            _formFX.MenuNewButtonDropDown.Visible = true;

            // Same flow as the named AddNewButton overload, placed under the New drop-down with
            // caption strName.
            _formFX.MenuNewButtonDropDown.DropDownItems.Add(strName).Click += (e, f) =>
            {
                dynamic fm = AutoObjectDictionary.CreateObject(strFormName);
                using (fm)
                {
                    try
                    {
                        if (args == null || args.Length == 0) args = new string[] { "" };

                        if (fm.ShowForm(args) == DialogResult.OK)
                        {
                            QueryData(fm.outID); //传出参数“outID”
                        }
                    }
                    catch (Exception x) { Base.ShowError(x.Message); }
                }
            };
        }

        //显示并启用弹出菜单中的编辑按钮
        protected void AddEditButton(Action act)
        {
            // Both the menu item and a double-click on a grid row run the same action, so editing
            // works from either one.
            _formFX.MenuEditButton.Visible = true;
            _formFX.MenuEditButton.Click += (e, f) =>
            {
                act();
            };
            //如果存在editbutton，那么给当前对象添加用于编辑的鼠标双击事件
            this.ultGrid.DoubleClickRow += (e, f) =>
            {
                act();
            };
        }
        /// <summary>
        /// 如果启动再弹出菜单中将编辑菜单显示出来，并绑定编辑事件
        /// </summary>
        /// <typeparam name="T">表示要处理的用于进行编辑操作的子窗体类型</typeparam>
        protected void AddEditButton<T>()
            where T : Form, new()
        {
            //显示弹出菜单上的编辑按钮
            _formFX.MenuEditButton.Visible = true;

            // The action reads the ID from the active row and does nothing when there is none, or
            // when _strPrimaryKey is empty.
            Action act = () =>
            {
                string strID = GetActiveRowID(string.Empty);
                if (string.IsNullOrEmpty(strID)) return;
                using (dynamic fm = new T())
                {
                    try
                    {

                        // The child form receives the ID as one string, not an array; after OK the
                        // grid refreshes and returns to the same row.
                        if (fm.ShowForm(strID) == DialogResult.OK)
                            QueryData(strID);
                    }
                    catch (Exception x) { Base.ShowError(x.Message); }
                }
            };

            //菜单点击调用子菜单
            _formFX.MenuEditButton.Click += (e, f) =>
            {
                act();
            };
            //如果存在editbutton，那么给当前对象添加用于编辑的鼠标双击事件
            this.ultGrid.DoubleClickRow += (e, f) =>
            {
                act();
            };
        }

        /// <summary>
        /// 如果启动再弹出菜单中将编辑菜单显示出来，并绑定编辑事件
        /// </summary>
        /// <param name="args">有些子窗体初始化时需要参数，如Client对应类型的窗体，此时可以传递字符串数组进行到这些子窗体的初始化</param>
        protected void AddEditButton(string strFormName, params string[] args)
        {
            //显示弹出菜单上的编辑按钮
            _formFX.MenuEditButton.Visible = true;

            Action act = () =>
            {
                string strID = GetActiveRowID(string.Empty);
                if (string.IsNullOrEmpty(strID)) return;
                string[] tempArgs;
                // The row ID always comes first in the arguments; for example, args { "A", "B" }
                // and ID "42" give ShowForm({ "42", "A", "B" }).
                if (args == null || args.Length == 0) tempArgs = new string[] { strID };
                else
                {
                    tempArgs = new string[args.Length + 1];
                    tempArgs[0] = strID;
                    for (int i = 0; i < args.Length; i++)
                    {
                        tempArgs[i + 1] = args[i];
                    }
                }
                // The form is created after the ID check, so no form is created when no row is
                // active.
                dynamic fm = AutoObjectDictionary.CreateObject(strFormName);
                using (fm)
                {
                    try
                    {
                        if (fm.ShowForm(tempArgs) == DialogResult.OK)
                            QueryData(strID);
                    }
                    catch (Exception x) { Base.ShowError(x.Message); }
                }
            };

            //菜单点击调用子菜单
            _formFX.MenuEditButton.Click += (e, f) =>
            {
                act();
            };
            //如果存在editbutton，那么给当前对象添加用于编辑的鼠标双击事件
            this.ultGrid.DoubleClickRow += (e, f) =>
            {
                act();
            };
        }

        /// <summary>
        /// 显示并启动弹出菜单中的删除按钮
        /// </summary>
        protected void AddDeleteButton(Action act)
        {
            // Only the menu item is wired; unlike editing, a double-click never deletes.
            _formFX.MenuDeleteButton.Visible = true;
            _formFX.MenuDeleteButton.Click += (e, f) => { act(); };
        }
        /// <summary>
        /// 显示并启动弹出菜单中的删除按钮
        /// strProc表示删除过程名称，strQuestion表示询问信息，strPermission表示查询权限
        /// </summary>
        protected void AddDeleteButton(string strProc, string strQuestion, string strPermission = "")
        {
            _formFX.MenuDeleteButton.Visible = true;

            _formFX.MenuDeleteButton.Click += (e, f) =>
            {
                // The confirmation text, procedure and permission go to DocsExecProc with the
                // progress bar shown; the grid refreshes only when it returns a count above zero.
                if (DocsExecProc(strQuestion, strProc, strPermission, true) > 0)
                {
                    QueryData();
                }
            };
        }
        protected void AddDeleteButton2(string strProc, string strQuestion, string strPermission)
        {

            this._formFX.MenuDeleteButton.Visible = true;

            _formFX.MenuDeleteButton.Click += (e, f) =>
            {
                // The wait cursor covers the procedure call, and the normal cursor is set back
                // after the optional refresh.
                Cursor = Cursors.WaitCursor;
                // ExecProcOnce2 gets empty name and value arrays, so the procedure runs without
                // extra parameters.
                int flag = SQL.docs.ExecProcOnce2(ultGrid, _strPrimaryKey, strQuestion, strProc, strPermission, new string[0], new string[0]);
                if (flag > 0) QueryData();
                Cursor = Cursors.Default;
            };
        }
        #endregion

        #region 非弹出菜单自定义操作按钮接口
        //添加按钮
        //strProc 表示调用过程的名称，strQuestion确认信息，strPermission权限
        //btnName 表示按钮的名称
        //按钮添加再菜单条上，但位置再最新的按钮之前（因为在初始化对象的时候，某些按钮已经存在了比如编辑按钮，当然菜单条上存在几个按钮是固定的，只是不显示而已）
        protected void AddButton(string btnName, string strProc, string strQuestion = null, string strPermission = null, bool byLoop = true)
        {
            // byLoop chooses between DocsExecProc and DocsExecProcOnce, both keyed by
            // _strPrimaryKey; this overload adds no image.
            _formFX.MenuFX.AddNewButton(btnName, btnName,
            _formFX.MenuBar.Items.Count - 2).Click += (e, f) =>
            {
                if (byLoop)
                {
                    if (DocsExecProc(strQuestion, strProc, strPermission, true) > 0)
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
        //添加按钮：支持存储过程中带参数的redocs,strParaNames表示存储过程中的参数字符型数组名称，strPaValue表示存储过程中参数对应的数值类型，
        //strProc 表示调用过程的名称，strQuestion确认信息，strPermission权限
        //btnName 表示按钮的名称
        //按钮添加再菜单条上，但位置再最新的按钮之前（因为在初始化对象的时候，某些按钮已经存在了比如编辑按钮，当然菜单条上存在几个按钮是固定的，只是不显示而已）
        protected void AddButton(string btnName, string strProc, string[] strParaNames, string[] strParaValues, string strQuestion = null, string strPermission = null)
        {
            // The image is looked up from the button name through Base.GetButtonImage; the
            // parameter name and value arrays pass straight through to the procedure.
            _formFX.MenuFX.AddNewButton(btnName, btnName, Base.GetButtonImage(btnName),
            _formFX.MenuBar.Items.Count - 2).Click += (e, f) =>
            {
                if (DocsExecProc(strQuestion, strProc, strPermission, strParaNames, strParaValues, true) > 0)
                {
                    QueryData();
                }
            };
        }
        //添加按钮：支持存储过程中带参数的redocs,strParaNames表示存储过程中的参数字符型数组名称，strPaValue表示存储过程中参数对应的数值类型，
        //strProc 表示调用过程的名称，strQuestion确认信息，strPermission权限
        //btnName 表示按钮的名称
        //按钮添加再菜单条上，但位置再最新的按钮之前（因为在初始化对象的时候，某些按钮已经存在了比如编辑按钮，当然菜单条上存在几个按钮是固定的，只是不显示而已）
        protected void AddButton(ToolStripDropDownButton DropDownBTN, string btnName, string strProc, string strQuestion = null, string strPermission = null, bool byLoop = true)
        {
            // Adds the action as an item of a drop-down button from AddDropDownButton rather than
            // directly to the bar; byLoop works as in the bar overload.
            DropDownBTN.DropDownItems.Add(btnName, Base.GetButtonImage(btnName), (e, f) =>
            {
                if (byLoop)
                {
                    if (DocsExecProc(strQuestion, strProc, strPermission, true) > 0)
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
        //添加按钮：支持存储过程中带参数的redocs,strParaNames表示存储过程中的参数字符型数组名称，strPaValue表示存储过程中参数对应的数值类型，
        //strProc 表示调用过程的名称，strQuestion确认信息，strPermission权限
        //btnName 表示按钮的名称
        //按钮添加再菜单条上，但位置再最新的按钮之前（因为在初始化对象的时候，某些按钮已经存在了比如编辑按钮，当然菜单条上存在几个按钮是固定的，只是不显示而已）
        protected void AddButton(ToolStripDropDownButton DropDownBTN, string btnName, string strProc, string[] strParaNames,
        string[] strParaValues, string strQuestion = null, string strPermission = null, bool byLoop = true)
        {
            DropDownBTN.DropDownItems.Add(btnName, Base.GetButtonImage(btnName), (e, f) =>
            {
                if (byLoop)
                {
                    if (DocsExecProc(strQuestion, strProc, strPermission, strParaNames, strParaValues, true) > 0)
                    {
                        QueryData();
                    }
                }
                else
                {
                    // With byLoop false, clicking this item throws, and nothing in this handler
                    // catches the exception.
                    throw new Exception("不支持当前操作");
                }

            });
        }

        /// <summary>
        /// Adds a bar button that runs the action as given, with no refresh afterwards.
        /// </summary>
        public void AddButton(string btnName, Action act)
        {
            _formFX.MenuFX.AddNewButton(btnName, btnName,Base.GetButtonImage(btnName),
            _formFX.MenuBar.Items.Count - 2).Click += (e, f) =>
            {
                act();
            };
        }
        public void AddButton<T>(string btnName) where T : Form, new()
        {
            // Opens a new T modally on each click and disposes it after; the grid is not
            // refreshed.
            _formFX.MenuFX.AddNewButton(btnName, btnName, Base.GetButtonImage(btnName), (_formFX.MenuBar.Items.Count - 2)).Click += (e, f) =>
            {
                using (var fm = new T())
                {
                    fm.ShowDialog();
                }
            };
        }
        public void AddButton(ToolStripDropDownButton DropDownBTN, string btnName, Action act)
        {
            DropDownBTN.DropDownItems.Add(btnName, Base.GetButtonImage(btnName), (e, f) =>
            {
                act();
            });
        }
        public void AddButton<T>(ToolStripDropDownButton DropDownBTN, string btnName) where T : Form, new()
        {
            DropDownBTN.DropDownItems.Add(btnName, Base.GetButtonImage(btnName), (e, f) =>
            {
                using (var fm = new T())
                {
                    fm.ShowDialog();
                }
            });
        }

        /// <summary>
        /// func is evaluated on each click, so the arguments reflect the form's state at that
        /// moment, for example the current active row.
        /// </summary>
        public void AddButton<T>(string btnName, Func<string[]> func) where T : Form, new()
        {
            _formFX.MenuFX.AddNewButton(btnName, btnName, Base.GetButtonImage(btnName),
            _formFX.MenuBar.Items.Count - 2).Click += (e, f) =>
            {
                using (dynamic fm = new T())
                {
                    // The ShowForm result is ignored, so nothing is refreshed after the child form
                    // closes.
                    fm.ShowForm(func());
                }
            };
        }
        public void AddButton<T>(ToolStripDropDownButton DropDownBTN, string btnName, Func<string[]> func) where T : Form, new()
        {
            DropDownBTN.DropDownItems.Add(btnName, Base.GetButtonImage(btnName), (e, f) =>
            {
                using (dynamic fm = new T())
                {
                    fm.ShowForm(func());
                }
            });
        }
        public ToolStripDropDownButton AddDropDownButton(string btnName)
        {
            // Returns the new drop-down so callers can pass it to the AddButton overloads that
            // take a ToolStripDropDownButton.
            return _formFX.MenuFX.AddNewDropDownButton(btnName, btnName, Base.GetButtonImage(btnName), (_formFX.MenuBar.Items.Count - 2));
        }

        #endregion
        #endregion

        #region 界面加载

        //窗体加载时，程序自启动只有速递相应方法
        protected virtual void QueryButton_Click(object sender, EventArgs e)
        {
            // This is the handler hooked to the menu's Query button in InitForm; subclasses can
            // override it to change what Query does.
            QueryData();
        }

        #endregion



        #region 查询方法

        //此方法表示数据库查询所有记录
        protected void QueryData()
        {
            // An empty ID makes DoQuery fall back to the active row, so a plain refresh keeps the
            // current selection.
            QueryData("");
        }
        /// <summary>
        /// 查询方法,查询后，激活指定的ID行。
        /// </summary>
        protected virtual void QueryData(string ActiveRowID)
        {

        }

        //辅助方法：表示数据库查询所有记录
        public void QueryDataAnyway()
        {
            // Public wrapper, so code outside the class can force a refresh with the same
            // behaviour as QueryData().
            QueryData("");
        }

        //单步解决查询问题
        protected void DoQuery(DataTable dt, string Entity, string OrderBy, string ActiveRowID)
        {
            // The ID is resolved before the refill, while the active row still belongs to the old
            // data.
            ActiveRowID = GetActiveRowID(ActiveRowID);

            // The shared ConditionHelper supplies the filter, so quick-search conditions apply to
            // each entity-based query.
            SQL.QueryData(dt, Entity, _ConditionList.ConditionString, OrderBy, true);

            ultGrid.Focus();
            // After focusing the grid, it moves to the row whose _strPrimaryKey cell matches the
            // ID; an empty ID comes through when no row was active.
            ultGridHelper.GXGotoID(ultGrid, _strPrimaryKey, ActiveRowID);
        }

        protected void DoQuery(string ActiveRowID)
        {
            ActiveRowID = GetActiveRowID(ActiveRowID);

            // Uses the instance fields, so _dataSet must contain _strDataTableName and
            // _strEntityName must be set before this runs.
            SQL.QueryData(_dataSet.Tables[_strDataTableName], _strEntityName, _ConditionList.ConditionString, _strOrderBy, true);

            ultGrid.Focus();

            ultGridHelper.GXGotoID(ultGrid, _strPrimaryKey, ActiveRowID);
        }

        protected void DoQuery(DataSet ds, string strDataTableName, string Entity, string OrderBy, string ActiveRowID)
        {
            ActiveRowID = GetActiveRowID(ActiveRowID);

            SQL.QueryData(ds, strDataTableName, Entity, _ConditionList.ConditionString, OrderBy, true);

            ultGrid.Focus();
            ultGridHelper.GXGotoID(ultGrid, _strPrimaryKey, ActiveRowID);
        }

        /// <summary>
        /// The raw SQL overloads do not use _ConditionList, so any filtering must already be in
        /// strSQL.
        /// </summary>
        protected void DoQuery(DataTable dt, string strSQL, string ActiveRowID)
        {
            ActiveRowID = GetActiveRowID(ActiveRowID);

            SQL.QueryData(dt, strSQL, true);

            ultGrid.Focus();
            ultGridHelper.GXGotoID(ultGrid, _strPrimaryKey, ActiveRowID);
        }
        protected void DoQuery(DataSet ds, string strDataTableName, string strSQL, string ActiveRowID)
        {
            ActiveRowID = GetActiveRowID(ActiveRowID);

            SQL.QueryData(ds, strDataTableName, strSQL, true);

            ultGrid.Focus();
            ultGridHelper.GXGotoID(ultGrid, _strPrimaryKey, ActiveRowID);
        }
        #endregion

        #region 存储过程操作固定方法

        //文档/子文档执行存储过程操作方法，传入询问信息、过程名称、权限名称，如果成功则刷新列表
        //询问提示信息，过程名称，权限名称
        protected int DocsExecProc(string strQuestion, string strProc, string strPermission, bool showProcessBar = true)
        {
            // Empty name and value arrays mean the procedure gets no extra parameters; ultGrid and
            // _strPrimaryKey tell SQL.docs which rows and which ID column to use.
            return SQL.docs.ExecProc(ultGrid, _strPrimaryKey, strQuestion, strProc, strPermission, new string[0], new string[0], showProcessBar);
        }
        /// <summary>
        /// //文档/子文档执行存储过程操作方法，支持存储过程中带参数
        /// </summary>
        /// <param name="strProc">存储过程名称</param>
        /// <param name="strParaNames">表示存储过程中参数名称， 是一个字符型数值名称</param>
        /// <param name="strParaValues">表示存储过程中参数对应的值，需要转换为字符型数组</param>
        protected int DocsExecProc(string strQuestion, string strProc, string strPermission, string[] strParaNames,
        string[] strParaValues, bool showProcessBar = true)
        {
            return SQL.docs.ExecProc(ultGrid, _strPrimaryKey, strQuestion, strProc, strPermission, strParaNames, strParaValues, showProcessBar);
        }
        protected int DocsExecProcOnce(string strQuestion, string strProc, string strPermission)
        {
            // The single-call variant, chosen in AddButton when byLoop is false.
            return SQL.docs.ExecProcOnce(ultGrid, _strPrimaryKey, strQuestion, strProc, strPermission);
        }



        //文档/子文档执行存储过程操作方法，传入询问信息、过程名称、权限名称，如果成功则刷新列表
        //询问提示信息，过程名称，权限名称
        protected bool DocExecProc(string strQuestion, string strProc, string strPermission)
        {
            // Works only on the active row's ID and needs an active row; ActiveRow null throws a
            // NullReferenceException here.
            return SQL.doc.ExecProc(ultGrid.ActiveRow.Cells[_strPrimaryKey].Text, strQuestion, strProc, strPermission);
        }

        /// <summary>
        /// //文档/子文档执行存储过程操作方法，支持存储过程中带参数
        /// </summary>
        /// <param name="strProc">存储过程名称</param>
        /// <param name="strParaNames">表示存储过程中参数名称， 是一个字符型数值名称</param>
        /// <param name="strParaValues">表示存储过程中参数对应的值，需要转换为字符型数组</param>
        protected bool DocExecProc(string strQuestion, string strProc, string strPermission, string[] strParaNames, string[] strParaValues)
        {
            return SQL.doc.ExecProc(ultGrid.ActiveRow.Cells[_strPrimaryKey].Text, strQuestion, strProc, strPermission, strParaNames, strParaValues);

        }

        /// <summary>
        /// Chooses the row to return to: a given ID wins, then the active row's key cell, else "".
        /// For example, GetActiveRowID("") with active row key "C01" returns "C01".
        /// </summary>
        private string GetActiveRowID(string ActiveRowID)
        {
            //优先使用ActiveRowID
            if (!string.IsNullOrEmpty(ActiveRowID)) return ActiveRowID;

            //测试Grid是否存在当前行内容
            if (ultGrid.ActiveRow != null && !string.IsNullOrEmpty(_strPrimaryKey))
                return ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text;

            return "";
        }
        #endregion

        #region init
        /// <summary>
        /// Disposes the designer components container, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a group box docked to the top and a grid filling the rest. The grid
        /// is added before the group box, so the group box is docked first and the grid fills the
        /// space that is left.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.grpQuickQuery = new System.Windows.Forms.GroupBox();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpQuickQuery.Location = new System.Drawing.Point(0, 0);
            this.grpQuickQuery.Name = "grpQuickQuery";
            this.grpQuickQuery.Size = new System.Drawing.Size(784, 108);
            this.grpQuickQuery.TabIndex = 1;
            this.grpQuickQuery.TabStop = false;
            this.grpQuickQuery.Text = "快速查询";
            // 
            // ultGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 108);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(784, 501);
            this.ultGrid.TabIndex = 2;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // frmQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 609);
            this.Controls.Add(this.ultGrid);
            this.Controls.Add(this.grpQuickQuery);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmQuery";
            this.Text = "基础查询窗体";
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion


    }
}
