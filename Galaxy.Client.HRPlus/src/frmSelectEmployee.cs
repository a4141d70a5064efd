/*
 * Shows a modal tree of companies, departments and employees fetched from the server, and returns
 * the node the user accepts. The constructor sends one request, reads the XML reply into a DataSet
 * and builds the tree from its first table, cutting the depth by the select mode. The OK button
 * and a double-click both go through ClickOK, which checks the node's depth against the mode. Only
 * an accepted node sets the selection properties and closes the form with OK, so callers should
 * read them after a DialogResult.OK.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.HRPlus
{
    /// <summary>
    /// 可选择的节点范围
    /// </summary>
    public enum SelectMode
    {
        EmployeeOnly,
        DepartmentOnly,
        CompanyOnly,
        EmployeeDepartmentCompany,
        CanSelectAll
    }

    /// <summary>
    /// 选中节点的类别
    /// </summary>
    public enum SelectType
    {
        All,
        Company,
        Department,
        Employee
    }

    /// <summary>
    /// 从 HR 的公司、部门、员工树中选择员工（SelectValue 为工号，SelectText 为姓名）
    /// </summary>
    public class frmSelectEmployee : Form
    {
        private TreeView trvEmployee;
        private Button btnOK;
        private Button btnCancel;
        private SelectMode m_SelectMode;
        private string m_SelectText;
        private string m_SelectValue;
        /// <summary>
        /// Stays Employee until a node is accepted, even if the dialog is cancelled.
        /// </summary>
        private SelectType m_SelectedType = SelectType.Employee;

        public string SelectText { get { return m_SelectText; } }

        public string SelectValue { get { return m_SelectValue; } }

        public SelectType SelectedType { get { return m_SelectedType; } }

        public frmSelectEmployee(SelectMode selectMode)
        {
            InitializeComponent();
            m_SelectMode = selectMode;

            string strResult;
            string strMethodName = "Galaxy.Server.HRPlus.Employee.GetAllEmployeeDepartmentCompany";
            // On a failed request, or a reply with no tables, the tree stays empty and OK does
            // nothing because no node is selected.
            if (!RequestManagement.SendRequest(out strResult, "获取员工公司部门信息", strMethodName, "", true))
                return;

            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(strResult));
            if (ds.Tables.Count <= 0)
                return;

            // 每行一名员工，按公司、部门归到各自的节点下
            TreeNode ndAll = trvEmployee.Nodes.Add("All", "全部");
            // The empty filter keeps every row, and sorting by CompanyID, DepartmentID and Badge
            // orders the nodes the same way.
            foreach (DataRow dr in ds.Tables[0].Select("", "CompanyID, DepartmentID, Badge"))
            {
                string strCompanyID = dr["CompanyID"].ToString();
                string strDepartmentID = dr["DepartmentID"].ToString();
                // Nodes[key] gives null for an unknown key, so each company node is created once
                // from its first row, and later rows reuse it with that row's name.
                TreeNode ndCompany = ndAll.Nodes[strCompanyID] ?? ndAll.Nodes.Add(strCompanyID, dr["CompanyName"].ToString());
                if (m_SelectMode == SelectMode.CompanyOnly) continue;
                // Departments are keyed only within their company, so the same DepartmentID under
                // two companies gives two separate nodes.
                TreeNode ndDepartment = ndCompany.Nodes[strDepartmentID] ?? ndCompany.Nodes.Add(strDepartmentID, dr["DepartmentName"].ToString());
                if (m_SelectMode == SelectMode.DepartmentOnly) continue;
                // Employees are added without a lookup, so a repeated Badge in one department
                // gives two nodes.
                ndDepartment.Nodes.Add(dr["Badge"].ToString(), dr["EmployeeName"].ToString());
            }
            trvEmployee.ExpandAll();
        }

        /// <summary>
        /// 接受选中的节点：节点类别由其深度决定，所选类别不在选择范围内时窗口不关闭
        /// </summary>
        internal void ClickOK(TreeNode tn)
        {
            // Depth 0 is the All node, 1 a company, 2 a department, and anything deeper an
            // employee. For example, an employee node has depth 3.
            SelectType st = tn.Level == 0 ? SelectType.All : tn.Level == 1 ? SelectType.Company : tn.Level == 2 ? SelectType.Department : SelectType.Employee;
            bool isAllowed;
            switch (m_SelectMode)
            {
                case SelectMode.EmployeeOnly: isAllowed = st == SelectType.Employee; break;
                case SelectMode.DepartmentOnly: isAllowed = st == SelectType.Department; break;
                case SelectMode.CompanyOnly: isAllowed = st == SelectType.Company; break;
                case SelectMode.EmployeeDepartmentCompany: isAllowed = st != SelectType.All; break;
                // CanSelectAll also accepts the root, whose value is "All".
                default: isAllowed = true; break;
            }
            // A refused node leaves the form open and the earlier selection values unchanged.
            if (!isAllowed) return;

            m_SelectValue = tn.Name;
            m_SelectText = tn.Text;
            m_SelectedType = st;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (trvEmployee.SelectedNode == null) return;
            ClickOK(trvEmployee.SelectedNode);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void trvEmployee_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ClickOK(e.Node);
        }

        private void InitializeComponent()
        {
            this.trvEmployee = new TreeView();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.trvEmployee.Location = new System.Drawing.Point(8, 8);
            this.trvEmployee.Size = new System.Drawing.Size(280, 360);
            this.trvEmployee.Name = "trvEmployee";
            this.trvEmployee.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.trvEmployee_NodeMouseDoubleClick);
            this.btnOK.Location = new System.Drawing.Point(128, 376);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(212, 376);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(296, 408);
            this.Controls.Add(this.trvEmployee);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSelectEmployee";
            this.Text = "选择员工";
            this.ResumeLayout(false);
        }
    }
}
