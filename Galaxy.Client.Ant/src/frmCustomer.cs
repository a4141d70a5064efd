/*
 * Shows customers in a read-only grid bound to the Customer table of the designer-built DataSet.
 * The constructor builds the controls, sets the key column, applies column display settings and
 * registers the toolbar buttons. Each query then rebuilds the filter conditions from the name and
 * mnemonic text boxes and hands them, with the view name and key column, to the base query
 * routine.
 */
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Environment.Common;
using System.Windows.Forms;
using Galaxy.Client.Environment.CommonInterface;
using Galaxy.Client.NebulaCommon.ControlExtend;

namespace Galaxy.Client.Ant
{
    public partial class frmCustomer : Galaxy.Client.NebulaCommon.FormBase.frmBaseQuery
    {
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerName;
        private Infragistics.Win.Misc.UltraLabel lblCustomerName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerPName;
        private Infragistics.Win.Misc.UltraLabel lblCustomerPName;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtCustomer;
        private System.Data.DataColumn dcCustomerID;
        private System.Data.DataColumn dcCustomerName;
        private System.Data.DataColumn dcCustomerPinyin;
        private System.Data.DataColumn dcValidate;
        private System.Data.DataColumn dcCreditCode;
        private System.Data.DataColumn dcHSCode;
        private System.Data.DataColumn dcTaxNo;
        private System.Data.DataColumn dcVATAddTel;
        private System.Data.DataColumn dcVATBankAccount;
        private System.Data.DataColumn dcCompanyID;
        private System.Data.DataColumn dcCompany;
        private System.Data.DataColumn dcCreateUserID;
        private System.Data.DataColumn dcCreateTime;
        private System.Data.DataColumn dcUpdateUserID;
        private System.Data.DataColumn dcUpdateTime;

        #region 构造函数

        public frmCustomer()
            : base()
		{
            InitializeComponent();

            // Must match the DataTable column name exactly, because the product-permission button
            // looks up the active row's ID by this name.
            _strPrimaryKey = "客户ID";
            _strRemarkCategory = string.Empty ;

            // Both filter boxes start empty and editable, so the first query is unfiltered by name
            // or mnemonic.
            this.infoCustomerName.Value = string.Empty;
            this.infoCustomerName.ReadOnly = false;
            this.infoCustomerPName.Value = string.Empty;
            this.infoCustomerPName.ReadOnly = false;

            ultGridHelper.EXSetGridNormalStyle(this.ultGrid, true, true);
            // Column lists are comma-separated and must match the DataTable column names character
            // for character.
            ultGridHelper.EXSetColumnDateTime(this.ultGrid, "创建时间,最后更新时间");
            ultGridHelper.EXSetColumnHidden(this.ultGrid, "对应登录公司ID");
            ultraGridHelper.EXSetUserList(this.ultGrid, "创建人,最后更新人");
            ultGridHelper.EXSetColumnSummary(this.ultGrid, true, string.Empty);
            ultGridHelper.EXSetColumnButtonBig(this.ultGrid, string.Empty);
            ultGridHelper.EXSetColumnButton(this.ultGrid, string.Empty);
            ultGridHelper.EXSetColumnAligmentToCenter(this.ultGrid, "是否有效,创建人,最后更新人");

            InitEvent();
            InitData();
		}

		#endregion

		#region 初始化数据

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            base.AddNewButton<frmCustomerEdit>();
            base.AddEditButton<frmCustomerEdit>();
            base.AddDeleteButton("bas.p_Customer_Delete", "删除选中的记录 ?");
            // The lambda defers the lookup, so the active row's ID is read each time the delegate
            // is invoked, not once at construction.
            base.AddButton<frmProductCustomerPermissionEdit>("设置产品权限", 
                () => new[] { ultGridHelper.EXGetActiveRowID(this.ultGrid, _strPrimaryKey) });
        }

        private void InitData()
        {
        }

		#endregion
		
		#region 查询、新增、修改、删除数据

		/// <summary>
		/// 查询数据
		/// </summary>
		protected override void QueryData(string id)
        {
            // Clearing first stops conditions from earlier queries from piling up as duplicates on
            // every refresh.
            this._ConditionList.Clear();
            this._ConditionList.AddControl(this.infoCustomerName, "客户名称", true);
            this._ConditionList.AddControl(this.infoCustomerPName, "客户助记码", true);
            // "Customer" must equal dtCustomer.TableName and the grid band name, or the results
            // will not land in the table the grid is bound to.
            base.DoQuery(ds, "Customer", "bas.v_Customer", "客户ID", id);
        }
        
		#endregion
    }
}
