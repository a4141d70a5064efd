/*
 * Shows extra-work records in a grid bound to the ExtraWork table of dataSet1 and runs the toolbar
 * actions on them. The constructor wires the FormFX menu, loads the saved grid layout, fills the
 * "Employee" value list from the server and sets _strAttachCondition from the user's permissions.
 * A query goes QueryButton_Click → ConditionForm → ConditionQueryButton_Click, which saves the
 * condition XML and calls QueryData; refresh reuses that saved condition. QueryData sends both
 * condition strings to the server and reads the XML reply into dataSet1, so the grid updates
 * through its BindingSource. Other actions open modal dialogs keyed by the active row's ex_ID.
 */
namespace Galaxy.Client.HRPlus
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using Galaxy.Base.Common;
    using Galaxy.Client.Environment.Common;
    using Galaxy.Client.Environment;
    using Galaxy.Client.Environment.ConditionHelper;


    /// <summary>
    /// ExtraWork 的摘要说明
    /// </summary>
    public partial class frmExtraWork : System.Windows.Forms.Form
    {
       
        #region 内部函数

        /// <summary>
        /// Key under which GridFX loads this grid's column layout; changing it detaches the form
        /// from any layout stored under the old key.
        /// </summary>
        private const string _strGridStyleName = "Galaxy.Client.HRPlus.frmExtraWork.ultraGrid1";
        private FormFX _formFX = null;

        /// <summary>
        /// Condition XML from the last confirmed ConditionForm; it stays empty until a query runs,
        /// and RefreshButton_Click uses that emptiness to decide whether to open the condition
        /// form.
        /// </summary>
        private string _strQueryCondition;
        /// <summary>
        /// SQL fragment that limits rows by the user's permissions; it is set once at the end of
        /// the constructor and sent with every query.
        /// </summary>
        private string _strAttachCondition;
        
        /// <summary>
        /// Kept so the condition form can be closed once its query button fires.
        /// </summary>
        private ConditionForm _frmQueryCondition = null;

        private void QueryData()
        {
            //执行查询
            string strValue;
            string strCommandID = "Galaxy.Server.HRPlus.ExtraWork.QueryExtraWork";
            ValueHelper vs = new ValueHelper();
            // The server receives the dataset schema together with both conditions, and its reply
            // is read back into this same dataset.
            vs.SetValue("dsXML", this.dataSet1.GetXmlSchema());
            vs.SetValue("ConditionXML", this._strQueryCondition);
            vs.SetValue("AttachCondition",this._strAttachCondition );
            if (RequestManagement.SendRequest(
                out strValue,
                "查询加班申请信息",
                strCommandID,
                vs.GetXml(),
                true) == false)
            {
                // On a failed request the rows already shown stay as they are.
                return;
            }
            // Only ExtraWork is cleared, so the reply replaces the previous results instead of
            // adding to them, while the Employee rows loaded in the constructor are kept.
            this.dataSet1.Tables["ExtraWork"].Clear();
            this.dataSet1.ReadXml(new System.IO.StringReader(strValue));

            // Counts the rows visible in the grid rather than the table rows, so the number
            // follows whatever the grid currently shows.
            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录",
                this.ultraGrid1.Rows.VisibleRowCount.ToString()));
        }

        /// <summary>
        /// 查询状态窗口确定按钮处理
        /// </summary>
        /// <param name="c"></param>
        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            // The form closes before the query runs; the field still refers to the closed form
            // afterwards.
            if (_frmQueryCondition != null)
            {
                this._frmQueryCondition.Close();
            }
              
            //保存查询条件
            _strQueryCondition = c.GetXml();

            //执行查询
            QueryData();
        }
      
        /// <summary>
        /// 审核加班申请单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AuditExtraWork(object sender, EventArgs e)
        {
            // A row whose ex_ID text is empty opens nothing.
            if (this.ultraGrid1.ActiveRow.Cells["ex_ID"].Text != string.Empty)
            {
                // The dialog is modal, so this form waits until it closes; nothing here reloads
                // the grid afterwards.
                frmExtraWorkInfo frm = new frmExtraWorkInfo(Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["ex_ID"].Value));
                frm.ShowDialog();
                frm = null;
            }
        }
        
        #endregion 内部函数

        #region 构造函数

        public frmExtraWork()
        {
            // Both conditions start empty so a query never sends null and refresh can tell that no
            // query has run yet.
            this._strQueryCondition = string.Empty;
            this._strAttachCondition = string.Empty;
            InitializeComponent();

            //判断基础信息是否已经初始化
            if (EnvironmentManagement.RuntimeValue.GetValue("HRPlus.IsInit", false) == false)
            {
                // Shared HRPlus data is initialised only when the HRPlus.IsInit runtime flag is
                // still false.
                MainAddin.HRPlusInit();
            }

            #region 格式化按钮
            this._formFX = new FormFX(this.ultraGrid1, true, true);
            this._formFX.MenuNewButton.Click += new EventHandler(NewButton_Click);
            // Editing is hidden here; row details open from the ex_ID cell button instead.
            this._formFX.MenuEditButton.Visible = false;
            this._formFX.MenuDeleteButton.Click += new EventHandler(DeleteButton_Click);
            this._formFX.MenuQueryButton.ButtonClick += new EventHandler(QueryButton_Click);
            this._formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            // Custom buttons are added under a key and then looked up by the same key, so each
            // pair of strings must match.
            this._formFX.MenuFX.AddNewButton("加班转调休", "CarryDown");
            this._formFX.MenuFX.ButtonItems["CarryDown"].Click += new EventHandler(CarryDown_Click);
            this._formFX.MenuFX.AddNewButton("加班转工资", "CarryDownSalary");
            this._formFX.MenuFX.ButtonItems["CarryDownSalary"].Click += new EventHandler(CarryDownSalary_Click);
            this._formFX.MenuFX.AddNewButton("更改加班时间", "UpdateStartEndDT");
            this._formFX.MenuFX.ButtonItems["UpdateStartEndDT"].Click +=new EventHandler(UpdateStartEndDT_Click);

            #endregion

            #region 装载格式
            // Runs after the designer layout is built, so a stored style is applied on top of it.
            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultraGrid1);
            #endregion 装载格式

            #region 装载下拉列表
            //装载工号列表--姓名下拉列表
            string strValue;
            string strCommandID = "Galaxy.Server.HRPlus.Employee.GetEmployeeBadgeAndName";
            ValueHelper vs = new ValueHelper();
            vs.SetValue("dsXML", this.dataSet1.GetXmlSchema());

            // If this request fails, the Employee table keeps its empty designer state and the
            // loop below adds no items.
            if (RequestManagement.SendRequest(
                out strValue,
                "查询工号姓名信息",
                strCommandID,
                vs.GetXml(),
                true) == true)
            {
                this.dataSet1.Tables["Employee"].Clear();
                this.dataSet1.ReadXml(new System.IO.StringReader(strValue));
            }

            foreach (DataRow row in this.dataSet1.Tables["Employee"].Rows)
            {
                // Badge is the stored value and Name the displayed text, so badge cells that use
                // this list can show names.
                this.ultraGrid1.DisplayLayout.ValueLists["Employee"].ValueListItems.Add(Convert.ToString(row["Badge"]), Convert.ToString(row["Name"]));
            }
            #endregion 装载下拉列表

            // Binding the ExtraWork table through a BindingSource lets QueryData refill the table
            // without rebinding the grid.
            BindingSource bs = new BindingSource(this.dataSet1, "ExtraWork");
            this.ultraGrid1.DataSource = bs;

            #region 设置权限及条件

            // Checks run in order and the first match wins: 0072 adds no restriction, 0071 limits
            // rows to the user's department, and everyone else sees only their own badge. Because
            // of the early returns, code added below would not run in the first two cases.
            if (UserManagement.CurrentUser.GetPetmission("0072") == true)
            {
                _strAttachCondition = "";
                return;
            }
            if (UserManagement.CurrentUser.GetPetmission("0071") == true)
            {
                // Single quotes are doubled before the value goes into the SQL text, so a
                // department ID A'1 becomes A''1.
                _strAttachCondition = string.Format("ex_Badge IN(SELECT Badge FROM Employee WHERE DepID='{0}')",
                    (Convert.ToString(EnvironmentManagement.RuntimeValue.GetValue("HRPlus.DepartmentID", "")) ?? "").Replace("'", "''")); 
                return;
            }
            this._strAttachCondition =string.Format (
                " ex_Badge='{0}'", 
                (Convert.ToString(EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge", "")) ?? "").Replace("'", "''"));
            #endregion

        }
        #endregion 构造函数
        #region 响应函数

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewButton_Click(object sender, EventArgs e)
        {

            frmEditExtraWork frm = new frmEditExtraWork();
            frm.ShowDialog();
            frm = null;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            string strValue;
            try
            {
                if (this.ultraGrid1.ActiveRow.Cells["ex_ID"].Text != string.Empty)
                {
                    //是否有权限删除
                    if (UserManagement.CurrentUser.GetPetmission("0050", true) == false)
                    {
                        return;
                    }

                    //执行删除
                    string strCommandID = "Galaxy.Server.HRPlus.ExtraWork.DeleteExtraWork";
                    if (ApplicationManagement.ReportQuestion(this, "确认删除选定的加班申请单") == false)
                    {
                        return;
                    }
                    ValueHelper vs = new ValueHelper();
                    vs.SetValue("EXID", this.ultraGrid1.ActiveRow.Cells["ex_ID"].Text);
                    // The current user's badge is sent along with the request ID.
                    vs.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("HRPlus.Badge",""));
                    if (RequestManagement.SendRequest(
                         out strValue,
                         "删除加班申请单",
                         strCommandID,
                         vs.GetXml(),
                         true) == false)
                    {
                        return;
                    }
                    else
                    {
                        // The row is removed locally only after the server reports success, and
                        // without a second prompt because the user has already confirmed.
                        this.ultraGrid1.ActiveRow.Delete(false);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButton_Click(object sender, EventArgs e)
        {

            this._frmQueryCondition = new ConditionForm(
                "Galaxy.Client.HRPlus.frmExtraWork",
                new ConditionEventHandler(this.ConditionQueryButton_Click));

            this._frmQueryCondition.ShowForm();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            //执行查询
            if (_strQueryCondition == string.Empty)
            {
                // With no saved condition there is nothing to repeat, so refresh opens the
                // condition form instead.
                this.QueryButton_Click(null, null);
            }
            else
            {
                QueryData();
            }
        }

        /// <summary>
        /// 转结折调休时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CarryDown_Click(object sender, EventArgs e)
        {
            //检查权限
            if (UserManagement.CurrentUser.GetPetmission("0079") == false)
            {
                // Both carry-down actions share permission 0079; without it the handler throws
                // instead of returning quietly.
                throw new Exception ("没有转结加班时间的权限 0079");
            }
            frmExtraWorkCarryDown frm = new frmExtraWorkCarryDown();
            frm.ShowDialog();
            frm = null;
        }
        /// <summary>
        /// 转结加班时间到工资
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CarryDownSalary_Click(object sender, EventArgs e)
        {
            //检查权限
            if (UserManagement.CurrentUser.GetPetmission("0079") == false)
            {
                throw new Exception("没有转结加班时间的权限 0079");
            }
            frmExtraWorkCarryDownSalary frm = new frmExtraWorkCarryDownSalary();
            frm.ShowDialog();
            frm = null;
        }
        private void UpdateStartEndDT_Click(object sender, EventArgs e)
        {
            // The active row's ex_ID text must parse as an int here.
            frmUpdateExtraWorkStartEndDT frm = 
                new frmUpdateExtraWorkStartEndDT(Int32.Parse(this.ultraGrid1.ActiveRow.Cells["ex_ID"].Text));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The grid reloads only when the dialog returns OK.
                this.RefreshButton_Click(null, null);
            }
            frm = null;
        }
        #endregion 响应函数

        #region 格式化事件
        private void ultraGrid1_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The column is matched by its header caption, which the designer sets on ex_ID;
            // renaming that caption stops the button from opening the record.
            if (e.Cell.Column.Header.Caption == "编号")
            {
                this.AuditExtraWork(null, null);
            }
        }
        #endregion 格式化事件
    }
}
