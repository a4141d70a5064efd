/*
 * Gathers stock criteria for creating an inventory check document and sends them to the database.
 * InitForm fills the lookups and status lists once, after the designer has built the controls.
 * btnNext_Click then reads those controls and builds a WHERE-style filter string from the chosen
 * conditions. It wraps that filter, with the warehouse, customer and company IDs, in one XML
 * element and passes it to the stored procedure p_wmsInventoryCheck_InsertSmart.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Base;

namespace Galaxy.Client.Brarevel.Inventory
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmInventoryCheckHelper : System.Windows.Forms.Form
    {
        public frmInventoryCheckHelper()
        {
            InitializeComponent();
            // InitForm fills controls that InitializeComponent creates, so it must run second.
            InitForm();
        }
        private void InitForm()
        {
            try
            {
                ultTextEditorHelper.GXToCompany(infoBelongCompany, true, "");
                // Tag holds the company ID that btnNext_Click writes into the filter and the XML.
                // Text is what its empty check tests.
                infoBelongCompany.Tag = UserManagement.CurrentUser.UserCompanyIntID;
                infoBelongCompany.Text = UserManagement.CurrentUser.UserCompanyName;

                ultTextEditorHelper.GXToCustomer(infoCustomer, true, false);

                App.GXToWareHouse(infoWarehouse, true);

                // Index 0 of each status list means no restriction. btnNext_Click adds a clause
                // only when the text equals one of the other two items.
                infoCustomsStatus.Items.Add("不限");
                infoCustomsStatus.Items.Add("未税");
                infoCustomsStatus.Items.Add("已税");
                infoCustomsStatus.SelectedIndex = 0;

                infoFreezeStatus.Items.Add("不限");
                infoFreezeStatus.Items.Add("解冻");
                infoFreezeStatus.Items.Add("冻结");
                infoFreezeStatus.SelectedIndex = 0;

                infoGoodsStatus.Items.Add("不限");
                infoGoodsStatus.Items.Add("良品");
                infoGoodsStatus.Items.Add("坏品");
                infoGoodsStatus.SelectedIndex = 0;

                // Making infoLoc nullable lets it stay empty, and btnNext_Click then adds no
                // location condition.
                infoLoc.Nullable = true;
                infoLoc.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
                App.GXToLocation(infoLoc, true);

                infoWorkFlowID.Nullable = true;
            }
            catch (Exception f1)
            {
                // A failure while loading is only shown as a message, and the form still opens
                // with whatever was filled.
                Base.ShowInfo(f1.Message);
            }
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Failed checks throw so the shared catch below shows the text, and DialogResult
                // is left unset.
                if (infoCustomer.Text == "")
                {
                    Exception key = new Exception("请选择客户!");
                    throw key;
                }

                if (infoBelongCompany.Text == "")
                {
                    Exception key = new Exception("请选择所属公司!");
                    throw key;
                }

                // Starting with "1=1" lets every condition be appended as " and ...". For example,
                // customer Tag 5, company Tag 2 and 未税 give "1=1 and 客户ID=5 and 所属公司ID=2 and
                // 未税已税='未税'".
                string filter = "1=1";
                filter += string.Format(" and 客户ID={0}",infoCustomer.Tag.ToString());//客户条件
                filter += string.Format(" and 所属公司ID={0}", infoBelongCompany.Tag.ToString());//所属公司ID

                if (infoCustomsStatus.Text == "未税" || infoCustomsStatus.Text == "已税")
                {
                    filter += string.Format(" and 未税已税='{0}'",infoCustomsStatus.Text);
                }

                if (infoFreezeStatus.Text == "冻结" || infoFreezeStatus.Text == "解冻")
                {
                    filter += string.Format(" and 冻结解冻='{0}'",infoFreezeStatus.Text);
                }

                if (infoGoodsStatus.Text == "良品" || infoGoodsStatus.Text == "坏品")
                {
                    filter += string.Format(" and 良品坏品='{0}'" ,infoGoodsStatus.Text);
                }

                if (infoLoc.SelectedItem != null && infoLoc.SelectedItem.DataValue.ToString() != "")
                {
                    filter += string.Format(" and 库位ID={0}", infoLoc.SelectedItem.DataValue.ToString());
                }

                if (infoLotNo.Text != "")
                {
                    // Doubling single quotes keeps a quote in the text from ending the literal, so
                    // O'Neil becomes 'O''Neil'.
                    filter += string.Format(" and 批号='{0}'", infoLotNo.Text.Replace("'", "''"));
                }
                if (infoBLNo.Text != "")
                {
                    filter += string.Format(" and 运单号='{0}'", infoBLNo.Text.Replace("'", "''"));
                }
                if (infoCusDecNo.Text != "")
                {
                    filter += string.Format(" and 备案清单号='{0}'", infoCusDecNo.Text.Replace("'", "''"));
                }
                if (infoCusPONo.Text != "")
                {
                    filter += string.Format(" and 客户订单号='{0}'", infoCusPONo.Text.Replace("'", "''"));
                }
                // An empty numeric editor may report null or DBNull, and both mean no condition.
                if (infoWorkFlowID.Value != null && infoWorkFlowID.Value != DBNull.Value)
                {
                    filter += string.Format(" and 业务跟踪号={0}",infoWorkFlowID.Value.ToString());
                }

                // The filter travels as one text value inside the XML, next to the IDs it already
                // contains.
                xmlHelper xml = new xmlHelper();
                xml.Start();
                    xml.ElementStart("智能新增");
                    xml.WriteElementString("仓库ID", infoWarehouse.SelectedItem.DataValue.ToString());
                    xml.WriteElementString("盘点条件", filter);
                    xml.WriteElementString("客户ID", infoCustomer.Tag.ToString());
                    xml.WriteElementString("所属公司ID", infoBelongCompany.Tag.ToString());
                    xml.ElementFinish();
                xml.Finish();

                string xmlContent = xml.GetXml();

                SQL.ExecProc2("p_wmsInventoryCheck_InsertSmart", "", xmlContent);
                //完成向导操作
                Base.ShowInfo("智能新增向导成功为您创建了一个盘点单!");
                // This is reached only when the procedure call threw nothing. Under ShowDialog, it
                // closes the form with OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception f1)
            {
                Base.ShowInfo(f1.Message);
            }
        }
    }
}
