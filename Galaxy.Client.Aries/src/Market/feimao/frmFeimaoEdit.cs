/*
 * Edits one non-trade foreign payment record. ShowForm takes the record key (an empty string for a
 * new record) and calls InitEvent, InitForm and LoadData in that order. These add the toolbar
 * buttons, turn the designer's editors into lookup pickers and numeric inputs, and then fill them
 * from the v_Feimao view. If loading fails, the dialog is never shown. On save, SaveData gathers
 * every editor into one "Feimao" XML document and passes it to an insert or update procedure,
 * chosen by whether the key is empty. Picker fields keep a code or ID in their Tag, which LoadData
 * sets and SaveData writes in place of the displayed text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using FormBase = Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Aries.Market.feimao {
    public partial class frmFeimaoEdit : FormBase.frmEdit {
        /// <summary>
        /// Record key as text; the empty string marks a new record and drives three choices:
        /// whether Export is offered, whether LoadData reads the database, and insert versus update
        /// in SaveData.
        /// </summary>
        private string id = "";

        // 初始化
        public frmFeimaoEdit() {
            InitializeComponent();
        }

        // 公开 ShowForm 方法
        public DialogResult ShowForm(params string[] args) {
            // Callers must pass at least one argument; with none, args[0] throws
            // IndexOutOfRangeException before anything is shown. Pass "" to create a record.
            this.id = args[0];
            InitEvent();
            InitForm();
            // LoadData has already shown the error message, so returning Cancel here just tells
            // the caller that nothing was opened.
            if (!LoadData()) return DialogResult.Cancel;
            // The result is OK only when SaveData succeeds and sets DialogResult, which closes the
            // modal form. Closing any other way returns the default result.
            return this.ShowDialog();
        }

        // 页面事件
        private void InitEvent() {
            // SaveData catches its own exceptions and leaves DialogResult unset on failure, so the
            // form stays open for correction.
            this.AddButton("保存", delegate() { SaveData(); });
            // Export is added only for an existing record, because frmFeimaoExport is built from
            // the same id.
            if (this.id != "") {
                // 导出按钮
                this.AddButton("导出相关excel文件", delegate() {
                    // The using block disposes the export form once its modal dialog closes.
                    using (frmFeimaoExport f = new frmFeimaoExport(id)) f.ShowDialog();
                });
            }
        }

        // 窗体初始化
        private void InitForm() {
            // Each feimaoPara picker filters on one fm_Category value and fm_Enabled=1 and sorts
            // by fm_order. Only enabled entries of that category are offered, in their configured
            // order. The last three arguments name result columns, and here all three are
            // fm_value.
            ultTextEditorHelper.GXToSelectForm(infoFmCategory, "选择非贸类型", "select fm_value from feimaoPara where fm_Category=6 and fm_Enabled=1 order by fm_order", "fm_value", "fm_value", "fm_value");
            // Service fee is edited as a double; LoadData sets it to 0 for a new record.
            ultNumericEdtiorHelper.GXToDouble(infoFmAmount);
            // 境外收款人页面的事件绑定和处理
            ultTextEditorHelper.GXToSelectForm(infoSkrCountry, "选择国家和地区", "select * from feimaoCountry order by fmc_order, fmc_code", "fmc_code", "fmc_code", "fmc_name");
            // 合同信息页面的事件绑定和处理
            ultTextEditorHelper.GXToSelectForm(infoHtItemCategory, "选择所得类型", "select fm_id, fm_code, fm_value from feimaoPara where fm_Category=5 and fm_Enabled=1 order by fm_order", "fm_id", "fm_code", "fm_value");
            // Only the contract amount and exchange rate pass explicit numeric arguments (10, 4
            // and 6, 4). The other double editors use the helper's defaults.
            ultNumericEdtiorHelper.GXToDouble(infoHtAmount, 10, 4);
            ultNumericEdtiorHelper.GXToDouble(infoHtRate, 6, 4);
            ultNumericEdtiorHelper.GXToDouble(infoHtAmountCN);
            ultNumericEdtiorHelper.GXToDouble(infoHtPayedAmount);
            // Payment count is the only integer editor on the form.
            ultNumericEdtiorHelper.GXToInt(infoHtPayedCount);
            ultNumericEdtiorHelper.GXToDouble(infoHtPaynowAmount);
            ultNumericEdtiorHelper.GXToDouble(infoHtPaynowAmountCN);
            // The three currency pickers run the same query, so the contract, paid and
            // current-payment currencies all come from one list. LoadData stores each one's code
            // in its Tag.
            ultTextEditorHelper.GXToSelectForm(infoHtCurrency, "选择币种", "select * from feimaoCurrency order by fmr_order, fmr_code", "fmr_code", "fmr_code", "fmr_name");
            ultTextEditorHelper.GXToSelectForm(infoHtPayedCurrency, "选择币种", "select * from feimaoCurrency order by fmr_order, fmr_code", "fmr_code", "fmr_code", "fmr_name");
            ultTextEditorHelper.GXToSelectForm(infoHtPaynowCurrency, "选择币种", "select * from feimaoCurrency order by fmr_order, fmr_code", "fmr_code", "fmr_code", "fmr_name");
            // This picker and infoHtItemCategory both return fm_id, fm_code and fm_value but
            // filter different categories. LoadData stores the ID column in their Tag, and
            // SaveData sends that ID.
            ultTextEditorHelper.GXToSelectForm(infoHtCategory, "选择所得类型", "select fm_id, fm_code, fm_value from feimaoPara where fm_Category=4 and fm_Enabled=1 order by fm_order", "fm_id", "fm_code", "fm_value");
            // 缴纳税金
            ultNumericEdtiorHelper.GXToDouble(infoVATAmount);
            // Tax rates are text pickers returning fm_value, while the base amounts and tax
            // amounts are numeric editors. SaveData writes the rate's Value unchanged.
            ultTextEditorHelper.GXToSelectForm(infoVATRate, "选择增值税税率", "select fm_value from feimaoPara where fm_Category=1 and fm_Enabled=1 order by fm_order ", "fm_value", "fm_value", "fm_value");
            ultNumericEdtiorHelper.GXToDouble(infoVATTax);
            ultNumericEdtiorHelper.GXToDouble(infoYYSAmount);
            ultTextEditorHelper.GXToSelectForm(infoYYSRate, "选择营业税税率", "select fm_value from feimaoPara where fm_Category=2 and fm_Enabled=1 order by fm_order ", "fm_value", "fm_value", "fm_value");
            ultNumericEdtiorHelper.GXToDouble(infoYYSTax);
            ultNumericEdtiorHelper.GXToDouble(infoSDSAmount);
            ultTextEditorHelper.GXToSelectForm(infoSDSRate, "选择所得税税率", "select fm_value from feimaoPara where fm_Category=3 and fm_Enabled=1 order by fm_order ", "fm_value", "fm_value", "fm_value");
            ultNumericEdtiorHelper.GXToDouble(infoSDSTax);
        }

        // 载入数据
        private bool LoadData() {
            try {
                // New record: the four date editors are cleared to null and the fee set to 0, so
                // the form opens blank instead of showing the designer's preset dates. No query
                // runs.
                if (this.id == "") {
                    infoFmAmount.Value = 0;
                    infoHtDTSign.Value = null;
                    infoHtDTBegin.Value = null;
                    infoHtDTEnd.Value = null;
                    infoHtPaynowDT.Value = null;
                    return true;
                }
                // long.Parse throws FormatException for a non-numeric key, and the catch below
                // reports it. The SQL text is built from the parsed number, not from the raw
                // argument.
                System.Data.DataTable d = SQL.GetDataTable("select * from v_Feimao where ID=" + long.Parse(this.id));
                // Exactly one row is required. Zero rows or duplicates raise this message, and
                // ShowForm then returns Cancel.
                if (d.Rows.Count != 1) throw new Exception("记录不存在!");
                System.Data.DataRow dr = d.Rows[0];
                // 基本信息
                ultTextEditorHelper.GXSetValue(infoFmCategory, dr["非贸类型"]);
                ultNumericEdtiorHelper.GXSetValue(infoFmAmount, dr["服务费"]);
                // 扣缴义务人（境内支付人）
                ultTextEditorHelper.GXSetValue(infoFkrCode, dr["付款人纳税人编码"]);
                ultTextEditorHelper.GXSetValue(infoFkrTaxNo, dr["付款人纳税识别号"]);
                ultTextEditorHelper.GXSetValue(infoFkrNameCN, dr["付款人中文名称"]);
                ultTextEditorHelper.GXSetValue(infoFkrNameEN, dr["付款人英文名称"]);
                ultTextEditorHelper.GXSetValue(infoFkrAdd, dr["付款人地址"]);
                ultTextEditorHelper.GXSetValue(infoFkrZip, dr["付款人邮编"]);
                ultTextEditorHelper.GXSetValue(infoFkrPersonF, dr["付款人财务负责人"]);
                ultTextEditorHelper.GXSetValue(infoFkrPersonC, dr["付款人联系人"]);
                ultTextEditorHelper.GXSetValue(infoFkrTel, dr["付款人电话"]);
                ultTextEditorHelper.GXSetValue(infoFkrFax, dr["付款人传真"]);
                ultTextEditorHelper.GXSetValue(infoFkrBankName, dr["付款人付汇银行"]);
                ultTextEditorHelper.GXSetValue(infoFkrBankAccount, dr["付款人付汇账号"]);
                // 非居民企业或个人（境外收款人）
                ultTextEditorHelper.GXSetValue(infoSkrCode, dr["收款人纳税人代码"]);
                ultTextEditorHelper.GXSetValue(infoSkrItemNo, dr["工程劳务编号"]);
                ultTextEditorHelper.GXSetValue(infoSkrBeianNo, dr["备案编号"]);
                ultTextEditorHelper.GXSetValue(infoSkrNameCN, dr["收款人中文名称"]);
                ultTextEditorHelper.GXSetValue(infoSkrNameEN, dr["收款人英文名称"]);
                // The two-argument overload passes the code column and then the display-name
                // column. Tag keeps the code because SaveData writes Tag, not the shown text, for
                // sk_国家地区.
                ultTextEditorHelper.GXSetValue(infoSkrCountry, dr["收款人国家地区代码"], dr["收款人国家地区"]);
                infoSkrCountry.Tag = dr["收款人国家地区代码"];
                // Both radio buttons are set explicitly from the same column. Convert.ToBoolean
                // throws on DBNull, which aborts the whole load through the catch.
                infoSkrIsGuanlianYes.Checked = System.Convert.ToBoolean(dr["是否关联"]);
                infoSkrIsGuanlianNo.Checked = !System.Convert.ToBoolean(dr["是否关联"]);
                ultTextEditorHelper.GXSetValue(infoSkrAddCN, dr["收款人中文地址"]);
                ultTextEditorHelper.GXSetValue(infoSkrAddEN, dr["收款人英文地址"]);
                ultTextEditorHelper.GXSetValue(infoSkrPersonF, dr["收款人财务负责人"]);
                ultTextEditorHelper.GXSetValue(infoSkrPersonC, dr["收款人联系人"]);
                ultTextEditorHelper.GXSetValue(infoSkrTel, dr["收款人电话"]);
                ultTextEditorHelper.GXSetValue(infoSkrFax, dr["收款人传真"]);
                ultTextEditorHelper.GXSetValue(infoSkrBankName, dr["收款人收汇银行"]);
                ultTextEditorHelper.GXSetValue(infoSkrBankAccount, dr["收款人收汇账号"]);
                // 合同信息
                ultTextEditorHelper.GXSetValue(infoHtItemName, dr["合同项目名称"]);
                ultTextEditorHelper.GXSetValue(infoHtItemCategory, dr["合同项目类型代码"], dr["合同项目类型"]);
                // Tag receives the ID column rather than the code passed to GXSetValue above, and
                // SaveData sends that ID as ht_合同项目类型.
                infoHtItemCategory.Tag = dr["合同项目类型ID"];
                ultTextEditorHelper.GXSetValue(infoHtName, dr["合同协议名称"]);
                ultTextEditorHelper.GXSetValue(infoHtNo, dr["合同编号"]);
                ultTextEditorHelper.GXSetValue(infoHtJobplace, dr["作业地点"]);
                ultTextEditorHelper.GXSetValue(infoHtJobpersons, dr["作业人数"]);
                // Date columns are assigned directly as the editors' Value, unlike the text and
                // numeric fields, which go through the helper setters.
                infoHtDTSign.Value = dr["合同签约日期"];
                infoHtDTBegin.Value = dr["合同开始日期"];
                infoHtDTEnd.Value = dr["合同结束日期"];
                ultNumericEdtiorHelper.GXSetValue(infoHtAmount, dr["合同金额"]);
                ultTextEditorHelper.GXSetValue(infoHtCurrency, dr["合同币种代码"], dr["合同币种"]);
                infoHtCurrency.Tag = dr["合同币种代码"];
                ultNumericEdtiorHelper.GXSetValue(infoHtRate, dr["合同汇率"]);
                ultNumericEdtiorHelper.GXSetValue(infoHtAmountCN, dr["合同金额CNY"]);
                ultNumericEdtiorHelper.GXSetValue(infoHtPayedAmount, dr["合同已付金额"]);
                ultTextEditorHelper.GXSetValue(infoHtPayedCurrency, dr["合同已付金额币种代码"], dr["合同已付金额币种"]);
                infoHtPayedCurrency.Tag = dr["合同已付金额币种代码"];
                infoHtPayedTaxYes.Checked = System.Convert.ToBoolean(dr["是否含税"]);
                infoHtPayedTaxNo.Checked = !System.Convert.ToBoolean(dr["是否含税"]);
                ultTextEditorHelper.GXSetValue(infoHtPayedItem, dr["支付项目"]);
                ultNumericEdtiorHelper.GXSetValue(infoHtPayedCount, dr["付款次数"]);
                ultNumericEdtiorHelper.GXSetValue(infoHtPaynowAmount, dr["本次付汇金额"]);
                ultNumericEdtiorHelper.GXSetValue(infoHtPaynowAmountCN, dr["付汇折合人民币"]);
                ultTextEditorHelper.GXSetValue(infoHtPaynowCurrency, dr["付汇币种代码"], dr["付汇币种"]);
                infoHtPaynowCurrency.Tag = dr["付汇币种代码"];
                infoHtPaynowDT.Value = dr["付汇日期"];
                ultTextEditorHelper.GXSetValue(infoHtCategory, dr["所得类型代码"], dr["所得类型"]);
                // As with the item type, the category's Tag holds the ID column, which SaveData
                // writes as ht_所得类型.
                infoHtCategory.Tag = dr["所得类型ID"];
                // 缴纳税金
                ultNumericEdtiorHelper.GXSetValue(infoVATAmount, dr["增值税金额"]);
                ultTextEditorHelper.GXSetValue(infoVATRate, dr["增值税税率"]);
                ultNumericEdtiorHelper.GXSetValue(infoVATTax, dr["增值税税额"]);
                ultNumericEdtiorHelper.GXSetValue(infoYYSAmount, dr["营业税金额"]);
                ultTextEditorHelper.GXSetValue(infoYYSRate, dr["营业税税率"]);
                ultNumericEdtiorHelper.GXSetValue(infoYYSTax, dr["营业税税额"]);
                ultNumericEdtiorHelper.GXSetValue(infoSDSAmount, dr["所得税金额"]);
                ultTextEditorHelper.GXSetValue(infoSDSRate, dr["所得税税率"]);
                ultNumericEdtiorHelper.GXSetValue(infoSDSTax, dr["所得税税额"]);
                // 状态区
                statusBar.Visible = true;
                // The status bar appears only for existing records and shows the last updater and
                // last update time from the row.
                infoStatus1.Text = string.Format("更新: {0} {1}", dr["更新人"], dr["最后更新日期"]);
                return true;
            } catch (Exception ex) {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        // 保存记录
        private void SaveData() {
            try {
                // Two checks run before any XML is built. The permission check throws if access is
                // denied. Next, the project number and filing number on the payee page are
                // mutually exclusive, judged by Text, so both empty is accepted but both filled is
                // rejected.
                App.HasPermissionWithException(Base.permission);
                // infoSkrItemNo 与 infoSkrBeianNo 只允许填一项
                if (this.infoSkrItemNo.Text != "" && this.infoSkrBeianNo.Text != "") throw new Exception("境外收款人页面的\"工程劳务项目编号\"和\"所得税备案编号\"只允许填一个！");
                // xml
                xmlHelper h = new xmlHelper();
                // Start/ElementStart must be closed by ElementFinish/Finish before GetXml. Each
                // element name becomes a key in the one document sent to the procedure.
                h.Start();
                    h.ElementStart("Feimao");
                        h.WriteElementString("所属公司ID", 17); // companyID hardcode
                        h.WriteElementString("非贸类型", this.infoFmCategory.Value);
                        h.WriteElementString("服务费", this.infoFmAmount.Value);
                        h.WriteElementString("fk_纳税人编码", this.infoFkrCode.Value);
                        h.WriteElementString("fk_纳税人税号", this.infoFkrTaxNo.Value);
                        h.WriteElementString("fk_纳税人中文名称", this.infoFkrNameCN.Value);
                        h.WriteElementString("fk_纳税人英文名称", this.infoFkrNameEN.Value);
                        h.WriteElementString("fk_地址", this.infoFkrAdd.Value);
                        h.WriteElementString("fk_邮编", this.infoFkrZip.Value);
                        h.WriteElementString("fk_财务负责人", this.infoFkrPersonF.Value);
                        h.WriteElementString("fk_联系人", this.infoFkrPersonC.Value);
                        h.WriteElementString("fk_电话", this.infoFkrTel.Value);
                        h.WriteElementString("fk_传真", this.infoFkrFax.Value);
                        h.WriteElementString("fk_付汇银行", this.infoFkrBankName.Value);
                        h.WriteElementString("fk_付汇账号", this.infoFkrBankAccount.Value);
                        h.WriteElementString("sk_临时纳税人代码", this.infoSkrCode.Value);
                        h.WriteElementString("sk_项目编号", this.infoSkrItemNo.Value);
                        h.WriteElementString("sk_备案编号", this.infoSkrBeianNo.Value);
                        h.WriteElementString("sk_中文名称", this.infoSkrNameCN.Value);
                        h.WriteElementString("sk_英文名称", this.infoSkrNameEN.Value);
                        // Picker fields write the Tag that LoadData assigned (code or ID) rather
                        // than the editor's visible value. This keeps the saved key independent of
                        // display text.
                        h.WriteElementString("sk_国家地区", this.infoSkrCountry.Tag.ToString());
                        // The association flag is written as the string "1"/"0" from the Yes radio
                        // button. The tax-included flag at ht_是否含税 passes the integer 1/0 instead.
                        h.WriteElementString("sk_是否关联", this.infoSkrIsGuanlianYes.Checked ? "1" : "0");
                        h.WriteElementString("sk_中文地址", this.infoSkrAddCN.Value);
                        h.WriteElementString("sk_英文地址", this.infoSkrAddEN.Value);
                        h.WriteElementString("sk_财务负责人", this.infoSkrPersonF.Value);
                        h.WriteElementString("sk_联系人", this.infoSkrPersonC.Value);
                        h.WriteElementString("sk_电话", this.infoSkrTel.Value);
                        h.WriteElementString("sk_传真", this.infoSkrFax.Value);
                        h.WriteElementString("sk_收汇银行", this.infoSkrBankName.Value);
                        h.WriteElementString("sk_收汇账号", this.infoSkrBankAccount.Value);
                        h.WriteElementString("ht_合同项目名称", this.infoHtItemName.Value);
                        h.WriteElementString("ht_合同项目类型", this.infoHtItemCategory.Tag.ToString());
                        h.WriteElementString("ht_合同名称", this.infoHtName.Value);
                        h.WriteElementString("ht_合同编号", this.infoHtNo.Value);
                        h.WriteElementString("ht_作业地点", this.infoHtJobplace.Value);
                        h.WriteElementString("ht_作业人数", this.infoHtJobpersons.Value);
                        // Date editors pass their Value object directly, so a date cleared to null
                        // on a new record is handed to the helper as null.
                        h.WriteElementString("ht_合同签约日期", this.infoHtDTSign.Value);
                        h.WriteElementString("ht_合同开始日期", this.infoHtDTBegin.Value);
                        h.WriteElementString("ht_合同结束日期", this.infoHtDTEnd.Value);
                        h.WriteElementString("ht_合同金额", this.infoHtAmount.Value);
                        h.WriteElementString("ht_合同币种", this.infoHtCurrency.Tag.ToString());
                        h.WriteElementString("ht_汇率", this.infoHtRate.Value);
                        h.WriteElementString("ht_折合人民币", this.infoHtAmountCN.Value);
                        h.WriteElementString("ht_已付金额", this.infoHtPayedAmount.Value);
                        h.WriteElementString("ht_已付币种", this.infoHtPayedCurrency.Tag.ToString());
                        h.WriteElementString("ht_是否含税", this.infoHtPayedTaxYes.Checked ? 1 : 0);
                        h.WriteElementString("ht_支付项目", this.infoHtPayedItem.Value);
                        h.WriteElementString("ht_付款次数", this.infoHtPayedCount.Value);
                        h.WriteElementString("ht_本次付汇金额", this.infoHtPaynowAmount.Value);
                        h.WriteElementString("ht_付汇折合人民币", this.infoHtPaynowAmountCN.Value);
                        h.WriteElementString("ht_付汇币种", this.infoHtPaynowCurrency.Tag.ToString());
                        h.WriteElementString("ht_付汇日期", this.infoHtPaynowDT.Value);
                        h.WriteElementString("ht_所得类型", this.infoHtCategory.Tag.ToString());
                        h.WriteElementString("sj_增值税金额", this.infoVATAmount.Value);
                        // Rate elements carry the picker's text value, while the neighbouring
                        // amount and tax elements carry numeric editor values.
                        h.WriteElementString("sj_增值税税率", this.infoVATRate.Value);
                        h.WriteElementString("sj_增值税税额", this.infoVATTax.Value);
                        h.WriteElementString("sj_营业税金额", this.infoYYSAmount.Value);
                        h.WriteElementString("sj_营业税税率", this.infoYYSRate.Value);
                        h.WriteElementString("sj_营业税税额", this.infoYYSTax.Value);
                        h.WriteElementString("sj_所得税金额", this.infoSDSAmount.Value);
                        h.WriteElementString("sj_所得税税率", this.infoSDSRate.Value);
                        h.WriteElementString("sj_所得税税额", this.infoSDSTax.Value);
                    h.ElementFinish();
                h.Finish();
                // The finished XML is the only payload. The key travels separately as the
                // procedure's second argument.
                var xml = h.GetXml();
                // saving
                if (this.id == "") {
                    // An empty key calls the insert procedure with "" as the key; otherwise the
                    // update procedure receives the existing id with the same XML.
                    Galaxy.Client.Smart.SQL.ExecProc2("p_Feimao_insert", "", xml, ref outID);
                } else {
                    Galaxy.Client.Smart.SQL.ExecProc2("p_feimao_update", this.id, xml);
                }
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult on this modal form closes it and returns OK from ShowForm.
                // Any exception above skips this line and keeps the form open with the message
                // shown.
                this.DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                Base.ShowError(ex.Message);
            }
        }

        private void ultraTabSharedControlsPage1_Paint(object sender, PaintEventArgs e) {

        }
    }
}
