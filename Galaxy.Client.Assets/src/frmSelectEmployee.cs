/*
 * Shows a dialog where the user picks an employee, department, company or the whole list from a
 * tree built from server data. The constructor stores the select mode before InitForm runs,
 * because the tree-building methods read it to decide how deep to go. InitForm fetches XML into a
 * DataSet, and BuildTree nests companies, departments and employees under one root node. The OK
 * button or a double-click passes a node to ClickOK. ClickOK classifies the node by depth and
 * accepts it only if the mode allows that type. It then stores the node's key, text and parent
 * text, sets DialogResult to OK and closes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Assets
{
    public partial class frmSelectEmployee : Form
    {
        #region Public Property

        /// <summary>
        /// Holds the picked node's parent text. For an employee that is the department name, for a
        /// department the company name, for a company the root's text, and "" for the root.
        /// </summary>
        public string SelectTextParent
        {
            get { return m_SelectTextParent; }
        }

        public string SelectText
        {
            get { return m_SelectText; }
        }

        /// <summary>
        /// The node key of the pick: a Badge, DepartmentID or CompanyID, or "All" for the root. It
        /// stays null until a pick is accepted.
        /// </summary>
        public string SelectValue
        {
            get { return m_SelectValue; }
        }

        /// <summary>
        /// Returns Employee even after Cancel, since that is the field's initial value. Callers
        /// should check DialogResult first.
        /// </summary>
        public SelectedType SelectedType
        {
            get { return m_SelectedType; }
        }
        #endregion

        #region Tree Operation

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitForm()
        {
            // A fresh DataSet is created each time, so GetTreeInfo's Clear never sees data from an
            // earlier load.
            this.m_TreeDataSet = new DataSet();

            // GetTreeInfo reports its own exceptions. On failure the tree is left with no nodes at
            // all, not even the root.
            if (!GetTreeInfo())
                return;

            // The reply may be valid XML that yields no tables. Tables[0] below would then throw,
            // so the tree is skipped.
            if (m_TreeDataSet.Tables.Count <= 0)
                return;

            BuildTree();
        }

        /// <summary>
        /// 设置树状列表
        /// </summary>
        private void BuildTree()
        {
            // The root's key "All" is what SelectValue returns when CanSelectAll accepts the root.
            System.Windows.Forms.TreeNode nd = this.trvEmployee.Nodes.Add("All", "全部");
            AddCompanyNode(nd);
            nd.Expand();
        }

        /// <summary>
        /// 公司目录
        /// </summary>
        /// <param name="ndParent">父节点</param>
        private void AddCompanyNode(TreeNode ndParent)
        {
            string strTempValue = "";
            TreeNode tnode;

            // Sorting by CompanyID puts repeated IDs next to each other. Comparing each row with
            // the previous ID then makes one node per company. For example, rows with IDs 01, 01,
            // 02 give nodes 01 and 02. A row whose CompanyID is empty matches the initial "" and
            // gets no node.
            DataRow[] drsNode = m_TreeDataSet.Tables[0].Select("", "CompanyID");

            foreach (DataRow drNode in drsNode)
            {
                if (strTempValue != drNode["CompanyID"].ToString())
                {
                    strTempValue = drNode["CompanyID"].ToString();

                    tnode = ndParent.Nodes.Add(
                        drNode["CompanyID"].ToString(), drNode["CompanyName"].ToString());

                    // In CompanyOnly mode the tree stops at companies, so only companies can be
                    // picked.
                    if (m_SelectMode != SelectMode.CompanyOnly)
                    {
                        AddDepartmentNode(tnode);
                        tnode.Expand();
                    }
                }
            }
        }

        /// <summary>
        /// 部门目录
        /// </summary>
        /// <param name="ndParent">父节点</param>
        private void AddDepartmentNode(TreeNode ndParent)
        {
            string strTempValue = "";
            TreeNode tnode;

            // The company node's key, set from CompanyID above, filters the rows. Departments are
            // then deduplicated the same way companies are. Department nodes are not expanded, so
            // employees show only when the user opens a department.
            DataRow[] drsNode = m_TreeDataSet.Tables[0].Select(string.Format(
                "CompanyID='{0}'", ndParent.Name), "DepartmentID");

            foreach (DataRow drNode in drsNode)
            {
                if (strTempValue != drNode["DepartmentID"].ToString())
                {
                    strTempValue = drNode["DepartmentID"].ToString();

                    tnode = ndParent.Nodes.Add(
                        drNode["DepartmentID"].ToString(), drNode["DepartmentName"].ToString());

                    if (m_SelectMode != SelectMode.DepartmentOnly)
                    {
                        // The company ID is passed along so that a DepartmentID appearing under
                        // two companies picks up only this company's employees.
                        AddEmployeeNode(tnode, ndParent.Name);
                    }
                }
            }
        }

        /// <summary>
        /// 员工目录
        /// </summary>
        /// <param name="ndParent">父节点</param>
        private void AddEmployeeNode(TreeNode ndParent, string strCompanyID)
        {
            // One node per row, keyed by Badge and sorted by it. There is no deduplication, so
            // repeated rows give repeated nodes.
            DataRow[] drsNode = m_TreeDataSet.Tables[0].Select(string.Format(
                "CompanyID='{0}' and DepartmentID='{1}'", strCompanyID, ndParent.Name), "Badge");

            foreach (DataRow drNode in drsNode)
            {
                ndParent.Nodes.Add(
                    drNode["Badge"].ToString(), drNode["EmployeeName"].ToString());
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSelectEmployee(SelectMode selectMode)
        {
            InitializeComponent();

            // A mode outside these cases keeps the title set in the designer.
            switch (selectMode)
            {
                case SelectMode.EmployeeOnly:
                    this.Text = "选择员工";
                    break;
                case SelectMode.DepartmentOnly:
                    this.Text = "选择部门";
                    break;
                case SelectMode.CompanyOnly:
                    this.Text = "选择公司";
                    break;
                case SelectMode.EmployeeDepartmentCompany:
                    this.Text = "选择员工、部门或公司";
                    break;
                case SelectMode.CanSelectAll:
                    this.Text = "选择员工、部门、公司或全部";
                    break;
            }

            // This must precede InitForm, because AddCompanyNode and AddDepartmentNode read
            // m_SelectMode while building.
            m_SelectMode = selectMode;
            InitForm();
        }

        /// <summary>
        /// 确定选中的项目信息
        /// </summary>
        /// <param name="tn">选中的树节点</param>
        private void ClickOK(TreeNode tn)
        {
            SelectedType stOK;

            // Depth decides: the root is All, its children are companies, their children are
            // departments and anything deeper is an employee.
            if (tn.Level >= 3)
            {
                // Levels count from the root at 0, so a company is 1, a department 2 and an
                // employee 3.
                stOK = SelectedType.Employee;
            }
            else if (tn.Parent == null)
            {
                stOK = SelectedType.All;
            }
            else if (tn.Parent.Parent == null)
            {
                stOK = SelectedType.Company;
            }
            else
            {
                stOK = SelectedType.Department;
            }

            // When the node's type is not allowed by the mode, nothing is stored and the dialog
            // stays open.
            switch (m_SelectMode)
            {
                case SelectMode.EmployeeOnly:
                    if (stOK == SelectedType.Employee)
                    {
                        m_SelectTextParent = tn.Parent == null ? "" : tn.Parent.Text;
                        m_SelectValue = tn.Name;
                        m_SelectText = tn.Text;
                        m_SelectedType = stOK;

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
                case SelectMode.CompanyOnly:
                    if (stOK == SelectedType.Company)
                    {
                        // A company's parent is always the root here, so this stores the root's
                        // text.
                        m_SelectTextParent = tn.Parent.Text;
                        m_SelectValue = tn.Name;
                        m_SelectText = tn.Text;
                        m_SelectedType = stOK;

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
                case SelectMode.DepartmentOnly:
                    if (stOK == SelectedType.Department)
                    {
                        m_SelectTextParent = tn.Parent.Text;
                        m_SelectValue = tn.Name;
                        m_SelectText = tn.Text;
                        m_SelectedType = stOK;

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
                // Accepts any node except the root.
                case SelectMode.EmployeeDepartmentCompany:
                    if (stOK != SelectedType.All)
                    {
                        m_SelectTextParent = tn.Parent == null ? "" : tn.Parent.Text;
                        m_SelectValue = tn.Name;
                        m_SelectText = tn.Text;
                        m_SelectedType = stOK;

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
                case SelectMode.CanSelectAll:
                    {
                        // Only the root has no parent. Picking it stores "" as parent text and
                        // "All" as value.
                        m_SelectTextParent = tn.Parent == null ? "" : tn.Parent.Text;
                        m_SelectValue = tn.Name;
                        m_SelectText = tn.Text;
                        m_SelectedType = stOK;

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
            }
        }
        #endregion

        #region DB Operation
        /// <summary>
        /// 获取树状信息
        /// </summary>
        /// <returns>是否成功</returns>
        private bool GetTreeInfo()
        {
            string strResult = null; //接受返回结果

            try
            {
                // The server method is called by name with an empty argument. The reply string is
                // expected to be XML that a DataSet can read.
                string strMethodName = "Galaxy.Server.Assets.Employee.GetAllEmployeeDepartmentCompany"; //方法
                //发送请求信息给服务器
                if (!RequestManagement.SendRequest(ref strResult, "获取员工公司部门信息", strMethodName, "", true))
                    return false;

                // Clear removes rows but keeps any schema, so ReadXml merges into existing tables.
                m_TreeDataSet.Clear();
                m_TreeDataSet.ReadXml(new StringReader(strResult));

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as malformed XML from ReadXml, is shown to the user, and the
                // caller builds no tree.
                ApplicationManagement.ReportError(this, "获取信息时发生错误：" + ex.Message);
                return false;
            }
        }
        #endregion

        #region Control Event Processing
        /// <summary>
        /// 取消按钮响应
        /// </summary>
        /// <param name="sender">按钮</param>
        /// <param name="e">事件参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The Select* properties keep whatever they held before, which is null unless a pick
            // was accepted earlier.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 确认按钮响应
        /// </summary>
        /// <param name="sender">按钮</param>
        /// <param name="e">事件参数</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a selected node there is nothing to classify, so the click is ignored.
            if (this.trvEmployee.SelectedNode == null)
                return;

            this.ClickOK(this.trvEmployee.SelectedNode);
        }

        /// <summary>
        /// 树状列表双击鼠标处理
        /// </summary>
        /// <param name="sender">树状列表</param>
        /// <param name="e">事件参数</param>
        private void trvEmployee_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Uses the node that was double-clicked rather than SelectedNode. The same mode checks
            // as the OK button apply.
            this.ClickOK(e.Node);
        }
        #endregion
    }
}
