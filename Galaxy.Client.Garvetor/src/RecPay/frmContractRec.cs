/*
 * Loads business receivable rows from jck.v_BusinessRec into ds and shows them newest first by
 * 业务应收ID. Callers must call INITFORM after construction. It stores the business-type category,
 * runs the base setup, wires the buttons and the grid handler, configures the grid and filter
 * editors, then runs the first query. Each QueryData call rebuilds the condition list from the
 * current filter controls before calling DoQuery.
 */
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.RecPay
{
    public partial class frmContractRec : Galaxy.Client.Smart.FormBase.frmQuery
    {
        private string impexpCategory = "";
        public frmContractRec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any value other than "imp", "exp" or "others", including the default empty string, adds
        /// no business-type filter.
        /// </summary>
        public void INITFORM(string impexpCategory = "")
        {
            this.impexpCategory = impexpCategory;
            //必须用基类的方法
            base.InitForm();

            InitEvent();

            //表格初始化须放在InitForm()之后
            _formFX.MenuGridOperationButton.Visible = false;
            _strPrimaryKey = "业务应收ID";
            _strRemarkCategory = "";
            ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "合同ID,所属公司");
            ultGridHelper.GXSetColumnNumeric(ultGrid, "支付金额,2");
            ultGridHelper.GXSetColumnHidden(ultGrid, "客户ID,所属公司ID");

            // dtHelper is assigned here and read by QueryData, so the first query must come after
            // this line.
            dtHelper = ultDateHelper.SetDateRange(chkDT, infoDT1, infoDT2, -60);
            ultComboEditorHelper.GXToCompany(infoCompany, "Garvetor", true, true);
            ultTextEditorHelper.GXToUser(infoUser, false, false);

            //刷新数据
            base.QueryData();
        }

        protected override void QueryData(string id)
        {
            // Cleared on each query so conditions from the previous run don't pile up.
            _ConditionList.Clear();
            _ConditionList.AddCustomer(infoCustomer);
            _ConditionList.AddCompany(infoCompany);

            if (this.infoUser.Text != "")
            {
                // The user ID is read from Tag, and only when the editor shows text.
                _ConditionList.Add("业务员ID", this.infoUser.Tag.ToString(), false);
            }
            _ConditionList.AddDate(dtHelper, "更新时间");

            // Each category maps to a fixed pair of type IDs; for example, "exp" adds "业务类型ID in
            // (7,8)".
            if (impexpCategory == "imp")
            {
                _ConditionList.Add("业务类型ID in (5,6)");
            }
            else if (impexpCategory == "exp")
            {
                _ConditionList.Add("业务类型ID in (7,8)");
            }
            else if (impexpCategory == "others")
            {
                _ConditionList.Add("业务类型ID in (25,26)");
            }
            _ConditionList.AddUserCondition("业务员ID", "Garvetor");

            DoQuery(ds, ds.v_BusinessRec.TableName, "jck.v_BusinessRec", "业务应收ID desc", id);
        }

        private void InitEvent()
        {
            AddNewButton<frmContractRecEdit>();
            _formFX.MenuNewButton.Text = "添加应收";
            AddDeleteButton("p_BusinessRec_Delete", "是否删除该笔应收？");
            _formFX.MenuDeleteButton.Text = "删除应收";

            ultGridHelper.GXBindCellButtonClick(this.ultGrid);
            this.ultGrid.ClickCellButton += delegate(object sender, CellEventArgs e)
            {
                // Only 合同ID cells react; their displayed text is passed as the contract to open.
                if (e.Cell.Column.Key == "合同ID") {
                    app.ShowFrmContract(e.Cell.Text);
                }
            };
        }
    }
}
