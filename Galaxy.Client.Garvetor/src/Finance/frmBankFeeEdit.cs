/*
 * A modal Windows Forms dialog for entering one bank fee against a source bill (a foreign-exchange
 * slip, an L/C, a D/P, or a payout), with the fee split across contracts in a grid. ShowForm
 * stores the arguments in three fields, then InitEvent wires the buttons and grid events, InitForm
 * prepares the editors and the grid, and LoadData fills the header fields and the Contracts table
 * for the given category code. The ds.Contracts table is bound to ultGrid and is the shared state:
 * LoadData and SelectContract add rows, the user types 金额 per row, and SaveData reads the rows and
 * summary. SaveData checks the input, builds one XML document and sends it to
 * jck.p_BankFee_Insert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Garvetor.Common;

namespace Galaxy.Client.Garvetor.Finance
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// It derives from frmEdit, which supplies panel1, statusBar, infoStatus1 and AddButton, none
    /// of which are declared in this class.
    /// </summary>
    public class frmBankFeeEdit : frmEdit
    {
        /// <summary>
        /// This is the designer's component container, released in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private Label lb_in_AgreementCustomerID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private Label label6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCompany;
        private Panel panel3;
        private RadioButton infoRecPayCategory2;
        private RadioButton infoRecPayCategory1;
        private Label label18;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoItem;
        private Label label7;
        private TextBox infoRemark;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private Label label2;
        /// <summary>
        /// The grid is bound to ds with DataMember "Contracts", so each grid row is a row of that
        /// table and edits to 金额 land in it.
        /// </summary>
        private UltraGrid ultGrid;
        /// <summary>
        /// The designer gives ds one table named Contracts with 合同ID (int), 公司合同号, 业务类型 and 金额
        /// (double).
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPayBank;
        private Label label5;

        /// <summary>
        /// ShowForm sets this from args[0]. An empty string marks a new entry, which is the only
        /// case LoadData fills in.
        /// </summary>
        private string BankfeeID = "";
        /// <summary>
        /// This holds the category code ("53", "58", "59", "60" or "9999"). It picks the branch in
        /// LoadData and decides in InitEvent whether the contract list can be edited.
        /// </summary>
        private string New_BankfeeCategory = "";
        /// <summary>
        /// This holds the source bill ID. LoadData passes it through ToSqlId into its queries, and
        /// SaveData writes it as 单证ID.
        /// </summary>
        private string New_BillID = "";


        /// <summary>
        /// Only the controls are built here. ShowForm does the data setup.
        /// </summary>
        public frmBankFeeEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is the entry point. args[0] is always read, so calling with no arguments throws
        /// IndexOutOfRangeException before any setup. The result is OK only when SaveData succeeds,
        /// because SaveData is what sets DialogResult.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // An empty args[0] means a new entry. Only then are args[1] (the category) and args[2]
            // (the bill ID) read, so callers adding a fee must pass all three.
            BankfeeID = args[0];
            if (args[0] == "")
            {
                New_BankfeeCategory = args[1];
                New_BillID = args[2];
            }

            // Both setup steps run before LoadData, so the grid summary, the locked columns and
            // the editors already exist when LoadData fills them.
            InitEvent();
            InitForm();
            // If loading fails, the error has already been shown and the dialog is never opened;
            // the caller gets Cancel.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            // ShowDialog blocks until SaveData sets DialogResult to OK or the user closes the
            // dialog.
            return ShowDialog();
        }



        #region 初始化/载入/结束

        /// <summary>
        /// Button and grid events are wired here, and which ones depends on the category passed to
        /// ShowForm, so this must run after BankfeeID and New_BankfeeCategory are set.
        /// </summary>
        private void InitEvent()
        {
            // 填入财务公司
            ultTextEditorHelper.GXToBankAccountCompany(infoPayBank, false, infoCompany, false);
            // 初始化按钮:
            AddButton("保存", () => { SaveData(); });
            // Only categories 60 and 59 let the user build the contract list: double-click adds
            // contracts, a button column deletes them.
            if (New_BankfeeCategory == "60" || New_BankfeeCategory == "59")
            {
                ultGrid.DoubleClick += new System.EventHandler((d, e) => { SelectContract(); });
                ultGridHelper.GXAddDeleteButtonColumn(ultGrid, (ur) => { ultGridHelper.GXDeleteActiveRow(ultGrid); });
                // Contracts picked for one customer must not stay once the customer changes, so
                // the list is emptied on every change.
                infoCustomer.ValueChanged += new System.EventHandler((d, e) => { ds.Tables["Contracts"].Clear(); });
            }
            // Commit a 金额 edit as soon as the cell changes, so the column summary and the rows
            // that SaveData reads already hold the new value.
            ultGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler((sender, e) => { if (e.Cell.Column.Key == "金额") { ultGrid.UpdateData(); } });

        }

        /// <summary>
        /// It prepares the company choices, the customer editor and the grid layout. It reads none
        /// of the category fields.
        /// </summary>
        private void InitForm()
        {
            // These are the company items whose values LoadData later assigns from the bill row.
            Galaxy.Client.Smart.ultComboEditorHelper.GXToCompanyFullName(infoCompany, "Garvetor", false, true);
            Galaxy.Client.Smart.ultTextEditorHelper.GXToCustomer(infoCustomer, true, false);

            // Only the 金额 column is editable; the contract columns come from the database or from
            // the picker.
            ultGridHelper.GXSetColumnLockedExcept(ultGrid, "金额");
            ultGridHelper.GXSetGridEditStyle(ultGrid, false, false, "", false);
            // The 金额 summary is the total that SaveData validates and saves.
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "金额");
        }

        /// <summary>
        /// Any exception in a branch is caught below, its message is shown, and false is returned,
        /// so ShowForm returns Cancel without opening the dialog.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                if (BankfeeID == "")
                {
                    // 增加新记录
                    string sql = "";

                    // Each category code selects its source bill, its title suffix and its single
                    // fixed payment item. An unknown code throws below.
                    if (New_BankfeeCategory == "53")//购汇水单费用
                    {
                        this.Text = this.Text + " (购汇水单费用)";
                        // If New_BillID is not numeric, ToSqlId throws here, before any query
                        // runs, and the message is shown as a load error.
                        sql = string.Format("select * from jck.v_AppPayToFBill where 购汇水单ID={0}", ToSqlId(New_BillID));
                        DataTable table_AppPayToFBill = SQL.GetDataTable(sql);
                        // Exactly one slip must match; zero rows or several rows both stop the
                        // load.
                        if (table_AppPayToFBill == null || table_AppPayToFBill.Rows.Count != 1)
                        {
                            throw new Exception("购汇水单不存在!");
                        }

                        DataRow rowAppPayToFBill = table_AppPayToFBill.Rows[0];
                        // The company comes from the source bill, so the combo is locked to keep
                        // the saved 所属公司ID consistent with the bill.
                        infoCompany.Value = rowAppPayToFBill["所属公司ID"];
                        infoCompany.ReadOnly = true;

                        infoCustomer.Value = rowAppPayToFBill["客户名称"];
                        infoCustomer.Tag = rowAppPayToFBill["客户ID"];
                        // The customer comes from the source bill, so picking another customer is
                        // disabled for this category.
                        infoCustomer.ButtonsRight["Select"].Enabled = false;
                        infoCustomer.Appearance.BackColor = SystemColors.Control;

                        //开始变更为银行购汇手续费
                        infoItem.Items.Add(New_BankfeeCategory, "银行购汇手续费");
                        // Index 0 selects the only item just added. Its value is the category
                        // code, so for this branch SaveData sends 支付项目ID "53".
                        infoItem.SelectedIndex = 0;
                        infoItem.ReadOnly = true;


                        // A DBNull payout ID gives "" from ToString, so it is caught by the check
                        // below rather than failing in ToSqlId.
                        string paymentid = rowAppPayToFBill["付款单ID"].ToString();
                        // Contracts are reached through the payout, so a slip without a payout ID
                        // cannot be resolved.
                        if (paymentid == "")
                        {
                            throw new Exception("通过水单查找付款单ID失败!");
                        }

                        // The query walks from the payout to its BusinessPay rows, then to their
                        // BusinessPayDetail rows, then to the contracts. The distinct subquery
                        // keeps a contract that appears in several detail rows from being listed
                        // twice.
                        sql = string.Format("select 合同ID, 公司合同号,业务类型 from jck.v_Contract where 合同ID in (select distinct pd_BusinessID from BusinessPayDetail where pd_BusinessPayID in (select bp_BusinessPayID from BusinessPay where bp_PayoutID ={0}))", ToSqlId(paymentid));
                        SQL.QueryData(ds, "Contracts", sql, false);
                        // At least one contract is needed here, because SetRecPayCategory reads
                        // the first grid row and SaveData requires rows.
                        if (ds.Tables["Contracts"].Rows.Count == 0)
                        {
                            throw new Exception("通过水单查找相关合同失败!");
                        }

                        // This is called after the grid has rows, so the cost category follows the
                        // first contract's business type.
                        SetRecPayCategory();
                    }
                    else if (New_BankfeeCategory == "58")//L/C费用
                    {
                        this.Text = this.Text + " (L/C费用)";
                        sql = string.Format("select * from jck.v_PaymentLC where LCID={0}", ToSqlId(New_BillID));
                        DataTable table_PaymentLC = SQL.GetDataTable(sql);
                        if (table_PaymentLC == null || table_PaymentLC.Rows.Count != 1)
                        {
                            throw new Exception("L/C不存在!");
                        }

                        // This branch reads company, customer and contract all from the one L/C
                        // row, in the same way as the slip branch.
                        DataRow rowLC = table_PaymentLC.Rows[0];
                        infoCompany.Value = rowLC["所属公司ID"];
                        infoCompany.ReadOnly = true;

                        infoCustomer.Value = rowLC["客户名称"];
                        infoCustomer.Tag = rowLC["客户ID"];
                        infoCustomer.ButtonsRight["Select"].Enabled = false;
                        infoCustomer.Appearance.BackColor = SystemColors.Control;

                        //开始变更为银行LC手续费
                        infoItem.Items.Add(New_BankfeeCategory, "银行LC手续费");
                        infoItem.SelectedIndex = 0;
                        infoItem.ReadOnly = true;

                        // An L/C links to a single contract, taken from the L/C row.
                        sql = string.Format("select 合同ID, 公司合同号,业务类型 from jck.v_Contract where 合同ID ={0}", ToSqlId(rowLC["合同ID"].ToString()));
                        SQL.QueryData(ds, "Contracts", sql, false);
                        if (ds.Tables["Contracts"].Rows.Count == 0)
                        {
                            throw new Exception("通过L/C查找相关合同失败!");
                        }

                        SetRecPayCategory();
                    }
                    else if (New_BankfeeCategory == "60")//D/P费用
                    {
                        this.Text = this.Text + " (D/P费用)";
                        statusBar.Visible = true;
                        infoStatus1.Text = "双击表格可以选择合同";

                        sql = string.Format("select * from jck.v_PaymentDP where DPID={0}", ToSqlId(New_BillID));
                        DataTable table_PaymentDP = SQL.GetDataTable(sql);
                        if (table_PaymentDP.Rows.Count != 1)
                        {
                            throw new Exception("D/P不存在!");
                        }
                        // Only the company is taken from the D/P row. The customer is left for the
                        // user to pick, and picking one clears any contracts already chosen.
                        DataRow rowDP = table_PaymentDP.Rows[0];
                        infoCompany.Value = rowDP["所属公司ID"];
                        infoCompany.ReadOnly = true;

                        //开始变更为银行DP手续费
                        infoItem.Items.Add(New_BankfeeCategory, "银行DP手续费");
                        infoItem.SelectedIndex = 0;
                        infoItem.ReadOnly = true;


                        // This query matches no contract, so the Contracts table starts empty and
                        // the user fills it through SelectContract.
                        sql = string.Format("select 合同ID, 公司合同号, 业务类型 from jck.v_Contract where 合同ID =0");//这句不要去掉
                        SQL.QueryData(ds, "Contracts", sql, false);

                        // The table is still empty at this point, so SetRecPayCategory returns at
                        // once. The designer default, the collect-and-pay button, stays checked
                        // until SelectContract adds rows.
                        SetRecPayCategory();

                    }
                    else if (New_BankfeeCategory == "59")//D/P费用
                    {
                        // No source bill is queried in this branch. The company and the customer
                        // are both left for the user, and SelectContract refuses to open until
                        // both are set.
                        this.Text = this.Text + " (" + ConstValue.Finance_ptBP_DP_Text + ")";
                        statusBar.Visible = true;
                        infoStatus1.Text = "双击表格可以选择合同";
                        //开始变更为银行DP手续费
                        infoItem.Items.Add(New_BankfeeCategory, "银行DP手续费");
                        infoItem.SelectedIndex = 0;
                        infoItem.ReadOnly = true;

                        // Same as category 60: the Contracts table starts empty and is filled by
                        // double-clicking the grid.
                        sql = string.Format("select 合同ID, 公司合同号, 业务类型 from jck.v_Contract where 合同ID =0");//这句不要去掉
                        SQL.QueryData(ds, "Contracts", sql, false);

                        SetRecPayCategory();

                    }
                    else if (New_BankfeeCategory == "9999")
                    {
                        // In this branch New_BillID is a payout ID. It is matched against POID
                        // here and against 付款单ID below.
                        sql = string.Format("select * from jck.v_BankFee where POID={0}", ToSqlId(New_BillID));
                        DataTable table = SQL.GetDataTable(sql);
                        // A payout may carry only one bank fee record, so a second entry for the
                        // same POID is refused.
                        if (table.Rows.Count != 0)
                        {
                            throw new Exception("该付款单已经录入过银行手续费, 不允许再次录入 !");
                        }

                        this.Text = this.Text + " (付款单)";

                        sql = string.Format("select * from jck.v_BusinessPay where 付款单ID={0}", ToSqlId(New_BillID));
                        table = SQL.GetDataTable(sql);
                        if (table.Rows.Count == 0)
                        {
                            throw new Exception("付款单对应的BP记录不存在 !");
                        }
                        // The company, the customer and the payment application ID are all taken
                        // from one BP row, so anything other than exactly one row is refused.
                        if (table.Rows.Count > 1)
                        {
                            throw new Exception("付款单对应的BP记录数量大于1 !");
                        }

                        DataRow rowBP = table.Rows[0];
                        infoCompany.Value = rowBP["所属公司ID"];
                        infoCompany.ReadOnly = true;

                        infoCustomer.Tag = rowBP["客户ID"];
                        infoCustomer.Value = rowBP["客户名称"];
                        infoCustomer.ButtonsRight["select"].Visible = false;

                        string ApplyPrimary = rowBP["付款申请ID"].ToString();
                        // The contracts come from the payment application linked to the BP row.
                        // The list is fixed, because InitEvent adds no picker or delete column for
                        // this category.
                        sql = string.Format("select distinct 合同ID, 公司合同号, 业务类型 from jck.v_BusinessPayDetail where 付款申请ID={0}", ToSqlId(ApplyPrimary));
                        SQL.QueryData(ds, "Contracts", sql, false);

                        // SaveData sends the item value, 62 or 113, as 支付项目ID.
                        infoItem.Items.Add("62", "银行手续费");
                        infoItem.Items.Add("113", "业务员承担手续费");
                        // Index 1 is the 113 item, so this category defaults to the fee borne by
                        // the salesperson. The user may switch it, because the combo stays
                        // editable.
                        infoItem.SelectedIndex = 1;
                        infoItem.ReadOnly = false;

                        // Payout fees are always booked as company cost, and the radio panel is
                        // locked so the user cannot change that.
                        panel3.Enabled = false;
                        // SetRecPayCategory is not called in this branch, so the business types of
                        // the loaded contracts never override this choice. SaveData sends 支付类型ID
                        // 2.
                        infoRecPayCategory2.Checked = true;
                        panel3.Enabled = false;

                    }
                    else
                    {
                        throw new Exception("新增银行费用时传入的Category无效!");
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Only the message text is shown, not the exception type or stack.
                Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Parsing to Int64 means only a number reaches the SQL text. For example "42" gives "42".
        /// Text that is not a number, including "", throws a FormatException, which LoadData shows
        /// as an error. A null object gives "0".
        /// </summary>
        private static string ToSqlId(object value)
        {
            return Convert.ToInt64(value).ToString();
        }

        /// <summary>
        /// This sets the cost category from the contracts loaded into the grid. If reading the
        /// first row fails, the error is shown and the default radio button stays as it is.
        /// </summary>
        private void SetRecPayCategory()
        {
            //设置公司成本科目
            try
            {
                // The first contract's business type decides the cost category. 进口自营 or 出口自营
                // selects company cost; anything else selects the collect-and-pay category.
                if (ultGrid.Rows.Count == 0)
                {
                    return;
                }
                // The cell's display text is compared. For example, a row showing 出口自营 checks
                // 公司成本, and one showing any agency type checks 代收代付不转开票.
                string businessType = ultGrid.Rows[0].Cells["业务类型"].Text;
                if (businessType == "进口自营" || businessType == "出口自营")//进出口自营
                {
                    infoRecPayCategory2.Checked = true;
                }
                else//代理, 暂时不存在转口
                {
                    infoRecPayCategory1.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // Unlike LoadData and SaveData, the whole exception object is passed here.
                Base.ShowError(ex);
            }
        }

        /// <summary>
        /// This runs from the 保存 button added in InitEvent. Every check throws into the catch
        /// below, so the first failing rule is the one message the user sees and nothing is
        /// written.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // This commits a cell still in edit mode, so a value typed but not yet confirmed
                // counts in the summary and the row loop.
                ultGrid.UpdateData();
                // For categories 59 and 60, this means the user must double-click and pick at
                // least one contract before saving.
                if (ultGrid.Rows.Count == 0)
                {
                    throw new Exception("缺少合同信息!");
                }
                // The total must be above zero. It is also sent as the fee amount, so it has to
                // equal the sum of the contract rows written below.
                double summary = ultGridHelper.GXGetColumnSummary_double(ultGrid, "金额");
                if (summary <= 0)
                {
                    throw new Exception("金额无效!");
                }

                // Only the displayed text is checked here, while the saved value below is the Tag.
                if (infoPayBank.Text == "")
                {
                    throw new Exception("请选择付款银行 !");
                }
                // The permission check throws before anything is written, and the catch below
                // shows the message.
                App.HasPermissionWithException("");

                // Start and Finish bracket the document, and the header elements are written
                // before the per-contract elements.
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.WriteElementString("所属公司ID", infoCompany.Value, false);
                // The customer ID comes from the Tag, which LoadData or the customer picker sets,
                // while the editor's text only shows the name.
                xh.WriteElementString("客户ID", infoCustomer.Tag, false);
                xh.WriteElementString("支付项目ID", infoItem.Value, false);
                // 1 means the collect-and-pay category and 2 means company cost, following
                // whichever radio button is checked.
                xh.WriteElementString("支付类型ID", infoRecPayCategory1.Checked ? 1 : 2, false);//infoRecPayCategory
                // The account ID is taken from the editor's Tag, not its text.
                xh.WriteElementString("付款银行帐号ID", infoPayBank.Tag.ToString());
                xh.WriteElementString("金额", summary, false);
                // New_BillID is empty unless the form was opened for a new entry.
                xh.WriteElementString("单证ID", New_BillID);//银行单证ID: 申请 ID, 申请购证ID, 水单ID, 
                xh.WriteElementString("备注", infoRemark.Text);

                // Each row with an amount becomes one 合同 element holding its 合同ID and 金额. For
                // example, rows 42 with 300 and 57 with 200 give two elements, and a summary of
                // 500.
                for (int i = 0; i < ultGrid.Rows.Count; i++)
                {
                    // Rows with no amount are left out of the XML. They still count toward the row
                    // check above.
                    if (ultGrid.Rows[i].Cells["金额"].Value != null && ultGrid.Rows[i].Cells["金额"].Value != System.DBNull.Value)
                    {
                        // The total check alone cannot catch a negative row. For example, 100 and
                        // -20 add up to 80, which passes the total check, but this check rejects
                        // the -20 row.
                        if (Convert.ToDouble(ultGrid.Rows[i].Cells["金额"].Value) < 0)
                        {
                            throw new Exception("金额不能是负数 !");
                        }
                        // ElementStart and ElementFinish must be paired per row so each contract's
                        // two fields stay inside their own element.
                        xh.ElementStart("合同");
                        xh.WriteElementString("合同ID", ultGrid.Rows[i].Cells["合同ID"].Value, false);
                        xh.WriteElementString("金额", ultGrid.Rows[i].Cells["金额"].Value, false);
                        xh.ElementFinish();
                    }
                }

                xh.Finish();

                string xml = xh.GetXml();
                // The whole entry, including the header fields and the per-contract split, goes to
                // the procedure as one XML document.
                SQL.ExecProc2("jck.p_BankFee_Insert", "", xml);


                // The message is shown before DialogResult is set, so the dialog closes only after
                // the user dismisses it.
                Base.ShowInfo("保存完毕!");

                // Setting DialogResult closes the modal dialog, so ShowForm returns OK. On any
                // exception the dialog stays open with the user's input intact.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// The grid's double-click handler calls this, and InitEvent wires that handler only for
        /// categories 59 and 60.
        /// </summary>
        private void SelectContract()
        {
            // Contracts are filtered by customer and company, so both must be chosen first.
            if (infoCustomer.Text == "")
            {
                Base.ShowError("请先选择客户!");
                return;
            }
            if (infoCompany.Value == null)
            {
                Base.ShowError("请先选择所属公司!");
                return;
            }



            //弹出选择合同界面

            dsCommon.v_ContractDataTable datatable;



            // The picker is restricted to the customer ID held in the Tag and to the selected
            // company ID, so only that pair's contracts can be added.
            datatable = app.SelectContracts(true, infoCustomer.Tag.ToString(), infoCompany.Value.ToString(), BusinessCategoryLimitType.ImpAndExp);
            // A null result means the picker was cancelled, and the list is left as it was.
            if (datatable == null)
            {
                return;
            }

            // New rows go straight into the bound table, and the grid shows them without a
            // refresh.
            DataTable dataTarget = ds.Tables["Contracts"];
            for (int i = 0; i < datatable.Rows.Count; i++)
            {
                DataRow selected = datatable.Rows[i];
                // Skip contracts already in the list, so the same contract ID never appears twice
                // and its amount cannot be counted twice.
                if (dataTarget.Select(string.Format("合同ID={0}", selected["合同ID"].ToString())).Length == 0)
                {
                    DataRow dr = dataTarget.NewRow();
                    // The string is converted to the column's int type when it is stored, so "42"
                    // is kept as 42. New rows leave 金额 empty for the user to fill.
                    dr["合同ID"] = selected["合同ID"].ToString();
                    dr["公司合同号"] = selected["公司合同号"].ToString();
                    dr["业务类型"] = selected["业务类型"].ToString();
                    dataTarget.Rows.Add(dr);
                }
            }
            // The category is set again from the first row, which may now be the first contract
            // just added.
            SetRecPayCategory();
        }
        #endregion

        #region System Code

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when they were created.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Contracts", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合同ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司合同号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("业务类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.lb_in_AgreementCustomerID = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel3 = new System.Windows.Forms.Panel();
            this.infoRecPayCategory2 = new System.Windows.Forms.RadioButton();
            this.infoRecPayCategory1 = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.infoItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.infoPayBank = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBank)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoPayBank);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.infoItem);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoCompany);
            this.panel1.Controls.Add(this.lb_in_AgreementCustomerID);
            this.panel1.Controls.Add(this.infoCustomer);
            this.panel1.Size = new System.Drawing.Size(540, 441);
            this.panel1.Controls.SetChildIndex(this.infoCustomer, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_AgreementCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.infoCompany, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            this.panel1.Controls.SetChildIndex(this.label18, 0);
            this.panel1.Controls.SetChildIndex(this.panel3, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoItem, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.infoPayBank, 0);
            // 
            // lb_in_AgreementCustomerID
            // 
            this.lb_in_AgreementCustomerID.Location = new System.Drawing.Point(16, 47);
            this.lb_in_AgreementCustomerID.Name = "lb_in_AgreementCustomerID";
            this.lb_in_AgreementCustomerID.Size = new System.Drawing.Size(81, 15);
            this.lb_in_AgreementCustomerID.TabIndex = 368;
            this.lb_in_AgreementCustomerID.Text = "客户名称";
            this.lb_in_AgreementCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Appearance = appearance8;
            this.infoCustomer.BackColor = System.Drawing.Color.White;
            this.infoCustomer.Location = new System.Drawing.Point(100, 44);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.ReadOnly = true;
            this.infoCustomer.Size = new System.Drawing.Size(418, 22);
            this.infoCustomer.TabIndex = 369;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(42, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 370;
            this.label6.Text = "所属公司";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCompany
            // 
            this.infoCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoCompany.Location = new System.Drawing.Point(100, 17);
            this.infoCompany.Name = "infoCompany";
            this.infoCompany.Size = new System.Drawing.Size(418, 22);
            this.infoCompany.TabIndex = 371;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.infoRecPayCategory2);
            this.panel3.Controls.Add(this.infoRecPayCategory1);
            this.panel3.Location = new System.Drawing.Point(100, 72);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(418, 24);
            this.panel3.TabIndex = 373;
            // 
            // infoRecPayCategory2
            // 
            this.infoRecPayCategory2.Location = new System.Drawing.Point(159, 0);
            this.infoRecPayCategory2.Name = "infoRecPayCategory2";
            this.infoRecPayCategory2.Size = new System.Drawing.Size(78, 21);
            this.infoRecPayCategory2.TabIndex = 1;
            this.infoRecPayCategory2.Text = "公司成本";
            this.infoRecPayCategory2.UseVisualStyleBackColor = true;
            // 
            // infoRecPayCategory1
            // 
            this.infoRecPayCategory1.Checked = true;
            this.infoRecPayCategory1.Location = new System.Drawing.Point(3, 0);
            this.infoRecPayCategory1.Name = "infoRecPayCategory1";
            this.infoRecPayCategory1.Size = new System.Drawing.Size(129, 21);
            this.infoRecPayCategory1.TabIndex = 0;
            this.infoRecPayCategory1.TabStop = true;
            this.infoRecPayCategory1.Text = "代收代付不转开票";
            this.infoRecPayCategory1.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(28, 77);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 20);
            this.label18.TabIndex = 372;
            this.label18.Text = "支出类型";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoItem
            // 
            this.infoItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.infoItem.Location = new System.Drawing.Point(100, 102);
            this.infoItem.Name = "infoItem";
            this.infoItem.Size = new System.Drawing.Size(154, 22);
            this.infoItem.TabIndex = 409;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(38, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 408;
            this.label7.Text = "支付项目";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(100, 182);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(418, 44);
            this.infoRemark.TabIndex = 407;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(31, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 406;
            this.label1.Text = "备注";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(364, 102);
            this.infoAmount.MinValue = 0D;
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.Nullable = true;
            this.infoAmount.NullText = "-";
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.PromptChar = ' ';
            this.infoAmount.ReadOnly = true;
            this.infoAmount.Size = new System.Drawing.Size(154, 22);
            this.infoAmount.TabIndex = 405;
            this.infoAmount.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(299, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 404;
            this.label2.Text = "金额";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Visible = false;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "Contracts";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 109;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 132;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 105;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance10.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(22, 243);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(496, 155);
            this.ultGrid.TabIndex = 410;
            this.ultGrid.Text = "合同列表";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.dataTable1.TableName = "Contracts";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "合同ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "公司合同号";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "业务类型";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "金额";
            this.dataColumn4.DataType = typeof(double);
            // 
            // infoPayBank
            // 
            this.infoPayBank.Location = new System.Drawing.Point(100, 130);
            this.infoPayBank.Multiline = true;
            this.infoPayBank.Name = "infoPayBank";
            this.infoPayBank.Size = new System.Drawing.Size(418, 46);
            this.infoPayBank.TabIndex = 412;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 14);
            this.label5.TabIndex = 411;
            this.label5.Text = "付款银行帐号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmBankFeeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 473);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmBankFeeEdit";
            this.Text = "录入银行费用";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCompany)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPayBank)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
