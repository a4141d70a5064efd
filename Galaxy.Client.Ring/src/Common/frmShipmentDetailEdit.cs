/*
 * Lets the user edit one shipment detail record in a modal dialog. ShowForm stores the record ID,
 * attaches a Save button, configures the editors, fills them from the neb.v_ShipmentDetail view,
 * and opens the dialog only if that load succeeds. On Save, VerifyData checks the required fields,
 * and SaveData packs every editor into an XML document whose element names follow the view's
 * column names. When an ID is present, it passes that XML to neb.p_ShipmentDetail_Update. The
 * dialog closes with OK only when the whole save path runs without an exception.
 */
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.Ring.Common
{
    public partial class frmShipmentDetailEdit : Galaxy.Client.NebulaCommon.FormBase.frmBaseEdit
    {
        /// <summary>
        /// Shared by LoadData and SaveData. While it stays empty or whitespace, no row is read and
        /// no update procedure is called.
        /// </summary>
        private string _id = string.Empty;
        public frmShipmentDetailEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The call order matters. The button and the editor setup exist before LoadData writes
        /// into the editors, and a failed load returns Cancel without ever showing the window.
        /// </summary>
        public override DialogResult ShowForm(params string[] args)
        {
            // args must hold at least one element. With an empty array this index throws before
            // any setup, and ShowForm does not catch it.
            _id = args[0];

            InitEvent();
            InitForm();
            // A false result means LoadData has already shown its error, so the caller just sees
            // Cancel.
            if (!LoadData()) return DialogResult.Cancel;

            return ShowDialog();
        }
        private void InitEvent()
        {
            // The Save button is the only path into SaveData. The label is picked per UI language
            // by App.LanguageText.
            AddButton(App.LanguageText("保存", "Save"), SaveData);
        }
        /// <summary>
        /// It runs before LoadData, so the combo lists and numeric formats are in place when values
        /// arrive. Both dates start as null and stay that way when no record is loaded.
        /// </summary>
        private void InitForm()
        {
            // Both currency editors share the same setup. Origin is loaded and saved by its value,
            // while the two currencies go through their Text.
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_COUNTRY(infoYuanChanDi, true);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_CURRENCY(infoCurrency, true);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_CURRENCY(infoCurrencyOther, true);


            // Quantity, price, amounts and weights are all given the arguments 8, 4.
            ultNumericEdtiorHelper.EXToDouble(infoQty, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoUnitPrice, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoAmount, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoAmountOther, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoNW, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoGW, 8, 4);
            // The three invoice totals take 10 as the first argument instead of 8.
            ultNumericEdtiorHelper.EXToDouble(infoInvoiceAmount, 10, 4);
            ultNumericEdtiorHelper.EXToDouble(infoInvoiceWeight, 10, 4);
            ultNumericEdtiorHelper.EXToDouble(infoInvoicePackage, 10, 4);

            ultDateHelper.EXSetValue(infoManuDate, null);
            ultDateHelper.EXSetValue(infoExpireDate, null);
        }
        /// <summary>
        /// Returns true either when the single row was copied into the editors or when there is no
        /// ID to load. Returns false after showing the message of any exception.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                // A blank ID skips the query entirely, so the form opens with only the InitForm
                // defaults.
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    // The ID is parsed as a long before it goes into the SQL text. An ID such as
                    // "abc" throws FormatException, which is caught below, so the dialog is never
                    // shown.
                    DataTable dt = DBNebula.GetDataTable($@"SELECT * FROM neb.v_ShipmentDetail WHERE 委托单明细ID={long.Parse(_id)}");
                    // Both zero rows and duplicate rows count as missing. For example, a count of
                    // 2 throws here, just as 0 does.
                    if (dt.Rows.Count != 1) throw new Exception(App.LanguageText("委托单明细记录不存在!", "Shipment detail data is not existed!"));

                    DataRow dr = dt.Rows[0];

                    // The raw string ID is shown as it is, not the value read back from the row.
                    infoDetailID.Value = _id;
                    ultTextEditorHelper.EXSetValue(infoXuHao, dr, "序号");
                    ultTextEditorHelper.EXSetValue(infoFlag, dr, "标识");
                    // Two columns are passed for the product. SaveData later sends infoProduct.Tag
                    // as 产品ID and infoProduct.Value as 产品名称.
                    ultTextEditorHelper.EXSetValue(infoProduct, dr, "中文品名", "产品ID");
                    ultTextEditorHelper.EXSetValue(infoSKU, dr, "客户货号");
                    ultTextEditorHelper.EXSetValue(infoHSNO, dr, "税则号列");
                    // The currency is matched by display text, which mirrors SaveData writing
                    // infoCurrency.Text. The other currency field follows the same pattern.
                    ultComboEditorHelper.EXSetText(infoCurrency, dr, "货币");
                    ultNumericEdtiorHelper.EXSetValue(infoQty, dr, "数量");
                    ultNumericEdtiorHelper.EXSetValue(infoUnitPrice, dr, "单价");
                    ultNumericEdtiorHelper.EXSetValue(infoAmount, dr, "金额");
                    ultComboEditorHelper.EXSetValue(infoYuanChanDi, dr, "原产地代码");
                    ultTextEditorHelper.EXSetValue(infoSerialNumber, dr, "序列号");
                    ultTextEditorHelper.EXSetValue(infoPiHao, dr, "批号");
                    ultTextEditorHelper.EXSetValue(infoGYSPiHao, dr, "供应商批号");
                    ultNumericEdtiorHelper.EXSetValue(infoNW, dr, "净重");
                    ultNumericEdtiorHelper.EXSetValue(infoGW, dr, "毛重");
                    ultTextEditorHelper.EXSetValue(infoSONo, dr, "销售订单号");
                    ultTextEditorHelper.EXSetValue(infoSOItemNo, dr, "销售订单项号");
                    ultTextEditorHelper.EXSetValue(infoPONo, dr, "采购订单号");
                    ultTextEditorHelper.EXSetValue(infoPOItemNo, dr, "采购订单项号");
                    ultTextEditorHelper.EXSetValue(infoInvoiceNo, dr, "发票号");
                    ultDateHelper.EXSetValue(infoInvoiceDate, dr, "发票日期");
                    ultNumericEdtiorHelper.EXSetValue(infoInvoiceAmount, dr, "发票总金额");
                    ultNumericEdtiorHelper.EXSetValue(infoInvoiceWeight, dr, "发票总重量");
                    ultNumericEdtiorHelper.EXSetValue(infoInvoicePackage, dr, "发票总件数");
                    ultDateHelper.EXSetValue(infoManuDate, dr, "生产日期");
                    ultDateHelper.EXSetValue(infoExpireDate, dr, "有效期");
                    ultTextEditorHelper.EXSetValue(infoXiangHao, dr, "箱号");
                    ultTextEditorHelper.EXSetValue(infoTuoPanHao, dr, "托盘号");
                    ultTextEditorHelper.EXSetValue(infoPlant, dr, "工厂");
                    ultTextEditorHelper.EXSetValue(infoDeliveryNo, dr, "发运单号");
                    ultTextEditorHelper.EXSetValue(infoDeliveryItemNo, dr, "发运单项号");
                    ultTextEditorHelper.EXSetValue(infoIncoTerm, dr, "成交方式");
                    ultTextEditorHelper.EXSetValue(infoSoldToParty, dr, "采购方代码");
                    ultTextEditorHelper.EXSetValue(infoSoldToName, dr, "采购方名称");
                    ultTextEditorHelper.EXSetValue(infoShipToParty, dr, "收货方代码");
                    ultTextEditorHelper.EXSetValue(infoShipToName, dr, "收货方名称");
                    ultTextEditorHelper.EXSetValue(infoSerialNumber, dr, "序列号");
                    ultComboEditorHelper.EXSetText(infoCurrencyOther, dr, "其它货币");
                    ultNumericEdtiorHelper.EXSetValue(infoAmountOther, dr, "其它金额");
                    ultTextEditorHelper.EXSetValue(infoRemark, dr, "备注");
                    ultTextEditorHelper.EXSetValue(infoCusDef1, dr, "自定义1");
                    ultTextEditorHelper.EXSetValue(infoCusDef2, dr, "自定义2");
                    ultTextEditorHelper.EXSetValue(infoCusDef3, dr, "自定义3");
                    ultTextEditorHelper.EXSetValue(infoCusDef4, dr, "自定义4");
                    ultTextEditorHelper.EXSetValue(infoCusDef5, dr, "自定义5");
                    ultTextEditorHelper.EXSetValue(infoCusDef6, dr, "自定义6");
                    ultTextEditorHelper.EXSetValue(infoCusDef7, dr, "自定义7");
                    ultTextEditorHelper.EXSetValue(infoCusDef8, dr, "自定义8");
                    ultTextEditorHelper.EXSetValue(infoCusDef9, dr, "自定义9");
                    ultTextEditorHelper.EXSetValue(infoCusDef10, dr, "自定义10");
                    ultTextEditorHelper.EXSetValue(infoCusDef11, dr, "自定义11");
                    ultTextEditorHelper.EXSetValue(infoCusDef12, dr, "自定义12");
                    ultTextEditorHelper.EXSetValue(infoCusDef13, dr, "自定义13");
                    ultTextEditorHelper.EXSetValue(infoCusDef14, dr, "自定义14");
                    ultTextEditorHelper.EXSetValue(infoCusDef15, dr, "自定义15");
                    ultTextEditorHelper.EXSetValue(infoCusDef16, dr, "自定义16");
                    ultTextEditorHelper.EXSetValue(infoCusDef17, dr, "自定义17");
                    ultTextEditorHelper.EXSetValue(infoCusDef18, dr, "自定义18");
                    ultTextEditorHelper.EXSetValue(infoCusDef19, dr, "自定义19");
                    ultTextEditorHelper.EXSetValue(infoCusDef20, dr, "自定义20");
                }

                // Reached both after a full load and when the ID is blank.
                return true;
            }
            catch (Exception exp)
            {
                App.ShowError(exp.Message);
                return false;
            }
        }
        /// <summary>
        /// Wired to the Save button. Any exception from the permission check, VerifyData, XML
        /// building or the procedure call lands in the catch. DialogResult then stays unset and the
        /// dialog remains open for correction.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Runs before validation, so this check is made before any field is examined.
                User.HasPermission("", true);

                // If one of its checks throws, nothing below runs, no XML is built and the
                // database is not touched.
                VerifyData();

                // Start must come before the first WriteElementString, and Finish before GetXml.
                // Element names reuse the view's column names, so the procedure can match them
                // field by field.
                xmlHelper xh = new xmlHelper();
                xh.Start();

                xh.WriteElementString("序号", infoXuHao.Value);
                // The product ID travels in the editor's Tag and not its visible value. Because
                // the editor is read-only, the ID cannot change in this dialog.
                xh.WriteElementString("产品ID", infoProduct.Tag);
                xh.WriteElementString("标识", infoFlag.Value);
                xh.WriteElementString("产品名称", infoProduct.Value);
                xh.WriteElementString("数量", infoQty.Value);
                // The currency is sent as combo Text, the same form LoadData used to select it.
                xh.WriteElementString("货币", infoCurrency.Text);
                xh.WriteElementString("金额", infoAmount.Value);
                xh.WriteElementString("单价", infoUnitPrice.Value);
                xh.WriteElementString("原产地代码", infoYuanChanDi.Value);
                xh.WriteElementString("序列号", infoSerialNumber.Value);
                xh.WriteElementString("批号", infoPiHao.Value);
                xh.WriteElementString("供应商批号", infoGYSPiHao.Value);
                xh.WriteElementString("净重", infoNW.Value);
                xh.WriteElementString("毛重", infoGW.Value);
                xh.WriteElementString("采购订单号", infoPONo.Value);
                xh.WriteElementString("采购订单项号", infoPOItemNo.Value);
                xh.WriteElementString("销售订单号", infoSONo.Value);
                xh.WriteElementString("销售订单项号", infoSOItemNo.Value);
                xh.WriteElementString("发票号", infoInvoiceNo.Value);
                xh.WriteElementString("发票日期", infoInvoiceDate.Value);
                xh.WriteElementString("发票总金额", infoInvoiceAmount.Value);
                xh.WriteElementString("发票总重量", infoInvoiceWeight.Value);
                xh.WriteElementString("发票总件数", infoInvoicePackage.Value);
                xh.WriteElementString("生产日期", infoManuDate.Value);
                xh.WriteElementString("有效期", infoExpireDate.Value);
                xh.WriteElementString("箱号", infoXiangHao.Value);
                xh.WriteElementString("托盘号", infoTuoPanHao.Value);
                xh.WriteElementString("工厂", infoPlant.Value);
                xh.WriteElementString("发运单号", infoDeliveryNo.Value);
                xh.WriteElementString("发运单项号", infoDeliveryItemNo.Value);
                xh.WriteElementString("成交方式", infoIncoTerm.Value);
                xh.WriteElementString("采购方代码", infoSoldToParty.Value);
                xh.WriteElementString("采购方名称", infoSoldToName.Value);
                xh.WriteElementString("收货方代码", infoShipToParty.Value);
                xh.WriteElementString("收货方名称", infoShipToName.Value);
                xh.WriteElementString("其它货币", infoCurrencyOther.Text);
                xh.WriteElementString("其它金额", infoAmountOther.Value);
                // From here on, the remark and the twenty custom fields pass the editor itself
                // rather than its Value, using a different WriteElementString overload.
                xh.WriteElementString("备注", infoRemark);
                xh.WriteElementString("自定义1", infoCusDef1);
                xh.WriteElementString("自定义2", infoCusDef2);
                xh.WriteElementString("自定义3", infoCusDef3);
                xh.WriteElementString("自定义4", infoCusDef4);
                xh.WriteElementString("自定义5", infoCusDef5);
                xh.WriteElementString("自定义6", infoCusDef6);
                xh.WriteElementString("自定义7", infoCusDef7);
                xh.WriteElementString("自定义8", infoCusDef8);
                xh.WriteElementString("自定义9", infoCusDef9);
                xh.WriteElementString("自定义10", infoCusDef10);
                xh.WriteElementString("自定义11", infoCusDef11);
                xh.WriteElementString("自定义12", infoCusDef12);
                xh.WriteElementString("自定义13", infoCusDef13);
                xh.WriteElementString("自定义14", infoCusDef14);
                xh.WriteElementString("自定义15", infoCusDef15);
                xh.WriteElementString("自定义16", infoCusDef16);
                xh.WriteElementString("自定义17", infoCusDef17);
                xh.WriteElementString("自定义18", infoCusDef18);
                xh.WriteElementString("自定义19", infoCusDef19);
                xh.WriteElementString("自定义20", infoCusDef20);
                xh.Finish();
                string strXml = xh.GetXml();

                // Without an ID the XML is built but never sent, and the code still falls through
                // to the OK result.
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    DBNebula.ExecUpdateProc("neb.p_ShipmentDetail_Update", _id, strXml);
                }

                // Setting DialogResult on a modal form closes it, so ShowDialog in ShowForm
                // returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exp)
            {
                // Only the exception message is shown. The form stays open with the user's edits
                // intact.
                App.ShowError(exp.Message);
            }
        }
        /// <summary>
        /// There are five required fields, checked in this order. The first empty one decides which
        /// message the user sees, so origin is always reported before currency, quantity, amount
        /// and net weight.
        /// </summary>
        private void VerifyData()
        {
            ultComboEditorHelper.EXCheckEmpty(infoYuanChanDi, App.LanguageText("请设置原产地", "Country cannot be empty"));
            ultComboEditorHelper.EXCheckEmpty(infoCurrency, App.LanguageText("请设置货币", "CURR cannot be empty"));
            ultNumericEdtiorHelper.EXCheckEmpty(infoQty, App.LanguageText("请设置数量", "Qty cannot be empty"));
            ultNumericEdtiorHelper.EXCheckEmpty(infoAmount, App.LanguageText("请设置金额", "Amt cannot be empty"));
            ultNumericEdtiorHelper.EXCheckEmpty(infoNW, App.LanguageText("请设置净重", "NetWT cannot be empty"));
        }
    }
}
