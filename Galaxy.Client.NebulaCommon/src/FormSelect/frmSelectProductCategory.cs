/*
 * Lets the user pick a product category for one customer from a tree. The constructor loads the
 * categories first and then wires the confirm actions. OK fills the four public properties from
 * the chosen node and its parent, then closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Galaxy.Client.NebulaCommon.FormSelect
{
    public partial class frmSelectProductCategory : Environment.CommonForm.frmEdit
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        private string _strCustomerID;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSelectProductCategory(string strCustomerID)
        {
            InitializeComponent();
            _strCustomerID = strCustomerID;
            InitForm();
            InitEvent();
        }

        /// <summary>
        /// 类别ID
        /// </summary>
        public string CategoryID { get; set; }

        /// <summary>
        /// 类别名称
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// 类别父ID
        /// </summary>
        public string ParentID { get; set; }

        /// <summary>
        /// 类别父名称
        /// </summary>
        public string ParentName { get; set; }

        /// <summary>
        /// 初始化类别树
        /// </summary>
        private void InitForm()
        {
            DataTable categoryDT = DBNebula.GetDataTable(string.Format("SELECT pc_ID, pc_Category, pc_ParentCategoryID FROM wms.ProductCategory where pc_CustomerID={0}", _strCustomerID), 30);
            // With no categories the tree stays empty, and OK can then never succeed.
            if (categoryDT == null || categoryDT.Rows.Count <= 0) return;

            // Only two levels are built: roots have a null parent, and each root gets its direct
            // children sorted by name. Deeper descendants never appear.
            foreach (DataRow dr in categoryDT.Select("pc_ParentCategoryID is null"))
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode root = ultCategory.Nodes.Add(dr["pc_ID"].ToString(), dr["pc_Category"].ToString());
                foreach (DataRow row in categoryDT.Select(string.Format("pc_ParentCategoryID='{0}'", dr["pc_ID"].ToString()), "pc_Category"))
                {
                    root.Nodes.Add(row["pc_ID"].ToString(), row["pc_Category"].ToString());
                }
            }
            ultCategory.ExpandAll();
        }

        private void InitEvent()
        {
            AddButton("确定", () => { OK(); });
            ultCategory.DoubleClick += (e, f) =>
            {
                OK();
            };
        }

        /// <summary>
        /// 根据用户选择获取数据信息
        /// </summary>
        private void OK()
        {
            // Root nodes and an empty selection are ignored. Only a child node, which always has a
            // parent, yields a result, so ParentID and ParentName are always filled.
            if (ultCategory.ActiveNode == null || ultCategory.ActiveNode.Parent == null) return;

            CategoryID = ultCategory.ActiveNode.Key;
            CategoryName = ultCategory.ActiveNode.Text;
            ParentID = ultCategory.ActiveNode.Parent.Key;
            ParentName = ultCategory.ActiveNode.Parent.Text;

            this.DialogResult = DialogResult.OK;
        }
    }
}
