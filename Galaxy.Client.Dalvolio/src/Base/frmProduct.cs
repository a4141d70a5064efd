/*
 * Builds one product list form for each product line. The generic base takes the line name and
 * builds an empty table with that line's view columns, then binds the table to the grid. It adds
 * new and edit buttons that open TEdit and adds the two product group menu actions, then runs the
 * first query. QueryData reloads from the same view, keyed by ProductID. The five subclasses only
 * fix the line name.
 */
using System.Data;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Dalvolio.Base
{
    /// <summary>
    /// 产品列表，一个产品线一屏：列出 cnl.v_Products_{产品线}，新增、编辑用该产品线的编辑窗体
    /// （ShowForm(ProductID)，"" 为新增，新增后 outID 为新产品），选中行加入/移出货物组（Product.AddToProductCMGroup）。
    /// </summary>
    public class frmProduct<TEdit> : frmQuery where TEdit : frmEdit, new()
    {
        private readonly string _strCategory;
        private readonly DataSet ds = new DataSet();

        protected frmProduct(string strCategory)
        {
            _strCategory = strCategory;
            this.Text = strCategory + " Products";
            // The list's table takes the columns of the line's view: the fill keeps only the columns the table has.
            DataTable dt = SQL.GetDataTable("select * from cnl.v_Products_" + strCategory + " where 1 = 0").Clone();
            // DoQuery in QueryData fills a table of this same name, so the table name and
            // DataMember must stay equal to it.
            dt.TableName = "v_Products_" + strCategory;
            ds.Tables.Add(dt);
            ultGrid.DataSource = ds;
            ultGrid.DataMember = "v_Products_" + strCategory;

            InitForm(false);
            _strPrimaryKey = "ProductID";
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true);

            AddNewButton<TEdit>();
            AddEditButton<TEdit>();
            Product.AddToProductCMGroup(this, ultGrid, strCategory);
            Product.RemoveFromProductCMGroup(this, ultGrid);
            QueryData();
        }

        protected override void QueryData(string id)
        {
            // Conditions left from earlier queries are dropped before each reload.
            _ConditionList.Clear();
            DoQuery(ds, "v_Products_" + _strCategory, "cnl.v_Products_" + _strCategory, "ProductID", id);
        }
    }

    public class frmProductFA : frmProduct<frmProductFAEdit>
    {
        /// <summary>
        /// The line name becomes the view suffix, so this form lists cnl.v_Products_FA.
        /// </summary>
        public frmProductFA() : base("FA") { }
    }

    public class frmProductFBP : frmProduct<frmProductFBPEdit>
    {
        public frmProductFBP() : base("FBP") { }
    }

    public class frmProductOthers : frmProduct<frmProductOthersEdit>
    {
        public frmProductOthers() : base("Others") { }
    }

    public class frmProductRenovation : frmProduct<frmProductRenovationEdit>
    {
        public frmProductRenovation() : base("Renovation") { }
    }

    public class frmProductZALVARA : frmProduct<frmProductZALVARAEdit>
    {
        public frmProductZALVARA() : base("ZALVARA") { }
    }
}
