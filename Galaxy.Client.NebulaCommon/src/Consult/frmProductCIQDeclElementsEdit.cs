/*
 * Shows a read-only dialog with one product's customer details and its inspection declaration
 * elements. ShowForm stores the id from its first argument, then calls LoadData, which reads the
 * product view and the declaration view and copies the first declaration row into the read-only
 * editors. The dialog is shown only when LoadData succeeds; otherwise Cancel is returned and the
 * dialog never opens.
 */
using Galaxy.Client.Environment.ControlExtend;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.NebulaCommon.Consult
{
    public partial class frmProductCIQDeclElementsEdit : FormBase.frmBaseEdit
    {
        /// <summary>
        /// If this is empty or whitespace, LoadData skips all queries and still returns true, so
        /// the dialog opens with every field blank.
        /// </summary>
        string _id = string.Empty;
        public frmProductCIQDeclElementsEdit()
        {
            InitializeComponent();
        }

        public override DialogResult ShowForm(params string[] args)
        {
            // args must hold at least one element; the value is stored untrimmed.
            _id = args[0];

            InitEvent();
            InitForm();

            // LoadData has already shown the error, so the dialog is not opened.
            if (!LoadData()) return DialogResult.Cancel;

            return this.ShowDialog();
        }

        private void InitEvent()
        {
        }

        private void InitForm()
        {
        }

        private bool LoadData()
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    long productId;
                    // An id that is not a number, such as "12a", is reported with the same message
                    // as a missing product.
                    if (!long.TryParse(_id.Trim(), out productId)) throw new Exception("产品信息记录不存在!");
                    //产品数据
                    DataTable dtProduct = DBNebula.GetDataTable(string.Format("SELECT * FROM wms.v_Product WHERE 产品ID={0}", productId));
                    // This checks only that the product exists; none of its columns are displayed.
                    if (dtProduct.Rows.Count == 0) throw new Exception("产品信息记录不存在!");
                    //产品商检申报要素数据
                    DataTable dtProductCIQDeclElements = DBNebula.GetDataTable(string.Format("SELECT * FROM wms.v_ProductCIQDeclElements WHERE 产品ID={0}", productId));
                    if (dtProductCIQDeclElements.Rows.Count == 0) throw new Exception("产品商检申报要素信息记录不存在!");
                    // If several rows match, only the first one is shown.
                    DataRow row = dtProductCIQDeclElements.Rows[0];

                    // Shows the raw argument, not the parsed number, so " 42 " keeps its spaces.
                    infoProductID.Value = _id;
                    //客户ID
                    infoCustomerID.EXSetValue(row, "客户ID");
                    //客户名称
                    infoCustomerName.EXSetValue(row, "客户名称");
                    //客户助记码
                    infoCustomerPinyin.EXSetValue(row, "客户助记码");
                    //客户货号
                    infoSKU.EXSetValue(row, "客户货号");
                    //客户产品品名
                    infoCNName.EXSetValue(row, "中文品名");
                    //客户产品品牌
                    infoBrand.EXSetValue(row, "品牌");
                    //客户产品规格
                    infoSpec.EXSetValue(row, "规格型号");
                    //税则号列
                    infoHSNo.EXSetValue(row, "税则号列");
                    //CIQ扩展码
                    infoCIQExtCode.EXSetValue(row, "CIQ扩展码");
                    //CIQ代码
                    infoCIQCode.EXSetValue(row, "CIQ代码");
                    //CIQ申报品名
                    infoCIQDescription.EXSetValue(row, "商检申报品名");
                    //CIQ申报规格
                    infoCIQSpec.EXSetValue(row, "商检申报规格");
                }

                return true;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);

                return false;
            }
        }
    }
}
