/*
 * Modal edit dialog for one import contract. ShowForm takes the contract ID as text, adds the
 * toolbar buttons, configures the editors, fills them with defaults or with the single matching
 * row from hms.v_ImportContract, and then shows itself. The id field is set once in ShowForm and
 * acts as the shared switch: empty means a new contract, and InitEvent, LoadData, SaveData and
 * VerifyData each branch on that same test. Saving runs VerifyData first, packs the editor values
 * into XML with xmlHelper, and passes it to the insert or update procedure through SQL.ExecProc2.
 * Errors raised while loading or saving are caught and shown with Base.ShowError rather than
 * passed on.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using Galaxy.Client.Smart;
using Galaxy.Client.Taltedex;

namespace Galaxy.Client.Taltedex
{
    using Base = Galaxy.Client.Smart.Base;

    //************************************************************
    /// <summary>
    /// frmImportContractEdit : 进口合同编辑窗口
    /// </summary>
    //************************************************************
    public partial class frmImportContractEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Holds the contract ID text exactly as the caller passed it; it stays at the empty
        /// default, which means a new contract, until ShowForm overwrites it.
        /// </summary>
        private string id = "";
        /// <summary>
        /// Only builds the controls. ShowForm is what sets id and loads the data, so showing the
        /// form directly leaves id empty and the editors unconfigured.
        /// </summary>
        public frmImportContractEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns Cancel when loading fails; otherwise it returns what ShowDialog reports, which
        /// is OK after SaveData succeeds.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            // args[0] is the contract ID as text; an empty string means a new contract. Calling
            // with no arguments throws IndexOutOfRangeException before anything is set up.
            this.id = args[0];
            //调用InitForm前要先调用InitEvent，要不EVENT事件会无效
            InitEvent();
            InitForm();
            // If loading fails the error has already been shown and the dialog is never displayed;
            // the caller gets Cancel.
            if (!LoadData())
                return DialogResult.Cancel;

            return ShowDialog();
        }

        private void InitEvent()
        {
          
            // The save button is added only for a new contract, so an existing contract opens
            // without one and SaveData is never reached with a non-empty id.
            if (id == "")
            {
                AddButton("保存", () => { this.SaveData(); });
            }
            AddPrintFormButton(true);
            
        }

        /// <summary>
        /// Runs after InitEvent and before LoadData, so the trade-terms list already holds its four
        /// entries (CIP, CIF, CRF, FOB) when LoadData selects CIF or the stored value.
        /// </summary>
        private void InitForm()
        {
            infoAmount.GXToDouble(10, 2);           
            infoCurrency.GXToCurrency(false, false);
            infoTransac.GXFromArray("CIP,CIF,CRF,FOB".Split(new char[] { ',' }));
        }

        /// <summary>
        /// Returns true once the editors are filled, or false after the error has been shown. For
        /// example, id "123" parses to 123 and the query ends in 进口合同ID=123, while id "12a" fails
        /// TryParse and ShowForm returns Cancel.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                if (id == "")
                {
                    //修改编辑界面时，这里可以初始化不同的初始值
                    infoContractDate.Value = DateTime.Today;
                    // A new contract starts dated today and the date cannot be cleared; an edited
                    // one keeps whatever the editor default allows.
                    infoContractDate.Nullable = false;
                    infoTransac.Value = "CIF";
                    // For a new contract the amount is fixed at 0 and read-only, so the user
                    // cannot enter it here.
                    infoAmount.ReadOnly = true;
                    infoAmount.Value = 0;
                }
                else
                {
                    long contractId;
                    // A non-numeric id is rejected here, so only a parsed long is formatted into
                    // the query text.
                    if (!long.TryParse(id, out contractId)) throw new Exception("数据不存在 !");
                    string sql = string.Format("select * from hms.v_ImportContract where 进口合同ID={0}", contractId);
                    DataTable dt = SQL.GetDataTable(sql);
                    // Zero rows or more than one row both count as missing data; the view is
                    // expected to return exactly one row per ID.
                    if ((dt == null) || (dt.Rows.Count != 1)) throw new Exception("数据不存在 !");
                    DataRow dr = dt.Rows[0];

                    // The ID box shows the id text as it was passed, not a value read back from
                    // the row.
                    infoImpContractID.Value = id;
                    infoMAWB.Value = dr["总运单号"];
                    infoHAWB.Value = dr["分运单号"];
                    infoContractNo.Value = dr["合同编号"];
                    infoContractDate.Value = dr["合同日期"];
                    infoTransac.Value = dr["成交方式"];
                    infoCurrency.Value = dr["货币"];
                    infoAmount.Value = dr["金额"];  
                    // The status bar with the entry user and time is shown only when editing an
                    // existing contract.
                    statusBar.Visible = true;
                    infoStatus1.Text = string.Format("录入: {0} {1}",dr["录入人"], dr["录入时间"]);
                    infoStatus1.Spring = true;
                }

                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                // Validation and the permission check throw before any XML is built, so nothing
                // reaches the database when a check fails.
                VerifyData();
                // The element names repeat the column names that LoadData reads from the view,
                // with 备注 added.
                xmlHelper h = new xmlHelper();
                h.Start();
                h.WriteElementString("总运单号", this.infoMAWB.Value, false);
                h.WriteElementString("分运单号", this.infoHAWB.Value, false);
                h.WriteElementString("合同编号", this.infoContractNo.Value, false);
                h.WriteElementString("合同日期", this.infoContractDate.Value, false);
                h.WriteElementString("成交方式", this.infoTransac.Value, false );
                h.WriteElementString("货币", this.infoCurrency.Value, false );
                h.WriteElementString("金额", this.infoAmount.Value, false );
                h.WriteElementString("备注", this.infoRemark.Value, false);
                h.Finish();
                string xml = h.GetXml();
                // The same id test as InitEvent picks insert or update; the insert passes an empty
                // key and receives the new ID through outID.
                if (id == "")
                {
                    SQL.ExecProc2("hms.p_ImportContract_Insert", "", xml, ref outID);

                }
                else
                {
                    SQL.ExecProc2("hms.p_ImportContract_Update", id, xml);
                }

                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog and returns OK to ShowForm's
                // caller; on an exception it stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex) { Base.ShowError(ex); }

        }

        /// <summary>
        /// Throws on the first failing check, so SaveData shows only that one message. The text
        /// fields are trimmed first, so a value made only of spaces counts as empty.
        /// </summary>
        private void VerifyData()
        {
            App.HasPermissionWithException(id == "" ? "" : "");
            // Contract number, date, trade terms and currency are required; waybill numbers,
            // amount and remark may be empty.
            if (this.infoContractNo.Text.Trim() == "") throw new Exception("请输入合同编号 !");
            // The date is tested by its Value being null, not by trimmed text like the other three
            // required fields.
            if (this.infoContractDate.Value == null) throw new Exception("请输入合同日期 !");
            if (this.infoTransac.Text.Trim() == "") throw new Exception("请输入成交方式 !");
            if (this.infoCurrency.Text.Trim() == "") throw new Exception("请输入货币 !");
        }

        #region  Windows Form Designer generated code

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run whether or not a component container was created.
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout and calls BeginInit on each editor while their properties are set, then
        /// ends both in the same order. The SetChildIndex calls to position 0 each move a control
        /// to the front, so label6, the last one moved, ends up frontmost. The TabIndex values run
        /// from 413 for the ID box upward.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.infoContractNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.infoHAWB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoImpContractID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lb_in_IncomeID = new System.Windows.Forms.Label();
            this.lb_in_IncomeCustomerID = new System.Windows.Forms.Label();
            this.infoMAWB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoContractDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.infoTransac = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoCurrency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.infoAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lb_in_Amount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHAWB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoImpContractID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMAWB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTransac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.infoAmount);
            this.panel1.Controls.Add(this.lb_in_Amount);
            this.panel1.Controls.Add(this.infoCurrency);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.infoTransac);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.infoContractDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.infoContractNo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.infoHAWB);
            this.panel1.Controls.Add(this.infoImpContractID);
            this.panel1.Controls.Add(this.lb_in_IncomeID);
            this.panel1.Controls.Add(this.lb_in_IncomeCustomerID);
            this.panel1.Controls.Add(this.infoMAWB);
            this.panel1.Size = new System.Drawing.Size(617, 371);
            this.panel1.Controls.SetChildIndex(this.infoMAWB, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_IncomeCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_IncomeID, 0);
            this.panel1.Controls.SetChildIndex(this.infoImpContractID, 0);
            this.panel1.Controls.SetChildIndex(this.infoHAWB, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.infoContractNo, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infoContractDate, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.infoTransac, 0);
            this.panel1.Controls.SetChildIndex(this.label5, 0);
            this.panel1.Controls.SetChildIndex(this.infoCurrency, 0);
            this.panel1.Controls.SetChildIndex(this.lb_in_Amount, 0);
            this.panel1.Controls.SetChildIndex(this.infoAmount, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.label6, 0);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(15, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 420;
            this.label3.Text = "合同编号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoContractNo
            // 
            this.infoContractNo.Location = new System.Drawing.Point(99, 103);
            this.infoContractNo.Name = "infoContractNo";
            this.infoContractNo.Size = new System.Drawing.Size(335, 23);
            this.infoContractNo.TabIndex = 416;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(15, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 16);
            this.label1.TabIndex = 419;
            this.label1.Text = "分运单号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoHAWB
            // 
            this.infoHAWB.Location = new System.Drawing.Point(99, 75);
            this.infoHAWB.Name = "infoHAWB";
            this.infoHAWB.Size = new System.Drawing.Size(335, 23);
            this.infoHAWB.TabIndex = 415;
            // 
            // infoImpContractID
            // 
            this.infoImpContractID.Location = new System.Drawing.Point(99, 18);
            this.infoImpContractID.Name = "infoImpContractID";
            this.infoImpContractID.ReadOnly = true;
            this.infoImpContractID.Size = new System.Drawing.Size(123, 23);
            this.infoImpContractID.TabIndex = 413;
            // 
            // lb_in_IncomeID
            // 
            this.lb_in_IncomeID.Location = new System.Drawing.Point(15, 18);
            this.lb_in_IncomeID.Name = "lb_in_IncomeID";
            this.lb_in_IncomeID.Size = new System.Drawing.Size(81, 16);
            this.lb_in_IncomeID.TabIndex = 417;
            this.lb_in_IncomeID.Text = "进口合同ID";
            this.lb_in_IncomeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_in_IncomeCustomerID
            // 
            this.lb_in_IncomeCustomerID.ForeColor = System.Drawing.Color.Black;
            this.lb_in_IncomeCustomerID.Location = new System.Drawing.Point(15, 48);
            this.lb_in_IncomeCustomerID.Name = "lb_in_IncomeCustomerID";
            this.lb_in_IncomeCustomerID.Size = new System.Drawing.Size(81, 16);
            this.lb_in_IncomeCustomerID.TabIndex = 418;
            this.lb_in_IncomeCustomerID.Text = "总运单号";
            this.lb_in_IncomeCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoMAWB
            // 
            this.infoMAWB.Location = new System.Drawing.Point(99, 47);
            this.infoMAWB.Name = "infoMAWB";
            this.infoMAWB.Size = new System.Drawing.Size(335, 23);
            this.infoMAWB.TabIndex = 414;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(15, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 16);
            this.label2.TabIndex = 422;
            this.label2.Text = "合同日期";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoContractDate
            // 
            this.infoContractDate.Location = new System.Drawing.Point(99, 132);
            this.infoContractDate.Name = "infoContractDate";
            this.infoContractDate.Size = new System.Drawing.Size(141, 23);
            this.infoContractDate.TabIndex = 423;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(15, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 16);
            this.label4.TabIndex = 424;
            this.label4.Text = "成交方式";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoTransac
            // 
            this.infoTransac.Location = new System.Drawing.Point(99, 187);
            this.infoTransac.Name = "infoTransac";
            this.infoTransac.Size = new System.Drawing.Size(141, 23);
            this.infoTransac.TabIndex = 425;
            // 
            // infoCurrency
            // 
            this.infoCurrency.Location = new System.Drawing.Point(99, 216);
            this.infoCurrency.Name = "infoCurrency";
            this.infoCurrency.Size = new System.Drawing.Size(141, 23);
            this.infoCurrency.TabIndex = 427;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(15, 217);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 16);
            this.label5.TabIndex = 426;
            this.label5.Text = "货币";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoAmount
            // 
            this.infoAmount.Location = new System.Drawing.Point(99, 245);
            this.infoAmount.Name = "infoAmount";
            this.infoAmount.NullText = "0";
            this.infoAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.infoAmount.PromptChar = ' ';
            this.infoAmount.Size = new System.Drawing.Size(141, 23);
            this.infoAmount.TabIndex = 428;
            // 
            // lb_in_Amount
            // 
            this.lb_in_Amount.ForeColor = System.Drawing.Color.Black;
            this.lb_in_Amount.Location = new System.Drawing.Point(15, 247);
            this.lb_in_Amount.Name = "lb_in_Amount";
            this.lb_in_Amount.Size = new System.Drawing.Size(81, 15);
            this.lb_in_Amount.TabIndex = 429;
            this.lb_in_Amount.Text = "金额";
            this.lb_in_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(15, 275);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 16);
            this.label6.TabIndex = 431;
            this.label6.Text = "备注";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(99, 274);
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Size = new System.Drawing.Size(335, 23);
            this.infoRemark.TabIndex = 430;
            // 
            // frmImportContractEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 403);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmImportContractEdit";
            this.Text = "进口合同";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHAWB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoImpContractID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoMAWB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContractDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTransac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The info* editors are the controls that LoadData, SaveData and VerifyData read and
        /// write. The label fields only carry captions.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHAWB;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoContractNo;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoTransac;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoContractDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCurrency;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoImpContractID;
        private System.Windows.Forms.Label lb_in_IncomeID;
        private System.Windows.Forms.Label lb_in_IncomeCustomerID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoMAWB;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoAmount;
        private System.Windows.Forms.Label lb_in_Amount;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoRemark;
        #endregion

   
    }
}
