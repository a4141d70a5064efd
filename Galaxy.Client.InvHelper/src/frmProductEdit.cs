/*
 * Modal edit dialog for one product, used both to create and to change a record. ShowForm takes
 * the product ID as its first argument, where an empty string means a new product. It then wires
 * the Save button and calls LoadData before showing the dialog. SaveData validates the inputs,
 * packs them into XML and sends them to the insert or update procedure depending on ProductID,
 * then closes the dialog with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.InvHelper
{
    using Base = Galaxy.Client.Smart.Base;

    /// <summary>
    /// 商品信息编辑窗口
    /// </summary>
    public partial class frmProductEdit : frmEdit
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmProductEdit()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Set only by ShowForm; an empty value selects new-product mode in both LoadData and
        /// SaveData.
        /// </summary>
        private string ProductID = "";
        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <returns></returns>
        public DialogResult ShowForm(params string[] args)
        {
            ProductID = args[0];
            InitForm();

            InitEvent();

            // If loading fails, the error has already been shown, and Cancel is returned without
            // the dialog ever opening.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return this.ShowDialog();

        }
        /// <summary>
        /// 初始化窗口
        /// </summary>
        void InitForm()
        {
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {
            this.AddButton("保存",() =>
            {
                SaveData();
            });


        }
        /// <summary>
        /// 加载数据
        /// </summary>
        bool LoadData()
        {
            try
            {
                if (ProductID != "")
                {
                    // long.Parse makes a non-numeric ID throw, which the catch turns into an error
                    // message and a false result.
                    DataTable dt = SQL.GetDataTable
                    (
                        string.Format("select * from invHelper.v_Products where 商品ID={0}", long.Parse(ProductID))
                    );

                    // Exactly one row is required; zero rows or more than one are both reported as
                    // a missing product.
                    if (dt == null || dt.Rows.Count!=1)
                    {
                        throw new Exception("商品不存在!");
                    }
                    DataRow row = dt.Rows[0];
                    infoProCode.Value = row["商品编码"];
                    infoProName.Value = row["商品名称"];
                    infoProFLBM.Value = row["税收分类编码"];
                    infoRemark.Value = row["备注"];

                }


                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
                return false;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        void SaveData()
        {
            try
            {
                // Name and tax category code are checked before any XML is built; code and remark
                // may be blank.
                ultTextEditorHelper.GXCheckEmptyInput(infoProName, "客户名称不能为空", false);
                ultTextEditorHelper.GXCheckEmptyInput(infoProFLBM, "税收分类编码不能为空", false);

                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("商品");
                xml.WriteElementString("公司ID", CompanyInfo.CompanyID);
                xml.WriteElementString("商品编码", infoProCode.Value);
                xml.WriteElementString("商品名称", infoProName.Value);
                xml.WriteElementString("税收分类编码", infoProFLBM.Value);
                xml.WriteElementString("备注", infoRemark.Value);
                xml.ElementFinish();
                xml.Finish();

                string strXml = xml.GetXml();

                if (ProductID == "")
                {
                    // outID receives the new product's ID by ref from the insert procedure.
                    SQL.ExecProc2("invHelper.p_Product_Insert",
                        "", strXml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("invHelper.p_Product_Update",
                        ProductID, strXml);

                }

                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog so ShowDialog returns OK; on any
                // exception the dialog stays open for correction.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

    }
}
