/*
 * Settles one income record against open receivables in a modal dialog. ShowForm stores the income
 * ID and settlement date, creates the settlement lists, wires the button and grid handlers, and
 * loads the income row and its receivables into the dataset the grid is bound to. Only then is the
 * dialog shown. The user types an amount per receivable, or toggles the full outstanding amount
 * with the cell button. On 核销, IncomeHX validates each row, queues the rows to settle in two
 * parallel lists, checks the total against the usable amount, and sends the queue as XML to a
 * stored procedure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;

namespace Galaxy.Client.Aries.PayRec
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Settles one income record against the open receivables of its agreement customer.
    /// </summary>
    public class frmIncomeHX : frmEdit
    {
        #region UI Objects
        private System.ComponentModel.IContainer components;
        private System.Data.DataSet ds;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn0;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerRec;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUsableAmountCNY;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFreezeAmountCNY;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerAgreement;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerIncome;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemainAmountCNY;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoAmountCNY;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoIncomeID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        #endregion
        /// <summary>
        /// These lists are created in InitForm, which ShowForm runs before the dialog opens.
        /// IncomeHX refills them on each submit and reads them only while building the XML.
        /// </summary>
        private List<string> RecID { get; set; }
        private List<decimal> HXAmount { get; set; }
        /// <summary>
        /// The caller's raw ID string. LoadData accepts it only if it parses as an integer, and the
        /// settlement XML sends it as shown in infoIncomeID.
        /// </summary>
        private string IncomeID = "";
        /// <summary>
        /// Kept as the caller's string and converted to a date only when the XML is written. A bad
        /// value therefore surfaces at submit, not at load.
        /// </summary>
        private string hxDate = "";
        public frmIncomeHX()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Returns OK only after a settlement succeeds, because that is the only place IncomeHX
        /// sets DialogResult.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // Expects at least two arguments: the income ID, then the settlement date.
            this.IncomeID = args[0];
            this.hxDate = args[1];
            // The lists must exist before the handlers can fire, so InitForm runs before
            // InitEvent.
            this.InitForm();
            this.InitEvent();
            // When loading fails, the error has already been shown, and Cancel is returned without
            // displaying the form.
            if (!LoadData())
                return DialogResult.Cancel;
            return ShowDialog();
        }
        private void InitForm()
        {
            RecID = new List<string>();
            HXAmount = new List<decimal>();
            
            // The ClickCellButton handler in InitEvent reacts to this column only.
            ultGridHelper.GXSetColumnButtonBig(this.ultGrid, "未核销金额");
            ultGridHelper.GXSetColumnLockedExcept(this.ultGrid, "本次核销金额");
            ultGridHelper.GXSetGridEditStyle(this.ultGrid, false, false, "", false);
        }
        private void InitEvent()
        {
            // IncomeHX catches and shows its own errors, so a failed settlement never escapes this
            // handler.
            this.AddButton("核销", delegate
            {
                IncomeHX();
            });
            this.ultGrid.ClickCellButton += delegate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
            {
                if (e.Cell.Column.Key == "未核销金额")
                {
                    // Text is tested rather than Value, so a cell showing nothing counts as unset.
                    // With 600 outstanding, the first click fills 600 and a second click clears
                    // it.
                    if (this.ultGrid.ActiveRow.Cells["本次核销金额"].Text == "")
                    {
                        // The button toggles the row. It fills the full outstanding amount when
                        // the cell is empty and clears it otherwise. UpdateData commits the value
                        // to the DataTable so the total loop sees it.
                        this.ultGrid.ActiveRow.Cells["本次核销金额"].Value = this.ultGrid.ActiveCell.Value;
                        this.ultGrid.UpdateData();
                    }
                    else
                    {
                        this.ultGrid.ActiveRow.Cells["本次核销金额"].Value = DBNull.Value;
                        this.ultGrid.UpdateData();
                    }
                }
            };
        }
        /// <summary>
        /// Loads the income row first, because the receivables query is built from that row's
        /// customer and company IDs. Returns false after showing any error so ShowForm can skip the
        /// dialog.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                //加载来款单
                int incomeKey;
                // The ID is concatenated into the query filter, so only an integer is accepted.
                if (!int.TryParse(IncomeID, out incomeKey))
                    throw new Exception("来款单不存在!");
                // Fills the Income table defined in the designer from v_Income.
                SQL.QueryData(ds, "Income", "v_Income", "来款单ID=" + incomeKey.ToString(), "", true);
                // Anything other than exactly one row is treated as a missing income record.
                if (ds.Tables["Income"].Rows.Count != 1)
                    throw new Exception("来款单不存在!");
                DataRow income = ds.Tables["Income"].Rows[0];
                this.infoIncomeID.Value = IncomeID;
                this.infoCustomerIncome.Value = income["来款客户名称"];
                this.infoCustomerAgreement.Value = income["协议客户名称"];
                this.infoAmountCNY.Value = income["金额CNY"];
                this.infoRemainAmountCNY.Value = income["未核销金额"];
                this.infoFreezeAmountCNY.Value = income["冻结金额"];
                this.infoUsableAmountCNY.Value = income["可用金额"];

                // Receivables are looked up by the agreement customer, so that name is shown as
                // the receivables customer.
                this.infoCustomerRec.Text = this.infoCustomerAgreement.Text;
                //根据应收客户, 加载应收账
                string filter = string.Format("审核人ID is null and 未核销金额!=0 and 客户ID={0} and 所属公司ID={1}",
                income["协议客户ID"].ToString(), income["所属公司ID"].ToString());
                // The filter keeps receivables that have no reviewer, a nonzero outstanding
                // amount, and the income's agreement customer and company. The grid shows this
                // table.
                SQL.QueryData(ds, "Receivables", "v_Receivables", filter, "", true);
                //重置grid相关样式
                ultGridHelper.GXSetGridNormalStyle(this.ultGrid, false, false);
                
                // The active row is drawn in plain colors instead of the highlight set in the
                // designer.
                this.ultGrid.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.White;
                this.ultGrid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.Black;

                // The lock is reapplied after the style reset so that only 本次核销金额 remains
                // editable.
                ultGridHelper.GXSetColumnLockedExcept(this.ultGrid, "本次核销金额");
                // Adds summaries for the listed amount columns, so the entered total is visible
                // before submitting.
                ultGridHelper.GXSetColumnSummary(this.ultGrid, true, "金额,金额RMB,未核销金额,本次核销金额");
               return true;
            }
            catch(Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Runs the checks in order: permission, a non-empty grid, per-row validation, and the
        /// total against the usable amount. Then it submits. Any exception, including ones from the
        /// procedure call, is shown, and the dialog stays open.
        /// </summary>
        private void IncomeHX()
        {
            try
            {
                //权限检查
                App.HasPermissionWithException("Aries.PayRec.来款单.核销");
                if (this.ultGrid.Rows.Count == 0)
                    throw new Exception("没有应收帐, 无法核销!");
                //初始化HXList
                this.RecID.Clear();
                // Both lists are cleared because an earlier attempt may have filled them before
                // failing or being declined. Without this, rows would be sent twice.
                this.HXAmount.Clear();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ultGrid.Rows)
                {
                    // An empty cell means the row is not being settled. An entered 0 passes
                    // validation but is not queued.
                    if (row.Cells["本次核销金额"].Text != "")
                    {
                        // Both values are parsed from display text. A cell that does not parse
                        // raises an error that is shown like a validation message.
                        decimal amount1 = decimal.Parse(row.Cells["未核销金额"].Text);//未核销金额
                        decimal amount2 = decimal.Parse(row.Cells["本次核销金额"].Text);//本次核销金额
                        //核销数据
                        if (amount1 > 0)
                        {
                            // With 600 outstanding: -5 is rejected, 0 is skipped, 700 is rejected,
                            // and 250 or 600 is queued.
                            if (amount2 < 0)
                                throw new Exception(string.Format("应收(ID={0}), 本次核销金额有误!", row.Cells["应收ID"].Text));
                            else if (amount2 == 0)
                                ;
                            else if (amount2 > 0)
                            {
                                // An amount equal to the outstanding amount is allowed and settles
                                // the receivable in full.
                                if (amount2 > amount1)
                                    throw new Exception(string.Format("应收(ID={0}), 本次核销金额不能大于未核销金额!", row.Cells["应收ID"].Text));
                                else
                                {
                                    // RecID and HXAmount are parallel lists paired by index when
                                    // the XML is built. They must always be appended together.
                                    this.RecID.Add(row.Cells["应收ID"].Text);
                                    this.HXAmount.Add(amount2);
                                }
                            }
                        }
                        else
                        {
                            // This is also reached when the outstanding amount is exactly 0,
                            // although the load filter excludes such rows. A negative outstanding
                            // row is rejected only when an amount was entered for it.
                            throw new Exception("未核销金额是负数!!!");
                        }
                    }
                }
                // This is reached when every entry is empty or 0.
                if (this.RecID.Count == 0)
                    throw new Exception("无法进行核销, 你可能没有输入本次核销金额!");
                // The comparison is against the usable amount shown in the header, not the
                // remaining or frozen amount. With 1000 usable and 900 entered, the user is asked,
                // and answering yes submits 900.
                decimal 合计 = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ultGrid.Rows)
                {
                    // This total is recomputed from the cell values rather than from HXAmount.
                    // Rows with a negative entry or a non-positive outstanding amount have already
                    // thrown, and zero entries add nothing, so it equals the sum of the queued
                    // amounts. For example, 600 + 300 gives 900.
                    if (row.Cells["本次核销金额"].Value != null && row.Cells["本次核销金额"].Value != DBNull.Value)
                        合计 += (decimal)row.Cells["本次核销金额"].Value;
                }
                //判断
                if (合计 != Convert.ToDecimal(this.infoUsableAmountCNY.Text))
                {
                    // Declining returns without submitting and keeps the dialog open.
                    if (!Base.ShowQuestion("本次核销金额和来款单可用金额不一致, 是否核销?"))
                        return;
                }

                // Builds a root 来款核销 element holding IncomeID and one Rec per queued receivable.
                // Each Rec carries RecID, Amount and hxDate.
                xmlHelper xml = new xmlHelper();
                xml.Start();
                xml.ElementStart("来款核销");
                xml.WriteElementString("IncomeID", this.infoIncomeID.Text);
                for (int i = 0; i < this.RecID.Count; i++)
                {
                    xml.ElementStart("Rec");
                    xml.WriteElementString("RecID", this.RecID[i]);
                    // The amount is written with the default decimal ToString, so its format
                    // follows the current culture.
                    xml.WriteElementString("Amount", this.HXAmount[i].ToString());
                    // The date passed in ShowForm is parsed with the current culture and written
                    // to every Rec element. A format error is caught and shown like any validation
                    // error.
                    xml.WriteElementString("hxDate", Convert.ToDateTime(hxDate).ToString("yyyy-MM-dd"));
                    // Closes the current Rec. Each ElementStart in the loop needs this matching
                    // call.
                    xml.ElementFinish();
                }
                // Closes the root 来款核销 element opened before the loop.
                xml.ElementFinish();
                xml.Finish();
                // The XML is read only after Finish, once the document is complete.
                string 核销Xml = xml.GetXml();
                // The income ID is passed both as a parameter and inside the XML.
                SQL.ExecProc2("p_Income_HX", this.infoIncomeID.Text, 核销Xml);

                // The success message appears while the dialog is still open. Setting DialogResult
                // afterwards closes it.
                Base.ShowInfo("核销成功!");
                // Setting DialogResult closes the modal dialog only on success. Errors leave it
                // open for correction.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Releases components when it is set, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Designer setup. It defines the Income and Receivables tables in ds, binds ultGrid to
        /// Receivables, docks the read-only header editors in panel2 at the top, and fills the rest
        /// of panel1 with the grid. 应收ID, 应收类型 and 未核销金额 are disabled here, and the helper calls in
        /// InitForm and LoadData lock every column except 本次核销金额.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Receivables", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应收ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应收类型");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("金额");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("未核销金额");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("本次核销金额");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("应收描述");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn0 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.infoCustomerRec = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.infoUsableAmountCNY = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoFreezeAmountCNY = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoCustomerAgreement = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoCustomerIncome = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoRemainAmountCNY = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoAmountCNY = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoIncomeID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUsableAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFreezeAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemainAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIncomeID)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(881, 482);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn0,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn1,
            this.dataColumn18});
            this.dataTable1.TableName = "Income";
            // 
            // dataColumn0
            // 
            this.dataColumn0.Caption = "来款编号";
            this.dataColumn0.ColumnName = "来款ID";
            this.dataColumn0.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "来款客户ID";
            this.dataColumn2.ColumnName = "来款客户ID";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "协议客户ID";
            this.dataColumn3.ColumnName = "协议客户ID";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "对方户名";
            this.dataColumn4.ColumnName = "对方户名";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "对方帐号";
            this.dataColumn5.ColumnName = "对方帐号";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "来款凭证号码";
            this.dataColumn6.ColumnName = "来款凭证号码";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "来款摘要";
            this.dataColumn7.ColumnName = "来款摘要";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "来款日期";
            this.dataColumn8.ColumnName = "来款日期";
            this.dataColumn8.DataType = typeof(System.DateTime);
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "币种";
            this.dataColumn9.ColumnName = "币种";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "金额";
            this.dataColumn10.ColumnName = "金额";
            this.dataColumn10.DataType = typeof(decimal);
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "金额CNY";
            this.dataColumn11.ColumnName = "金额CNY";
            this.dataColumn11.DataType = typeof(decimal);
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "汇率";
            this.dataColumn12.ColumnName = "汇率";
            this.dataColumn12.DataType = typeof(decimal);
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "备注";
            this.dataColumn13.ColumnName = "备注";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "录入人";
            this.dataColumn16.ColumnName = "录入人";
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "录入日期";
            this.dataColumn17.ColumnName = "录入日期";
            this.dataColumn17.DataType = typeof(System.DateTime);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "来款客户名称";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "未核销金额";
            this.dataColumn15.DataType = typeof(decimal);
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "所属公司ID";
            this.dataColumn23.DataType = typeof(int);
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "协议客户名称";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "冻结金额";
            this.dataColumn1.DataType = typeof(decimal);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "可用金额";
            this.dataColumn18.DataType = typeof(decimal);
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn21,
            this.dataColumn20,
            this.dataColumn27,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn22,
            this.dataColumn19});
            this.dataTable2.TableName = "Receivables";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "应收ID";
            this.dataColumn21.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "应收类型";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "金额";
            this.dataColumn27.DataType = typeof(decimal);
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "未核销金额";
            this.dataColumn29.DataType = typeof(decimal);
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "本次核销金额";
            this.dataColumn30.DataType = typeof(decimal);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "应收描述";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "备注";
            // 
            // infoCustomerRec
            // 
            this.infoCustomerRec.Location = new System.Drawing.Point(102, 110);
            this.infoCustomerRec.Name = "infoCustomerRec";
            this.infoCustomerRec.ReadOnly = true;
            this.infoCustomerRec.Size = new System.Drawing.Size(300, 22);
            this.infoCustomerRec.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(25, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 19);
            this.label6.TabIndex = 16;
            this.label6.Text = "应收客户";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "Receivables";
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance2;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 92;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance3;
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn12.Header.Appearance = appearance4;
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Width = 169;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.Width = 146;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn10,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn11});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance14;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 141);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(877, 311);
            this.ultGrid.TabIndex = 15;
            this.ultGrid.Text = "ultGrid";
            // 
            // infoUsableAmountCNY
            // 
            appearance16.BackColor = System.Drawing.Color.LimeGreen;
            this.infoUsableAmountCNY.Appearance = appearance16;
            this.infoUsableAmountCNY.BackColor = System.Drawing.Color.LimeGreen;
            this.infoUsableAmountCNY.Location = new System.Drawing.Point(533, 109);
            this.infoUsableAmountCNY.Name = "infoUsableAmountCNY";
            this.infoUsableAmountCNY.ReadOnly = true;
            this.infoUsableAmountCNY.Size = new System.Drawing.Size(100, 22);
            this.infoUsableAmountCNY.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(456, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 19);
            this.label8.TabIndex = 14;
            this.label8.Text = "可用金额";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoFreezeAmountCNY
            // 
            this.infoFreezeAmountCNY.Location = new System.Drawing.Point(533, 71);
            this.infoFreezeAmountCNY.Name = "infoFreezeAmountCNY";
            this.infoFreezeAmountCNY.ReadOnly = true;
            this.infoFreezeAmountCNY.Size = new System.Drawing.Size(100, 22);
            this.infoFreezeAmountCNY.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(456, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 19);
            this.label7.TabIndex = 12;
            this.label7.Text = "冻结金额";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerAgreement
            // 
            this.infoCustomerAgreement.Location = new System.Drawing.Point(102, 72);
            this.infoCustomerAgreement.Name = "infoCustomerAgreement";
            this.infoCustomerAgreement.ReadOnly = true;
            this.infoCustomerAgreement.Size = new System.Drawing.Size(300, 22);
            this.infoCustomerAgreement.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(25, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 19);
            this.label4.TabIndex = 10;
            this.label4.Text = "协议客户";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoCustomerIncome
            // 
            this.infoCustomerIncome.Location = new System.Drawing.Point(102, 44);
            this.infoCustomerIncome.Name = "infoCustomerIncome";
            this.infoCustomerIncome.ReadOnly = true;
            this.infoCustomerIncome.Size = new System.Drawing.Size(300, 22);
            this.infoCustomerIncome.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(25, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 19);
            this.label5.TabIndex = 8;
            this.label5.Text = "来款客户";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoRemainAmountCNY
            // 
            this.infoRemainAmountCNY.Location = new System.Drawing.Point(533, 43);
            this.infoRemainAmountCNY.Name = "infoRemainAmountCNY";
            this.infoRemainAmountCNY.ReadOnly = true;
            this.infoRemainAmountCNY.Size = new System.Drawing.Size(100, 22);
            this.infoRemainAmountCNY.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(456, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 19);
            this.label3.TabIndex = 4;
            this.label3.Text = "剩余金额";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoAmountCNY
            // 
            this.infoAmountCNY.Location = new System.Drawing.Point(533, 16);
            this.infoAmountCNY.Name = "infoAmountCNY";
            this.infoAmountCNY.ReadOnly = true;
            this.infoAmountCNY.Size = new System.Drawing.Size(100, 22);
            this.infoAmountCNY.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(472, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "金额CNY";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoIncomeID
            // 
            this.infoIncomeID.Location = new System.Drawing.Point(102, 16);
            this.infoIncomeID.Name = "infoIncomeID";
            this.infoIncomeID.ReadOnly = true;
            this.infoIncomeID.Size = new System.Drawing.Size(115, 22);
            this.infoIncomeID.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(41, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "来款单ID";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.infoUsableAmountCNY);
            this.panel2.Controls.Add(this.infoCustomerRec);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.infoIncomeID);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.infoFreezeAmountCNY);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.infoAmountCNY);
            this.panel2.Controls.Add(this.infoCustomerAgreement);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.infoRemainAmountCNY);
            this.panel2.Controls.Add(this.infoCustomerIncome);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(877, 141);
            this.panel2.TabIndex = 18;
            // 
            // frmIncomeHX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 514);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmIncomeHX";
            this.Text = "来款核销";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUsableAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFreezeAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemainAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmountCNY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIncomeID)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
