/*
 * Shows a modal picker of budget organizations for one budget year and company. ShowForm asks the
 * server procedure for the data, then builds a tree with companies at the top and organizations
 * nested below them by ParentID, and only then opens the dialog. OK or a double-click on a node
 * stores the selected node's key, caption and path. The caller reads IsOK and the three properties
 * once ShowDialog returns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;
using System.Data;

namespace Galaxy.Client.Budget.BaseSetting
{
    public partial class frmOrganizationSelect : System.Windows.Forms.Form
    {
        /// <summary>
        /// The other constructors route here, using the current calendar year as text when no year
        /// is given and Guid.Empty when no company is given.
        /// </summary>
        public frmOrganizationSelect(string strBudgetYear, Guid gCompanyID)
        {
            InitializeComponent();
            _strBudgetYear = strBudgetYear;
            _gCompanyID = gCompanyID;
        }
        public frmOrganizationSelect(Guid gCompanyID)
            : this(DateTime.Today.Year.ToString(), gCompanyID)
        {
        }
        public frmOrganizationSelect(string strBudgetYear)
            : this(strBudgetYear, System.Guid.Empty)
        {
        }
        public frmOrganizationSelect()
            : this(DateTime.Today.Year.ToString(), System.Guid.Empty)
        {
        }

        private string _strBudgetYear = "";

        private Guid _gCompanyID = Guid.Empty;

        private bool _bIsOK = false;

        private string _strOrgName = "";

        /// <summary>
        /// Until OK succeeds, OrganizationID stays the empty-Guid text and FullPath stays null.
        /// </summary>
        private string _strOrgID = System.Guid.Empty.ToString();

        private string _strFullPath = null;

        internal string OrganizationName
        {
            get
            {
                return _strOrgName;
            }
        }

        internal string OrganizationID
        {
            get
            {
                return _strOrgID;
            }
        }

        internal string FullPath
        {
            get
            {
                return _strFullPath;
            }
        }

        internal bool IsOK
        {
            get
            {
                return _bIsOK;
            }
        }

        /// <summary>
        /// The order matters: the tree can only be filled after the dataset has been loaded.
        /// IsShowNullCompanyNode also adds companies that have no organizations beneath them.
        /// </summary>
        internal void ShowForm(bool IsShowNullCompanyNode)
        {
            GetOrganizations(_strBudgetYear, _gCompanyID);

            FillTree(IsShowNullCompanyNode);

            this.ShowDialog();
        }

        private void GetOrganizations(string strBudgetYear, Guid gCompanyID)
        {            
            string strRes = null;
            //绝对路径
            string strProcedure = @"Galaxy.Server.Budget.BaseSetting.GetOrganizations";

            //清空数据
            dsOrganization.t_Budget_Organization.Clear();

            ValueHelper _Helper = new ValueHelper();
            _Helper.SetValue("dsXML", dsOrganization.GetXmlSchema());
            _Helper.SetValue("BudgetYear", strBudgetYear);
            _Helper.SetValue("CompanyID", gCompanyID);

            // If the request fails, the method returns with the organization table already
            // cleared, so the tree will show no organizations.
            if (!RequestManagement.SendRequest(ref strRes, "查询组织信息", strProcedure, _Helper.GetXml(), true))
            {
                return;
            }

            dsOrganization.ReadXml(new StringReader(strRes));
        }

        private void FillTree(bool IsShowNullCompanyNode)
        {
            DataRow[] rows;
            TreeNode Node = null;

            tvOrganization.Nodes.Clear();

            // The company rows walked below are read after this call.
            MainAddin.FillCompany(dsOrganization.t_Company_BaseInfo);

            foreach (dsBudget.t_Company_BaseInfoRow dr in dsOrganization.t_Company_BaseInfo.Rows)
            {
                Node = null;

                // Top-level organizations are those whose ParentID text equals the company's Guid
                // text. The company node itself is added only if it has at least one of them,
                // unless empty companies are requested.
                rows = dsOrganization.t_Budget_Organization.Select("ParentID='" + dr.CompanyID.ToString() + "'");

                if (rows.Length > 0)
                {
                    Node = new TreeNode(dr.CompanyName);
                    Node.Name = dr.CompanyID.ToString();

                    Node = FillSubNode(Node, rows);

                    tvOrganization.Nodes.Add(Node);
                }
                else if (IsShowNullCompanyNode)
                {
                    Node = new TreeNode(dr.CompanyName);
                    Node.Name = dr.CompanyID.ToString();
                    tvOrganization.Nodes.Add(Node);
                }
            }

            tvOrganization.ExpandAll();
        }

        /// <summary>
        /// Works depth-first, recursing for each organization that has children, and returns the
        /// same node it was given. For example, org A with ParentID = company C and org B with
        /// ParentID = A produce C &gt; A &gt; B.
        /// </summary>
        private TreeNode FillSubNode(TreeNode Node, DataRow[] Rows)
        {
            DataRow[] rows;
            TreeNode tn;
            dsBudget.t_Budget_OrganizationRow dr;

            foreach (DataRow v in Rows)
            {
                dr = (dsBudget.t_Budget_OrganizationRow)v;
                tn = new TreeNode(dr.OrganizationCaption);
                tn.Name = dr.OrganizationID.ToString();

                rows = dsOrganization.t_Budget_Organization.Select("ParentID='" + dr.OrganizationID.ToString() + "'");
                if (rows.Length > 0)
                {
                    tn = FillSubNode(tn, rows);
                }

                Node.Nodes.Add(tn);
            }

            return Node;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _bIsOK = false;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            OKClose();
        }

        private void OKClose()
        {
            // With nothing selected, the dialog stays open and IsOK keeps its current value.
            if (tvOrganization.SelectedNode == null)
            {
                ApplicationManagement.ReportInformation(this, "请选择相应的单位");
                return;
            }

            // Company and organization nodes both store their Guid text in Name, so selecting a
            // company node returns the CompanyID here.
            _strOrgID = tvOrganization.SelectedNode.Name;
            _strOrgName = tvOrganization.SelectedNode.Text;

            // FullPath joins the captions from the root using the tree's path separator, for
            // example "Company\OrgA\OrgB".
            _strFullPath = tvOrganization.SelectedNode.FullPath;

            _bIsOK = true;
            this.Close();
         }

        private void tvOrganization_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            OKClose();
        }
    }
}
