/*
 * Shows asset categories in a modal tree dialog so the caller can pick one at the level its select
 * mode allows. The constructor loads the categories from the server as XML into a DataSet and
 * builds the tree by matching each row's parent ID to a node name. OK and double-click both go
 * through ClickOK, which works out the node's level, checks it against the mode, stores the result
 * fields, sets DialogResult to OK and closes. Callers read the public properties after ShowDialog
 * returns OK.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galaxy.Client.Assets
{
    /// <summary>
    /// 资产类别选择窗口
    /// </summary>
    public partial class frmSelectAssetsCategory : Form
    {
        /// <summary>
        /// These result fields stay null until a selection is accepted, so they are still null
        /// after Cancel.
        /// </summary>
        private string m_SelectText;		// 记录选择项的中文
        private string m_SelectValue;		// 记录选择项的值
        private string m_SelectFullText;	// 记录选择项全称
        private AssetsCategorySelectMode m_SelectMode; //选择模式
        private AssetsCategorySelectedType m_SelectedType; //选择类型
        private DataSet m_TreeDataSet;		// 数据集

        private string m_SelectTextParent;		// 记录选择项的父中文
        public frmSelectAssetsCategory(AssetsCategorySelectMode selectMode)
        {
            // Controls must exist before InitForm, because it adds nodes to trvCategory.
            InitializeComponent();

            m_SelectMode = selectMode;
            InitForm();
        }
        
        /// <summary>
        /// 返回选择项的父中文
        /// </summary>
        public string SelectTextParent
        {
            get
            {
                return m_SelectTextParent;
            }
        }
        /// <summary>
        /// 返回选择项中文
        /// </summary>
        public string SelectText
        {
            get
            {
                return m_SelectText;
            }
        }
        /// <summary>
        /// 返回选择项全称
        /// </summary>
        public string SelectFullText
        {
            get
            {
                return m_SelectFullText;
            }
        }
        /// <summary>
        /// 返回选择项的值
        /// </summary>
        public string SelectValue
        {
            get
            {
                return m_SelectValue;
            }
        }
        /// <summary>
        /// 返回选择的层次
        /// </summary>
        public AssetsCategorySelectedType SelectedType
        {
            get
            {
                return m_SelectedType;
            }
        }

        #region init
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitForm()
        {
            m_TreeDataSet = new DataSet();

            // If loading fails or returns no tables, the dialog opens with an empty tree.
            if (!GetTreeInfo())
            {
                return;
            }
            if (m_TreeDataSet.Tables.Count <= 0)
            {
                return;
            }

            AddTreeNode(null);
        }
        /// <summary>
        /// 递归增加树形结构信息
        /// </summary>
        /// <param name="parentNode">父节点</param>
        private void AddTreeNode(TreeNode parentNode)
        {
            // Each node's Name is the row's ac_ID, which later becomes SelectValue, and its text
            // is "code-category".
            TreeNode newNode;
            if (parentNode == null)
            {
                // 增加根节点
                var dr = this.m_TreeDataSet.Tables[0].Select("ISNULL(ac_ParentID,-1) = -1");
                foreach (DataRow drRoot in dr)
                {
                    newNode = this.trvCategory.Nodes.Add(drRoot["ac_ID"].ToString(), drRoot["ac_Code"].ToString() + "-" + drRoot["ac_Category"].ToString());
                    newNode.ExpandAll();
                    AddTreeNode(newNode);
                }
            }
            else
            {
                //增加子节点
                var dr = m_TreeDataSet.Tables[0].Select("ac_ParentID = '" + parentNode.Name + "'");
                foreach (var drRoot in dr)
                {
                    newNode = parentNode.Nodes.Add(drRoot["ac_ID"].ToString(), drRoot["ac_Code"].ToString() + "-" + drRoot["ac_Category"].ToString());
                    AddTreeNode(newNode);
                }
            }
        }
        /// <summary>
        /// 获取树形结构信息
        /// </summary>
        /// <returns></returns>
        private bool GetTreeInfo()
        {
            string responseString= "";
            try
            {
                string requestApp;
                requestApp = "Galaxy.Server.Assets.Assets.GetAssetsCategory";
                // Returns false without changing the DataSet when the request does not succeed.
                if (!Galaxy.Client.Environment.RequestManagement.SendRequest(ref responseString, "获取资产类别", requestApp, "" ,true))
                {
                    return false;
                }
                // Clear empties the rows before ReadXml refills the DataSet from the response.
                this.m_TreeDataSet.Clear();//先清空，重新赋值
                this.m_TreeDataSet.ReadXml(new StringReader(responseString));

                return true;
            }
            catch (Exception ex)
            {
                // Any error while loading is reported to the user and treated as a failed load.
                Galaxy.Client.Environment.ApplicationManagement.ReportError(this, "获取信息时发生错误：" + ex.Message);
                return false;
            }
        }
        #endregion

        #region button
        // 确认
        /// <summary>
        /// 点击OK
        /// </summary>
        /// <param name="node">节点对象</param>
        private void ClickOK(TreeNode node)
        {
            AssetsCategorySelectedType selectedType;
            //计算选择的层级
            if (node.Nodes.Count == 0)
            {
                selectedType = AssetsCategorySelectedType.Level3;
            }
            else if (node.Parent == null)
            {
                selectedType = AssetsCategorySelectedType.Level1;
            }
            else
            {
                selectedType = AssetsCategorySelectedType.Level2;
            }

            //根据选择模式判断是否可以选择
            bool canSelect;
            switch (m_SelectMode)
            {
                case AssetsCategorySelectMode.Level123:
                    canSelect = true;
                    break;
                case AssetsCategorySelectMode.Level3Only:
                    canSelect = selectedType == AssetsCategorySelectedType.Level3;
                    break;
                case AssetsCategorySelectMode.Level2Only:
                    canSelect = selectedType == AssetsCategorySelectedType.Level2;
                    break;
                case AssetsCategorySelectMode.Level1Only:
                    canSelect = selectedType == AssetsCategorySelectedType.Level1;
                    break;
                // An unrecognised mode accepts nothing and leaves the dialog open.
                default: return;
            }
            if (!canSelect)
            {
                // A node at the wrong level is ignored silently, and the dialog stays open.
                return;
            }

            //存储返回值
            m_SelectTextParent = node.Parent == null ? string.Empty : node.Parent.Text;
            m_SelectValue = node.Name;
            m_SelectText = node.Text;
            // The full text joins at most three levels with "--->", so a leaf under parent B and
            // grandparent A gives "A--->B--->leaf". Ancestors above the grandparent are left out.
            m_SelectFullText = node.Text;
            if (node.Parent != null)
            {
                m_SelectFullText = node.Parent.Text + "--->" + m_SelectFullText;
                if (node.Parent.Parent != null)
                {
                    m_SelectFullText = node.Parent.Parent.Text + "--->" + m_SelectFullText;
                }
            }
            m_SelectedType = selectedType;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no node selected, OK does nothing.
            if (this.trvCategory.SelectedNode == null)
            {
                return;
            }
            ClickOK(this.trvCategory.SelectedNode);
        }

        // 取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        // 双击可选择
        private void trvCategory_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double-click runs the same level check as OK, so double-clicking a node at the wrong
            // level does nothing.
            ClickOK(e.Node);
        }
        #endregion
    }
}
