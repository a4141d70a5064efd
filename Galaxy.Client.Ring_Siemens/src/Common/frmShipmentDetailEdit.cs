/*
 * Edits one shipment detail row. ShowForm takes the row ID as its first argument, adds a save
 * button, prepares the combo and numeric editors, copies the matching row of neb.v_ShipmentDetail
 * into the editors, and shows the modal dialog only if that load succeeded. Saving validates
 * required fields, writes the editor values as XML elements named after the view's columns, and
 * passes the ID and the XML to an update procedure. The id field links loading and saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon;
using Infragistics.Win.UltraWinEditors;
namespace Galaxy.Client.Ring_Siemens.Common
{
    public partial class frmShipmentDetailEdit : NebulaCommon.FormBase.frmBaseEdit
    {
        /// <summary>
        /// Set by ShowForm from args[0]. An empty string skips both the query and the update.
        /// </summary>
        private string id = "";

        #region 构造函数

        public frmShipmentDetailEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With no arguments, args[0] throws before any setup happens.
        /// </summary>
        public override DialogResult ShowForm(params string[] args)
        {
            id = args[0];

            // InitForm runs before LoadData so the editors are configured before values are
            // written into them. A failed load returns Cancel without ever showing the form.
            InitEvent();
            InitForm();
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return ShowDialog();
        }


        #endregion


        #region 初始化事件

        private void InitEvent()
        {
            // The button closes nothing itself. SaveData sets DialogResult to OK only on success,
            // which closes the modal dialog; on an error the form stays open.
            this.AddButton("保存", () => { SaveData(); });
        }

        #endregion


        #region 初始化界面

        void InitForm()
        {  
            NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_COUNTRY(infoYuanChanDi, true);
            NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_CURRENCY(infoCurrency, true);
            // All five numeric editors get identical settings, so quantity, price, amount and both
            // weights share one number format.
            ultNumericEdtiorHelper.EXToDouble(infoQty, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoUnitPrice, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoAmount, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoNW, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoGW, 8, 4);
            // Dates start empty so that a form with no loaded row shows no date.
            infoManuDate.Value = null;
            infoExpireDate.Value = null;
        }

        #endregion

        #region 数据加载

        /// <summary>
        ///  加载数据
        /// </summary>
        bool LoadData()
        {
            try
            {
                // With an empty id nothing is queried and the method still returns true.
                if (id != "")
                {
                    long detailId;
                    // Parsing to long before it goes into the SQL text means only a numeric value
                    // reaches the query. A non-numeric ID is reported with the same
                    // record-not-found message.
                    if (!long.TryParse(id, out detailId))
                    {
                        throw new Exception("委托单明细记录不存在!");
                    }
                    DataTable dt = DBNebula.GetDataTable(
                        string.Format("SELECT * FROM neb.v_ShipmentDetail WHERE 委托单明细ID={0}", detailId));
                    // Both zero rows and more than one row raise this error. The catch shows it
                    // and returns false, so ShowForm cancels.
                    if (dt.Rows.Count != 1)
                    {
                        throw new Exception("委托单明细记录不存在!");
                    }
                    DataRow dr = dt.Rows[0];

                    // Shows the raw id string, not a column from the row.
                    infoDetailID.Value = id;
                    ultTextEditorHelper.EXSetValue(infoXuHao, dr, "序号");                    
                    ultTextEditorHelper.EXSetValue(infoBiaoZhi, dr, "标识");
                    // SaveData writes infoProduct.Tag as 产品ID, and no other line here sets Tag, so
                    // this call is what must supply it.
                    ultTextEditorHelper.EXSetValue(infoProduct, dr, "中文品名", "产品ID");
                    ultComboEditorHelper.EXSetValue(infoYuanChanDi, dr, "原产地代码");
                    ultTextEditorHelper.EXSetValue(infoSKU, dr, "客户货号");
                    ultTextEditorHelper.EXSetValue(infoHSNO, dr, "税则号列");
                    ultTextEditorHelper.EXSetValue(infoInvoiceNo, dr, "发票号");
                    ultDateHelper.EXSetValue(infoInvoiceDate, dr, "发票日期");
                    // Currency is set and later saved through its display Text, while origin uses
                    // Value.
                    ultComboEditorHelper.EXSetText(infoCurrency, dr, "货币");                     
                    ultNumericEdtiorHelper.EXSetValue(infoQty, dr, "数量");
                    ultNumericEdtiorHelper.EXSetValue(infoUnitPrice, dr, "单价");
                    ultNumericEdtiorHelper.EXSetValue(infoAmount, dr, "金额");
                    ultNumericEdtiorHelper.EXSetValue(infoNW, dr, "净重");
                    ultNumericEdtiorHelper.EXSetValue(infoGW, dr, "毛重");
                    ultTextEditorHelper.EXSetValue(infoPiHao, dr, "批号");    
                    ultTextEditorHelper.EXSetValue(infoGYSPiHao, dr, "供应商批号");       
                    ultDateHelper.EXSetValue(infoManuDate, dr, "生产日期");
                    ultDateHelper.EXSetValue(infoExpireDate, dr, "有效期");
                    ultTextEditorHelper.EXSetValue(infoXiangHao, dr, "箱号");
                    ultTextEditorHelper.EXSetValue(infoTuoPanHao, dr, "托盘号");
                    ultTextEditorHelper.EXSetValue(infoSellNo, dr, "销售订单号");
                    ultTextEditorHelper.EXSetValue(infoPurNo, dr, "采购订单号");
                }
                return true;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return false;
            }
        }
        #endregion
        #region 数据保存

        /// <summary>
        /// 保存
        /// </summary>
        void SaveData()
        {
            try
            {
                // An exception from the permission check or from VerifyData lands in the catch
                // below before any XML is built. Its message is shown and the dialog stays open.
                User.HasPermission("", true);
                VerifyData();

                xmlHelper xHelper = new xmlHelper();
                xHelper.Start();

                xHelper.WriteElementString("序号", infoXuHao.Value);
                xHelper.WriteElementString("产品ID", infoProduct.Tag);

                xHelper.WriteElementString("标识", infoBiaoZhi.Value);
                // The value loaded from the 中文品名 column is saved under the element 产品名称.
                xHelper.WriteElementString("产品名称", infoProduct.Value);
                xHelper.WriteElementString("数量", infoQty.Value);
                xHelper.WriteElementString("货币", infoCurrency.Text);
                xHelper.WriteElementString("金额", infoAmount.Value);
                xHelper.WriteElementString("单价", infoUnitPrice.Value);
                xHelper.WriteElementString("原产地代码", infoYuanChanDi.Value);
                xHelper.WriteElementString("批号", infoPiHao.Value);
                xHelper.WriteElementString("供应商批号", infoGYSPiHao.Value);
                xHelper.WriteElementString("净重", infoNW.Value);
                xHelper.WriteElementString("毛重", infoGW.Value);
                xHelper.WriteElementString("采购订单号", infoPurNo.Value);
                xHelper.WriteElementString("销售订单号", infoSellNo.Value);
                xHelper.WriteElementString("发票号", infoInvoiceNo.Value);
                xHelper.WriteElementString("发票日期", infoInvoiceDate.Value);
                xHelper.WriteElementString("生产日期", infoManuDate.Value);
                xHelper.WriteElementString("有效期", infoExpireDate.Value);
                xHelper.WriteElementString("箱号", infoXiangHao.Value);
                xHelper.WriteElementString("托盘号", infoTuoPanHao.Value);
                xHelper.Finish();
                string xml = xHelper.GetXml();

                // With an empty id nothing is written, yet DialogResult still becomes OK.
                if (id != "")
                {
                    DBNebula.ExecUpdateProc("neb.p_ShipmentDetail_Update", id, xml);
                }          

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 校验数据
        /// </summary>
        void VerifyData()
        {
            // Only origin, currency, quantity, amount and net weight are checked. Unit price,
            // gross weight and the dates can be saved empty.
            ultComboEditorHelper.EXCheckEmpty(infoYuanChanDi, "请设置原产地");
            ultComboEditorHelper.EXCheckEmpty(infoCurrency, "请设置货币");
            ultNumericEdtiorHelper.EXCheckEmpty(infoQty, "请设置数量");
            ultNumericEdtiorHelper.EXCheckEmpty(infoAmount, "请设置金额");
            ultNumericEdtiorHelper.EXCheckEmpty(infoNW, "请设置净重");
        }

        #endregion

    }
}
