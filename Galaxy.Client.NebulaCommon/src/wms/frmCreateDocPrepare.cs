/*
 * Collects a customer, warehouse and document type before a document is created; the constructor's
 * category picks outbound (1) or stock-adjustment (2) types. Choosing a warehouse looks up its
 * storage company and shows it read-only. Next validates the three choices and closes with
 * DialogResult.OK, after which callers read them through the properties.
 */
using Galaxy.Base;
using Galaxy.Client.Crab;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.Data.Hospital;
using Galaxy.Client.NebulaCommon.Properties;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Galaxy.Client.NebulaCommon.wms
{
    /// <summary>
    /// 单据生成准备
    /// </summary>
    public partial class frmCreateDocPrepare : Form
    {
        private int DOC_CATEGORY;
        public string CustomerID
        {
            // Read after the dialog returns OK, when btnNextClick has checked that a customer is
            // chosen.
            get { return info客户名称.Value.ToString(); }
        }
        public string CustomerName
        {
            get { return info客户名称.Text; }
        }
        public string WarehouseID
        {
            get { return info仓库.Value.ToString(); }
        }
        public string WarehouseName
        {
            get { return info仓库.Text; }
        }
        public string DocCategoryID
        {
            get { return info单据类型.Value.ToString(); }
        }
        public string DocCategoryName
        {
            get { return info单据类型.Text; }
        }
        public string WHCustomerID
        {
            get { return info仓储公司.Tag.ToString(); }
        }
        public string WHCustomerName
        {
            get { return info仓储公司.Text; }
        }

        public frmCreateDocPrepare(int DOC_CATEGORY)
        {
            InitializeComponent();
            this.DOC_CATEGORY = DOC_CATEGORY;
            this.InitForm();
            this.InitEvent();
        }

        private void InitForm()
        {
            // Subscribed before the warehouse list is set up, so a value set during
            // ExToUserWarehouse also refreshes the storage company.
            info仓库.ValueChanged += (e, f) => { AutoUpdateWHCompany(); };

            //仓库下拉配置
            info仓库.ExToUserWarehouse(info客户名称,true);
            //客户下拉配置
            info客户名称.ExToUserRoleCustomers("仓储");//过滤掉非仓储公司
            // Values other than 1 or 2 leave the type list and its label as designed.
            if (DOC_CATEGORY == 1)
            {
                info单据类型.EXToDocCategory(Enums.DocCategory.出库, true);//单据类型-出库
                lb_单据类型.Text = "出库单类型";
            }
            if (DOC_CATEGORY == 2)
            {
                info单据类型.EXToDocCategory(Enums.DocCategory.库存调整, true);//单据类型-调整单
                lb_单据类型.Text = "调整单类型";
            }
        }

        private void InitEvent()
        {
            btnNext.Click += (e, f) => { btnNextClick(); };
        }

        private void AutoUpdateWHCompany()
        {
            // An empty warehouse clears the company display and skips the query.
            if (info仓库.EXIsEmpty()) { info仓储公司.EXSetValue(null, null); return; }
            // Converting to Int64 keeps the formatted query numeric; the first matching row's
            // company ID is used.
            var company_id = DBNebula.GetDataTable(string.Format("select * from [wms].[Warehouse] where [wh_WarehouseID]={0}", Convert.ToInt64(info仓库.Value))).Rows[0]["wh_WHCompanyID"].ToString();
            var company_name = Customer.GetName(company_id);
            info仓储公司.EXSetValue(company_name, company_id);
        }
        private void btnNextClick()
        {
            try
            {
                info客户名称.EXCheckEmpty("请选择客户");
                info仓库.EXCheckEmpty("请选择仓库");
                info单据类型.EXCheckEmpty("请选择出库单类型");
                // A failed check above raises an exception caught below, so DialogResult stays
                // unset and the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }
    }
}
