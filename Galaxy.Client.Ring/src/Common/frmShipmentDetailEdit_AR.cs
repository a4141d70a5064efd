/*
 * Shows a modal editor for one shipment detail row, loads it by numeric ID, and writes the edited
 * fields back as XML through a stored procedure. ShowForm stores the ID, adds the Save button,
 * fills the pick lists, loads the row and only then opens the dialog. The HS-code field can only
 * be changed through its button prompt. Each accepted code is looked up in the tariff view and
 * fills the first and second unit combos. SaveData validates the required fields, serialises every
 * field (plus a computed unit price) into one XML document, and closes the dialog with OK once the
 * update call returns without throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.NebulaCommon;
using F = Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper;
using Galaxy.Client.Environment.ControlExtend;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Ring.Common
{
    public class frmShipmentDetailEdit_AR : NebulaCommon.FormBase.frmBaseEdit
    {
        private System.ComponentModel.IContainer components;
        private UltraTextEditor infoDeliveryNo;
        private System.Windows.Forms.Label label54;
        private UltraTextEditor infoCusDef19;
        private UltraTextEditor infoCusDef20;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private UltraTextEditor infoCusDef15;
        private UltraTextEditor infoCusDef13;
        private UltraTextEditor infoCusDef18;
        private System.Windows.Forms.Label label40;
        private UltraTextEditor infoCusDef17;
        private System.Windows.Forms.Label label41;
        private UltraTextEditor infoCusDef16;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private UltraTextEditor infoCusDef9;
        private UltraTextEditor infoCusDef7;
        private UltraTextEditor infoCusDef12;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private UltraTextEditor infoCusDef10;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private UltraTextEditor infoSerialNumber;
        private System.Windows.Forms.Label label32;
        private UltraTextEditor infoCusDef2;
        private UltraTextEditor infoCusDef3;
        private UltraTextEditor infoCusDef1;
        private System.Windows.Forms.Label label22;
        private UltraTextEditor infoCusDef5;
        private System.Windows.Forms.Label label24;
        private UltraTextEditor infoCusDef4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private UltraDateTimeEditor infoInvoiceDate;
        private System.Windows.Forms.Label label12;
        private UltraTextEditor infoInvoiceNo;
        private System.Windows.Forms.Label label19;
        private UltraTextEditor infoPONo;
        private System.Windows.Forms.Label label20;
        private UltraTextEditor infoGYSPiHao;
        private System.Windows.Forms.Label label13;
        private UltraTextEditor infoPiHao;
        private System.Windows.Forms.Label label11;
        private UltraNumericEditor infoNW;
        private System.Windows.Forms.Label label9;
        private UltraNumericEditor infoAmount;
        private System.Windows.Forms.Label label8;
        private UltraTextEditor infoXuHao;
        private System.Windows.Forms.Label label1;
        private UltraNumericEditor infoQty;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Combo editors whose item lists are filled in InitForm (currency, country, units and tax
        /// mode); LoadData and SaveData read and write them through their selected values.
        /// </summary>
        private UltraComboEditor infoCurrency;
        private System.Windows.Forms.Label label4;
        private UltraComboEditor infoYuanChanDi;
        private UltraComboEditor infoCusDef11;
        private UltraComboEditor infoCusDef8;
        private UltraComboEditor infoCusDef6;
        private UltraComboEditor infoCusDef14;
        /// <summary>
        /// Detail ID passed as the first ShowForm argument; it is used in the title, the load query
        /// and the update call. A blank ID skips loading and skips the database write on save.
        /// </summary>
        private string _id = string.Empty;
        private UltraTextEditor infoSKU;
        private System.Windows.Forms.Label label2;
        private UltraTextEditor infoProductID;
        private System.Windows.Forms.Label label3;

        public frmShipmentDetailEdit_AR()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requires at least one argument; an empty args array throws before anything is shown. If
        /// loading fails, the caller gets Cancel and the dialog never opens.
        /// </summary>
        public override DialogResult ShowForm(params string[] args)
        {
            // Must be set before InitForm and LoadData, which both read it.
            _id = args[0];

            InitEvent();
            // Filling the combos' item lists here, before LoadData, gives the loaded values items
            // to match when they are assigned.
            InitForm();
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return this.ShowDialog();
        }

        private void InitEvent()
        {
            // Registers the Save button on the base form; SaveData runs on each click, and the
            // form stays open until a save succeeds.
            base.AddButton(App.LanguageText("保存", "Save"), SaveData);
        }

        private void InitForm()
        {
            // Appends the raw ID, so a blank ID leaves a trailing " - " in the title.
            this.Text = this.Text + " - " + this._id;
            // The HS-code box is read-only in the designer, so its two button actions are the only
            // way users change it: ProcessHSNo prompts for a code and ProcessHSNo_Clear empties
            // it.
            F.EXSetGeneralSelectStyle(this.infoCusDef2, false, false);
            F.EXSetButtonAction(this.infoCusDef2, ProcessHSNo, ProcessHSNo_Clear);
            NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_COUNTRY(this.infoYuanChanDi, true);
            NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_CURRENCY(this.infoCurrency, true);
            ultNumericEdtiorHelper.EXToDouble(infoQty, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoAmount, 8, 4);
            ultNumericEdtiorHelper.EXToDouble(infoNW, 8, 4);

            // The unit list is queried once and the same table is bound to all three unit combos.
            // The declared unit and both statutory units therefore offer identical choices.
            DataTable dt_unit = DBNebula.GetDataTable("SELECT UNIT_NAME,UNIT_CODE FROM hst.UNIT ORDER BY DisplayOrder", 30);

            infoCusDef6.EXFromDataTable(dt_unit, "UNIT_NAME", "UNIT_CODE");
            infoCusDef8.EXFromDataTable(dt_unit, "UNIT_NAME", "UNIT_CODE");
            infoCusDef11.EXFromDataTable(dt_unit, "UNIT_NAME", "UNIT_CODE");
            // Keys "1" to "9" are the codes stored in the custom field 14 column, and the Chinese
            // labels are what the combo displays.
            Dictionary<string, string> d_calx = new Dictionary<string, string>();
            d_calx.Add("1", "照章征税");
            d_calx.Add("2", "折半征税");
            d_calx.Add("3", "全免");
            d_calx.Add("4", "特案");
            d_calx.Add("5", "随征免性");
            d_calx.Add("6", "保证金");
            d_calx.Add("7", "保函");
            d_calx.Add("8", "折半补税");
            d_calx.Add("9", "全额退税");
            infoCusDef14.EXFromDiction(d_calx, true);
        }

        private void ProcessHSNo()
        {
            try
            {
                string hsNo;
                string msg = App.LanguageText("请输入10位税则号列", "Please input HSNo");

                // A null from the prompt is treated as a cancel and leaves the field untouched.
                hsNo = App.GetInput(msg);
                if (hsNo == null)
                {
                    return;
                }
                // Re-entering the current code is a no-op, so the unit combos are not refreshed
                // from the tariff view.
                if (hsNo == infoCusDef2.Text)
                {
                    return;
                }
                // The code is stored before the lookup. A code that fails the lookup stays in the
                // field, and the unit combos keep their previous values.
                infoCusDef2.Value = hsNo;
                SetTongGuanControlValues(hsNo);
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        private void ProcessHSNo_Clear()
        {
            infoCusDef2.Value = null;
            ClearTongGuanControlValues();
        }

        /// <summary>
        /// Returns the single tariff row for a code, or null after showing the error. Callers only
        /// need a null check, because every failure is reported here.
        /// </summary>
        private DataRow GetCOMPLEXByHSNo(string hsno)
        {
            try
            {
                hsno = hsno.Trim();
                // Length is checked after trimming, so a 12-character input with one space on each
                // side passes as 10 characters.
                if (hsno.Length != 10)
                {
                    throw new Exception(App.LanguageText("税则号列长度必须是10位", "The length of HSNo must be 10"));
                }
                // Single quotes are doubled before the code is put into the literal, so O'1
                // becomes O''1 inside the SQL string.
                DataTable dt = DBNebula.GetDataTable(string.Format(@"select * from hst.v_COMPLEX where 税则号列='{0}'", hsno.Replace("'", "''")));
                // Both zero and several matching rows count as "not existed"; only exactly one row
                // is accepted.
                if (dt == null || dt.Rows.Count != 1)
                {
                    throw new Exception(App.LanguageText("税则号不存在", "HSNo is not existed"));
                }
                return dt.Rows[0];
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Copies the first and second statutory units from the tariff row into the two read-only
        /// unit combos, which have no other input path.
        /// </summary>
        private void SetTongGuanControlValues(string hsNo)
        {
            DataRow row = GetCOMPLEXByHSNo(hsNo);
            if (row == null)
            {
                return;
            }
            infoCusDef8.EXSetText(row, "计量单位1");
            infoCusDef11.EXSetText(row, "计量单位2");
        }

        /// <summary>
        /// Clears only the two units derived from the HS code; the declared unit (custom field 6)
        /// is left unchanged.
        /// </summary>
        private void ClearTongGuanControlValues()
        {
            infoCusDef8.Value = null;
            infoCusDef11.Value = null;
        }


        /// <summary>
        /// 载入数据
        /// </summary>
        /// <returns>返回是否成功</returns>
        private bool LoadData()
        {
            // Returns true without touching any control when the ID is blank, so the dialog then
            // opens with empty fields.
            try
            {
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    long detailId;
                    // A non-numeric ID gets the same "not existed" message as a missing row. The
                    // parsed long is what goes into the query, which keeps the SQL to a number.
                    if (!long.TryParse(this._id.Trim(), out detailId))
                    {
                        throw new Exception(App.LanguageText("委托单明细记录不存在!", "Shipment detail data is not existed!"));
                    }
                    DataTable dt = DBNebula.GetDataTable(String.Format("SELECT * FROM neb.v_ShipmentDetail WHERE 委托单明细ID={0}",
                            detailId));
                    // Exactly one row is required; zero or duplicate rows abort the load.
                    if (dt.Rows.Count != 1)
                    {
                        throw new Exception(App.LanguageText("委托单明细记录不存在!", "Shipment detail data is not existed!"));
                    }
                    DataRow dr = dt.Rows[0];

                    // Each control is filled from the view column named in Chinese. These column
                    // names must match the element names that SaveData writes for the same fields.
                    ultTextEditorHelper.EXSetValue(this.infoXuHao, dr, "序号");
                    ultTextEditorHelper.EXSetValue(this.infoProductID, dr, "产品ID");
                    ultTextEditorHelper.EXSetValue(this.infoSKU, dr, "客户货号");
                    ultComboEditorHelper.EXSetText(this.infoCurrency, dr, "货币");
                    ultNumericEdtiorHelper.EXSetValue(this.infoQty, dr, "数量");
                    ultNumericEdtiorHelper.EXSetValue(this.infoAmount, dr, "金额");
                    ultComboEditorHelper.EXSetValue(this.infoYuanChanDi, dr, "原产地代码");
                    ultTextEditorHelper.EXSetValue(this.infoSerialNumber, dr, "序列号");
                    ultTextEditorHelper.EXSetValue(this.infoPiHao, dr, "批号");
                    ultTextEditorHelper.EXSetValue(this.infoGYSPiHao, dr, "供应商批号");
                    ultNumericEdtiorHelper.EXSetValue(this.infoNW, dr, "净重");
                    ultTextEditorHelper.EXSetValue(this.infoInvoiceNo, dr, "发票号");
                    ultDateHelper.EXSetValue(this.infoInvoiceDate, dr, "发票日期");
                    ultTextEditorHelper.EXSetValue(this.infoDeliveryNo, dr, "发运单号");
                    ultTextEditorHelper.EXSetValue(this.infoSerialNumber, dr, "序列号");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef1, dr, "自定义1");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef2, dr, "自定义2");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef3, dr, "自定义3");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef4, dr, "自定义4");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef5, dr, "自定义5");
                    ultComboEditorHelper.EXSetValue(this.infoCusDef6, dr, "自定义6");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef7, dr, "自定义7");
                    ultComboEditorHelper.EXSetValue(this.infoCusDef8, dr, "自定义8");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef9, dr, "自定义9");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef10, dr, "自定义10");
                    ultComboEditorHelper.EXSetValue(this.infoCusDef11, dr, "自定义11");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef12, dr, "自定义12");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef13, dr, "自定义13");
                    ultComboEditorHelper.EXSetValue(this.infoCusDef14, dr, "自定义14");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef15, dr, "自定义15");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef16, dr, "自定义16");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef17, dr, "自定义17");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef18, dr, "自定义18");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef19, dr, "自定义19");
                    ultTextEditorHelper.EXSetValue(this.infoCusDef20, dr, "自定义20");
                }
                return true;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            try
            {
                // The permission check and VerifyData run before any XML is built, so an exception
                // from either stops the save and the catch below shows its message.
                User.HasPermission("", true);
                VerifyData();
                xmlHelper h = new xmlHelper();
                // Start must come before the first element and Finish before GetXml. Elements are
                // written in the order shown.
                h.Start();

                h.WriteElementString("序号", this.infoXuHao.Value);
                h.WriteElementString("产品ID", this.infoProductID.Value);
                h.WriteElementString("数量", this.infoQty.Value);
                h.WriteElementString("货币", this.infoCurrency.Text);
                h.WriteElementString("金额", this.infoAmount.Value);
                // Unit price is amount divided by quantity, rounded to 4 places. For example,
                // amount 100 and quantity 3 give 33.3333. Math.Round's default rounds midpoints to
                // even, so 0.12345 becomes 0.1234.
                h.WriteElementString("单价", Math.Round((ultNumericEdtiorHelper.EXGetValue(this.infoAmount) / ultNumericEdtiorHelper.EXGetValue(this.infoQty)), 4));//计算单价
                h.WriteElementString("原产地代码", this.infoYuanChanDi.Value);
                h.WriteElementString("序列号", this.infoSerialNumber.Value);
                h.WriteElementString("批号", this.infoPiHao.Value);
                h.WriteElementString("供应商批号", this.infoGYSPiHao.Value);
                h.WriteElementString("净重", this.infoNW.Value);
                h.WriteElementString("采购订单号", this.infoPONo.Value);
                h.WriteElementString("发票号", this.infoInvoiceNo.Value);
                h.WriteElementString("发票日期", this.infoInvoiceDate.Value);
                h.WriteElementString("发运单号", this.infoDeliveryNo.Value);
                //海关字段
                h.WriteElementString("自定义1", this.infoCusDef1);
                h.WriteElementString("自定义2", this.infoCusDef2);
                h.WriteElementString("自定义3", this.infoCusDef3);
                h.WriteElementString("自定义4", this.infoCusDef4);
                h.WriteElementString("自定义5", this.infoCusDef5);
                h.WriteElementString("自定义6", this.infoCusDef6.Value);
                h.WriteElementString("自定义7", this.infoCusDef7);
                h.WriteElementString("自定义8", this.infoCusDef8.Value);
                h.WriteElementString("自定义9", this.infoCusDef9);
                // Second statutory quantity is written only when it has text. A blank value leaves
                // the element out of the XML entirely.
                if (!string.IsNullOrWhiteSpace(this.infoCusDef10.Text))
                {
                    h.WriteElementString("自定义10", this.infoCusDef10);
                }
                // A blank second statutory unit is written as the code "000", so the element is
                // always present.
                if (string.IsNullOrWhiteSpace(this.infoCusDef11.Text))
                {
                    h.WriteElementString("自定义11", "000");
                }
                else
                {
                    h.WriteElementString("自定义11", this.infoCusDef11.Value);
                }
                h.WriteElementString("自定义12", this.infoCusDef12);
                h.WriteElementString("自定义13", this.infoCusDef13);
                h.WriteElementString("自定义14", this.infoCusDef14.Value);
                h.WriteElementString("自定义15", this.infoCusDef15);
                h.WriteElementString("自定义16", this.infoCusDef16);
                h.WriteElementString("自定义17", this.infoCusDef17);
                h.WriteElementString("自定义18", this.infoCusDef18);
                h.WriteElementString("自定义19", this.infoCusDef19);
                h.WriteElementString("自定义20", this.infoCusDef20);
                h.Finish();
                string xml = h.GetXml();

                // The update procedure receives the raw ID string and the whole XML. With a blank
                // ID nothing is written, and the dialog still closes with OK.
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    //修改执行的SQL
                    DBNebula.ExecUpdateProc("neb.p_ShipmentDetail_Update_AR", this._id, xml);
                }

                // Setting DialogResult closes the modal dialog. An exception jumps past this line,
                // so the form stays open for correction.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Checks country, currency, quantity, amount and net weight in that order. SaveData relies
        /// on these checks to stop the save, so a failing check has to throw for that to happen.
        /// </summary>
        private void VerifyData()
        {
            ultComboEditorHelper.EXCheckEmpty(this.infoYuanChanDi, App.LanguageText("请设置原产地", "Country cannot be empty"));
            ultComboEditorHelper.EXCheckEmpty(this.infoCurrency, App.LanguageText("请设置货币", "CURR cannot be empty"));
            ultNumericEdtiorHelper.EXCheckEmpty(this.infoQty, App.LanguageText("请设置数量", "Qty cannot be empty"), false);
            ultNumericEdtiorHelper.EXCheckEmpty(this.infoAmount, App.LanguageText("请设置金额", "Amt cannot be empty"), false);
            ultNumericEdtiorHelper.EXCheckEmpty(this.infoNW, App.LanguageText("请设置净重", "NetWT cannot be empty"), false);
        }

        #region 框架

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout on the base form's panel1. The ReadOnly flags matter for behaviour: line
        /// number, product ID and customer SKU are display-only, the HS code changes only through
        /// its button, and both statutory unit combos are filled only by the HS lookup.
        /// </summary>
        private void InitializeComponent()
        {
            this.infoDeliveryNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label54 = new System.Windows.Forms.Label();
            this.infoCusDef19 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef20 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.infoCusDef15 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef13 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef18 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label40 = new System.Windows.Forms.Label();
            this.infoCusDef17 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label41 = new System.Windows.Forms.Label();
            this.infoCusDef16 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.infoCusDef9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef12 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.infoCusDef10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.infoSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label32 = new System.Windows.Forms.Label();
            this.infoCusDef2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCusDef1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.infoCusDef5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.infoCusDef4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.infoInvoiceDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.infoInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.infoPONo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.infoGYSPiHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.infoPiHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.infoNW = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoXuHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label23 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoYuanChanDi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCusDef6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCusDef8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCusDef11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCusDef14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoSKU = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoProductID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeliveryNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPONo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGYSPiHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPiHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXuHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYuanChanDi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProductID)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoProductID);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoSKU);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.infoDeliveryNo);
            this.panel1.Controls.Add(this.label54);
            this.panel1.Controls.Add(this.infoCusDef19);
            this.panel1.Controls.Add(this.infoCusDef20);
            this.panel1.Controls.Add(this.label48);
            this.panel1.Controls.Add(this.label49);
            this.panel1.Controls.Add(this.infoCusDef15);
            this.panel1.Controls.Add(this.infoCusDef13);
            this.panel1.Controls.Add(this.infoCusDef18);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.infoCusDef17);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.infoCusDef16);
            this.panel1.Controls.Add(this.label42);
            this.panel1.Controls.Add(this.label43);
            this.panel1.Controls.Add(this.label44);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.infoCusDef9);
            this.panel1.Controls.Add(this.infoCusDef7);
            this.panel1.Controls.Add(this.infoCusDef12);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.infoCusDef10);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.infoSerialNumber);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.infoCusDef2);
            this.panel1.Controls.Add(this.infoCusDef3);
            this.panel1.Controls.Add(this.infoCusDef1);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.infoCusDef5);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.infoCusDef4);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.infoInvoiceDate);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.infoInvoiceNo);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.infoPONo);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.infoGYSPiHao);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.infoPiHao);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.infoNW);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.infoXuHao);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoQty);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.infoCurrency);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoCusDef11);
            this.panel1.Controls.Add(this.infoCusDef8);
            this.panel1.Controls.Add(this.infoCusDef14);
            this.panel1.Controls.Add(this.infoCusDef6);
            this.panel1.Controls.Add(this.infoYuanChanDi);
            this.panel1.Size = new System.Drawing.Size(775, 495);
            this.panel1.Controls.SetChildIndex(this.infoYuanChanDi, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef6, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef14, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef8, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef11, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoCurrency, 0);
            this.panel1.Controls.SetChildIndex(this.label14, 0);
            this.panel1.Controls.SetChildIndex(this.label23, 0);
            this.panel1.Controls.SetChildIndex(this.infoQty, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoXuHao, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.label9, 0);
            this.panel1.Controls.SetChildIndex(this.infoNW, 0);
            this.panel1.Controls.SetChildIndex(this.label11, 0);
            this.panel1.Controls.SetChildIndex(this.infoPiHao, 0);
            this.panel1.Controls.SetChildIndex(this.label13, 0);
            this.panel1.Controls.SetChildIndex(this.infoGYSPiHao, 0);
            this.panel1.Controls.SetChildIndex(this.label20, 0);
            this.panel1.Controls.SetChildIndex(this.infoPONo, 0);
            this.panel1.Controls.SetChildIndex(this.label19, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceNo, 0);
            this.panel1.Controls.SetChildIndex(this.label12, 0);
            this.panel1.Controls.SetChildIndex(this.infoInvoiceDate, 0);
            this.panel1.Controls.SetChildIndex(this.label29, 0);
            this.panel1.Controls.SetChildIndex(this.label28, 0);
            this.panel1.Controls.SetChildIndex(this.label27, 0);
            this.panel1.Controls.SetChildIndex(this.label26, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef4, 0);
            this.panel1.Controls.SetChildIndex(this.label24, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef5, 0);
            this.panel1.Controls.SetChildIndex(this.label22, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef1, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef3, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef2, 0);
            this.panel1.Controls.SetChildIndex(this.label32, 0);
            this.panel1.Controls.SetChildIndex(this.infoSerialNumber, 0);
            this.panel1.Controls.SetChildIndex(this.label39, 0);
            this.panel1.Controls.SetChildIndex(this.label38, 0);
            this.panel1.Controls.SetChildIndex(this.label37, 0);
            this.panel1.Controls.SetChildIndex(this.label36, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef10, 0);
            this.panel1.Controls.SetChildIndex(this.label35, 0);
            this.panel1.Controls.SetChildIndex(this.label34, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef12, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef7, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef9, 0);
            this.panel1.Controls.SetChildIndex(this.label45, 0);
            this.panel1.Controls.SetChildIndex(this.label44, 0);
            this.panel1.Controls.SetChildIndex(this.label43, 0);
            this.panel1.Controls.SetChildIndex(this.label42, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef16, 0);
            this.panel1.Controls.SetChildIndex(this.label41, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef17, 0);
            this.panel1.Controls.SetChildIndex(this.label40, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef18, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef13, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef15, 0);
            this.panel1.Controls.SetChildIndex(this.label49, 0);
            this.panel1.Controls.SetChildIndex(this.label48, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef20, 0);
            this.panel1.Controls.SetChildIndex(this.infoCusDef19, 0);
            this.panel1.Controls.SetChildIndex(this.label54, 0);
            this.panel1.Controls.SetChildIndex(this.infoDeliveryNo, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoSKU, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.infoProductID, 0);
            // 
            // infoDeliveryNo
            // 
            this.infoDeliveryNo.Location = new System.Drawing.Point(347, 312);
            this.infoDeliveryNo.Name = "infoDeliveryNo";
            this.infoDeliveryNo.Size = new System.Drawing.Size(144, 23);
            this.infoDeliveryNo.TabIndex = 23;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(259, 312);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(85, 20);
            this.label54.TabIndex = 796;
            this.label54.Tag = "DeliveryNo";
            this.label54.Text = "提运单号";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef19
            // 
            this.infoCusDef19.Location = new System.Drawing.Point(347, 428);
            this.infoCusDef19.Name = "infoCusDef19";
            this.infoCusDef19.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef19.TabIndex = 31;
            // 
            // infoCusDef20
            // 
            this.infoCusDef20.Location = new System.Drawing.Point(607, 428);
            this.infoCusDef20.Name = "infoCusDef20";
            this.infoCusDef20.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef20.TabIndex = 32;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(543, 431);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(57, 18);
            this.label48.TabIndex = 782;
            this.label48.Tag = "CusDef20";
            this.label48.Text = "自定义20";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(270, 429);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(70, 18);
            this.label49.TabIndex = 780;
            this.label49.Tag = "CusDef19";
            this.label49.Text = "自定义19";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef15
            // 
            this.infoCusDef15.Location = new System.Drawing.Point(347, 399);
            this.infoCusDef15.Name = "infoCusDef15";
            this.infoCusDef15.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef15.TabIndex = 28;
            // 
            // infoCusDef13
            // 
            this.infoCusDef13.Location = new System.Drawing.Point(103, 370);
            this.infoCusDef13.Name = "infoCusDef13";
            this.infoCusDef13.Size = new System.Drawing.Size(648, 23);
            this.infoCusDef13.TabIndex = 26;
            // 
            // infoCusDef18
            // 
            this.infoCusDef18.Location = new System.Drawing.Point(103, 428);
            this.infoCusDef18.Name = "infoCusDef18";
            this.infoCusDef18.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef18.TabIndex = 30;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(39, 430);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(57, 18);
            this.label40.TabIndex = 776;
            this.label40.Tag = "CusDef18";
            this.label40.Text = "自定义18";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef17
            // 
            this.infoCusDef17.Location = new System.Drawing.Point(607, 399);
            this.infoCusDef17.Name = "infoCusDef17";
            this.infoCusDef17.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef17.TabIndex = 29;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(530, 400);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(70, 18);
            this.label41.TabIndex = 774;
            this.label41.Tag = "CusDef17";
            this.label41.Text = "自定义17";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef16
            // 
            this.infoCusDef16.Location = new System.Drawing.Point(103, 399);
            this.infoCusDef16.Name = "infoCusDef16";
            this.infoCusDef16.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef16.TabIndex = 27;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(3, 402);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(93, 18);
            this.label42.TabIndex = 772;
            this.label42.Tag = "CusDef16";
            this.label42.Text = "拆并发票序号";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(237, 400);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(103, 18);
            this.label43.TabIndex = 770;
            this.label43.Tag = "CusDef15";
            this.label43.Text = "对应报关单序号";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.ForeColor = System.Drawing.Color.Brown;
            this.label44.Location = new System.Drawing.Point(39, 257);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(57, 18);
            this.label44.TabIndex = 769;
            this.label44.Tag = "CusDef14";
            this.label44.Text = "征免方式";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(26, 372);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(70, 18);
            this.label45.TabIndex = 768;
            this.label45.Tag = "CusDef13";
            this.label45.Text = "用途";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef9
            // 
            this.infoCusDef9.Location = new System.Drawing.Point(607, 197);
            this.infoCusDef9.Name = "infoCusDef9";
            this.infoCusDef9.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef9.TabIndex = 12;
            // 
            // infoCusDef7
            // 
            this.infoCusDef7.Location = new System.Drawing.Point(103, 196);
            this.infoCusDef7.Name = "infoCusDef7";
            this.infoCusDef7.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef7.TabIndex = 10;
            // 
            // infoCusDef12
            // 
            this.infoCusDef12.Location = new System.Drawing.Point(607, 226);
            this.infoCusDef12.Name = "infoCusDef12";
            this.infoCusDef12.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef12.TabIndex = 15;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(521, 228);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(79, 18);
            this.label34.TabIndex = 764;
            this.label34.Tag = "CusDef12";
            this.label34.Text = "第二比例因子";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(257, 226);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(83, 18);
            this.label35.TabIndex = 762;
            this.label35.Tag = "CusDef11";
            this.label35.Text = "第二法定单位";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef10
            // 
            this.infoCusDef10.Location = new System.Drawing.Point(103, 225);
            this.infoCusDef10.Name = "infoCusDef10";
            this.infoCusDef10.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef10.TabIndex = 13;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(17, 228);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(79, 18);
            this.label36.TabIndex = 760;
            this.label36.Tag = "CusDef10";
            this.label36.Text = "第二法定数量";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.ForeColor = System.Drawing.Color.Brown;
            this.label37.Location = new System.Drawing.Point(517, 198);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(83, 18);
            this.label37.TabIndex = 758;
            this.label37.Tag = "CusDef9";
            this.label37.Text = "第一比例因子";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.ForeColor = System.Drawing.Color.Brown;
            this.label38.Location = new System.Drawing.Point(261, 199);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(79, 18);
            this.label38.TabIndex = 757;
            this.label38.Tag = "CusDef8";
            this.label38.Text = "第一法定单位";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.ForeColor = System.Drawing.Color.Brown;
            this.label39.Location = new System.Drawing.Point(10, 198);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(86, 18);
            this.label39.TabIndex = 756;
            this.label39.Tag = "CusDef7";
            this.label39.Text = "第一法定数量";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoSerialNumber
            // 
            this.infoSerialNumber.Location = new System.Drawing.Point(103, 283);
            this.infoSerialNumber.Name = "infoSerialNumber";
            this.infoSerialNumber.Size = new System.Drawing.Size(144, 23);
            this.infoSerialNumber.TabIndex = 19;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(15, 283);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(85, 20);
            this.label32.TabIndex = 752;
            this.label32.Tag = "SerialNumber";
            this.label32.Text = "序列号";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef2
            // 
            this.infoCusDef2.Location = new System.Drawing.Point(103, 39);
            this.infoCusDef2.Name = "infoCusDef2";
            this.infoCusDef2.ReadOnly = true;
            this.infoCusDef2.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef2.TabIndex = 1;
            // 
            // infoCusDef3
            // 
            this.infoCusDef3.Location = new System.Drawing.Point(347, 40);
            this.infoCusDef3.Name = "infoCusDef3";
            this.infoCusDef3.Size = new System.Drawing.Size(404, 23);
            this.infoCusDef3.TabIndex = 2;
            // 
            // infoCusDef1
            // 
            this.infoCusDef1.Location = new System.Drawing.Point(607, 313);
            this.infoCusDef1.Name = "infoCusDef1";
            this.infoCusDef1.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef1.TabIndex = 24;
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Brown;
            this.label22.Location = new System.Drawing.Point(256, 140);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 18);
            this.label22.TabIndex = 744;
            this.label22.Tag = "CusDef6";
            this.label22.Text = "申报计量单位";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef5
            // 
            this.infoCusDef5.Location = new System.Drawing.Point(103, 341);
            this.infoCusDef5.Name = "infoCusDef5";
            this.infoCusDef5.Size = new System.Drawing.Size(648, 23);
            this.infoCusDef5.TabIndex = 25;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(26, 342);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 18);
            this.label24.TabIndex = 742;
            this.label24.Tag = "CusDef5";
            this.label24.Text = "英文品名";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCusDef4
            // 
            this.infoCusDef4.Location = new System.Drawing.Point(103, 69);
            this.infoCusDef4.Multiline = true;
            this.infoCusDef4.Name = "infoCusDef4";
            this.infoCusDef4.Size = new System.Drawing.Size(648, 63);
            this.infoCusDef4.TabIndex = 3;
            // 
            // label26
            // 
            this.label26.ForeColor = System.Drawing.Color.Brown;
            this.label26.Location = new System.Drawing.Point(39, 72);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 18);
            this.label26.TabIndex = 740;
            this.label26.Tag = "CusDef4";
            this.label26.Text = "规格型号";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.ForeColor = System.Drawing.Color.Brown;
            this.label27.Location = new System.Drawing.Point(270, 41);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 18);
            this.label27.TabIndex = 738;
            this.label27.Tag = "CusDef3";
            this.label27.Text = "中文品名";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.ForeColor = System.Drawing.Color.Brown;
            this.label28.Location = new System.Drawing.Point(39, 42);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(57, 18);
            this.label28.TabIndex = 737;
            this.label28.Tag = "CusDef2";
            this.label28.Text = "HS编码";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(530, 315);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 18);
            this.label29.TabIndex = 736;
            this.label29.Tag = "CusDef1";
            this.label29.Text = "清单编号";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceDate
            // 
            this.infoInvoiceDate.Location = new System.Drawing.Point(607, 255);
            this.infoInvoiceDate.Name = "infoInvoiceDate";
            this.infoInvoiceDate.Size = new System.Drawing.Size(144, 23);
            this.infoInvoiceDate.TabIndex = 18;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(519, 255);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 20);
            this.label12.TabIndex = 734;
            this.label12.Tag = "InvoiceDT";
            this.label12.Text = "发票日期";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoInvoiceNo
            // 
            this.infoInvoiceNo.Location = new System.Drawing.Point(347, 254);
            this.infoInvoiceNo.Name = "infoInvoiceNo";
            this.infoInvoiceNo.Size = new System.Drawing.Size(144, 23);
            this.infoInvoiceNo.TabIndex = 17;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(259, 254);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(85, 20);
            this.label19.TabIndex = 732;
            this.label19.Tag = "InvoiceNo";
            this.label19.Text = "发票号";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPONo
            // 
            this.infoPONo.Location = new System.Drawing.Point(103, 312);
            this.infoPONo.Name = "infoPONo";
            this.infoPONo.Size = new System.Drawing.Size(144, 23);
            this.infoPONo.TabIndex = 22;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(15, 312);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 20);
            this.label20.TabIndex = 730;
            this.label20.Tag = "PONo";
            this.label20.Text = "采购订单号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoGYSPiHao
            // 
            this.infoGYSPiHao.Location = new System.Drawing.Point(607, 284);
            this.infoGYSPiHao.Name = "infoGYSPiHao";
            this.infoGYSPiHao.Size = new System.Drawing.Size(144, 23);
            this.infoGYSPiHao.TabIndex = 21;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(519, 284);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 20);
            this.label13.TabIndex = 718;
            this.label13.Tag = "BatchNumber";
            this.label13.Text = "供应商批号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPiHao
            // 
            this.infoPiHao.Location = new System.Drawing.Point(347, 283);
            this.infoPiHao.Name = "infoPiHao";
            this.infoPiHao.Size = new System.Drawing.Size(144, 23);
            this.infoPiHao.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(259, 283);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(85, 20);
            this.label11.TabIndex = 716;
            this.label11.Tag = "LotNumber";
            this.label11.Text = "批号";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoNW
            // 
            this.infoNW.Location = new System.Drawing.Point(607, 167);
            this.infoNW.Name = "infoNW";
            this.infoNW.Size = new System.Drawing.Size(144, 23);
            this.infoNW.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Brown;
            this.label9.Location = new System.Drawing.Point(519, 167);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 20);
            this.label9.TabIndex = 712;
            this.label9.Tag = "NetWT(KG)";
            this.label9.Text = "净重(KG)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(347, 167);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Size = new System.Drawing.Size(144, 23);
            this.infoAmount.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Brown;
            this.label8.Location = new System.Drawing.Point(259, 170);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 20);
            this.label8.TabIndex = 710;
            this.label8.Tag = "Amt";
            this.label8.Text = "金额";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoXuHao
            // 
            this.infoXuHao.Location = new System.Drawing.Point(103, 10);
            this.infoXuHao.Name = "infoXuHao";
            this.infoXuHao.ReadOnly = true;
            this.infoXuHao.Size = new System.Drawing.Size(144, 23);
            this.infoXuHao.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 20);
            this.label1.TabIndex = 700;
            this.label1.Tag = "SerialNo";
            this.label1.Text = "序号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoQty
            // 
            this.infoQty.Location = new System.Drawing.Point(103, 138);
            this.infoQty.Name = "infoQty";
            this.infoQty.Size = new System.Drawing.Size(144, 23);
            this.infoQty.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.Brown;
            this.label23.Location = new System.Drawing.Point(15, 141);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(85, 20);
            this.label23.TabIndex = 697;
            this.label23.Tag = "Qty";
            this.label23.Text = "数量";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Brown;
            this.label14.Location = new System.Drawing.Point(15, 170);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 20);
            this.label14.TabIndex = 695;
            this.label14.Tag = "CURR";
            this.label14.Text = "货币";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(103, 167);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(144, 23);
            this.infoCurrency.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Brown;
            this.label4.Location = new System.Drawing.Point(519, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 20);
            this.label4.TabIndex = 691;
            this.label4.Tag = "Country";
            this.label4.Text = "原产地";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoYuanChanDi
            // 
            this.infoYuanChanDi.Location = new System.Drawing.Point(607, 138);
            this.infoYuanChanDi.Name = "infoYuanChanDi";
            this.infoYuanChanDi.Size = new System.Drawing.Size(144, 23);
            this.infoYuanChanDi.TabIndex = 6;
            // 
            // infoCusDef6
            // 
            this.infoCusDef6.Location = new System.Drawing.Point(347, 138);
            this.infoCusDef6.Name = "infoCusDef6";
            this.infoCusDef6.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef6.TabIndex = 5;
            // 
            // infoCusDef8
            // 
            this.infoCusDef8.Location = new System.Drawing.Point(347, 196);
            this.infoCusDef8.Name = "infoCusDef8";
            this.infoCusDef8.ReadOnly = true;
            this.infoCusDef8.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef8.TabIndex = 11;
            // 
            // infoCusDef11
            // 
            this.infoCusDef11.Location = new System.Drawing.Point(346, 225);
            this.infoCusDef11.Name = "infoCusDef11";
            this.infoCusDef11.ReadOnly = true;
            this.infoCusDef11.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef11.TabIndex = 14;
            // 
            // infoCusDef14
            // 
            this.infoCusDef14.Location = new System.Drawing.Point(103, 254);
            this.infoCusDef14.Name = "infoCusDef14";
            this.infoCusDef14.Size = new System.Drawing.Size(144, 23);
            this.infoCusDef14.TabIndex = 5;
            // 
            // infoSKU
            // 
            this.infoSKU.Location = new System.Drawing.Point(557, 7);
            this.infoSKU.Name = "infoSKU";
            this.infoSKU.ReadOnly = true;
            this.infoSKU.Size = new System.Drawing.Size(194, 23);
            this.infoSKU.TabIndex = 797;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(469, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 20);
            this.label2.TabIndex = 798;
            this.label2.Tag = "SerialNo";
            this.label2.Text = "客户货号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoProductID
            // 
            this.infoProductID.Location = new System.Drawing.Point(346, 7);
            this.infoProductID.Name = "infoProductID";
            this.infoProductID.ReadOnly = true;
            this.infoProductID.Size = new System.Drawing.Size(145, 23);
            this.infoProductID.TabIndex = 799;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(258, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 20);
            this.label3.TabIndex = 800;
            this.label3.Tag = "SerialNo";
            this.label3.Text = "产品ID";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmShipmentDetailEdit_AR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 527);
            this.Name = "frmShipmentDetailEdit_AR";
            this.Text = "修改明细";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeliveryNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPONo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGYSPiHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPiHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoNW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoXuHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoYuanChanDi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCusDef14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProductID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
