/*
 * Edits one foreign-currency receipt slip in a modal dialog. An empty ID creates a new slip and
 * any other ID updates an existing one. ShowForm stores the ID in BillID, InitForm sets up the
 * editors and their change handlers, and LoadData fills them from jck.v_RecFromFBill or with
 * defaults before the dialog opens. While the user edits, a currency change fetches a rate from
 * the database, and a rate or amount change recomputes the CNY amount. Saving validates the
 * fields, packs them into XML and sends them to the insert or update procedure, chosen by BillID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using static Galaxy.Client.Smart.DBPisces;

namespace Galaxy.Client.Garvetor.Export
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmRecFromFBillEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// 属性
        /// </summary>
        private string BillID = "";

        public frmRecFromFBillEdit()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Returns Cancel without showing the form if loading fails; otherwise it returns the modal
        /// result, which is OK only after a successful save.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // Callers must pass at least one argument. An empty string opens a blank slip, and any
            // other value is read as the slip ID.
            BillID = args[0];

            // InitForm runs first so the editors are configured and their handlers attached before
            // LoadData assigns values.
            InitForm();

            if (!LoadData())
                return DialogResult.Cancel;

            return ShowDialog();
        }

        private void InitForm()
        {
            this.AddButton("保存", () => { this.btnSave(); });

            ultTextEditorHelper.GXToBankAccountCompany(this.infoBankAccount, true, this.infoCompany, true);
            ultComboEditorHelper.GXToCompanyFullName(this.infoCompany, "garvetor", false, true);
            ultTextEditorHelper.GXToCustomer(this.infoCustomer, true, false);
            ultComboEditorHelper.GXToCurrency(this.infoCurrency, true, false);

            this.infoBillID.ReadOnly = true;
            // Any later currency change, including the ones LoadData makes, refills the rate from
            // the database.
            this.infoCurrency.ValueChanged += (d, e) => { this.SetRate100(); };

            ultNumericEdtiorHelper.GXToDouble(this.infoRate, 6, 4);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmount);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmountCNY);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmountForeign);
            ultNumericEdtiorHelper.GXToDouble(this.infoAmountChina);

            // Rate and amount both feed the CNY amount, so a change to either recomputes it.
            // infoAmountCNY is not read-only, so it can still be typed over afterwards.
            this.infoRate.ValueChanged += (d, e) => { this.AutoUpdateAmountCNY(); };
            this.infoAmount.ValueChanged += (d, e) => { this.AutoUpdateAmountCNY(); };
        }

        /// <summary>
        /// 设置汇率
        /// </summary>
        private void SetRate100()
        {
            try
            {
                // Single quotes are doubled so each text fits inside its quoted SQL literal. If no
                // date is set, Value is null and this line throws; the catch shows the message and
                // the rate is left unchanged.
                String currency = this.infoCurrency.Text.Replace("'", "''");
                String date = this.infoFormBillDT.Value.ToString().Replace("'", "''");

                string s = SQL.GetValue(
                    string.Format("select jck.f_ExchangeRateToCNY('{0}','{1}')", currency, date)
                );
                // An empty result means the database function gave no rate for that currency and
                // date. Throwing routes it to the message below and keeps the previous infoRate.
                if (s == "")
                {
                    throw new Exception("无法自动获取汇率!");
                }
                else
                {
                    this.infoRate.Value = double.Parse(s);
                }
            }
            catch (Exception ex)
            {
                // The message is shown as information and not rethrown, so a failed lookup does
                // not interrupt editing.
                Base.ShowInfo(ex.Message);
            }
        }

        /// <summary>
        /// 载入单据
        /// </summary>
        /// <returns></returns>
        private bool LoadData()
        {
            try
            {
                if (this.BillID != "")
                {
                    long billID;
                    // A non-numeric ID is reported the same way as a missing slip. Parsing to long
                    // also means only a number is formatted into the query.
                    if (!long.TryParse(this.BillID, out billID))
                    {
                        throw new Exception("收汇水单不存在!");
                    }

                    DataTable dtbl = SQL.GetDataTable(string.Format(
                        "select * from jck.v_RecFromFBill where 收汇水单ID={0}",
                        billID));

                    // Zero matching rows and several matching rows both count as not found.
                    if (dtbl.Rows.Count != 1)
                    {
                        throw new Exception("收汇水单不存在!");
                    }

                    DataRow drow = dtbl.Rows[0];

                    this.infoBillID.Text = this.BillID;
                    this.infoCustomer.Text = drow["来款客户"].ToString();
                    this.infoCustomer.Tag = drow["来款客户ID"].ToString();
                    this.infoCompany.Value = drow["所属公司ID"].ToString();
                    this.infoFormBillDT.DateTime = Convert.ToDateTime(drow["收汇日期"]);
                    this.infoBankAccount.Tag = drow["收汇帐号ID"];
                    this.infoBankAccount.Text = string.Format(
                        "{0} \r\n{1}\r\n{2}", drow["帐号客户名称"], drow["收汇银行"], drow["收汇帐号"]);
                    this.infoCurrency.Value = drow["货币"].ToString();

                    this.infoAmount.Value = drow["收汇金额"];
                    // The stored rate and CNY amount are assigned after the currency and amount.
                    // This way they replace whatever the change handlers computed while the
                    // earlier fields were being filled.
                    this.infoRate.Value = drow["结汇汇率"];
                    this.infoAmountCNY.Value = drow["收汇金额CNY"];
                    this.infoAmountForeign.Value = drow["国外扣款金额"];
                    this.infoAmountChina.Value = drow["国内扣款金额"];

                    this.infoRemark.Text = drow["备注"].ToString();
                    this.infoGJSZAppNo.Text = drow["国际收支申报号"].ToString();
                    this.infoBankBusinessNo.Text = drow["银行业务编号"].ToString();

                    // The entry and confirmation info appears only for existing slips.
                    this.statusBar.Visible = true;
                    this.infoStatus1.Text = string.Format("录入: {0} {1}", drow["录入人"], drow["录入时间"]);
                    this.infoStatus2.Text = string.Format("确认: {0} {1}", drow["确认人"], drow["确认时间"]);
                }
                else
                {
                    // The date is set before the currency because the currency handler reads the
                    // date to look up the rate.
                    this.infoFormBillDT.Value = DateTime.Today;
                    this.infoCurrency.Value = "USD";
                }
                return true;
            }
            catch (Exception ex)
            {
                // Returning false makes ShowForm return Cancel without opening the dialog.
                Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 自动计算CNY
        /// </summary>
        private void AutoUpdateAmountCNY()
        {
            double amount = ultNumericEdtiorHelper.GXValue(this.infoAmount);
            double rate = ultNumericEdtiorHelper.GXValue(this.infoRate);
            // The rate is per 100 units of foreign currency: an amount of 1,000 at a rate of 650
            // gives 1,000 × 650 / 100 = 6,500 CNY.
            double amountcny = amount * rate / 100;
            this.infoAmountCNY.Value = amountcny;
        }

        #region btnSave
        private void btnSave()
        {
            try
            {
                // The permission check comes before any field check. Like the checks below, its
                // exception ends in the error message and leaves the dialog open.
                App.HasPermissionWithException("Garvetor.Export.收汇.录入水单");

                // Checks run in order and stop at the first failure. Customer and bank account are
                // checked by Tag, which holds their IDs, so text alone does not pass.
                if (this.infoCustomer.Tag == null)
                    throw new Exception("请选择客户！");

                if (this.infoCompany.Value == null)
                    throw new Exception("请选择所属公司！");

                if (this.infoFormBillDT.Value == null)
                    throw new Exception("请输入收汇水单日期！");

                if (this.infoBankAccount.Tag == null)
                    throw new Exception("请选择收汇银行！");

                if (this.infoCurrency.Value == null)
                    throw new Exception("请输入货币！");

                // A typed currency that is not in the list is rejected even though Value is set.
                if (!this.infoCurrency.IsItemInList())
                    throw new Exception("你输入的货币无效！");

                if (ultNumericEdtiorHelper.GXIsNull(this.infoRate))
                    throw new Exception("请输入有效的汇率！");

                if (ultNumericEdtiorHelper.GXIsNull(this.infoAmount))
                    throw new Exception("请输入有效的收汇金额！");

                if (ultNumericEdtiorHelper.GXIsNull(this.infoAmountCNY))
                    throw new Exception("请输入有效的收汇金额CNY！");

                xmlHelper h = new xmlHelper();
                h.Start();
                h.WriteElementString("收汇水单ID", this.BillID);
                h.WriteElementString("所属公司ID", this.infoCompany.Value, false);
                h.WriteElementString("客户ID", this.infoCustomer.Tag, false);
                h.WriteElementString("收汇日期", this.infoFormBillDT.DateTime, false);
                h.WriteElementString("收汇帐号ID", this.infoBankAccount.Tag, false);
                h.WriteElementString("货币", this.infoCurrency.Value, false);
                h.WriteElementString("结汇汇率", this.infoRate.Value, false);
                h.WriteElementString("收汇金额", this.infoAmount.Value, false);
                h.WriteElementString("结汇金额CNY", this.infoAmountCNY.Value, false);
                h.WriteElementString("国外扣款金额", this.infoAmountForeign.Value, false);
                h.WriteElementString("国内扣款金额", this.infoAmountChina.Value, false);
                h.WriteElementString("国际收支申报号", this.infoGJSZAppNo.Text);
                h.WriteElementString("银行业务编号", this.infoBankBusinessNo.Text);
                h.WriteElementString("备注", this.infoRemark.Text);
                h.Finish();
                string xmldata = h.GetXml();

                // An empty BillID inserts a new slip. Otherwise the update receives the ID both
                // inside the XML and as @id.
                if (this.BillID == "")
                {
                    DB.ProcForNonQueryWithUserIDCompanyID(
                        "jck.p_RecFromFBill_Insert",
                        new string[] { "@xmldata" },
                        new string[] { xmldata });
                }
                else
                {
                    DB.ProcForNonQueryWithUserIDCompanyID(
                        "jck.p_RecFromFBill_Update",
                        new string[] { "@xmldata", "@id" },
                        new string[] { xmldata, this.BillID });
                }
                // Setting DialogResult closes the modal dialog and becomes ShowForm's return
                // value. If anything above throws, it stays unset and the dialog remains open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        #endregion
    }
}
